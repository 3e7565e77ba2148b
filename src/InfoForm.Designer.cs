namespace NorvoRio
{
    partial class InfoForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoForm));
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_info = new GradientFilledButton();
            this.gradientFilledButton_error = new GradientFilledButton();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_start = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.gradientFilledButton_setup = new GradientFilledButton();
            this.skl_panel = new System.Windows.Forms.Panel();
            this.radioButton_defi = new System.Windows.Forms.RadioButton();
            this.radioButton_riso_cf = new System.Windows.Forms.RadioButton();
            this.radioButton_b = new System.Windows.Forms.RadioButton();
            this.radioButton_sk3 = new System.Windows.Forms.RadioButton();
            this.radioButton_sk2 = new System.Windows.Forms.RadioButton();
            this.radioButton_sk1 = new System.Windows.Forms.RadioButton();
            this.info_panel = new System.Windows.Forms.Panel();
            this.gw_textBox = new System.Windows.Forms.TextBox();
            this.info_textBox = new System.Windows.Forms.TextBox();
            this.info_pictureBox = new System.Windows.Forms.PictureBox();
            this.rcd_i_panel = new System.Windows.Forms.Panel();
            this.radioButton_300ma = new System.Windows.Forms.RadioButton();
            this.radioButton_100ma = new System.Windows.Forms.RadioButton();
            this.radioButton_30ma = new System.Windows.Forms.RadioButton();
            this.radioButton_10ma = new System.Windows.Forms.RadioButton();
            this.rsl_panel = new System.Windows.Forms.Panel();
            this.radioButton_rsl200 = new System.Windows.Forms.RadioButton();
            this.radioButton_rsl10 = new System.Windows.Forms.RadioButton();
            this.pabl_panel = new System.Windows.Forms.Panel();
            this.radioButton_bf = new System.Windows.Forms.RadioButton();
            this.radioButton_cf = new System.Windows.Forms.RadioButton();
            this.panel_mess_art = new System.Windows.Forms.Panel();
            this.radioButton_i_zange = new System.Windows.Forms.RadioButton();
            this.radioButton_idiff = new System.Windows.Forms.RadioButton();
            this.radioButton_idir = new System.Windows.Forms.RadioButton();
            this.radioButton_iers = new System.Windows.Forms.RadioButton();
            this.riso_panel = new System.Windows.Forms.Panel();
            this.radioButton_prim_sek = new System.Windows.Forms.RadioButton();
            this.radioButton_sek_pe = new System.Windows.Forms.RadioButton();
            this.radioButton_prim_pe = new System.Windows.Forms.RadioButton();
            this.hilfe_pictureBox = new System.Windows.Forms.PictureBox();
            this.u_iso_panel = new System.Windows.Forms.Panel();
            this.radioButton_u_iso_1000 = new System.Windows.Forms.RadioButton();
            this.radioButton_u_iso_500 = new System.Windows.Forms.RadioButton();
            this.radioButton_u_iso_250 = new System.Windows.Forms.RadioButton();
            this.rcd_mode_panel = new System.Windows.Forms.Panel();
            this.radioButton_rcd_iber = new System.Windows.Forms.RadioButton();
            this.radioButton_rcd_iabl = new System.Windows.Forms.RadioButton();
            this.radioButton_rcd_riso_out = new System.Windows.Forms.RadioButton();
            this.radioButton_rcd_riso_in = new System.Windows.Forms.RadioButton();
            this.radioButton_rcd_rpe = new System.Windows.Forms.RadioButton();
            this.radioButton_rcd_test = new System.Windows.Forms.RadioButton();
            this.sichtpr_panel = new System.Windows.Forms.Panel();
            this.radioButton_sys_kunden_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_stand_sichtk = new System.Windows.Forms.RadioButton();
            this.radioButton_sys_erweit_sichtk = new System.Windows.Forms.RadioButton();
            this.panel_main_tasten.SuspendLayout();
            this.skl_panel.SuspendLayout();
            this.info_panel.SuspendLayout();
            this.rcd_i_panel.SuspendLayout();
            this.rsl_panel.SuspendLayout();
            this.pabl_panel.SuspendLayout();
            this.panel_mess_art.SuspendLayout();
            this.riso_panel.SuspendLayout();
            this.u_iso_panel.SuspendLayout();
            this.rcd_mode_panel.SuspendLayout();
            this.sichtpr_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_info);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_error);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_start);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_setup);
            resources.ApplyResources(this.panel_main_tasten, "panel_main_tasten");
            this.panel_main_tasten.Name = "panel_main_tasten";
            // 
            // gradientFilledButton_info
            // 
            this.gradientFilledButton_info.EndColor = System.Drawing.Color.Blue;
            resources.ApplyResources(this.gradientFilledButton_info, "gradientFilledButton_info");
            this.gradientFilledButton_info.Name = "gradientFilledButton_info";
            this.gradientFilledButton_info.StartColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.gradientFilledButton_info.Click += new System.EventHandler(this.button_info_Click);
            // 
            // gradientFilledButton_error
            // 
            this.gradientFilledButton_error.DialogResult = System.Windows.Forms.DialogResult.No;
            this.gradientFilledButton_error.EndColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.gradientFilledButton_error, "gradientFilledButton_error");
            this.gradientFilledButton_error.Name = "gradientFilledButton_error";
            this.gradientFilledButton_error.StartColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.gradientFilledButton_error.Click += new System.EventHandler(this.gradientFilledButton_error_Click);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_ok, "gradientFilledButton_ok");
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.gradientFilledButton_ok_Click);
            // 
            // gradientFilledButton_start
            // 
            this.gradientFilledButton_start.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_start, "gradientFilledButton_start");
            this.gradientFilledButton_start.Name = "gradientFilledButton_start";
            this.gradientFilledButton_start.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_start.Click += new System.EventHandler(this.button_start_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_back, "gradientFilledButton_back");
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // gradientFilledButton_setup
            // 
            this.gradientFilledButton_setup.EndColor = System.Drawing.Color.Green;
            resources.ApplyResources(this.gradientFilledButton_setup, "gradientFilledButton_setup");
            this.gradientFilledButton_setup.Name = "gradientFilledButton_setup";
            this.gradientFilledButton_setup.StartColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.gradientFilledButton_setup.Click += new System.EventHandler(this.button_setup_Click);
            // 
            // skl_panel
            // 
            this.skl_panel.BackColor = System.Drawing.Color.Yellow;
            this.skl_panel.Controls.Add(this.radioButton_defi);
            this.skl_panel.Controls.Add(this.radioButton_riso_cf);
            this.skl_panel.Controls.Add(this.radioButton_b);
            this.skl_panel.Controls.Add(this.radioButton_sk3);
            this.skl_panel.Controls.Add(this.radioButton_sk2);
            this.skl_panel.Controls.Add(this.radioButton_sk1);
            resources.ApplyResources(this.skl_panel, "skl_panel");
            this.skl_panel.Name = "skl_panel";
            // 
            // radioButton_defi
            // 
            resources.ApplyResources(this.radioButton_defi, "radioButton_defi");
            this.radioButton_defi.Name = "radioButton_defi";
            this.radioButton_defi.TabStop = false;
            this.radioButton_defi.CheckedChanged += new System.EventHandler(this.radioButton_defi_CheckedChanged);
            // 
            // radioButton_riso_cf
            // 
            resources.ApplyResources(this.radioButton_riso_cf, "radioButton_riso_cf");
            this.radioButton_riso_cf.Name = "radioButton_riso_cf";
            this.radioButton_riso_cf.TabStop = false;
            this.radioButton_riso_cf.CheckedChanged += new System.EventHandler(this.radioButton_riso_cf_CheckedChanged);
            // 
            // radioButton_b
            // 
            resources.ApplyResources(this.radioButton_b, "radioButton_b");
            this.radioButton_b.Name = "radioButton_b";
            this.radioButton_b.TabStop = false;
            this.radioButton_b.CheckedChanged += new System.EventHandler(this.radioButton_b_CheckedChanged);
            // 
            // radioButton_sk3
            // 
            resources.ApplyResources(this.radioButton_sk3, "radioButton_sk3");
            this.radioButton_sk3.Name = "radioButton_sk3";
            this.radioButton_sk3.TabStop = false;
            this.radioButton_sk3.CheckedChanged += new System.EventHandler(this.radioButton_sk3_CheckedChanged);
            // 
            // radioButton_sk2
            // 
            resources.ApplyResources(this.radioButton_sk2, "radioButton_sk2");
            this.radioButton_sk2.Name = "radioButton_sk2";
            this.radioButton_sk2.TabStop = false;
            this.radioButton_sk2.CheckedChanged += new System.EventHandler(this.radioButton_sk2_CheckedChanged);
            // 
            // radioButton_sk1
            // 
            this.radioButton_sk1.Checked = true;
            resources.ApplyResources(this.radioButton_sk1, "radioButton_sk1");
            this.radioButton_sk1.Name = "radioButton_sk1";
            this.radioButton_sk1.TabStop = false;
            this.radioButton_sk1.CheckedChanged += new System.EventHandler(this.radioButton_sk1_CheckedChanged);
            // 
            // info_panel
            // 
            this.info_panel.Controls.Add(this.gw_textBox);
            this.info_panel.Controls.Add(this.info_textBox);
            this.info_panel.Controls.Add(this.info_pictureBox);
            this.info_panel.Controls.Add(this.skl_panel);
            resources.ApplyResources(this.info_panel, "info_panel");
            this.info_panel.Name = "info_panel";
            // 
            // gw_textBox
            // 
            this.gw_textBox.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.gw_textBox, "gw_textBox");
            this.gw_textBox.Name = "gw_textBox";
            this.gw_textBox.ReadOnly = true;
            // 
            // info_textBox
            // 
            this.info_textBox.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.info_textBox, "info_textBox");
            this.info_textBox.Name = "info_textBox";
            this.info_textBox.ReadOnly = true;
            this.info_textBox.TabStop = false;
            // 
            // info_pictureBox
            // 
            this.info_pictureBox.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.info_pictureBox, "info_pictureBox");
            this.info_pictureBox.Name = "info_pictureBox";
            this.info_pictureBox.Click += new System.EventHandler(this.info_pictureBox_Click);
            // 
            // rcd_i_panel
            // 
            this.rcd_i_panel.BackColor = System.Drawing.Color.Yellow;
            this.rcd_i_panel.Controls.Add(this.radioButton_300ma);
            this.rcd_i_panel.Controls.Add(this.radioButton_100ma);
            this.rcd_i_panel.Controls.Add(this.radioButton_30ma);
            this.rcd_i_panel.Controls.Add(this.radioButton_10ma);
            resources.ApplyResources(this.rcd_i_panel, "rcd_i_panel");
            this.rcd_i_panel.Name = "rcd_i_panel";
            // 
            // radioButton_300ma
            // 
            resources.ApplyResources(this.radioButton_300ma, "radioButton_300ma");
            this.radioButton_300ma.Name = "radioButton_300ma";
            this.radioButton_300ma.TabStop = false;
            this.radioButton_300ma.CheckedChanged += new System.EventHandler(this.RcdStrom_CheckedChanged);
            // 
            // radioButton_100ma
            // 
            resources.ApplyResources(this.radioButton_100ma, "radioButton_100ma");
            this.radioButton_100ma.Name = "radioButton_100ma";
            this.radioButton_100ma.TabStop = false;
            this.radioButton_100ma.CheckedChanged += new System.EventHandler(this.RcdStrom_CheckedChanged);
            // 
            // radioButton_30ma
            // 
            resources.ApplyResources(this.radioButton_30ma, "radioButton_30ma");
            this.radioButton_30ma.Name = "radioButton_30ma";
            this.radioButton_30ma.TabStop = false;
            this.radioButton_30ma.CheckedChanged += new System.EventHandler(this.RcdStrom_CheckedChanged);
            // 
            // radioButton_10ma
            // 
            this.radioButton_10ma.Checked = true;
            resources.ApplyResources(this.radioButton_10ma, "radioButton_10ma");
            this.radioButton_10ma.Name = "radioButton_10ma";
            this.radioButton_10ma.TabStop = false;
            this.radioButton_10ma.CheckedChanged += new System.EventHandler(this.RcdStrom_CheckedChanged);
            // 
            // rsl_panel
            // 
            this.rsl_panel.BackColor = System.Drawing.Color.Yellow;
            this.rsl_panel.Controls.Add(this.radioButton_rsl200);
            this.rsl_panel.Controls.Add(this.radioButton_rsl10);
            resources.ApplyResources(this.rsl_panel, "rsl_panel");
            this.rsl_panel.Name = "rsl_panel";
            // 
            // radioButton_rsl200
            // 
            this.radioButton_rsl200.Checked = true;
            resources.ApplyResources(this.radioButton_rsl200, "radioButton_rsl200");
            this.radioButton_rsl200.Name = "radioButton_rsl200";
            this.radioButton_rsl200.TabStop = false;
            this.radioButton_rsl200.CheckedChanged += new System.EventHandler(this.radioButton_rsl_Changed);
            // 
            // radioButton_rsl10
            // 
            resources.ApplyResources(this.radioButton_rsl10, "radioButton_rsl10");
            this.radioButton_rsl10.Name = "radioButton_rsl10";
            this.radioButton_rsl10.TabStop = false;
            this.radioButton_rsl10.CheckedChanged += new System.EventHandler(this.radioButton_rsl_Changed);
            // 
            // pabl_panel
            // 
            this.pabl_panel.BackColor = System.Drawing.Color.Yellow;
            this.pabl_panel.Controls.Add(this.radioButton_bf);
            this.pabl_panel.Controls.Add(this.radioButton_cf);
            resources.ApplyResources(this.pabl_panel, "pabl_panel");
            this.pabl_panel.Name = "pabl_panel";
            // 
            // radioButton_bf
            // 
            resources.ApplyResources(this.radioButton_bf, "radioButton_bf");
            this.radioButton_bf.Name = "radioButton_bf";
            this.radioButton_bf.TabStop = false;
            this.radioButton_bf.CheckedChanged += new System.EventHandler(this.radioButton_bf_CheckedChanged);
            // 
            // radioButton_cf
            // 
            resources.ApplyResources(this.radioButton_cf, "radioButton_cf");
            this.radioButton_cf.Name = "radioButton_cf";
            this.radioButton_cf.TabStop = false;
            this.radioButton_cf.CheckedChanged += new System.EventHandler(this.radioButton_cf_CheckedChanged);
            // 
            // panel_mess_art
            // 
            this.panel_mess_art.BackColor = System.Drawing.Color.Yellow;
            this.panel_mess_art.Controls.Add(this.radioButton_i_zange);
            this.panel_mess_art.Controls.Add(this.radioButton_idiff);
            this.panel_mess_art.Controls.Add(this.radioButton_idir);
            this.panel_mess_art.Controls.Add(this.radioButton_iers);
            resources.ApplyResources(this.panel_mess_art, "panel_mess_art");
            this.panel_mess_art.Name = "panel_mess_art";
            // 
            // radioButton_i_zange
            // 
            resources.ApplyResources(this.radioButton_i_zange, "radioButton_i_zange");
            this.radioButton_i_zange.Name = "radioButton_i_zange";
            this.radioButton_i_zange.TabStop = false;
            this.radioButton_i_zange.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
            // 
            // radioButton_idiff
            // 
            this.radioButton_idiff.Checked = true;
            resources.ApplyResources(this.radioButton_idiff, "radioButton_idiff");
            this.radioButton_idiff.Name = "radioButton_idiff";
            this.radioButton_idiff.TabStop = false;
            this.radioButton_idiff.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
            // 
            // radioButton_idir
            // 
            resources.ApplyResources(this.radioButton_idir, "radioButton_idir");
            this.radioButton_idir.Name = "radioButton_idir";
            this.radioButton_idir.TabStop = false;
            this.radioButton_idir.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
            // 
            // radioButton_iers
            // 
            resources.ApplyResources(this.radioButton_iers, "radioButton_iers");
            this.radioButton_iers.Name = "radioButton_iers";
            this.radioButton_iers.TabStop = false;
            this.radioButton_iers.CheckedChanged += new System.EventHandler(this.radioButton_mess_art_CheckedChanged);
            // 
            // riso_panel
            // 
            this.riso_panel.BackColor = System.Drawing.Color.Yellow;
            this.riso_panel.Controls.Add(this.radioButton_prim_sek);
            this.riso_panel.Controls.Add(this.radioButton_sek_pe);
            this.riso_panel.Controls.Add(this.radioButton_prim_pe);
            resources.ApplyResources(this.riso_panel, "riso_panel");
            this.riso_panel.Name = "riso_panel";
            // 
            // radioButton_prim_sek
            // 
            resources.ApplyResources(this.radioButton_prim_sek, "radioButton_prim_sek");
            this.radioButton_prim_sek.Name = "radioButton_prim_sek";
            this.radioButton_prim_sek.TabStop = false;
            this.radioButton_prim_sek.CheckedChanged += new System.EventHandler(this.radioButton_prim_sek_CheckedChanged);
            // 
            // radioButton_sek_pe
            // 
            resources.ApplyResources(this.radioButton_sek_pe, "radioButton_sek_pe");
            this.radioButton_sek_pe.Name = "radioButton_sek_pe";
            this.radioButton_sek_pe.TabStop = false;
            this.radioButton_sek_pe.CheckedChanged += new System.EventHandler(this.radioButton_sek_pe_CheckedChanged);
            // 
            // radioButton_prim_pe
            // 
            this.radioButton_prim_pe.Checked = true;
            resources.ApplyResources(this.radioButton_prim_pe, "radioButton_prim_pe");
            this.radioButton_prim_pe.Name = "radioButton_prim_pe";
            this.radioButton_prim_pe.TabStop = false;
            this.radioButton_prim_pe.CheckedChanged += new System.EventHandler(this.radioButton_prim_pe_CheckedChanged);
            // 
            // hilfe_pictureBox
            // 
            this.hilfe_pictureBox.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this.hilfe_pictureBox, "hilfe_pictureBox");
            this.hilfe_pictureBox.Name = "hilfe_pictureBox";
            // 
            // u_iso_panel
            // 
            this.u_iso_panel.BackColor = System.Drawing.Color.Yellow;
            this.u_iso_panel.Controls.Add(this.radioButton_u_iso_1000);
            this.u_iso_panel.Controls.Add(this.radioButton_u_iso_500);
            this.u_iso_panel.Controls.Add(this.radioButton_u_iso_250);
            resources.ApplyResources(this.u_iso_panel, "u_iso_panel");
            this.u_iso_panel.Name = "u_iso_panel";
            // 
            // radioButton_u_iso_1000
            // 
            resources.ApplyResources(this.radioButton_u_iso_1000, "radioButton_u_iso_1000");
            this.radioButton_u_iso_1000.Name = "radioButton_u_iso_1000";
            this.radioButton_u_iso_1000.TabStop = false;
            this.radioButton_u_iso_1000.CheckedChanged += new System.EventHandler(this.U_ISO_CheckedChanged);
            // 
            // radioButton_u_iso_500
            // 
            resources.ApplyResources(this.radioButton_u_iso_500, "radioButton_u_iso_500");
            this.radioButton_u_iso_500.Name = "radioButton_u_iso_500";
            this.radioButton_u_iso_500.TabStop = false;
            this.radioButton_u_iso_500.CheckedChanged += new System.EventHandler(this.U_ISO_CheckedChanged);
            // 
            // radioButton_u_iso_250
            // 
            this.radioButton_u_iso_250.Checked = true;
            resources.ApplyResources(this.radioButton_u_iso_250, "radioButton_u_iso_250");
            this.radioButton_u_iso_250.Name = "radioButton_u_iso_250";
            this.radioButton_u_iso_250.CheckedChanged += new System.EventHandler(this.U_ISO_CheckedChanged);
            // 
            // rcd_mode_panel
            // 
            this.rcd_mode_panel.BackColor = System.Drawing.Color.Yellow;
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_iber);
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_iabl);
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_riso_out);
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_riso_in);
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_rpe);
            this.rcd_mode_panel.Controls.Add(this.radioButton_rcd_test);
            resources.ApplyResources(this.rcd_mode_panel, "rcd_mode_panel");
            this.rcd_mode_panel.Name = "rcd_mode_panel";
            // 
            // radioButton_rcd_iber
            // 
            resources.ApplyResources(this.radioButton_rcd_iber, "radioButton_rcd_iber");
            this.radioButton_rcd_iber.Name = "radioButton_rcd_iber";
            this.radioButton_rcd_iber.TabStop = false;
            this.radioButton_rcd_iber.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // radioButton_rcd_iabl
            // 
            resources.ApplyResources(this.radioButton_rcd_iabl, "radioButton_rcd_iabl");
            this.radioButton_rcd_iabl.Name = "radioButton_rcd_iabl";
            this.radioButton_rcd_iabl.TabStop = false;
            this.radioButton_rcd_iabl.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // radioButton_rcd_riso_out
            // 
            resources.ApplyResources(this.radioButton_rcd_riso_out, "radioButton_rcd_riso_out");
            this.radioButton_rcd_riso_out.Name = "radioButton_rcd_riso_out";
            this.radioButton_rcd_riso_out.TabStop = false;
            this.radioButton_rcd_riso_out.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // radioButton_rcd_riso_in
            // 
            resources.ApplyResources(this.radioButton_rcd_riso_in, "radioButton_rcd_riso_in");
            this.radioButton_rcd_riso_in.Name = "radioButton_rcd_riso_in";
            this.radioButton_rcd_riso_in.TabStop = false;
            this.radioButton_rcd_riso_in.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // radioButton_rcd_rpe
            // 
            resources.ApplyResources(this.radioButton_rcd_rpe, "radioButton_rcd_rpe");
            this.radioButton_rcd_rpe.Name = "radioButton_rcd_rpe";
            this.radioButton_rcd_rpe.TabStop = false;
            this.radioButton_rcd_rpe.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // radioButton_rcd_test
            // 
            resources.ApplyResources(this.radioButton_rcd_test, "radioButton_rcd_test");
            this.radioButton_rcd_test.Name = "radioButton_rcd_test";
            this.radioButton_rcd_test.TabStop = false;
            this.radioButton_rcd_test.CheckedChanged += new System.EventHandler(this.RcdMode_CheckedChanged);
            // 
            // sichtpr_panel
            // 
            this.sichtpr_panel.BackColor = System.Drawing.Color.Yellow;
            this.sichtpr_panel.Controls.Add(this.radioButton_sys_kunden_sichtk);
            this.sichtpr_panel.Controls.Add(this.radioButton_sys_stand_sichtk);
            this.sichtpr_panel.Controls.Add(this.radioButton_sys_erweit_sichtk);
            resources.ApplyResources(this.sichtpr_panel, "sichtpr_panel");
            this.sichtpr_panel.Name = "sichtpr_panel";
            // 
            // radioButton_sys_kunden_sichtk
            // 
            resources.ApplyResources(this.radioButton_sys_kunden_sichtk, "radioButton_sys_kunden_sichtk");
            this.radioButton_sys_kunden_sichtk.Name = "radioButton_sys_kunden_sichtk";
            this.radioButton_sys_kunden_sichtk.TabStop = false;
            this.radioButton_sys_kunden_sichtk.Click += new System.EventHandler(this.SichtPr_RadioButtonChanged);
            // 
            // radioButton_sys_stand_sichtk
            // 
            resources.ApplyResources(this.radioButton_sys_stand_sichtk, "radioButton_sys_stand_sichtk");
            this.radioButton_sys_stand_sichtk.Name = "radioButton_sys_stand_sichtk";
            this.radioButton_sys_stand_sichtk.TabStop = false;
            this.radioButton_sys_stand_sichtk.Click += new System.EventHandler(this.SichtPr_RadioButtonChanged);
            // 
            // radioButton_sys_erweit_sichtk
            // 
            resources.ApplyResources(this.radioButton_sys_erweit_sichtk, "radioButton_sys_erweit_sichtk");
            this.radioButton_sys_erweit_sichtk.Name = "radioButton_sys_erweit_sichtk";
            this.radioButton_sys_erweit_sichtk.TabStop = false;
            this.radioButton_sys_erweit_sichtk.Click += new System.EventHandler(this.SichtPr_RadioButtonChanged);
            // 
            // InfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.RoyalBlue;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.sichtpr_panel);
            this.Controls.Add(this.rcd_mode_panel);
            this.Controls.Add(this.u_iso_panel);
            this.Controls.Add(this.rcd_i_panel);
            this.Controls.Add(this.hilfe_pictureBox);
            this.Controls.Add(this.riso_panel);
            this.Controls.Add(this.panel_mess_art);
            this.Controls.Add(this.pabl_panel);
            this.Controls.Add(this.info_panel);
            this.Controls.Add(this.rsl_panel);
            this.Controls.Add(this.panel_main_tasten);
            this.Name = "InfoForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.InfoForm_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.InfoForm_Closing);
            this.Deactivate += new System.EventHandler(this.InfoForm_Deactivate);
            this.Load += new System.EventHandler(this.InfoForm_Load);
            this.panel_main_tasten.ResumeLayout(false);
            this.skl_panel.ResumeLayout(false);
            this.info_panel.ResumeLayout(false);
            this.rcd_i_panel.ResumeLayout(false);
            this.rsl_panel.ResumeLayout(false);
            this.pabl_panel.ResumeLayout(false);
            this.panel_mess_art.ResumeLayout(false);
            this.riso_panel.ResumeLayout(false);
            this.u_iso_panel.ResumeLayout(false);
            this.rcd_mode_panel.ResumeLayout(false);
            this.sichtpr_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_main_tasten;
        private System.Windows.Forms.PictureBox info_pictureBox;
        private System.Windows.Forms.TextBox info_textBox;
        private System.Windows.Forms.TextBox gw_textBox;
        private System.Windows.Forms.Panel info_panel;
        private System.Windows.Forms.RadioButton radioButton_rsl200;
        private System.Windows.Forms.RadioButton radioButton_rsl10;
        private System.Windows.Forms.Panel rsl_panel;
        private GradientFilledButton gradientFilledButton_setup;
        private GradientFilledButton gradientFilledButton_back;
        private GradientFilledButton gradientFilledButton_error;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_start;
        private GradientFilledButton gradientFilledButton_info;
        private System.Windows.Forms.Panel pabl_panel;
        private System.Windows.Forms.RadioButton radioButton_bf;
        private System.Windows.Forms.RadioButton radioButton_cf;
        private System.Windows.Forms.RadioButton radioButton_b;
        private System.Windows.Forms.RadioButton radioButton_defi;
        private System.Windows.Forms.Panel panel_mess_art;
        private System.Windows.Forms.RadioButton radioButton_idiff;
        private System.Windows.Forms.RadioButton radioButton_idir;
        private System.Windows.Forms.RadioButton radioButton_iers;
        private System.Windows.Forms.RadioButton radioButton_i_zange;
        private System.Windows.Forms.RadioButton radioButton_riso_cf;
        private System.Windows.Forms.Panel riso_panel;
        private System.Windows.Forms.RadioButton radioButton_prim_pe;
        private System.Windows.Forms.RadioButton radioButton_prim_sek;
        private System.Windows.Forms.RadioButton radioButton_sek_pe;
        private System.Windows.Forms.PictureBox hilfe_pictureBox;
        private System.Windows.Forms.Panel skl_panel;
        private System.Windows.Forms.RadioButton radioButton_sk1;
        private System.Windows.Forms.RadioButton radioButton_sk3;
        private System.Windows.Forms.RadioButton radioButton_sk2;
        private System.Windows.Forms.Panel rcd_i_panel;
        private System.Windows.Forms.RadioButton radioButton_300ma;
        private System.Windows.Forms.RadioButton radioButton_100ma;
        private System.Windows.Forms.RadioButton radioButton_30ma;
        private System.Windows.Forms.RadioButton radioButton_10ma;
        private System.Windows.Forms.Panel u_iso_panel;
        private System.Windows.Forms.RadioButton radioButton_u_iso_1000;
        private System.Windows.Forms.RadioButton radioButton_u_iso_500;
        private System.Windows.Forms.RadioButton radioButton_u_iso_250;
        private System.Windows.Forms.Panel rcd_mode_panel;
        private System.Windows.Forms.RadioButton radioButton_rcd_test;
        private System.Windows.Forms.RadioButton radioButton_rcd_riso_in;
        private System.Windows.Forms.RadioButton radioButton_rcd_rpe;
        private System.Windows.Forms.RadioButton radioButton_rcd_riso_out;
        private System.Windows.Forms.RadioButton radioButton_rcd_iber;
        private System.Windows.Forms.RadioButton radioButton_rcd_iabl;
        private System.Windows.Forms.Panel sichtpr_panel;
        private System.Windows.Forms.RadioButton radioButton_sys_stand_sichtk;
        private System.Windows.Forms.RadioButton radioButton_sys_kunden_sichtk;
        private System.Windows.Forms.RadioButton radioButton_sys_erweit_sichtk;
    }
}
