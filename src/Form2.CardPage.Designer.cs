using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Builds the card panel's controls; panelon and its overlay panels start hidden.
        /// </summary>
        private void InitializeComponentPart3()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof(Form2));
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle55 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle89 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle90 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle91 = new DataGridViewCellStyle();

            DataGridViewCellStyle dataGridViewCellStyle93 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle94 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle95 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle96 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle97 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle98 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle99 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle100 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle101 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle102 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle103 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle104 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle105 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle106 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle107 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle56 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle57 = new DataGridViewCellStyle();

            dataGridViewCellStyle53.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn53.DefaultCellStyle = dataGridViewCellStyle53;
            this.dataGridViewTextBoxColumn53.HeaderText = "          AD";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            this.dataGridViewTextBoxColumn53.Width = 110;
            // 
            // dataGridViewTextBoxColumn54
            // 
            dataGridViewCellStyle54.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn54.DefaultCellStyle = dataGridViewCellStyle54;
            this.dataGridViewTextBoxColumn54.HeaderText = "       SOYAD";
            this.dataGridViewTextBoxColumn54.Name = "dataGridViewTextBoxColumn54";
            this.dataGridViewTextBoxColumn54.ReadOnly = true;
            this.dataGridViewTextBoxColumn54.Width = 110;
            // 
            // dataGridViewTextBoxColumn55
            // 
            dataGridViewCellStyle55.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn55.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridViewTextBoxColumn55.HeaderText = "        KOD";
            this.dataGridViewTextBoxColumn55.Name = "dataGridViewTextBoxColumn55";
            this.dataGridViewTextBoxColumn55.ReadOnly = true;
            this.dataGridViewTextBoxColumn55.Width = 99;
            // 
            // panelon
            // 
            this.panelon.BackColor = System.Drawing.SystemColors.Menu;
            this.panelon.Controls.Add(this.pictureBox53);
            this.panelon.Controls.Add(this.panel6);
            this.panelon.Controls.Add(this.panel4);
            this.panelon.Controls.Add(this.dataGridView19);
            this.panelon.Controls.Add(this.textBox129);
            this.panelon.Controls.Add(this.groupBox14);
            this.panelon.Controls.Add(this.pictureBox39);
            this.panelon.Controls.Add(this.pictureBox38);
            this.panelon.Controls.Add(this.textBox99);
            this.panelon.Controls.Add(this.comboBox8);
            this.panelon.Controls.Add(this.label79);
            this.panelon.Controls.Add(this.groupBox13);
            this.panelon.Controls.Add(this.button17);
            this.panelon.Controls.Add(this.button2);
            this.panelon.Controls.Add(this.textBox81);
            this.panelon.Controls.Add(this.pictureBox36);
            this.panelon.Controls.Add(this.comboBox7);
            this.panelon.Controls.Add(this.label62);
            this.panelon.Controls.Add(this.textBox80);
            this.panelon.Controls.Add(this.maskedTextBox2);
            this.panelon.Controls.Add(this.label61);
            this.panelon.Controls.Add(this.label60);
            this.panelon.Controls.Add(this.pictureBox16);
            this.panelon.Controls.Add(this.pictureBox15);
            this.panelon.Controls.Add(this.label51);
            this.panelon.Controls.Add(this.pictureBox2);
            this.panelon.Controls.Add(this.pictureBox1);
            this.panelon.Controls.Add(this.groupBox7);
            this.panelon.Controls.Add(this.label26);
            this.panelon.Controls.Add(this.groupBox3);
            this.panelon.Controls.Add(this.groupBox2);
            this.panelon.Controls.Add(this.dataGridView7);
            this.panelon.Controls.Add(this.button16);
            this.panelon.Controls.Add(this.button15);
            this.panelon.Controls.Add(this.checkBox8);
            this.panelon.Controls.Add(this.checkBox7);
            this.panelon.Controls.Add(this.checkBox5);
            this.panelon.Controls.Add(this.checkBox4);
            this.panelon.Controls.Add(this.checkBox3);
            this.panelon.Controls.Add(this.checkBox2);
            this.panelon.Controls.Add(this.pictureBox19);
            this.panelon.Controls.Add(this.button5);
            this.panelon.Controls.Add(this.textBox6);
            this.panelon.Controls.Add(this.label9);
            this.panelon.Controls.Add(this.listBox2);
            this.panelon.Controls.Add(this.button4);
            this.panelon.Controls.Add(this.listBox1);
            this.panelon.Controls.Add(this.dataGridView5);
            this.panelon.Controls.Add(this.comboBox1);
            this.panelon.Controls.Add(this.textBox3);
            this.panelon.Controls.Add(this.textBox4);
            this.panelon.Controls.Add(this.textBox2);
            this.panelon.Controls.Add(this.textBox1);
            this.panelon.Controls.Add(this.label5);
            this.panelon.Controls.Add(this.label4);
            this.panelon.Controls.Add(this.label3);
            this.panelon.Controls.Add(this.label2);
            this.panelon.Controls.Add(this.label1);
            this.panelon.Controls.Add(this.pictureBox50);
            this.panelon.Controls.Add(this.button33);
            this.panelon.Controls.Add(this.button34);
            this.panelon.Controls.Add(this.pictureBox57);
            this.panelon.Controls.Add(this.pictureBox58);
            this.panelon.Controls.Add(this.pictureBox59);
            this.panelon.Location = new System.Drawing.Point(3, 3);
            this.panelon.Name = "panelon";
            this.panelon.Size = new System.Drawing.Size(1168, 645);
            this.panelon.TabIndex = 69;
            this.panelon.Visible = false;
            // 
            // pictureBox53
            // 
            this.pictureBox53.Image = ((Image)(resources.GetObject("pictureBox53.Image")));
            this.pictureBox53.Location = new System.Drawing.Point(463, 176);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(25, 25);
            this.pictureBox53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox53.TabIndex = 204;
            this.pictureBox53.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox53, "OKUTULAN KART GÖSTERİMİNİ DURDURMAK İÇİN TIKLAYINIZ");
            this.pictureBox53.Visible = false;
            this.pictureBox53.Click += new System.EventHandler(this.pictureBox53_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel6.Controls.Add(this.pictureBox51);
            this.panel6.Controls.Add(this.textBox128);
            this.panel6.Controls.Add(this.button35);
            this.panel6.Controls.Add(this.textBox124);
            this.panel6.Controls.Add(this.textBox125);
            this.panel6.Controls.Add(this.textBox126);
            this.panel6.Controls.Add(this.textBox127);
            this.panel6.Controls.Add(this.dataGridView26);
            this.panel6.Controls.Add(this.pictureBox49);
            this.panel6.Controls.Add(this.dataGridView27);
            this.panel6.Controls.Add(this.pictureBox37);
            this.panel6.Location = new System.Drawing.Point(743, 176);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(425, 325);
            this.panel6.TabIndex = 201;
            this.panel6.Visible = false;
            // 
            // pictureBox51
            // 
            this.pictureBox51.Image = ((Image)(resources.GetObject("pictureBox51.Image")));
            this.pictureBox51.Location = new System.Drawing.Point(403, 241);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(20, 25);
            this.pictureBox51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox51.TabIndex = 242;
            this.pictureBox51.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox51, "SİL");
            this.pictureBox51.Click += new System.EventHandler(this.pictureBox51_Click);
            // 
            // textBox128
            // 
            this.textBox128.Enabled = false;
            this.textBox128.Location = new System.Drawing.Point(351, 282);
            this.textBox128.Name = "textBox128";
            this.textBox128.Size = new System.Drawing.Size(24, 25);
            this.textBox128.TabIndex = 241;
            this.textBox128.Visible = false;
            // 
            // button35
            // 
            this.button35.BackColor = System.Drawing.SystemColors.ControlLight;
            this.button35.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button35.ForeColor = System.Drawing.SystemColors.WindowText;
            this.button35.Location = new System.Drawing.Point(147, 275);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(130, 39);
            this.button35.TabIndex = 64;
            this.button35.Text = "  KAYDET";
            this.button35.UseVisualStyleBackColor = false;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // textBox124
            // 
            this.textBox124.Enabled = false;
            this.textBox124.Location = new System.Drawing.Point(105, 281);
            this.textBox124.Name = "textBox124";
            this.textBox124.Size = new System.Drawing.Size(24, 25);
            this.textBox124.TabIndex = 239;
            this.textBox124.Visible = false;
            // 
            // textBox125
            // 
            this.textBox125.Enabled = false;
            this.textBox125.Location = new System.Drawing.Point(75, 281);
            this.textBox125.Name = "textBox125";
            this.textBox125.Size = new System.Drawing.Size(24, 25);
            this.textBox125.TabIndex = 238;
            this.textBox125.Visible = false;
            // 
            // textBox126
            // 
            this.textBox126.Enabled = false;
            this.textBox126.Location = new System.Drawing.Point(45, 281);
            this.textBox126.Name = "textBox126";
            this.textBox126.Size = new System.Drawing.Size(24, 25);
            this.textBox126.TabIndex = 237;
            this.textBox126.Visible = false;
            // 
            // textBox127
            // 
            this.textBox127.Enabled = false;
            this.textBox127.Location = new System.Drawing.Point(15, 281);
            this.textBox127.Name = "textBox127";
            this.textBox127.Size = new System.Drawing.Size(24, 25);
            this.textBox127.TabIndex = 236;
            this.textBox127.Visible = false;
            // 
            // dataGridView26
            // 
            this.dataGridView26.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dataGridView26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle56.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle56.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = DataGridViewTriState.True;
            this.dataGridView26.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridView26.ColumnHeadersHeight = 30;
            this.dataGridView26.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn57,
            this.dataGridViewTextBoxColumn58,
            this.dataGridViewTextBoxColumn59,
            this.dataGridViewTextBoxColumn60});
            this.dataGridView26.EnableHeadersVisualStyles = false;
            this.dataGridView26.Location = new System.Drawing.Point(8, 30);
            this.dataGridView26.Name = "dataGridView26";
            this.dataGridView26.RowHeadersVisible = false;
            this.dataGridView26.Size = new System.Drawing.Size(394, 236);
            this.dataGridView26.TabIndex = 63;
            this.dataGridView26.Visible = false;
            this.dataGridView26.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView26_CellFormatting);
            this.dataGridView26.MouseDown += new MouseEventHandler(this.dataGridView26_MouseDown);
            // 
            // dataGridViewTextBoxColumn57
            // 
            dataGridViewCellStyle57.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle57.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn57.DefaultCellStyle = dataGridViewCellStyle57;
            this.dataGridViewTextBoxColumn57.HeaderText = "        ŞİFRE";
            this.dataGridViewTextBoxColumn57.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn57.Name = "dataGridViewTextBoxColumn57";
            this.dataGridViewTextBoxColumn57.Width = 110;
            // 
            // dataGridViewTextBoxColumn58
            // 
            dataGridViewCellStyle89.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle89.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn58.DefaultCellStyle = dataGridViewCellStyle89;
            this.dataGridViewTextBoxColumn58.FillWeight = 150F;
            this.dataGridViewTextBoxColumn58.HeaderText = "         AD";
            this.dataGridViewTextBoxColumn58.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn58.Name = "dataGridViewTextBoxColumn58";
            // 
            // dataGridViewTextBoxColumn59
            // 
            dataGridViewCellStyle90.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle90.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn59.DefaultCellStyle = dataGridViewCellStyle90;
            this.dataGridViewTextBoxColumn59.HeaderText = "      SOYAD";
            this.dataGridViewTextBoxColumn59.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn59.Name = "dataGridViewTextBoxColumn59";
            // 
            // dataGridViewTextBoxColumn60
            // 
            dataGridViewCellStyle91.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle91.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn60.DefaultCellStyle = dataGridViewCellStyle91;
            this.dataGridViewTextBoxColumn60.HeaderText = "     KOD";
            this.dataGridViewTextBoxColumn60.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn60.Name = "dataGridViewTextBoxColumn60";
            this.dataGridViewTextBoxColumn60.Width = 80;
            // 
            // pictureBox49
            // 
            this.pictureBox49.Location = new System.Drawing.Point(289, 275);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(39, 39);
            this.pictureBox49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox49.TabIndex = 234;
            this.pictureBox49.TabStop = false;
            // 
            // dataGridView27
            // 
            this.dataGridView27.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dataGridView27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle93.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle93.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle93.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle93.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle93.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle93.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle93.WrapMode = DataGridViewTriState.True;
            this.dataGridView27.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle93;
            this.dataGridView27.ColumnHeadersHeight = 30;
            this.dataGridView27.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn61,
            this.dataGridViewTextBoxColumn62,
            this.dataGridViewTextBoxColumn63,
            this.dataGridViewTextBoxColumn64});
            this.dataGridView27.EnableHeadersVisualStyles = false;
            this.dataGridView27.Location = new System.Drawing.Point(8, 28);
            this.dataGridView27.Name = "dataGridView27";
            this.dataGridView27.RowHeadersVisible = false;
            this.dataGridView27.Size = new System.Drawing.Size(394, 238);
            this.dataGridView27.TabIndex = 62;
            this.dataGridView27.Visible = false;
            this.dataGridView27.MouseDown += new MouseEventHandler(this.dataGridView27_MouseDown);
            // 
            // dataGridViewTextBoxColumn61
            // 
            dataGridViewCellStyle94.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle94.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn61.DefaultCellStyle = dataGridViewCellStyle94;
            this.dataGridViewTextBoxColumn61.HeaderText = "     KART NO";
            this.dataGridViewTextBoxColumn61.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn61.Name = "dataGridViewTextBoxColumn61";
            this.dataGridViewTextBoxColumn61.Width = 110;
            // 
            // dataGridViewTextBoxColumn62
            // 
            dataGridViewCellStyle95.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle95.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn62.DefaultCellStyle = dataGridViewCellStyle95;
            this.dataGridViewTextBoxColumn62.FillWeight = 150F;
            this.dataGridViewTextBoxColumn62.HeaderText = "         AD";
            this.dataGridViewTextBoxColumn62.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn62.Name = "dataGridViewTextBoxColumn62";
            // 
            // dataGridViewTextBoxColumn63
            // 
            dataGridViewCellStyle96.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle96.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn63.DefaultCellStyle = dataGridViewCellStyle96;
            this.dataGridViewTextBoxColumn63.HeaderText = "      SOYAD";
            this.dataGridViewTextBoxColumn63.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn63.Name = "dataGridViewTextBoxColumn63";
            // 
            // dataGridViewTextBoxColumn64
            // 
            dataGridViewCellStyle97.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle97.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewTextBoxColumn64.DefaultCellStyle = dataGridViewCellStyle97;
            this.dataGridViewTextBoxColumn64.HeaderText = "     KOD";
            this.dataGridViewTextBoxColumn64.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn64.Name = "dataGridViewTextBoxColumn64";
            this.dataGridViewTextBoxColumn64.Width = 80;
            // 
            // pictureBox37
            // 
            this.pictureBox37.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox37.Image = ((Image)(resources.GetObject("pictureBox37.Image")));
            this.pictureBox37.Location = new System.Drawing.Point(399, 1);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(25, 25);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox37.TabIndex = 228;
            this.pictureBox37.TabStop = false;
            this.pictureBox37.Click += new System.EventHandler(this.pictureBox37_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel4.Controls.Add(this.pictureBox40);
            this.panel4.Controls.Add(this.dataGridView21);
            this.panel4.Location = new System.Drawing.Point(743, 176);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(426, 325);
            this.panel4.TabIndex = 197;
            this.panel4.Visible = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pictureBox40.Image = ((Image)(resources.GetObject("pictureBox40.Image")));
            this.pictureBox40.Location = new System.Drawing.Point(399, 1);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(25, 25);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox40.TabIndex = 228;
            this.pictureBox40.TabStop = false;
            this.pictureBox40.Click += new System.EventHandler(this.pictureBox40_Click);
            // 
            // dataGridView21
            // 
            this.dataGridView21.AllowUserToAddRows = false;
            this.dataGridView21.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle98.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle98.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle98.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle98.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle98.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle98.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle98.WrapMode = DataGridViewTriState.True;
            this.dataGridView21.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridView21.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn49});
            this.dataGridView21.EnableHeadersVisualStyles = false;
            this.dataGridView21.Location = new System.Drawing.Point(15, 31);
            this.dataGridView21.Name = "dataGridView21";
            this.dataGridView21.RowHeadersVisible = false;
            this.dataGridView21.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView21.Size = new System.Drawing.Size(395, 285);
            this.dataGridView21.TabIndex = 61;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.HeaderText = "DURAK";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            this.dataGridViewTextBoxColumn49.Width = 50;
            // 
            // dataGridView19
            // 
            this.dataGridView19.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle99.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle99.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle99.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle99.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle99.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle99.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle99.WrapMode = DataGridViewTriState.True;
            this.dataGridView19.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle99;
            this.dataGridView19.ColumnHeadersHeight = 25;
            this.dataGridView19.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn34});
            this.dataGridView19.EnableHeadersVisualStyles = false;
            this.dataGridView19.Location = new System.Drawing.Point(991, 3);
            this.dataGridView19.Name = "dataGridView19";
            this.dataGridView19.RowHeadersVisible = false;
            this.dataGridView19.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView19.Size = new System.Drawing.Size(177, 326);
            this.dataGridView19.TabIndex = 59;
            this.dataGridView19.Visible = false;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.HeaderText = "";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.Width = 25;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "         OKUYUCU";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 148;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "PANEL NO";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.HeaderText = "READER NO";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.Visible = false;
            // 
            // textBox129
            // 
            this.textBox129.Enabled = false;
            this.textBox129.Location = new System.Drawing.Point(852, 604);
            this.textBox129.Name = "textBox129";
            this.textBox129.Size = new System.Drawing.Size(16, 25);
            this.textBox129.TabIndex = 202;
            this.textBox129.Visible = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label73);
            this.groupBox14.Controls.Add(this.textBox122);
            this.groupBox14.Controls.Add(this.label72);
            this.groupBox14.Controls.Add(this.textBox96);
            this.groupBox14.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox14.Location = new System.Drawing.Point(668, 513);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(100, 125);
            this.groupBox14.TabIndex = 51;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "ID Kapasitesi";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label73.Location = new System.Drawing.Point(17, 72);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(40, 17);
            this.label73.TabIndex = 193;
            this.label73.Text = "Kalan";
            // 
            // textBox122
            // 
            this.textBox122.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox122.Location = new System.Drawing.Point(20, 90);
            this.textBox122.Name = "textBox122";
            this.textBox122.Size = new System.Drawing.Size(61, 25);
            this.textBox122.TabIndex = 53;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label72.Location = new System.Drawing.Point(17, 22);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(58, 17);
            this.label72.TabIndex = 191;
            this.label72.Text = "Kapasite";
            // 
            // textBox96
            // 
            this.textBox96.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox96.Location = new System.Drawing.Point(20, 39);
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new System.Drawing.Size(61, 25);
            this.textBox96.TabIndex = 52;
            // 
            // pictureBox39
            // 
            this.pictureBox39.Image = ((Image)(resources.GetObject("pictureBox39.Image")));
            this.pictureBox39.Location = new System.Drawing.Point(1120, 404);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(46, 47);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox39.TabIndex = 196;
            this.pictureBox39.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox39, "ASANSÖR SEÇİMİ YAPMAK İÇİN TIKLAYINIZ");
            this.pictureBox39.Click += new System.EventHandler(this.pictureBox39_Click);
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = ((Image)(resources.GetObject("pictureBox38.Image")));
            this.pictureBox38.Location = new System.Drawing.Point(1082, 400);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(25, 25);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabIndex = 194;
            this.pictureBox38.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox38, "ASANSÖR GRUP TANITIMI YAPMAK İÇİN TIKLAYINIZ");
            this.pictureBox38.Click += new System.EventHandler(this.pictureBox38_Click);
            // 
            // textBox99
            // 
            this.textBox99.Enabled = false;
            this.textBox99.Location = new System.Drawing.Point(1108, 603);
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(25, 25);
            this.textBox99.TabIndex = 193;
            this.textBox99.Visible = false;
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(991, 426);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(116, 25);
            this.comboBox8.TabIndex = 56;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            this.comboBox8.MouseDown += new MouseEventHandler(this.comboBox8_MouseDown);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label79.Location = new System.Drawing.Point(988, 404);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(95, 17);
            this.label79.TabIndex = 191;
            this.label79.Text = "Asansör Grubu";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Controls.Add(this.textBox97);
            this.groupBox13.Controls.Add(this.textBox98);
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox13.Location = new System.Drawing.Point(564, 513);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(98, 125);
            this.groupBox13.TabIndex = 48;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Para";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label77.Location = new System.Drawing.Point(15, 22);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(59, 17);
            this.label77.TabIndex = 107;
            this.label77.Text = "Yüklenen";
            // 
            // textBox97
            // 
            this.textBox97.Enabled = false;
            this.textBox97.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox97.Location = new System.Drawing.Point(18, 90);
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(61, 25);
            this.textBox97.TabIndex = 50;
            // 
            // textBox98
            // 
            this.textBox98.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox98.Location = new System.Drawing.Point(18, 39);
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(61, 25);
            this.textBox98.TabIndex = 49;
            this.textBox98.TextChanged += new System.EventHandler(this.textBox98_TextChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label78.Location = new System.Drawing.Point(15, 72);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(50, 17);
            this.label78.TabIndex = 111;
            this.label78.Text = "Mevcut";
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.Red;
            this.button17.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button17.ForeColor = System.Drawing.SystemColors.Window;
            this.button17.Location = new System.Drawing.Point(860, 3);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(112, 27);
            this.button17.TabIndex = 27;
            this.button17.Text = "KART SİL";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click_1);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.YellowGreen;
            this.button2.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button2.ForeColor = System.Drawing.SystemColors.Window;
            this.button2.Location = new System.Drawing.Point(630, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(112, 27);
            this.button2.TabIndex = 26;
            this.button2.Text = "YENİ KART";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // textBox81
            // 
            this.textBox81.Enabled = false;
            this.textBox81.Location = new System.Drawing.Point(1139, 603);
            this.textBox81.Name = "textBox81";
            this.textBox81.Size = new System.Drawing.Size(25, 25);
            this.textBox81.TabIndex = 183;
            this.textBox81.Visible = false;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = ((Image)(resources.GetObject("pictureBox36.Image")));
            this.pictureBox36.Location = new System.Drawing.Point(1082, 332);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(25, 25);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox36.TabIndex = 182;
            this.pictureBox36.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox36, "KAPI GRUP TANITIMI YAPMAK İÇİN TIKLAYINIZ");
            this.pictureBox36.Click += new System.EventHandler(this.pictureBox36_Click);
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(991, 358);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(116, 25);
            this.comboBox7.TabIndex = 55;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_SelectedIndexChanged);
            this.comboBox7.TextChanged += new System.EventHandler(this.comboBox7_TextChanged);
            this.comboBox7.MouseDown += new MouseEventHandler(this.comboBox7_MouseDown);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label62.Location = new System.Drawing.Point(988, 336);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(74, 17);
            this.label62.TabIndex = 179;
            this.label62.Text = "Kapı Grubu";
            // 
            // textBox80
            // 
            this.textBox80.Location = new System.Drawing.Point(547, 356);
            this.textBox80.Name = "textBox80";
            this.textBox80.Size = new System.Drawing.Size(195, 25);
            this.textBox80.TabIndex = 39;
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(547, 326);
            this.maskedTextBox2.Mask = "(999) 000-0000";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(195, 25);
            this.maskedTextBox2.TabIndex = 38;
            // 
            // label61
            // 
            this.label61.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label61.Location = new System.Drawing.Point(490, 359);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(54, 17);
            this.label61.TabIndex = 160;
            this.label61.Text = "Mail";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label60
            // 
            this.label60.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label60.Location = new System.Drawing.Point(490, 329);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(54, 17);
            this.label60.TabIndex = 159;
            this.label60.Text = "Telefon";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox16.Location = new System.Drawing.Point(1024, 38);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(124, 130);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 158;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = ((Image)(resources.GetObject("pictureBox15.Image")));
            this.pictureBox15.Location = new System.Drawing.Point(1100, 176);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(28, 25);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 157;
            this.pictureBox15.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox15, "FOTOĞRAF ÇEKMEK İÇİN TIKLAYINIZ");
            this.pictureBox15.Click += new System.EventHandler(this.pictureBox15_Click);
            // 
            // label51
            // 
            this.label51.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label51.Location = new System.Drawing.Point(1029, 179);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 17);
            this.label51.TabIndex = 156;
            this.label51.Text = "Fotoğraf";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(743, 296);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(25, 25);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 120;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "YENİ BÖLÜM TANITIMI İÇİN TIKLAYINIZ");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(463, 176);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 119;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "OKUTULAN KARTI GÖSTERMEK İÇİN TIKLAYINIZ");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.button14);
            this.groupBox7.Controls.Add(this.textBox66);
            this.groupBox7.Controls.Add(this.textBox62);
            this.groupBox7.Controls.Add(this.dataGridView6);
            this.groupBox7.Controls.Add(this.dateTimePicker5);
            this.groupBox7.Controls.Add(this.textBox29);
            this.groupBox7.Controls.Add(this.dateTimePicker6);
            this.groupBox7.Controls.Add(this.button3);
            this.groupBox7.Controls.Add(this.listView2);
            this.groupBox7.Controls.Add(this.textBox23);
            this.groupBox7.Controls.Add(this.textBox18);
            this.groupBox7.Controls.Add(this.textBox24);
            this.groupBox7.Controls.Add(this.textBox26);
            this.groupBox7.Controls.Add(this.textBox25);
            this.groupBox7.Controls.Add(this.textBox28);
            this.groupBox7.Controls.Add(this.textBox21);
            this.groupBox7.Controls.Add(this.textBox22);
            this.groupBox7.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox7.Location = new System.Drawing.Point(460, 30);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(531, 138);
            this.groupBox7.TabIndex = 28;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "MESAJ EKRANI";
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.button14.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button14.ForeColor = System.Drawing.SystemColors.Window;
            this.button14.Location = new System.Drawing.Point(170, 38);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(112, 27);
            this.button14.TabIndex = 30;
            this.button14.Text = "Mesaj Göster";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // textBox66
            // 
            this.textBox66.BackColor = System.Drawing.SystemColors.Window;
            this.textBox66.Font = new Font("Segoe UI Semibold", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.textBox66.Location = new System.Drawing.Point(170, 104);
            this.textBox66.Name = "textBox66";
            this.textBox66.ReadOnly = true;
            this.textBox66.Size = new System.Drawing.Size(112, 22);
            this.textBox66.TabIndex = 32;
            // 
            // textBox62
            // 
            this.textBox62.BackColor = System.Drawing.SystemColors.Window;
            this.textBox62.Font = new Font("Segoe UI Semibold", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.textBox62.Location = new System.Drawing.Point(6, 72);
            this.textBox62.Name = "textBox62";
            this.textBox62.ReadOnly = true;
            this.textBox62.Size = new System.Drawing.Size(276, 29);
            this.textBox62.TabIndex = 31;
            // 
            // dataGridView6
            // 
            this.dataGridView6.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle100.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle100.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle100.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle100.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle100.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle100.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle100.WrapMode = DataGridViewTriState.True;
            this.dataGridView6.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridView6.ColumnHeadersHeight = 25;
            this.dataGridView6.Columns.AddRange(new DataGridViewColumn[] {
            this.Column9,
            this.Column10,
            this.Column39,
            this.Column35});
            this.dataGridView6.EnableHeadersVisualStyles = false;
            this.dataGridView6.Location = new System.Drawing.Point(323, 16);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView6.Size = new System.Drawing.Size(189, 114);
            this.dataGridView6.TabIndex = 29;
            this.dataGridView6.Click += new System.EventHandler(this.dataGridView6_Click);
            // 
            // Column9
            // 
            this.Column9.HeaderText = "";
            this.Column9.IndeterminateValue = "false";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column9.Width = 20;
            // 
            // Column10
            // 
            dataGridViewCellStyle101.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column10.DefaultCellStyle = dataGridViewCellStyle101;
            this.Column10.HeaderText = "       PANEL IP";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 126;
            // 
            // Column39
            // 
            this.Column39.HeaderText = "port";
            this.Column39.Name = "Column39";
            this.Column39.Visible = false;
            // 
            // Column35
            // 
            dataGridViewCellStyle102.Font = new Font("Verdana", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column35.DefaultCellStyle = dataGridViewCellStyle102;
            this.Column35.HeaderText = "  ID";
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            this.Column35.Width = 39;
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Enabled = false;
            this.dateTimePicker5.Location = new System.Drawing.Point(23, 32);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(31, 25);
            this.dateTimePicker5.TabIndex = 115;
            this.dateTimePicker5.Visible = false;
            // 
            // textBox29
            // 
            this.textBox29.Enabled = false;
            this.textBox29.Location = new System.Drawing.Point(218, 12);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(13, 25);
            this.textBox29.TabIndex = 21;
            this.textBox29.Visible = false;
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Enabled = false;
            this.dateTimePicker6.Location = new System.Drawing.Point(60, 33);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.Size = new System.Drawing.Size(36, 25);
            this.dateTimePicker6.TabIndex = 116;
            this.dateTimePicker6.Visible = false;
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(117, 106);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(30, 24);
            this.button3.TabIndex = 101;
            this.button3.Text = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // listView2
            // 
            this.listView2.Enabled = false;
            this.listView2.Location = new System.Drawing.Point(138, 42);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(29, 25);
            this.listView2.TabIndex = 104;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.Visible = false;
            // 
            // textBox23
            // 
            this.textBox23.BackColor = System.Drawing.SystemColors.Window;
            this.textBox23.Enabled = false;
            this.textBox23.Location = new System.Drawing.Point(102, 41);
            this.textBox23.Multiline = true;
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(30, 25);
            this.textBox23.TabIndex = 39;
            this.textBox23.Visible = false;
            this.textBox23.KeyPress += new KeyPressEventHandler(this.textBox23_KeyPress);
            // 
            // textBox18
            // 
            this.textBox18.Enabled = false;
            this.textBox18.Location = new System.Drawing.Point(245, 12);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(29, 25);
            this.textBox18.TabIndex = 45;
            this.textBox18.Visible = false;
            this.textBox18.KeyPress += new KeyPressEventHandler(this.textBox18_KeyPress);
            // 
            // textBox24
            // 
            this.textBox24.Enabled = false;
            this.textBox24.Location = new System.Drawing.Point(109, 14);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(23, 25);
            this.textBox24.TabIndex = 44;
            this.textBox24.Visible = false;
            // 
            // textBox26
            // 
            this.textBox26.Enabled = false;
            this.textBox26.Location = new System.Drawing.Point(138, 14);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(22, 25);
            this.textBox26.TabIndex = 43;
            this.textBox26.Visible = false;
            // 
            // textBox25
            // 
            this.textBox25.Enabled = false;
            this.textBox25.Location = new System.Drawing.Point(163, 13);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(22, 25);
            this.textBox25.TabIndex = 42;
            this.textBox25.Visible = false;
            // 
            // textBox28
            // 
            this.textBox28.Enabled = false;
            this.textBox28.Location = new System.Drawing.Point(191, 12);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(21, 25);
            this.textBox28.TabIndex = 20;
            this.textBox28.Visible = false;
            // 
            // textBox21
            // 
            this.textBox21.Enabled = false;
            this.textBox21.Location = new System.Drawing.Point(75, 106);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(34, 25);
            this.textBox21.TabIndex = 40;
            this.textBox21.Visible = false;
            // 
            // textBox22
            // 
            this.textBox22.Enabled = false;
            this.textBox22.Location = new System.Drawing.Point(33, 104);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(33, 25);
            this.textBox22.TabIndex = 41;
            this.textBox22.Visible = false;
            this.textBox22.KeyPress += new KeyPressEventHandler(this.textBox22_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label26.Location = new System.Drawing.Point(780, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 17);
            this.label26.TabIndex = 117;
            this.label26.Text = "Geçiş Grubu";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.textBox37);
            this.groupBox3.Controls.Add(this.textBox30);
            this.groupBox3.Controls.Add(this.label40);
            this.groupBox3.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox3.Location = new System.Drawing.Point(460, 513);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(98, 125);
            this.groupBox3.TabIndex = 45;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Kontör";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label32.Location = new System.Drawing.Point(17, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 17);
            this.label32.TabIndex = 107;
            this.label32.Text = "Yüklenen";
            // 
            // textBox37
            // 
            this.textBox37.Enabled = false;
            this.textBox37.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox37.Location = new System.Drawing.Point(20, 89);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(61, 25);
            this.textBox37.TabIndex = 47;
            // 
            // textBox30
            // 
            this.textBox30.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox30.Location = new System.Drawing.Point(20, 39);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(61, 25);
            this.textBox30.TabIndex = 46;
            this.textBox30.TextChanged += new System.EventHandler(this.textBox30_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label40.Location = new System.Drawing.Point(17, 72);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(50, 17);
            this.label40.TabIndex = 111;
            this.label40.Text = "Mevcut";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Menu;
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.label76);
            this.groupBox2.Controls.Add(this.dateTimePicker1);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.dateTimePicker2);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.groupBox2.Location = new System.Drawing.Point(460, 382);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 124);
            this.groupBox2.TabIndex = 40;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tarih";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton2);
            this.panel2.Controls.Add(this.radioButton1);
            this.panel2.Controls.Add(this.radioButton3);
            this.panel2.Location = new System.Drawing.Point(2, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(136, 98);
            this.panel2.TabIndex = 49;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.radioButton2.Location = new System.Drawing.Point(4, 38);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(109, 21);
            this.radioButton2.TabIndex = 46;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "T. Aralıkta Geç";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.radioButton1.Location = new System.Drawing.Point(4, 6);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(112, 21);
            this.radioButton1.TabIndex = 45;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Kontrol Yapma";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.radioButton3.Location = new System.Drawing.Point(4, 70);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(131, 21);
            this.radioButton3.TabIndex = 47;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Aralık Dışında Geç";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label76.Location = new System.Drawing.Point(207, 104);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(40, 17);
            this.label76.TabIndex = 48;
            this.label76.Text = "Sayısı";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker1.Location = new System.Drawing.Point(141, 32);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(148, 25);
            this.dateTimePicker1.TabIndex = 42;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(170, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Tarih Aralığı";
            // 
            // label7
            // 
            this.label7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(167, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "Geçerli Gün";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker2.Location = new System.Drawing.Point(141, 60);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(148, 25);
            this.dateTimePicker2.TabIndex = 43;
            // 
            // textBox5
            // 
            this.textBox5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox5.Location = new System.Drawing.Point(252, 93);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(37, 25);
            this.textBox5.TabIndex = 44;
            this.textBox5.KeyUp += new KeyEventHandler(this.textBox5_KeyUp);
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToOrderColumns = true;
            this.dataGridView7.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle103.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle103.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle103.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle103.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle103.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle103.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle103.WrapMode = DataGridViewTriState.True;
            this.dataGridView7.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle103;
            this.dataGridView7.ColumnHeadersHeight = 25;
            this.dataGridView7.Columns.AddRange(new DataGridViewColumn[] {
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column14});
            this.dataGridView7.EnableHeadersVisualStyles = false;
            this.dataGridView7.Location = new System.Drawing.Point(10, 4);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.RowHeadersVisible = false;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.Size = new System.Drawing.Size(434, 595);
            this.dataGridView7.TabIndex = 22;
            this.dataGridView7.Click += new System.EventHandler(this.dataGridView7_Click);
            // 
            // Column11
            // 
            dataGridViewCellStyle104.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column11.DefaultCellStyle = dataGridViewCellStyle104;
            this.Column11.HeaderText = "     KART NO";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 110;
            // 
            // Column12
            // 
            dataGridViewCellStyle105.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column12.DefaultCellStyle = dataGridViewCellStyle105;
            this.Column12.HeaderText = "          AD";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 110;
            // 
            // Column13
            // 
            dataGridViewCellStyle106.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column13.DefaultCellStyle = dataGridViewCellStyle106;
            this.Column13.HeaderText = "       SOYAD";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Width = 110;
            // 
            // Column14
            // 
            dataGridViewCellStyle107.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Column14.DefaultCellStyle = dataGridViewCellStyle107;
            this.Column14.HeaderText = "        KOD";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Width = 99;
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Tan;
        }
    }
}
