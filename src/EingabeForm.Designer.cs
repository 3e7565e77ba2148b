namespace NorvoRio
{
    partial class EingabeForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_eingabe = new System.Windows.Forms.TextBox();
            this.panel_tasten = new System.Windows.Forms.Panel();
            this.button_1 = new System.Windows.Forms.Button();
            this.button_2 = new System.Windows.Forms.Button();
            this.button_3 = new System.Windows.Forms.Button();
            this.button_4 = new System.Windows.Forms.Button();
            this.button_5 = new System.Windows.Forms.Button();
            this.button_6 = new System.Windows.Forms.Button();
            this.button_7 = new System.Windows.Forms.Button();
            this.button_8 = new System.Windows.Forms.Button();
            this.button_9 = new System.Windows.Forms.Button();
            this.button_0 = new System.Windows.Forms.Button();
            this.button_sz = new System.Windows.Forms.Button();
            this.button_q = new System.Windows.Forms.Button();
            this.button_w = new System.Windows.Forms.Button();
            this.button_e = new System.Windows.Forms.Button();
            this.button_r = new System.Windows.Forms.Button();
            this.button_t = new System.Windows.Forms.Button();
            this.button_z = new System.Windows.Forms.Button();
            this.button_u = new System.Windows.Forms.Button();
            this.button_i = new System.Windows.Forms.Button();
            this.button_o = new System.Windows.Forms.Button();
            this.button_p = new System.Windows.Forms.Button();
            this.button_ue = new System.Windows.Forms.Button();
            this.button_a = new System.Windows.Forms.Button();
            this.button_s = new System.Windows.Forms.Button();
            this.button_d = new System.Windows.Forms.Button();
            this.button_f = new System.Windows.Forms.Button();
            this.button_g = new System.Windows.Forms.Button();
            this.button_h = new System.Windows.Forms.Button();
            this.button_j = new System.Windows.Forms.Button();
            this.button_k = new System.Windows.Forms.Button();
            this.button_l = new System.Windows.Forms.Button();
            this.button_oe = new System.Windows.Forms.Button();
            this.button_ae = new System.Windows.Forms.Button();
            this.button_shift = new System.Windows.Forms.Button();
            this.button_y = new System.Windows.Forms.Button();
            this.button_x = new System.Windows.Forms.Button();
            this.button_c = new System.Windows.Forms.Button();
            this.button_v = new System.Windows.Forms.Button();
            this.button_b = new System.Windows.Forms.Button();
            this.button_n = new System.Windows.Forms.Button();
            this.button_m = new System.Windows.Forms.Button();
            this.button_komma = new System.Windows.Forms.Button();
            this.button_punkt = new System.Windows.Forms.Button();
            this.button_minus = new System.Windows.Forms.Button();
            this.button_at = new System.Windows.Forms.Button();
            this.button_slash = new System.Windows.Forms.Button();
            this.button_plus = new System.Windows.Forms.Button();
            this.button_space = new System.Windows.Forms.Button();
            this.button_unterstrich = new System.Windows.Forms.Button();
            this.button_backspace = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.panel_main_tasten = new System.Windows.Forms.Panel();
            this.gradientFilledButton_ok = new GradientFilledButton();
            this.gradientFilledButton_back = new GradientFilledButton();
            this.panel_tasten.SuspendLayout();
            this.panel_main_tasten.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_eingabe
            // 
            this.textBox_eingabe.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.textBox_eingabe.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.textBox_eingabe.Location = new System.Drawing.Point(4, 8);
            this.textBox_eingabe.Name = "textBox_eingabe";
            this.textBox_eingabe.Size = new System.Drawing.Size(632, 40);
            this.textBox_eingabe.TabIndex = 0;
            this.textBox_eingabe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_eingabe_KeyPress);
            // 
            // panel_tasten
            // 
            this.panel_tasten.Controls.Add(this.button_1);
            this.panel_tasten.Controls.Add(this.button_2);
            this.panel_tasten.Controls.Add(this.button_3);
            this.panel_tasten.Controls.Add(this.button_4);
            this.panel_tasten.Controls.Add(this.button_5);
            this.panel_tasten.Controls.Add(this.button_6);
            this.panel_tasten.Controls.Add(this.button_7);
            this.panel_tasten.Controls.Add(this.button_8);
            this.panel_tasten.Controls.Add(this.button_9);
            this.panel_tasten.Controls.Add(this.button_0);
            this.panel_tasten.Controls.Add(this.button_sz);
            this.panel_tasten.Controls.Add(this.button_q);
            this.panel_tasten.Controls.Add(this.button_w);
            this.panel_tasten.Controls.Add(this.button_e);
            this.panel_tasten.Controls.Add(this.button_r);
            this.panel_tasten.Controls.Add(this.button_t);
            this.panel_tasten.Controls.Add(this.button_z);
            this.panel_tasten.Controls.Add(this.button_u);
            this.panel_tasten.Controls.Add(this.button_i);
            this.panel_tasten.Controls.Add(this.button_o);
            this.panel_tasten.Controls.Add(this.button_p);
            this.panel_tasten.Controls.Add(this.button_ue);
            this.panel_tasten.Controls.Add(this.button_a);
            this.panel_tasten.Controls.Add(this.button_s);
            this.panel_tasten.Controls.Add(this.button_d);
            this.panel_tasten.Controls.Add(this.button_f);
            this.panel_tasten.Controls.Add(this.button_g);
            this.panel_tasten.Controls.Add(this.button_h);
            this.panel_tasten.Controls.Add(this.button_j);
            this.panel_tasten.Controls.Add(this.button_k);
            this.panel_tasten.Controls.Add(this.button_l);
            this.panel_tasten.Controls.Add(this.button_oe);
            this.panel_tasten.Controls.Add(this.button_ae);
            this.panel_tasten.Controls.Add(this.button_shift);
            this.panel_tasten.Controls.Add(this.button_y);
            this.panel_tasten.Controls.Add(this.button_x);
            this.panel_tasten.Controls.Add(this.button_c);
            this.panel_tasten.Controls.Add(this.button_v);
            this.panel_tasten.Controls.Add(this.button_b);
            this.panel_tasten.Controls.Add(this.button_n);
            this.panel_tasten.Controls.Add(this.button_m);
            this.panel_tasten.Controls.Add(this.button_komma);
            this.panel_tasten.Controls.Add(this.button_punkt);
            this.panel_tasten.Controls.Add(this.button_minus);
            this.panel_tasten.Controls.Add(this.button_at);
            this.panel_tasten.Controls.Add(this.button_slash);
            this.panel_tasten.Controls.Add(this.button_plus);
            this.panel_tasten.Controls.Add(this.button_space);
            this.panel_tasten.Controls.Add(this.button_unterstrich);
            this.panel_tasten.Controls.Add(this.button_backspace);
            this.panel_tasten.Controls.Add(this.button_clear);
            this.panel_tasten.Location = new System.Drawing.Point(0, 0);
            this.panel_tasten.Name = "panel_tasten";
            this.panel_tasten.Size = new System.Drawing.Size(640, 408);
            // 
            // button_1
            // 
            this.button_1.BackColor = System.Drawing.Color.White;
            this.button_1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_1.Location = new System.Drawing.Point(1, 60);
            this.button_1.Name = "button_1";
            this.button_1.Size = new System.Drawing.Size(56, 64);
            this.button_1.TabIndex = 1;
            this.button_1.TabStop = false;
            this.button_1.Text = "1";
            this.button_1.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_2
            // 
            this.button_2.BackColor = System.Drawing.Color.White;
            this.button_2.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_2.Location = new System.Drawing.Point(59, 60);
            this.button_2.Name = "button_2";
            this.button_2.Size = new System.Drawing.Size(56, 64);
            this.button_2.TabIndex = 2;
            this.button_2.TabStop = false;
            this.button_2.Text = "2";
            this.button_2.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_3
            // 
            this.button_3.BackColor = System.Drawing.Color.White;
            this.button_3.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_3.Location = new System.Drawing.Point(117, 60);
            this.button_3.Name = "button_3";
            this.button_3.Size = new System.Drawing.Size(56, 64);
            this.button_3.TabIndex = 3;
            this.button_3.TabStop = false;
            this.button_3.Text = "3";
            this.button_3.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_4
            // 
            this.button_4.BackColor = System.Drawing.Color.White;
            this.button_4.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_4.Location = new System.Drawing.Point(175, 60);
            this.button_4.Name = "button_4";
            this.button_4.Size = new System.Drawing.Size(56, 64);
            this.button_4.TabIndex = 4;
            this.button_4.TabStop = false;
            this.button_4.Text = "4";
            this.button_4.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_5
            // 
            this.button_5.BackColor = System.Drawing.Color.White;
            this.button_5.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_5.Location = new System.Drawing.Point(233, 60);
            this.button_5.Name = "button_5";
            this.button_5.Size = new System.Drawing.Size(56, 64);
            this.button_5.TabIndex = 5;
            this.button_5.TabStop = false;
            this.button_5.Text = "5";
            this.button_5.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_6
            // 
            this.button_6.BackColor = System.Drawing.Color.White;
            this.button_6.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_6.Location = new System.Drawing.Point(291, 60);
            this.button_6.Name = "button_6";
            this.button_6.Size = new System.Drawing.Size(56, 64);
            this.button_6.TabIndex = 6;
            this.button_6.TabStop = false;
            this.button_6.Text = "6";
            this.button_6.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_7
            // 
            this.button_7.BackColor = System.Drawing.Color.White;
            this.button_7.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_7.Location = new System.Drawing.Point(349, 60);
            this.button_7.Name = "button_7";
            this.button_7.Size = new System.Drawing.Size(56, 64);
            this.button_7.TabIndex = 7;
            this.button_7.TabStop = false;
            this.button_7.Text = "7";
            this.button_7.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_8
            // 
            this.button_8.BackColor = System.Drawing.Color.White;
            this.button_8.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_8.Location = new System.Drawing.Point(407, 60);
            this.button_8.Name = "button_8";
            this.button_8.Size = new System.Drawing.Size(56, 64);
            this.button_8.TabIndex = 8;
            this.button_8.TabStop = false;
            this.button_8.Text = "8";
            this.button_8.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_9
            // 
            this.button_9.BackColor = System.Drawing.Color.White;
            this.button_9.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_9.Location = new System.Drawing.Point(465, 60);
            this.button_9.Name = "button_9";
            this.button_9.Size = new System.Drawing.Size(56, 64);
            this.button_9.TabIndex = 9;
            this.button_9.TabStop = false;
            this.button_9.Text = "9";
            this.button_9.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_0
            // 
            this.button_0.BackColor = System.Drawing.Color.White;
            this.button_0.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_0.Location = new System.Drawing.Point(523, 60);
            this.button_0.Name = "button_0";
            this.button_0.Size = new System.Drawing.Size(56, 64);
            this.button_0.TabIndex = 10;
            this.button_0.TabStop = false;
            this.button_0.Text = "0";
            this.button_0.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_sz
            // 
            this.button_sz.BackColor = System.Drawing.Color.White;
            this.button_sz.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_sz.Location = new System.Drawing.Point(581, 60);
            this.button_sz.Name = "button_sz";
            this.button_sz.Size = new System.Drawing.Size(56, 64);
            this.button_sz.TabIndex = 11;
            this.button_sz.TabStop = false;
            this.button_sz.Text = "ß";
            this.button_sz.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_q
            // 
            this.button_q.BackColor = System.Drawing.Color.White;
            this.button_q.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_q.Location = new System.Drawing.Point(1, 128);
            this.button_q.Name = "button_q";
            this.button_q.Size = new System.Drawing.Size(56, 64);
            this.button_q.TabIndex = 12;
            this.button_q.TabStop = false;
            this.button_q.Text = "q";
            this.button_q.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_w
            // 
            this.button_w.BackColor = System.Drawing.Color.White;
            this.button_w.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_w.Location = new System.Drawing.Point(59, 128);
            this.button_w.Name = "button_w";
            this.button_w.Size = new System.Drawing.Size(56, 64);
            this.button_w.TabIndex = 13;
            this.button_w.TabStop = false;
            this.button_w.Text = "w";
            this.button_w.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_e
            // 
            this.button_e.BackColor = System.Drawing.Color.White;
            this.button_e.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_e.Location = new System.Drawing.Point(117, 128);
            this.button_e.Name = "button_e";
            this.button_e.Size = new System.Drawing.Size(56, 64);
            this.button_e.TabIndex = 14;
            this.button_e.TabStop = false;
            this.button_e.Text = "e";
            this.button_e.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_r
            // 
            this.button_r.BackColor = System.Drawing.Color.White;
            this.button_r.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_r.Location = new System.Drawing.Point(175, 128);
            this.button_r.Name = "button_r";
            this.button_r.Size = new System.Drawing.Size(56, 64);
            this.button_r.TabIndex = 15;
            this.button_r.TabStop = false;
            this.button_r.Text = "r";
            this.button_r.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_t
            // 
            this.button_t.BackColor = System.Drawing.Color.White;
            this.button_t.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_t.Location = new System.Drawing.Point(233, 128);
            this.button_t.Name = "button_t";
            this.button_t.Size = new System.Drawing.Size(56, 64);
            this.button_t.TabIndex = 16;
            this.button_t.TabStop = false;
            this.button_t.Text = "t";
            this.button_t.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_z
            // 
            this.button_z.BackColor = System.Drawing.Color.White;
            this.button_z.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_z.Location = new System.Drawing.Point(291, 128);
            this.button_z.Name = "button_z";
            this.button_z.Size = new System.Drawing.Size(56, 64);
            this.button_z.TabIndex = 17;
            this.button_z.TabStop = false;
            this.button_z.Text = "z";
            this.button_z.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_u
            // 
            this.button_u.BackColor = System.Drawing.Color.White;
            this.button_u.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_u.Location = new System.Drawing.Point(349, 128);
            this.button_u.Name = "button_u";
            this.button_u.Size = new System.Drawing.Size(56, 64);
            this.button_u.TabIndex = 18;
            this.button_u.TabStop = false;
            this.button_u.Text = "u";
            this.button_u.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_i
            // 
            this.button_i.BackColor = System.Drawing.Color.White;
            this.button_i.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_i.Location = new System.Drawing.Point(407, 128);
            this.button_i.Name = "button_i";
            this.button_i.Size = new System.Drawing.Size(56, 64);
            this.button_i.TabIndex = 19;
            this.button_i.TabStop = false;
            this.button_i.Text = "i";
            this.button_i.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_o
            // 
            this.button_o.BackColor = System.Drawing.Color.White;
            this.button_o.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_o.Location = new System.Drawing.Point(465, 128);
            this.button_o.Name = "button_o";
            this.button_o.Size = new System.Drawing.Size(56, 64);
            this.button_o.TabIndex = 20;
            this.button_o.TabStop = false;
            this.button_o.Text = "o";
            this.button_o.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_p
            // 
            this.button_p.BackColor = System.Drawing.Color.White;
            this.button_p.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_p.Location = new System.Drawing.Point(523, 128);
            this.button_p.Name = "button_p";
            this.button_p.Size = new System.Drawing.Size(56, 64);
            this.button_p.TabIndex = 21;
            this.button_p.TabStop = false;
            this.button_p.Text = "p";
            this.button_p.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_ue
            // 
            this.button_ue.BackColor = System.Drawing.Color.White;
            this.button_ue.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_ue.Location = new System.Drawing.Point(581, 128);
            this.button_ue.Name = "button_ue";
            this.button_ue.Size = new System.Drawing.Size(56, 64);
            this.button_ue.TabIndex = 22;
            this.button_ue.TabStop = false;
            this.button_ue.Text = "ü";
            this.button_ue.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_a
            // 
            this.button_a.BackColor = System.Drawing.Color.White;
            this.button_a.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_a.Location = new System.Drawing.Point(1, 196);
            this.button_a.Name = "button_a";
            this.button_a.Size = new System.Drawing.Size(56, 64);
            this.button_a.TabIndex = 23;
            this.button_a.TabStop = false;
            this.button_a.Text = "a";
            this.button_a.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_s
            // 
            this.button_s.BackColor = System.Drawing.Color.White;
            this.button_s.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_s.Location = new System.Drawing.Point(59, 196);
            this.button_s.Name = "button_s";
            this.button_s.Size = new System.Drawing.Size(56, 64);
            this.button_s.TabIndex = 24;
            this.button_s.TabStop = false;
            this.button_s.Text = "s";
            this.button_s.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_d
            // 
            this.button_d.BackColor = System.Drawing.Color.White;
            this.button_d.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_d.Location = new System.Drawing.Point(117, 196);
            this.button_d.Name = "button_d";
            this.button_d.Size = new System.Drawing.Size(56, 64);
            this.button_d.TabIndex = 25;
            this.button_d.TabStop = false;
            this.button_d.Text = "d";
            this.button_d.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_f
            // 
            this.button_f.BackColor = System.Drawing.Color.White;
            this.button_f.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_f.Location = new System.Drawing.Point(175, 196);
            this.button_f.Name = "button_f";
            this.button_f.Size = new System.Drawing.Size(56, 64);
            this.button_f.TabIndex = 26;
            this.button_f.TabStop = false;
            this.button_f.Text = "f";
            this.button_f.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_g
            // 
            this.button_g.BackColor = System.Drawing.Color.White;
            this.button_g.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_g.Location = new System.Drawing.Point(233, 196);
            this.button_g.Name = "button_g";
            this.button_g.Size = new System.Drawing.Size(56, 64);
            this.button_g.TabIndex = 27;
            this.button_g.TabStop = false;
            this.button_g.Text = "g";
            this.button_g.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_h
            // 
            this.button_h.BackColor = System.Drawing.Color.White;
            this.button_h.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_h.Location = new System.Drawing.Point(291, 196);
            this.button_h.Name = "button_h";
            this.button_h.Size = new System.Drawing.Size(56, 64);
            this.button_h.TabIndex = 28;
            this.button_h.TabStop = false;
            this.button_h.Text = "h";
            this.button_h.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_j
            // 
            this.button_j.BackColor = System.Drawing.Color.White;
            this.button_j.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_j.Location = new System.Drawing.Point(349, 196);
            this.button_j.Name = "button_j";
            this.button_j.Size = new System.Drawing.Size(56, 64);
            this.button_j.TabIndex = 29;
            this.button_j.TabStop = false;
            this.button_j.Text = "j";
            this.button_j.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_k
            // 
            this.button_k.BackColor = System.Drawing.Color.White;
            this.button_k.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_k.Location = new System.Drawing.Point(407, 196);
            this.button_k.Name = "button_k";
            this.button_k.Size = new System.Drawing.Size(56, 64);
            this.button_k.TabIndex = 30;
            this.button_k.TabStop = false;
            this.button_k.Text = "k";
            this.button_k.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_l
            // 
            this.button_l.BackColor = System.Drawing.Color.White;
            this.button_l.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_l.Location = new System.Drawing.Point(465, 196);
            this.button_l.Name = "button_l";
            this.button_l.Size = new System.Drawing.Size(56, 64);
            this.button_l.TabIndex = 31;
            this.button_l.TabStop = false;
            this.button_l.Text = "l";
            this.button_l.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_oe
            // 
            this.button_oe.BackColor = System.Drawing.Color.White;
            this.button_oe.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_oe.Location = new System.Drawing.Point(523, 196);
            this.button_oe.Name = "button_oe";
            this.button_oe.Size = new System.Drawing.Size(56, 64);
            this.button_oe.TabIndex = 32;
            this.button_oe.TabStop = false;
            this.button_oe.Text = "ö";
            this.button_oe.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_ae
            // 
            this.button_ae.BackColor = System.Drawing.Color.White;
            this.button_ae.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_ae.Location = new System.Drawing.Point(581, 196);
            this.button_ae.Name = "button_ae";
            this.button_ae.Size = new System.Drawing.Size(56, 64);
            this.button_ae.TabIndex = 33;
            this.button_ae.TabStop = false;
            this.button_ae.Text = "ä";
            this.button_ae.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_shift
            // 
            this.button_shift.BackColor = System.Drawing.Color.Gainsboro;
            this.button_shift.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_shift.Location = new System.Drawing.Point(1, 264);
            this.button_shift.Name = "button_shift";
            this.button_shift.Size = new System.Drawing.Size(56, 64);
            this.button_shift.TabIndex = 34;
            this.button_shift.TabStop = false;
            this.button_shift.Text = "Aa";
            this.button_shift.Click += new System.EventHandler(this.button_shift_Click);
            // 
            // button_y
            // 
            this.button_y.BackColor = System.Drawing.Color.White;
            this.button_y.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_y.Location = new System.Drawing.Point(59, 264);
            this.button_y.Name = "button_y";
            this.button_y.Size = new System.Drawing.Size(56, 64);
            this.button_y.TabIndex = 35;
            this.button_y.TabStop = false;
            this.button_y.Text = "y";
            this.button_y.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_x
            // 
            this.button_x.BackColor = System.Drawing.Color.White;
            this.button_x.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_x.Location = new System.Drawing.Point(117, 264);
            this.button_x.Name = "button_x";
            this.button_x.Size = new System.Drawing.Size(56, 64);
            this.button_x.TabIndex = 36;
            this.button_x.TabStop = false;
            this.button_x.Text = "x";
            this.button_x.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_c
            // 
            this.button_c.BackColor = System.Drawing.Color.White;
            this.button_c.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_c.Location = new System.Drawing.Point(175, 264);
            this.button_c.Name = "button_c";
            this.button_c.Size = new System.Drawing.Size(56, 64);
            this.button_c.TabIndex = 37;
            this.button_c.TabStop = false;
            this.button_c.Text = "c";
            this.button_c.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_v
            // 
            this.button_v.BackColor = System.Drawing.Color.White;
            this.button_v.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_v.Location = new System.Drawing.Point(233, 264);
            this.button_v.Name = "button_v";
            this.button_v.Size = new System.Drawing.Size(56, 64);
            this.button_v.TabIndex = 38;
            this.button_v.TabStop = false;
            this.button_v.Text = "v";
            this.button_v.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_b
            // 
            this.button_b.BackColor = System.Drawing.Color.White;
            this.button_b.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_b.Location = new System.Drawing.Point(291, 264);
            this.button_b.Name = "button_b";
            this.button_b.Size = new System.Drawing.Size(56, 64);
            this.button_b.TabIndex = 39;
            this.button_b.TabStop = false;
            this.button_b.Text = "b";
            this.button_b.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_n
            // 
            this.button_n.BackColor = System.Drawing.Color.White;
            this.button_n.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_n.Location = new System.Drawing.Point(349, 264);
            this.button_n.Name = "button_n";
            this.button_n.Size = new System.Drawing.Size(56, 64);
            this.button_n.TabIndex = 40;
            this.button_n.TabStop = false;
            this.button_n.Text = "n";
            this.button_n.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_m
            // 
            this.button_m.BackColor = System.Drawing.Color.White;
            this.button_m.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_m.Location = new System.Drawing.Point(407, 264);
            this.button_m.Name = "button_m";
            this.button_m.Size = new System.Drawing.Size(56, 64);
            this.button_m.TabIndex = 41;
            this.button_m.TabStop = false;
            this.button_m.Text = "m";
            this.button_m.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_komma
            // 
            this.button_komma.BackColor = System.Drawing.Color.White;
            this.button_komma.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_komma.Location = new System.Drawing.Point(465, 264);
            this.button_komma.Name = "button_komma";
            this.button_komma.Size = new System.Drawing.Size(56, 64);
            this.button_komma.TabIndex = 42;
            this.button_komma.TabStop = false;
            this.button_komma.Text = ",";
            this.button_komma.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_punkt
            // 
            this.button_punkt.BackColor = System.Drawing.Color.White;
            this.button_punkt.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_punkt.Location = new System.Drawing.Point(523, 264);
            this.button_punkt.Name = "button_punkt";
            this.button_punkt.Size = new System.Drawing.Size(56, 64);
            this.button_punkt.TabIndex = 43;
            this.button_punkt.TabStop = false;
            this.button_punkt.Text = ".";
            this.button_punkt.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_minus
            // 
            this.button_minus.BackColor = System.Drawing.Color.White;
            this.button_minus.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_minus.Location = new System.Drawing.Point(581, 264);
            this.button_minus.Name = "button_minus";
            this.button_minus.Size = new System.Drawing.Size(56, 64);
            this.button_minus.TabIndex = 44;
            this.button_minus.TabStop = false;
            this.button_minus.Text = "-";
            this.button_minus.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_at
            // 
            this.button_at.BackColor = System.Drawing.Color.White;
            this.button_at.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_at.Location = new System.Drawing.Point(1, 332);
            this.button_at.Name = "button_at";
            this.button_at.Size = new System.Drawing.Size(56, 64);
            this.button_at.TabIndex = 45;
            this.button_at.TabStop = false;
            this.button_at.Text = "@";
            this.button_at.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_slash
            // 
            this.button_slash.BackColor = System.Drawing.Color.White;
            this.button_slash.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_slash.Location = new System.Drawing.Point(59, 332);
            this.button_slash.Name = "button_slash";
            this.button_slash.Size = new System.Drawing.Size(56, 64);
            this.button_slash.TabIndex = 46;
            this.button_slash.TabStop = false;
            this.button_slash.Text = "/";
            this.button_slash.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_plus
            // 
            this.button_plus.BackColor = System.Drawing.Color.White;
            this.button_plus.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_plus.Location = new System.Drawing.Point(117, 332);
            this.button_plus.Name = "button_plus";
            this.button_plus.Size = new System.Drawing.Size(56, 64);
            this.button_plus.TabIndex = 47;
            this.button_plus.TabStop = false;
            this.button_plus.Text = "+";
            this.button_plus.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_space
            // 
            this.button_space.BackColor = System.Drawing.Color.Gainsboro;
            this.button_space.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_space.Location = new System.Drawing.Point(175, 332);
            this.button_space.Name = "button_space";
            this.button_space.Size = new System.Drawing.Size(230, 64);
            this.button_space.TabIndex = 48;
            this.button_space.TabStop = false;
            this.button_space.Text = "";
            this.button_space.Click += new System.EventHandler(this.button_space_Click);
            // 
            // button_unterstrich
            // 
            this.button_unterstrich.BackColor = System.Drawing.Color.White;
            this.button_unterstrich.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_unterstrich.Location = new System.Drawing.Point(407, 332);
            this.button_unterstrich.Name = "button_unterstrich";
            this.button_unterstrich.Size = new System.Drawing.Size(56, 64);
            this.button_unterstrich.TabIndex = 49;
            this.button_unterstrich.TabStop = false;
            this.button_unterstrich.Text = "_";
            this.button_unterstrich.Click += new System.EventHandler(this.button_taste_Click);
            // 
            // button_backspace
            // 
            this.button_backspace.BackColor = System.Drawing.Color.Gainsboro;
            this.button_backspace.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_backspace.Location = new System.Drawing.Point(465, 332);
            this.button_backspace.Name = "button_backspace";
            this.button_backspace.Size = new System.Drawing.Size(114, 64);
            this.button_backspace.TabIndex = 50;
            this.button_backspace.TabStop = false;
            this.button_backspace.Text = "<-";
            this.button_backspace.Click += new System.EventHandler(this.button_backspace_Click);
            // 
            // button_clear
            // 
            this.button_clear.BackColor = System.Drawing.Color.Gainsboro;
            this.button_clear.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.button_clear.Location = new System.Drawing.Point(581, 332);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(56, 64);
            this.button_clear.TabIndex = 51;
            this.button_clear.TabStop = false;
            this.button_clear.Text = "C";
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // panel_main_tasten
            // 
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_ok);
            this.panel_main_tasten.Controls.Add(this.gradientFilledButton_back);
            this.panel_main_tasten.Location = new System.Drawing.Point(0, 408);
            this.panel_main_tasten.Name = "panel_main_tasten";
            this.panel_main_tasten.Size = new System.Drawing.Size(640, 72);
            // 
            // gradientFilledButton_ok
            // 
            this.gradientFilledButton_ok.EndColor = System.Drawing.Color.Green;
            this.gradientFilledButton_ok.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_ok.Location = new System.Drawing.Point(320, 0);
            this.gradientFilledButton_ok.Name = "gradientFilledButton_ok";
            this.gradientFilledButton_ok.Size = new System.Drawing.Size(320, 72);
            this.gradientFilledButton_ok.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gradientFilledButton_ok.TabIndex = 52;
            this.gradientFilledButton_ok.Text = "OK";
            this.gradientFilledButton_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // gradientFilledButton_back
            // 
            this.gradientFilledButton_back.EndColor = System.Drawing.Color.Blue;
            this.gradientFilledButton_back.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.gradientFilledButton_back.Location = new System.Drawing.Point(0, 0);
            this.gradientFilledButton_back.Name = "gradientFilledButton_back";
            this.gradientFilledButton_back.Size = new System.Drawing.Size(320, 72);
            this.gradientFilledButton_back.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gradientFilledButton_back.TabIndex = 53;
            this.gradientFilledButton_back.Click += new System.EventHandler(this.button_back_Click);
            // 
            // EingabeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_eingabe);
            this.Controls.Add(this.panel_tasten);
            this.Controls.Add(this.panel_main_tasten);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "EingabeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Activated += new System.EventHandler(this.EingabeForm_Activated);
            this.panel_tasten.ResumeLayout(false);
            this.panel_main_tasten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_eingabe;
        private System.Windows.Forms.Panel panel_tasten;
        private System.Windows.Forms.Button button_1;
        private System.Windows.Forms.Button button_2;
        private System.Windows.Forms.Button button_3;
        private System.Windows.Forms.Button button_4;
        private System.Windows.Forms.Button button_5;
        private System.Windows.Forms.Button button_6;
        private System.Windows.Forms.Button button_7;
        private System.Windows.Forms.Button button_8;
        private System.Windows.Forms.Button button_9;
        private System.Windows.Forms.Button button_0;
        private System.Windows.Forms.Button button_sz;
        private System.Windows.Forms.Button button_q;
        private System.Windows.Forms.Button button_w;
        private System.Windows.Forms.Button button_e;
        private System.Windows.Forms.Button button_r;
        private System.Windows.Forms.Button button_t;
        private System.Windows.Forms.Button button_z;
        private System.Windows.Forms.Button button_u;
        private System.Windows.Forms.Button button_i;
        private System.Windows.Forms.Button button_o;
        private System.Windows.Forms.Button button_p;
        private System.Windows.Forms.Button button_ue;
        private System.Windows.Forms.Button button_a;
        private System.Windows.Forms.Button button_s;
        private System.Windows.Forms.Button button_d;
        private System.Windows.Forms.Button button_f;
        private System.Windows.Forms.Button button_g;
        private System.Windows.Forms.Button button_h;
        private System.Windows.Forms.Button button_j;
        private System.Windows.Forms.Button button_k;
        private System.Windows.Forms.Button button_l;
        private System.Windows.Forms.Button button_oe;
        private System.Windows.Forms.Button button_ae;
        private System.Windows.Forms.Button button_shift;
        private System.Windows.Forms.Button button_y;
        private System.Windows.Forms.Button button_x;
        private System.Windows.Forms.Button button_c;
        private System.Windows.Forms.Button button_v;
        private System.Windows.Forms.Button button_b;
        private System.Windows.Forms.Button button_n;
        private System.Windows.Forms.Button button_m;
        private System.Windows.Forms.Button button_komma;
        private System.Windows.Forms.Button button_punkt;
        private System.Windows.Forms.Button button_minus;
        private System.Windows.Forms.Button button_at;
        private System.Windows.Forms.Button button_slash;
        private System.Windows.Forms.Button button_plus;
        private System.Windows.Forms.Button button_space;
        private System.Windows.Forms.Button button_unterstrich;
        private System.Windows.Forms.Button button_backspace;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Panel panel_main_tasten;
        private GradientFilledButton gradientFilledButton_ok;
        private GradientFilledButton gradientFilledButton_back;
    }
}
