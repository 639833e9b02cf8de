using System;
using System.Drawing;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// The data-download page's controls (paneldataindir) and the user page's controls
        /// (panelkullanici). Runs before Part9, which ends their initialization and layout.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this.btndatalarikaydet = new System.Windows.Forms.Button();
            this.btndatalarigoruntule = new System.Windows.Forms.Button();
            this.btnkartdosyasi = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.label111 = new System.Windows.Forms.Label();
            this.lbldatayolu = new System.Windows.Forms.Label();
            this.lblaylikyol = new System.Windows.Forms.Label();
            this.lblkarthane = new System.Windows.Forms.Label();
            this.lblkayitsayisi = new System.Windows.Forms.Label();
            this.LOGTARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOGOLAY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LOGSIRA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KKARTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KSOYAD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KGRUP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KTARIH1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KTARIH2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KKAPASITE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KULLANICI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SIFRE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TARIH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GOZLEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PERSONEL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.KARTISLEM = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DATAINDIR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn40 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn140 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn141 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn142 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn143 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn144 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn40,
            this.dataGridViewTextBoxColumn140,
            this.dataGridViewTextBoxColumn141,
            this.dataGridViewTextBoxColumn142,
            this.dataGridViewTextBoxColumn143,
            this.dataGridViewTextBoxColumn144});
            this.dataGridView1.Location = new System.Drawing.Point(10, 10);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(560, 180);
            this.dataGridView1.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn40
            // 
            this.dataGridViewCheckBoxColumn40.HeaderText = "";
            this.dataGridViewCheckBoxColumn40.Name = "dataGridViewCheckBoxColumn40";
            this.dataGridViewCheckBoxColumn40.Width = 30;
            // 
            // dataGridViewTextBoxColumn140
            // 
            this.dataGridViewTextBoxColumn140.HeaderText = "IP";
            this.dataGridViewTextBoxColumn140.Name = "dataGridViewTextBoxColumn140";
            this.dataGridViewTextBoxColumn140.ReadOnly = true;
            this.dataGridViewTextBoxColumn140.Width = 120;
            // 
            // dataGridViewTextBoxColumn141
            // 
            this.dataGridViewTextBoxColumn141.HeaderText = "PORT";
            this.dataGridViewTextBoxColumn141.Name = "dataGridViewTextBoxColumn141";
            this.dataGridViewTextBoxColumn141.ReadOnly = true;
            this.dataGridViewTextBoxColumn141.Width = 60;
            // 
            // dataGridViewTextBoxColumn142
            // 
            this.dataGridViewTextBoxColumn142.HeaderText = "ID";
            this.dataGridViewTextBoxColumn142.Name = "dataGridViewTextBoxColumn142";
            this.dataGridViewTextBoxColumn142.ReadOnly = true;
            this.dataGridViewTextBoxColumn142.Width = 50;
            // 
            // dataGridViewTextBoxColumn143
            // 
            this.dataGridViewTextBoxColumn143.HeaderText = "PANEL";
            this.dataGridViewTextBoxColumn143.Name = "dataGridViewTextBoxColumn143";
            this.dataGridViewTextBoxColumn143.ReadOnly = true;
            this.dataGridViewTextBoxColumn143.Width = 150;
            // 
            // dataGridViewTextBoxColumn144
            // 
            this.dataGridViewTextBoxColumn144.HeaderText = "TİP";
            this.dataGridViewTextBoxColumn144.Name = "dataGridViewTextBoxColumn144";
            this.dataGridViewTextBoxColumn144.ReadOnly = true;
            this.dataGridViewTextBoxColumn144.Width = 130;
            // 
            // paneldataindir
            // 
            this.paneldataindir.Controls.Add(this.panel16);
            this.paneldataindir.Controls.Add(this.panel17);
            this.paneldataindir.Controls.Add(this.dataGridView1);
            this.paneldataindir.Controls.Add(this.panel9);
            this.paneldataindir.Controls.Add(this.btndatalarikaydet);
            this.paneldataindir.Controls.Add(this.btndatalarigoruntule);
            this.paneldataindir.Controls.Add(this.btnkartdosyasi);
            this.paneldataindir.Controls.Add(this.button18);
            this.paneldataindir.Controls.Add(this.button46);
            this.paneldataindir.Controls.Add(this.button48);
            this.paneldataindir.Controls.Add(this.pictureBox67);
            this.paneldataindir.Controls.Add(this.listBox5);
            this.paneldataindir.Controls.Add(this.listBox6);
            this.paneldataindir.Controls.Add(this.listBox7);
            this.paneldataindir.Controls.Add(this.listBox12);
            this.paneldataindir.Location = new System.Drawing.Point(17, 65);
            this.paneldataindir.Name = "paneldataindir";
            this.paneldataindir.Size = new System.Drawing.Size(1154, 644);
            this.paneldataindir.TabIndex = 0;
            this.paneldataindir.MouseMove += new System.Windows.Forms.MouseEventHandler(this.paneldataindir_MouseMove);
            // 
            // panel9
            // 
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Controls.Add(this.lbldatayolu);
            this.panel9.Controls.Add(this.textBox33);
            this.panel9.Controls.Add(this.lblaylikyol);
            this.panel9.Controls.Add(this.textBox34);
            this.panel9.Controls.Add(this.lblkarthane);
            this.panel9.Controls.Add(this.textBox32);
            this.panel9.Controls.Add(this.radioButton13);
            this.panel9.Controls.Add(this.radioButton15);
            this.panel9.Controls.Add(this.lblkayitsayisi);
            this.panel9.Controls.Add(this.textBox31);
            this.panel9.Location = new System.Drawing.Point(580, 10);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(564, 180);
            this.panel9.TabIndex = 1;
            // 
            // lbldatayolu
            // 
            this.lbldatayolu.AutoSize = true;
            this.lbldatayolu.Location = new System.Drawing.Point(10, 14);
            this.lbldatayolu.Name = "lbldatayolu";
            this.lbldatayolu.Text = "DATA KLASÖRÜ";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(160, 10);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(390, 25);
            this.textBox33.TabIndex = 0;
            this.textBox33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox33_MouseClick);
            this.textBox33.TextChanged += new System.EventHandler(this.textBox33_TextChanged);
            // 
            // lblaylikyol
            // 
            this.lblaylikyol.AutoSize = true;
            this.lblaylikyol.Location = new System.Drawing.Point(10, 50);
            this.lblaylikyol.Name = "lblaylikyol";
            this.lblaylikyol.Text = "AYLIK KLASÖR";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(160, 46);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(390, 25);
            this.textBox34.TabIndex = 1;
            this.textBox34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox34_MouseClick);
            this.textBox34.TextChanged += new System.EventHandler(this.textBox34_TextChanged);
            // 
            // lblkarthane
            // 
            this.lblkarthane.AutoSize = true;
            this.lblkarthane.Location = new System.Drawing.Point(10, 86);
            this.lblkarthane.Name = "lblkarthane";
            this.lblkarthane.Text = "KART HANE SAYISI";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(160, 82);
            this.textBox32.Name = "textBox32";
            this.textBox32.ReadOnly = true;
            this.textBox32.Size = new System.Drawing.Size(40, 25);
            this.textBox32.TabIndex = 2;
            this.textBox32.Text = "8";
            this.textBox32.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox32_KeyPress);
            this.textBox32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox32_MouseClick);
            this.textBox32.TextChanged += new System.EventHandler(this.textBox32_TextChanged);
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Enabled = false;
            this.radioButton13.Location = new System.Drawing.Point(220, 83);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabIndex = 3;
            this.radioButton13.Text = "SANİYELİ";
            this.radioButton13.Click += new System.EventHandler(this.radioButton13_Click);
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Checked = true;
            this.radioButton15.Location = new System.Drawing.Point(330, 83);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.TabIndex = 4;
            this.radioButton15.TabStop = true;
            this.radioButton15.Text = "SANİYESİZ";
            this.radioButton15.Click += new System.EventHandler(this.radioButton15_Click);
            // 
            // lblkayitsayisi
            // 
            this.lblkayitsayisi.AutoSize = true;
            this.lblkayitsayisi.Location = new System.Drawing.Point(10, 122);
            this.lblkayitsayisi.Name = "lblkayitsayisi";
            this.lblkayitsayisi.Text = "KAYIT SAYISI";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(160, 118);
            this.textBox31.Name = "textBox31";
            this.textBox31.ReadOnly = true;
            this.textBox31.Size = new System.Drawing.Size(80, 25);
            this.textBox31.TabIndex = 5;
            // 
            // btndatalarikaydet
            // 
            this.btndatalarikaydet.Location = new System.Drawing.Point(10, 200);
            this.btndatalarikaydet.Name = "btndatalarikaydet";
            this.btndatalarikaydet.Size = new System.Drawing.Size(190, 40);
            this.btndatalarikaydet.TabIndex = 2;
            this.btndatalarikaydet.Text = "DATALARI KAYDET";
            this.btndatalarikaydet.UseVisualStyleBackColor = true;
            this.btndatalarikaydet.Click += new System.EventHandler(this.btndatalarikaydet_Click);
            this.btndatalarikaydet.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btndatalarikaydet_MouseDown_1);
            // 
            // btndatalarigoruntule
            // 
            this.btndatalarigoruntule.Location = new System.Drawing.Point(210, 200);
            this.btndatalarigoruntule.Name = "btndatalarigoruntule";
            this.btndatalarigoruntule.Size = new System.Drawing.Size(190, 40);
            this.btndatalarigoruntule.TabIndex = 3;
            this.btndatalarigoruntule.Text = "DATALARI GÖRÜNTÜLE";
            this.btndatalarigoruntule.UseVisualStyleBackColor = true;
            this.btndatalarigoruntule.Click += new System.EventHandler(this.btndatalarigoruntule_Click);
            this.btndatalarigoruntule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btndatalarigoruntule_MouseDown_1);
            // 
            // btnkartdosyasi
            // 
            this.btnkartdosyasi.Location = new System.Drawing.Point(410, 200);
            this.btnkartdosyasi.Name = "btnkartdosyasi";
            this.btnkartdosyasi.Size = new System.Drawing.Size(160, 40);
            this.btnkartdosyasi.TabIndex = 4;
            this.btnkartdosyasi.Text = "KART DOSYASI";
            this.btnkartdosyasi.UseVisualStyleBackColor = true;
            this.btnkartdosyasi.Click += new System.EventHandler(this.btnkartdosyasi_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(580, 200);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(160, 40);
            this.button18.TabIndex = 5;
            this.button18.Text = "KAYITLARI KAYDET";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Visible = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button46
            // 
            this.button46.Location = new System.Drawing.Point(750, 200);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(130, 40);
            this.button46.TabIndex = 6;
            this.button46.Text = "PANEL LOG";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button48
            // 
            this.button48.Location = new System.Drawing.Point(890, 200);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(130, 40);
            this.button48.TabIndex = 7;
            this.button48.Text = "KART KURTAR";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // pictureBox67
            // 
            this.pictureBox67.Location = new System.Drawing.Point(1030, 200);
            this.pictureBox67.Name = "pictureBox67";
            this.pictureBox67.Size = new System.Drawing.Size(40, 40);
            this.pictureBox67.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox67.TabStop = false;
            this.pictureBox67.Visible = false;
            // 
            // listBox5
            // 
            this.listBox5.Font = new System.Drawing.Font("Courier New", 9F);
            this.listBox5.Location = new System.Drawing.Point(10, 250);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(760, 380);
            this.listBox5.TabIndex = 8;
            this.listBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox5_MouseDown);
            // 
            // listBox6
            // 
            this.listBox6.Location = new System.Drawing.Point(780, 250);
            this.listBox6.Name = "listBox6";
            this.listBox6.Size = new System.Drawing.Size(364, 380);
            this.listBox6.TabIndex = 9;
            // 
            // listBox7
            // 
            this.listBox7.Location = new System.Drawing.Point(10, 250);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new System.Drawing.Size(100, 40);
            this.listBox7.Visible = false;
            // 
            // listBox12
            // 
            this.listBox12.Location = new System.Drawing.Point(120, 250);
            this.listBox12.Name = "listBox12";
            this.listBox12.Size = new System.Drawing.Size(100, 40);
            this.listBox12.Visible = false;
            // 
            // panel17
            // 
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Controls.Add(this.comboBox13);
            this.panel17.Location = new System.Drawing.Point(210, 236);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(300, 44);
            this.panel17.TabIndex = 10;
            this.panel17.Visible = false;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Location = new System.Drawing.Point(8, 8);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(282, 25);
            this.comboBox13.TabIndex = 0;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_SelectedIndexChanged);
            // 
            // panel16
            // 
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Controls.Add(this.label111);
            this.panel16.Controls.Add(this.pictureBox72);
            this.panel16.Controls.Add(this.label110);
            this.panel16.Controls.Add(this.comboBox12);
            this.panel16.Controls.Add(this.label112);
            this.panel16.Controls.Add(this.label113);
            this.panel16.Controls.Add(this.label114);
            this.panel16.Controls.Add(this.textBox138);
            this.panel16.Controls.Add(this.button47);
            this.panel16.Controls.Add(this.button49);
            this.panel16.Controls.Add(this.dataGridView30);
            this.panel16.Controls.Add(this.dataGridView31);
            this.panel16.Location = new System.Drawing.Point(10, 250);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(760, 380);
            this.panel16.TabIndex = 11;
            this.panel16.Visible = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label111.Location = new System.Drawing.Point(8, 8);
            this.label111.Name = "label111";
            this.label111.Text = "PANEL LOG / KART KURTAR";
            // 
            // pictureBox72
            // 
            this.pictureBox72.Image = global::w_panel_opr.Properties.Resources.close;
            this.pictureBox72.Location = new System.Drawing.Point(722, 4);
            this.pictureBox72.Name = "pictureBox72";
            this.pictureBox72.Size = new System.Drawing.Size(30, 30);
            this.pictureBox72.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox72.TabStop = false;
            this.pictureBox72.Click += new System.EventHandler(this.pictureBox72_Click);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(8, 42);
            this.label110.Name = "label110";
            this.label110.Text = "PANEL";
            // 
            // comboBox12
            // 
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Location = new System.Drawing.Point(70, 38);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(260, 25);
            this.comboBox12.TabIndex = 0;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_SelectedIndexChanged);
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(8, 42);
            this.label112.Name = "label112";
            this.label112.Text = "KOD";
            this.label112.Visible = false;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.label113.Location = new System.Drawing.Point(60, 42);
            this.label113.Name = "label113";
            this.label113.Visible = false;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(150, 42);
            this.label114.Name = "label114";
            this.label114.Text = "ŞİFRE";
            this.label114.Visible = false;
            // 
            // textBox138
            // 
            this.textBox138.Location = new System.Drawing.Point(210, 38);
            this.textBox138.Name = "textBox138";
            this.textBox138.Size = new System.Drawing.Size(120, 25);
            this.textBox138.TabIndex = 1;
            this.textBox138.Visible = false;
            this.textBox138.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox138_KeyPress);
            // 
            // button47
            // 
            this.button47.Location = new System.Drawing.Point(340, 34);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(150, 32);
            this.button47.TabIndex = 2;
            this.button47.Text = "DOSYAYA YAZ";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button49
            // 
            this.button49.Location = new System.Drawing.Point(340, 34);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(150, 32);
            this.button49.TabIndex = 3;
            this.button49.Text = "KARTLARI KAYDET";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Visible = false;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // dataGridView30
            // 
            this.dataGridView30.AllowUserToDeleteRows = false;
            this.dataGridView30.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView30.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView30.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LOGTARIH,
            this.LOGOLAY,
            this.LOGSIRA});
            this.dataGridView30.Location = new System.Drawing.Point(8, 74);
            this.dataGridView30.Name = "dataGridView30";
            this.dataGridView30.RowHeadersVisible = false;
            this.dataGridView30.Size = new System.Drawing.Size(742, 296);
            this.dataGridView30.TabIndex = 4;
            // 
            // LOGTARIH
            // 
            this.LOGTARIH.HeaderText = "TARİH";
            this.LOGTARIH.Name = "LOGTARIH";
            this.LOGTARIH.ReadOnly = true;
            this.LOGTARIH.Width = 160;
            // 
            // LOGOLAY
            // 
            this.LOGOLAY.HeaderText = "OLAY";
            this.LOGOLAY.Name = "LOGOLAY";
            this.LOGOLAY.ReadOnly = true;
            this.LOGOLAY.Width = 300;
            // 
            // LOGSIRA
            // 
            this.LOGSIRA.Name = "LOGSIRA";
            this.LOGSIRA.ReadOnly = true;
            this.LOGSIRA.Visible = false;
            // 
            // dataGridView31
            // 
            this.dataGridView31.AllowUserToAddRows = false;
            this.dataGridView31.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView31.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView31.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KKARTNO,
            this.KAD,
            this.KSOYAD,
            this.KGRUP,
            this.KTARIH1,
            this.KTARIH2,
            this.KKAPASITE});
            this.dataGridView31.Location = new System.Drawing.Point(8, 74);
            this.dataGridView31.Name = "dataGridView31";
            this.dataGridView31.RowHeadersVisible = false;
            this.dataGridView31.Size = new System.Drawing.Size(742, 296);
            this.dataGridView31.TabIndex = 5;
            this.dataGridView31.Visible = false;
            // 
            // KKARTNO
            // 
            this.KKARTNO.HeaderText = "KART NO";
            this.KKARTNO.Name = "KKARTNO";
            // 
            // KAD
            // 
            this.KAD.HeaderText = "AD";
            this.KAD.Name = "KAD";
            // 
            // KSOYAD
            // 
            this.KSOYAD.HeaderText = "SOYAD";
            this.KSOYAD.Name = "KSOYAD";
            // 
            // KGRUP
            // 
            this.KGRUP.HeaderText = "GRUP";
            this.KGRUP.Name = "KGRUP";
            this.KGRUP.Width = 60;
            // 
            // KTARIH1
            // 
            this.KTARIH1.HeaderText = "BAŞLANGIÇ";
            this.KTARIH1.Name = "KTARIH1";
            this.KTARIH1.Width = 130;
            // 
            // KTARIH2
            // 
            this.KTARIH2.HeaderText = "BİTİŞ";
            this.KTARIH2.Name = "KTARIH2";
            this.KTARIH2.Width = 130;
            // 
            // KKAPASITE
            // 
            this.KKAPASITE.HeaderText = "KAPASİTE";
            this.KKAPASITE.Name = "KKAPASITE";
            this.KKAPASITE.Width = 70;
            // 
            // panelkullanici
            // 
            this.panelkullanici.Controls.Add(this.dataGridView25);
            this.panelkullanici.Controls.Add(this.btnkaydetkullanici);
            this.panelkullanici.Controls.Add(this.pictureBox33);
            this.panelkullanici.Controls.Add(this.pictureBox52);
            this.panelkullanici.Controls.Add(this.comboBox14);
            this.panelkullanici.Location = new System.Drawing.Point(17, 65);
            this.panelkullanici.Name = "panelkullanici";
            this.panelkullanici.Size = new System.Drawing.Size(1154, 644);
            this.panelkullanici.TabIndex = 0;
            // 
            // dataGridView25
            // 
            this.dataGridView25.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView25.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView25.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KULLANICI,
            this.SIFRE,
            this.TARIH,
            this.GOZLEM,
            this.PERSONEL,
            this.KARTISLEM,
            this.DATAINDIR,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn3,
            this.Column15,
            this.GENEL,
            this.YEMEKHANE,
            this.SPOR,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewCheckBoxColumn5,
            this.ACIKLAMA});
            this.dataGridView25.Location = new System.Drawing.Point(10, 10);
            this.dataGridView25.Name = "dataGridView25";
            this.dataGridView25.RowHeadersWidth = 30;
            this.dataGridView25.Size = new System.Drawing.Size(1134, 510);
            this.dataGridView25.TabIndex = 0;
            this.dataGridView25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView25_MouseDown);
            // 
            // KULLANICI
            // 
            this.KULLANICI.HeaderText = "KULLANICI";
            this.KULLANICI.MaxInputLength = 50;
            this.KULLANICI.Name = "KULLANICI";
            // 
            // SIFRE
            // 
            this.SIFRE.HeaderText = "ŞİFRE";
            this.SIFRE.MaxInputLength = 50;
            this.SIFRE.Name = "SIFRE";
            this.SIFRE.Width = 80;
            // 
            // TARIH
            // 
            this.TARIH.HeaderText = "TARİH";
            this.TARIH.Name = "TARIH";
            this.TARIH.ReadOnly = true;
            this.TARIH.Width = 130;
            // 
            // GOZLEM
            // 
            this.GOZLEM.HeaderText = "GÖZLEM";
            this.GOZLEM.Name = "GOZLEM";
            this.GOZLEM.Width = 60;
            // 
            // PERSONEL
            // 
            this.PERSONEL.HeaderText = "PERSONEL";
            this.PERSONEL.Name = "PERSONEL";
            this.PERSONEL.Width = 70;
            // 
            // KARTISLEM
            // 
            this.KARTISLEM.HeaderText = "KART İŞLEM";
            this.KARTISLEM.Name = "KARTISLEM";
            this.KARTISLEM.Width = 60;
            // 
            // DATAINDIR
            // 
            this.DATAINDIR.HeaderText = "DATA İNDİR";
            this.DATAINDIR.Name = "DATAINDIR";
            this.DATAINDIR.Width = 60;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Image = global::w_panel_opr.Properties.Resources.delete;
            this.pictureBox52.Location = new System.Drawing.Point(760, 533);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(38, 38);
            this.pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox52.TabStop = false;
            this.pictureBox52.Click += new System.EventHandler(this.pictureBox52_Click);
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Location = new System.Drawing.Point(10, 540);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(160, 25);
            this.comboBox14.TabIndex = 1;
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_SelectedIndexChanged);
        }

        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn140;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn141;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn142;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn143;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn144;
        private System.Windows.Forms.Button btndatalarikaydet;
        private System.Windows.Forms.Button btndatalarigoruntule;
        private System.Windows.Forms.Button btnkartdosyasi;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label lbldatayolu;
        private System.Windows.Forms.Label lblaylikyol;
        private System.Windows.Forms.Label lblkarthane;
        private System.Windows.Forms.Label lblkayitsayisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGTARIH;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGOLAY;
        private System.Windows.Forms.DataGridViewTextBoxColumn LOGSIRA;
        private System.Windows.Forms.DataGridViewTextBoxColumn KKARTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn KAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn KSOYAD;
        private System.Windows.Forms.DataGridViewTextBoxColumn KGRUP;
        private System.Windows.Forms.DataGridViewTextBoxColumn KTARIH1;
        private System.Windows.Forms.DataGridViewTextBoxColumn KTARIH2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KKAPASITE;
        private System.Windows.Forms.DataGridViewTextBoxColumn KULLANICI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SIFRE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TARIH;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GOZLEM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PERSONEL;
        private System.Windows.Forms.DataGridViewCheckBoxColumn KARTISLEM;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DATAINDIR;
    }
}
