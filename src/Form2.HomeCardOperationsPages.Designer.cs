using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;

namespace w_panel_opr{
    public partial class Form2 : System.Windows.Forms.Form{
    /// <summary>
    /// Sets properties on controls that this method never creates, so every field it touches must
    /// already be constructed before it runs, or the first property access throws
    /// NullReferenceException. Each BeginInit and SuspendLayout call needs a matching EndInit and
    /// ResumeLayout once all properties are set; until then these controls defer layout and
    /// initialization.
    /// </summary>
    private void InitializeComponentPart2(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView13)).BeginInit();
            this.panelrapor.SuspendLayout();
            this.panel15.SuspendLayout();
            this.menuStrip8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.menuStrip7.SuspendLayout();
            this.panel13.SuspendLayout();
            this.menuStrip6.SuspendLayout();
            this.panel12.SuspendLayout();
            this.menuStrip5.SuspendLayout();
            this.panel11.SuspendLayout();
            this.menuStrip4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.menuStrip3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.menuStrip2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView8)).BeginInit();
            this.paneltanitim.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            this.panelziyaretci.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxinfo)).BeginInit();
            this.panelinfo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.SlateGray;
            this.progressBar1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progressBar1.Location = new System.Drawing.Point(978, 731);
            this.progressBar1.Maximum = 128;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(191, 20);
            this.progressBar1.TabIndex = 66;
            // 
            // panelilk
            // 
            this.panelilk.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panelilk.Controls.Add(this.panel1);
            this.panelilk.Controls.Add(this.dataGridView32);
            this.panelilk.Location = new System.Drawing.Point(-5, 61);
            this.panelilk.Name = "panelilk";
            this.panelilk.Size = new System.Drawing.Size(1191, 700);
            this.panelilk.TabIndex = 67;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox86);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.panel18);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Controls.Add(this.pictureBox55);
            this.panel1.Controls.Add(this.dataGridView4);
            this.panel1.Location = new System.Drawing.Point(5, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(485, 222);
            this.panel1.TabIndex = 238;
            // 
            // pictureBox86
            // 
            this.pictureBox86.Image = global::w_panel_opr.Properties.Resources.notification;
            this.pictureBox86.Location = new System.Drawing.Point(21, 175);
            this.pictureBox86.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pictureBox86.Name = "pictureBox86";
            this.pictureBox86.Size = new System.Drawing.Size(40, 31);
            this.pictureBox86.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox86.TabIndex = 10;
            this.pictureBox86.TabStop = false;
            this.pictureBox86.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox5.Image = global::w_panel_opr.Properties.Resources.cyralor;
            this.pictureBox5.Location = new System.Drawing.Point(12, 68);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 26);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 3;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.pictureBox54);
            this.panel18.Location = new System.Drawing.Point(223, 62);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(236, 150);
            this.panel18.TabIndex = 240;
            // 
            // pictureBox54
            // 
            this.pictureBox54.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.pictureBox54.Image = global::w_panel_opr.Properties.Resources.jalnotia;
            this.pictureBox54.Location = new System.Drawing.Point(105, 79);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(127, 59);
            this.pictureBox54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox54.TabIndex = 1;
            this.pictureBox54.TabStop = false;
            this.pictureBox54.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(56, 115);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(58, 19);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 239;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.port3,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column30,
            this.Column6,
            this.Column29,
            this.Column31,
            this.Column32,
            this.Column47});
            this.dataGridView2.Enabled = false;
            this.dataGridView2.Location = new System.Drawing.Point(346, 101);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(55, 44);
            this.dataGridView2.TabIndex = 234;
            this.dataGridView2.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellEndEdit);
            this.dataGridView2.CurrentCellChanged += new System.EventHandler(this.dataGridView2_CurrentCellChanged);
            this.dataGridView2.VisibleChanged += new System.EventHandler(this.dataGridView2_VisibleChanged);
            this.dataGridView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = " TERMİNAL IP";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // port3
            // 
            this.port3.HeaderText = "PORT";
            this.port3.MaxInputLength = 10;
            this.port3.Name = "port3";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "  HOST NAME";
            this.Column2.Name = "Column2";
            this.Column2.Width = 120;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "      MAC ADDR";
            this.Column3.Name = "Column3";
            this.Column3.Width = 150;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "      ID /  ADI";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "D";
            this.Column5.Image = ((System.Drawing.Image)(resources.GetObject("Column5.Image")));
            this.Column5.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column5.Width = 30;
            // 
            // Column30
            // 
            this.Column30.HeaderText = " L / W";
            this.Column30.Name = "Column30";
            this.Column30.Width = 70;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "       IP TÜRÜ";
            this.Column6.Name = "Column6";
            this.Column6.Width = 125;
            // 
            // Column29
            // 
            this.Column29.HeaderText = "DHCP";
            this.Column29.Name = "Column29";
            // 
            // Column31
            // 
            this.Column31.HeaderText = "PANEL TÜRÜ";
            this.Column31.Name = "Column31";
            // 
            // Column32
            // 
            this.Column32.HeaderText = "P_GRUP";
            this.Column32.Name = "Column32";
            // 
            // Column47
            // 
            this.Column47.HeaderText = "panel4-8";
            this.Column47.Name = "Column47";
            // 
            // pictureBox55
            // 
            this.pictureBox55.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureBox55.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox55.Image")));
            this.pictureBox55.Location = new System.Drawing.Point(13, 141);
            this.pictureBox55.Name = "pictureBox55";
            this.pictureBox55.Size = new System.Drawing.Size(73, 26);
            this.pictureBox55.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox55.TabIndex = 2;
            this.pictureBox55.TabStop = false;
            this.pictureBox55.Visible = false;
            // 
            // dataGridView4
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn9,
            this.KONT,
            this.SAAT1,
            this.SAAT2,
            this.ip_no,
            this.kont1,
            this.saat21,
            this.saat22,
            this.kon2,
            this.saat31,
            this.saat32,
            this.kon3,
            this.ap,
            this.dataGridViewTextBoxColumn2,
            this.saat41,
            this.saat42,
            this.k4,
            this.saat51,
            this.saat52,
            this.k5,
            this.Column40,
            this.Column36});
            this.dataGridView4.Enabled = false;
            this.dataGridView4.Location = new System.Drawing.Point(245, 87);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.Size = new System.Drawing.Size(69, 63);
            this.dataGridView4.TabIndex = 237;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "ID";
            this.dataGridViewTextBoxColumn5.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 40;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "TERM_ADI";
            this.dataGridViewTextBoxColumn9.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 80;
            // 
            // KONT
            // 
            this.KONT.HeaderText = "";
            this.KONT.Name = "KONT";
            this.KONT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KONT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.KONT.Width = 25;
            // 
            // SAAT1
            // 
            this.SAAT1.HeaderText = "SAAT1";
            this.SAAT1.MaxInputLength = 5;
            this.SAAT1.Name = "SAAT1";
            this.SAAT1.Width = 40;
            // 
            // SAAT2
            // 
            this.SAAT2.HeaderText = "-SAAT1";
            this.SAAT2.MaxInputLength = 5;
            this.SAAT2.Name = "SAAT2";
            this.SAAT2.Width = 40;
            // 
            // ip_no
            // 
            this.ip_no.HeaderText = "ip_no";
            this.ip_no.Name = "ip_no";
            this.ip_no.Width = 80;
            // 
            // kont1
            // 
            this.kont1.HeaderText = "K1";
            this.kont1.Name = "kont1";
            this.kont1.Width = 40;
            // 
            // saat21
            // 
            this.saat21.HeaderText = "SAAT2";
            this.saat21.MaxInputLength = 5;
            this.saat21.Name = "saat21";
            this.saat21.Width = 40;
            // 
            // saat22
            // 
            this.saat22.HeaderText = "-SAAT2";
            this.saat22.MaxInputLength = 5;
            this.saat22.Name = "saat22";
            this.saat22.Width = 40;
            // 
            // kon2
            // 
            this.kon2.HeaderText = "K2";
            this.kon2.Name = "kon2";
            this.kon2.Width = 40;
            // 
            // saat31
            // 
            this.saat31.HeaderText = "SAAT3";
            this.saat31.MaxInputLength = 5;
            this.saat31.Name = "saat31";
            this.saat31.Width = 40;
            // 
            // saat32
            // 
            this.saat32.HeaderText = "-SAAT3";
            this.saat32.MaxInputLength = 5;
            this.saat32.Name = "saat32";
            this.saat32.Width = 40;
            // 
            // kon3
            // 
            this.kon3.HeaderText = "K3";
            this.kon3.Name = "kon3";
            this.kon3.Width = 40;
            // 
            // ap
            // 
            this.ap.HeaderText = "A.P.";
            this.ap.Name = "ap";
            this.ap.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ap.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ap.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "PORT";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // saat41
            // 
            this.saat41.HeaderText = "saat41";
            this.saat41.Name = "saat41";
            this.saat41.Width = 40;
            // 
            // saat42
            // 
            this.saat42.HeaderText = "saat42";
            this.saat42.Name = "saat42";
            this.saat42.Width = 40;
            // 
            // k4
            // 
            this.k4.HeaderText = "k4";
            this.k4.Name = "k4";
            this.k4.Width = 40;
            // 
            // saat51
            // 
            this.saat51.HeaderText = "saat51";
            this.saat51.Name = "saat51";
            this.saat51.Width = 40;
            // 
            // saat52
            // 
            this.saat52.HeaderText = "saat52";
            this.saat52.Name = "saat52";
            this.saat52.Width = 40;
            // 
            // k5
            // 
            this.k5.HeaderText = "k5";
            this.k5.Name = "k5";
            this.k5.Width = 40;
            // 
            // Column40
            // 
            this.Column40.HeaderText = "roleler";
            this.Column40.Name = "Column40";
            // 
            // Column36
            // 
            this.Column36.HeaderText = "tur";
            this.Column36.Name = "Column36";
            // 
            // dataGridView32
            // 
            this.dataGridView32.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn76,
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78});
            this.dataGridView32.Enabled = false;
            this.dataGridView32.Location = new System.Drawing.Point(18, 2);
            this.dataGridView32.Name = "dataGridView32";
            this.dataGridView32.Size = new System.Drawing.Size(139, 41);
            this.dataGridView32.TabIndex = 239;
            this.dataGridView32.Visible = false;
            // 
            // dataGridViewTextBoxColumn76
            // 
            this.dataGridViewTextBoxColumn76.HeaderText = "dil";
            this.dataGridViewTextBoxColumn76.Name = "dataGridViewTextBoxColumn76";
            // 
            // dataGridViewTextBoxColumn77
            // 
            this.dataGridViewTextBoxColumn77.HeaderText = "kod";
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            // 
            // dataGridViewTextBoxColumn78
            // 
            this.dataGridViewTextBoxColumn78.HeaderText = "tanim";
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            // 
            // panelkart
            // 
            this.panelkart.BackColor = System.Drawing.SystemColors.Menu;
            this.panelkart.Controls.Add(this.panelislem);
            this.panelkart.Controls.Add(this.panelon);
            this.panelkart.Location = new System.Drawing.Point(1, 71);
            this.panelkart.Name = "panelkart";
            this.panelkart.Size = new System.Drawing.Size(1180, 650);
            this.panelkart.TabIndex = 131;
            // 
            // panelislem
            // 
            this.panelislem.BackColor = System.Drawing.SystemColors.Menu;
            this.panelislem.Controls.Add(this.label108);
            this.panelislem.Controls.Add(this.label107);
            this.panelislem.Controls.Add(this.pictureBox56);
            this.panelislem.Controls.Add(this.button36);
            this.panelislem.Controls.Add(this.dataGridView29);
            this.panelislem.Controls.Add(this.groupBox18);
            this.panelislem.Controls.Add(this.groupBox17);
            this.panelislem.Controls.Add(this.listBox11);
            this.panelislem.Controls.Add(this.dataGridView22);
            this.panelislem.Location = new System.Drawing.Point(18, 3);
            this.panelislem.Name = "panelislem";
            this.panelislem.Size = new System.Drawing.Size(1160, 640);
            this.panelislem.TabIndex = 305;
            this.panelislem.Visible = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label108.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label108.Location = new System.Drawing.Point(477, 487);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(69, 17);
            this.label108.TabIndex = 233;
            this.label108.Text = "KONTROL";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label107.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label107.Location = new System.Drawing.Point(489, 471);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(43, 17);
            this.label107.TabIndex = 232;
            this.label107.Text = "LİMİT";
            // 
            // pictureBox56
            // 
            this.pictureBox56.Location = new System.Drawing.Point(1111, 467);
            this.pictureBox56.Name = "pictureBox56";
            this.pictureBox56.Size = new System.Drawing.Size(31, 30);
            this.pictureBox56.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox56.TabIndex = 231;
            this.pictureBox56.TabStop = false;
            this.pictureBox56.Visible = false;
            // 
            // button36
            // 
            this.button36.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button36.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button36.Location = new System.Drawing.Point(1111, 508);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(31, 130);
            this.button36.TabIndex = 99;
            this.button36.Text = "Y Ü K L E";
            this.button36.UseVisualStyleBackColor = false;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // dataGridView29
            // 
            this.dataGridView29.AllowUserToAddRows = false;
            this.dataGridView29.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView29.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView29.ColumnHeadersHeight = 37;
            this.dataGridView29.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column37,
            this.dataGridViewTextBoxColumn69,
            this.dataGridViewTextBoxColumn70,
            this.dataGridViewTextBoxColumn71,
            this.Column65,
            this.Column55,
            this.Column66,
            this.Column56,
            this.Column57,
            this.Column58,
            this.Column59,
            this.Column60,
            this.Column61,
            this.Column62,
            this.Column63,
            this.Column64});
            this.dataGridView29.EnableHeadersVisualStyles = false;
            this.dataGridView29.Location = new System.Drawing.Point(465, 467);
            this.dataGridView29.Name = "dataGridView29";
            this.dataGridView29.RowHeadersVisible = false;
            this.dataGridView29.Size = new System.Drawing.Size(642, 171);
            this.dataGridView29.TabIndex = 98;
            this.dataGridView29.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView29_CellFormatting);
            this.dataGridView29.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView29_CellMouseClick);
            // 
            // Column37
            // 
            this.Column37.HeaderText = "";
            this.Column37.Name = "Column37";
            this.Column37.Width = 62;
            // 
            // dataGridViewTextBoxColumn69
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn69.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn69.HeaderText = "";
            this.dataGridViewTextBoxColumn69.Name = "dataGridViewTextBoxColumn69";
            this.dataGridViewTextBoxColumn69.ReadOnly = true;
            this.dataGridViewTextBoxColumn69.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn69.Width = 28;
            // 
            // dataGridViewTextBoxColumn70
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn70.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn70.HeaderText = "DEĞER";
            this.dataGridViewTextBoxColumn70.Name = "dataGridViewTextBoxColumn70";
            this.dataGridViewTextBoxColumn70.Width = 50;
            // 
            // dataGridViewTextBoxColumn71
            // 
            this.dataGridViewTextBoxColumn71.HeaderText = "PANEL    ID";
            this.dataGridViewTextBoxColumn71.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn71.Name = "dataGridViewTextBoxColumn71";
            this.dataGridViewTextBoxColumn71.Width = 45;
            // 
            // Column65
            // 
            this.Column65.HeaderText = "PANEL GRUP";
            this.Column65.MaxInputLength = 1;
            this.Column65.Name = "Column65";
            this.Column65.Width = 45;
            // 
            // Column55
            // 
            this.Column55.HeaderText = "RÖLE SÜRE-sn";
            this.Column55.Name = "Column55";
            this.Column55.Width = 57;
            // 
            // Column66
            // 
            this.Column66.HeaderText = "HEP KAPALI";
            this.Column66.Name = "Column66";
            this.Column66.Width = 47;
            // 
            // Column56
            // 
            this.Column56.HeaderText = "RÖLE   1";
            this.Column56.Name = "Column56";
            this.Column56.Width = 38;
            // 
            // Column57
            // 
            this.Column57.HeaderText = "RÖLE   2";
            this.Column57.Name = "Column57";
            this.Column57.Width = 38;
            // 
            // Column58
            // 
            this.Column58.HeaderText = "RÖLE   3";
            this.Column58.Name = "Column58";
            this.Column58.Width = 38;
            // 
            // Column59
            // 
            this.Column59.HeaderText = "RÖLE   4";
            this.Column59.Name = "Column59";
            this.Column59.Width = 38;
            // 
            // Column60
            // 
            this.Column60.HeaderText = "RÖLE   5";
            this.Column60.Name = "Column60";
            this.Column60.Width = 38;
            // 
            // Column61
            // 
            this.Column61.HeaderText = "RÖLE   6";
            this.Column61.Name = "Column61";
            this.Column61.Width = 38;
            // 
            // Column62
            // 
            this.Column62.HeaderText = "RÖLE   7";
            this.Column62.Name = "Column62";
            this.Column62.Width = 38;
            // 
            // Column63
            // 
            this.Column63.HeaderText = "RÖLE   8";
            this.Column63.Name = "Column63";
            this.Column63.Width = 38;
            // 
            // Column64
            // 
            this.Column64.HeaderText = "tooltip";
            this.Column64.Name = "Column64";
            this.Column64.Visible = false;
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox18.Controls.Add(this.textBox133);
            this.groupBox18.Controls.Add(this.textBox121);
            this.groupBox18.Controls.Add(this.textBox120);
            this.groupBox18.Controls.Add(this.textBox119);
            this.groupBox18.Controls.Add(this.textBox109);
            this.groupBox18.Controls.Add(this.label94);
            this.groupBox18.Controls.Add(this.textBox118);
            this.groupBox18.Controls.Add(this.textBox117);
            this.groupBox18.Controls.Add(this.textBox116);
            this.groupBox18.Controls.Add(this.textBox115);
            this.groupBox18.Controls.Add(this.pictureBox45);
            this.groupBox18.Controls.Add(this.pictureBox44);
            this.groupBox18.Controls.Add(this.pictureBox43);
            this.groupBox18.Controls.Add(this.checkBox18);
            this.groupBox18.Controls.Add(this.checkBox17);
            this.groupBox18.Controls.Add(this.label100);
            this.groupBox18.Controls.Add(this.comboBox10);
            this.groupBox18.Controls.Add(this.label99);
            this.groupBox18.Controls.Add(this.comboBox9);
            this.groupBox18.Controls.Add(this.button30);
            this.groupBox18.Controls.Add(this.button31);
            this.groupBox18.Controls.Add(this.label80);
            this.groupBox18.Controls.Add(this.label81);
            this.groupBox18.Controls.Add(this.textBox111);
            this.groupBox18.Controls.Add(this.button32);
            this.groupBox18.Controls.Add(this.textBox113);
            this.groupBox18.Controls.Add(this.label96);
            this.groupBox18.Controls.Add(this.dateTimePicker11);
            this.groupBox18.Controls.Add(this.label97);
            this.groupBox18.Controls.Add(this.textBox114);
            this.groupBox18.Controls.Add(this.dateTimePicker12);
            this.groupBox18.Controls.Add(this.label98);
            this.groupBox18.Location = new System.Drawing.Point(817, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(325, 455);
            this.groupBox18.TabIndex = 84;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "TOPLU YÜKLEME";
            // 
            // textBox133
            // 
            this.textBox133.Enabled = false;
            this.textBox133.Location = new System.Drawing.Point(204, 251);
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new System.Drawing.Size(21, 25);
            this.textBox133.TabIndex = 238;
            this.textBox133.Visible = false;
            // 
            // textBox121
            // 
            this.textBox121.Enabled = false;
            this.textBox121.Location = new System.Drawing.Point(169, 249);
            this.textBox121.Name = "textBox121";
            this.textBox121.Size = new System.Drawing.Size(21, 25);
            this.textBox121.TabIndex = 237;
            this.textBox121.Visible = false;
            // 
            // textBox120
            // 
            this.textBox120.Enabled = false;
            this.textBox120.Location = new System.Drawing.Point(133, 249);
            this.textBox120.Name = "textBox120";
            this.textBox120.Size = new System.Drawing.Size(21, 25);
            this.textBox120.TabIndex = 236;
            this.textBox120.Visible = false;
            // 
            // textBox119
            // 
            this.textBox119.Enabled = false;
            this.textBox119.Location = new System.Drawing.Point(93, 248);
            this.textBox119.Name = "textBox119";
            this.textBox119.Size = new System.Drawing.Size(21, 25);
            this.textBox119.TabIndex = 235;
            this.textBox119.Visible = false;
            // 
            // textBox109
            // 
            this.textBox109.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox109.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox109.Enabled = false;
            this.textBox109.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox109.Location = new System.Drawing.Point(287, 39);
            this.textBox109.Name = "textBox109";
            this.textBox109.ReadOnly = true;
            this.textBox109.Size = new System.Drawing.Size(32, 18);
            this.textBox109.TabIndex = 68;
            this.textBox109.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Enabled = false;
            this.label94.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label94.Location = new System.Drawing.Point(251, 15);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(58, 17);
            this.label94.TabIndex = 67;
            this.label94.Text = "Toplam :";
            this.label94.Visible = false;
            // 
            // textBox118
            // 
            this.textBox118.Enabled = false;
            this.textBox118.Location = new System.Drawing.Point(54, 249);
            this.textBox118.Name = "textBox118";
            this.textBox118.Size = new System.Drawing.Size(21, 25);
            this.textBox118.TabIndex = 234;
            this.textBox118.Visible = false;
            // 
            // textBox117
            // 
            this.textBox117.Enabled = false;
            this.textBox117.Location = new System.Drawing.Point(34, 422);
            this.textBox117.Name = "textBox117";
            this.textBox117.Size = new System.Drawing.Size(21, 25);
            this.textBox117.TabIndex = 233;
            this.textBox117.Visible = false;
            // 
            // textBox116
            // 
            this.textBox116.Enabled = false;
            this.textBox116.Location = new System.Drawing.Point(54, 327);
            this.textBox116.Name = "textBox116";
            this.textBox116.Size = new System.Drawing.Size(21, 25);
            this.textBox116.TabIndex = 232;
            this.textBox116.Visible = false;
            // 
            // textBox115
            // 
            this.textBox115.Enabled = false;
            this.textBox115.Location = new System.Drawing.Point(24, 326);
            this.textBox115.Name = "textBox115";
            this.textBox115.Size = new System.Drawing.Size(21, 25);
            this.textBox115.TabIndex = 231;
            this.textBox115.Visible = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Location = new System.Drawing.Point(227, 419);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(30, 30);
            this.pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox45.TabIndex = 230;
            this.pictureBox45.TabStop = false;
            this.pictureBox45.Visible = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Location = new System.Drawing.Point(227, 320);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(30, 30);
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox44.TabIndex = 229;
            this.pictureBox44.TabStop = false;
            this.pictureBox44.Visible = false;
            // 
            // pictureBox43
            // 
            this.pictureBox43.Location = new System.Drawing.Point(227, 216);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(30, 30);
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox43.TabIndex = 214;
            this.pictureBox43.TabStop = false;
            this.pictureBox43.Visible = false;
            // 
            // checkBox18
            // 
            this.checkBox18.AutoSize = true;
            this.checkBox18.Location = new System.Drawing.Point(177, 391);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(139, 21);
            this.checkBox18.TabIndex = 95;
            this.checkBox18.Text = "Mevcut Paraya Ekle";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(177, 293);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(147, 21);
            this.checkBox17.TabIndex = 92;
            this.checkBox17.Text = "Mevcut Kontöre Ekle";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label100.Location = new System.Drawing.Point(51, 70);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(79, 17);
            this.label100.TabIndex = 226;
            this.label100.Text = "Geçiş Grubu";
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(54, 90);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(215, 25);
            this.comboBox10.TabIndex = 86;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label99.Location = new System.Drawing.Point(51, 22);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(44, 17);
            this.label99.TabIndex = 224;
            this.label99.Text = "Bölüm";
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(54, 42);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(215, 25);
            this.comboBox9.TabIndex = 85;
            // 
            // button30
            // 
            this.button30.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button30.Location = new System.Drawing.Point(107, 420);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(116, 27);
            this.button30.TabIndex = 96;
            this.button30.Text = "PARA YÜKLE";
            this.button30.UseVisualStyleBackColor = false;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button31
            // 
            this.button31.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button31.Location = new System.Drawing.Point(107, 322);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(116, 27);
            this.button31.TabIndex = 93;
            this.button31.Text = "KONTÖR YÜKLE";
            this.button31.UseVisualStyleBackColor = false;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label80.Location = new System.Drawing.Point(247, 166);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(67, 17);
            this.label80.TabIndex = 220;
            this.label80.Text = "Gün Sayısı";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label81.Location = new System.Drawing.Point(11, 370);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(89, 17);
            this.label81.TabIndex = 215;
            this.label81.Text = "Yüklenen Para";
            // 
            // textBox111
            // 
            this.textBox111.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox111.Location = new System.Drawing.Point(14, 389);
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(130, 25);
            this.textBox111.TabIndex = 94;
            // 
            // button32
            // 
            this.button32.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button32.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button32.Location = new System.Drawing.Point(107, 218);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(116, 27);
            this.button32.TabIndex = 90;
            this.button32.Text = "TARİH YÜKLE";
            this.button32.UseVisualStyleBackColor = false;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // textBox113
            // 
            this.textBox113.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox113.Location = new System.Drawing.Point(249, 185);
            this.textBox113.Name = "textBox113";
            this.textBox113.Size = new System.Drawing.Size(63, 25);
            this.textBox113.TabIndex = 89;
            this.textBox113.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox113_KeyUp);
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label96.Location = new System.Drawing.Point(11, 272);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(103, 17);
            this.label96.TabIndex = 216;
            this.label96.Text = "Yüklenen Kontör";
            // 
            // dateTimePicker11
            // 
            this.dateTimePicker11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker11.Location = new System.Drawing.Point(14, 155);
            this.dateTimePicker11.Name = "dateTimePicker11";
            this.dateTimePicker11.Size = new System.Drawing.Size(209, 25);
            this.dateTimePicker11.TabIndex = 87;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label97.Location = new System.Drawing.Point(255, 149);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(48, 17);
            this.label97.TabIndex = 207;
            this.label97.Text = "Geçerli";
            // 
            // textBox114
            // 
            this.textBox114.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox114.Location = new System.Drawing.Point(14, 291);
            this.textBox114.Name = "textBox114";
            this.textBox114.Size = new System.Drawing.Size(130, 25);
            this.textBox114.TabIndex = 91;
            // 
            // dateTimePicker12
            // 
            this.dateTimePicker12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker12.Location = new System.Drawing.Point(14, 185);
            this.dateTimePicker12.Name = "dateTimePicker12";
            this.dateTimePicker12.Size = new System.Drawing.Size(209, 25);
            this.dateTimePicker12.TabIndex = 88;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label98.Location = new System.Drawing.Point(11, 135);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(77, 17);
            this.label98.TabIndex = 206;
            this.label98.Text = "Tarih Aralığı";
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox17.Controls.Add(this.pictureBox66);
            this.groupBox17.Controls.Add(this.pictureBox65);
            this.groupBox17.Controls.Add(this.pictureBox64);
            this.groupBox17.Controls.Add(this.pictureBox63);
            this.groupBox17.Controls.Add(this.label95);
            this.groupBox17.Controls.Add(this.pictureBox42);
            this.groupBox17.Controls.Add(this.pictureBox41);
            this.groupBox17.Controls.Add(this.pictureBox30);
            this.groupBox17.Controls.Add(this.textBox112);
            this.groupBox17.Controls.Add(this.textBox110);
            this.groupBox17.Controls.Add(this.label85);
            this.groupBox17.Controls.Add(this.dateTimePicker13);
            this.groupBox17.Controls.Add(this.dateTimePicker14);
            this.groupBox17.Controls.Add(this.button29);
            this.groupBox17.Controls.Add(this.button28);
            this.groupBox17.Controls.Add(this.label84);
            this.groupBox17.Controls.Add(this.textBox100);
            this.groupBox17.Controls.Add(this.label82);
            this.groupBox17.Controls.Add(this.textBox101);
            this.groupBox17.Controls.Add(this.button27);
            this.groupBox17.Controls.Add(this.label83);
            this.groupBox17.Controls.Add(this.textBox102);
            this.groupBox17.Controls.Add(this.label87);
            this.groupBox17.Controls.Add(this.textBox104);
            this.groupBox17.Controls.Add(this.label86);
            this.groupBox17.Controls.Add(this.dateTimePicker9);
            this.groupBox17.Controls.Add(this.label89);
            this.groupBox17.Controls.Add(this.textBox103);
            this.groupBox17.Controls.Add(this.dateTimePicker10);
            this.groupBox17.Controls.Add(this.textBox108);
            this.groupBox17.Controls.Add(this.label88);
            this.groupBox17.Controls.Add(this.label92);
            this.groupBox17.Controls.Add(this.textBox107);
            this.groupBox17.Controls.Add(this.label93);
            this.groupBox17.Controls.Add(this.textBox106);
            this.groupBox17.Controls.Add(this.label91);
            this.groupBox17.Controls.Add(this.textBox105);
            this.groupBox17.Controls.Add(this.label90);
            this.groupBox17.Location = new System.Drawing.Point(465, 3);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(325, 455);
            this.groupBox17.TabIndex = 69;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "KİŞİ BAZINDA YÜKLEME";
            // 
            // pictureBox66
            // 
            this.pictureBox66.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox66.Location = new System.Drawing.Point(289, 90);
            this.pictureBox66.Name = "pictureBox66";
            this.pictureBox66.Size = new System.Drawing.Size(23, 22);
            this.pictureBox66.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox66.TabIndex = 218;
            this.pictureBox66.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox66, "BUL");
            this.pictureBox66.Click += new System.EventHandler(this.pictureBox66_Click);
            // 
            // pictureBox65
            // 
            this.pictureBox65.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox65.Location = new System.Drawing.Point(121, 91);
            this.pictureBox65.Name = "pictureBox65";
            this.pictureBox65.Size = new System.Drawing.Size(23, 22);
            this.pictureBox65.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox65.TabIndex = 217;
            this.pictureBox65.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox65, "BUL");
            this.pictureBox65.Click += new System.EventHandler(this.pictureBox65_Click);
            // 
            // pictureBox64
            // 
            this.pictureBox64.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox64.Location = new System.Drawing.Point(289, 43);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new System.Drawing.Size(23, 22);
            this.pictureBox64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox64.TabIndex = 216;
            this.pictureBox64.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox64, "BUL");
            this.pictureBox64.Click += new System.EventHandler(this.pictureBox64_Click);
            // 
            // pictureBox63
            // 
            this.pictureBox63.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox63.Location = new System.Drawing.Point(121, 43);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(23, 22);
            this.pictureBox63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox63.TabIndex = 215;
            this.pictureBox63.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox63, "BUL");
            this.pictureBox63.Click += new System.EventHandler(this.pictureBox63_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(22, 250);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(283, 17);
            this.label95.TabIndex = 214;
            this.label95.Text = "Bu kart için tarih aralığı dışı kontrolü yapılmıştır.";
            this.label95.Visible = false;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(227, 419);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(30, 30);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabIndex = 213;
            this.pictureBox42.TabStop = false;
            this.pictureBox42.Visible = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(227, 320);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(30, 30);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox41.TabIndex = 212;
            this.pictureBox41.TabStop = false;
            this.pictureBox41.Visible = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(228, 216);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(30, 30);
            this.pictureBox30.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox30.TabIndex = 211;
            this.pictureBox30.TabStop = false;
            this.pictureBox30.Visible = false;
            // 
            // textBox112
            // 
            this.textBox112.Enabled = false;
            this.textBox112.Location = new System.Drawing.Point(149, 69);
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new System.Drawing.Size(24, 25);
            this.textBox112.TabIndex = 210;
            this.textBox112.Visible = false;
            // 
            // textBox110
            // 
            this.textBox110.Enabled = false;
            this.textBox110.Location = new System.Drawing.Point(153, 23);
            this.textBox110.Name = "textBox110";
            this.textBox110.Size = new System.Drawing.Size(21, 25);
            this.textBox110.TabIndex = 209;
            this.textBox110.Visible = false;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(49, 247);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(237, 17);
            this.label85.TabIndex = 208;
            this.label85.Text = "Bu kart için tarih kontrolü yapılmamıştır.";
            this.label85.Visible = false;
            // 
            // dateTimePicker13
            // 
            this.dateTimePicker13.Enabled = false;
            this.dateTimePicker13.Location = new System.Drawing.Point(11, 217);
            this.dateTimePicker13.Name = "dateTimePicker13";
            this.dateTimePicker13.Size = new System.Drawing.Size(31, 25);
            this.dateTimePicker13.TabIndex = 206;
            this.dateTimePicker13.Visible = false;
            // 
            // dateTimePicker14
            // 
            this.dateTimePicker14.Enabled = false;
            this.dateTimePicker14.Location = new System.Drawing.Point(47, 216);
            this.dateTimePicker14.Name = "dateTimePicker14";
            this.dateTimePicker14.Size = new System.Drawing.Size(36, 25);
            this.dateTimePicker14.TabIndex = 207;
            this.dateTimePicker14.Visible = false;
            // 
            // button29
            // 
            this.button29.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button29.Location = new System.Drawing.Point(105, 420);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(116, 27);
            this.button29.TabIndex = 83;
            this.button29.Text = "PARA YÜKLE";
            this.button29.UseVisualStyleBackColor = false;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button28.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button28.Location = new System.Drawing.Point(103, 322);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(118, 27);
            this.button28.TabIndex = 80;
            this.button28.Text = "KONTÖR YÜKLE";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label84.Location = new System.Drawing.Point(247, 166);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(67, 17);
            this.label84.TabIndex = 203;
            this.label84.Text = "Gün Sayısı";
            // 
            // textBox100
            // 
            this.textBox100.Enabled = false;
            this.textBox100.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox100.Location = new System.Drawing.Point(182, 389);
            this.textBox100.Name = "textBox100";
            this.textBox100.ReadOnly = true;
            this.textBox100.Size = new System.Drawing.Size(130, 25);
            this.textBox100.TabIndex = 82;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label82.Location = new System.Drawing.Point(11, 370);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(89, 17);
            this.label82.TabIndex = 107;
            this.label82.Text = "Yüklenen Para";
            // 
            // textBox101
            // 
            this.textBox101.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox101.Location = new System.Drawing.Point(14, 389);
            this.textBox101.Name = "textBox101";
            this.textBox101.Size = new System.Drawing.Size(130, 25);
            this.textBox101.TabIndex = 81;
            // 
            // button27
            // 
            this.button27.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button27.Location = new System.Drawing.Point(107, 218);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(116, 27);
            this.button27.TabIndex = 77;
            this.button27.Text = "TARİH YÜKLE";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label83.Location = new System.Drawing.Point(178, 370);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(80, 17);
            this.label83.TabIndex = 111;
            this.label83.Text = "Mevcut Para";
            // 
            // textBox102
            // 
            this.textBox102.Enabled = false;
            this.textBox102.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox102.Location = new System.Drawing.Point(182, 291);
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            this.textBox102.Size = new System.Drawing.Size(130, 25);
            this.textBox102.TabIndex = 79;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label87.Location = new System.Drawing.Point(178, 272);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(94, 17);
            this.label87.TabIndex = 111;
            this.label87.Text = "Mevcut Kontör";
            // 
            // textBox104
            // 
            this.textBox104.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox104.Location = new System.Drawing.Point(249, 185);
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new System.Drawing.Size(63, 25);
            this.textBox104.TabIndex = 76;
            this.textBox104.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox104_KeyUp);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label86.Location = new System.Drawing.Point(11, 272);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(103, 17);
            this.label86.TabIndex = 107;
            this.label86.Text = "Yüklenen Kontör";
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker9.Location = new System.Drawing.Point(14, 155);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.Size = new System.Drawing.Size(209, 25);
            this.dateTimePicker9.TabIndex = 74;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label89.Location = new System.Drawing.Point(255, 149);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(48, 17);
            this.label89.TabIndex = 6;
            this.label89.Text = "Geçerli";
            // 
            // textBox103
            // 
            this.textBox103.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox103.Location = new System.Drawing.Point(14, 291);
            this.textBox103.Name = "textBox103";
            this.textBox103.Size = new System.Drawing.Size(130, 25);
            this.textBox103.TabIndex = 78;
            // 
            // dateTimePicker10
            // 
            this.dateTimePicker10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker10.Location = new System.Drawing.Point(14, 185);
            this.dateTimePicker10.Name = "dateTimePicker10";
            this.dateTimePicker10.Size = new System.Drawing.Size(209, 25);
            this.dateTimePicker10.TabIndex = 75;
            // 
            // textBox108
            // 
            this.textBox108.Location = new System.Drawing.Point(14, 90);
            this.textBox108.MaxLength = 20;
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new System.Drawing.Size(106, 25);
            this.textBox108.TabIndex = 71;
            this.textBox108.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox108_KeyUp);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label88.Location = new System.Drawing.Point(11, 135);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(77, 17);
            this.label88.TabIndex = 5;
            this.label88.Text = "Tarih Aralığı";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label92.Location = new System.Drawing.Point(11, 22);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(54, 17);
            this.label92.TabIndex = 190;
            this.label92.Text = "Kart No";
            // 
            // textBox107
            // 
            this.textBox107.Location = new System.Drawing.Point(14, 42);
            this.textBox107.Name = "textBox107";
            this.textBox107.Size = new System.Drawing.Size(106, 25);
            this.textBox107.TabIndex = 70;
            this.textBox107.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox107_KeyUp);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label93.Location = new System.Drawing.Point(11, 70);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(32, 17);
            this.label93.TabIndex = 200;
            this.label93.Text = "Kod";
            // 
            // textBox106
            // 
            this.textBox106.Location = new System.Drawing.Point(182, 42);
            this.textBox106.MaxLength = 20;
            this.textBox106.Name = "textBox106";
            this.textBox106.Size = new System.Drawing.Size(106, 25);
            this.textBox106.TabIndex = 72;
            this.textBox106.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox106_KeyUp);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label91.Location = new System.Drawing.Point(179, 23);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(24, 17);
            this.label91.TabIndex = 191;
            this.label91.Text = "Ad";
            // 
            // textBox105
            // 
            this.textBox105.Location = new System.Drawing.Point(182, 90);
            this.textBox105.MaxLength = 20;
            this.textBox105.Name = "textBox105";
            this.textBox105.Size = new System.Drawing.Size(106, 25);
            this.textBox105.TabIndex = 73;
            this.textBox105.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox105_KeyUp);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label90.Location = new System.Drawing.Point(179, 70);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(44, 17);
            this.label90.TabIndex = 192;
            this.label90.Text = "Soyad";
            // 
            // listBox11
            // 
            this.listBox11.BackColor = System.Drawing.SystemColors.Menu;
            this.listBox11.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listBox11.FormattingEnabled = true;
            this.listBox11.ItemHeight = 17;
            this.listBox11.Location = new System.Drawing.Point(8, 515);
            this.listBox11.Name = "listBox11";
            this.listBox11.Size = new System.Drawing.Size(434, 123);
            this.listBox11.TabIndex = 97;
            // 
            // dataGridView22
            // 
            this.dataGridView22.AllowUserToOrderColumns = true;
            this.dataGridView22.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView22.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView22.ColumnHeadersHeight = 25;
            this.dataGridView22.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn52,
            this.dataGridViewTextBoxColumn53,
            this.dataGridViewTextBoxColumn54,
            this.dataGridViewTextBoxColumn55});
            this.dataGridView22.EnableHeadersVisualStyles = false;
            this.dataGridView22.Location = new System.Drawing.Point(8, 3);
            this.dataGridView22.Name = "dataGridView22";
            this.dataGridView22.ReadOnly = true;
            this.dataGridView22.RowHeadersVisible = false;
            this.dataGridView22.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView22.Size = new System.Drawing.Size(434, 507);
            this.dataGridView22.TabIndex = 66;
            this.dataGridView22.Click += new System.EventHandler(this.dataGridView22_Click);
            // 
            // dataGridViewTextBoxColumn52
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn52.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn52.HeaderText = "     KART NO";
            this.dataGridViewTextBoxColumn52.Name = "dataGridViewTextBoxColumn52";
            this.dataGridViewTextBoxColumn52.ReadOnly = true;
            this.dataGridViewTextBoxColumn52.Width = 110;
        }
        /// <summary>
        /// Maximum is 128, so every Value assigned must stay within 0..128. A larger value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panelilk;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox55;
        /// <summary>
        /// The 23 columns are added in a fixed order. Code that reads cells by index depends on
        /// that order, so inserting or moving a column shifts every later index. The first three
        /// time pairs accept at most five characters, which fits a value like "08:30".
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.PictureBox pictureBox86;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// While this grid is disabled, users cannot edit it, so its rows come only from code.
        /// Index-based access to its twelve columns follows the AddRange order.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn port3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewImageColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewImageColumn Column47;
        public System.Windows.Forms.DataGridView dataGridView32;
        /// <summary>
        /// This column is read-only and holds at most two characters, so a numeric ID here fits
        /// 0..99.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewImageColumn KONT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAAT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAAT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ip_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn kont1;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat21;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat22;
        private System.Windows.Forms.DataGridViewTextBoxColumn kon2;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat31;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat32;
        private System.Windows.Forms.DataGridViewTextBoxColumn kon3;
        private System.Windows.Forms.DataGridViewImageColumn ap;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat41;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat42;
        private System.Windows.Forms.DataGridViewTextBoxColumn k4;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat51;
        private System.Windows.Forms.DataGridViewTextBoxColumn saat52;
        private System.Windows.Forms.DataGridViewTextBoxColumn k5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column40;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private System.Windows.Forms.Panel panelkart;
        private System.Windows.Forms.Panel panelislem;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.PictureBox pictureBox56;
        private System.Windows.Forms.Button button36;
        /// <summary>
        /// AllowUserToAddRows is false, so Rows.Count equals the rows added by code and loops over
        /// Rows need no new-row check. The sixteen columns follow the AddRange order, including the
        /// hidden last one.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
        /// <summary>
        /// A panel ID cell takes at most two characters, for example "12".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
        /// <summary>
        /// A panel group cell takes a single character, so only one digit or letter fits.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column65;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column55;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column66;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column56;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column57;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column58;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column59;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column60;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column61;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column62;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column63;
        /// <summary>
        /// This column is hidden, but it still takes the last column index, so it counts in
        /// index-based access.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column64;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textBox133;
        private System.Windows.Forms.TextBox textBox121;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.TextBox textBox109;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textBox118;
        private System.Windows.Forms.TextBox textBox117;
        private System.Windows.Forms.TextBox textBox116;
        private System.Windows.Forms.TextBox textBox115;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.TextBox textBox113;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.DateTimePicker dateTimePicker11;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textBox114;
        private System.Windows.Forms.DateTimePicker dateTimePicker12;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.PictureBox pictureBox66;
        private System.Windows.Forms.PictureBox pictureBox65;
        private System.Windows.Forms.PictureBox pictureBox64;
        private System.Windows.Forms.PictureBox pictureBox63;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.TextBox textBox112;
        private System.Windows.Forms.TextBox textBox110;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.DateTimePicker dateTimePicker13;
        private System.Windows.Forms.DateTimePicker dateTimePicker14;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox textBox101;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox textBox102;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBox104;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.DateTimePicker dateTimePicker9;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox103;
        private System.Windows.Forms.DateTimePicker dateTimePicker10;
        private System.Windows.Forms.TextBox textBox108;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBox106;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBox105;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.ListBox listBox11;
        /// <summary>
        /// The grid is read-only with full-row selection, so a click selects a whole row and its
        /// cells cannot be edited in place.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
    }
}
