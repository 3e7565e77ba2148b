#region imports

#if WindowsCE
using Microsoft.WindowsCE.Forms;
#endif
using System.Windows.Forms;
using NorvoRio;

#endregion

namespace NorvoRio
{
    public partial class SetupForm : Form
    {
        public void SetGrenzWerte(GwDat mygwdat)
        {
            textBox_gw_rsl_701_702.Text = mygwdat.RSLGwDat.gw_rsl.ToString("0.###");
            textBox_gw_rsl_751.Text = mygwdat.RSLGwDat.gw_rsl_751.ToString("0.###");
            textBox_gw_rsl_x.Text = mygwdat.RSLGwDat.gw_rslx.ToString("0.###");
            textBox_gw_rsl_leit_quersch.Text = mygwdat.RSLGwDat.gw_leit_quersch.ToString("0.###");
            textBox_gw_rsl_laeng.Text = mygwdat.RSLGwDat.gw_leit_laenge.ToString("##0.#");

            textBox_gw_riso_skl1.Text = mygwdat.RIsoGwDat.gw_sk1.ToString("##0.##");
            textBox_gw_riso_skl1_heitz.Text = mygwdat.RIsoGwDat.gw_sk1_heitz.ToString("##0.##");
            textBox_gw_riso_skl2.Text = mygwdat.RIsoGwDat.gw_sk2.ToString("##0.##");
            textBox_gw_riso_skl3.Text = mygwdat.RIsoGwDat.gw_sk3.ToString("##0.##");
            textBox_gw_riso_vde751_skl1.Text = mygwdat.RIsoGwDat.gw_sk1_751.ToString("##0.##");
            textBox_gw_riso_vde751_skl2.Text = mygwdat.RIsoGwDat.gw_sk2_751.ToString("##0.##");
            textBox_gw_riso_vde751_cf.Text = mygwdat.RIsoGwDat.gw_751_cf.ToString("##0.##");

            textBox_gw_riso1_vde544.Text = mygwdat.RIsoGwDat.gw_schw_prim_koerp.ToString("##0.##");
            textBox_gw_riso2_vde544.Text = mygwdat.RIsoGwDat.gw_schw_schw_koerp.ToString("##0.##");
            textBox_gw_riso3_vde544.Text = mygwdat.RIsoGwDat.gw_schw_prim_schw.ToString("##0.##");

            textBox_gw_riso_spg_prim_pe.Text = mygwdat.RIsoGwDat.gw_uiso_prim_pe.ToString("##0.#");
            textBox_gw_riso_spg_sek_pe.Text = mygwdat.RIsoGwDat.gw_uiso_sek_pe.ToString("##0.#");
            textBox_gw_riso_spg_prim_sek.Text = mygwdat.RIsoGwDat.gw_uiso_prim_sek.ToString("##0.#");

            textBox_gw_rcd_tausl_i1.Text = mygwdat.RcdGwDat.gw_tausl_1I.ToString("#0");
            textBox_gw_rcd_tausl_i1_2.Text = mygwdat.RcdGwDat.gw_tausl_1_2I.ToString("#0");
            textBox_gw_rcd_tausl_i5.Text = mygwdat.RcdGwDat.gw_tausl_5I.ToString("#0");
            textBox_gw_rcd_uber.Text = mygwdat.RcdGwDat.gw_u_ber.ToString("#0.##");


            textBox_gw_iabl_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1.ToString("##0.##");
            textBox_gw_iabl_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2.ToString("##0.##");
            textBox_gw_iabl_schw.Text = mygwdat.IABLGwDat.gw_iabl_schw.ToString("##0.##");
            textBox_gw_iabl_vde751_skl1.Text = mygwdat.IABLGwDat.gw_iabl_sk1_751.ToString("##0.##");
            textBox_gw_iabl_vde751_skl2.Text = mygwdat.IABLGwDat.gw_iabl_sk2_751.ToString("##0.##");
            textBox_gw_iabl_vde751_anm_1_3.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_1_3.ToString("##0.##");
            textBox_gw_iabl_vde751_anm_2.Text = mygwdat.IABLGwDat.gw_iabl_751_anm_2.ToString("##0.##");
            textBox_gw_iabl_pabl_bf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_bf_ac.ToString("##0.##");
            textBox_gw_iabl_pabl_cf_ac.Text = mygwdat.IABLGwDat.gw_iabl_pabl_cf_ac.ToString("##0.##");

            textBox_gw_ib.Text = mygwdat.IBGwDat.gw_ib.ToString("##0.##");
            textBox_gw_ib_schw.Text = mygwdat.IBGwDat.gw_ib_schw.ToString("##0.##");
            textBox_gw_ib_schw_ausg.Text = mygwdat.IBGwDat.gw_ib_schw_ausg.ToString("##0.##");
            textBox_gw_ib_id_skl1.Text = mygwdat.IBGwDat.gw_ib_sk1.ToString("##0.##");
            textBox_gw_ib_id_skl2.Text = mygwdat.IBGwDat.gw_ib_sk2.ToString("##0.##");

            textBox_gw_funkt_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1.ToString("##0.##");
            textBox_gw_funkt_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2.ToString("##0.##");
            textBox_gw_funkt_vde751_skl1.Text = mygwdat.FunktGwDat.gw_ifehler_sk1_751.ToString("##0.##");
            textBox_gw_funkt_vde751_skl2.Text = mygwdat.FunktGwDat.gw_ifehler_sk2_751.ToString("##0.##");

            textBox_gw_upe.Text = mygwdat.PelvGwDat.gw_pelv_upelv_peak.ToString("#0.#");
            textBox_gw_uschw.Text = mygwdat.PelvGwDat.gw_pelv_schw_upek.ToString("#0.#");
        }
    }
}
