namespace w_panel_opr
{
    partial class Form5
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ip_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_tanim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tur = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.p_fonk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.r_termid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_tanim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_fonk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.giris_kont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r_grup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.kart_grup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_tanim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.gecer = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.term_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reader_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.o_tanim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.as_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.as_ad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.dur_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dur_ad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 484);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(876, 456);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PANELLER";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_no,
            this.ip_no,
            this.p_tanim,
            this.port,
            this.tur,
            this.p_fonk});
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(860, 396);
            this.dataGridView1.TabIndex = 0;
            // 
            // id_no
            // 
            this.id_no.HeaderText = "PANEL ID";
            this.id_no.Name = "id_no";
            this.id_no.Width = 80;
            // 
            // ip_no
            // 
            this.ip_no.HeaderText = "IP";
            this.ip_no.Name = "ip_no";
            this.ip_no.Width = 130;
            // 
            // p_tanim
            // 
            this.p_tanim.HeaderText = "TANIM";
            this.p_tanim.Name = "p_tanim";
            this.p_tanim.Width = 200;
            // 
            // port
            // 
            this.port.HeaderText = "PORT";
            this.port.Name = "port";
            this.port.Width = 70;
            // 
            // tur
            // 
            this.tur.HeaderText = "TÜR";
            this.tur.Items.AddRange(new object[] {
            "ANA PANEL",
            "YARDIMCI PANEL",
            "ASANSÖR",
            "PANEL"});
            this.tur.Name = "tur";
            this.tur.Width = 150;
            // 
            // p_fonk
            // 
            this.p_fonk.HeaderText = "FONK";
            this.p_fonk.Name = "p_fonk";
            this.p_fonk.Width = 70;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 412);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 1;
            this.button1.Text = "KAYDET";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(136, 412);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 32);
            this.button2.TabIndex = 2;
            this.button2.Text = "SİL";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Controls.Add(this.button3);
            this.tabPage2.Controls.Add(this.button4);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(876, 456);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "OKUYUCULAR";
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.r_termid,
            this.r_id,
            this.r_tanim,
            this.r_fonk,
            this.giris_kont,
            this.r_grup});
            this.dataGridView2.Location = new System.Drawing.Point(8, 8);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(860, 396);
            this.dataGridView2.TabIndex = 0;
            // 
            // r_termid
            // 
            this.r_termid.HeaderText = "PANEL ID";
            this.r_termid.Name = "r_termid";
            this.r_termid.Width = 80;
            // 
            // r_id
            // 
            this.r_id.HeaderText = "OKUYUCU NO (1-8)";
            this.r_id.Name = "r_id";
            this.r_id.Width = 130;
            // 
            // r_tanim
            // 
            this.r_tanim.HeaderText = "TANIM";
            this.r_tanim.Name = "r_tanim";
            this.r_tanim.Width = 200;
            // 
            // r_fonk
            // 
            this.r_fonk.HeaderText = "YÖN (1 GİRİŞ, 2 ÇIKIŞ, 3 ASANSÖR)";
            this.r_fonk.Name = "r_fonk";
            this.r_fonk.Width = 220;
            // 
            // giris_kont
            // 
            this.giris_kont.HeaderText = "GİRİŞ KONT.";
            this.giris_kont.Name = "giris_kont";
            this.giris_kont.Width = 100;
            // 
            // r_grup
            // 
            this.r_grup.HeaderText = "GRUP";
            this.r_grup.Name = "r_grup";
            this.r_grup.Width = 70;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(8, 412);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 32);
            this.button3.TabIndex = 1;
            this.button3.Text = "KAYDET";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(136, 412);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 32);
            this.button4.TabIndex = 2;
            this.button4.Text = "SİL";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dataGridView3);
            this.tabPage3.Controls.Add(this.button5);
            this.tabPage3.Controls.Add(this.button6);
            this.tabPage3.Controls.Add(this.dataGridView4);
            this.tabPage3.Controls.Add(this.button7);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(876, 456);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "GEÇİŞ GRUPLARI";
            // 
            // dataGridView3
            // 
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kart_grup,
            this.g_tanim});
            this.dataGridView3.Location = new System.Drawing.Point(8, 8);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(380, 396);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.SelectionChanged += new System.EventHandler(this.dataGridView3_SelectionChanged);
            // 
            // kart_grup
            // 
            this.kart_grup.HeaderText = "GRUP NO";
            this.kart_grup.Name = "kart_grup";
            this.kart_grup.Width = 80;
            // 
            // g_tanim
            // 
            this.g_tanim.HeaderText = "TANIM";
            this.g_tanim.Name = "g_tanim";
            this.g_tanim.Width = 230;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(8, 412);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 32);
            this.button5.TabIndex = 1;
            this.button5.Text = "KAYDET";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(136, 412);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 32);
            this.button6.TabIndex = 2;
            this.button6.Text = "SİL";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gecer,
            this.term_id,
            this.reader_id,
            this.o_tanim});
            this.dataGridView4.Location = new System.Drawing.Point(396, 8);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(472, 396);
            this.dataGridView4.TabIndex = 3;
            // 
            // gecer
            // 
            this.gecer.HeaderText = "GEÇER";
            this.gecer.Name = "gecer";
            this.gecer.Width = 60;
            // 
            // term_id
            // 
            this.term_id.HeaderText = "PANEL ID";
            this.term_id.Name = "term_id";
            this.term_id.ReadOnly = true;
            this.term_id.Width = 80;
            // 
            // reader_id
            // 
            this.reader_id.HeaderText = "OKUYUCU NO";
            this.reader_id.Name = "reader_id";
            this.reader_id.ReadOnly = true;
            this.reader_id.Width = 100;
            // 
            // o_tanim
            // 
            this.o_tanim.HeaderText = "OKUYUCU";
            this.o_tanim.Name = "o_tanim";
            this.o_tanim.ReadOnly = true;
            this.o_tanim.Width = 180;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(396, 412);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(250, 32);
            this.button7.TabIndex = 4;
            this.button7.Text = "GRUBUN OKUYUCULARINI KAYDET";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView5);
            this.tabPage4.Controls.Add(this.button8);
            this.tabPage4.Controls.Add(this.button9);
            this.tabPage4.Controls.Add(this.dataGridView6);
            this.tabPage4.Controls.Add(this.button10);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(876, 456);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "ASANSÖRLER";
            // 
            // dataGridView5
            // 
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.as_no,
            this.as_ad,
            this.p_id});
            this.dataGridView5.Location = new System.Drawing.Point(8, 8);
            this.dataGridView5.MultiSelect = false;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(450, 396);
            this.dataGridView5.TabIndex = 0;
            this.dataGridView5.SelectionChanged += new System.EventHandler(this.dataGridView5_SelectionChanged);
            // 
            // as_no
            // 
            this.as_no.HeaderText = "ASANSÖR NO";
            this.as_no.Name = "as_no";
            this.as_no.Width = 100;
            // 
            // as_ad
            // 
            this.as_ad.HeaderText = "ASANSÖR ADI";
            this.as_ad.Name = "as_ad";
            this.as_ad.Width = 200;
            // 
            // p_id
            // 
            this.p_id.HeaderText = "PANEL ID";
            this.p_id.Name = "p_id";
            this.p_id.Width = 80;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(8, 412);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(120, 32);
            this.button8.TabIndex = 1;
            this.button8.Text = "KAYDET";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(136, 412);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 32);
            this.button9.TabIndex = 2;
            this.button9.Text = "SİL";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // dataGridView6
            // 
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dur_no,
            this.dur_ad});
            this.dataGridView6.Location = new System.Drawing.Point(466, 8);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Size = new System.Drawing.Size(402, 396);
            this.dataGridView6.TabIndex = 3;
            // 
            // dur_no
            // 
            this.dur_no.HeaderText = "DURAK NO (1-24)";
            this.dur_no.Name = "dur_no";
            this.dur_no.Width = 120;
            // 
            // dur_ad
            // 
            this.dur_ad.HeaderText = "DURAK ADI";
            this.dur_ad.Name = "dur_ad";
            this.dur_ad.Width = 200;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(466, 412);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(250, 32);
            this.button10.TabIndex = 4;
            this.button10.Text = "ASANSÖRÜN DURAKLARINI KAYDET";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.textBox1);
            this.tabPage5.Controls.Add(this.button11);
            this.tabPage5.Controls.Add(this.listBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(876, 456);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "PANEL MESAJLARI";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Text = "PANEL IP";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(90, 10);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(160, 23);
            this.textBox1.TabIndex = 0;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(258, 6);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(120, 30);
            this.button11.TabIndex = 1;
            this.button11.Text = "DİNLE";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(8, 44);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(860, 400);
            this.listBox1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form5
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form5";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AYARLAR";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn ip_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn p_tanim;
        private System.Windows.Forms.DataGridViewTextBoxColumn port;
        private System.Windows.Forms.DataGridViewComboBoxColumn tur;
        private System.Windows.Forms.DataGridViewTextBoxColumn p_fonk;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_termid;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_tanim;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_fonk;
        private System.Windows.Forms.DataGridViewTextBoxColumn giris_kont;
        private System.Windows.Forms.DataGridViewTextBoxColumn r_grup;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn kart_grup;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_tanim;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gecer;
        private System.Windows.Forms.DataGridViewTextBoxColumn term_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn reader_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn o_tanim;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn as_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn as_ad;
        private System.Windows.Forms.DataGridViewTextBoxColumn p_id;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dur_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn dur_ad;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Timer timer1;
    }
}
