/*
 * Runs the preparation screen shown before each single measurement. It reads the test identifier
 * and device data from MainForm.myDaten, shows only the option strips that apply to that test, and
 * keeps the shared status bytes and limit values in MainForm.myDaten in step with the radio
 * buttons. Load sets the screen up and may start the test by itself. Each option handler writes
 * its status bit and then calls SetInfoBox and SetGrenzWerteBox, which rebuild the instruction
 * text, the picture and the limit box from those same bits. The start button runs the mains and PE
 * checks, and once per run the connection and continuity checks, before TestForm is shown with the
 * saved control data. The buttons and the visual-inspection dialogs end the form through its
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Text;

using ClassLib_ST760;

namespace NorvoRio
{
    public partial class InfoForm : Form
    {
        /// <summary>
        /// Pixel sizes for the fixed 640 by 480 screen. An option strip is 50 high, so the info
        /// text box under it runs from y 50 to 264 (214 high). The limit box and the picture then
        /// fill y 264 to 384 (120 high). The RCD variant of the info box is 50 shorter because a
        /// second strip is stacked above it, and it still ends at 264.
        /// </summary>
        public const int SKL_PANEL_HIGH = 50;
        public const int GW_TEXT_BOX_HIGH = 120;
        public const int INFO_TEXT_BOX_HIGH = 214;
        public const int INFO_TEXT_BOX_HIGH_RCD = 164;
        public const int INFO_PICTURE_BOX_WIDTH = 240;

        /// <summary>
        /// Default radio-button box: 100 wide and 25 high, placed 12 pixels down inside a 50-high
        /// strip, which leaves 13 pixels below (12 + 25 + 13 = 50). Buttons are laid left to right
        /// by adding each width to a running x.
        /// </summary>
        public const int RADIO_BUTTON_WIDTH = 100;
        public const int RADIO_BUTTON_HIGH = 25;
        public const int RADIO_BUTTON_POS = 12;

        /// <summary>
        /// test_kenn is the identifier string that every switch in this form selects on.
        /// RcdMode_CheckedChanged replaces it with the sub-test it picks, so test_kenn_save keeps
        /// the value read in Load and is copied back at the start of each RCD mode change.
        /// </summary>
        private string test_kenn = null;
        private string test_kenn_save = null;
        /// <summary>
        /// form_in_aktion is public and becomes true on the first activation of a run. While it
        /// stays true, later Activated events skip the per-run reset and only lay out the buttons
        /// again. msg_netz_spg records that the warning question in button_start_Click was already
        /// answered with Yes in this run.
        /// </summary>
        public bool form_in_aktion = false;
        private bool msg_netz_spg = false;

        /// <summary>
        /// Device data fetched in Load and shared with the visual-inspection handler, which writes
        /// sicht_pr_status and sicht_pr_pruef into it before storing it back with SetGeraeteDat.
        /// Because the field is static, all instances of this form share one value.
        /// </summary>
        private static GeraeteDat aktuelle_geraetedat;

        /// <summary>
        /// Checklist from the last visual-inspection dialog that closed with OK. It is replaced
        /// only in that case, so after a cancelled dialog it still holds the earlier list.
        /// </summary>
        private static Sichtpruefung[] my_sichtpr_array = null;

        /// <summary>
        /// Per-run results of the preliminary checks. fremd_spg_test_ok lets AnschlussTest skip the
        /// error-flag check, and kurzschl_test_ok lets DurchgangsTest skip judging the resistance,
        /// once they passed in this run. InfoForm_Activated resets all three on the first
        /// activation.
        /// </summary>
        public int anschl_test_var = 0;
        public bool kurzschl_test_ok = false;
        public bool fremd_spg_test_ok = false;
        /// <summary>
        /// form_not_close is a one-shot veto for the next Closing event, armed when a click must
        /// leave the form open; InfoForm_Closing clears it after use. sichtpr_checked_change stops
        /// the inspection handler from opening its dialogs again while one selection is still being
        /// handled.
        /// </summary>
        private bool form_not_close = false;
        private bool sichtpr_checked_change = false;
        /// <summary>
        /// Control data captured at the start of button_start_Click. It is written back before
        /// TestForm is shown and again in the finally block, which undoes the switch to the Durchg
        /// identifier made by DurchgangsTest.
        /// </summary>
        private SteuerDat save_steuerdat;

        /// <summary>
        /// Lays out every control in code on a fixed 640 by 480 grid and loads the button and
        /// option texts from Program.Texte, overriding the sizes from the resource file. Checking
        /// options here already raises their CheckedChanged handlers, which write into
        /// MainForm.myDaten, so that object must exist before this form is constructed.
        /// </summary>
        public InfoForm()
        {
            InitializeComponent();

            // Fixed screen size. The button row placed next at y 408 with height 72 ends exactly
            // at the form height of 480.
            this.Width = 640; this.Height = 480;

            panel_main_tasten.Bounds = new Rectangle(0, 408, 640, 72);

            // Four 160-wide slots make up the 640-wide row: back at 0, setup at 160, start at 320
            // and info at 480.
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
            gradientFilledButton_back.StartColor = Konstanten.BackButtonStartColor;
            gradientFilledButton_back.EndColor = Konstanten.BackButtonEndColor;
            gradientFilledButton_back.Text = Program.Texte.GetString("button_back_str");

            gradientFilledButton_setup.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_setup.StartColor = Konstanten.SetupButtonStartColor;
            gradientFilledButton_setup.EndColor = Konstanten.SetupButtonEndColor;
            gradientFilledButton_setup.Text = Program.Texte.GetString("button_grenzwerte_str");

            gradientFilledButton_start.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_start.StartColor = Konstanten.StartButtonStartColor;
            gradientFilledButton_start.EndColor = Konstanten.StartButtonEndColor;
            gradientFilledButton_start.Text = Program.Texte.GetString("button_start_str");

            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            gradientFilledButton_info.StartColor = Konstanten.InfoButtonStartColor;
            gradientFilledButton_info.EndColor = Konstanten.InfoButtonEndColor;
            gradientFilledButton_info.Text = Program.Texte.GetString("button_info_str");

            // OK and error reuse the setup and start slots (x 160 and 320). SetButtonAll shows
            // either the setup/start pair or the OK/error pair, so the two pairs are not visible
            // together.
            gradientFilledButton_ok.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_ok.StartColor = Konstanten.OkButtonStartColor;
            gradientFilledButton_ok.EndColor = Konstanten.OkButtonEndColor;

            gradientFilledButton_error.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_error.StartColor = Konstanten.ErrorButtonStartColor;
            gradientFilledButton_error.EndColor = Konstanten.ErrorButtonEndColor;
            gradientFilledButton_error.Text = Program.Texte.GetString("button_error_str");

            // Info area layout: the text box runs from y 50 to 264 under the option strip. The
            // picture (x 0 to 240) and the limit box (x 240 to 640) sit side by side from y 264 to
            // 384.
            info_panel.Bounds = new Rectangle(0, 0, 640, 384);
            info_panel.Visible = true;
            info_textBox.Bounds = new Rectangle(0, SKL_PANEL_HIGH, 640, INFO_TEXT_BOX_HIGH);
            gw_textBox.Bounds = new Rectangle(INFO_PICTURE_BOX_WIDTH, 264, 400, GW_TEXT_BOX_HIGH);

            info_pictureBox.Bounds = new Rectangle(0, 264, INFO_PICTURE_BOX_WIDTH, GW_TEXT_BOX_HIGH);

            // The help picture has the same bounds as info_panel, so when info_pictureBox_Click
            // shows it, it covers the whole info area.
            hilfe_pictureBox.Bounds = new Rectangle(0, 0, 640, 384);
            hilfe_pictureBox.Visible = false;

            // Every option strip starts hidden at the top of the info area, and Load shows only
            // the ones for the current test. rcd_mode_panel sits one strip lower, at y 50, because
            // it is shown together with one of the top strips.
            skl_panel.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            skl_panel.Visible = false;

            rcd_i_panel.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            rcd_i_panel.Visible = false;
            u_iso_panel.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            u_iso_panel.Visible = false;
            rcd_mode_panel.Bounds = new Rectangle(0, SKL_PANEL_HIGH, 640, SKL_PANEL_HIGH);
            rcd_mode_panel.Visible = false;

            rsl_panel.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            rsl_panel.Visible = false;

            pabl_panel.Bounds = new Rectangle(0, 0, 200, SKL_PANEL_HIGH);
            pabl_panel.Visible = false;

            riso_panel.Bounds = new Rectangle(0, 0, 300, SKL_PANEL_HIGH);
            riso_panel.Visible = false;

            sichtpr_panel.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            sichtpr_panel.Visible = false;

            // Class buttons are laid from x 2, each step adding the width just set, which gives x
            // 2, 102 and 202. They start disabled, and sk1 starts checked.
            int x = 2;
            radioButton_sk1.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_sk1.Enabled = false;
            radioButton_sk1.Checked = true;
            x += radioButton_sk1.Width;
            radioButton_sk1.Text = Program.Texte.GetString("info_frm_radioButton_sk1_str");
            radioButton_sk2.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_sk2.Enabled = false;
            x += radioButton_sk2.Width;
            radioButton_sk2.Text = Program.Texte.GetString("info_frm_radioButton_sk2_str");
            radioButton_sk3.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_sk3.Enabled = false;
            x += radioButton_sk3.Width;
            radioButton_sk3.Text = Program.Texte.GetString("info_frm_radioButton_sk3_str");
            // riso_cf takes the third slot, x 2 + 100 + 100 = 202, the same place as sk3. The RIso
            // case in Load shows riso_cf only in IT mode, which is also when sk3 is hidden.
            // riso_cf, b and defi share skl_panel with the class buttons, so checking any of them
            // unchecks the checked class button, and checking a class button unchecks them.
            radioButton_riso_cf.Bounds = new Rectangle(2 + (radioButton_sk1.Width + radioButton_sk2.Width), RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_riso_cf.Enabled = false;
            radioButton_riso_cf.BackColor = skl_panel.BackColor;

            // RSL choices at x 2 and 102, both enabled. The strip is hidden until the RSL test or
            // the RCD protective-conductor mode shows it.
            x = 2;
            radioButton_rsl200.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_rsl200.Enabled = true;
            x += radioButton_rsl200.Width;
            radioButton_rsl10.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_rsl10.Enabled = true;
            x += radioButton_rsl10.Width;
            RSL_PanelOff();

            // Measuring-method buttons at x 2, 102, 202 and 302. They share panel_mess_art, so
            // exactly one of them can be checked, and radioButton_mess_art_CheckedChanged turns
            // that choice into the status bits.
            x = 2;
            radioButton_idiff.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_idiff.Enabled = true;
            x += radioButton_idiff.Width;
            radioButton_idiff.Text = Program.Texte.GetString("info_frm_radioButton_idiff_str");
            radioButton_idir.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_idir.Enabled = true;
            x += radioButton_idir.Width;
            radioButton_idir.Text = Program.Texte.GetString("info_frm_radioButton_idir_str");
            radioButton_iers.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_iers.Enabled = true;
            x += radioButton_iers.Width;
            radioButton_iers.Text = Program.Texte.GetString("info_frm_radioButton_iers_str");
            radioButton_i_zange.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_i_zange.Enabled = true;
            x += radioButton_i_zange.Width;
            radioButton_i_zange.Text = Program.Texte.GetString("info_frm_radioButton_i_zange_str");
            PanelMessArtOff();

            // bf starts checked, which already runs radioButton_bf_CheckedChanged and sets the BF
            // status bit. b and defi, which belong to skl_panel rather than pabl_panel, are
            // disabled.
            x = 2;
            radioButton_bf.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_bf.Enabled = true;radioButton_bf.Checked = true;
            x += radioButton_bf.Width;
            radioButton_cf.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_cf.Enabled = true;
            x += radioButton_cf.Width;
            radioButton_b.Enabled = false;
            radioButton_defi.Enabled = false;
            RISO_PanelOff();

            // Insulation connection buttons at x 2, 102 and 202, with primary to PE as the
            // starting choice.
            x = 2;
            radioButton_prim_pe.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            radioButton_prim_pe.Checked = true;
            x += radioButton_prim_pe.Width;
            radioButton_sek_pe.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_sek_pe.Width;
            radioButton_prim_sek.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_prim_sek.Width;

            PABL_PanelOff();
            PanelMessArtOff();

            // Trip-current buttons at x 2, 102, 202 and 302 in ascending current.
            x = 2;
            radioButton_10ma.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_10ma.Width;
            radioButton_30ma.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_30ma.Width;
            radioButton_100ma.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_100ma.Width;
            radioButton_300ma.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);

            // U_iso buttons start at x 0 with widths 140, 140 and 150, which puts them at x 0, 140
            // and 280. Checking the 500 V button unchecks the 250 V default set by the designer,
            // so U_ISO_CheckedChanged runs and stores 500 as limit value 2 during construction.
            x = 0;
            radioButton_u_iso_250.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 140, RADIO_BUTTON_HIGH);
            x += radioButton_u_iso_250.Width;
            radioButton_u_iso_500.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 140, RADIO_BUTTON_HIGH);radioButton_u_iso_500.Checked = true;
            x += radioButton_u_iso_500.Width;
            radioButton_u_iso_1000.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 150, RADIO_BUTTON_HIGH);
            x += radioButton_u_iso_1000.Width;

            // RCD mode buttons with their own widths, ending up at x 2, 137, 232, 332, 452 and
            // 547.
            x = 2;
            radioButton_rcd_test.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 135, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_test.Width;
            radioButton_rcd_rpe.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 95, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_rpe.Width;
            radioButton_rcd_riso_in.Bounds = new Rectangle(x, RADIO_BUTTON_POS, RADIO_BUTTON_WIDTH, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_riso_in.Width;
            radioButton_rcd_riso_out.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 120, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_riso_out.Width;
            radioButton_rcd_iabl.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 95, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_iabl.Width;
            radioButton_rcd_iber.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 95, RADIO_BUTTON_HIGH);
            x += radioButton_rcd_iber.Width;

            // Three inspection choices, each 213 wide, at x 2, 215 and 428.
            x = 2;
            radioButton_sys_stand_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_stand_sichtk_str");
            radioButton_sys_stand_sichtk.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 213, RADIO_BUTTON_HIGH);
            x += radioButton_sys_stand_sichtk.Width;
            radioButton_sys_erweit_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_erweit_sichtk_str");
            radioButton_sys_erweit_sichtk.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 213, RADIO_BUTTON_HIGH);
            x += radioButton_sys_erweit_sichtk.Width;
            radioButton_sys_kunden_sichtk.Text = Program.Texte.GetString("setup_frm_radioButton_kunden_sichtk_str");
            radioButton_sys_kunden_sichtk.Bounds = new Rectangle(x, RADIO_BUTTON_POS, 213, RADIO_BUTTON_HIGH);
            
            // The handlers raised above have already written gw_textBox through
            // SetGrenzWerteBoxRIso. Both boxes start empty until Load fills them for the real
            // test.
            info_textBox.Text = null; gw_textBox.Text = null;
        }

        /// <summary>
        /// The finalizer runs on the finalizer thread, so it takes the non-disposing path and leaves
        /// the controls alone.
        /// </summary>
        ~InfoForm()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Rebuilds the screen each time the form is shown, for the test identifier now stored in
        /// MainForm.myDaten. The instance is reused, so the strips, status bits and dialog result
        /// are reset first, then set from the device data and the buttons. Any exception thrown in
        /// between ends the method without a message, and the screen stays as far as it got.
        /// </summary>
        private void InfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A result left over from the previous showing would otherwise end the new one at
                // once.
                this.DialogResult = DialogResult.None;
                MainForm.WaitCursorClr();
                // The snapshot is kept in the static field so the inspection handler can extend
                // it. In manual mode it is stored back at the end of this method.
                aktuelle_geraetedat = MainForm.myDaten.GetGeraeteDat();

                // Both copies start with the identifier read from the stored test-identifier
                // bytes.
                test_kenn = test_kenn_save = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());

                // The RCD case moves and shortens this box, so it is put back in the normal place
                // first.
                info_textBox.Bounds = new Rectangle(0, SKL_PANEL_HIGH, 640, INFO_TEXT_BOX_HIGH);

                // Clear the PABL class flag and hide every option strip. The switch below turns on
                // only the strips that the current test uses.
                SetPABL_751(false);
                U_ISO_PanelOff();
                RSL_PanelOff();
                RISO_PanelOff();
                PABL_PanelOff();
                RCD_PanelOff();
                PanelMessArtOff();
                SichtPr_PanelOff();

                // Without the connection status bit, the user chooses the options on screen, so
                // defaults are set here. PABL, AusgIBer, and IBer with the class-1 bit get direct
                // measurement; every other test gets differential. The insulation connection goes
                // back to primary to PE.
                if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                {
                    info_textBox.Text = null; gw_textBox.Text = null;
                    if (test_kenn == "PABL" || ((test_kenn == "IBer") && MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE)) || test_kenn == "AusgIBer")
                        radioButton_idir.Checked = true;
                    else
                        radioButton_idiff.Checked = true;

                    radioButton_prim_pe.Checked = true;
                }
                // Copy the current radio states into the status bytes. Handlers run only when a
                // Checked state changes, so this keeps the bits equal to what the buttons show
                // even when no handler has run in this showing.
                if (radioButton_rsl200.Checked)
                    MainForm.myDaten.ClrSlStatus((byte)StatusBit.RSL_BIT_MASKE);
                if (radioButton_rsl10.Checked)
                    MainForm.myDaten.SetSlStatus((byte)StatusBit.RSL_BIT_MASKE);
                if (radioButton_b.Checked)
                    MainForm.myDaten.Set751Status((byte)StatusBit.PABL_B_BIT_MASKE);
                else
                    MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_B_BIT_MASKE);
                if (radioButton_bf.Checked)
                    MainForm.myDaten.Set751Status((byte)StatusBit.PABL_BF_BIT_MASKE);
                else
                    MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_BF_BIT_MASKE);
                // The CF bit is shared by pabl_panel's cf button and skl_panel's riso_cf button,
                // so either one sets it.
                if (radioButton_cf.Checked || radioButton_riso_cf.Checked)
                    MainForm.myDaten.Set751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
                else
                    MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
                // Method bits: each bit is set when its button is checked and cleared otherwise,
                // so at most one method bit remains set.
                if (radioButton_idiff.Checked)
                    MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                else
                    MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                if (radioButton_idir.Checked)
                    MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IDIR);
                else
                    MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIR);
                if (radioButton_iers.Checked)
                    MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IERS);
                else
                    MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IERS);
                if (radioButton_i_zange.Checked)
                    MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
                else
                    MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);

                // Class bits are mirrored the same way. The values are overwritten again below if
                // the test sequence selects a class.
                if (radioButton_sk1.Checked)
                    MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_1_BIT_MASKE);
                else MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_1_BIT_MASKE);
                if (radioButton_sk2.Checked)
                    MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_2_BIT_MASKE);
                else
                    MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_2_BIT_MASKE);
                if (radioButton_sk3.Checked)
                    MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_3_BIT_MASKE);
                else
                    MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_BIT_MASKE);

                // If the test sequence contains any RCD type, the STROM_ART_WS bit is set in the
                // RCD status.
                if ((aktuelle_geraetedat.pr_ablauf & ((ulong)PrüfungsDat.RCD_TYP_AC_SLCT | (ulong)PrüfungsDat.RCD_TYP_A_SLCT | (ulong)PrüfungsDat.RCD_TYP_F_SLCT |
                                                      (ulong)PrüfungsDat.RCD_TYP_B_SLCT | (ulong)PrüfungsDat.RCD_TYP_BPlus_SLCT | (ulong)PrüfungsDat.RCD_TYP_2plopig_SLCT |
                                                      (ulong)PrüfungsDat.RCD_TYP_3plopig_SLCT | (ulong)PrüfungsDat.RCD_TYP_K_SLCT | (ulong)PrüfungsDat.RCD_TYP_S_SLCT |
                                                      (ulong)PrüfungsDat.RCD_TYP_Splus_SLCT)) != 0)
                        MainForm.myDaten.SetRcdStatus((UInt32)StatusBit.STROM_ART_WS);
                // Trip current from the test sequence. The checks run 10, 30, 100 and then 300 mA,
                // and the first bit found wins, so a sequence with both the 10 and 30 mA bits gets
                // 10 mA. With none of these bits, the current buttons stay as they are. The
                // setters go through MainForm.InfoFrm and raise RcdStrom_CheckedChanged only when
                // a state actually changes.
                if  ((aktuelle_geraetedat.pr_ablauf & (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_10mA) == (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_10mA)
 	                MainForm.InfoFrm.SetPRCD_10mA(true);
 	            else
                    if  ((aktuelle_geraetedat.pr_ablauf & (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_30mA) == (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_30mA)
 	                    MainForm.InfoFrm.SetPRCD_30mA(true);
 	                else
                        if  ((aktuelle_geraetedat.pr_ablauf & (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_100mA) == (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_100mA)
 	                        MainForm.InfoFrm.SetPRCD_100mA(true);
 	                    else
                            if  ((aktuelle_geraetedat.pr_ablauf & (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_300mA) == (ulong)PrüfungsDat.RCD_AUSLÖSESTROM_300mA)
 	                            MainForm.InfoFrm.SetPRCD_300mA(true);

                // The IT mains system setting is copied into its own bit of the class status.
                if (MainForm.myDaten.CheckSysEinstellung((uint)SystemKonstanten.IT_NETZ_SLCT))
                    MainForm.myDaten.SetSklStatus((byte)StatusBit.IT_NETZ_SYS_BIT_MASKE);

                // Class from the test sequence. In an RIso test the CF formula bit selects riso_cf
                // first. Otherwise SK1, SK2 and then SK3 (by the SK3 formula bit or by SK3_SLCT)
                // are tried in that order, so a sequence with both SK1 and SK2 bits gets class 1.
                // Each setter raises the class handlers, which set the bits and redraw.
                if ((test_kenn == "RIso") && ((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.RISO_FORMEL_CF) == (uint)PrüfungsDat.RISO_FORMEL_CF))
                        MainForm.InfoFrm.SetRISO_CF_751(true);
                else
                    if ((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.RISO_FORMEL_SK1) == (uint)PrüfungsDat.RISO_FORMEL_SK1)
                            MainForm.InfoFrm.SetSkl_1(true);
                        else 
                            if ((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.RISO_FORMEL_SK2) == (uint)PrüfungsDat.RISO_FORMEL_SK2)
                                    MainForm.InfoFrm.SetSkl_2(true);
                                else
                                    if (((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.RISO_FORMEL_SK3) == (uint)PrüfungsDat.RISO_FORMEL_SK3) ||
                                        ((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.SK3_SLCT) == (uint)PrüfungsDat.SK3_SLCT))
                                            MainForm.InfoFrm.SetSkl_3(true);

                // With the connection status bit set, the options come from the device data, so
                // every option strip is locked. Otherwise the user may change them.
                if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                {
                    skl_panel.Enabled = false;
                    rsl_panel.Enabled = false;
                    riso_panel.Enabled = false;
                    panel_mess_art.Enabled = false;
                    pabl_panel.Enabled = false;
                    u_iso_panel.Enabled = false;
                    rcd_mode_panel.Enabled = false;
                    rcd_i_panel.Enabled = false;
                }
                else
                {
                    skl_panel.Enabled = true;
                    rsl_panel.Enabled = true;
                    riso_panel.Enabled = true;
                    panel_mess_art.Enabled = true;
                    pabl_panel.Enabled = true;
                    u_iso_panel.Enabled = true;
                    rcd_mode_panel.Enabled = true;
                    rcd_i_panel.Enabled = true;
                }
                    // Per-test title, button set and option strips. Identifiers that are not
                    // listed keep the previous title and show no strips.
                    switch (test_kenn)
                    {
                        // Visual inspection has no start and no setup; the OK and error buttons
                        // take their slots.
                        case "Sichtk":
                            this.Text = Program.Texte.GetString("info_frm_sicht_tst_str");
                            gradientFilledButton_setup.Enabled = false; gradientFilledButton_setup.Visible = false;
                            gradientFilledButton_start.Enabled = false; gradientFilledButton_start.Visible = false;

                            gradientFilledButton_ok.Enabled = true; gradientFilledButton_ok.Visible = true; 
                            gradientFilledButton_error.Enabled = true; gradientFilledButton_error.Visible = true;
                            // Connected: a nonzero inspection status from the device data opens
                            // the checklist dialog at once, and its result becomes this form's
                            // result.
                            if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                            {
                                if (aktuelle_geraetedat.sicht_pr_status != 0)
                                {
                                    MainForm.sichtprFrm.SetSichtPrüfungsStaus(aktuelle_geraetedat.sicht_pr_status);
                                    if (MainForm.sichtprFrm == null)
                                    {
                                        MainForm.sichtprFrm = new SichtpruefungForm();
                                    }

                                    if (MainForm.sichtprFrm.ShowDialog() == DialogResult.OK)
                                    {
                                        my_sichtpr_array = MainForm.sichtprFrm.GetSichtPrüfungsArray();
                                    }
                                    // A result other than None closes this modal form, so the
                                    // checklist answer stands for the whole step.
                                    this.DialogResult = MainForm.sichtprFrm.DialogResult;
                                }
                            }
                            else
                            {
                                // The panel opens on the standard inspection, so that is this
                                // run's status (written back below) until another is chosen.
                                aktuelle_geraetedat.sicht_pr_status = 0;
                                SichtPr_PanelOn();
                            }
                            break;
                        // Class 3 is hidden in IT mode. The title is chosen by the norm bits in
                        // order: IT_NETZ first, then SK_3_T_MESS, otherwise the default title.
                        case "RSL":
                            radioButton_sk1.Visible = true; 
                            radioButton_sk2.Visible = true;
                            radioButton_sk3.Visible = (!MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE));
                            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                                this.Text = Program.Texte.GetString("info_frm_rsl_tst_751_str");
                            else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                                this.Text = Program.Texte.GetString("info_frm_rsl_tst_544_str");
                            else
                                this.Text = Program.Texte.GetString("info_frm_rsl_tst_701_702_str");
                            RSL_PanelOn();
                            break;
                        // Same class and title rules as RSL. In addition, riso_cf is shown only in
                        // IT mode in sk3's slot, and the U_iso strip lets the user choose the test
                        // voltage.
                        case "RIso":
                            radioButton_sk1.Visible = true;
                            radioButton_sk2.Visible = true;
                            radioButton_sk3.Visible = (!MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE));
                            radioButton_riso_cf.Visible = MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE);
                            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                                this.Text = Program.Texte.GetString("info_frm_riso_tst_751_str");
                            else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                                this.Text = Program.Texte.GetString("info_frm_riso_tst_544_str");
                            else
                                this.Text = Program.Texte.GetString("info_frm_riso_tst_701_702_str");
                            U_ISO_PanelOn();
                            break;
                        // This test uses no class choice; only the measuring-method strip is
                        // shown.
                        case "IPE":
                            this.Text = Program.Texte.GetString("info_frm_ipe_tst_701_702_str");
                            radioButton_sk1.Visible = false;
                            radioButton_sk2.Visible = false;
                            radioButton_sk3.Visible = false;
                            PanelMessArtOn();
                            break;
                        // Classes 1 and 2 are shown (class 3 not in IT mode), together with the
                        // method strip.
                        case "IABL":
                            this.Text = Program.Texte.GetString("info_frm_iabl_tst_751_str");
                            radioButton_sk1.Visible = true;
                            radioButton_sk2.Visible = true;
                            radioButton_sk3.Visible = (!MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE));
                            PanelMessArtOn();
                            break;
                        // The PABL class flag is set before the strips are shown. PanelMessArtOn
                        // reads it to move the method strip right of pabl_panel and to disable the
                        // differential and clamp methods, and PABL_PanelOn places pabl_panel after
                        // whichever class buttons are still visible.
                        case "PABL":
                            this.Text = Program.Texte.GetString("info_frm_iabl_pab_tst_str");
                            radioButton_sk1.Visible = false;
                            radioButton_sk2.Visible = false;
                            SetPABL_751(true);
                            PABL_PanelOn();
                            PanelMessArtOn();
                            break;
                        // Both leakage-current variants hide the class buttons and show the method
                        // strip. PanelMessArtOn then disables methods depending on the class-1
                        // bit.
                        case "IBer":
                            this.Text = Program.Texte.GetString("info_frm_ib_tst_str");
                            radioButton_sk1.Visible = false;
                            radioButton_sk2.Visible = false;
                            radioButton_sk3.Visible = false;
                            PanelMessArtOn();
                            break;
                        case "AusgIBer":
                            this.Text = Program.Texte.GetString("info_frm_ib_ausg_schw_tst_str");
                            radioButton_sk1.Visible = false;
                            radioButton_sk2.Visible = false;
                            radioButton_sk3.Visible = false;
                            PanelMessArtOn();
                            break;
                        // The title depends on the norm bits and, within each norm, on whether the
                        // class-2 bit is set.
                        case "Funkt":
                            radioButton_sk1.Visible = true;
                            radioButton_sk2.Visible = true;
                            radioButton_sk3.Visible = (!MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE));
                            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                            {
                                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_751_str_sk2");
                                else
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_751_str_sk1");
                            }
                            else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                            {
                                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_544_str_sk2");
                                else
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_544_str_sk1");
                            }
					        else
                            {
                                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_701_702_str_sk2");
                                else
                                    this.Text = Program.Texte.GetString("info_frm_funkt_tst_701_702_str_sk1");
					        }
                            break;
                        // These tests only set a title and use no option strip.
                        case "PELV":
                            this.Text = Program.Texte.GetString("info_frm_pelv_tst_str");
                            break;
                        case "Schweiss":
                            this.Text = Program.Texte.GetString("info_frm_schw_tst_str");
                            break;
                        // The title suffix names the first selected RCD type in the order AC, A,
                        // F, B, B+, 2-pole, 3-pole, K, S, S+. With no type bit, the title is left
                        // unchanged.
                        case "RCD":
                            if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_AC_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ AC";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_A_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ A";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_F_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ F";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_B_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ B";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_BPlus_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ B+";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_2plopig_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ 2 polig";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_3plopig_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ 3 polig";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_K_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ K";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_S_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ S";
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_Splus_SLCT))
                                this.Text = Program.Texte.GetString("info_frm_prcd_tst_str") + " Typ S+";

                            // The RCD screen stacks two strips, at y 0 and y 50, so the info box
                            // starts at y 100, which is the value of RADIO_BUTTON_WIDTH. Its
                            // height of 164 makes it still end at 264.
                            info_textBox.Bounds = new Rectangle(0, RADIO_BUTTON_WIDTH, 640, INFO_TEXT_BOX_HIGH_RCD);

                            // The whole RCD status byte is cleared before the type bits are set.
                            // A, F, B and B+ get their type bit; 2-pole, 3-pole, K, S and S+ also
                            // get DOSE1_MOEGL. AC, or no type at all, sets only DOSE1_MOEGL
                            // together with STROM_ART_WS.
                            MainForm.myDaten.ClrRcdStatus((UInt32)StatusBit.RCD_STATUS_BYTE_BIT_MASKE);
                            if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_A_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_A | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_F_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_F | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_B_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_B | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_BPlus_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_BPLUS | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_2plopig_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_2POLIG | StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_3plopig_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_3POLIG | StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_K_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_K | StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_S_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_S | StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));
                            else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_Splus_SLCT))
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.RCD_TYP_SPLUS | StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));
                            else
                                MainForm.myDaten.SetRcdStatus((UInt32)(StatusBit.DOSE1_MOEGL | StatusBit.STROM_ART_WS));

                            // For 2-pole, 3-pole, K, S and S+ the 100 and 300 mA choices are
                            // disabled. For the other types they are enabled again, because the
                            // form is reused.
                            if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_2plopig_SLCT) ||
                                MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_3plopig_SLCT) ||
                                MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_K_SLCT) ||
                                MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_S_SLCT) ||
                                MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_Splus_SLCT))
                            {
                                radioButton_100ma.Enabled = false;
                                radioButton_300ma.Enabled = false;
                            }
                            else
                            {
                                radioButton_100ma.Enabled = true;
                                radioButton_300ma.Enabled = true;
                            }

                            // The RCD screen always opens on the trip test at 30 mA. Setting
                            // Checked raises no event when the button is already checked, so the
                            // three handlers are called directly to store the U_iso, current and
                            // mode bits and limits in every case.
                            radioButton_rcd_test.Checked = true;
                            radioButton_30ma.Checked = true;
                            U_ISO_CheckedChanged(this, e);
                            RcdStrom_CheckedChanged(this, e);
                            RcdMode_CheckedChanged(this, e);
                            // RCD_PanelOn shows the mode strip and the sub-strip for the chosen
                            // mode; for the trip test that is the current strip.
                            RCD_PanelOn();
                            RCD_Mode_PanelOn();
                            break;
                        case "Kabel":
                            this.Text = Program.Texte.GetString("info_frm_kabel_tst_str");
                            break;
                        case "Durchg":
                            this.Text = Program.Texte.GetString("info_frm_durchg_tst_str");
                            break;
                        case "LNPE":
                            break;
                        case "Auto":
                            break;
                        default:
                            break;
                    }

                // In an IT system the suffix is appended to whatever title the switch chose.
                if (MainForm.myDaten.CheckSysEinstellung((uint)SystemKonstanten.IT_NETZ_SLCT))
                {
                    this.Text = this.Text + " " + Program.Texte.GetString("main_frm_it_netz_str");
                }

                // Under Mono the form shown again after a closed checklist dialog is not always
                // activated; the first activation of a run (flags reset, button row) is done here.
                InfoForm_Activated(this, EventArgs.Empty);
                // With the options final, fill the instruction box and the limit box.
                // SetGrenzWerteBox also stores the limit values in MainForm.myDaten.
                SetInfoBox();
                SetGrenzWerteBox();


                // Automatic start happens when connected or when started from the PC. In a test
                // run, visual inspection is confirmed with OK after a 250 ms pause and every other
                // test starts at once. Outside test runs only these start by themselves: IPE with
                // the earth-leakage method, RCD, RIso primary to PE or 350PE without CF, quick
                // mode or class 2/3, and PC starts.
                if ((MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE)) || MainForm.pc_start)
                {
                    if (MainForm.testlauf)
                    {
                        if (test_kenn == "Sichtk")
                        {
                            Application.DoEvents();
                            Thread.Sleep(250);
                            gradientFilledButton_ok_Click(this, EventArgs.Empty);
                        }
                        else
                            button_start_Click(this, EventArgs.Empty);
                    }
                    else if ((test_kenn == "IPE") && radioButton_iers.Checked ||
                             (test_kenn == "RCD") ||
                             ((test_kenn == "RIso") && (
                             (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_PE) || MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_350PE)) &&
                             (!MainForm.myDaten.Check751Status((byte)StatusBit.PABL_CF_BIT_MASKE) && ((aktuelle_geraetedat.pr_ablauf & (uint)PrüfungsDat.QUICK_PAS) != (uint)PrüfungsDat.QUICK_PAS) && !(radioButton_sk2.Checked || radioButton_sk3.Checked)))) ||
                             MainForm.pc_start)
                    {
                        button_start_Click(this, EventArgs.Empty);
                    }
                }
                else
                {
                    // Manual mode: store the device data, including any inspection status set
                    // above, back into MainForm.myDaten.
                    MainForm.myDaten.SetGeraeteDat(aktuelle_geraetedat);
                }

                Application.DoEvents();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The first activation of a run resets the per-run flags and selects the standard
        /// inspection. Setting Checked from code raises no Click, so this does not open the
        /// checklist. Every activation lays out the button row again, which SetButtonBack may have
        /// replaced.
        /// </summary>
        private void InfoForm_Activated(object sender, EventArgs e)
        {
            if (!form_in_aktion)
            {
                msg_netz_spg = false;
                form_in_aktion = true;
                anschl_test_var = 0;
                kurzschl_test_ok = false;
                fremd_spg_test_ok = false;
                sichtpr_checked_change = false;
                radioButton_sys_stand_sichtk.Checked = true;
            }
            SetButtonAll();
        }

        private void InfoForm_Deactivate(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Cancels one close when form_not_close was armed, then disarms it so the next close goes
        /// through. pc_test_kenn is cleared on every close attempt, whether or not it is cancelled.
        /// </summary>
        private void InfoForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (form_not_close) e.Cancel = true;
            form_not_close = false;
            MainForm.pc_test_kenn = null;
        }

        /// <summary>
        /// Checks the foreign-voltage, internal-resistance and short-circuit error flags once per
        /// run, then goes on to the continuity test. The value-2 bit of pr_ablauf_getestet marks
        /// this step as tested, and the same bit in pr_ablauf_not_ok records a failure. On failure
        /// only the first matching message is shown, in the order internal resistance, foreign
        /// voltage, short-circuit, and MainForm.TestFrm's result is set to No and returned without
        /// measuring continuity.
        /// </summary>
        public DialogResult AnschlussTest()
        {
            if (!fremd_spg_test_ok)
            {
                MainForm.pr_ablauf_getestet |= 2;

                if (!MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.FREMDSPANNUNG_STATUS_BIT) &&
                    !MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.INNENWIDERSTAND_STATUS_BIT) &&
                    !MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.KURZSCHLUSSSTROM_STATUS_BIT))
                {
                    fremd_spg_test_ok = true;
                }
                else
                {
                    MainForm.pr_ablauf_not_ok |= 2;
                    MainForm.TestFrm.DialogResult = DialogResult.No;
                    if (MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.INNENWIDERSTAND_STATUS_BIT))
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_45"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else if(MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.FREMDSPANNUNG_STATUS_BIT))
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_81"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    else if (MainForm.myDaten.CheckErrStatus((byte)FehlerStatusBit.KURZSCHLUSSSTROM_STATUS_BIT))
                        MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_82"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    fremd_spg_test_ok = false;
                    return MainForm.TestFrm.DialogResult;
                }
            }

            // Reached when the flags were clear now, or already in an earlier call of this run.
            return DurchgangsTest();
        }
        /// <summary>
        /// Measures continuity through TestForm under the Durchg identifier and judges the
        /// resistance r once per run, guarded by kurzschl_test_ok. It leaves Durchg as the stored
        /// identifier; button_start_Click restores its captured control data afterwards. A PC start
        /// skips the measurement and returns OK. Any exception returns Abort.
        /// </summary>
        public DialogResult DurchgangsTest()
        {
            try
            {
                DialogResult result = DialogResult.None;

                result = DialogResult.None;
                if (!MainForm.pc_start)
                {
                    // The previous identifier is kept only to exempt Kabel tests from the
                    // high-resistance question.
                    string save_test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());

                    MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("Durchg"));

                    if (MainForm.TestFrm == null) MainForm.TestFrm = new TestForm();
                    MainForm.TestFrm.form_in_aktion = false;
                    MainForm.TestFrm.ShowDialog();
                    MainForm.InfoFrm.Refresh(); Application.DoEvents();

                    // An Abort from TestForm is passed through unchanged, and r is not judged.
                    if (MainForm.TestFrm.DialogResult != DialogResult.Abort)
                    {
                        float r = MainForm.myDaten.GetDurchGangMwDat().mw_durchg_r;
                        if (!kurzschl_test_ok)
                        {
                            // Example: r = 150 outside a Kabel test and without quick mode asks
                            // the yes/no question; No gives No, Yes gives OK, and test runs take
                            // OK. Example: r = 0.005 with the measuring-aid setting asks the
                            // warning question; No sets the value-2 bit in pr_ablauf_not_ok and
                            // returns Abort, Yes clears it. Any other r clears that bit and
                            // returns OK.
                            if ((save_test_kenn != "Kabel") && (r >= 100f))
                            {
                                if (!((aktuelle_geraetedat.pr_ablauf & (UInt32)PrüfungsDat.QUICK_PAS) == (UInt32)PrüfungsDat.QUICK_PAS))
                                {
                                    if (!MainForm.testlauf)
                                    {
                                        if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_13"), Program.Texte.GetString("msg_str_caption_3"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                            result = DialogResult.No;
                                        else
                                            result = DialogResult.OK;
                                    }
                                    else
                                        result = DialogResult.OK;
                                }
                                else
                                    result = DialogResult.OK;
                            }
                            else if (((IniConfig.SystemEinstellung & (UInt32)SystemKonstanten.MESSHILFE_SLCT) == (UInt32)SystemKonstanten.MESSHILFE_SLCT) && (r < 0.01f))
                            {
                                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_38"), Program.Texte.GetString("msg_str_caption_2"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    MainForm.pr_ablauf_not_ok |= 2;
                                    result = DialogResult.Abort;
                                }
                                else
                                {
                                    MainForm.pr_ablauf_not_ok &= ~(UInt64)2;
                                    result = DialogResult.OK;
                                }
                            }
                            else
                            {
                                MainForm.pr_ablauf_not_ok &= ~(UInt64)2;
                                result = DialogResult.OK;
                            }
                            // Only an OK marks the check as done, so a declined result is judged
                            // again on the next start.
                            if (result == DialogResult.OK) kurzschl_test_ok = true;
                        }

                        if (result == DialogResult.OK)
                        {
                            // Once set, anschl_test_ok makes later starts in button_start_Click
                            // skip AnschlussTest entirely.
                            MainForm.anschl_test_ok = true;
                        }
                    }
                    else
                    {
                        result = MainForm.TestFrm.DialogResult;
                    }
                }
                else
                {
                    result = DialogResult.OK;
                }
                return result;

            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim Start: " + e.Message + "\n");
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Opens the limit-value setup with setup_parameter 1, then redraws the limit box from the
        /// values as they now stand. The setup button stays disabled here; SetButtonAll enables it
        /// again when this form is activated.
        /// </summary>
        private void button_setup_Click(object sender, EventArgs e)
        {
            gradientFilledButton_setup.Enabled = false;
            MainForm.setup_parameter = 1;

            MainForm.WaitCursorOn();
            if (MainForm.setupFrm == null)
            {
                MainForm.setupFrm = new SetupForm();
            }
            GwDat gwdat_save = MainForm.myDaten.GetGwDat();
            MainForm.setupFrm.ShowDialog();

            SetGrenzWerteBox();
        }

        /// <summary>
        /// While the help picture is shown, Back only hides it, restores the button row and arms
        /// form_not_close, so this click leaves the form open. Otherwise Back ends the form with
        /// Abort. The button is disabled while the handler runs.
        /// </summary>
        private void button_back_Click(object sender, EventArgs e)
        {
            gradientFilledButton_back.Enabled = false;
            if (hilfe_pictureBox.Visible)
            {
                hilfe_pictureBox.Visible = false;
                SetButtonAll();
                form_not_close = true;
                this.DialogResult = DialogResult.None;
            }
            else
            {
                this.DialogResult = DialogResult.Abort;
            }
            gradientFilledButton_back.Enabled = true;
        }

        /// <summary>
        /// Starts the measurement for the current identifier. The steps run in order: capture and
        /// send the control data, switch on mains operation, read the measuring data, run the PE
        /// test, then the connection test if it is still pending, an optional warning question, and
        /// finally TestForm. A failed mains switch or PE test ends the form with Abort, and PC
        /// starts receive OK or Fehler.
        /// </summary>
        private void button_start_Click(object sender, EventArgs e)
        {
            try
            {
                gradientFilledButton_start.Enabled = false;

                // Snapshot taken before anything, including DurchgangsTest, changes the test
                // identifier.
                save_steuerdat = MainForm.myDaten.GetSteuerDat();
                MainForm.myMessPort.SendSteuerDat();
                
                if (!MainForm.NetzBetriebOn(true))
                {
                    if (MainForm.pc_start) MainForm.myPcPort.WriteString("Fehler");
                    this.DialogResult = DialogResult.Abort;
                    return;
                }

                // Up to three reads: retries-- > 0 is true for 3, 2 and 1 and false at 0. A
                // successful read waits 100 ms and leaves the loop. After three failures the code
                // still goes on to the PE test, and each failure is logged in test runs.
                int retries = 3;
                while (retries-- > 0)
                {
                    if (MainForm.myMessPort.ReadDaten(false, 1, 1ul))
                    {
                        Thread.Sleep(100);
                        break;
                    }
                    else
                    {
                        if (MainForm.testlauf)
                        {
                            MainForm.Log("Lesefehler in Start InfoForm");
                        }
                    }
                    Application.DoEvents();
                }

                if (MainForm.PE_Test())
                {
                    if (MainForm.pc_start) MainForm.myPcPort.WriteString("Fehler");
                    this.DialogResult = DialogResult.Abort;
                    return;
                }

                // The condition reduces to two cases: the connection test already passed, or
                // AnschlussTest returns OK, which runs only while it has not passed. Otherwise the
                // method ends and the form stays open.
                if (((MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE)) && MainForm.anschl_test_ok) ||
                    (!MainForm.anschl_test_ok && AnschlussTest() == DialogResult.OK) ||
                    MainForm.anschl_test_ok)
                {
                    float fm_version = MainForm.ReadFirmwareVersion();

                    // For these tests the yes/no warning question is asked unless the
                    // earth-leakage method is set. RSL counts here only with RCD type S, S+ or
                    // 3-pole in the RCD status.
                    if (((test_kenn == "Funkt") || (test_kenn == "IPE") ||
                         (test_kenn == "IABL") || (test_kenn == "PABL") ||
                         (test_kenn == "IBer") || (test_kenn == "AusgIBer") ||
                         (test_kenn == "PELV") || (test_kenn == "Schweiss") ||
                         (test_kenn == "RCD") ||
                         ((test_kenn == "RSL") && (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_S) ||
                                                  MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_SPLUS) ||
                                                  MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_3POLIG)))) &&
                          !MainForm.myDaten.CheckMessStatus((byte)StatusBit.MESS_ART_IERS))
                    {
                        if (MainForm.PE_Test()) return;

                        // The question is asked on every start when not connected, once per run
                        // when connected, and never for PC starts; test runs take it as confirmed.
                        // Answering No leaves the form open without measuring.
                        if ((!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE) ||
                            (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE) && !msg_netz_spg)) &&
                            !MainForm.pc_start)
                        {
                            if (!MainForm.testlauf)
                            {
                                if (MainForm.myMessageBox.Show(Program.Texte.GetString("msg_str_3"), Program.Texte.GetString("msg_str_caption_2"),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                msg_netz_spg = true;
                            }
                            else
                                msg_netz_spg = true;
                        }
                    }

                    KalibrDat kalibrdat_save = MainForm.myDaten.GetKalibrDat();
                    if (MainForm.TestFrm == null) MainForm.TestFrm = new TestForm();
                    // Restore the captured control data before the real measurement, undoing the
                    // Durchg identifier set by DurchgangsTest.
                    MainForm.test_kenn = save_steuerdat.test_kenner;
                    MainForm.myDaten.SetSteuerDat(save_steuerdat);
                    MainForm.TestFrm.form_in_aktion = false;
                    if (MainForm.pc_start) MainForm.myPcPort.WriteString("OK");
                    MainForm.TestFrm.ShowDialog();

                    // On the RCD screen without connection the form stays open after each
                    // sub-test, so another mode can be run, and the strips are redrawn. Otherwise
                    // TestForm's result ends this form.
                    if (rcd_mode_panel.Visible && !MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        RCD_PanelOn();
                    }
                    else
                    {
                        this.DialogResult = MainForm.TestFrm.DialogResult;
                    }

                }

            }
            catch (Exception ax)
            {
                System.Diagnostics.Debug.WriteLine("\nFehler beim Start: " + ax.Message + "\n");
            }
            finally
            {
                // The captured control data is restored and Start enabled again on every exit,
                // including early returns and exceptions.
                MainForm.test_kenn = save_steuerdat.test_kenner;
                MainForm.myDaten.SetSteuerDat(save_steuerdat);
                gradientFilledButton_start.Enabled = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Maps the test identifier to a help page index for HilfeForm. Durchg, LNPE and unknown
        /// identifiers keep index 0, and IBer and AusgIBer share one page. A new HilfeForm is built
        /// for each click and disposed after it closes.
        /// </summary>
        private void button_info_Click(object sender, EventArgs e)
        {
            int select_info_index = 0;

            switch (test_kenn)
            {
                case "Sichtk":
                    select_info_index = 2;
                    break;
                case "RSL":
                    select_info_index = 25;
                    break;
                case "RIso":
                    select_info_index = 26;
                    break;
                case "IPE":
                    select_info_index = 27;
                    break;
                case "IABL":
                    select_info_index = 29;
                    break;
                case "PABL":
                    select_info_index = 30;
                    break;
                case "IBer":
                case "AusgIBer":
                    select_info_index = 28;
                    break;
                case "Funkt":
                    select_info_index = 31;
                    break;
                case "PELV":
                    select_info_index = 33;
                    break;
                case "Schweiss":
                    select_info_index = 34;
                    break;
                case "RCD":
                    select_info_index = 35;
                    break;
                case "Kabel":
                    select_info_index = 32;
                    break;
                case "Durchg":
                    break;
                case "LNPE":
                    break;
                case "Auto":
                    select_info_index = 36;
                    break;
                default:
                    break;
            }
            HilfeForm HilfeFrm = new HilfeForm(select_info_index);

            HilfeFrm.ShowDialog();
            HilfeFrm.Dispose();
        }

        /// <summary>
        /// Public setters for choosing options from outside the form. Each one sets Checked, which
        /// raises the button's handler only when the state actually changes.
        /// </summary>
        public void SetPRCD_10mA(bool mode) { radioButton_10ma.Checked = mode; }
        public void SetPRCD_30mA(bool mode) { radioButton_30ma.Checked = mode; }
        public void SetPRCD_100mA(bool mode) { radioButton_100ma.Checked = mode; }
        public void SetPRCD_300mA(bool mode) { radioButton_300ma.Checked = mode; }
        public void SetSkl_1(bool mode) { radioButton_sk1.Checked = mode; }
        public void SetSkl_2(bool mode) { radioButton_sk2.Checked = mode; }
        public void SetSkl_3(bool mode) { radioButton_sk3.Checked = mode; }
        /// <summary>
        /// Writes the PABL class bit directly, with no radio button involved.
        /// </summary>
        public void SetPABL_751(bool mode) { if (mode) MainForm.myDaten.SetSklStatus((byte)StatusBit.PABL_SKL_BIT_MASKE); else MainForm.myDaten.ClrSklStatus((byte)StatusBit.PABL_SKL_BIT_MASKE); }
        public void SetB_751(bool mode) { radioButton_b.Checked = mode; }
        public void SetBF_751(bool mode) { radioButton_bf.Checked = mode; }
        public void SetCF_751(bool mode) { radioButton_cf.Checked = mode; }
        public void SetDefi_751(bool mode) { radioButton_defi.Checked = mode; }
        public void SetIDiff(bool mode) { radioButton_idiff.Checked = mode; }
        public void SetIDir(bool mode) { radioButton_idir.Checked = mode; }
        public void SetIErs(bool mode) { radioButton_iers.Checked = mode; }
        public void SetIZange(bool mode) { radioButton_i_zange.Checked = mode; }
        /// <summary>
        /// Selects one of three norm modes in the class status byte: IT_NETZ, SK_3_T_MESS or
        /// SK_3_AT. true selects IT_NETZ and false selects SK_3_AT, each time clearing the other
        /// two. With SetVDE_751 and SetVDE_544 as the writers, exactly one of the three bits stays
        /// set.
        /// </summary>
        public void SetVDE_751(bool mode)
        { if (mode)
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_AT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_T_MESS_MASK);
            }
            else
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_3_AT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_T_MESS_MASK);
            }
        }
        /// <summary>
        /// true selects SK_3_T_MESS and false selects SK_3_AT, clearing the other two bits of the
        /// three.
        /// </summary>
        public void SetVDE_544(bool mode)
        {
            if (mode)
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_3_T_MESS_MASK);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_AT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE);
            }
            else
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_3_AT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE);
                MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_T_MESS_MASK);
            }
        }
        public void SetRISO_CF_751(bool mode) { radioButton_riso_cf.Checked = mode; }
        /// <summary>
        /// If the button already has the requested state, setting Checked would raise no event, so
        /// the handler is called directly and the RSL limits are stored in any case.
        /// </summary>
        public void SetRSL_200(bool mode) { if (!(radioButton_rsl200.Checked == mode)) radioButton_rsl200.Checked = mode; else radioButton_rsl_Changed(this, EventArgs.Empty); }
        public void SetRSL_10(bool mode) { if (!(radioButton_rsl10.Checked == mode)) radioButton_rsl10.Checked = mode; else radioButton_rsl_Changed(this, EventArgs.Empty); }
        /// <summary>
        /// Each class button sets its bit when checked and clears it when unchecked. Checking one
        /// button in skl_panel unchecks the other, so one click runs two handlers; only the checked
        /// side redraws the text and limits.
        /// </summary>
        private void radioButton_sk1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_sk1.Checked)
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_1_BIT_MASKE);
                // For IPE and IABL, class 1 also resets the title and shows the method strip
                // again.
                if(test_kenn == "IPE")
                {
                    this.Text = Program.Texte.GetString("info_frm_ipe_tst_701_702_str");
                    PanelMessArtOn();
                }
                else if (test_kenn == "IABL")
                {
                    this.Text = Program.Texte.GetString("info_frm_iabl_tst_751_str");
                    PanelMessArtOn();
                }
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_1_BIT_MASKE);
        }
        private void radioButton_sk2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_sk2.Checked)
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_2_BIT_MASKE);
                // For IABL, class 2 resets the title and shows the method strip again.
                if (test_kenn == "IABL")
                {
                    this.Text = Program.Texte.GetString("info_frm_iabl_tst_751_str");
                    PanelMessArtOn();
                }
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_2_BIT_MASKE);
        }
        private void radioButton_sk3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_sk3.Checked)
            {
                MainForm.myDaten.SetSklStatus((byte)StatusBit.SK_3_BIT_MASKE);
                SetInfoBox();
                SetGrenzWerteBox();
            }
            else MainForm.myDaten.ClrSklStatus((byte)StatusBit.SK_3_BIT_MASKE);
        }
        /// <summary>
        /// RIso connection choice: each of the three buttons owns one RISO status bit and sets or
        /// clears it to match its Checked state, then redraws.
        /// </summary>
        private void radioButton_prim_pe_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_prim_pe.Checked)
                MainForm.myDaten.SetRisoStatus((byte)StatusBit.RISO_NETZ_PE);
            else
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_NETZ_PE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        private void radioButton_sek_pe_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_sek_pe.Checked)
                MainForm.myDaten.SetRisoStatus((byte)StatusBit.RISO_TRAFO_PE);
            else
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_TRAFO_PE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        private void radioButton_prim_sek_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_prim_sek.Checked)
                MainForm.myDaten.SetRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO);
            else
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Class-option bits for b, bf, cf and defi follow the same pattern: set while checked,
        /// cleared otherwise, then redraw.
        /// </summary>
        private void radioButton_b_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_b.Checked)
                MainForm.myDaten.Set751Status((byte)StatusBit.PABL_B_BIT_MASKE);
            else
                MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_B_BIT_MASKE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        private void radioButton_bf_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_bf.Checked)
                MainForm.myDaten.Set751Status((byte)StatusBit.PABL_BF_BIT_MASKE);
            else
                MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_BF_BIT_MASKE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        private void radioButton_cf_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_cf.Checked)
                MainForm.myDaten.Set751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
            else
                MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        private void radioButton_defi_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_defi.Checked)
                MainForm.myDaten.Set751Status((byte)StatusBit.PABL_DEFI_BIT_MASKE);
            else
                MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_DEFI_BIT_MASKE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// riso_cf drives the same CF bit as pabl_panel's cf button, so unchecking either one
        /// clears the bit for both.
        /// </summary>
        private void radioButton_riso_cf_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_riso_cf.Checked)
                MainForm.myDaten.Set751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
            else
                MainForm.myDaten.Clr751Status((byte)StatusBit.PABL_CF_BIT_MASKE);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Shared by all four method buttons. It reads which one is checked, sets that bit and
        /// clears the other three, so exactly one method bit is set whenever a button is checked.
        /// It runs for both the unchecked and the checked button, and both runs give the same
        /// result.
        /// </summary>
        private void radioButton_mess_art_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_idiff.Checked)
            {
                MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIR);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IERS);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
            }
            else if (radioButton_idir.Checked)
            {
                MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IDIR);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IERS);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
            }
            else if (radioButton_iers.Checked)
            {
                MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_IERS);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIR);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
            }
            else if (radioButton_i_zange.Checked)
            {
                MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IERS);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIFF);
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_IDIR);
            } 
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Sets the clamp bit while the direct method is checked and clears it otherwise, then
        /// redraws.
        /// </summary>
        private void checkBox_zange_CheckStateChanged(object sender, EventArgs e)
        {
            if (radioButton_idir.Checked)
            {
                MainForm.myDaten.SetMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
            }
            else
            {
                MainForm.myDaten.ClrMessStatus((byte)StatusBit.MESS_ART_STROMWANDLER);
            }
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Test-current limit gw_isl: 0.2 with rsl200 and 10 with rsl10, shown in the limit box as
        /// 0.2 A and 10 A. The RSL bit in the SL status records the choice. The changed limit
        /// record is written back before redrawing.
        /// </summary>
        private void radioButton_rsl_Changed(object sender, EventArgs e)
        {
            RSLGwDat rslgwdat = MainForm.myDaten.GetRSLGwDat();

            if (radioButton_rsl200.Checked)
            {
                MainForm.myDaten.ClrSlStatus((byte)StatusBit.RSL_BIT_MASKE);
                rslgwdat.gw_isl = 0.2f;
            }
            else if (radioButton_rsl10.Checked)
            {
                MainForm.myDaten.SetSlStatus((byte)StatusBit.RSL_BIT_MASKE);
                rslgwdat.gw_isl = 10f;
            }
            MainForm.myDaten.SetRSLGwDat(rslgwdat);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Switches the RCD screen between its sub-tests. Each branch stores a new test identifier,
        /// reads it back into test_kenn, marks the sub-test in the test sequence and clears its
        /// failure bits. Every button in rcd_mode_panel raises this on both check and uncheck, so
        /// one click runs it twice; each run reads only the current Checked states, so the second
        /// run repeats the same settings.
        /// </summary>
        private void RcdMode_CheckedChanged(object sender, EventArgs e)
        {
            // Restore the identifier read in Load so that the switch made by a previous mode does
            // not carry over into RCD_PanelOn.
            test_kenn = test_kenn_save;
            RCD_PanelOn();
            if (radioButton_rcd_test.Checked)
            {
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RCD"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());

                // Clears the failure bit of the first selected RCD type, in the order AC, A, F, B,
                // B+, K, S, S+. 2-pole and 3-pole are not in this list.
                if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_AC_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_AC_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_A_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_A_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_F_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_F_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_B_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_B_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_BPlus_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_BPlus_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_K_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_K_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_S_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_S_SLCT;
                else if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.RCD_TYP_Splus_SLCT))
                    MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RCD_TYP_Splus_SLCT;

                MainForm.myDaten.ClrRcdStatus((UInt32)StatusBit.RCD_Uber_BIT_MASKE);
            }
            else if (radioButton_rcd_rpe.Checked)
            {
                // Protective-conductor mode runs under the RSL identifier with RPE added to the
                // sequence; the RPE and PA failure bits are cleared. The class buttons and title
                // follow the RSL rules in Load.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RSL"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                MainForm.myDaten.SetGerPruefAblauf((ulong)PrüfungsDat.RPE);
                MainForm.pr_ablauf_not_ok &= ~(UInt64)(PrüfungsDat.RPE | PrüfungsDat.PA);
                radioButton_sk1.Visible = true;
                radioButton_sk2.Visible = true;
                radioButton_sk3.Visible = (!MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE));
                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                    this.Text = Program.Texte.GetString("info_frm_rsl_tst_751_str");
                else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                    this.Text = Program.Texte.GetString("info_frm_rsl_tst_544_str");
                else
                    this.Text = Program.Texte.GetString("info_frm_rsl_tst_701_702_str");
            }
            else if (radioButton_rcd_riso_in.Checked)
            {
                // Insulation to PE: RISO_NETZ_PE becomes the only connection bit set. With BAT in
                // the sequence, the CF formula bit is removed.
                this.Text = Program.Texte.GetString("info_frm_riso_tst_701_702_str");
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                MainForm.myDaten.SetGerPruefAblauf((ulong)PrüfungsDat.RISO_NETZ_PE);
                MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RISO_NETZ_PE;
                MainForm.myDaten.SetRisoStatus((byte)StatusBit.RISO_NETZ_PE);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_TRAFO_PE);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_350PE);
                if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.BAT))
                {
                    MainForm.myDaten.ClrGerPruefAblauf((ulong)PrüfungsDat.RISO_FORMEL_CF);
                }
            }
            else if (radioButton_rcd_riso_out.Checked)
            {
                // Insulation on the output side: RISO_350PE becomes the only connection bit set,
                // and the BAT rule for the CF formula bit applies as above.
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("RIso"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                MainForm.myDaten.SetGerPruefAblauf((ulong)PrüfungsDat.RISO_NETZ_TRAFO);
                MainForm.pr_ablauf_not_ok &= ~(UInt64)PrüfungsDat.RISO_NETZ_TRAFO;
                MainForm.myDaten.SetRisoStatus((byte)StatusBit.RISO_350PE);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_TRAFO_PE);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_NETZ_PE);
                MainForm.myDaten.ClrRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO);
                if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.BAT))
                {
                    MainForm.myDaten.ClrGerPruefAblauf((ulong)PrüfungsDat.RISO_FORMEL_CF);
                }
            }
            else if (radioButton_rcd_iabl.Checked)
            {
                // Leakage current under the IABL identifier: IAB_IDIFF is added to the sequence, a
                // fixed mask is cleared from the failure bits, and the differential method is
                // forced with the method strip locked across the full width.
                this.Text = Program.Texte.GetString("info_frm_iabl_tst_751_str");
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IABL"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                MainForm.myDaten.SetGerPruefAblauf((ulong)PrüfungsDat.IAB_IDIFF);
                MainForm.pr_ablauf_not_ok &= ~(UInt64)0x1E000;
                if (MainForm.myDaten.CheckGerPruefAblauf((ulong)PrüfungsDat.BAT))
                {
                    MainForm.myDaten.ClrGerPruefAblauf((ulong)PrüfungsDat.RISO_FORMEL_CF);
                }
                radioButton_idiff.Checked = true;
                panel_mess_art.Enabled = false;
                panel_mess_art.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            }
            else if (radioButton_rcd_iber.Checked)
            {
                // Contact current under the IBer identifier: IB_IDIR is added, a fixed mask is
                // cleared from the failure bits, and the direct method is forced with the strip
                // locked.
                this.Text = Program.Texte.GetString("info_frm_ib_tst_str");
                MainForm.myDaten.SetTestKenner(MainForm.myDaten.StringToByteArray("IBer"));
                test_kenn = MainForm.myDaten.ByteArrayToString(MainForm.myDaten.GetTestKenner());
                MainForm.myDaten.SetGerPruefAblauf((ulong)PrüfungsDat.IB_IDIR);
                MainForm.pr_ablauf_not_ok &= ~(UInt64)0x1E00;
                radioButton_idir.Checked = true;
                panel_mess_art.Enabled = false;
                panel_mess_art.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
            }
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Clears all current bits, then sets the bit of the checked button, testing 10 before 30
        /// before 100 before 300. Checking 100 mA, for example, leaves only RCD_100MA set.
        /// </summary>
        private void RcdStrom_CheckedChanged(object sender, EventArgs e)
        {
            MainForm.myDaten.ClrRcdStatus((UInt32)StatusBit.RCD_I_BIT_MASKE);
            if (radioButton_10ma.Checked) MainForm.myDaten.SetRcdStatus((UInt32)StatusBit.RCD_10MA); else if (radioButton_30ma.Checked) MainForm.myDaten.SetRcdStatus((UInt32)StatusBit.RCD_30MA);
            else if (radioButton_100ma.Checked) MainForm.myDaten.SetRcdStatus((UInt32)StatusBit.RCD_100MA); else if (radioButton_300ma.Checked) MainForm.myDaten.SetRcdStatus((UInt32)StatusBit.RCD_300MA);
            SetInfoBox();
            SetGrenzWerteBox();
        }
        /// <summary>
        /// Maps the checked button to 250, 500 or 1000 V (0 if none is checked) and stores it as
        /// limit value 2. The RIso limit text is then redrawn from the stored values.
        /// </summary>
        private void U_ISO_CheckedChanged(object sender, EventArgs e)
        {
            float Uiso = 0;

            if (radioButton_u_iso_250.Checked) Uiso = 250;
            else if (radioButton_u_iso_500.Checked) Uiso = 500;
            else if (radioButton_u_iso_1000.Checked) Uiso = 1000;

            MainForm.myDaten.SetGrenzWert2(Uiso);
            SetGrenzWerteBoxRIso();
        }
        /// <summary>
        /// Wired to Click, not CheckedChanged, so setting Checked from code does not open the
        /// checklist. Extended maps to status 1, customer to 2 and standard to 0. Only a status
        /// above 0, while the form has no result yet, opens the dialogs. The last line resets the
        /// choice to standard so that the next click on the same option counts again.
        /// </summary>
        private void SichtPr_RadioButtonChanged(object sender, EventArgs e)
        {
            DialogResult save_result = this.DialogResult;
            // The guard blocks re-entry while the dialogs of one selection are open.
            if (!sichtpr_checked_change)
            {
                if (radioButton_sys_erweit_sichtk.Checked)
                    aktuelle_geraetedat.sicht_pr_status = 1;
                else if (radioButton_sys_kunden_sichtk.Checked)
                    aktuelle_geraetedat.sicht_pr_status = 2;
                else
                    aktuelle_geraetedat.sicht_pr_status = 0;
                if ((aktuelle_geraetedat.sicht_pr_status > 0) && (this.DialogResult == DialogResult.None))
                {
                    sichtpr_checked_change = true;
                    MainForm.sichtprFrm.SetSichtPrüfungsStaus(aktuelle_geraetedat.sicht_pr_status);
                    if (MainForm.sichtprFrm == null)
                    {
                        MainForm.sichtprFrm = new SichtpruefungForm();
                    }

                    if (MainForm.sichtprFrm.ShowDialog() == DialogResult.OK)
                    {
                        my_sichtpr_array = MainForm.sichtprFrm.GetSichtPrüfungsArray();
                    }
                    save_result = MainForm.sichtprFrm.DialogResult;

                    // Not connected and confirmed with OK: the chosen item ident numbers go into
                    // the device data, and the dialog is shown a second time with the list and
                    // activation off. save_result is OK only when ShowDialog returned OK, so
                    // my_sichtpr_array was refreshed just before.
                    if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        if (save_result == DialogResult.OK)
                        {
                            MainForm.sichtprFrm.SetSichtPrüfungsArray(null);
                            // One entry per checklist item. A list of 3 items, for example, yields
                            // a 3-element array of their ident_nr values in list order.
                            aktuelle_geraetedat.sicht_pr_pruef = new uint[my_sichtpr_array.Length];
                            for (int i = 0; i < aktuelle_geraetedat.sicht_pr_pruef.Length; i++)
                            {
                                aktuelle_geraetedat.sicht_pr_pruef[i] = my_sichtpr_array[i].ident_nr;
                            }
                            MainForm.sichtprFrm.SetSichtPrüfungsArray(my_sichtpr_array);
                            MainForm.sichtprFrm.SetSichtPrüfungAktivierung(false);
                            save_result = MainForm.sichtprFrm.ShowDialog();

                            MainForm.myDaten.SetGeraeteDat(aktuelle_geraetedat);
                        }
                    }
                    // An aborted dialog keeps this form open: the close veto is armed, the guard
                    // reset so another choice can be made, and the result set back to None.
                    if (save_result == DialogResult.Abort)
                    {
                        form_not_close = true;
                        sichtpr_checked_change = false;
                        save_result = DialogResult.None;
                    }
                    this.DialogResult = save_result;
                }
            }
            radioButton_sys_stand_sichtk.Checked = true;
        }
        /// <summary>
        /// Fills the instruction text and picture from the test identifier, the checked class
        /// button and the norm and connection bits. Picture indices are passed to
        /// SetInfoPictureBox; for a combination not covered, the previous text or picture stays.
        /// </summary>
        public void SetInfoBox()
        {
            switch (test_kenn)
            {
                case "Sichtk":
                    info_textBox.Text = Program.Texte.GetString("info_frm_sicht");

                    // Visual inspection: in IT mode only classes 1 and 2 have pictures; the other
                    // norms share the same three.
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                    {
                        if (radioButton_sk1.Checked)
                            SetInfoPictureBox(5);
                        else if (radioButton_sk2.Checked)
                            SetInfoPictureBox(6);
                    }
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                    {
                        if (radioButton_sk1.Checked)
                            SetInfoPictureBox(0);
                        else if (radioButton_sk2.Checked)
                            SetInfoPictureBox(1);
                        else if (radioButton_sk3.Checked)
                            SetInfoPictureBox(4);
                    }
                    else
                    {
                        if (radioButton_sk1.Checked)
                            SetInfoPictureBox(0);
                        else if (radioButton_sk2.Checked)
                            SetInfoPictureBox(1);
                        else if (radioButton_sk3.Checked)
                            SetInfoPictureBox(4);
                    }
                    break;
                case "RSL":
                    // The text depends on the connection bit. The picture follows the norm bits,
                    // and when none of the three bits is set no new picture is loaded.
                    if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                        info_textBox.Text = Program.Texte.GetString("info_frm_rsl_autom");
                    else
                        info_textBox.Text = Program.Texte.GetString("info_frm_rsl");
					if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        SetInfoPictureBox(6);
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        SetInfoPictureBox(3);
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_AT_MASKE))
                        SetInfoPictureBox(3);
                    break;
                case "RIso":
                    // The riso_cf choice is checked first, so it overrides the class buttons. Then
                    // class 1, 2 and 3 each pick a text from the connection bits (TRAFO_PE,
                    // NETZ_TRAFO, otherwise primary to PE) and a picture that also depends on the
                    // norm.
                    if (radioButton_riso_cf.Checked)
                    {
                        info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk1");
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                            SetInfoPictureBox(7);
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                            SetInfoPictureBox(10);
                        else 
                            SetInfoPictureBox(10);
                    }
                    else if (radioButton_sk1.Checked)
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk1");
                                SetInfoPictureBox(7);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk1");
                                SetInfoPictureBox(7);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk1");
                                SetInfoPictureBox(5);
                            }
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk1");
                                SetInfoPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk1");
                                SetInfoPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk1");
                                SetInfoPictureBox(0);
                            }
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk1");
                                SetInfoPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk1");
                                SetInfoPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk1");
                                SetInfoPictureBox(0);
                            }
                        }
                    }
                    else if (radioButton_sk2.Checked)
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk2");
                                SetInfoPictureBox(14);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk2");
                                SetInfoPictureBox(7);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk2");
                                SetInfoPictureBox(6);
                            }
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk2");
                                SetInfoPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk2");
                                SetInfoPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk2");
                                SetInfoPictureBox(8);
                            }
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk2");
                                SetInfoPictureBox(9);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk2");
                                SetInfoPictureBox(10);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk2");
                                SetInfoPictureBox(8);
                            }
                        }
                    }
                    else if (radioButton_sk3.Checked)
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            SetInfoPictureBox(6);
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk3");
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk3");
                            else
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk3");
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk3");
                                SetInfoPictureBox(12);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk3");
                                SetInfoPictureBox(13);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk3");
                                SetInfoPictureBox(11);
                            }
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso2_sk3");
                                SetInfoPictureBox(12);
                            }
                            else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso3_sk3");
                                SetInfoPictureBox(13);
                            }
                            else
                            {
                                info_textBox.Text = Program.Texte.GetString("info_frm_riso1_sk3");
                                SetInfoPictureBox(11);
                            }
                        }
                    }
                    break;
                case "IPE":
                    // The clamp method gets its own picture; every other method uses the class-1
                    // picture.
                    if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                        info_textBox.Text = Program.Texte.GetString("info_frm_ipe_sk1_autom");
                    else
                        info_textBox.Text = Program.Texte.GetString("info_frm_ipe_sk1");
                     if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(0);
                     break;
                case "IABL":
                    // Class 1 and class 2 each pick the automatic or manual text and a picture by
                    // norm. The riso_cf button counts as class 2 only while it is visible.
                    if (radioButton_sk1.Checked)
                    {

                        if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                            info_textBox.Text = Program.Texte.GetString("info_frm_iabl_sk1_autom");
                        else
                            info_textBox.Text = Program.Texte.GetString("info_frm_iabl_sk1");
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(6);
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(0);
                        }
                        else
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(0);
                        }
                    }
                    else if (radioButton_sk2.Checked || (radioButton_riso_cf.Visible == true && radioButton_riso_cf.Checked))
                    {
                        if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                            info_textBox.Text = Program.Texte.GetString("info_frm_iabl_sk2_autom");
                        else
                            info_textBox.Text = Program.Texte.GetString("info_frm_iabl_sk2");
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(6);
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(1);
                        }
                        else
                        {
                            if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(1);
                        }
                    }
                    break;
                // PABL, AusgIBer and Kabel each have one fixed text and picture.
                case "PABL":
                    info_textBox.Text = Program.Texte.GetString("info_frm_pabl");
					SetInfoPictureBox(7);
                    break;
                // The text depends on the connection bit; the clamp method gets its own picture.
                case "IBer":
                    if (MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                        info_textBox.Text = Program.Texte.GetString("info_frm_ib_vde701_702_autom");
                    else
                        info_textBox.Text = Program.Texte.GetString("info_frm_ib_vde701_702");
                    if (radioButton_i_zange.Checked) SetInfoPictureBox(16); else SetInfoPictureBox(1);
                    break;
                case "AusgIBer":
                    info_textBox.Text = Program.Texte.GetString("info_frm_ib_ausg_schw_vde544_str");
                    SetInfoPictureBox(1);
                    break;
                case "Funkt":
                    // Class 1 has its own text; classes 2 and 3 share one. The picture depends on
                    // the norm bits.
                    if (radioButton_sk1.Checked)
                    {
                        info_textBox.Text = Program.Texte.GetString("info_frm_funkt_sk1");
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            SetInfoPictureBox(5);
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            SetInfoPictureBox(0);
                        }
                        else
                        {
                            SetInfoPictureBox(0);
                        }
                    }
                    else if (radioButton_sk2.Checked || radioButton_sk3.Checked)
                    {
                        info_textBox.Text = Program.Texte.GetString("info_frm_funkt_sk2");
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        {
                            SetInfoPictureBox(6);
                        }
                        else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            SetInfoPictureBox(1);
                        }
                        else
                        {
                            SetInfoPictureBox(1);
                        }
                    }
                    break;
                // PELV, Schweiss and RCD use one text each, with classes 1 and 2 sharing a picture
                // and class 3 using another.
                case "PELV":
                    info_textBox.Text = Program.Texte.GetString("info_frm_pelv");
                    if (radioButton_sk1.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk2.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk3.Checked) SetInfoPictureBox(4);
                    break;
                case "Schweiss":
                    info_textBox.Text = Program.Texte.GetString("info_frm_schw");
                    if (radioButton_sk1.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk2.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk3.Checked) SetInfoPictureBox(4);
                    break;
                case "RCD":
                    info_textBox.Text = Program.Texte.GetString("info_frm_rcd");
                    if (radioButton_sk1.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk2.Checked) SetInfoPictureBox(15);
                    else if (radioButton_sk3.Checked) SetInfoPictureBox(4);
                    break;
                case "Kabel":
                    info_textBox.Text = Program.Texte.GetString("info_frm_kabel");
                    SetInfoPictureBox(2);
                    break;
                case "Durchg":
                    // Continuity text and picture exist only for classes 1 and 2.
                    if (radioButton_sk1.Checked)
                    {
                        info_textBox.Text = Program.Texte.GetString("info_frm_iea_sk1");
                        SetInfoPictureBox(0);
                    }
                    else if (radioButton_sk2.Checked)
                    {
                        info_textBox.Text = Program.Texte.GetString("info_frm_iea_sk2");
                        SetInfoPictureBox(1);
                    }
                    break;
                case "LNPE":
                    break;
            }
        }
        /// <summary>
        /// Works out the limits for the current test, stores them as limit values 1 to 4 in
        /// MainForm.myDaten, and writes them as text into gw_textBox. Connected runs take measured
        /// device values such as length or output voltage; manual runs take them from the limit
        /// records.
        /// </summary>
        public void SetGrenzWerteBox()
        {
            GeraeteDat gerdat = MainForm.myDaten.GetGeraeteDat();
            switch (test_kenn)
            {
                case "Sichtk":
                    gw_textBox.Text = "";
                    break;
                // Without connection, length and cross-section come from the RSL limit record;
                // with connection, MainForm.SetRSLWert fills the record from the device data. The
                // IT norm uses gw_rsl_751; both other norms use gw_rsl. Limit 1 is the resistance,
                // limit 2 the conductor length.
                case "RSL":
                    RSLGwDat rslgwdat = MainForm.myDaten.GetRSLGwDat();
                    if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        gerdat.leit_laenge = rslgwdat.gw_leit_laenge;
                        gerdat.leit_quersch = rslgwdat.gw_leit_quersch;
                    }
                    else
                    {
                        MainForm.SetRSLWert(ref rslgwdat, gerdat);
                    }
                    float gw;
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        gw = rslgwdat.gw_rsl_751;
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        gw = rslgwdat.gw_rsl;
                    else
                        gw = rslgwdat.gw_rsl;
                    MainForm.myDaten.SetGrenzWert1(gw);
                    MainForm.myDaten.SetGrenzWert2(gerdat.leit_laenge);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_rsl_str") + " = " + gw.ToString("0.##") + " Ω\r\n" + 
                                      Program.Texte.GetString("info_frm_gw_sl_laenge_str") + " = " + gerdat.leit_laenge.ToString("##0.#") + " m\r\n" + 
                                      Program.Texte.GetString("info_frm_gw_isl_str") + " = " + rslgwdat.gw_isl.ToString("#0.#") + " A";
                    break;
                // Insulation limit by cascade. In IT mode: CF gives gw_751_cf, a secondary-side
                // connection gives gw_sk2_751, otherwise gw_sk1_751. Under SK_3_T_MESS and the
                // default norm, the class-3 bit wins first, then TRAFO_PE, 350PE and NETZ_TRAFO,
                // and finally class 2 or 1. For example, class 2 with primary to PE in the default
                // norm gives gw_sk2.
                case "RIso":
                    RIsoGwDat risogwdat = MainForm.myDaten.GetRIsoGwDat();
                    float gw_riso;
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        if (MainForm.myDaten.Check751Status((byte)StatusBit.PABL_CF_BIT_MASKE))
                            gw_riso = risogwdat.gw_751_cf;
                        else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE) || MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                            gw_riso = risogwdat.gw_sk2_751;
                        else
                            gw_riso = risogwdat.gw_sk1_751;
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
					{																				
	                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_BIT_MASKE))
		                        gw_riso = risogwdat.gw_schw_schw_koerp;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
	                        gw_riso = risogwdat.gw_schw_schw_koerp;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_350PE))
	                        gw_riso = risogwdat.gw_sk1;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
	                        gw_riso = risogwdat.gw_schw_prim_schw;
	                    else
	                    {
						    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
			                    gw_riso = risogwdat.gw_schw_prim_koerp;
						    else
			                    gw_riso = risogwdat.gw_schw_prim_koerp;
						}
                    }
                    else
					{ 
	                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_BIT_MASKE))
		                        gw_riso = risogwdat.gw_sk3;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
	                        gw_riso = risogwdat.gw_sk3;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_350PE))
	                        gw_riso = risogwdat.gw_sk1;
	                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
	                        gw_riso = risogwdat.gw_sk2;
		                else
		                {
		                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
		                        gw_riso = risogwdat.gw_sk2;
		                    else
                            {
		                        // With RCD type S or S+ in the RCD status, the class-1 insulation
		                        // limit is the fixed 0.2 instead of gw_sk1.
		                        if(MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_S) || MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_SPLUS))
		                            gw_riso = 0.2f;
		                        else
		                            gw_riso = risogwdat.gw_sk1;
		                    }
		                }
	                }
                    // Test voltage by connection: TRAFO_PE takes the primary value under
                    // SK_3_T_MESS and the secondary value otherwise, NETZ_TRAFO takes prim_sek,
                    // and every other connection takes prim_pe.
                    float gw_uiso;
                    if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                            gw_uiso = risogwdat.gw_uiso_prim_pe;
                        else
                            gw_uiso = risogwdat.gw_uiso_sek_pe;
                    }
                    else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                    {
                        gw_uiso = risogwdat.gw_uiso_prim_sek;
                    }
                    else 
                    {
                        gw_uiso = risogwdat.gw_uiso_prim_pe;
                    }

                    // The voltage button is picked by threshold: 200 or 250 gives 250 V, 400 gives
                    // 500 V, 600 gives 1000 V. Checking a button runs U_ISO_CheckedChanged, which
                    // stores the button's rounded voltage; the next lines then store the exact
                    // gw_uiso, so 400 stays 400 in limit 2.
                    if (gw_uiso <= 250)
                        radioButton_u_iso_250.Checked = true;
                    else if (gw_uiso <= 500)
                        radioButton_u_iso_500.Checked = true;
                    else
                        radioButton_u_iso_1000.Checked = true;

                    MainForm.myDaten.SetGrenzWert1(gw_riso);
                    MainForm.myDaten.SetGrenzWert2(gw_uiso);
                    SetGrenzWerteBoxRIso();
                    break;
                // IPE, IABL and PABL all take limit 1 from SetAblStrom and differ only in the
                // label. The method line follows the checked method button.
                case "IPE":
                    float ipe_i;
                    ipe_i = SetAblStrom();
                    MainForm.myDaten.SetGrenzWert1(ipe_i);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_ipe_str") + " = " + ipe_i.ToString("#0.0##") + " mA\r\n";
                    if (radioButton_idiff.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_diff_mess_str");
                    else if (radioButton_idir.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_dir_mess_str");
                    else if (radioButton_iers.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_iers_mess_str");
                    else if (radioButton_i_zange.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_zangen_diff_mess_str");
                    break;
                case "IABL":
                    float iabl_i;
                    iabl_i = SetAblStrom();
                    MainForm.myDaten.SetGrenzWert1(iabl_i);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_iabl_str") + " = " + iabl_i.ToString("#0.0##") + " mA\r\n";
                    if (radioButton_idiff.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_diff_mess_str");
                    else if (radioButton_idir.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_dir_mess_str");
                    else if (radioButton_iers.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_iers_mess_str");
                    else if (radioButton_i_zange.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_zangen_diff_mess_str");
                    break;
                case "PABL":
                    float pabl_i;
                    pabl_i = SetAblStrom();
                    MainForm.myDaten.SetGrenzWert1(pabl_i);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_pabl_str") + " = " + pabl_i.ToString("#0.0##") + " mA\r\n";
                    if (radioButton_idiff.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_diff_mess_str");
                    else if (radioButton_idir.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_dir_mess_str");
                    else if (radioButton_iers.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_iers_mess_str");
                    else if (radioButton_i_zange.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_zangen_diff_mess_str");
                    break;
                // The welding-norm bit selects gw_ib_schw, otherwise gw_ib is used. The clamp text
                // is shown only together with the differential method.
                case "IBer":
                    IBGwDat ibgwdat = MainForm.myDaten.GetIBGwDat();
                    float ib_i;
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        ib_i = ibgwdat.gw_ib_schw;
                    else
                        ib_i = ibgwdat.gw_ib;
                    MainForm.myDaten.SetGrenzWert1(ib_i);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_ib_str") + " = " + ib_i.ToString("#0.0##") + " mA\r\n";
                    if (radioButton_idiff.Checked)
                    {
                        if (radioButton_i_zange.Checked)
                            gw_textBox.Text += Program.Texte.GetString("info_frm_gw_zangen_diff_mess_str");
                        else
                            gw_textBox.Text += Program.Texte.GetString("info_frm_gw_diff_mess_str");
                    }
                    else if (radioButton_idir.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_dir_mess_str");
                    else if (radioButton_iers.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_iers_mess_str");
                    break;
                // The output leakage current always uses gw_ib_schw_ausg and the direct-method
                // text.
                case "AusgIBer":
                    float aus_ib_i;
                    ibgwdat = MainForm.myDaten.GetIBGwDat();
                    aus_ib_i = ibgwdat.gw_ib_schw_ausg;
                    MainForm.myDaten.SetGrenzWert1(aus_ib_i);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_ib_str") + " = " + aus_ib_i.ToString("#0.0##") + " mA\r\n";
                    gw_textBox.Text += Program.Texte.GetString("info_frm_gw_dir_mess_str");
                    break;
                // Function test limit: in IT mode by class 2 or 1; under SK_3_T_MESS from the
                // welding leakage limit; otherwise gw_ifehler_sk1 for class 1 and gw_ifehler_sk2
                // for the rest. The label chosen below follows the same branches.
                case "Funkt":
                    FunktGwDat functgwdat = MainForm.myDaten.GetFunktGwDat();
                    IABLGwDat iablgwdat = MainForm.myDaten.GetIABLGwDat();
                    float gw_funkt;
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                            gw_funkt = functgwdat.gw_ifehler_sk2_751;
                        else
                            gw_funkt = functgwdat.gw_ifehler_sk1_751;
                    }
                    else
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                        {
                            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE))
                                gw_funkt = SetSK1AblStrom(iablgwdat.gw_iabl_schw);
                            else
                                gw_funkt = iablgwdat.gw_iabl_schw;
                        }
                        else
                        {
                            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE))
                                gw_funkt = SetSK1AblStrom(functgwdat.gw_ifehler_sk1);
                            else
                                gw_funkt = functgwdat.gw_ifehler_sk2;
                        }
                    }
                    MainForm.myDaten.SetGrenzWert1(gw_funkt);
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
                        gw_textBox.Text = Program.Texte.GetString("info_frm_gw_iabl_str") + " = " + gw_funkt.ToString("#0.0##") + " mA\r\n";
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE))
                            gw_textBox.Text = Program.Texte.GetString("info_frm_gw_funkt_str") + " = " + gw_funkt.ToString("#0.0##") + " mA\r\n";
                        else
                            gw_textBox.Text = Program.Texte.GetString("info_frm_gw_ib_str") + " = " + gw_funkt.ToString("#0.0##") + " mA\r\n";
                    }
                    else
                    {
                        if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE))
                            gw_textBox.Text = Program.Texte.GetString("info_frm_gw_funkt_str") + " = " + gw_funkt.ToString("#0.0##") + " mA\r\n";
                        else
                            gw_textBox.Text = Program.Texte.GetString("info_frm_gw_ib_str") + " = " + gw_funkt.ToString("#0.0##") + " mA\r\n";
                    }
                    if (radioButton_i_zange.Checked)
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_zangen_diff_mess_str");
                    else
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_diff_mess_str");
                    break;
                // Without connection, the expected output voltage comes from the PELV peak limit;
                // with connection, the device's own value is kept.
                case "PELV":
                    PelvGwDat pelvgwdat = MainForm.myDaten.GetPelvGwDat();
                    if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        gerdat.u_ausg = pelvgwdat.gw_pelv_upelv_peak;
                    }
                    MainForm.myDaten.SetGrenzWert1(gerdat.u_ausg);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_pelv_str1") + " = " + gerdat.u_ausg.ToString("##0") + " V";
                    break;
                // Second limit from the output voltage: 1.414 times 1.15 when u_dc_ac is 0,
                // otherwise 1.15, rounded to whole volts. Example: u_ausg 100 with u_dc_ac 0 gives
                // 100 * 1.414 * 1.15 = 162.61, which rounds to 163; otherwise 115.
                case "Schweiss":
                    pelvgwdat = MainForm.myDaten.GetPelvGwDat();
                    if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        gerdat.u_ausg = pelvgwdat.gw_pelv_schw_upek;
                    }
                    MainForm.myDaten.SetGrenzWert1(gerdat.u_ausg);
                    float gw_schw_us;
                    if (gerdat.u_dc_ac == 0)
                    {
                        gw_schw_us = Convert.ToSingle(Math.Round(gerdat.u_ausg * 1.414f * 1.15, 0));
                        MainForm.myDaten.SetGrenzWert2(gw_schw_us);
                    }
                    else
                    {
                        gw_schw_us = Convert.ToSingle(Math.Round(gerdat.u_ausg * 1.15, 0));
                        MainForm.myDaten.SetGrenzWert2(gw_schw_us);
                    }
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_schw_str1") + " = " + gerdat.u_ausg.ToString("##0.0") + " V / " + gw_schw_us.ToString("##0.0") + " V";
                    break;
                // The trip current comes from the current bit (10, 30, 100 or 300), or gw_iausl
                // when no current bit is set. Type A and F multiply current and contact voltage by
                // 1.4, B and B+ by 2; for example 30 mA type A gives 42 mA. At 300 mA, limit 3 is
                // half the 1x trip time (a 300 ms limit gives 150 ms); otherwise it is the 5x trip
                // time.
                case "RCD":
                    RCDGwDat rcdgwdat = MainForm.myDaten.GetRcdGwDat();
                    float gw_rcd_i;
                    float gw_rcd_uber = rcdgwdat.gw_u_ber;
                    gw_rcd_i = rcdgwdat.gw_iausl;
                    if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_10MA)) gw_rcd_i = 10f; else if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_30MA)) gw_rcd_i = 30f;
                    else if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_100MA)) gw_rcd_i = 100f; else if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_300MA)) gw_rcd_i = 300f;
                    MainForm.myDaten.SetGrenzWert2(rcdgwdat.gw_tausl_1I);
                    if (gw_rcd_i >= 300) MainForm.myDaten.SetGrenzWert3(rcdgwdat.gw_tausl_1I / 2); else MainForm.myDaten.SetGrenzWert3(rcdgwdat.gw_tausl_5I);
                    if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_A) || MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_F))
                    {
                        gw_rcd_i *= 1.4F;
                        gw_rcd_uber *= 1.4F;
                    }
                    else if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_B) || MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_TYP_BPLUS))
                    {
                        gw_rcd_i *= 2;
                        gw_rcd_uber *= 2;
                    }
                    MainForm.myDaten.SetGrenzWert1(gw_rcd_i);
                    MainForm.myDaten.SetGrenzWert4(gw_rcd_uber);
                    gw_textBox.Text = Program.Texte.GetString("info_frm_gw_rcd_Iausl_str") + " = " + gw_rcd_i.ToString("###0.0") + " mA\r\n" +
                                      Program.Texte.GetString("info_frm_gw_rcd_tausl_1_str") + " = " + rcdgwdat.gw_tausl_1I.ToString("###0") + " ms\r\n";
                    if (MainForm.myDaten.CheckRcdStatus((UInt32)StatusBit.RCD_300MA))
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_rcd_tausl_2_str") + " = " + (rcdgwdat.gw_tausl_1I / 2d).ToString("###0") + " ms\r\n";
                    else
                        gw_textBox.Text += Program.Texte.GetString("info_frm_gw_rcd_tausl_5_str") + " = " + rcdgwdat.gw_tausl_5I.ToString("###0") + " ms\r\n";
                    gw_textBox.Text +=  Program.Texte.GetString("info_frm_gw_rcd_uber_str") + " = " + gw_rcd_uber.ToString("##0.0") + " V";
                    break;
                // Without connection, length, cross-section and conductor count come from the
                // cable limit record. MainForm.BerechneLeitungswiderstand computes the line
                // resistance, and the plug constant is added for limit 1. Firmware below version 2
                // shows only the total; later versions also show it per conductor, so 0.6 over 3
                // conductors reads 0.6 / 0.2.
                case "Kabel":
                    float fm_version = MainForm.ReadFirmwareVersion();

                    KabelGwDat kabelgwdat = MainForm.myDaten.GetKabelGwDat();
                    SysGwDat sysgwdat = MainForm.myDaten.GetSysGwDat();
                    if (!MainForm.myDaten.CheckSlStatus((byte)StatusBit.ANSCHLUSS_STATUS_BIT_MASKE))
                    {
                        gerdat.leit_laenge = kabelgwdat.gw_kabel_leit_laenge;
                        gerdat.leit_quersch = kabelgwdat.gw_kabel_leit_quersch;
                        gerdat.anz_leiter = kabelgwdat.gw_kabel_anz_leiter;
                    }
                    MainForm.BerechneLeitungswiderstand(ref kabelgwdat, gerdat);
                    MainForm.myDaten.SetGrenzWert1(kabelgwdat.gw_kabel_rleitung + sysgwdat.gw_r_stecker_konst);
                    MainForm.myDaten.SetGrenzWert2(gerdat.leit_laenge);

                    if (fm_version < 2)
                    {
                        gw_textBox.Text = Program.Texte.GetString("info_frm_gw_kabel_str") + "\r\n = " + (kabelgwdat.gw_kabel_rleitung + sysgwdat.gw_r_stecker_konst).ToString("##0.###") + " Ω";
                    }
                    else
                    {
                        gw_textBox.Text = Program.Texte.GetString("info_frm_gw_kabel_str") + "\r\n = " + (kabelgwdat.gw_kabel_rleitung + sysgwdat.gw_r_stecker_konst).ToString("##0.###") + " / " +
                                                                                     ((kabelgwdat.gw_kabel_rleitung + sysgwdat.gw_r_stecker_konst) / kabelgwdat.gw_kabel_anz_leiter).ToString("##0.###") + " Ω";
                    }

                    break;
                case "Durchg":
                    break;
                case "LNPE":
                    break;
            }
        }
        /// <summary>
        /// Builds the RIso limit text from values already stored. The label depends on the
        /// connection and class bits, followed by GrenzWert1 in MΩ and GrenzWert2 in VDC, so it
        /// must run after those two are set. Format ##0.## shows 1.5 as 1.5 and 2.0 as 2.
        /// </summary>
        public void SetGrenzWerteBoxRIso()
        {
            string str_label;
                if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso2_sk3");
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso2_sk2");
                    else
                        str_label = Program.Texte.GetString("info_frm_str_label_riso2_sk1");
                }
                else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso3_sk3");
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso3_sk2");
                    else
                        str_label = Program.Texte.GetString("info_frm_str_label_riso3_sk1");
                }
                else
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso1_sk3");
                    else if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        str_label = Program.Texte.GetString("info_frm_str_label_riso1_sk2");
                    else
                        str_label = Program.Texte.GetString("info_frm_str_label_riso1_sk1");
                }
                gw_textBox.Text = str_label + "\r\n";
                if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_TRAFO_PE))
                    gw_textBox.Text += Program.Texte.GetString("info_frm_gw_riso2_str");
                else if (MainForm.myDaten.CheckRisoStatus((byte)StatusBit.RISO_NETZ_TRAFO))
                    gw_textBox.Text += Program.Texte.GetString("info_frm_gw_riso3_str");
                else
                    gw_textBox.Text += Program.Texte.GetString("info_frm_gw_riso1_str");
                gw_textBox.Text += " = " + MainForm.myDaten.GetGrenzWert1().ToString("##0.##") + " MΩ\r\n" + Program.Texte.GetString("info_frm_gw_uiso_str") + " = " + MainForm.myDaten.GetGrenzWert2().ToString("##0") + " VDC";
        }
        public float SetSK1AblStrom(float gw_iabl)
        {
            GeraeteDat gerdat = MainForm.myDaten.GetGeraeteDat();
            return gw_iabl;
        }
        /// <summary>
        /// Leakage-current limit by cascade. In IT mode with the PABL flag: B gives
        /// gw_iabl_sk2_751, BF gives the BF value, anything else the CF value. In IT mode without
        /// the flag: class 2, then the zusatz_pruef bits (value 1 before value 2, so both set gives
        /// anm_1_3), then the class-1 value. The other norms choose by class 2 against class 1.
        /// </summary>
        public float SetAblStrom()
        {
            ZusatzDat zusatzdat = MainForm.myDaten.GetZusatzDat();
            IABLGwDat iablgwdat = MainForm.myDaten.GetIABLGwDat();
            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.IT_NETZ_BIT_MASKE))
            {
                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.PABL_SKL_BIT_MASKE))
                {
                    if (MainForm.myDaten.Check751Status((byte)StatusBit.PABL_B_BIT_MASKE))
                        return iablgwdat.gw_iabl_sk2_751;
                    else if (MainForm.myDaten.Check751Status((byte)StatusBit.PABL_BF_BIT_MASKE))
                        return iablgwdat.gw_iabl_pabl_bf_ac;
                    else
                        return iablgwdat.gw_iabl_pabl_cf_ac;
                }
                else
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        return iablgwdat.gw_iabl_sk2_751;
                    else
                    {
                        if ((zusatzdat.zusatz_pruef & 1) == 1)
                            return iablgwdat.gw_iabl_751_anm_1_3;
                        else if ((zusatzdat.zusatz_pruef & 2) == 2)
                            return iablgwdat.gw_iabl_751_anm_2;
                        else
                            return iablgwdat.gw_iabl_sk1_751;
                    }
                }
            }
            else
            {
                if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_3_T_MESS_MASK))
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        return iablgwdat.gw_iabl_schw;
                    else
                        return SetSK1AblStrom(iablgwdat.gw_iabl_schw);
                }
                else
                {
                    if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_2_BIT_MASKE))
                        return iablgwdat.gw_iabl_sk2;
                    else
                        return SetSK1AblStrom(iablgwdat.gw_iabl_sk1);
                }
            }
        }
        /// <summary>
        /// Replaces both the small info picture and the full-size help picture with the bitmaps for
        /// the same index, disposing the previous images first. Errors are caught, so a failing
        /// bitmap load does not stop the handler that called it.
        /// </summary>
        public void SetInfoPictureBox(byte index)
        {
            try
            {
                if (info_pictureBox.Image != null) info_pictureBox.Image.Dispose();
                if (hilfe_pictureBox.Image != null) hilfe_pictureBox.Image.Dispose();
                info_pictureBox.Image = MainForm.MainFormInstance.GetBitmapInfo(index);
                hilfe_pictureBox.Image = MainForm.MainFormInstance.GetBitmapHilfe(index);
                Application.DoEvents();
            }
            catch { }
        }

        /// <summary>
        /// The On/Off pairs below show a strip and bring it to the front, because several strips
        /// share the same top position; Off only hides the strip.
        /// </summary>
        public void SK_PanelOn()
        {
            skl_panel.Visible = true;
            skl_panel.BringToFront();
        }
        public void SK_PanelOff()
        {
            skl_panel.Visible = false;
        }
        public void U_ISO_PanelOn()
        {
            u_iso_panel.Visible = true;
            u_iso_panel.BringToFront();
        }
        public void U_ISO_PanelOff()
        {
            u_iso_panel.Visible = false;
        }
        /// <summary>
        /// Shows bf and cf and hides b and defi. The strip is placed after whichever class buttons
        /// are visible: from x 2 it adds 300 if sk3 is visible, 200 if only sk2, 100 if only sk1.
        /// bf becomes the choice when defi was checked or none of the four was.
        /// </summary>
        public void PABL_PanelOn()
        {
            radioButton_b.Enabled = false;
            radioButton_b.Visible = false;
            radioButton_bf.Enabled = true;
            radioButton_bf.Visible = true;
            radioButton_cf.Enabled = true;
            radioButton_cf.Visible = true;
            radioButton_defi.Enabled = false;
            radioButton_defi.Visible = false;
            int pos_x = radioButton_sk1.Location.X;
            if (radioButton_sk3.Visible)
                pos_x += radioButton_sk1.Width + radioButton_sk2.Width + radioButton_sk3.Width;
            else if (radioButton_sk2.Visible)
                pos_x += radioButton_sk1.Width + radioButton_sk2.Width;
            else if (radioButton_sk1.Visible)
                pos_x += radioButton_sk1.Width;

            pabl_panel.Bounds = new Rectangle(pos_x, 0, 200, SKL_PANEL_HIGH);
            if (radioButton_defi.Checked || (!radioButton_b.Checked && !radioButton_bf.Checked && !radioButton_cf.Checked && !radioButton_defi.Checked))
                radioButton_bf.Checked = true;
            radioButton_bf.Visible = true;
            pabl_panel.Visible = true;
            pabl_panel.BringToFront();
        }
        public void PABL_PanelOff()
        {
            pabl_panel.Visible = false;
        }
        /// <summary>
        /// Enables all four methods, then narrows the choice. IBer and AusgIBer in class 1 lose the
        /// clamp, and AusgIBer also the earth-leakage method. With the PABL flag the strip starts
        /// at pabl_panel's width (200) and is 440 wide, and differential and clamp are disabled.
        /// </summary>
        public void PanelMessArtOn()
        {
            int pos_x = 0;
            int but_x = 0;

            radioButton_idiff.Enabled = true;
            radioButton_idiff.Visible = true;
            radioButton_idir.Enabled = true;
            radioButton_idir.Visible = true;
            radioButton_iers.Enabled = true;
            radioButton_iers.Visible = true;
            radioButton_i_zange.Enabled = true;
            radioButton_i_zange.Visible = true;
            if (((test_kenn == "IBer") || (test_kenn == "AusgIBer")) &&
                MainForm.myDaten.CheckSklStatus((byte)StatusBit.SK_1_BIT_MASKE))
            {
                radioButton_i_zange.Enabled = false;
                if (test_kenn == "AusgIBer")
                    radioButton_iers.Enabled = false;
            }
            if (MainForm.myDaten.CheckSklStatus((byte)StatusBit.PABL_SKL_BIT_MASKE))
            {
                pos_x = pabl_panel.Width;
                but_x = pabl_panel.Width;
                radioButton_idiff.Enabled = false;
                radioButton_i_zange.Enabled = false;
            }
            panel_mess_art.Bounds = new Rectangle(pos_x, 0, 640 - but_x, SKL_PANEL_HIGH);
            panel_mess_art.Visible = true;
            panel_mess_art.BringToFront();
        }
        public void PanelMessArtOff()
        {
            panel_mess_art.Visible = false;
        }
        public void RSL_PanelOn()
        {
            rsl_panel.Visible = true;
            rsl_panel.BringToFront();
        }
        public void RSL_PanelOff()
        {
            rsl_panel.Visible = false;
        }
        public void RISO_PanelOn()
        {
            riso_panel.Visible = true;
            riso_panel.BringToFront();
        }
        public void RISO_PanelOff()
        {
            riso_panel.Visible = false;
        }
        public void PRCD_I_PanelOn()
        {
            rcd_i_panel.Visible = true;
            rcd_i_panel.BringToFront();
        }
        public void PRCD_I_PanelOff()
        {
            rcd_i_panel.Visible = false;
        }
        public void RCD_Mode_PanelOn()
        {
            rcd_mode_panel.Visible = true;
            rcd_mode_panel.BringToFront();
        }
        public void RCD_Mode_PanelOff()
        {
            rcd_mode_panel.Visible = false;
        }
        public void SichtPr_PanelOn()
        {
            sichtpr_panel.Visible = true;
            sichtpr_panel.BringToFront();
        }
        public void SichtPr_PanelOff()
        {
            sichtpr_panel.Visible = false;
        }
        /// <summary>
        /// Shows the mode strip, hides every sub-strip, then shows the one for the chosen mode:
        /// currents for the trip test, RSL for protective conductor, U_iso for both insulation
        /// modes, and the method strip for the two current modes. For the current modes it also
        /// forces differential or direct before showing the strip full width.
        /// </summary>
        public void RCD_PanelOn()
        {
            rcd_mode_panel.Visible = true;
            rcd_mode_panel.BringToFront();
            U_ISO_PanelOff();
            RSL_PanelOff();
            PanelMessArtOff();
            PRCD_I_PanelOff();
            if (radioButton_rcd_test.Checked)
            {
                PRCD_I_PanelOn();
            }
            else if (radioButton_rcd_rpe.Checked)
            {
                RSL_PanelOn();
            }
            else if (radioButton_rcd_riso_in.Checked || radioButton_rcd_riso_out.Checked)
            {
                U_ISO_PanelOn();
            }
            else if (radioButton_rcd_iabl.Checked || radioButton_rcd_iber.Checked)
            {
                if (radioButton_rcd_iabl.Checked)
                    radioButton_idiff.Checked = true;
                else
                    radioButton_idir.Checked = true;
                panel_mess_art.Bounds = new Rectangle(0, 0, 640, SKL_PANEL_HIGH);
                PanelMessArtOn();
            }
        }
        /// <summary>
        /// Hides only the two RCD strips; the other strips are turned off by their own methods.
        /// </summary>
        public void RCD_PanelOff()
        {
            rcd_i_panel.Visible = false;
            rcd_mode_panel.Visible = false;
        }

        /// <summary>
        /// Back spans the whole 640-wide row so the help picture can be closed; every other button
        /// is hidden. The setup button keeps its state but lies in the area now taken by back.
        /// </summary>
        private void SetButtonBack()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 640, 72);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;

            gradientFilledButton_info.Enabled = false;
            gradientFilledButton_info.Visible = false;
            gradientFilledButton_ok.Enabled = false;
            gradientFilledButton_ok.Visible = false;
            gradientFilledButton_start.Enabled = false;
            gradientFilledButton_start.Visible = false;
            gradientFilledButton_error.Enabled = false;
            gradientFilledButton_error.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// Restores the four-slot row. Non-inspection tests show setup, start and info; visual
        /// inspection shows info with OK and error in the setup and start slots.
        /// </summary>
        private void SetButtonAll()
        {
            gradientFilledButton_back.Bounds = new Rectangle(0, 0, 160, 72);
            gradientFilledButton_back.Refresh();
            gradientFilledButton_setup.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_setup.Refresh();
            gradientFilledButton_start.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_start.Refresh();
            gradientFilledButton_info.Bounds = new Rectangle(480, 0, 160, 72);
            gradientFilledButton_info.Refresh();
            gradientFilledButton_ok.Bounds = new Rectangle(160, 0, 160, 72);
            gradientFilledButton_ok.Refresh();
            gradientFilledButton_error.Bounds = new Rectangle(320, 0, 160, 72);
            gradientFilledButton_error.Refresh();

            gradientFilledButton_back.Enabled = true;
            gradientFilledButton_back.Visible = true;
            if (test_kenn != "Sichtk")
            {
                gradientFilledButton_setup.Enabled = true; gradientFilledButton_setup.Visible = true;
                gradientFilledButton_start.Enabled = true; gradientFilledButton_start.Visible = true;
                gradientFilledButton_info.Enabled = true; gradientFilledButton_info.Visible = true;
                gradientFilledButton_ok.Enabled = false; gradientFilledButton_ok.Visible = false;
                gradientFilledButton_error.Enabled = false; gradientFilledButton_error.Visible = false;
            }
            else
            {
                gradientFilledButton_setup.Enabled = false; gradientFilledButton_setup.Visible = false;
                gradientFilledButton_start.Enabled = false; gradientFilledButton_start.Visible = false;
                gradientFilledButton_info.Enabled = true; gradientFilledButton_info.Visible = true;
                gradientFilledButton_ok.Enabled = true; gradientFilledButton_ok.Visible = true;
                gradientFilledButton_error.Enabled = true; gradientFilledButton_error.Visible = true;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// OK and No close the modal form with that result. The error button also carries
        /// DialogResult No from the designer.
        /// </summary>
        private void gradientFilledButton_ok_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.DialogResult = DialogResult.OK;
        }
        private void gradientFilledButton_error_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Clicking the small picture shows the full-size help picture over the info area and
        /// reduces the row to a full-width Back button, which hides it again.
        /// </summary>
        private void info_pictureBox_Click(object sender, EventArgs e)
        {
            hilfe_pictureBox.Visible = true;
            hilfe_pictureBox.BringToFront();
            SetButtonBack();
        }
    }
}
