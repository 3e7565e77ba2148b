/*
 * Converts the setup form's check boxes and radio buttons to and from packed bit masks, and keeps
 * some boxes consistent with each other. There are three masks: a 64-bit system settings mask
 * using bits 0 to 17, a 32-bit manufacturer mask using bit 0, and a 64-bit test sequence mask
 * using bits 0 to 49. For each mask, the method that builds it from the controls and the method
 * that restores the controls from it use the same bit positions, so a built mask loaded back sets
 * the same boxes. Two Click handlers keep the PRCD type boxes and the PRCD trip current boxes
 * exclusive while the user clicks. After a test sequence mask is loaded, the SK choice and the
 * 751/544 rules are applied again, which can clear or disable boxes the mask had set.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace NorvoRio
{
    public partial class SetupForm
    {
        // Prfablauf CheckBoxen - Prcd
        private void checkBox_prcd_Click(object sender, EventArgs e)
        {
            // Click is raised after a CheckBox with AutoCheck on has toggled itself, so Checked
            // already holds the new state here. The sender is matched against each of the nine
            // PRCD type boxes by reference. Setting Checked from code does not raise Click, so the
            // assignments below do not re-enter this handler.
            if (checkBox_pr_abl_prcd_a.Equals(sender))
            {
                // Only a box that has just become checked clears the others. Unchecking a box
                // changes nothing else, so after user clicks zero or one PRCD type box is checked.
                if (checkBox_pr_abl_prcd_a.Checked)
                {
                    // These nine boxes are stored in bits 34 to 42 of the test sequence mask. No
                    // other part of the mask is touched by this handler.
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_ac.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_ac.Checked)
                {
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_b.Equals(sender))
            {
                // Each branch clears the eight boxes other than the sender. A new PRCD type box
                // must be added to every branch and needs a branch of its own, or it can stay
                // checked next to another type.
                if (checkBox_pr_abl_prcd_b.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_bpl.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_bpl.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_f.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_f.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_2pol.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_2pol.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_3pol.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_3pol.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_k.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_k.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_s.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_s.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_s.Checked)
                {
                    checkBox_pr_abl_prcd_ac.Checked = false;
                    checkBox_pr_abl_prcd_a.Checked = false;
                    checkBox_pr_abl_prcd_b.Checked = false;
                    checkBox_pr_abl_prcd_bpl.Checked = false;
                    checkBox_pr_abl_prcd_f.Checked = false;
                    checkBox_pr_abl_prcd_2pol.Checked = false;
                    checkBox_pr_abl_prcd_3pol.Checked = false;
                    checkBox_pr_abl_prcd_k.Checked = false;
                }
            }
        }
        /// <summary>
        /// Same pattern as the type handler, for the four trip current boxes stored in bits 44 to
        /// 47. For example, checking 30 mA while 10 mA is checked leaves only 30 mA checked.
        /// Unchecking 30 mA afterwards leaves none checked.
        /// </summary>
        private void checkBox_prcd_strom_Click(object sender, EventArgs e)
        {
            // Only one branch runs per click, because a Click comes from exactly one of the four
            // boxes.
            if (checkBox_pr_abl_prcd_10ma.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_10ma.Checked)
                {
                    checkBox_pr_abl_prcd_30ma.Checked = false;
                    checkBox_pr_abl_prcd_100ma.Checked = false;
                    checkBox_pr_abl_prcd_300ma.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_30ma.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_30ma.Checked)
                {
                    checkBox_pr_abl_prcd_10ma.Checked = false;
                    checkBox_pr_abl_prcd_100ma.Checked = false;
                    checkBox_pr_abl_prcd_300ma.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_100ma.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_100ma.Checked)
                {
                    checkBox_pr_abl_prcd_10ma.Checked = false;
                    checkBox_pr_abl_prcd_30ma.Checked = false;
                    checkBox_pr_abl_prcd_300ma.Checked = false;
                }
            }
            else if (checkBox_pr_abl_prcd_300ma.Equals(sender))
            {
                if (checkBox_pr_abl_prcd_300ma.Checked)
                {
                    checkBox_pr_abl_prcd_10ma.Checked = false;
                    checkBox_pr_abl_prcd_30ma.Checked = false;
                    checkBox_pr_abl_prcd_100ma.Checked = false;
                }
            }
        }
        /// <summary>
        /// Reads the settings controls into a mask with one bit per control. Convert.ToUInt64 turns
        /// Checked into 0 or 1, and the shift moves that to the control's bit; bits 18 to 63 stay
        /// zero. Example: with only netz_umpol and drucker checked, the result is 1 | 1 &lt;&lt; 11
        /// = 0x801. Each radio button has a bit of its own rather than an index, so the mask holds
        /// one set bit for every button that is on.
        /// </summary>
        private UInt64 SetSysEinstellung()
        {
            UInt64 bits = 0;

            bits |= Convert.ToUInt64(checkBox_netz_umpol.Checked) << 0; // !!! unbedingt so stehen lassen: Quellcode-Generator braucht diese Zeilen
            // ** lfd. Nummer 0
            bits |= Convert.ToUInt64(checkBox_hupe.Checked) << 1;
            // ** lfd. Nummer 1
            bits |= Convert.ToUInt64(checkBox_short_test.Checked) << 2;
            // ** lfd. Nummer 2
            bits |= Convert.ToUInt64(checkBox_stand_pr_ablauf.Checked) << 3;
            // ** lfd. Nummer 3
            bits |= Convert.ToUInt64(checkBox_kunden_pr_ablauf.Checked) << 4;
            // ** lfd. Nummer 4
            bits |= Convert.ToUInt64(checkBox_wiederholung.Checked) << 5;
            // ** lfd. Nummer 5
            bits |= Convert.ToUInt64(checkBox_db_backup.Checked) << 6;
            // ** lfd. Nummer 6
            bits |= Convert.ToUInt64(checkBox_rsl_wiederholung.Checked) << 7;
            // ** lfd. Nummer 7

            bits |= Convert.ToUInt64(radioButton_barcode.Checked) << 8;
            // ** lfd. Nummer 8
            bits |= Convert.ToUInt64(radioButton_rifd.Checked) << 9;
            // ** lfd. Nummer 9
            bits |= Convert.ToUInt64(radioButton_pc.Checked) << 10;
            // ** lfd. Nummer 10 
            bits |= Convert.ToUInt64(radioButton_drucker.Checked) << 11;
            // ** lfd. Nummer 11
            bits |= Convert.ToUInt64(radioButton_keyb_quertz.Checked) << 12;
            // ** lfd. Nummer 12
            bits |= Convert.ToUInt64(radioButton_keyb_standart.Checked) << 13;
            // ** lfd. Nummer 13
            bits |= Convert.ToUInt64(radioButton_sys_stand_sichtk.Checked) << 14;
            // ** lfd. Nummer 14
            bits |= Convert.ToUInt64(radioButton_sys_erweit_sichtk.Checked) << 15;
            // ** lfd. Nummer 15
            bits |= Convert.ToUInt64(radioButton_sys_kunden_sichtk.Checked) << 16;
            // ** lfd. Nummer 16

            bits |= Convert.ToUInt64(checkBox_it_netz.Checked) << 17;
            // ** lfd. Nummer 17

            return bits;
        }
        /// <summary>
        /// Inverse of SetSysEinstellung with the same positions. The shift binds tighter than
        /// &amp;, so each expression isolates one bit, and Convert.ToBoolean maps 1 to true and 0
        /// to false. Example: 0x20002 checks only hupe and it_netz and unchecks every other control
        /// here. Bits above 17 are ignored.
        /// </summary>
        private void SetRadioButtonSysEinstellung(UInt64 sys_einstellung)
        {
            // Every control is assigned, so a control whose bit is zero is unchecked even if it
            // was checked before the call.
            checkBox_netz_umpol.Checked             = Convert.ToBoolean(sys_einstellung >> 0 & 1);
            checkBox_hupe.Checked                   = Convert.ToBoolean(sys_einstellung >> 1 & 1);
            checkBox_short_test.Checked             = Convert.ToBoolean(sys_einstellung >> 2 & 1);
            checkBox_stand_pr_ablauf.Checked        = Convert.ToBoolean(sys_einstellung >> 3 & 1);
            checkBox_kunden_pr_ablauf.Checked       = Convert.ToBoolean(sys_einstellung >> 4 & 1);
            checkBox_wiederholung.Checked           = Convert.ToBoolean(sys_einstellung >> 5 & 1);
            checkBox_db_backup.Checked              = Convert.ToBoolean(sys_einstellung >> 6 & 1);
            checkBox_rsl_wiederholung.Checked       = Convert.ToBoolean(sys_einstellung >> 7 & 1);

            // With AutoCheck on, setting a RadioButton to true unchecks the other radio buttons in
            // the same container, but setting it to false does not touch them. If a mask sets bits
            // for two buttons that share a container, the button assigned later wins. If it sets
            // none for a container, all of that container's buttons end up unchecked.
            radioButton_barcode.Checked             = Convert.ToBoolean(sys_einstellung >> 8 & 1);
            radioButton_rifd.Checked                = Convert.ToBoolean(sys_einstellung >> 9 & 1);
            radioButton_pc.Checked                  = Convert.ToBoolean(sys_einstellung >> 10 & 1);
            radioButton_drucker.Checked             = Convert.ToBoolean(sys_einstellung >> 11 & 1);
            radioButton_keyb_quertz.Checked         = Convert.ToBoolean(sys_einstellung >> 12 & 1);
            radioButton_keyb_standart.Checked       = Convert.ToBoolean(sys_einstellung >> 13 & 1);
            radioButton_sys_stand_sichtk.Checked    = Convert.ToBoolean(sys_einstellung >> 14 & 1);
            radioButton_sys_erweit_sichtk.Checked   = Convert.ToBoolean(sys_einstellung >> 15 & 1);
            radioButton_sys_kunden_sichtk.Checked   = Convert.ToBoolean(sys_einstellung >> 16 & 1);

            checkBox_it_netz.Checked                = Convert.ToBoolean(sys_einstellung >> 17 & 1);
        }
        /// <summary>
        /// Builds the manufacturer mask, of which only bit 0 is used, taken from
        /// netz_umpol_herst_dat. Convert.ToUInt16 gives 0 or 1, which widens to UInt32 in the OR,
        /// so bits 1 to 31 are always zero.
        /// </summary>
        private UInt32 SetHerstellerEinstellung()
        {
            UInt32 bits = 0;

            bits |= Convert.ToUInt16(checkBox_netz_umpol_herst_dat.Checked); // !!! unbedingt so stehen lassen: Quellcode-Generator braucht diese Zeilen

            return bits;
        }
        private void SetRadioButtonHerstellerEinstellung(UInt32 herst_einstellung)
        {
            // Restores netz_umpol_herst_dat from bit 0; any other set bits in the argument have no
            // effect.
            checkBox_netz_umpol_herst_dat.Checked   = Convert.ToBoolean(herst_einstellung >> 0 & 1);
        }
        private void SetZusatzPruef(ref UInt32 zusatz_pruef)
        {
            // !!! Generator Zeilen keine Bits belegt da die beiden  CheckBoxen gelöscht wurden + ist noch 4 Byte auf dem PC
        }
        private void SetRadioButtonZusatzPruef(UInt32 zusatz_pruef)
        {
            // Generator Zeilen keine Bits belegt da die beiden  CheckBoxen gelöscht wurden + ist noch 4 Byte auf dem PC
        }
        /// <summary>
        /// Writes the test sequence mask into the caller's variable. The variable is reset to zero
        /// first, so its previous value is replaced, not merged. Each box sets one bit from 0 to
        /// 49, bit 43 is left zero, and bits 50 to 63 are zero as well.
        /// </summary>
        private void SetPruefAblauf(ref UInt64 pr_ablauf)
        {
            // Prfablauf CheckBoxen

            pr_ablauf = 0;

            // Each line ORs one box into the mask, so the order of the lines has no effect on the
            // result; only the shift count decides where a box lands.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_sichtpr.Checked) << 0;                // !!! unbedingt so stehen lassen: Quellcode-Generator braucht diese Zeilen
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_anschl_test.Checked) << 1;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_rpe_200.Checked) << 2;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_rpe_10.Checked) << 3;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_riso_prim_pe.Checked) << 4;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_ipe_diff.Checked) << 5;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_ipe_dir.Checked) << 6;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_ipe_ers.Checked) << 7;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_ipe_zange.Checked) << 8;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iber_diff.Checked) << 9;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iber_dir.Checked) << 10;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iber_ers.Checked) << 11;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iber_zange.Checked) << 12;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iabl_diff.Checked) << 13;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iabl_dir.Checked) << 14;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iabl_ers.Checked) << 15;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iabl_zange.Checked) << 16;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_funkt_diff.Checked) << 17;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_funkt_zange.Checked) << 18;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_kabel.Checked) << 19;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_pelv.Checked) << 20;
            // sk1 to sk3 are bits 21 to 23. Nothing here keeps them exclusive; when several are
            // set, SetCheckBoxPruefAblauf picks one on loading.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_sk1.Checked) << 21;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_sk2.Checked) << 22;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_sk3.Checked) << 23;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_701_702.Checked) << 24;
            // When SetCheckBox751_544 has run for the current state of 751 (bit 25), a checked 751
            // leaves bits 5 to 12 zero, because it clears the ipe and iber boxes. An unchecked 751
            // leaves bits 13 to 16 and 26 to 29 zero.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_751.Checked) << 25;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_pabl_dir.Checked) << 26;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_pabl_ers.Checked) << 27;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_bf.Checked) << 28;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_cf.Checked) << 29;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_riso_sek_pe.Checked) << 30;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_riso_prim_sek.Checked) << 31;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_544.Checked) << 32;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_ua_schweiss.Checked) << 33;
            // The shift counts, not the order of the Click handler, fix the bit numbers: ac is 34,
            // a 35, f 36, b 37, bpl 38, 2pol 39, 3pol 40, k 41, s 42. The load method below must
            // use the same numbers.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_ac.Checked) << 34;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_a.Checked) << 35;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_f.Checked) << 36;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_b.Checked) << 37;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_bpl.Checked) << 38;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_2pol.Checked) << 39;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_3pol.Checked) << 40;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_k.Checked) << 41;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_s.Checked) << 42;
            // The PRCD trip currents use bits 44 to 47 (bit 43 is PRCD S+). The Click handler keeps
            // at most one of them set. A loaded mask is not checked, so several can come back set.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_10ma.Checked) << 44;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_30ma.Checked) << 45;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_100ma.Checked) << 46;
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_prcd_300ma.Checked) << 47;
            // riso_kaltg_pe sits at bit 48, after the trip currents, although it belongs to the
            // insulation resistance boxes at bits 4, 30 and 31.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_riso_kaltg_pe.Checked) << 48;
            // Example: if only sichtpr and iber_schweiss are checked, the result is 1 + 2^49 =
            // 0x0002000000000001.
            pr_ablauf = pr_ablauf | Convert.ToUInt64(checkBox_pr_abl_iber_schweiss.Checked) << 49; // !!! Generator erwartet die Bits vom MaskNr 0 bis zur hchsten Bitnummer durchgehend bei min 8 bit
        }
        /// <summary>
        /// Inverse of SetPruefAblauf, taking each box from the same bit; bit 43 and bits 50 to 63
        /// are ignored. The bits are applied as stored, including any that break the exclusive
        /// groups. After that, the SK choice and the 751/544 rules run on the loaded state and can
        /// change what the mask set.
        /// </summary>
        private void SetCheckBoxPruefAblauf(UInt64 pr_ablauf)
        {
            // Prfablauf CheckBoxen

            checkBox_pr_abl_sichtpr.Checked         = Convert.ToBoolean(pr_ablauf >> 0 & 1);
            // Every box is assigned, so a box whose bit is zero is unchecked whatever state it had
            // before.
            checkBox_pr_abl_anschl_test.Checked     = Convert.ToBoolean(pr_ablauf >> 1 & 1);
            checkBox_pr_abl_rpe_200.Checked         = Convert.ToBoolean(pr_ablauf >> 2 & 1);
            checkBox_pr_abl_rpe_10.Checked          = Convert.ToBoolean(pr_ablauf >> 3 & 1);
            checkBox_pr_abl_riso_prim_pe.Checked    = Convert.ToBoolean(pr_ablauf >> 4 & 1);
            checkBox_pr_abl_ipe_diff.Checked        = Convert.ToBoolean(pr_ablauf >> 5 & 1);
            checkBox_pr_abl_ipe_dir.Checked         = Convert.ToBoolean(pr_ablauf >> 6 & 1);
            checkBox_pr_abl_ipe_ers.Checked         = Convert.ToBoolean(pr_ablauf >> 7 & 1);
            checkBox_pr_abl_ipe_zange.Checked       = Convert.ToBoolean(pr_ablauf >> 8 & 1);
            checkBox_pr_abl_iber_diff.Checked       = Convert.ToBoolean(pr_ablauf >> 9 & 1);
            checkBox_pr_abl_iber_dir.Checked        = Convert.ToBoolean(pr_ablauf >> 10 & 1);
            checkBox_pr_abl_iber_ers.Checked        = Convert.ToBoolean(pr_ablauf >> 11 & 1);
            checkBox_pr_abl_iber_zange.Checked      = Convert.ToBoolean(pr_ablauf >> 12 & 1);
            checkBox_pr_abl_iabl_diff.Checked       = Convert.ToBoolean(pr_ablauf >> 13 & 1);
            checkBox_pr_abl_iabl_dir.Checked        = Convert.ToBoolean(pr_ablauf >> 14 & 1);
            checkBox_pr_abl_iabl_ers.Checked        = Convert.ToBoolean(pr_ablauf >> 15 & 1);
            checkBox_pr_abl_iabl_zange.Checked      = Convert.ToBoolean(pr_ablauf >> 16 & 1);
            checkBox_pr_abl_funkt_diff.Checked      = Convert.ToBoolean(pr_ablauf >> 17 & 1);
            checkBox_pr_abl_funkt_zange.Checked     = Convert.ToBoolean(pr_ablauf >> 18 & 1);
            checkBox_pr_abl_kabel.Checked           = Convert.ToBoolean(pr_ablauf >> 19 & 1);
            checkBox_pr_abl_pelv.Checked            = Convert.ToBoolean(pr_ablauf >> 20 & 1);
            checkBox_pr_abl_sk1.Checked             = Convert.ToBoolean(pr_ablauf >> 21 & 1);
            checkBox_pr_abl_sk2.Checked             = Convert.ToBoolean(pr_ablauf >> 22 & 1);
            checkBox_pr_abl_sk3.Checked             = Convert.ToBoolean(pr_ablauf >> 23 & 1);
            checkBox_pr_abl_701_702.Checked         = Convert.ToBoolean(pr_ablauf >> 24 & 1);
            checkBox_pr_abl_751.Checked             = Convert.ToBoolean(pr_ablauf >> 25 & 1);
            checkBox_pr_abl_pabl_dir.Checked        = Convert.ToBoolean(pr_ablauf >> 26 & 1);
            checkBox_pr_abl_pabl_ers.Checked        = Convert.ToBoolean(pr_ablauf >> 27 & 1);
            checkBox_pr_abl_bf.Checked              = Convert.ToBoolean(pr_ablauf >> 28 & 1);
            checkBox_pr_abl_cf.Checked              = Convert.ToBoolean(pr_ablauf >> 29 & 1);
            checkBox_pr_abl_riso_sek_pe.Checked     = Convert.ToBoolean(pr_ablauf >> 30 & 1);
            checkBox_pr_abl_riso_prim_sek.Checked   = Convert.ToBoolean(pr_ablauf >> 31 & 1);
            checkBox_pr_abl_544.Checked             = Convert.ToBoolean(pr_ablauf >> 32 & 1);
            checkBox_pr_abl_ua_schweiss.Checked     = Convert.ToBoolean(pr_ablauf >> 33 & 1);
            checkBox_pr_abl_prcd_ac.Checked         = Convert.ToBoolean(pr_ablauf >> 34 & 1);
            checkBox_pr_abl_prcd_a.Checked          = Convert.ToBoolean(pr_ablauf >> 35 & 1);
            checkBox_pr_abl_prcd_f.Checked          = Convert.ToBoolean(pr_ablauf >> 36 & 1);
            checkBox_pr_abl_prcd_b.Checked          = Convert.ToBoolean(pr_ablauf >> 37 & 1);
            checkBox_pr_abl_prcd_bpl.Checked        = Convert.ToBoolean(pr_ablauf >> 38 & 1);
            checkBox_pr_abl_prcd_2pol.Checked       = Convert.ToBoolean(pr_ablauf >> 39 & 1);
            checkBox_pr_abl_prcd_3pol.Checked       = Convert.ToBoolean(pr_ablauf >> 40 & 1);
            checkBox_pr_abl_prcd_k.Checked          = Convert.ToBoolean(pr_ablauf >> 41 & 1);
            checkBox_pr_abl_prcd_s.Checked          = Convert.ToBoolean(pr_ablauf >> 42 & 1);
            checkBox_pr_abl_prcd_10ma.Checked       = Convert.ToBoolean(pr_ablauf >> 44 & 1);
            checkBox_pr_abl_prcd_30ma.Checked       = Convert.ToBoolean(pr_ablauf >> 45 & 1);
            checkBox_pr_abl_prcd_100ma.Checked      = Convert.ToBoolean(pr_ablauf >> 46 & 1);
            checkBox_pr_abl_prcd_300ma.Checked      = Convert.ToBoolean(pr_ablauf >> 47 & 1);
            checkBox_pr_abl_riso_kaltg_pe.Checked   = Convert.ToBoolean(pr_ablauf >> 48 & 1);
            checkBox_pr_abl_iber_schweiss.Checked   = Convert.ToBoolean(pr_ablauf >> 49 & 1);

            // Risotext SK-Checkboxen anpassen
            if (checkBox_pr_abl_sk2.Checked == true)
            {
                // sk2 is tested first, so it wins over sk3 and sk1. A mask with bits 21, 22 and 23
                // all set ends with only sk2 checked and the SK2 label texts.
                checkBox_pr_abl_sk1.Checked = false;
                checkBox_pr_abl_sk3.Checked = false;
                // The three insulation resistance boxes take their labels from Program.Texte,
                // keyed by the SK choice. Only their texts change; their bits stay 4, 30 and 31.
                checkBox_pr_abl_riso_prim_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso1_sk2");
                checkBox_pr_abl_riso_sek_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso2_sk2");
                checkBox_pr_abl_riso_prim_sek.Text = Program.Texte.GetString("setup_frm_str_label_riso3_sk2");
            }
            else if (checkBox_pr_abl_sk3.Checked == true)
            {
                // This branch is reached only when sk2 is off, so sk3 wins over sk1. sk1 is
                // cleared because bits 21 and 23 may both have been set.
                checkBox_pr_abl_sk1.Checked = false;
                checkBox_pr_abl_sk2.Checked = false;
                checkBox_pr_abl_riso_prim_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso1_sk3");
                checkBox_pr_abl_riso_sek_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso2_sk3");
                checkBox_pr_abl_riso_prim_sek.Text = Program.Texte.GetString("setup_frm_str_label_riso3_sk3");
            }
            else
            {
                // SK1
                checkBox_pr_abl_riso_prim_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso1_sk1");
                // This branch sets no Checked state. sk1 keeps what bit 21 gave it, so a mask with
                // no SK bit shows the SK1 labels while no SK box is checked.
                checkBox_pr_abl_riso_sek_pe.Text = Program.Texte.GetString("setup_frm_str_label_riso2_sk1");
                checkBox_pr_abl_riso_prim_sek.Text = Program.Texte.GetString("setup_frm_str_label_riso3_sk1");
            }
            // Runs last, so the 751 and 544 rules see the loaded states. It may clear boxes the
            // mask set: for example, bit 13 (iabl_diff) set with bit 25 (751) clear ends with
            // iabl_diff unchecked and disabled, and SetPruefAblauf would then return bit 13 as
            // zero.
            SetCheckBox751_544();
        }
        /// <summary>
        /// Applies the 751 and 544 dependencies to the Enabled and Checked states of other boxes. A
        /// checked 751 disables and clears the ipe and iber boxes and enables the iabl, pabl, bf
        /// and cf boxes. An unchecked 751 does the reverse and clears iabl, pabl, bf and cf. The
        /// 544 box controls the two schweiss boxes in the same way.
        /// </summary>
        private void SetCheckBox751_544()
        {
            checkBox_pr_abl_ipe_diff.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_dir.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_ers.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_ipe_zange.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_diff.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_dir.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_ers.Enabled = !checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iber_zange.Enabled = !checkBox_pr_abl_751.Checked;
            // pelv is disabled while 751 is checked, but its Checked state is not changed here. A
            // checked pelv therefore stays checked and still reaches bit 20.
            checkBox_pr_abl_pelv.Enabled = !checkBox_pr_abl_751.Checked;
            // Disabling a box does not uncheck it, so the disabled group is cleared here as well.
            // With only the Enabled lines, the group's bits would still be set in the mask.
            if (checkBox_pr_abl_751.Checked)
            {
                checkBox_pr_abl_ipe_diff.Checked = false;
                checkBox_pr_abl_ipe_dir.Checked = false;
                checkBox_pr_abl_ipe_ers.Checked = false;
                checkBox_pr_abl_ipe_zange.Checked = false;
                checkBox_pr_abl_iber_diff.Checked = false;
                checkBox_pr_abl_iber_dir.Checked = false;
                checkBox_pr_abl_iber_ers.Checked = false;
                checkBox_pr_abl_iber_zange.Checked = false;
            }

            // This group works the other way round: these boxes can be used only while 751 is
            // checked.
            checkBox_pr_abl_iabl_diff.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_dir.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_ers.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_iabl_zange.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_pabl_dir.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_pabl_ers.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_bf.Enabled = checkBox_pr_abl_751.Checked;
            checkBox_pr_abl_cf.Enabled = checkBox_pr_abl_751.Checked;
            if (!checkBox_pr_abl_751.Checked)
            {
                checkBox_pr_abl_iabl_diff.Checked = false;
                checkBox_pr_abl_iabl_dir.Checked = false;
                checkBox_pr_abl_iabl_ers.Checked = false;
                checkBox_pr_abl_iabl_zange.Checked = false;
                checkBox_pr_abl_pabl_dir.Checked = false;
                checkBox_pr_abl_pabl_ers.Checked = false;
                checkBox_pr_abl_bf.Checked = false;
                checkBox_pr_abl_cf.Checked = false;
            }

            // The schweiss boxes (bits 33 and 49) depend only on 544, not on 751.
            checkBox_pr_abl_ua_schweiss.Enabled = checkBox_pr_abl_544.Checked;
            checkBox_pr_abl_iber_schweiss.Enabled = checkBox_pr_abl_544.Checked;
            // When 544 is checked, the else branch disables pelv. Because this runs after
            // pelv.Enabled was set from 751, pelv is enabled only when neither 751 nor 544 is
            // checked. As with 751, pelv's Checked state is left as it was.
            if (!checkBox_pr_abl_544.Checked)
            {
                checkBox_pr_abl_ua_schweiss.Checked = false;
                checkBox_pr_abl_iber_schweiss.Checked = false;
            }
            else
                checkBox_pr_abl_pelv.Enabled = !checkBox_pr_abl_544.Checked;
        }
    }
}
