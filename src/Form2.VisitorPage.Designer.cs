using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using System.Net.Mail;
using System.Management;
using System.Drawing.Printing;
using System.Data.SqlClient;

namespace w_panel_opr
{
    public partial class Form2
    {
        /// <summary>
        /// Configures controls that must already exist; only timer1 and timer17 start enabled,
        /// ticking every 500 ms.
        /// </summary>
        private void InitializeComponentPart8()
        {
var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
dataGridViewTextBoxColumn31.MaxInputLength = 15;
dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
dataGridViewTextBoxColumn31.Width = 40;
dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle24;
dataGridViewTextBoxColumn32.FillWeight = 150F;
dataGridViewTextBoxColumn32.HeaderText = " KAPI ADI";
dataGridViewTextBoxColumn32.MaxInputLength = 50;
dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
dataGridViewTextBoxColumn32.Width = 90;
dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle25;
dataGridViewTextBoxColumn33.HeaderText = "GİRİŞ PANEL";
dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
dataGridViewTextBoxColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.True;
dataGridViewTextBoxColumn33.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
dataGridViewTextBoxColumn33.Width = 90;
dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.giris_reader.DefaultCellStyle = dataGridViewCellStyle26;
this.giris_reader.HeaderText = "GİRİŞ OKUYUCU";
this.giris_reader.Name = "giris_reader";
this.giris_reader.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.giris_reader.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.giris_reader.Width = 90;
dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.CIKIS.DefaultCellStyle = dataGridViewCellStyle27;
this.CIKIS.HeaderText = "ÇIKIŞ PANEL";
this.CIKIS.Name = "CIKIS";
this.CIKIS.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.CIKIS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.CIKIS.Width = 90;
dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.CIKIS_READER.DefaultCellStyle = dataGridViewCellStyle28;
this.CIKIS_READER.HeaderText = "ÇIKIŞ OKUYUCU";
this.CIKIS_READER.Name = "CIKIS_READER";
this.CIKIS_READER.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.CIKIS_READER.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.CIKIS_READER.Width = 90;
// 
// textBox49
// 
this.textBox49.Location = new System.Drawing.Point(157, 42);
this.textBox49.Name = "textBox49";
this.textBox49.Size = new System.Drawing.Size(221, 25);
this.textBox49.TabIndex = 138;
this.textBox49.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox49_KeyUp);
// 
// pictureBox32
// 
this.pictureBox32.Location = new System.Drawing.Point(399, 171);
this.pictureBox32.Name = "pictureBox32";
this.pictureBox32.Size = new System.Drawing.Size(37, 37);
this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox32.TabIndex = 102;
this.pictureBox32.TabStop = false;
this.pictureBox32.Visible = false;
// 
// textBox50
// 
this.textBox50.Location = new System.Drawing.Point(156, 86);
this.textBox50.Name = "textBox50";
this.textBox50.Size = new System.Drawing.Size(222, 25);
this.textBox50.TabIndex = 139;
this.textBox50.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox50_KeyUp);
// 
// label41
// 
this.label41.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label41.Location = new System.Drawing.Point(22, 45);
this.label41.Name = "label41";
this.label41.Size = new System.Drawing.Size(130, 17);
this.label41.TabIndex = 99;
this.label41.Text = "İlk Kart No";
this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label42
// 
this.label42.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label42.Location = new System.Drawing.Point(22, 89);
this.label42.Name = "label42";
this.label42.Size = new System.Drawing.Size(130, 17);
this.label42.TabIndex = 100;
this.label42.Text = "Son Kart No";
this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// listBox4
// 
this.listBox4.BackColor = System.Drawing.SystemColors.Menu;
this.listBox4.ForeColor = System.Drawing.SystemColors.WindowText;
this.listBox4.FormattingEnabled = true;
this.listBox4.ItemHeight = 17;
this.listBox4.Location = new System.Drawing.Point(575, 430);
this.listBox4.Name = "listBox4";
this.listBox4.Size = new System.Drawing.Size(570, 208);
this.listBox4.TabIndex = 155;
// 
// panelziyaretci
// 
this.panelziyaretci.BackColor = System.Drawing.SystemColors.Menu;
this.panelziyaretci.Controls.Add(this.panel5);
this.panelziyaretci.Controls.Add(this.pictureBox35);
this.panelziyaretci.Controls.Add(this.button7);
this.panelziyaretci.Controls.Add(this.groupBox10);
this.panelziyaretci.Controls.Add(this.dataGridView15);
this.panelziyaretci.Controls.Add(this.checkBox11);
this.panelziyaretci.Controls.Add(this.checkBox12);
this.panelziyaretci.Controls.Add(this.checkBox13);
this.panelziyaretci.Controls.Add(this.checkBox14);
this.panelziyaretci.Controls.Add(this.checkBox15);
this.panelziyaretci.Controls.Add(this.checkBox16);
this.panelziyaretci.Controls.Add(this.textBox70);
this.panelziyaretci.Controls.Add(this.label39);
this.panelziyaretci.Controls.Add(this.listBox3);
this.panelziyaretci.Controls.Add(this.textBox55);
this.panelziyaretci.Controls.Add(this.button13);
this.panelziyaretci.Controls.Add(this.button8);
this.panelziyaretci.Location = new System.Drawing.Point(13, 64);
this.panelziyaretci.Name = "panelziyaretci";
this.panelziyaretci.Size = new System.Drawing.Size(1153, 651);
this.panelziyaretci.TabIndex = 146;
// 
// panel5
// 
this.panel5.BackColor = System.Drawing.SystemColors.ActiveCaption;
this.panel5.Controls.Add(this.pictureBox48);
this.panel5.Controls.Add(this.dataGridView23);
this.panel5.Location = new System.Drawing.Point(599, 198);
this.panel5.Name = "panel5";
this.panel5.Size = new System.Drawing.Size(550, 367);
this.panel5.TabIndex = 202;
this.panel5.Visible = false;
// 
// pictureBox48
// 
this.pictureBox48.BackColor = System.Drawing.SystemColors.ActiveCaption;
this.pictureBox48.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox48.Image")));
this.pictureBox48.Location = new System.Drawing.Point(523, 1);
this.pictureBox48.Name = "pictureBox48";
this.pictureBox48.Size = new System.Drawing.Size(25, 25);
this.pictureBox48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox48.TabIndex = 228;
this.pictureBox48.TabStop = false;
this.pictureBox48.Click += new System.EventHandler(this.pictureBox48_Click);
// 
// dataGridView23
// 
this.dataGridView23.AllowUserToAddRows = false;
this.dataGridView23.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.ControlLight;
dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridView23.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
this.dataGridView23.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewTextBoxColumn56});
this.dataGridView23.EnableHeadersVisualStyles = false;
this.dataGridView23.Location = new System.Drawing.Point(14, 30);
this.dataGridView23.Name = "dataGridView23";
this.dataGridView23.RowHeadersVisible = false;
this.dataGridView23.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
this.dataGridView23.Size = new System.Drawing.Size(521, 329);
this.dataGridView23.TabIndex = 177;
// 
// dataGridViewTextBoxColumn56
// 
this.dataGridViewTextBoxColumn56.HeaderText = "DURAK";
this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
this.dataGridViewTextBoxColumn56.ReadOnly = true;
this.dataGridViewTextBoxColumn56.Width = 50;
// 
// pictureBox35
// 
this.pictureBox35.Location = new System.Drawing.Point(392, 605);
this.pictureBox35.Name = "pictureBox35";
this.pictureBox35.Size = new System.Drawing.Size(35, 35);
this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox35.TabIndex = 158;
this.pictureBox35.TabStop = false;
this.pictureBox35.Visible = false;
// 
// button7
// 
this.button7.BackColor = System.Drawing.Color.Red;
this.button7.FlatAppearance.BorderSize = 0;
this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.button7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.button7.ForeColor = System.Drawing.SystemColors.Window;
this.button7.Image = ((System.Drawing.Image)(resources.GetObject("button7.Image")));
this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.button7.Location = new System.Drawing.Point(433, 600);
this.button7.Name = "button7";
this.button7.Size = new System.Drawing.Size(140, 42);
this.button7.TabIndex = 180;
this.button7.Text = "          ZİYARETÇİ          ÇIKIŞ";
this.button7.UseVisualStyleBackColor = false;
this.button7.Click += new System.EventHandler(this.button7_Click);
// 
// groupBox10
// 
this.groupBox10.Controls.Add(this.pictureBox62);
this.groupBox10.Controls.Add(this.pictureBox61);
this.groupBox10.Controls.Add(this.pictureBox60);
this.groupBox10.Controls.Add(this.textBox123);
this.groupBox10.Controls.Add(this.pictureBox46);
this.groupBox10.Controls.Add(this.pictureBox47);
this.groupBox10.Controls.Add(this.comboBox11);
this.groupBox10.Controls.Add(this.label74);
this.groupBox10.Controls.Add(this.dateTimePicker8);
this.groupBox10.Controls.Add(this.dataGridView14);
this.groupBox10.Controls.Add(this.textBox60);
this.groupBox10.Controls.Add(this.comboBox6);
this.groupBox10.Controls.Add(this.pictureBox34);
this.groupBox10.Controls.Add(this.label27);
this.groupBox10.Controls.Add(this.textBox59);
this.groupBox10.Controls.Add(this.textBox58);
this.groupBox10.Controls.Add(this.textBox56);
this.groupBox10.Controls.Add(this.textBox57);
this.groupBox10.Controls.Add(this.listBox8);
this.groupBox10.Controls.Add(this.label54);
this.groupBox10.Controls.Add(this.textBox54);
this.groupBox10.Controls.Add(this.maskedTextBox1);
this.groupBox10.Controls.Add(this.groupBox11);
this.groupBox10.Controls.Add(this.pictureBox31);
this.groupBox10.Controls.Add(this.label53);
this.groupBox10.Controls.Add(this.textBox78);
this.groupBox10.Controls.Add(this.label52);
this.groupBox10.Controls.Add(this.pictureBox28);
this.groupBox10.Controls.Add(this.pictureBox13);
this.groupBox10.Controls.Add(this.pictureBox11);
this.groupBox10.Controls.Add(this.label50);
this.groupBox10.Controls.Add(this.label25);
this.groupBox10.Controls.Add(this.textBox68);
this.groupBox10.Controls.Add(this.shappedButton11);
this.groupBox10.Controls.Add(this.label17);
this.groupBox10.Controls.Add(this.textBox67);
this.groupBox10.Controls.Add(this.textBox72);
this.groupBox10.Controls.Add(this.label48);
this.groupBox10.Controls.Add(this.label47);
this.groupBox10.Controls.Add(this.label46);
this.groupBox10.Controls.Add(this.label16);
this.groupBox10.Controls.Add(this.label45);
this.groupBox10.Controls.Add(this.textBox74);
this.groupBox10.Controls.Add(this.textBox73);
this.groupBox10.Controls.Add(this.textBox71);
this.groupBox10.Controls.Add(this.dataGridView17);
this.groupBox10.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.groupBox10.Location = new System.Drawing.Point(599, 1);
this.groupBox10.Name = "groupBox10";
this.groupBox10.Size = new System.Drawing.Size(550, 647);
this.groupBox10.TabIndex = 159;
this.groupBox10.TabStop = false;
this.groupBox10.Text = "ZİYARETÇİ";
// 
// pictureBox62
// 
this.pictureBox62.Image = global::w_panel_opr.Properties.Resources.search__1_;
this.pictureBox62.Location = new System.Drawing.Point(137, 18);
this.pictureBox62.Name = "pictureBox62";
this.pictureBox62.Size = new System.Drawing.Size(23, 22);
this.pictureBox62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox62.TabIndex = 208;
this.pictureBox62.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox62, "BUL");
this.pictureBox62.Click += new System.EventHandler(this.pictureBox62_Click);
// 
// pictureBox61
// 
this.pictureBox61.Image = global::w_panel_opr.Properties.Resources.search__1_;
this.pictureBox61.Location = new System.Drawing.Point(345, 78);
this.pictureBox61.Name = "pictureBox61";
this.pictureBox61.Size = new System.Drawing.Size(23, 22);
this.pictureBox61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox61.TabIndex = 207;
this.pictureBox61.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox61, "BUL");
this.pictureBox61.Click += new System.EventHandler(this.pictureBox61_Click);
// 
// pictureBox60
// 
this.pictureBox60.Image = global::w_panel_opr.Properties.Resources.search__1_;
this.pictureBox60.Location = new System.Drawing.Point(345, 48);
this.pictureBox60.Name = "pictureBox60";
this.pictureBox60.Size = new System.Drawing.Size(23, 22);
this.pictureBox60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox60.TabIndex = 206;
this.pictureBox60.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox60, "BUL");
this.pictureBox60.Click += new System.EventHandler(this.pictureBox60_Click);
// 
// textBox123
// 
this.textBox123.Enabled = false;
this.textBox123.Location = new System.Drawing.Point(413, 561);
this.textBox123.Name = "textBox123";
this.textBox123.Size = new System.Drawing.Size(25, 25);
this.textBox123.TabIndex = 201;
this.textBox123.Visible = false;
// 
// pictureBox46
// 
this.pictureBox46.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox46.Image")));
this.pictureBox46.Location = new System.Drawing.Point(520, 519);
this.pictureBox46.Name = "pictureBox46";
this.pictureBox46.Size = new System.Drawing.Size(27, 41);
this.pictureBox46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox46.TabIndex = 200;
this.pictureBox46.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox46, "ASANSÖR SEÇİMİ YAPMAK İÇİN TIKLAYINIZ");
this.pictureBox46.Click += new System.EventHandler(this.pictureBox46_Click);
// 
// pictureBox47
// 
this.pictureBox47.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox47.Image")));
this.pictureBox47.Location = new System.Drawing.Point(493, 503);
this.pictureBox47.Name = "pictureBox47";
this.pictureBox47.Size = new System.Drawing.Size(25, 25);
this.pictureBox47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox47.TabIndex = 199;
this.pictureBox47.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox47, "ASANSÖR GRUP TANITIMI YAPMAK İÇİN TIKLAYINIZ");
this.pictureBox47.Click += new System.EventHandler(this.pictureBox47_Click);
// 
// comboBox11
// 
this.comboBox11.FormattingEnabled = true;
this.comboBox11.Location = new System.Drawing.Point(403, 528);
this.comboBox11.Name = "comboBox11";
this.comboBox11.Size = new System.Drawing.Size(116, 25);
this.comboBox11.TabIndex = 176;
this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_SelectedIndexChanged);
this.comboBox11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBox11_MouseDown);
// 
// label74
// 
this.label74.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label74.Location = new System.Drawing.Point(395, 508);
this.label74.Name = "label74";
this.label74.Size = new System.Drawing.Size(100, 17);
this.label74.TabIndex = 198;
this.label74.Text = "Asansör Grubu";
this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// dateTimePicker8
// 
this.dateTimePicker8.Enabled = false;
this.dateTimePicker8.Location = new System.Drawing.Point(350, 374);
this.dateTimePicker8.Name = "dateTimePicker8";
this.dateTimePicker8.Size = new System.Drawing.Size(47, 25);
this.dateTimePicker8.TabIndex = 181;
this.dateTimePicker8.Visible = false;
// 
// dataGridView14
// 
this.dataGridView14.BackgroundColor = System.Drawing.SystemColors.Menu;
dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.ControlLight;
dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridView14.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle30;
this.dataGridView14.ColumnHeadersHeight = 25;
this.dataGridView14.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Column19, this.Column20, this.Column21, this.Column22});
this.dataGridView14.EnableHeadersVisualStyles = false;
this.dataGridView14.Location = new System.Drawing.Point(403, 257);
this.dataGridView14.Name = "dataGridView14";
this.dataGridView14.RowHeadersVisible = false;
this.dataGridView14.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGridView14.Size = new System.Drawing.Size(140, 237);
this.dataGridView14.TabIndex = 175;
// 
// Column19
// 
this.Column19.HeaderText = "";
this.Column19.Name = "Column19";
this.Column19.Width = 25;
// 
// Column20
// 
this.Column20.HeaderText = "     OKUYUCU";
this.Column20.Name = "Column20";
this.Column20.ReadOnly = true;
this.Column20.Width = 111;
// 
// Column21
// 
this.Column21.HeaderText = "PANEL NO";
this.Column21.Name = "Column21";
this.Column21.Visible = false;
// 
// Column22
// 
this.Column22.HeaderText = "READER NO";
this.Column22.Name = "Column22";
this.Column22.Visible = false;
// 
// textBox60
// 
this.textBox60.Enabled = false;
this.textBox60.Location = new System.Drawing.Point(349, 242);
this.textBox60.Name = "textBox60";
this.textBox60.Size = new System.Drawing.Size(34, 25);
this.textBox60.TabIndex = 178;
this.textBox60.Visible = false;
// 
// comboBox6
// 
this.comboBox6.FormattingEnabled = true;
this.comboBox6.Location = new System.Drawing.Point(403, 228);
this.comboBox6.Name = "comboBox6";
this.comboBox6.Size = new System.Drawing.Size(140, 25);
this.comboBox6.TabIndex = 174;
this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
this.comboBox6.TextChanged += new System.EventHandler(this.comboBox6_TextChanged);
this.comboBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBox6_MouseDown);
// 
// pictureBox34
// 
this.pictureBox34.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox34.Image")));
this.pictureBox34.Location = new System.Drawing.Point(481, 203);
this.pictureBox34.Name = "pictureBox34";
this.pictureBox34.Size = new System.Drawing.Size(25, 25);
this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox34.TabIndex = 176;
this.pictureBox34.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox34, "KAPI GRUP TANITIMI YAPMAK İÇİN TIKLAYINIZ");
this.pictureBox34.Click += new System.EventHandler(this.pictureBox34_Click);
// 
// label27
// 
this.label27.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label27.Location = new System.Drawing.Point(395, 208);
this.label27.Name = "label27";
this.label27.Size = new System.Drawing.Size(80, 17);
this.label27.TabIndex = 173;
this.label27.Text = "Kapı Grubu";
this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox59
// 
this.textBox59.Enabled = false;
this.textBox59.Location = new System.Drawing.Point(9, 395);
this.textBox59.Name = "textBox59";
this.textBox59.Size = new System.Drawing.Size(22, 25);
this.textBox59.TabIndex = 171;
this.textBox59.Visible = false;
// 
// textBox58
// 
this.textBox58.Enabled = false;
this.textBox58.Location = new System.Drawing.Point(9, 357);
this.textBox58.Name = "textBox58";
this.textBox58.Size = new System.Drawing.Size(23, 25);
this.textBox58.TabIndex = 170;
this.textBox58.Visible = false;
// 
// textBox56
// 
this.textBox56.Enabled = false;
this.textBox56.Location = new System.Drawing.Point(45, 321);
this.textBox56.Name = "textBox56";
this.textBox56.Size = new System.Drawing.Size(13, 25);
this.textBox56.TabIndex = 169;
this.textBox56.Visible = false;
// 
// textBox57
// 
this.textBox57.Enabled = false;
this.textBox57.Location = new System.Drawing.Point(11, 321);
this.textBox57.Name = "textBox57";
this.textBox57.Size = new System.Drawing.Size(21, 25);
this.textBox57.TabIndex = 168;
this.textBox57.Visible = false;
// 
// listBox8
// 
this.listBox8.BackColor = System.Drawing.SystemColors.Menu;
this.listBox8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.listBox8.ForeColor = System.Drawing.SystemColors.WindowText;
this.listBox8.FormattingEnabled = true;
this.listBox8.HorizontalScrollbar = true;
this.listBox8.ItemHeight = 17;
this.listBox8.Location = new System.Drawing.Point(8, 570);
this.listBox8.Name = "listBox8";
this.listBox8.Size = new System.Drawing.Size(376, 72);
this.listBox8.TabIndex = 178;
// 
// label54
// 
this.label54.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label54.Location = new System.Drawing.Point(5, 21);
this.label54.Name = "label54";
this.label54.Size = new System.Drawing.Size(79, 17);
this.label54.TabIndex = 164;
this.label54.Text = "ID";
this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox54
// 
this.textBox54.Location = new System.Drawing.Point(89, 17);
this.textBox54.Name = "textBox54";
this.textBox54.Size = new System.Drawing.Size(47, 25);
this.textBox54.TabIndex = 160;
this.textBox54.TextChanged += new System.EventHandler(this.textBox54_TextChanged);
this.textBox54.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox54_KeyUp);
// 
// maskedTextBox1
// 
this.maskedTextBox1.Location = new System.Drawing.Point(90, 137);
this.maskedTextBox1.Mask = "(999) 000-0000";
this.maskedTextBox1.Name = "maskedTextBox1";
this.maskedTextBox1.Size = new System.Drawing.Size(253, 25);
this.maskedTextBox1.TabIndex = 165;
// 
// groupBox11
// 
this.groupBox11.Controls.Add(this.pictureBox29);
this.groupBox11.Controls.Add(this.textBox69);
this.groupBox11.Controls.Add(this.label38);
this.groupBox11.Controls.Add(this.label49);
this.groupBox11.Controls.Add(this.textBox76);
this.groupBox11.Controls.Add(this.comboBox5);
this.groupBox11.Controls.Add(this.label44);
this.groupBox11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.groupBox11.Location = new System.Drawing.Point(8, 447);
this.groupBox11.Name = "groupBox11";
this.groupBox11.Size = new System.Drawing.Size(376, 114);
this.groupBox11.TabIndex = 170;
this.groupBox11.TabStop = false;
this.groupBox11.Text = "ZİYARET EDİLEN PERSONEL";
// 
// pictureBox29
// 
this.pictureBox29.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox29.Image")));
this.pictureBox29.Location = new System.Drawing.Point(337, 22);
this.pictureBox29.Name = "pictureBox29";
this.pictureBox29.Size = new System.Drawing.Size(25, 25);
this.pictureBox29.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox29.TabIndex = 150;
this.pictureBox29.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox29, "KAYITLI PERSONELLERİ GÖRMEK İÇİN TIKLAYINIZ");
this.pictureBox29.Click += new System.EventHandler(this.pictureBox29_Click);
// 
// textBox69
// 
this.textBox69.Location = new System.Drawing.Point(82, 22);
this.textBox69.MaxLength = 20;
this.textBox69.Name = "textBox69";
this.textBox69.Size = new System.Drawing.Size(253, 25);
this.textBox69.TabIndex = 171;
// 
// label38
// 
this.label38.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label38.Location = new System.Drawing.Point(4, 25);
this.label38.Name = "label38";
this.label38.Size = new System.Drawing.Size(78, 17);
this.label38.TabIndex = 131;
this.label38.Text = "Ad";
this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label49
// 
this.label49.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label49.Location = new System.Drawing.Point(4, 54);
this.label49.Name = "label49";
this.label49.Size = new System.Drawing.Size(78, 17);
this.label49.TabIndex = 132;
this.label49.Text = "Soyad";
this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox76
// 
this.textBox76.Location = new System.Drawing.Point(82, 51);
this.textBox76.MaxLength = 20;
this.textBox76.Name = "textBox76";
this.textBox76.Size = new System.Drawing.Size(253, 25);
this.textBox76.TabIndex = 172;
// 
// comboBox5
// 
this.comboBox5.FormattingEnabled = true;
this.comboBox5.Location = new System.Drawing.Point(82, 81);
this.comboBox5.Name = "comboBox5";
this.comboBox5.Size = new System.Drawing.Size(253, 25);
this.comboBox5.TabIndex = 173;
// 
// label44
// 
this.label44.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label44.Location = new System.Drawing.Point(4, 84);
this.label44.Name = "label44";
this.label44.Size = new System.Drawing.Size(78, 17);
this.label44.TabIndex = 125;
this.label44.Text = "Bölüm";
this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// pictureBox31
// 
this.pictureBox31.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox31.Image")));
this.pictureBox31.Location = new System.Drawing.Point(345, 18);
this.pictureBox31.Name = "pictureBox31";
this.pictureBox31.Size = new System.Drawing.Size(25, 25);
this.pictureBox31.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox31.TabIndex = 163;
this.pictureBox31.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox31, "YENİ ZİYARETÇİ KARTI TANIMLAMAK İÇİN TIKLAYINIZ");
this.pictureBox31.Click += new System.EventHandler(this.pictureBox31_Click);
// 
// label53
// 
this.label53.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label53.Location = new System.Drawing.Point(5, 200);
this.label53.Name = "label53";
this.label53.Size = new System.Drawing.Size(79, 17);
this.label53.TabIndex = 159;
this.label53.Text = "Kişi Sayısı";
this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox78
// 
this.textBox78.Location = new System.Drawing.Point(90, 197);
this.textBox78.MaxLength = 10;
this.textBox78.Name = "textBox78";
this.textBox78.Size = new System.Drawing.Size(253, 25);
this.textBox78.TabIndex = 167;
// 
// label52
// 
this.label52.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label52.Location = new System.Drawing.Point(6, 141);
this.label52.Name = "label52";
this.label52.Size = new System.Drawing.Size(79, 17);
this.label52.TabIndex = 157;
this.label52.Text = "Telefon";
this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// pictureBox28
// 
this.pictureBox28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.pictureBox28.Location = new System.Drawing.Point(403, 45);
this.pictureBox28.Name = "pictureBox28";
this.pictureBox28.Size = new System.Drawing.Size(116, 148);
this.pictureBox28.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox28.TabIndex = 156;
this.pictureBox28.TabStop = false;
// 
// pictureBox13
// 
this.pictureBox13.Enabled = false;
this.pictureBox13.Location = new System.Drawing.Point(458, 566);
this.pictureBox13.Name = "pictureBox13";
this.pictureBox13.Size = new System.Drawing.Size(32, 32);
this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox13.TabIndex = 144;
this.pictureBox13.TabStop = false;
this.pictureBox13.Visible = false;
// 
// pictureBox11
// 
this.pictureBox11.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox11.Image")));
this.pictureBox11.Location = new System.Drawing.Point(465, 16);
this.pictureBox11.Name = "pictureBox11";
this.pictureBox11.Size = new System.Drawing.Size(32, 29);
this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.pictureBox11.TabIndex = 155;
this.pictureBox11.TabStop = false;
this.toolTip1.SetToolTip(this.pictureBox11, "FOTOĞRAF ÇEKMEK İÇİN TIKLAYINIZ");
this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
// 
// label50
// 
this.label50.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label50.Location = new System.Drawing.Point(394, 21);
this.label50.Name = "label50";
this.label50.Size = new System.Drawing.Size(65, 17);
this.label50.TabIndex = 154;
this.label50.Text = "Fotoğraf";
this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label25
// 
this.label25.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label25.Location = new System.Drawing.Point(5, 230);
this.label25.Name = "label25";
this.label25.Size = new System.Drawing.Size(79, 17);
this.label25.TabIndex = 152;
this.label25.Text = "Açıklama";
this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox68
// 
this.textBox68.Location = new System.Drawing.Point(90, 227);
this.textBox68.MaxLength = 100;
this.textBox68.Multiline = true;
this.textBox68.Name = "textBox68";
this.textBox68.Size = new System.Drawing.Size(253, 53);
this.textBox68.TabIndex = 168;
// 
// shappedButton11
// 
this.shappedButton11.BackColor = System.Drawing.Color.YellowGreen;
this.shappedButton11.FlatAppearance.BorderSize = 0;
this.shappedButton11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.shappedButton11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.shappedButton11.ForeColor = System.Drawing.SystemColors.Window;
this.shappedButton11.Image = ((System.Drawing.Image)(resources.GetObject("shappedButton11.Image")));
this.shappedButton11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
this.shappedButton11.Location = new System.Drawing.Point(403, 599);
this.shappedButton11.Margin = new System.Windows.Forms.Padding(4);
this.shappedButton11.Name = "shappedButton11";
this.shappedButton11.Size = new System.Drawing.Size(140, 42);
this.shappedButton11.TabIndex = 179;
this.shappedButton11.Text = "           ZİYARETÇİ            GİRİŞ";
this.shappedButton11.UseVisualStyleBackColor = false;
this.shappedButton11.Click += new System.EventHandler(this.shappedButton11_Click);
// 
// label17
// 
this.label17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label17.Location = new System.Drawing.Point(6, 170);
this.label17.Name = "label17";
this.label17.Size = new System.Drawing.Size(79, 17);
this.label17.TabIndex = 150;
this.label17.Text = "Firma";
this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox67
// 
this.textBox67.Location = new System.Drawing.Point(90, 167);
this.textBox67.MaxLength = 30;
this.textBox67.Name = "textBox67";
this.textBox67.Size = new System.Drawing.Size(253, 25);
this.textBox67.TabIndex = 166;
// 
// textBox72
// 
this.textBox72.Location = new System.Drawing.Point(90, 47);
this.textBox72.MaxLength = 20;
this.textBox72.Name = "textBox72";
this.textBox72.Size = new System.Drawing.Size(253, 25);
this.textBox72.TabIndex = 162;
// 
// label48
// 
this.label48.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label48.Location = new System.Drawing.Point(169, 21);
this.label48.Name = "label48";
this.label48.Size = new System.Drawing.Size(60, 17);
this.label48.TabIndex = 121;
this.label48.Text = "Kart No";
this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label47
// 
this.label47.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label47.Location = new System.Drawing.Point(6, 110);
this.label47.Name = "label47";
this.label47.Size = new System.Drawing.Size(79, 17);
this.label47.TabIndex = 122;
this.label47.Text = "Kod";
this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label46
// 
this.label46.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label46.Location = new System.Drawing.Point(6, 51);
this.label46.Name = "label46";
this.label46.Size = new System.Drawing.Size(79, 17);
this.label46.TabIndex = 123;
this.label46.Text = "Ad";
this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label16
// 
this.label16.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label16.Location = new System.Drawing.Point(5, 290);
this.label16.Name = "label16";
this.label16.Size = new System.Drawing.Size(79, 17);
this.label16.TabIndex = 147;
this.label16.Text = "Geçiş Grubu";
this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// label45
// 
this.label45.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label45.Location = new System.Drawing.Point(6, 81);
this.label45.Name = "label45";
this.label45.Size = new System.Drawing.Size(79, 17);
this.label45.TabIndex = 124;
this.label45.Text = "Soyad";
this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
// 
// textBox74
// 
this.textBox74.Location = new System.Drawing.Point(230, 18);
this.textBox74.Name = "textBox74";
this.textBox74.Size = new System.Drawing.Size(113, 25);
this.textBox74.TabIndex = 161;
this.textBox74.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox74_KeyUp);
this.textBox74.Leave += new System.EventHandler(this.textBox74_Leave);
// 
// textBox73
// 
this.textBox73.Location = new System.Drawing.Point(90, 107);
this.textBox73.MaxLength = 20;
this.textBox73.Name = "textBox73";
this.textBox73.Size = new System.Drawing.Size(253, 25);
this.textBox73.TabIndex = 164;
// 
// textBox71
// 
this.textBox71.Location = new System.Drawing.Point(90, 77);
this.textBox71.MaxLength = 20;
this.textBox71.Name = "textBox71";
this.textBox71.Size = new System.Drawing.Size(253, 25);
this.textBox71.TabIndex = 163;
// 
// dataGridView17
// 
this.dataGridView17.BackgroundColor = System.Drawing.SystemColors.Menu;
dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.ControlLight;
dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridView17.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
this.dataGridView17.ColumnHeadersHeight = 25;
this.dataGridView17.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.dataGridViewCheckBoxColumn7, this.dataGridViewTextBoxColumn29, this.dataGridViewTextBoxColumn30});
this.dataGridView17.EnableHeadersVisualStyles = false;
this.dataGridView17.Location = new System.Drawing.Point(90, 285);
this.dataGridView17.Name = "dataGridView17";
this.dataGridView17.RowHeadersVisible = false;
this.dataGridView17.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
this.dataGridView17.Size = new System.Drawing.Size(253, 158);
this.dataGridView17.TabIndex = 169;
this.dataGridView17.CurrentCellChanged += new System.EventHandler(this.dataGridView17_CurrentCellChanged);
// 
// dataGridViewCheckBoxColumn7
// 
this.dataGridViewCheckBoxColumn7.Frozen = true;
this.dataGridViewCheckBoxColumn7.HeaderText = "";
this.dataGridViewCheckBoxColumn7.IndeterminateValue = "false";
this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridViewCheckBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.dataGridViewCheckBoxColumn7.Width = 25;
// 
// dataGridViewTextBoxColumn29
// 
dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle32;
this.dataGridViewTextBoxColumn29.HeaderText = " GRUP";
this.dataGridViewTextBoxColumn29.MaxInputLength = 15;
this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
this.dataGridViewTextBoxColumn29.ReadOnly = true;
this.dataGridViewTextBoxColumn29.Width = 60;
// 
// dataGridViewTextBoxColumn30
// 
dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn30.DefaultCellStyle = dataGridViewCellStyle33;
this.dataGridViewTextBoxColumn30.HeaderText = "              TANIM";
this.dataGridViewTextBoxColumn30.MaxInputLength = 20;
this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
this.dataGridViewTextBoxColumn30.ReadOnly = true;
this.dataGridViewTextBoxColumn30.Width = 164;
// 
// dataGridView15
// 
this.dataGridView15.AllowUserToOrderColumns = true;
this.dataGridView15.BackgroundColor = System.Drawing.SystemColors.Menu;
dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.ControlLight;
dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridView15.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle34;
this.dataGridView15.ColumnHeadersHeight = 25;
this.dataGridView15.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.Column17, this.dataGridViewTextBoxColumn7, this.dataGridViewTextBoxColumn28, this.dataGridViewTextBoxColumn26, this.dataGridViewTextBoxColumn27});
this.dataGridView15.EnableHeadersVisualStyles = false;
this.dataGridView15.Location = new System.Drawing.Point(7, 10);
this.dataGridView15.Name = "dataGridView15";
this.dataGridView15.ReadOnly = true;
this.dataGridView15.RowHeadersVisible = false;
this.dataGridView15.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
this.dataGridView15.Size = new System.Drawing.Size(566, 584);
this.dataGridView15.TabIndex = 156;
this.dataGridView15.Click += new System.EventHandler(this.dataGridView15_Click);
// 
// Column17
// 
this.Column17.HeaderText = "   ID";
this.Column17.Name = "Column17";
this.Column17.ReadOnly = true;
this.Column17.Width = 50;
// 
// dataGridViewTextBoxColumn7
// 
dataGridViewCellStyle35.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle35;
this.dataGridViewTextBoxColumn7.HeaderText = "     KART NO";
this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
this.dataGridViewTextBoxColumn7.ReadOnly = true;
this.dataGridViewTextBoxColumn7.Width = 110;
// 
// dataGridViewTextBoxColumn28
// 
dataGridViewCellStyle36.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle36;
this.dataGridViewTextBoxColumn28.HeaderText = "           TARİH";
this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
this.dataGridViewTextBoxColumn28.ReadOnly = true;
this.dataGridViewTextBoxColumn28.Width = 140;
// 
// dataGridViewTextBoxColumn26
// 
dataGridViewCellStyle37.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle37;
this.dataGridViewTextBoxColumn26.HeaderText = "            AD";
this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
this.dataGridViewTextBoxColumn26.ReadOnly = true;
this.dataGridViewTextBoxColumn26.Width = 130;
// 
// dataGridViewTextBoxColumn27
// 
dataGridViewCellStyle38.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle38;
this.dataGridViewTextBoxColumn27.HeaderText = "          SOYAD";
this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
this.dataGridViewTextBoxColumn27.ReadOnly = true;
this.dataGridViewTextBoxColumn27.Width = 132;
// 
// checkBox11
// 
this.checkBox11.AutoSize = true;
this.checkBox11.Checked = true;
this.checkBox11.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox11.Enabled = false;
this.checkBox11.Location = new System.Drawing.Point(234, 452);
this.checkBox11.Name = "checkBox11";
this.checkBox11.Size = new System.Drawing.Size(187, 21);
this.checkBox11.TabIndex = 142;
this.checkBox11.Text = "Saat Aralığı Dışında Kontrol";
this.checkBox11.UseVisualStyleBackColor = true;
this.checkBox11.Visible = false;
// 
// checkBox12
// 
this.checkBox12.AutoSize = true;
this.checkBox12.Checked = true;
this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox12.Enabled = false;
this.checkBox12.Location = new System.Drawing.Point(228, 431);
this.checkBox12.Name = "checkBox12";
this.checkBox12.Size = new System.Drawing.Size(184, 21);
this.checkBox12.TabIndex = 141;
this.checkBox12.Text = "Saat Aralığı Kontör Kontrol";
this.checkBox12.UseVisualStyleBackColor = true;
this.checkBox12.Visible = false;
// 
// checkBox13
// 
this.checkBox13.AutoSize = true;
this.checkBox13.Checked = true;
this.checkBox13.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox13.Enabled = false;
this.checkBox13.Location = new System.Drawing.Point(227, 406);
this.checkBox13.Name = "checkBox13";
this.checkBox13.Size = new System.Drawing.Size(143, 21);
this.checkBox13.TabIndex = 140;
this.checkBox13.Text = "Günlük Süre Kontrol";
this.checkBox13.UseVisualStyleBackColor = true;
this.checkBox13.Visible = false;
// 
// checkBox14
// 
this.checkBox14.AutoSize = true;
this.checkBox14.Checked = true;
this.checkBox14.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox14.Enabled = false;
this.checkBox14.Location = new System.Drawing.Point(227, 385);
this.checkBox14.Name = "checkBox14";
this.checkBox14.Size = new System.Drawing.Size(168, 21);
this.checkBox14.TabIndex = 139;
this.checkBox14.Text = "Günlük Geçiş Bitince Geç";
this.checkBox14.UseVisualStyleBackColor = true;
this.checkBox14.Visible = false;
// 
// checkBox15
// 
this.checkBox15.AutoSize = true;
this.checkBox15.Checked = true;
this.checkBox15.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox15.Enabled = false;
this.checkBox15.Location = new System.Drawing.Point(227, 365);
this.checkBox15.Name = "checkBox15";
this.checkBox15.Size = new System.Drawing.Size(102, 21);
this.checkBox15.TabIndex = 138;
this.checkBox15.Text = "Günlük-Geçiş";
this.checkBox15.UseVisualStyleBackColor = true;
this.checkBox15.Visible = false;
// 
// checkBox16
// 
this.checkBox16.AutoSize = true;
this.checkBox16.Checked = true;
this.checkBox16.CheckState = System.Windows.Forms.CheckState.Checked;
this.checkBox16.Enabled = false;
this.checkBox16.Location = new System.Drawing.Point(227, 345);
this.checkBox16.Name = "checkBox16";
this.checkBox16.Size = new System.Drawing.Size(107, 21);
this.checkBox16.TabIndex = 137;
this.checkBox16.Text = "Anti-Passback";
this.checkBox16.UseVisualStyleBackColor = true;
this.checkBox16.Visible = false;
// 
// textBox70
// 
this.textBox70.BackColor = System.Drawing.SystemColors.Menu;
this.textBox70.BorderStyle = System.Windows.Forms.BorderStyle.None;
this.textBox70.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.textBox70.Location = new System.Drawing.Point(68, 613);
this.textBox70.Name = "textBox70";
this.textBox70.ReadOnly = true;
this.textBox70.Size = new System.Drawing.Size(150, 18);
this.textBox70.TabIndex = 158;
// 
// label39
// 
this.label39.AutoSize = true;
this.label39.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.label39.Location = new System.Drawing.Point(5, 613);
this.label39.Name = "label39";
this.label39.Size = new System.Drawing.Size(58, 17);
this.label39.TabIndex = 157;
this.label39.Text = "Toplam :";
// 
// listBox3
// 
this.listBox3.Enabled = false;
this.listBox3.FormattingEnabled = true;
this.listBox3.ItemHeight = 17;
this.listBox3.Location = new System.Drawing.Point(75, 128);
this.listBox3.Name = "listBox3";
this.listBox3.Size = new System.Drawing.Size(211, 191);
this.listBox3.TabIndex = 132;
this.listBox3.Visible = false;
// 
// textBox55
// 
this.textBox55.Enabled = false;
this.textBox55.Location = new System.Drawing.Point(579, 41);
this.textBox55.Name = "textBox55";
this.textBox55.Size = new System.Drawing.Size(13, 25);
this.textBox55.TabIndex = 166;
this.textBox55.Visible = false;
// 
// button13
// 
this.button13.BackColor = System.Drawing.Color.Tan;
this.button13.Enabled = false;
this.button13.Location = new System.Drawing.Point(583, 78);
this.button13.Name = "button13";
this.button13.Size = new System.Drawing.Size(11, 24);
this.button13.TabIndex = 152;
this.button13.Text = "Kopyala";
this.button13.UseVisualStyleBackColor = false;
this.button13.Visible = false;
// 
// button8
// 
this.button8.BackColor = System.Drawing.Color.Tan;
this.button8.Enabled = false;
this.button8.Location = new System.Drawing.Point(582, 121);
this.button8.Name = "button8";
this.button8.Size = new System.Drawing.Size(11, 24);
this.button8.TabIndex = 153;
this.button8.Text = "Yapıştır";
this.button8.UseVisualStyleBackColor = false;
this.button8.Visible = false;
// 
// timer1
// 
this.timer1.Enabled = true;
this.timer1.Interval = 500;
this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
// 
// timer2
// 
this.timer2.Interval = 3000;
this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
// 
// timer3
// 
this.timer3.Interval = 5;
this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
// 
// timer4
// 
this.timer4.Interval = 10;
this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
// 
// timer5
// 
this.timer5.Interval = 35;
this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
// 
// timer6
// 
this.timer6.Interval = 20;
this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
// 
// timer7
// 
this.timer7.Interval = 35;
this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
// 
// timer8
// 
this.timer8.Interval = 20;
this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
// 
// timer9
// 
this.timer9.Interval = 20;
this.timer9.Tick += new System.EventHandler(this.timer9_Tick_1);
// 
// timer10
// 
this.timer10.Interval = 2000;
this.timer10.Tick += new System.EventHandler(this.timer10_Tick);
// 
// timer11
// 
this.timer11.Interval = 1000;
this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
// 
// timer12
// 
this.timer12.Tick += new System.EventHandler(this.timer12_Tick);
// 
// printDialog1
// 
this.printDialog1.UseEXDialog = true;
// 
// timer13
// 
this.timer13.Tick += new System.EventHandler(this.timer13_Tick);
// 
// backgroundWorker1
// 
this.backgroundWorker1.WorkerReportsProgress = true;
this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
// 
// timer14
// 
this.timer14.Tick += new System.EventHandler(this.timer14_Tick);
// 
// printPreviewDialog1
// 
this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
this.printPreviewDialog1.Enabled = true;
this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
this.printPreviewDialog1.Name = "printPreviewDialog1";
this.printPreviewDialog1.Visible = false;
// 
// timer15
// 
this.timer15.Interval = 2000;
this.timer15.Tick += new System.EventHandler(this.timer15_Tick);
// 
// timer16
// 
this.timer16.Interval = 2000;
// 
// timer17
// 
this.timer17.Enabled = true;
this.timer17.Interval = 500;
this.timer17.Tick += new System.EventHandler(this.timer17_Tick);
// 
// timer18
// 
this.timer18.Interval = 20;
this.timer18.Tick += new System.EventHandler(this.timer18_Tick);
// 
// dataGridViewImageColumn1
// 
this.dataGridViewImageColumn1.HeaderText = "D";
this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
this.dataGridViewImageColumn1.Width = 30;
// 
// picboxinfo
// 
this.picboxinfo.BackColor = System.Drawing.Color.SlateGray;
this.picboxinfo.Image = ((System.Drawing.Image)(resources.GetObject("picboxinfo.Image")));
this.picboxinfo.Location = new System.Drawing.Point(61, 0);
this.picboxinfo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
this.picboxinfo.Name = "picboxinfo";
this.picboxinfo.Size = new System.Drawing.Size(46, 40);
this.picboxinfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
this.picboxinfo.TabIndex = 65;
this.picboxinfo.TabStop = false;
// 
// panelinfo
// 
this.panelinfo.BackColor = System.Drawing.Color.SlateGray;
this.panelinfo.Controls.Add(this.rchmesaj);
this.panelinfo.Controls.Add(this.picboxinfo);
this.panelinfo.Location = new System.Drawing.Point(0, 721);
this.panelinfo.Name = "panelinfo";
this.panelinfo.Size = new System.Drawing.Size(1186, 46);
this.panelinfo.TabIndex = 135;
// 
// rchmesaj
// 
this.rchmesaj.BackColor = System.Drawing.Color.SlateGray;
this.rchmesaj.BorderStyle = System.Windows.Forms.BorderStyle.None;
this.rchmesaj.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.rchmesaj.ForeColor = System.Drawing.SystemColors.Window;
this.rchmesaj.Location = new System.Drawing.Point(121, 9);
this.rchmesaj.Name = "rchmesaj";
this.rchmesaj.Size = new System.Drawing.Size(844, 22);
this.rchmesaj.TabIndex = 66;
// 
// panel3
// 
this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaption;
this.panel3.Controls.Add(this.buttonislem);
this.panel3.Controls.Add(this.buttonziyaretci);
this.panel3.Controls.Add(this.buttonkullanici);
this.panel3.Controls.Add(this.buttonayar);
this.panel3.Controls.Add(this.buttontanitim);
this.panel3.Controls.Add(this.buttondataindir);
this.panel3.Controls.Add(this.buttonrapor);
this.panel3.Controls.Add(this.buttonkartlar);
this.panel3.Controls.Add(this.buttononline);
this.panel3.Controls.Add(this.checkBox9);
this.panel3.Location = new System.Drawing.Point(0, 0);
this.panel3.Name = "panel3";
this.panel3.Size = new System.Drawing.Size(1184, 63);
this.panel3.TabIndex = 138;
// 
// buttonislem
// 
this.buttonislem.BackColor = System.Drawing.Color.SlateGray;
this.buttonislem.Enabled = false;
this.buttonislem.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
this.buttonislem.FlatAppearance.BorderSize = 0;
this.buttonislem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.buttonislem.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.buttonislem.ForeColor = System.Drawing.SystemColors.WindowText;
this.buttonislem.Image = ((System.Drawing.Image)(resources.GetObject("buttonislem.Image")));
this.buttonislem.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
this.buttonislem.Location = new System.Drawing.Point(494, 2);
this.buttonislem.Margin = new System.Windows.Forms.Padding(4);
this.buttonislem.Name = "buttonislem";
this.buttonislem.Size = new System.Drawing.Size(108, 59);
this.buttonislem.TabIndex = 4;
this.buttonislem.Text = "KART İŞLEM";
this.buttonislem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
this.buttonislem.UseVisualStyleBackColor = false;
this.buttonislem.Visible = true;
this.buttonislem.Click += new System.EventHandler(this.buttonislem_Click);
// 
// buttonziyaretci
// 
this.buttonziyaretci.BackColor = System.Drawing.Color.SlateGray;
this.buttonziyaretci.Enabled = false;
this.buttonziyaretci.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
this.buttonziyaretci.FlatAppearance.BorderSize = 0;
this.buttonziyaretci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.buttonziyaretci.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;
this.buttonziyaretci.Image = ((System.Drawing.Image)(resources.GetObject("buttonziyaretci.Image")));
this.buttonziyaretci.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
this.buttonziyaretci.Location = new System.Drawing.Point(606, 2);
this.buttonziyaretci.Margin = new System.Windows.Forms.Padding(4);
this.buttonziyaretci.Name = "buttonziyaretci";
this.buttonziyaretci.Size = new System.Drawing.Size(108, 59);
this.buttonziyaretci.TabIndex = 3;
this.buttonziyaretci.Text = "ZİYARETÇİ";
this.buttonziyaretci.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
this.buttonziyaretci.UseVisualStyleBackColor = false;
this.buttonziyaretci.Visible = true;
this.buttonziyaretci.Click += new System.EventHandler(this.buttonziyaretci_Click);
// 
// buttonkullanici
// 
this.buttonkullanici.BackColor = System.Drawing.Color.SlateGray;
this.buttonkullanici.FlatAppearance.BorderColor = System.Drawing.Color.SlateGray;
this.buttonkullanici.FlatAppearance.BorderSize = 0;
this.buttonkullanici.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
this.buttonkullanici.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
this.buttonkullanici.ForeColor = System.Drawing.SystemColors.WindowText;
this.buttonkullanici.Image = ((System.Drawing.Image)(resources.GetObject("buttonkullanici.Image")));
this.buttonkullanici.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
this.buttonkullanici.Location = new System.Drawing.Point(1054, 2);
this.buttonkullanici.Margin = new System.Windows.Forms.Padding(4);
this.buttonkullanici.Name = "buttonkullanici";
this.buttonkullanici.Size = new System.Drawing.Size(108, 59);
this.buttonkullanici.TabIndex = 8;
this.buttonkullanici.Text = "KULLANICI";
        }
    }
}
