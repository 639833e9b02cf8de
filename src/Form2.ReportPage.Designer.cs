namespace w_panel_opr {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    partial class Form2 {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn45.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn45.FillWeight = 150F;
            this.dataGridViewTextBoxColumn45.HeaderText = "      AD";
            this.dataGridViewTextBoxColumn45.MaxInputLength = 50;
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Width = 80;
            // 
            // dataGridViewTextBoxColumn47
            // 
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn47.HeaderText = "    SOYAD";
            this.dataGridViewTextBoxColumn47.MaxInputLength = 3;
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.Width = 90;
            // 
            // dataGridViewTextBoxColumn50
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn50.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn50.HeaderText = "  SAAT";
            this.dataGridViewTextBoxColumn50.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn50.Name = "dataGridViewTextBoxColumn50";
            this.dataGridViewTextBoxColumn50.ReadOnly = true;
            this.dataGridViewTextBoxColumn50.Width = 60;
            // 
            // dataGridViewTextBoxColumn51
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn51.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn51.HeaderText = "  OKUYUCU";
            this.dataGridViewTextBoxColumn51.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.Width = 90;
            // 
            // TAR1
            // 
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TAR1.DefaultCellStyle = dataGridViewCellStyle5;
            this.TAR1.HeaderText = "";
            this.TAR1.Name = "TAR1";
            this.TAR1.ReadOnly = true;
            this.TAR1.Visible = false;
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox13.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox13.ForeColor = System.Drawing.Color.SlateGray;
            this.textBox13.Location = new System.Drawing.Point(503, 606);
            this.textBox13.Multiline = true;
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            this.textBox13.Size = new System.Drawing.Size(648, 37);
            this.textBox13.TabIndex = 21;
            this.textBox13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.textBox12.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox12.ForeColor = System.Drawing.Color.SlateGray;
            this.textBox12.Location = new System.Drawing.Point(503, 563);
            this.textBox12.Multiline = true;
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(648, 37);
            this.textBox12.TabIndex = 20;
            this.textBox12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(661, 273);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(334, 281);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox8.TabIndex = 24;
            this.pictureBox8.TabStop = false;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button11.ForeColor = System.Drawing.SystemColors.Window;
            this.button11.Image = ((System.Drawing.Image)(resources.GetObject("button11.Image")));
            this.button11.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.Location = new System.Drawing.Point(503, 234);
            this.button11.Margin = new System.Windows.Forms.Padding(4);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(131, 33);
            this.button11.TabIndex = 13;
            this.button11.Text = "       BAŞLAT";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // dataGridView13
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridView13.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView13.BackgroundColor = System.Drawing.SystemColors.Menu;
            this.dataGridView13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView13.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView13.ColumnHeadersHeight = 25;
            this.dataGridView13.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn24,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
            this.dataGridView13.EnableHeadersVisualStyles = false;
            this.dataGridView13.Location = new System.Drawing.Point(503, 15);
            this.dataGridView13.MultiSelect = false;
            this.dataGridView13.Name = "dataGridView13";
            this.dataGridView13.RowHeadersVisible = false;
            this.dataGridView13.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView13.Size = new System.Drawing.Size(359, 213);
            this.dataGridView13.TabIndex = 12;
            this.dataGridView13.Click += new System.EventHandler(this.dataGridView13_Click);
            // 
            // dataGridViewCheckBoxColumn24
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.NullValue = false;
            this.dataGridViewCheckBoxColumn24.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewCheckBoxColumn24.FalseValue = "false";
            this.dataGridViewCheckBoxColumn24.HeaderText = "";
            this.dataGridViewCheckBoxColumn24.Name = "dataGridViewCheckBoxColumn24";
            this.dataGridViewCheckBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn24.TrueValue = "true";
            this.dataGridViewCheckBoxColumn24.Width = 25;
            // 
            // dataGridViewTextBoxColumn14
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn14.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn14.HeaderText = "        PANEL IP";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 134;
            // 
            // dataGridViewTextBoxColumn23
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn23.HeaderText = "PORT";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.Visible = false;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn24.HeaderText = "    ID";
            this.dataGridViewTextBoxColumn24.MaxInputLength = 13;
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 62;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn25.HeaderText = "       PANEL ADI";
            this.dataGridViewTextBoxColumn25.MaxInputLength = 16;
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.Width = 134;
            // 
            // panelrapor
            // 
            this.panelrapor.BackColor = System.Drawing.SystemColors.Menu;
            this.panelrapor.Controls.Add(this.panel15);
            this.panelrapor.Controls.Add(this.panel14);
            this.panelrapor.Controls.Add(this.panel13);
            this.panelrapor.Controls.Add(this.panel12);
            this.panelrapor.Controls.Add(this.panel11);
            this.panelrapor.Controls.Add(this.panel10);
            this.panelrapor.Controls.Add(this.panel8);
            this.panelrapor.Controls.Add(this.panel7);
            this.panelrapor.Controls.Add(this.button6);
            this.panelrapor.Controls.Add(this.groupBox8);
            this.panelrapor.Location = new System.Drawing.Point(19, 70);
            this.panelrapor.Name = "panelrapor";
            this.panelrapor.Size = new System.Drawing.Size(1154, 635);
            this.panelrapor.TabIndex = 70;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.menuStrip8);
            this.panel15.Location = new System.Drawing.Point(799, 525);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(310, 36);
            this.panel15.TabIndex = 161;
            // 
            // menuStrip8
            // 
            this.menuStrip8.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip8.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zİYARETÇİRAPORLARIToolStripMenuItem});
            this.menuStrip8.Location = new System.Drawing.Point(0, 0);
            this.menuStrip8.Name = "menuStrip8";
            this.menuStrip8.Size = new System.Drawing.Size(310, 36);
            this.menuStrip8.TabIndex = 133;
            this.menuStrip8.Text = "menuStrip8";
            // 
            // zİYARETÇİRAPORLARIToolStripMenuItem
            // 
            this.zİYARETÇİRAPORLARIToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem,
            this.zİYARETÇİRAPORUToolStripMenuItem});
            this.zİYARETÇİRAPORLARIToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.zİYARETÇİRAPORLARIToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.zİYARETÇİRAPORLARIToolStripMenuItem.Name = "zİYARETÇİRAPORLARIToolStripMenuItem";
            this.zİYARETÇİRAPORLARIToolStripMenuItem.Size = new System.Drawing.Size(186, 32);
            this.zİYARETÇİRAPORLARIToolStripMenuItem.Text = "ZİYARETÇİ RAPORLARI";
            // 
            // zİYARETÇİHAREKETRAPORUToolStripMenuItem
            // 
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.Name = "zİYARETÇİHAREKETRAPORUToolStripMenuItem";
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.Text = "ZİYARETÇİ HAREKET RAPORU";
            this.zİYARETÇİHAREKETRAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem12_Click);
            // 
            // zİYARETÇİRAPORUToolStripMenuItem
            // 
            this.zİYARETÇİRAPORUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.zİYARETÇİRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.zİYARETÇİRAPORUToolStripMenuItem.Name = "zİYARETÇİRAPORUToolStripMenuItem";
            this.zİYARETÇİRAPORUToolStripMenuItem.Size = new System.Drawing.Size(293, 26);
            this.zİYARETÇİRAPORUToolStripMenuItem.Text = "ZİYARETÇİ RAPORU";
            this.zİYARETÇİRAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem11_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.menuStrip7);
            this.panel14.Location = new System.Drawing.Point(799, 459);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(310, 36);
            this.panel14.TabIndex = 160;
            // 
            // menuStrip7
            // 
            this.menuStrip7.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip7.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem});
            this.menuStrip7.Location = new System.Drawing.Point(0, 0);
            this.menuStrip7.Name = "menuStrip7";
            this.menuStrip7.Size = new System.Drawing.Size(310, 36);
            this.menuStrip7.TabIndex = 132;
            this.menuStrip7.Text = "menuStrip7";
            // 
            // kAPIGEÇİŞRAPORLARIToolStripMenuItem
            // 
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.kAPIGEÇİŞRAPORUToolStripMenuItem,
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem,
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem,
            this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem});
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.Name = "kAPIGEÇİŞRAPORLARIToolStripMenuItem";
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.Size = new System.Drawing.Size(194, 32);
            this.kAPIGEÇİŞRAPORLARIToolStripMenuItem.Text = "KAPI GEÇİŞ RAPORLARI";
            // 
            // kAPIGEÇİŞRAPORUToolStripMenuItem
            // 
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.Name = "kAPIGEÇİŞRAPORUToolStripMenuItem";
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.Size = new System.Drawing.Size(331, 26);
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.Text = "KAPI GEÇİŞ RAPORU";
            this.kAPIGEÇİŞRAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem7_Click);
            // 
            // sAATARALIĞIGEÇİŞLERİToolStripMenuItem
            // 
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.Name = "sAATARALIĞIGEÇİŞLERİToolStripMenuItem";
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.Size = new System.Drawing.Size(331, 26);
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.Text = "SAAT ARALIĞI GEÇİŞLERİ";
            this.sAATARALIĞIGEÇİŞLERİToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem8_Click);
            // 
            // mANUELKAPIAÇMARAPORUToolStripMenuItem
            // 
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.Name = "mANUELKAPIAÇMARAPORUToolStripMenuItem";
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.Size = new System.Drawing.Size(331, 26);
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.Text = "MANUEL KAPI AÇMA RAPORU";
            this.mANUELKAPIAÇMARAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem9_Click);
            // 
            // mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem
            // 
            this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem.Name = "mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem";
            this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem.Size = new System.Drawing.Size(331, 26);
            this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem.Text = "MANUEL KAPI KİLİTLEME RAPORU";
            this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem.Click += new System.EventHandler(this.mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.menuStrip6);
            this.panel13.Location = new System.Drawing.Point(799, 393);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(310, 36);
            this.panel13.TabIndex = 159;
            // 
            // menuStrip6
            // 
            this.menuStrip6.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip6.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem});
            this.menuStrip6.Location = new System.Drawing.Point(0, 0);
            this.menuStrip6.Name = "menuStrip6";
            this.menuStrip6.Size = new System.Drawing.Size(310, 36);
            this.menuStrip6.TabIndex = 131;
            this.menuStrip6.Text = "menuStrip6";
            // 
            // tOPLAMGEÇİŞRAPORUToolStripMenuItem
            // 
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bÖLÜMEGÖREToolStripMenuItem1,
            this.kARTNOYAGÖREToolStripMenuItem1,
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1});
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.Name = "tOPLAMGEÇİŞRAPORUToolStripMenuItem";
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.Size = new System.Drawing.Size(222, 32);
            this.tOPLAMGEÇİŞRAPORUToolStripMenuItem.Text = "TOPLAM GEÇİŞ RAPORLARI";
            // 
            // bÖLÜMEGÖREToolStripMenuItem1
            // 
            this.bÖLÜMEGÖREToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.bÖLÜMEGÖREToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bÖLÜMEGÖREToolStripMenuItem1.Name = "bÖLÜMEGÖREToolStripMenuItem1";
            this.bÖLÜMEGÖREToolStripMenuItem1.Size = new System.Drawing.Size(248, 26);
            this.bÖLÜMEGÖREToolStripMenuItem1.Text = "BÖLÜME GÖRE";
            this.bÖLÜMEGÖREToolStripMenuItem1.Click += new System.EventHandler(bÖLÜMEGÖREToolStripMenuItem_Click);
            // 
            // kARTNOYAGÖREToolStripMenuItem1
            // 
            this.kARTNOYAGÖREToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.kARTNOYAGÖREToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kARTNOYAGÖREToolStripMenuItem1.Name = "kARTNOYAGÖREToolStripMenuItem1";
            this.kARTNOYAGÖREToolStripMenuItem1.Size = new System.Drawing.Size(248, 26);
            this.kARTNOYAGÖREToolStripMenuItem1.Text = "KART NO\'YA GÖRE";
            this.kARTNOYAGÖREToolStripMenuItem1.Click += new System.EventHandler(kARTNOYAGÖREToolStripMenuItem_Click);
            // 
            // gEÇİŞGRUBUNAGÖREToolStripMenuItem1
            // 
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.Name = "gEÇİŞGRUBUNAGÖREToolStripMenuItem1";
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.Size = new System.Drawing.Size(248, 26);
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.Text = "GEÇİŞ GRUBUNA GÖRE";
            this.gEÇİŞGRUBUNAGÖREToolStripMenuItem1.Click += new System.EventHandler(gEÇİŞGRUBUNAGÖREToolStripMenuItem_Click);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.menuStrip5);
            this.panel12.Location = new System.Drawing.Point(799, 327);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(355, 36);
            this.panel12.TabIndex = 158;
            // 
            // menuStrip5
            // 
            this.menuStrip5.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip5.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem});
            this.menuStrip5.Location = new System.Drawing.Point(0, 0);
            this.menuStrip5.Name = "menuStrip5";
            this.menuStrip5.Size = new System.Drawing.Size(355, 36);
            this.menuStrip5.TabIndex = 130;
            this.menuStrip5.Text = "menuStrip5";
            // 
            // pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem
            // 
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.Name = "pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem";
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.Size = new System.Drawing.Size(294, 32);
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.Text = "PARA-KONTÖR-TARİH GİRİŞ RAPORU";
            this.pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem4_Click);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.menuStrip4);
            this.panel11.Location = new System.Drawing.Point(799, 261);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(310, 36);
            this.panel11.TabIndex = 157;
            // 
            // menuStrip4
            // 
            this.menuStrip4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem});
            this.menuStrip4.Location = new System.Drawing.Point(0, 0);
            this.menuStrip4.Name = "menuStrip4";
            this.menuStrip4.Size = new System.Drawing.Size(310, 36);
            this.menuStrip4.TabIndex = 129;
            this.menuStrip4.Text = "menuStrip4";
            // 
            // gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem
            // 
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1,
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem});
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.Name = "gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem";
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.Size = new System.Drawing.Size(197, 32);
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem.Text = "GİRİŞ-ÇIKIŞ RAPORLARI";
            // 
            // gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1
            // 
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.Name = "gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1";
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.Size = new System.Drawing.Size(299, 26);
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.Text = "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU";
            this.gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1.Click += new System.EventHandler(gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1_Click);
            // 
            // tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem
            // 
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.BackColor = System.Drawing.SystemColors.Window;
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.Name = "tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem";
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.Size = new System.Drawing.Size(299, 26);
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.Text = "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ";
            this.tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem.Click += new System.EventHandler(tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.menuStrip3);
            this.panel10.Location = new System.Drawing.Point(799, 195);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(310, 36);
            this.panel10.TabIndex = 156;
            // 
            // menuStrip3
            // 
            this.menuStrip3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kONTROLRAPORUToolStripMenuItem});
            this.menuStrip3.Location = new System.Drawing.Point(0, 0);
            this.menuStrip3.Name = "menuStrip3";
            this.menuStrip3.Size = new System.Drawing.Size(310, 36);
            this.menuStrip3.TabIndex = 128;
            this.menuStrip3.Text = "menuStrip3";
            // 
            // kONTROLRAPORUToolStripMenuItem
            // 
            this.kONTROLRAPORUToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kONTROLRAPORUToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kONTROLRAPORUToolStripMenuItem.Name = "kONTROLRAPORUToolStripMenuItem";
            this.kONTROLRAPORUToolStripMenuItem.Size = new System.Drawing.Size(161, 32);
            this.kONTROLRAPORUToolStripMenuItem.Text = "KONTROL RAPORU";
            this.kONTROLRAPORUToolStripMenuItem.Click += new System.EventHandler(toolStripMenuItem2_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.menuStrip2);
            this.panel8.Location = new System.Drawing.Point(799, 129);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(310, 36);
            this.panel8.TabIndex = 155;
            // 
            // menuStrip2
            // 
            this.menuStrip2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hAREKETRAPORUToolStripMenuItem1});
            this.menuStrip2.Location = new System.Drawing.Point(0, 0);
            this.menuStrip2.Name = "menuStrip2";
            this.menuStrip2.Size = new System.Drawing.Size(310, 36);
            this.menuStrip2.TabIndex = 127;
            this.menuStrip2.Text = "menuStrip2";
            // 
            // hAREKETRAPORUToolStripMenuItem1
            // 
            this.hAREKETRAPORUToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hAREKETRAPORUToolStripMenuItem2,
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1});
            this.hAREKETRAPORUToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.hAREKETRAPORUToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hAREKETRAPORUToolStripMenuItem1.Name = "hAREKETRAPORUToolStripMenuItem1";
            this.hAREKETRAPORUToolStripMenuItem1.Size = new System.Drawing.Size(180, 32);
            this.hAREKETRAPORUToolStripMenuItem1.Text = "HAREKET RAPORLARI";
            // 
            // hAREKETRAPORUToolStripMenuItem2
            // 
            this.hAREKETRAPORUToolStripMenuItem2.BackColor = System.Drawing.SystemColors.Window;
            this.hAREKETRAPORUToolStripMenuItem2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hAREKETRAPORUToolStripMenuItem2.Name = "hAREKETRAPORUToolStripMenuItem2";
            this.hAREKETRAPORUToolStripMenuItem2.Size = new System.Drawing.Size(287, 26);
            this.hAREKETRAPORUToolStripMenuItem2.Text = "HAREKET RAPORU";
            this.hAREKETRAPORUToolStripMenuItem2.Click += new System.EventHandler(hAREKETRAPORUToolStripMenuItem_Click);
            // 
            // sAATARALIĞIHAREKETLERİToolStripMenuItem1
            // 
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.Name = "sAATARALIĞIHAREKETLERİToolStripMenuItem1";
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.Size = new System.Drawing.Size(287, 26);
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.Text = "SAAT ARALIĞI HAREKETLERİ";
            this.sAATARALIĞIHAREKETLERİToolStripMenuItem1.Click += new System.EventHandler(sAATARALIĞIHAREKETLERİToolStripMenuItem_Click);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.menuStrip1);
            this.panel7.Location = new System.Drawing.Point(799, 63);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(310, 36);
            this.panel7.TabIndex = 154;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kARTLİSTESİToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(310, 36);
            this.menuStrip1.TabIndex = 126;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // kARTLİSTESİToolStripMenuItem
            // 
            this.kARTLİSTESİToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pERSONELKARTLİSTESİToolStripMenuItem2,
            this.eKKARTLİSTESİToolStripMenuItem1});
            this.kARTLİSTESİToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.kARTLİSTESİToolStripMenuItem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.kARTLİSTESİToolStripMenuItem.Name = "kARTLİSTESİToolStripMenuItem";
            this.kARTLİSTESİToolStripMenuItem.Size = new System.Drawing.Size(136, 32);
            this.kARTLİSTESİToolStripMenuItem.Text = "KART LİSTELERİ";
            // 
            // pERSONELKARTLİSTESİToolStripMenuItem2
            // 
            this.pERSONELKARTLİSTESİToolStripMenuItem2.BackColor = System.Drawing.SystemColors.Window;
            this.pERSONELKARTLİSTESİToolStripMenuItem2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.pERSONELKARTLİSTESİToolStripMenuItem2.Name = "pERSONELKARTLİSTESİToolStripMenuItem2";
            this.pERSONELKARTLİSTESİToolStripMenuItem2.Size = new System.Drawing.Size(257, 26);
            this.pERSONELKARTLİSTESİToolStripMenuItem2.Text = "PERSONEL KART LİSTESİ";
            this.pERSONELKARTLİSTESİToolStripMenuItem2.Click += new System.EventHandler(pERSONELKARTLİSTESİToolStripMenuItem1_Click);
            // 
            // eKKARTLİSTESİToolStripMenuItem1
            // 
            this.eKKARTLİSTESİToolStripMenuItem1.BackColor = System.Drawing.SystemColors.Window;
            this.eKKARTLİSTESİToolStripMenuItem1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eKKARTLİSTESİToolStripMenuItem1.Name = "eKKARTLİSTESİToolStripMenuItem1";
            this.eKKARTLİSTESİToolStripMenuItem1.Size = new System.Drawing.Size(257, 26);
            this.eKKARTLİSTESİToolStripMenuItem1.Text = "EK KART LİSTESİ";
            this.eKKARTLİSTESİToolStripMenuItem1.Click += new System.EventHandler(eKKARTLİSTESİToolStripMenuItem_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.button6.Enabled = false;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.button6.ForeColor = System.Drawing.SystemColors.Window;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.Location = new System.Drawing.Point(856, 605);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(191, 19);
            this.button6.TabIndex = 153;
            this.button6.Text = "RAPOR SEÇİNİZ";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Visible = false;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.pictureBox10);
            this.groupBox8.Controls.Add(this.textBox53);
            this.groupBox8.Controls.Add(this.pictureBox9);
            this.groupBox8.Controls.Add(this.pictureBox7);
            this.groupBox8.Controls.Add(this.pictureBox3);
            this.groupBox8.Controls.Add(this.pictureBox4);
            this.groupBox8.Controls.Add(this.textBox52);
            this.groupBox8.Controls.Add(this.dataGridView9);
            this.groupBox8.Controls.Add(this.dataGridView10);
            this.groupBox8.Controls.Add(this.dataGridView11);
            this.groupBox8.Controls.Add(this.dataGridView12);
            this.groupBox8.Controls.Add(this.dataGridView8);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.textBox7);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.textBox8);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.textBox9);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.dateTimePicker3);
            this.groupBox8.Controls.Add(this.dateTimePicker4);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.textBox10);
            this.groupBox8.Controls.Add(this.textBox11);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.comboBox3);
            this.groupBox8.Controls.Add(this.comboBox4);
            this.groupBox8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.groupBox8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBox8.Location = new System.Drawing.Point(10, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(712, 624);
            this.groupBox8.TabIndex = 112;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "RAPOR FİLTRELEME";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(14, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 148;
            this.label8.Text = "Soyad";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(300, 99);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 147;
            this.pictureBox10.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox10, "BUL");
            this.pictureBox10.Click += new System.EventHandler(this.pictureBox10_Click_1);
            // 
            // textBox53
            // 
            this.textBox53.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox53.Location = new System.Drawing.Point(117, 99);
            this.textBox53.Name = "textBox53";
            this.textBox53.Size = new System.Drawing.Size(181, 23);
            this.textBox53.TabIndex = 115;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBox9.Location = new System.Drawing.Point(300, 134);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 145;
            this.pictureBox9.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox9, "BUL");
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox9_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(300, 65);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 144;
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, "BUL");
            this.pictureBox7.Click += new System.EventHandler(this.pictureBox7_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(300, 32);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 142;
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, "BUL");
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(431, 425);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 25);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 143;
            this.pictureBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox4, "YENİ KAPI TANITIMI İÇİN TIKLAYINIZ");
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // textBox52
            // 
            this.textBox52.Enabled = false;
            this.textBox52.Location = new System.Drawing.Point(13, 265);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(22, 25);
            this.textBox52.TabIndex = 143;
            this.textBox52.Visible = false;
            // 
            // dataGridView9
            // 
            this.dataGridView9.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView9.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridView9.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView9.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn13,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.Column27});
            this.dataGridView9.EnableHeadersVisualStyles = false;
            this.dataGridView9.Location = new System.Drawing.Point(478, 425);
            this.dataGridView9.Name = "dataGridView9";
            this.dataGridView9.RowHeadersVisible = false;
            this.dataGridView9.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView9.Size = new System.Drawing.Size(181, 190);
            this.dataGridView9.TabIndex = 125;
            this.dataGridView9.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView9_CellEndEdit);
            this.dataGridView9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView9_MouseDown);
            // 
            // dataGridViewCheckBoxColumn13
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle14.NullValue = false;
            this.dataGridViewCheckBoxColumn13.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewCheckBoxColumn13.HeaderText = "";
            this.dataGridViewCheckBoxColumn13.Name = "dataGridViewCheckBoxColumn13";
            this.dataGridViewCheckBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn13.Width = 22;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridViewTextBoxColumn10.HeaderText = "ID";
            this.dataGridViewTextBoxColumn10.MaxInputLength = 13;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 40;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridViewTextBoxColumn11.HeaderText = "     PANEL ADI";
            this.dataGridViewTextBoxColumn11.MaxInputLength = 16;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 115;
            // 
            // Column27
            // 
            this.Column27.HeaderText = "Column27";
            this.Column27.Name = "Column27";
            this.Column27.Visible = false;
            // 
            // dataGridView10
            // 
            this.dataGridView10.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView10.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.dataGridView10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView10.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn14,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.Column16,
            this.Column23});
            this.dataGridView10.EnableHeadersVisualStyles = false;
            this.dataGridView10.Location = new System.Drawing.Point(49, 172);
            this.dataGridView10.Name = "dataGridView10";
            this.dataGridView10.RowHeadersVisible = false;
            this.dataGridView10.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView10.Size = new System.Drawing.Size(407, 240);
            this.dataGridView10.TabIndex = 121;
            this.dataGridView10.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView10_CellEndEdit);
            // 
            // dataGridViewCheckBoxColumn14
            // 
            this.dataGridViewCheckBoxColumn14.HeaderText = "";
            this.dataGridViewCheckBoxColumn14.Name = "dataGridViewCheckBoxColumn14";
            this.dataGridViewCheckBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn14.Width = 22;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle18;
            this.dataGridViewTextBoxColumn17.HeaderText = " KART NO";
            this.dataGridViewTextBoxColumn17.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 91;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle19;
            this.dataGridViewTextBoxColumn18.HeaderText = "        AD";
            this.dataGridViewTextBoxColumn18.MaxInputLength = 13;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle20;
            this.dataGridViewTextBoxColumn19.HeaderText = "      SOYAD";
            this.dataGridViewTextBoxColumn19.MaxInputLength = 13;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "      KOD";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Width = 90;
            // 
            // Column23
            // 
            this.Column23.HeaderText = "Column23";
            this.Column23.Name = "Column23";
            this.Column23.Visible = false;
            // 
            // dataGridView11
            // 
            this.dataGridView11.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView11.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn15,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.Column24});
            this.dataGridView11.EnableHeadersVisualStyles = false;
            this.dataGridView11.Location = new System.Drawing.Point(478, 172);
            this.dataGridView11.Name = "dataGridView11";
            this.dataGridView11.RowHeadersVisible = false;
            this.dataGridView11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView11.Size = new System.Drawing.Size(181, 240);
            this.dataGridView11.TabIndex = 122;
            this.dataGridView11.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView11_CellEndEdit);
            // 
            // dataGridViewCheckBoxColumn15
            // 
            this.dataGridViewCheckBoxColumn15.HeaderText = "";
            this.dataGridViewCheckBoxColumn15.Name = "dataGridViewCheckBoxColumn15";
            this.dataGridViewCheckBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn15.Width = 22;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewTextBoxColumn12.HeaderText = "GEÇİŞ GRUBU";
            this.dataGridViewTextBoxColumn12.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 50;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle23;
            this.dataGridViewTextBoxColumn13.HeaderText = "       TANIM";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 105;
            // 
            // Column24
            // 
            this.Column24.HeaderText = "Column24";
            this.Column24.Name = "Column24";
            this.Column24.Visible = false;
            // 
            // dataGridView12
            // 
            this.dataGridView12.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle24.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn16,
            this.dataGridViewTextBoxColumn15,
            this.Column25});
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.Location = new System.Drawing.Point(49, 425);
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView12.Size = new System.Drawing.Size(160, 190);
            this.dataGridView12.TabIndex = 123;
            this.dataGridView12.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView12_CellEndEdit);
            // 
            // dataGridViewCheckBoxColumn16
            // 
            this.dataGridViewCheckBoxColumn16.HeaderText = "";
            this.dataGridViewCheckBoxColumn16.Name = "dataGridViewCheckBoxColumn16";
            this.dataGridViewCheckBoxColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn16.Width = 22;
            // 
            // dataGridViewTextBoxColumn15
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn15.HeaderText = "         BÖLÜM";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Width = 134;
            // 
            // Column25
            // 
            this.Column25.HeaderText = "Column25";
            this.Column25.Name = "Column25";
            this.Column25.Visible = false;
            // 
            // dataGridView8
            // 
            this.dataGridView8.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView8.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn10,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.Column26});
            this.dataGridView8.EnableHeadersVisualStyles = false;
            this.dataGridView8.Location = new System.Drawing.Point(243, 425);
            this.dataGridView8.Name = "dataGridView8";
            this.dataGridView8.RowHeadersVisible = false;
            this.dataGridView8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView8.Size = new System.Drawing.Size(186, 190);
            this.dataGridView8.TabIndex = 124;
            this.dataGridView8.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView8_CellEndEdit);
            this.dataGridView8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView8_MouseDown);
            // 
            // dataGridViewCheckBoxColumn10
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle27.NullValue = false;
            this.dataGridViewCheckBoxColumn10.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridViewCheckBoxColumn10.HeaderText = "";
            this.dataGridViewCheckBoxColumn10.Name = "dataGridViewCheckBoxColumn10";
            this.dataGridViewCheckBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn10.Width = 22;
            // 
            // dataGridViewTextBoxColumn21
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridViewTextBoxColumn21.HeaderText = "NO";
            this.dataGridViewTextBoxColumn21.MaxInputLength = 13;
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 40;
            // 
            // dataGridViewTextBoxColumn22
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle29;
            this.dataGridViewTextBoxColumn22.HeaderText = "       KAPI ADI";
            this.dataGridViewTextBoxColumn22.MaxInputLength = 16;
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Width = 120;
            // 
            // Column26
            // 
            this.Column26.HeaderText = "Column26";
            this.Column26.Name = "Column26";
            this.Column26.Visible = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 107;
            this.label10.Text = "Kart No";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox7
            // 
            this.textBox7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox7.Location = new System.Drawing.Point(117, 32);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(181, 23);
            this.textBox7.TabIndex = 113;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(14, 68);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 17);
            this.label11.TabIndex = 109;
            this.label11.Text = "Ad";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox8
            // 
            this.textBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox8.Location = new System.Drawing.Point(117, 65);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(181, 23);
            this.textBox8.TabIndex = 114;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 17);
            this.label12.TabIndex = 111;
            this.label12.Text = "Kod";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox9
            // 
            this.textBox9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox9.Location = new System.Drawing.Point(117, 133);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(181, 23);
            this.textBox9.TabIndex = 116;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(352, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 17);
            this.label13.TabIndex = 114;
            this.label13.Text = "Tarih Aralığı";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker3.Location = new System.Drawing.Point(478, 32);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(181, 23);
            this.dateTimePicker3.TabIndex = 117;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dateTimePicker4.Location = new System.Drawing.Point(478, 66);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(181, 23);
            this.dateTimePicker4.TabIndex = 118;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(352, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 17);
            this.label14.TabIndex = 117;
            this.label14.Text = "Saat Aralığı";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox10
            // 
            this.textBox10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox10.Location = new System.Drawing.Point(478, 117);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(69, 23);
            this.textBox10.TabIndex = 119;
            this.textBox10.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox10_KeyUp);
            // textBox11
            // 
            this.textBox11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBox11.Location = new System.Drawing.Point(589, 117);
        }
    }
}
