namespace w_panel_opr
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart7()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle125 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle126 = new System.Windows.Forms.DataGridViewCellStyle();
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(69, 23);
			this.textBox11.TabIndex = 120;
			this.textBox11.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox11_KeyUp);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label15.Location = new System.Drawing.Point(559, 115);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(19, 23);
			this.label15.TabIndex = 120;
			this.label15.Text = "-";
			// 
			// comboBox3
			// 
			this.comboBox3.Enabled = false;
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.Items.AddRange(new object[] {
            "BÖLÜM",
            "KARTNO",
            "KART GRUBU"});
			this.comboBox3.Location = new System.Drawing.Point(16, 195);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(19, 25);
			this.comboBox3.TabIndex = 119;
			this.comboBox3.Visible = false;
			// 
			// comboBox4
			// 
			this.comboBox4.Enabled = false;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
            "KARTNO",
            "PLAKA",
            "AD",
            "SOYAD",
            "TARİH"});
			this.comboBox4.Location = new System.Drawing.Point(13, 227);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(22, 25);
			this.comboBox4.TabIndex = 120;
			this.comboBox4.Visible = false;
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripMenuItem12});
			this.toolStripMenuItem10.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(152, 32);
			this.toolStripMenuItem10.Text = "ZİYARETÇİ RAPORU";
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(276, 24);
			this.toolStripMenuItem11.Text = "ZİYARETÇİ RAPORU";
			this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(276, 24);
			this.toolStripMenuItem12.Text = "ZİYARETÇİ HAREKET RAPORU";
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
			this.toolStripMenuItem6.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(116, 32);
			this.toolStripMenuItem6.Text = "KAPI RAPORU";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(286, 24);
			this.toolStripMenuItem7.Text = "KAPI GEÇİŞ RAPORU";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(286, 24);
			this.toolStripMenuItem8.Text = "SAAT ARALIĞI GEÇİŞLERİ";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(286, 24);
			this.toolStripMenuItem9.Text = "MANUEL KAPI AÇMA RAPORU";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bÖLÜMEGÖREToolStripMenuItem,
            this.kARTNOYAGÖREToolStripMenuItem,
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem});
			this.toolStripMenuItem5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(185, 32);
			this.toolStripMenuItem5.Text = "TOPLAM GEÇİŞ RAPORU";
			// 
			// bÖLÜMEGÖREToolStripMenuItem
			// 
			this.bÖLÜMEGÖREToolStripMenuItem.Name = "bÖLÜMEGÖREToolStripMenuItem";
			this.bÖLÜMEGÖREToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
			this.bÖLÜMEGÖREToolStripMenuItem.Text = "BÖLÜME GÖRE";
			this.bÖLÜMEGÖREToolStripMenuItem.Click += new System.EventHandler(this.bÖLÜMEGÖREToolStripMenuItem_Click);
			// 
			// kARTNOYAGÖREToolStripMenuItem
			// 
			this.kARTNOYAGÖREToolStripMenuItem.Name = "kARTNOYAGÖREToolStripMenuItem";
			this.kARTNOYAGÖREToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
			this.kARTNOYAGÖREToolStripMenuItem.Text = "KART NO\'YA GÖRE";
			this.kARTNOYAGÖREToolStripMenuItem.Click += new System.EventHandler(this.kARTNOYAGÖREToolStripMenuItem_Click);
			// 
			// gEÇİŞGRUBUNAGÖREToolStripMenuItem
			// 
			this.gEÇİŞGRUBUNAGÖREToolStripMenuItem.Name = "gEÇİŞGRUBUNAGÖREToolStripMenuItem";
			this.gEÇİŞGRUBUNAGÖREToolStripMenuItem.Size = new System.Drawing.Size(235, 24);
			this.gEÇİŞGRUBUNAGÖREToolStripMenuItem.Text = "GEÇİŞ GRUBUNA GÖRE";
			this.gEÇİŞGRUBUNAGÖREToolStripMenuItem.Click += new System.EventHandler(this.gEÇİŞGRUBUNAGÖREToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(271, 32);
			this.toolStripMenuItem4.Text = "PARA-KONTÖR-TARİH GİRİŞ RAPORU";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(223, 32);
			this.toolStripMenuItem3.Text = "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(150, 32);
			this.toolStripMenuItem2.Text = "KONTROL RAPORU";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hAREKETRAPORUToolStripMenuItem,
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem});
			this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(147, 32);
			this.toolStripMenuItem1.Text = "HAREKET RAPORU";
			// 
			// hAREKETRAPORUToolStripMenuItem
			// 
			this.hAREKETRAPORUToolStripMenuItem.Name = "hAREKETRAPORUToolStripMenuItem";
			this.hAREKETRAPORUToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
			this.hAREKETRAPORUToolStripMenuItem.Text = "HAREKET RAPORU";
			this.hAREKETRAPORUToolStripMenuItem.Click += new System.EventHandler(this.hAREKETRAPORUToolStripMenuItem_Click);
			// 
			// sAATARALIĞIHAREKETLERİToolStripMenuItem
			// 
			this.sAATARALIĞIHAREKETLERİToolStripMenuItem.Name = "sAATARALIĞIHAREKETLERİToolStripMenuItem";
			this.sAATARALIĞIHAREKETLERİToolStripMenuItem.Size = new System.Drawing.Size(266, 24);
			this.sAATARALIĞIHAREKETLERİToolStripMenuItem.Text = "SAAT ARALIĞI HAREKETLERİ";
			this.sAATARALIĞIHAREKETLERİToolStripMenuItem.Click += new System.EventHandler(this.sAATARALIĞIHAREKETLERİToolStripMenuItem_Click);
			// 
			// pERSONELKARTLİSTESİToolStripMenuItem
			// 
			this.pERSONELKARTLİSTESİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pERSONELKARTLİSTESİToolStripMenuItem1,
            this.eKKARTLİSTESİToolStripMenuItem});
			this.pERSONELKARTLİSTESİToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.pERSONELKARTLİSTESİToolStripMenuItem.Name = "pERSONELKARTLİSTESİToolStripMenuItem";
			this.pERSONELKARTLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(108, 32);
			this.pERSONELKARTLİSTESİToolStripMenuItem.Text = "KART LİSTESİ";
			// 
			// pERSONELKARTLİSTESİToolStripMenuItem1
			// 
			this.pERSONELKARTLİSTESİToolStripMenuItem1.Name = "pERSONELKARTLİSTESİToolStripMenuItem1";
			this.pERSONELKARTLİSTESİToolStripMenuItem1.Size = new System.Drawing.Size(241, 24);
			this.pERSONELKARTLİSTESİToolStripMenuItem1.Text = "PERSONEL KART LİSTESİ";
			this.pERSONELKARTLİSTESİToolStripMenuItem1.Click += new System.EventHandler(this.pERSONELKARTLİSTESİToolStripMenuItem1_Click);
			// 
			// eKKARTLİSTESİToolStripMenuItem
			// 
			this.eKKARTLİSTESİToolStripMenuItem.Name = "eKKARTLİSTESİToolStripMenuItem";
			this.eKKARTLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(241, 24);
			this.eKKARTLİSTESİToolStripMenuItem.Text = "EK KART LİSTESİ";
			this.eKKARTLİSTESİToolStripMenuItem.Click += new System.EventHandler(this.eKKARTLİSTESİToolStripMenuItem_Click);
			// 
			// paneltanitim
			// 
			this.paneltanitim.BackColor = System.Drawing.SystemColors.Menu;
			this.paneltanitim.Controls.Add(this.groupBox12);
			this.paneltanitim.Controls.Add(this.groupBox5);
			this.paneltanitim.Controls.Add(this.groupBox4);
			this.paneltanitim.Controls.Add(this.listBox4);
			this.paneltanitim.Location = new System.Drawing.Point(17, 65);
			this.paneltanitim.Name = "paneltanitim";
			this.paneltanitim.Size = new System.Drawing.Size(1154, 644);
			this.paneltanitim.TabIndex = 44;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label63);
			this.groupBox12.Controls.Add(this.groupBox9);
			this.groupBox12.Controls.Add(this.textBox83);
			this.groupBox12.Controls.Add(this.textBox84);
			this.groupBox12.Controls.Add(this.textBox85);
			this.groupBox12.Controls.Add(this.textBox86);
			this.groupBox12.Controls.Add(this.textBox87);
			this.groupBox12.Controls.Add(this.textBox88);
			this.groupBox12.Controls.Add(this.dataGridView20);
			this.groupBox12.Controls.Add(this.pictureBox12);
			this.groupBox12.Controls.Add(this.button39);
			this.groupBox12.Controls.Add(this.button38);
			this.groupBox12.Controls.Add(this.button37);
			this.groupBox12.Controls.Add(this.textBox82);
			this.groupBox12.Controls.Add(this.label64);
			this.groupBox12.Controls.Add(this.textBox89);
			this.groupBox12.Controls.Add(this.label65);
			this.groupBox12.Controls.Add(this.textBox90);
			this.groupBox12.Controls.Add(this.label66);
			this.groupBox12.Controls.Add(this.textBox91);
			this.groupBox12.Controls.Add(this.label67);
			this.groupBox12.Controls.Add(this.textBox92);
			this.groupBox12.Controls.Add(this.label68);
			this.groupBox12.Controls.Add(this.textBox93);
			this.groupBox12.Controls.Add(this.label69);
			this.groupBox12.Controls.Add(this.textBox94);
			this.groupBox12.Controls.Add(this.label70);
			this.groupBox12.Controls.Add(this.textBox95);
			this.groupBox12.Controls.Add(this.label71);
			this.groupBox12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox12.Location = new System.Drawing.Point(575, 20);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(570, 386);
			this.groupBox12.TabIndex = 142;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "EXCEL VERİ AKTARMA";
			// 
			// label63
			// 
			this.label63.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label63.Location = new System.Drawing.Point(128, 38);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(110, 17);
			this.label63.TabIndex = 155;
			this.label63.Text = "Excel Sütun No";
			this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.button26);
			this.groupBox9.Controls.Add(this.button25);
			this.groupBox9.Controls.Add(this.textBox75);
			this.groupBox9.Controls.Add(this.listBox10);
			this.groupBox9.Controls.Add(this.shappedButton13);
			this.groupBox9.Controls.Add(this.textBox79);
			this.groupBox9.Controls.Add(this.label59);
			this.groupBox9.Controls.Add(this.textBox77);
			this.groupBox9.Controls.Add(this.label58);
			this.groupBox9.Controls.Add(this.shappedButton12);
			this.groupBox9.Controls.Add(this.textBox65);
			this.groupBox9.Controls.Add(this.textBox64);
			this.groupBox9.Controls.Add(this.label57);
			this.groupBox9.Controls.Add(this.label56);
			this.groupBox9.Controls.Add(this.label55);
			this.groupBox9.Enabled = false;
			this.groupBox9.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox9.Location = new System.Drawing.Point(19, 340);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(50, 36);
			this.groupBox9.TabIndex = 107;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "MAIL GÖNDERME";
			this.groupBox9.Visible = false;
			// 
			// button26
			// 
			this.button26.Location = new System.Drawing.Point(331, 427);
			this.button26.Name = "button26";
			this.button26.Size = new System.Drawing.Size(199, 25);
			this.button26.TabIndex = 25;
			this.button26.Text = "Dosya Sil";
			this.button26.UseVisualStyleBackColor = true;
			this.button26.Click += new System.EventHandler(this.button26_Click);
			// 
			// button25
			// 
			this.button25.Location = new System.Drawing.Point(40, 427);
			this.button25.Name = "button25";
			this.button25.Size = new System.Drawing.Size(199, 25);
			this.button25.TabIndex = 24;
			this.button25.Text = "Dosya Ekle";
			this.button25.UseVisualStyleBackColor = true;
			this.button25.Click += new System.EventHandler(this.button25_Click);
			// 
			// textBox75
			// 
			this.textBox75.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox75.Location = new System.Drawing.Point(40, 538);
			this.textBox75.Name = "textBox75";
			this.textBox75.Size = new System.Drawing.Size(490, 18);
			this.textBox75.TabIndex = 116;
			this.textBox75.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// listBox10
			// 
			this.listBox10.FormattingEnabled = true;
			this.listBox10.ItemHeight = 17;
			this.listBox10.Location = new System.Drawing.Point(40, 458);
			this.listBox10.Name = "listBox10";
			this.listBox10.Size = new System.Drawing.Size(490, 72);
			this.listBox10.TabIndex = 26;
			// 
			// shappedButton13
			// 
			this.shappedButton13.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.shappedButton13.FlatAppearance.BorderSize = 0;
			this.shappedButton13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.shappedButton13.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.shappedButton13.ForeColor = System.Drawing.SystemColors.WindowText;
			this.shappedButton13.Image = ((System.Drawing.Image)(resources.GetObject("shappedButton13.Image")));
			this.shappedButton13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.shappedButton13.Location = new System.Drawing.Point(41, 568);
			this.shappedButton13.Name = "shappedButton13";
			this.shappedButton13.Size = new System.Drawing.Size(160, 33);
			this.shappedButton13.TabIndex = 27;
			this.shappedButton13.Text = "     Sil";
			this.shappedButton13.UseVisualStyleBackColor = false;
			this.shappedButton13.Click += new System.EventHandler(this.shappedButton13_Click);
			// 
			// textBox79
			// 
			this.textBox79.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox79.Location = new System.Drawing.Point(404, 40);
			this.textBox79.Name = "textBox79";
			this.textBox79.Size = new System.Drawing.Size(126, 25);
			this.textBox79.TabIndex = 20;
			this.textBox79.UseSystemPasswordChar = true;
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label59.Location = new System.Drawing.Point(401, 21);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(34, 17);
			this.label59.TabIndex = 109;
			this.label59.Text = "Şifre";
			// 
			// textBox77
			// 
			this.textBox77.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox77.Location = new System.Drawing.Point(40, 40);
			this.textBox77.Name = "textBox77";
			this.textBox77.Size = new System.Drawing.Size(356, 25);
			this.textBox77.TabIndex = 19;
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label58.Location = new System.Drawing.Point(37, 21);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(66, 17);
			this.label58.TabIndex = 107;
			this.label58.Text = "Gönderen";
			// 
			// shappedButton12
			// 
			this.shappedButton12.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.shappedButton12.FlatAppearance.BorderSize = 0;
			this.shappedButton12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.shappedButton12.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.shappedButton12.ForeColor = System.Drawing.SystemColors.WindowText;
			this.shappedButton12.Image = ((System.Drawing.Image)(resources.GetObject("shappedButton12.Image")));
			this.shappedButton12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.shappedButton12.Location = new System.Drawing.Point(370, 568);
			this.shappedButton12.Name = "shappedButton12";
			this.shappedButton12.Size = new System.Drawing.Size(160, 33);
			this.shappedButton12.TabIndex = 28;
			this.shappedButton12.Text = "      Mail Gönder";
			this.shappedButton12.UseVisualStyleBackColor = false;
			this.shappedButton12.Click += new System.EventHandler(this.shappedButton12_Click);
			// 
			// textBox65
			// 
			this.textBox65.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox65.Location = new System.Drawing.Point(40, 146);
			this.textBox65.Name = "textBox65";
			this.textBox65.Size = new System.Drawing.Size(490, 23);
			this.textBox65.TabIndex = 22;
			// 
			// textBox64
			// 
			this.textBox64.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.textBox64.Location = new System.Drawing.Point(40, 93);
			this.textBox64.Name = "textBox64";
			this.textBox64.Size = new System.Drawing.Size(490, 23);
			this.textBox64.TabIndex = 21;
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label57.Location = new System.Drawing.Point(37, 180);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(43, 17);
			this.label57.TabIndex = 102;
			this.label57.Text = "Mesaj";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label56.Location = new System.Drawing.Point(37, 127);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(38, 17);
			this.label56.TabIndex = 101;
			this.label56.Text = "Konu";
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label55.Location = new System.Drawing.Point(37, 74);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(31, 17);
			this.label55.TabIndex = 100;
			this.label55.Text = "Alıcı";
			// 
			// textBox83
			// 
			this.textBox83.Enabled = false;
			this.textBox83.Location = new System.Drawing.Point(271, 52);
			this.textBox83.Name = "textBox83";
			this.textBox83.Size = new System.Drawing.Size(25, 25);
			this.textBox83.TabIndex = 154;
			this.textBox83.Visible = false;
			// 
			// textBox84
			// 
			this.textBox84.Enabled = false;
			this.textBox84.Location = new System.Drawing.Point(272, 86);
			this.textBox84.Name = "textBox84";
			this.textBox84.Size = new System.Drawing.Size(25, 25);
			this.textBox84.TabIndex = 153;
			this.textBox84.Visible = false;
			// 
			// textBox85
			// 
			this.textBox85.Enabled = false;
			this.textBox85.Location = new System.Drawing.Point(271, 119);
			this.textBox85.Name = "textBox85";
			this.textBox85.Size = new System.Drawing.Size(25, 25);
			this.textBox85.TabIndex = 152;
			this.textBox85.Visible = false;
			// 
			// textBox86
			// 
			this.textBox86.Enabled = false;
			this.textBox86.Location = new System.Drawing.Point(271, 147);
			this.textBox86.Name = "textBox86";
			this.textBox86.Size = new System.Drawing.Size(25, 25);
			this.textBox86.TabIndex = 151;
			this.textBox86.Visible = false;
			// 
			// textBox87
			// 
			this.textBox87.Enabled = false;
			this.textBox87.Location = new System.Drawing.Point(272, 179);
			this.textBox87.Name = "textBox87";
			this.textBox87.Size = new System.Drawing.Size(25, 25);
			this.textBox87.TabIndex = 150;
			this.textBox87.Visible = false;
			// 
			// textBox88
			// 
			this.textBox88.Enabled = false;
			this.textBox88.Location = new System.Drawing.Point(271, 208);
			this.textBox88.Name = "textBox88";
			this.textBox88.Size = new System.Drawing.Size(25, 25);
			this.textBox88.TabIndex = 149;
			this.textBox88.Visible = false;
			// 
			// dataGridView20
			// 
			this.dataGridView20.AllowUserToAddRows = false;
			this.dataGridView20.BackgroundColor = System.Drawing.SystemColors.Menu;
			dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle110.BackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle110.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle110.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle110.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle110.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle110.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView20.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle110;
			this.dataGridView20.ColumnHeadersHeight = 40;
			this.dataGridView20.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn48});
			this.dataGridView20.EnableHeadersVisualStyles = false;
			this.dataGridView20.Location = new System.Drawing.Point(14, 261);
			this.dataGridView20.Name = "dataGridView20";
			this.dataGridView20.ReadOnly = true;
			this.dataGridView20.RowHeadersVisible = false;
			this.dataGridView20.Size = new System.Drawing.Size(545, 71);
			this.dataGridView20.TabIndex = 153;
			// 
			// dataGridViewTextBoxColumn35
			// 
			this.dataGridViewTextBoxColumn35.HeaderText = "Kart No";
			this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
			this.dataGridViewTextBoxColumn35.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn36
			// 
			this.dataGridViewTextBoxColumn36.HeaderText = "Ad";
			this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
			this.dataGridViewTextBoxColumn36.ReadOnly = true;
			this.dataGridViewTextBoxColumn36.Width = 90;
			// 
			// dataGridViewTextBoxColumn37
			// 
			this.dataGridViewTextBoxColumn37.HeaderText = "Soyad";
			this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
			this.dataGridViewTextBoxColumn37.ReadOnly = true;
			this.dataGridViewTextBoxColumn37.Width = 90;
			// 
			// dataGridViewTextBoxColumn38
			// 
			this.dataGridViewTextBoxColumn38.HeaderText = "Kod";
			this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
			this.dataGridViewTextBoxColumn38.ReadOnly = true;
			this.dataGridViewTextBoxColumn38.Width = 90;
			// 
			// dataGridViewTextBoxColumn39
			// 
			this.dataGridViewTextBoxColumn39.HeaderText = "Bölüm";
			this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
			this.dataGridViewTextBoxColumn39.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn48
			// 
			this.dataGridViewTextBoxColumn48.HeaderText = "Geçiş Grup No";
			this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
			this.dataGridViewTextBoxColumn48.ReadOnly = true;
			this.dataGridViewTextBoxColumn48.Width = 71;
			// 
			// pictureBox12
			// 
			this.pictureBox12.Location = new System.Drawing.Point(412, 340);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(37, 37);
			this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox12.TabIndex = 148;
			this.pictureBox12.TabStop = false;
			this.pictureBox12.Visible = false;
			// 
			// button39
			// 
			this.button39.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.button39.FlatAppearance.BorderSize = 0;
			this.button39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button39.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button39.ForeColor = System.Drawing.SystemColors.Window;
			this.button39.Image = ((System.Drawing.Image)(resources.GetObject("button39.Image")));
			this.button39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button39.Location = new System.Drawing.Point(182, 343);
			this.button39.Name = "button39";
			this.button39.Size = new System.Drawing.Size(221, 33);
			this.button39.TabIndex = 154;
			this.button39.Text = "     Excel Veri Aktar";
			this.button39.UseVisualStyleBackColor = false;
			this.button39.Click += new System.EventHandler(this.button39_Click);
			// 
			// button38
			// 
			this.button38.BackColor = System.Drawing.SystemColors.ControlLight;
			this.button38.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button38.ForeColor = System.Drawing.SystemColors.WindowText;
			this.button38.Location = new System.Drawing.Point(375, 182);
			this.button38.Name = "button38";
			this.button38.Size = new System.Drawing.Size(96, 35);
			this.button38.TabIndex = 152;
			this.button38.Text = " TEST";
			this.button38.UseVisualStyleBackColor = false;
			this.button38.Click += new System.EventHandler(this.button38_Click);
			// 
			// button37
			// 
			this.button37.BackColor = System.Drawing.SystemColors.ControlLight;
			this.button37.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button37.Location = new System.Drawing.Point(515, 60);
			this.button37.Name = "button37";
			this.button37.Size = new System.Drawing.Size(33, 23);
			this.button37.TabIndex = 150;
			this.button37.Text = "...";
			this.toolTip1.SetToolTip(this.button37, "GÖZAT");
			this.button37.UseVisualStyleBackColor = false;
			this.button37.Click += new System.EventHandler(this.button37_Click);
			// 
			// textBox82
			// 
			this.textBox82.Location = new System.Drawing.Point(479, 118);
			this.textBox82.Name = "textBox82";
			this.textBox82.Size = new System.Drawing.Size(69, 25);
			this.textBox82.TabIndex = 151;
			this.textBox82.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox82_KeyUp);
			// 
			// label64
			// 
			this.label64.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label64.Location = new System.Drawing.Point(317, 38);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(200, 17);
			this.label64.TabIndex = 146;
			this.label64.Text = "Excel Dosyası";
			this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox89
			// 
			this.textBox89.Location = new System.Drawing.Point(320, 58);
			this.textBox89.Name = "textBox89";
			this.textBox89.Size = new System.Drawing.Size(194, 25);
			this.textBox89.TabIndex = 149;
			// 
			// label65
			// 
			this.label65.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label65.Location = new System.Drawing.Point(308, 121);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(170, 17);
			this.label65.TabIndex = 145;
			this.label65.Text = "Excel Veri Başlangıç Satırı";
			this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox90
			// 
			this.textBox90.Location = new System.Drawing.Point(127, 208);
			this.textBox90.Name = "textBox90";
			this.textBox90.Size = new System.Drawing.Size(112, 25);
			this.textBox90.TabIndex = 148;
			this.textBox90.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox90_KeyUp);
			// 
			// label66
			// 
			this.label66.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label66.Location = new System.Drawing.Point(28, 213);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(94, 17);
			this.label66.TabIndex = 144;
			this.label66.Text = "Geçiş Grup No";
			this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox91
			// 
			this.textBox91.Location = new System.Drawing.Point(127, 178);
			this.textBox91.Name = "textBox91";
			this.textBox91.Size = new System.Drawing.Size(112, 25);
			this.textBox91.TabIndex = 147;
			this.textBox91.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox91_KeyUp);
			// 
			// label67
			// 
			this.label67.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label67.Location = new System.Drawing.Point(28, 183);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(94, 17);
			this.label67.TabIndex = 143;
			this.label67.Text = "Bölüm";
			this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox92
			// 
			this.textBox92.Location = new System.Drawing.Point(127, 148);
			this.textBox92.Name = "textBox92";
			this.textBox92.Size = new System.Drawing.Size(112, 25);
			this.textBox92.TabIndex = 146;
			this.textBox92.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox92_KeyUp);
			// 
			// label68
			// 
			this.label68.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label68.Location = new System.Drawing.Point(28, 153);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(94, 17);
			this.label68.TabIndex = 142;
			this.label68.Text = "Kod";
			this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox93
			// 
			this.textBox93.Location = new System.Drawing.Point(127, 118);
			this.textBox93.Name = "textBox93";
			this.textBox93.Size = new System.Drawing.Size(112, 25);
			this.textBox93.TabIndex = 145;
			this.textBox93.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox93_KeyUp);
			// 
			// label69
			// 
			this.label69.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label69.Location = new System.Drawing.Point(28, 122);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(94, 17);
			this.label69.TabIndex = 141;
			this.label69.Text = "Soyad";
			this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox94
			// 
			this.textBox94.Location = new System.Drawing.Point(127, 88);
			this.textBox94.Name = "textBox94";
			this.textBox94.Size = new System.Drawing.Size(112, 25);
			this.textBox94.TabIndex = 144;
			this.textBox94.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox94_KeyUp);
			// 
			// label70
			// 
			this.label70.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label70.Location = new System.Drawing.Point(28, 91);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(94, 17);
			this.label70.TabIndex = 140;
			this.label70.Text = "Ad";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBox95
			// 
			this.textBox95.Location = new System.Drawing.Point(127, 58);
			this.textBox95.Name = "textBox95";
			this.textBox95.Size = new System.Drawing.Size(112, 25);
			this.textBox95.TabIndex = 143;
			this.textBox95.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox95_KeyUp);
			// 
			// label71
			// 
			this.label71.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label71.Location = new System.Drawing.Point(28, 61);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(94, 17);
			this.label71.TabIndex = 139;
			this.label71.Text = "Kart No";
			this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.pictureBox73);
			this.groupBox5.Controls.Add(this.pictureBox18);
			this.groupBox5.Controls.Add(this.groupBox1);
			this.groupBox5.Controls.Add(this.button12);
			this.groupBox5.Controls.Add(this.dataGridView3);
			this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox5.Location = new System.Drawing.Point(7, 20);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(549, 386);
			this.groupBox5.TabIndex = 134;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "TANIMLI KART YÜKLEME";
			// 
			// pictureBox73
			// 
			this.pictureBox73.BackColor = System.Drawing.SystemColors.Menu;
			this.pictureBox73.Image = global::w_panel_opr.Properties.Resources._5;
			this.pictureBox73.Location = new System.Drawing.Point(100, 339);
			this.pictureBox73.Name = "pictureBox73";
			this.pictureBox73.Size = new System.Drawing.Size(37, 37);
			this.pictureBox73.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox73.TabIndex = 137;
			this.pictureBox73.TabStop = false;
			this.pictureBox73.Visible = false;
			// 
			// pictureBox18
			// 
			this.pictureBox18.Location = new System.Drawing.Point(399, 339);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(37, 37);
			this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox18.TabIndex = 92;
			this.pictureBox18.TabStop = false;
			this.pictureBox18.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox17);
			this.groupBox1.Controls.Add(this.textBox16);
			this.groupBox1.Controls.Add(this.pictureBox17);
			this.groupBox1.Controls.Add(this.textBox15);
			this.groupBox1.Controls.Add(this.textBox14);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.button10);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.pictureBox14);
			this.groupBox1.Controls.Add(this.button9);
			this.groupBox1.Enabled = false;
			this.groupBox1.Location = new System.Drawing.Point(503, 339);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(39, 41);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Visible = false;
			// 
			// textBox17
			// 
			this.textBox17.Location = new System.Drawing.Point(11, 205);
			this.textBox17.Name = "textBox17";
			this.textBox17.Size = new System.Drawing.Size(178, 25);
			this.textBox17.TabIndex = 10;
			this.textBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox17_KeyPress);
			// 
			// textBox16
			// 
			this.textBox16.Location = new System.Drawing.Point(126, 146);
			this.textBox16.Name = "textBox16";
			this.textBox16.Size = new System.Drawing.Size(67, 25);
			this.textBox16.TabIndex = 9;
			this.textBox16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox16_KeyPress);
			// 
			// pictureBox17
			// 
			this.pictureBox17.Location = new System.Drawing.Point(11, 269);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new System.Drawing.Size(48, 51);
			this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox17.TabIndex = 91;
			this.pictureBox17.TabStop = false;
			this.pictureBox17.Visible = false;
			// 
			// textBox15
			// 
			this.textBox15.Location = new System.Drawing.Point(15, 146);
			this.textBox15.Name = "textBox15";
			this.textBox15.Size = new System.Drawing.Size(67, 25);
			this.textBox15.TabIndex = 8;
			this.textBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox15_KeyPress);
			// 
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(15, 62);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(178, 25);
			this.textBox14.TabIndex = 7;
			this.textBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox14_KeyPress);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(81, 153);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(25, 17);
			this.label24.TabIndex = 6;
			this.label24.Text = "dk.";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(41, 180);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(120, 17);
			this.label23.TabIndex = 5;
			this.label23.Text = "Süre Aşım Katsayısı";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(142, 126);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(31, 17);
			this.label22.TabIndex = 4;
			this.label22.Text = "Sayı";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(86, 122);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(34, 17);
			this.label21.TabIndex = 3;
			this.label21.Text = "veya";
			// 
			// button10
			// 
			this.button10.BackColor = System.Drawing.Color.Tan;
			this.button10.Enabled = false;
			this.button10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button10.Location = new System.Drawing.Point(48, 338);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(121, 56);
			this.button10.TabIndex = 13;
			this.button10.Text = "Bağlı Okuyucular";
			this.button10.UseVisualStyleBackColor = false;
			this.button10.Visible = false;
			this.button10.Click += new System.EventHandler(this.button10_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(32, 122);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(34, 17);
			this.label20.TabIndex = 2;
			this.label20.Text = "Süre";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(61, 97);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(90, 17);
			this.label19.TabIndex = 1;
			this.label19.Text = "Günlük Verilen";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(81, 39);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(40, 17);
			this.label18.TabIndex = 0;
			this.label18.Text = "Şirket";
			// 
			// pictureBox14
			// 
			this.pictureBox14.BackColor = System.Drawing.Color.Tan;
			this.pictureBox14.Location = new System.Drawing.Point(75, 280);
			this.pictureBox14.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(24, 27);
			this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox14.TabIndex = 65;
			this.pictureBox14.TabStop = false;
			this.pictureBox14.Click += new System.EventHandler(this.pictureBox14_Click);
			// 
			// button9
			// 
			this.button9.BackColor = System.Drawing.Color.Tan;
			this.button9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button9.Location = new System.Drawing.Point(66, 275);
			this.button9.Margin = new System.Windows.Forms.Padding(4);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(140, 36);
			this.button9.TabIndex = 11;
			this.button9.Text = "      KAYDET";
			this.button9.UseVisualStyleBackColor = false;
			this.button9.Click += new System.EventHandler(this.button9_Click);
			// 
			// button12
			// 
			this.button12.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.button12.FlatAppearance.BorderSize = 0;
			this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button12.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button12.ForeColor = System.Drawing.SystemColors.Window;
			this.button12.Image = ((System.Drawing.Image)(resources.GetObject("button12.Image")));
			this.button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button12.Location = new System.Drawing.Point(157, 341);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(221, 33);
			this.button12.TabIndex = 136;
			this.button12.Text = "      Tüm Kartları Panele Yükle";
			this.button12.UseVisualStyleBackColor = false;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// dataGridView3
			// 
			dataGridViewCellStyle111.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle111;
			this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Menu;
			this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle112.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle112.BackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle112.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle112.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle112.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle112.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle112.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle112;
			this.dataGridView3.ColumnHeadersHeight = 37;
			this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn20,
            this.Column7,
            this.ip1,
            this.port4,
            this.Column34});
			this.dataGridView3.EnableHeadersVisualStyles = false;
			this.dataGridView3.Location = new System.Drawing.Point(40, 31);
			this.dataGridView3.MultiSelect = false;
			this.dataGridView3.Name = "dataGridView3";
			this.dataGridView3.RowHeadersVisible = false;
			this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView3.Size = new System.Drawing.Size(464, 301);
			this.dataGridView3.TabIndex = 135;
			this.dataGridView3.CurrentCellChanged += new System.EventHandler(this.dataGridView3_CurrentCellChanged);
			// 
			// dataGridViewTextBoxColumn1
			// 
			dataGridViewCellStyle113.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle113.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle113;
			this.dataGridViewTextBoxColumn1.HeaderText = "  ID";
			this.dataGridViewTextBoxColumn1.MaxInputLength = 13;
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn1.Width = 40;
			// 
			// dataGridViewTextBoxColumn20
			// 
			dataGridViewCellStyle114.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle114.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle114;
			this.dataGridViewTextBoxColumn20.HeaderText = "            PANEL ADI";
			this.dataGridViewTextBoxColumn20.MaxInputLength = 16;
			this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
			this.dataGridViewTextBoxColumn20.ReadOnly = true;
			this.dataGridViewTextBoxColumn20.Width = 180;
			// 
			// Column7
			// 
			dataGridViewCellStyle115.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle115.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle115.NullValue = false;
			this.Column7.DefaultCellStyle = dataGridViewCellStyle115;
			this.Column7.HeaderText = " YÜKLE";
			this.Column7.Name = "Column7";
			this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Column7.Width = 60;
			// 
			// ip1
			// 
			dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle116.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.ip1.DefaultCellStyle = dataGridViewCellStyle116;
			this.ip1.HeaderText = "             PANEL IP";
			this.ip1.Name = "ip1";
			this.ip1.ReadOnly = true;
			this.ip1.Width = 180;
			// 
			// port4
			// 
			dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle117.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.port4.DefaultCellStyle = dataGridViewCellStyle117;
			this.port4.HeaderText = "     PORT";
			this.port4.Name = "port4";
			this.port4.ReadOnly = true;
			this.port4.Visible = false;
			// 
			// Column34
			// 
			this.Column34.HeaderText = "p_tur";
			this.Column34.Name = "Column34";
			this.Column34.Visible = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.dataGridView24);
			this.groupBox4.Controls.Add(this.label43);
			this.groupBox4.Controls.Add(this.listView1);
			this.groupBox4.Controls.Add(this.textBox20);
			this.groupBox4.Controls.Add(this.dateTimePicker7);
			this.groupBox4.Controls.Add(this.textBox19);
			this.groupBox4.Controls.Add(this.textBox51);
			this.groupBox4.Controls.Add(this.comboBox2);
			this.groupBox4.Controls.Add(this.button24);
			this.groupBox4.Controls.Add(this.dataGridView16);
			this.groupBox4.Controls.Add(this.textBox49);
			this.groupBox4.Controls.Add(this.pictureBox32);
			this.groupBox4.Controls.Add(this.textBox50);
			this.groupBox4.Controls.Add(this.label41);
			this.groupBox4.Controls.Add(this.label42);
			this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.groupBox4.Location = new System.Drawing.Point(7, 421);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(549, 219);
			this.groupBox4.TabIndex = 137;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "SIRALI KART YÜKLEME";
			// 
			// dataGridView24
			// 
			this.dataGridView24.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle118.BackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle118.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle118.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle118.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle118.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle118.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView24.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle118;
			this.dataGridView24.ColumnHeadersHeight = 37;
			this.dataGridView24.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewComboBoxColumn2,
            this.dataGridViewComboBoxColumn3,
            this.dataGridViewComboBoxColumn4});
			this.dataGridView24.Enabled = false;
			this.dataGridView24.EnableHeadersVisualStyles = false;
			this.dataGridView24.Location = new System.Drawing.Point(399, 22);
			this.dataGridView24.Name = "dataGridView24";
			this.dataGridView24.ReadOnly = true;
			this.dataGridView24.RowHeadersVisible = false;
			this.dataGridView24.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView24.Size = new System.Drawing.Size(42, 58);
			this.dataGridView24.TabIndex = 19;
			this.dataGridView24.Visible = false;
			this.dataGridView24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView24_MouseDown);
			// 
			// dataGridViewTextBoxColumn40
			// 
			dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle119.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle119;
			this.dataGridViewTextBoxColumn40.HeaderText = "NO";
			this.dataGridViewTextBoxColumn40.MaxInputLength = 15;
			this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
			this.dataGridViewTextBoxColumn40.ReadOnly = true;
			this.dataGridViewTextBoxColumn40.Width = 40;
			// 
			// dataGridViewTextBoxColumn41
			// 
			dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle120.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewTextBoxColumn41.DefaultCellStyle = dataGridViewCellStyle120;
			this.dataGridViewTextBoxColumn41.FillWeight = 150F;
			this.dataGridViewTextBoxColumn41.HeaderText = " KAPI ADI";
			this.dataGridViewTextBoxColumn41.MaxInputLength = 50;
			this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
			this.dataGridViewTextBoxColumn41.ReadOnly = true;
			this.dataGridViewTextBoxColumn41.Width = 90;
			// 
			// dataGridViewComboBoxColumn1
			// 
			dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle121.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewComboBoxColumn1.DefaultCellStyle = dataGridViewCellStyle121;
			this.dataGridViewComboBoxColumn1.HeaderText = "GİRİŞ PANEL";
			this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
			this.dataGridViewComboBoxColumn1.ReadOnly = true;
			this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewComboBoxColumn1.Width = 90;
			// 
			// dataGridViewComboBoxColumn2
			// 
			dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle122.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle122;
			this.dataGridViewComboBoxColumn2.HeaderText = "GİRİŞ OKUYUCU";
			this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";
			this.dataGridViewComboBoxColumn2.ReadOnly = true;
			this.dataGridViewComboBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewComboBoxColumn2.Width = 90;
			// 
			// dataGridViewComboBoxColumn3
			// 
			dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle123.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewComboBoxColumn3.DefaultCellStyle = dataGridViewCellStyle123;
			this.dataGridViewComboBoxColumn3.HeaderText = "ÇIKIŞ PANEL";
			this.dataGridViewComboBoxColumn3.Name = "dataGridViewComboBoxColumn3";
			this.dataGridViewComboBoxColumn3.ReadOnly = true;
			this.dataGridViewComboBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewComboBoxColumn3.Width = 90;
			// 
			// dataGridViewComboBoxColumn4
			// 
			dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle124.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewComboBoxColumn4.DefaultCellStyle = dataGridViewCellStyle124;
			this.dataGridViewComboBoxColumn4.HeaderText = "ÇIKIŞ OKUYUCU";
			this.dataGridViewComboBoxColumn4.Name = "dataGridViewComboBoxColumn4";
			this.dataGridViewComboBoxColumn4.ReadOnly = true;
			this.dataGridViewComboBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewComboBoxColumn4.Width = 90;
			// 
			// label43
			// 
			this.label43.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.label43.Location = new System.Drawing.Point(22, 134);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(130, 17);
			this.label43.TabIndex = 106;
			this.label43.Text = "Geçiş Grubu";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// listView1
			// 
			this.listView1.Enabled = false;
			this.listView1.Location = new System.Drawing.Point(481, 175);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(52, 36);
			this.listView1.TabIndex = 17;
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.Visible = false;
			// 
			// textBox20
			// 
			this.textBox20.Enabled = false;
			this.textBox20.Location = new System.Drawing.Point(480, 144);
			this.textBox20.Name = "textBox20";
			this.textBox20.Size = new System.Drawing.Size(49, 25);
			this.textBox20.TabIndex = 20;
			this.textBox20.Visible = false;
			// 
			// dateTimePicker7
			// 
			this.dateTimePicker7.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dateTimePicker7.Enabled = false;
			this.dateTimePicker7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dateTimePicker7.Location = new System.Drawing.Point(401, 94);
			this.dateTimePicker7.Name = "dateTimePicker7";
			this.dateTimePicker7.Size = new System.Drawing.Size(54, 23);
			this.dateTimePicker7.TabIndex = 104;
			this.dateTimePicker7.Visible = false;
			// 
			// textBox19
			// 
			this.textBox19.Enabled = false;
			this.textBox19.Location = new System.Drawing.Point(478, 118);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(49, 25);
			this.textBox19.TabIndex = 19;
			this.textBox19.Visible = false;
			// 
			// textBox51
			// 
			this.textBox51.Enabled = false;
			this.textBox51.Location = new System.Drawing.Point(473, 92);
			this.textBox51.Name = "textBox51";
			this.textBox51.Size = new System.Drawing.Size(56, 25);
			this.textBox51.TabIndex = 103;
			this.textBox51.Visible = false;
			// 
			// comboBox2
			// 
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(156, 130);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(222, 25);
			this.comboBox2.TabIndex = 140;
			// 
			// button24
			// 
			this.button24.BackColor = System.Drawing.SystemColors.ButtonShadow;
			this.button24.FlatAppearance.BorderSize = 0;
			this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.button24.ForeColor = System.Drawing.SystemColors.Window;
			this.button24.Image = ((System.Drawing.Image)(resources.GetObject("button24.Image")));
			this.button24.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button24.Location = new System.Drawing.Point(157, 173);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(221, 33);
			this.button24.TabIndex = 141;
			this.button24.Text = "        Kart Oluştur ve Yükle";
			this.button24.UseVisualStyleBackColor = false;
			this.button24.Click += new System.EventHandler(this.button24_Click);
			// 
			// dataGridView16
			// 
			this.dataGridView16.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle125.BackColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle125.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			dataGridViewCellStyle125.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle125.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle125.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle125.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView16.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle125;
			this.dataGridView16.ColumnHeadersHeight = 37;
			this.dataGridView16.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn31,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.giris_reader,
            this.CIKIS,
            this.CIKIS_READER});
			this.dataGridView16.Enabled = false;
			this.dataGridView16.EnableHeadersVisualStyles = false;
			this.dataGridView16.Location = new System.Drawing.Point(447, 25);
			this.dataGridView16.Name = "dataGridView16";
			this.dataGridView16.RowHeadersVisible = false;
			this.dataGridView16.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView16.Size = new System.Drawing.Size(41, 64);
			this.dataGridView16.TabIndex = 20;
			this.dataGridView16.Visible = false;
			this.dataGridView16.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView16_CellEndEdit);
			// 
			// dataGridViewTextBoxColumn31
			// 
			dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle126.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.dataGridViewTextBoxColumn31.DefaultCellStyle = dataGridViewCellStyle126;
			this.dataGridViewTextBoxColumn31.HeaderText = "NO";
		}
    }
}
