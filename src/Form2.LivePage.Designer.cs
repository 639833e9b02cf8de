using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace w_panel_opr
{
   public partial class Form2 : Form
   {
      /// <summary>
      /// Several controls share one location, so Visible decides which one shows.
      /// </summary>
      private void InitializeComponentPart5()
      {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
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
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle127 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle128 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle129 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle130 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle131 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle132 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle133 = new System.Windows.Forms.DataGridViewCellStyle();
          dataGridViewCheckBoxColumn2.HeaderText = "RAPOR";
          dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
          dataGridViewCheckBoxColumn2.Width = 55;
          dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle117.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle117.NullValue = false;
          dataGridViewCheckBoxColumn3.DefaultCellStyle = dataGridViewCellStyle117;
          dataGridViewCheckBoxColumn3.HeaderText = "TANITIM";
          dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
          dataGridViewCheckBoxColumn3.Width = 63;
          dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle118.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle118.NullValue = false;
          Column15.DefaultCellStyle = dataGridViewCellStyle118;
          Column15.HeaderText = "ZİYARETÇİ";
          Column15.Name = "Column15";
          Column15.Width = 75;
          dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle119.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle119.NullValue = false;
          GENEL.DefaultCellStyle = dataGridViewCellStyle119;
          GENEL.HeaderText = "AYARLAR- PANEL";
          GENEL.Name = "GENEL";
          GENEL.Width = 72;
          dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle120.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle120.NullValue = false;
          YEMEKHANE.DefaultCellStyle = dataGridViewCellStyle120;
          YEMEKHANE.HeaderText = "AYARLAR- GRUP";
          YEMEKHANE.Name = "YEMEKHANE";
          YEMEKHANE.Width = 72;
          dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle121.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle121.NullValue = false;
          SPOR.DefaultCellStyle = dataGridViewCellStyle121;
          SPOR.HeaderText = "AYARLAR- OKUYUCU";
          SPOR.Name = "SPOR";
          SPOR.Width = 72;
          dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle122.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle122.NullValue = false;
          dataGridViewCheckBoxColumn4.DefaultCellStyle = dataGridViewCellStyle122;
          dataGridViewCheckBoxColumn4.HeaderText = "SİLME";
          dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
          dataGridViewCheckBoxColumn4.Width = 50;
          dataGridViewCheckBoxColumn5.HeaderText = "EKLEME";
          dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
          dataGridViewCheckBoxColumn5.Width = 55;
          dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle123.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          ACIKLAMA.DefaultCellStyle = dataGridViewCellStyle123;
          ACIKLAMA.HeaderText = "   AÇIKLAMA";
          ACIKLAMA.MaxInputLength = 50;
          ACIKLAMA.Name = "ACIKLAMA";
          ACIKLAMA.Width = 140;
          // 
          // pictureBox33
          // 
          this.pictureBox33.Location = new System.Drawing.Point(712, 533);
          this.pictureBox33.Name = "pictureBox33";
          this.pictureBox33.Size = new System.Drawing.Size(38, 38);
          this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox33.TabIndex = 14;
          this.pictureBox33.TabStop = false;
          this.pictureBox33.Visible = false;
          // 
          // btnkaydetkullanici
          // 
          this.btnkaydetkullanici.BackColor = System.Drawing.SystemColors.ButtonShadow;
          this.btnkaydetkullanici.FlatAppearance.BorderSize = 0;
          this.btnkaydetkullanici.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.btnkaydetkullanici.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.btnkaydetkullanici.ForeColor = System.Drawing.SystemColors.Window;
          this.btnkaydetkullanici.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydetkullanici.Image")));
          this.btnkaydetkullanici.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          this.btnkaydetkullanici.Location = new System.Drawing.Point(482, 533);
          this.btnkaydetkullanici.Margin = new System.Windows.Forms.Padding(4);
          this.btnkaydetkullanici.Name = "btnkaydetkullanici";
          this.btnkaydetkullanici.Size = new System.Drawing.Size(202, 38);
          this.btnkaydetkullanici.TabIndex = 182;
          this.btnkaydetkullanici.Text = "     KAYDET";
          this.btnkaydetkullanici.UseVisualStyleBackColor = false;
          this.btnkaydetkullanici.Click += new System.EventHandler(this.btnkaydetkullanici_Click);
          // 
          // panelonline
          // 
          this.panelonline.BackColor = System.Drawing.SystemColors.Menu;
          this.panelonline.Controls.Add(this.textBox143);
          this.panelonline.Controls.Add(this.textBox144);
          this.panelonline.Controls.Add(this.textBox145);
          this.panelonline.Controls.Add(this.textBox146);
          this.panelonline.Controls.Add(this.textBox139);
          this.panelonline.Controls.Add(this.textBox140);
          this.panelonline.Controls.Add(this.textBox141);
          this.panelonline.Controls.Add(this.textBox142);
          this.panelonline.Controls.Add(this.listBox13);
          this.panelonline.Controls.Add(this.textBox136);
          this.panelonline.Controls.Add(this.textBox135);
          this.panelonline.Controls.Add(this.textBox134);
          this.panelonline.Controls.Add(this.label106);
          this.panelonline.Controls.Add(this.label105);
          this.panelonline.Controls.Add(this.label104);
          this.panelonline.Controls.Add(this.label103);
          this.panelonline.Controls.Add(this.label102);
          this.panelonline.Controls.Add(this.label101);
          this.panelonline.Controls.Add(this.button1);
          this.panelonline.Controls.Add(this.textBox132);
          this.panelonline.Controls.Add(this.textBox131);
          this.panelonline.Controls.Add(this.textBox130);
          this.panelonline.Controls.Add(this.dataGridView28);
          this.panelonline.Controls.Add(this.textBox63);
          this.panelonline.Controls.Add(this.textBox61);
          this.panelonline.Controls.Add(this.groupBox6);
          this.panelonline.Controls.Add(this.textBox48);
          this.panelonline.Controls.Add(this.textBox47);
          this.panelonline.Controls.Add(this.textBox46);
          this.panelonline.Controls.Add(this.textBox45);
          this.panelonline.Controls.Add(this.textBox44);
          this.panelonline.Controls.Add(this.textBox43);
          this.panelonline.Controls.Add(this.textBox42);
          this.panelonline.Controls.Add(this.textBox41);
          this.panelonline.Controls.Add(this.textBox40);
          this.panelonline.Controls.Add(this.textBox39);
          this.panelonline.Controls.Add(this.textBox38);
          this.panelonline.Controls.Add(this.textBox27);
          this.panelonline.Controls.Add(this.dataGridView18);
          this.panelonline.Controls.Add(this.textBox13);
          this.panelonline.Controls.Add(this.textBox12);
          this.panelonline.Controls.Add(this.pictureBox8);
          this.panelonline.Controls.Add(this.button11);
          this.panelonline.Controls.Add(this.dataGridView13);
          this.panelonline.Location = new System.Drawing.Point(21, 63);
          this.panelonline.Name = "panelonline";
          this.panelonline.Size = new System.Drawing.Size(1155, 646);
          this.panelonline.TabIndex = 68;
          // 
          // textBox143
          // 
          this.textBox143.Enabled = false;
          this.textBox143.Location = new System.Drawing.Point(366, 119);
          this.textBox143.Name = "textBox143";
          this.textBox143.Size = new System.Drawing.Size(36, 25);
          this.textBox143.TabIndex = 327;
          this.textBox143.Visible = false;
          // 
          // textBox144
          // 
          this.textBox144.Enabled = false;
          this.textBox144.Location = new System.Drawing.Point(327, 119);
          this.textBox144.Name = "textBox144";
          this.textBox144.Size = new System.Drawing.Size(33, 25);
          this.textBox144.TabIndex = 326;
          this.textBox144.Visible = false;
          // 
          // textBox145
          // 
          this.textBox145.Enabled = false;
          this.textBox145.Location = new System.Drawing.Point(284, 119);
          this.textBox145.Name = "textBox145";
          this.textBox145.Size = new System.Drawing.Size(37, 25);
          this.textBox145.TabIndex = 325;
          this.textBox145.Visible = false;
          // 
          // textBox146
          // 
          this.textBox146.Enabled = false;
          this.textBox146.Location = new System.Drawing.Point(241, 119);
          this.textBox146.Name = "textBox146";
          this.textBox146.Size = new System.Drawing.Size(37, 25);
          this.textBox146.TabIndex = 324;
          this.textBox146.Visible = false;
          // 
          // textBox139
          // 
          this.textBox139.Enabled = false;
          this.textBox139.Location = new System.Drawing.Point(115, 123);
          this.textBox139.Name = "textBox139";
          this.textBox139.Size = new System.Drawing.Size(27, 25);
          this.textBox139.TabIndex = 323;
          this.textBox139.Visible = false;
          // 
          // textBox140
          // 
          this.textBox140.Enabled = false;
          this.textBox140.Location = new System.Drawing.Point(87, 123);
          this.textBox140.Name = "textBox140";
          this.textBox140.Size = new System.Drawing.Size(27, 25);
          this.textBox140.TabIndex = 322;
          this.textBox140.Visible = false;
          // 
          // textBox141
          // 
          this.textBox141.Enabled = false;
          this.textBox141.Location = new System.Drawing.Point(57, 124);
          this.textBox141.Name = "textBox141";
          this.textBox141.Size = new System.Drawing.Size(27, 25);
          this.textBox141.TabIndex = 321;
          this.textBox141.Visible = false;
          // 
          // textBox142
          // 
          this.textBox142.Enabled = false;
          this.textBox142.Location = new System.Drawing.Point(28, 124);
          this.textBox142.Name = "textBox142";
          this.textBox142.Size = new System.Drawing.Size(27, 25);
          this.textBox142.TabIndex = 320;
          this.textBox142.Visible = false;
          // 
          // listBox13
          // 
          this.listBox13.BackColor = System.Drawing.SystemColors.Menu;
          this.listBox13.Enabled = false;
          this.listBox13.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.listBox13.ForeColor = System.Drawing.SystemColors.WindowText;
          this.listBox13.FormattingEnabled = true;
          this.listBox13.HorizontalScrollbar = true;
          this.listBox13.ItemHeight = 17;
          this.listBox13.Location = new System.Drawing.Point(519, 415);
          this.listBox13.Name = "listBox13";
          this.listBox13.Size = new System.Drawing.Size(88, 72);
          this.listBox13.TabIndex = 319;
          this.listBox13.Visible = false;
          // 
          // textBox136
          // 
          this.textBox136.Enabled = false;
          this.textBox136.Location = new System.Drawing.Point(291, 164);
          this.textBox136.Name = "textBox136";
          this.textBox136.Size = new System.Drawing.Size(35, 25);
          this.textBox136.TabIndex = 318;
          this.textBox136.Visible = false;
          // 
          // textBox135
          // 
          this.textBox135.Enabled = false;
          this.textBox135.Location = new System.Drawing.Point(237, 164);
          this.textBox135.Name = "textBox135";
          this.textBox135.Size = new System.Drawing.Size(35, 25);
          this.textBox135.TabIndex = 317;
          this.textBox135.Visible = false;
          // 
          // textBox134
          // 
          this.textBox134.Enabled = false;
          this.textBox134.Location = new System.Drawing.Point(166, 165);
          this.textBox134.Name = "textBox134";
          this.textBox134.Size = new System.Drawing.Size(35, 25);
          this.textBox134.TabIndex = 316;
          this.textBox134.Visible = false;
          // 
          // label106
          // 
          this.label106.AutoSize = true;
          this.label106.Location = new System.Drawing.Point(1052, 504);
          this.label106.Name = "label106";
          this.label106.Size = new System.Drawing.Size(0, 17);
          this.label106.TabIndex = 315;
          this.label106.Visible = false;
          // 
          // label105
          // 
          this.label105.AutoSize = true;
          this.label105.Location = new System.Drawing.Point(1070, 483);
          this.label105.Name = "label105";
          this.label105.Size = new System.Drawing.Size(0, 17);
          this.label105.TabIndex = 314;
          this.label105.Visible = false;
          // 
          // label104
          // 
          this.label104.AutoSize = true;
          this.label104.Location = new System.Drawing.Point(1070, 462);
          this.label104.Name = "label104";
          this.label104.Size = new System.Drawing.Size(0, 17);
          this.label104.TabIndex = 313;
          this.label104.Visible = false;
          // 
          // label103
          // 
          this.label103.AutoSize = true;
          this.label103.Location = new System.Drawing.Point(1010, 504);
          this.label103.Name = "label103";
          this.label103.Size = new System.Drawing.Size(40, 17);
          this.label103.TabIndex = 312;
          this.label103.Text = "Grup:";
          this.label103.Visible = false;
          // 
          // label102
          // 
          this.label102.AutoSize = true;
          this.label102.Location = new System.Drawing.Point(1010, 483);
          this.label102.Name = "label102";
          this.label102.Size = new System.Drawing.Size(56, 17);
          this.label102.TabIndex = 311;
          this.label102.Text = "Panel IP:";
          this.label102.Visible = false;
          // 
          // label101
          // 
          this.label101.AutoSize = true;
          this.label101.Location = new System.Drawing.Point(1010, 462);
          this.label101.Name = "label101";
          this.label101.Size = new System.Drawing.Size(57, 17);
          this.label101.TabIndex = 310;
          this.label101.Text = "Kart No:";
          this.label101.Visible = false;
          // 
          // button1
          // 
          this.button1.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button1.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button1.Location = new System.Drawing.Point(1013, 527);
          this.button1.Name = "button1";
          this.button1.Size = new System.Drawing.Size(138, 27);
          this.button1.TabIndex = 309;
          this.button1.Text = "Anti-Pass Değiştir";
          this.button1.UseVisualStyleBackColor = false;
          this.button1.Visible = false;
          this.button1.Click += new System.EventHandler(this.button1_Click);
          // 
          // textBox132
          // 
          this.textBox132.Enabled = false;
          this.textBox132.Location = new System.Drawing.Point(616, 270);
          this.textBox132.Name = "textBox132";
          this.textBox132.Size = new System.Drawing.Size(29, 25);
          this.textBox132.TabIndex = 308;
          this.textBox132.Visible = false;
          // 
          // textBox131
          // 
          this.textBox131.Enabled = false;
          this.textBox131.Location = new System.Drawing.Point(585, 270);
          this.textBox131.Name = "textBox131";
          this.textBox131.Size = new System.Drawing.Size(29, 25);
          this.textBox131.TabIndex = 307;
          this.textBox131.Visible = false;
          // 
          // textBox130
          // 
          this.textBox130.Enabled = false;
          this.textBox130.Location = new System.Drawing.Point(550, 270);
          this.textBox130.Name = "textBox130";
          this.textBox130.Size = new System.Drawing.Size(29, 25);
          this.textBox130.TabIndex = 306;
          this.textBox130.Visible = false;
          // 
          // dataGridView28
          // 
          dataGridViewCellStyle124.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridView28.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle124;
          this.dataGridView28.BackgroundColor = System.Drawing.SystemColors.Menu;
          this.dataGridView28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          dataGridViewCellStyle125.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle125.BackColor = System.Drawing.SystemColors.ControlLight;
          dataGridViewCellStyle125.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle125.ForeColor = System.Drawing.SystemColors.WindowText;
          dataGridViewCellStyle125.SelectionBackColor = System.Drawing.SystemColors.Highlight;
          dataGridViewCellStyle125.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
          dataGridViewCellStyle125.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
          this.dataGridView28.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle125;
          this.dataGridView28.ColumnHeadersHeight = 25;
          this.dataGridView28.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn8,
            this.dataGridViewTextBoxColumn65,
            this.dataGridViewTextBoxColumn66,
            this.dataGridViewTextBoxColumn67,
            this.dataGridViewTextBoxColumn68,
            this.Column46});
          this.dataGridView28.Enabled = false;
          this.dataGridView28.EnableHeadersVisualStyles = false;
          this.dataGridView28.Location = new System.Drawing.Point(541, 304);
          this.dataGridView28.MultiSelect = false;
          this.dataGridView28.Name = "dataGridView28";
          this.dataGridView28.RowHeadersVisible = false;
          this.dataGridView28.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
          this.dataGridView28.Size = new System.Drawing.Size(92, 99);
          this.dataGridView28.TabIndex = 305;
          this.dataGridView28.Visible = false;
          // 
          // dataGridViewCheckBoxColumn8
          // 
          dataGridViewCellStyle126.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle126.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle126.NullValue = false;
          this.dataGridViewCheckBoxColumn8.DefaultCellStyle = dataGridViewCellStyle126;
          this.dataGridViewCheckBoxColumn8.FalseValue = "false";
          this.dataGridViewCheckBoxColumn8.HeaderText = "";
          this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
          this.dataGridViewCheckBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
          this.dataGridViewCheckBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
          this.dataGridViewCheckBoxColumn8.TrueValue = "true";
          this.dataGridViewCheckBoxColumn8.Width = 25;
          // 
          // dataGridViewTextBoxColumn65
          // 
          dataGridViewCellStyle127.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle127.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridViewTextBoxColumn65.DefaultCellStyle = dataGridViewCellStyle127;
          this.dataGridViewTextBoxColumn65.HeaderText = "        PANEL IP";
          this.dataGridViewTextBoxColumn65.Name = "dataGridViewTextBoxColumn65";
          this.dataGridViewTextBoxColumn65.Width = 134;
          // 
          // dataGridViewTextBoxColumn66
          // 
          dataGridViewCellStyle128.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle128.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridViewTextBoxColumn66.DefaultCellStyle = dataGridViewCellStyle128;
          this.dataGridViewTextBoxColumn66.HeaderText = "PORT";
          this.dataGridViewTextBoxColumn66.Name = "dataGridViewTextBoxColumn66";
          this.dataGridViewTextBoxColumn66.Visible = false;
          // 
          // dataGridViewTextBoxColumn67
          // 
          dataGridViewCellStyle129.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle129.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridViewTextBoxColumn67.DefaultCellStyle = dataGridViewCellStyle129;
          this.dataGridViewTextBoxColumn67.HeaderText = "    ID";
          this.dataGridViewTextBoxColumn67.MaxInputLength = 13;
          this.dataGridViewTextBoxColumn67.Name = "dataGridViewTextBoxColumn67";
          this.dataGridViewTextBoxColumn67.ReadOnly = true;
          this.dataGridViewTextBoxColumn67.Width = 62;
          // 
          // dataGridViewTextBoxColumn68
          // 
          dataGridViewCellStyle130.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle130.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridViewTextBoxColumn68.DefaultCellStyle = dataGridViewCellStyle130;
          this.dataGridViewTextBoxColumn68.HeaderText = "       PANEL ADI";
          this.dataGridViewTextBoxColumn68.MaxInputLength = 16;
          this.dataGridViewTextBoxColumn68.Name = "dataGridViewTextBoxColumn68";
          this.dataGridViewTextBoxColumn68.ReadOnly = true;
          this.dataGridViewTextBoxColumn68.Width = 134;
          // 
          // Column46
          // 
          this.Column46.HeaderText = "panel4-8";
          this.Column46.Name = "Column46";
          // 
          // textBox63
          // 
          this.textBox63.Enabled = false;
          this.textBox63.Location = new System.Drawing.Point(573, 496);
          this.textBox63.Name = "textBox63";
          this.textBox63.Size = new System.Drawing.Size(50, 25);
          this.textBox63.TabIndex = 304;
          this.textBox63.Visible = false;
          // 
          // textBox61
          // 
          this.textBox61.Enabled = false;
          this.textBox61.Location = new System.Drawing.Point(575, 526);
          this.textBox61.Name = "textBox61";
          this.textBox61.Size = new System.Drawing.Size(50, 25);
          this.textBox61.TabIndex = 303;
          this.textBox61.Visible = false;
          // 
          // groupBox6
          // 
          this.groupBox6.BackColor = System.Drawing.SystemColors.Menu;
          this.groupBox6.Controls.Add(this.label118);
          this.groupBox6.Controls.Add(this.label37);
          this.groupBox6.Controls.Add(this.label115);
          this.groupBox6.Controls.Add(this.label116);
          this.groupBox6.Controls.Add(this.pictureBox74);
          this.groupBox6.Controls.Add(this.pictureBox75);
          this.groupBox6.Controls.Add(this.label117);
          this.groupBox6.Controls.Add(this.pictureBox76);
          this.groupBox6.Controls.Add(this.pictureBox77);
          this.groupBox6.Controls.Add(this.pictureBox78);
          this.groupBox6.Controls.Add(this.pictureBox79);
          this.groupBox6.Controls.Add(this.pictureBox80);
          this.groupBox6.Controls.Add(this.pictureBox81);
          this.groupBox6.Controls.Add(this.pictureBox82);
          this.groupBox6.Controls.Add(this.pictureBox83);
          this.groupBox6.Controls.Add(this.pictureBox84);
          this.groupBox6.Controls.Add(this.pictureBox85);
          this.groupBox6.Controls.Add(this.button50);
          this.groupBox6.Controls.Add(this.button51);
          this.groupBox6.Controls.Add(this.button52);
          this.groupBox6.Controls.Add(this.button53);
          this.groupBox6.Controls.Add(this.button54);
          this.groupBox6.Controls.Add(this.button55);
          this.groupBox6.Controls.Add(this.button56);
          this.groupBox6.Controls.Add(this.button57);
          this.groupBox6.Controls.Add(this.button45);
          this.groupBox6.Controls.Add(this.label109);
          this.groupBox6.Controls.Add(this.textBox137);
          this.groupBox6.Controls.Add(this.button44);
          this.groupBox6.Controls.Add(this.linkLabel2);
          this.groupBox6.Controls.Add(this.linkLabel1);
          this.groupBox6.Controls.Add(this.label75);
          this.groupBox6.Controls.Add(this.button23);
          this.groupBox6.Controls.Add(this.label34);
          this.groupBox6.Controls.Add(this.pictureBox23);
          this.groupBox6.Controls.Add(this.pictureBox20);
          this.groupBox6.Controls.Add(this.label36);
          this.groupBox6.Controls.Add(this.pictureBox24);
          this.groupBox6.Controls.Add(this.pictureBox27);
          this.groupBox6.Controls.Add(this.pictureBox22);
          this.groupBox6.Controls.Add(this.pictureBox25);
          this.groupBox6.Controls.Add(this.label35);
          this.groupBox6.Controls.Add(this.pictureBox21);
          this.groupBox6.Controls.Add(this.pictureBox26);
          this.groupBox6.Controls.Add(this.pictureBox68);
          this.groupBox6.Controls.Add(this.pictureBox69);
          this.groupBox6.Controls.Add(this.pictureBox70);
          this.groupBox6.Controls.Add(this.pictureBox71);
          this.groupBox6.Controls.Add(this.button40);
          this.groupBox6.Controls.Add(this.button41);
          this.groupBox6.Controls.Add(this.button42);
          this.groupBox6.Controls.Add(this.button43);
          this.groupBox6.Controls.Add(this.button19);
          this.groupBox6.Controls.Add(this.button20);
          this.groupBox6.Controls.Add(this.button21);
          this.groupBox6.Controls.Add(this.button22);
          this.groupBox6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.groupBox6.ForeColor = System.Drawing.SystemColors.WindowText;
          this.groupBox6.Location = new System.Drawing.Point(871, 7);
          this.groupBox6.Name = "groupBox6";
          this.groupBox6.Size = new System.Drawing.Size(281, 260);
          this.groupBox6.TabIndex = 14;
          this.groupBox6.TabStop = false;
          // 
          // label118
          // 
          this.label118.AutoSize = true;
          this.label118.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label118.Location = new System.Drawing.Point(236, 146);
          this.label118.Name = "label118";
          this.label118.Size = new System.Drawing.Size(0, 10);
          this.label118.TabIndex = 339;
          // 
          // label37
          // 
          this.label37.AutoSize = true;
          this.label37.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label37.Location = new System.Drawing.Point(236, 59);
          this.label37.Name = "label37";
          this.label37.Size = new System.Drawing.Size(0, 10);
          this.label37.TabIndex = 276;
          // 
          // label115
          // 
          this.label115.AutoSize = true;
          this.label115.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label115.Location = new System.Drawing.Point(7, 146);
          this.label115.Name = "label115";
          this.label115.Size = new System.Drawing.Size(0, 10);
          this.label115.TabIndex = 341;
          // 
          // label116
          // 
          this.label116.AutoSize = true;
          this.label116.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label116.Location = new System.Drawing.Point(84, 146);
          this.label116.Name = "label116";
          this.label116.Size = new System.Drawing.Size(0, 10);
          this.label116.TabIndex = 338;
          // 
          // pictureBox74
          // 
          this.pictureBox74.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox74.Image")));
          this.pictureBox74.Location = new System.Drawing.Point(9, 158);
          this.pictureBox74.Name = "pictureBox74";
          this.pictureBox74.Size = new System.Drawing.Size(32, 35);
          this.pictureBox74.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox74.TabIndex = 337;
          this.pictureBox74.TabStop = false;
          // 
          // pictureBox75
          // 
          this.pictureBox75.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox75.Image")));
          this.pictureBox75.Location = new System.Drawing.Point(238, 158);
          this.pictureBox75.Name = "pictureBox75";
          this.pictureBox75.Size = new System.Drawing.Size(32, 35);
          this.pictureBox75.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox75.TabIndex = 334;
          this.pictureBox75.TabStop = false;
          // 
          // label117
          // 
          this.label117.AutoSize = true;
          this.label117.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label117.Location = new System.Drawing.Point(160, 146);
          this.label117.Name = "label117";
          this.label117.Size = new System.Drawing.Size(0, 10);
          this.label117.TabIndex = 340;
          // 
          // pictureBox76
          // 
          this.pictureBox76.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox76.Image")));
          this.pictureBox76.Location = new System.Drawing.Point(9, 158);
          this.pictureBox76.Name = "pictureBox76";
          this.pictureBox76.Size = new System.Drawing.Size(32, 35);
          this.pictureBox76.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox76.TabIndex = 342;
          this.pictureBox76.TabStop = false;
          // 
          // pictureBox77
          // 
          this.pictureBox77.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox77.Image")));
          this.pictureBox77.Location = new System.Drawing.Point(238, 158);
          this.pictureBox77.Name = "pictureBox77";
          this.pictureBox77.Size = new System.Drawing.Size(32, 35);
          this.pictureBox77.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox77.TabIndex = 345;
          this.pictureBox77.TabStop = false;
          // 
          // pictureBox78
          // 
          this.pictureBox78.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox78.Image")));
          this.pictureBox78.Location = new System.Drawing.Point(86, 158);
          this.pictureBox78.Name = "pictureBox78";
          this.pictureBox78.Size = new System.Drawing.Size(32, 35);
          this.pictureBox78.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox78.TabIndex = 336;
          this.pictureBox78.TabStop = false;
          // 
          // pictureBox79
          // 
          this.pictureBox79.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox79.Image")));
          this.pictureBox79.Location = new System.Drawing.Point(86, 158);
          this.pictureBox79.Name = "pictureBox79";
          this.pictureBox79.Size = new System.Drawing.Size(32, 35);
          this.pictureBox79.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox79.TabIndex = 343;
          this.pictureBox79.TabStop = false;
          // 
          // pictureBox80
          // 
          this.pictureBox80.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox80.Image")));
          this.pictureBox80.Location = new System.Drawing.Point(162, 158);
          this.pictureBox80.Name = "pictureBox80";
          this.pictureBox80.Size = new System.Drawing.Size(32, 35);
          this.pictureBox80.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox80.TabIndex = 335;
          this.pictureBox80.TabStop = false;
          // 
          // pictureBox81
          // 
          this.pictureBox81.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox81.Image")));
          this.pictureBox81.Location = new System.Drawing.Point(162, 158);
          this.pictureBox81.Name = "pictureBox81";
          this.pictureBox81.Size = new System.Drawing.Size(32, 35);
          this.pictureBox81.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox81.TabIndex = 344;
          this.pictureBox81.TabStop = false;
          // 
          // pictureBox82
          // 
          this.pictureBox82.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox82.Location = new System.Drawing.Point(9, 158);
          this.pictureBox82.Name = "pictureBox82";
          this.pictureBox82.Size = new System.Drawing.Size(32, 35);
          this.pictureBox82.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox82.TabIndex = 350;
          this.pictureBox82.TabStop = false;
          // 
          // pictureBox83
          // 
          this.pictureBox83.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox83.Location = new System.Drawing.Point(86, 158);
          this.pictureBox83.Name = "pictureBox83";
          this.pictureBox83.Size = new System.Drawing.Size(32, 35);
          this.pictureBox83.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox83.TabIndex = 351;
          this.pictureBox83.TabStop = false;
          // 
          // pictureBox84
          // 
          this.pictureBox84.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox84.Location = new System.Drawing.Point(162, 158);
          this.pictureBox84.Name = "pictureBox84";
          this.pictureBox84.Size = new System.Drawing.Size(32, 35);
          this.pictureBox84.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox84.TabIndex = 352;
          this.pictureBox84.TabStop = false;
          // 
          // pictureBox85
          // 
          this.pictureBox85.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox85.Location = new System.Drawing.Point(238, 158);
          this.pictureBox85.Name = "pictureBox85";
          this.pictureBox85.Size = new System.Drawing.Size(32, 35);
          this.pictureBox85.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox85.TabIndex = 353;
          this.pictureBox85.TabStop = false;
          // 
          // button50
          // 
          this.button50.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button50.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button50.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button50.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button50.Location = new System.Drawing.Point(12, 194);
          this.button50.Name = "button50";
          this.button50.Size = new System.Drawing.Size(28, 25);
          this.button50.TabIndex = 346;
          this.button50.UseVisualStyleBackColor = false;
          this.button50.Visible = false;
          this.button50.Click += new System.EventHandler(this.button50_Click);
          // 
          // button51
          // 
          this.button51.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button51.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button51.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button51.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button51.Location = new System.Drawing.Point(89, 194);
          this.button51.Name = "button51";
          this.button51.Size = new System.Drawing.Size(28, 25);
          this.button51.TabIndex = 347;
          this.button51.UseVisualStyleBackColor = false;
          this.button51.Visible = false;
          this.button51.Click += new System.EventHandler(this.button51_Click);
          // 
          // button52
          // 
          this.button52.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button52.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button52.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button52.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button52.Location = new System.Drawing.Point(165, 194);
          this.button52.Name = "button52";
          this.button52.Size = new System.Drawing.Size(28, 25);
          this.button52.TabIndex = 348;
          this.button52.UseVisualStyleBackColor = false;
          this.button52.Visible = false;
          this.button52.Click += new System.EventHandler(this.button52_Click);
          // 
          // button53
          // 
          this.button53.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button53.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button53.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button53.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button53.Location = new System.Drawing.Point(241, 194);
          this.button53.Name = "button53";
          this.button53.Size = new System.Drawing.Size(28, 25);
          this.button53.TabIndex = 349;
          this.button53.UseVisualStyleBackColor = false;
          this.button53.Visible = false;
          this.button53.Click += new System.EventHandler(this.button53_Click);
          // 
          // button54
          // 
          this.button54.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button54.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button54.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button54.Location = new System.Drawing.Point(12, 194);
          this.button54.Name = "button54";
          this.button54.Size = new System.Drawing.Size(28, 25);
          this.button54.TabIndex = 330;
          this.button54.Text = "✓";
          this.button54.UseVisualStyleBackColor = false;
          this.button54.Visible = false;
          this.button54.Click += new System.EventHandler(this.button54_Click);
          // 
          // button55
          // 
          this.button55.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button55.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button55.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button55.Location = new System.Drawing.Point(89, 194);
          this.button55.Name = "button55";
          this.button55.Size = new System.Drawing.Size(28, 25);
          this.button55.TabIndex = 331;
          this.button55.Text = "✓";
          this.button55.UseVisualStyleBackColor = false;
          this.button55.Visible = false;
          this.button55.Click += new System.EventHandler(this.button55_Click);
          // 
          // button56
          // 
          this.button56.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button56.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button56.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button56.Location = new System.Drawing.Point(165, 193);
          this.button56.Name = "button56";
          this.button56.Size = new System.Drawing.Size(28, 25);
          this.button56.TabIndex = 332;
          this.button56.Text = "✓";
          this.button56.UseVisualStyleBackColor = false;
          this.button56.Visible = false;
          this.button56.Click += new System.EventHandler(this.button56_Click);
          // 
          // button57
          // 
          this.button57.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button57.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button57.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button57.Location = new System.Drawing.Point(241, 193);
          this.button57.Name = "button57";
          this.button57.Size = new System.Drawing.Size(28, 25);
          this.button57.TabIndex = 333;
          this.button57.Text = "✓";
          this.button57.UseVisualStyleBackColor = false;
          this.button57.Visible = false;
          this.button57.Click += new System.EventHandler(this.button57_Click);
          // 
          // button45
          // 
          this.button45.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button45.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button45.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button45.Location = new System.Drawing.Point(64, 227);
          this.button45.Name = "button45";
          this.button45.Size = new System.Drawing.Size(142, 28);
          this.button45.TabIndex = 327;
          this.button45.Text = "Tüm Kapıları Kilitle";
          this.button45.UseVisualStyleBackColor = false;
          this.button45.Click += new System.EventHandler(this.button45_Click);
          // 
          // label109
          // 
          this.label109.AutoSize = true;
          this.label109.Location = new System.Drawing.Point(240, 233);
          this.label109.Name = "label109";
          this.label109.Size = new System.Drawing.Size(23, 17);
          this.label109.TabIndex = 329;
          this.label109.Text = "dk";
          // 
          // textBox137
          // 
          this.textBox137.Location = new System.Drawing.Point(208, 228);
          this.textBox137.MaxLength = 3;
          this.textBox137.Name = "textBox137";
          this.textBox137.Size = new System.Drawing.Size(32, 25);
          this.textBox137.TabIndex = 328;
          this.textBox137.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox137_KeyUp);
          // 
          // button44
          // 
          this.button44.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button44.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button44.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button44.Location = new System.Drawing.Point(64, 227);
          this.button44.Name = "button44";
          this.button44.Size = new System.Drawing.Size(142, 28);
          this.button44.TabIndex = 326;
          this.button44.Text = "Tüm Kapıları Aç";
          this.button44.UseVisualStyleBackColor = false;
          this.button44.Click += new System.EventHandler(this.button44_Click);
          // 
          // linkLabel2
          // 
          this.linkLabel2.AutoSize = true;
          this.linkLabel2.LinkColor = System.Drawing.SystemColors.WindowText;
          this.linkLabel2.Location = new System.Drawing.Point(185, 0);
          this.linkLabel2.Name = "linkLabel2";
          this.linkLabel2.Size = new System.Drawing.Size(83, 17);
          this.linkLabel2.TabIndex = 325;
          this.linkLabel2.TabStop = true;
          this.linkLabel2.Text = "KAPI KİLİTLE";
          this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
          // 
          // linkLabel1
          // 
          this.linkLabel1.AutoSize = true;
          this.linkLabel1.LinkColor = System.Drawing.SystemColors.WindowText;
          this.linkLabel1.Location = new System.Drawing.Point(12, 0);
          this.linkLabel1.Name = "linkLabel1";
          this.linkLabel1.Size = new System.Drawing.Size(58, 17);
          this.linkLabel1.TabIndex = 324;
          this.linkLabel1.TabStop = true;
          this.linkLabel1.Text = "KAPI AÇ";
          this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
          // 
          // label75
          // 
          this.label75.AutoSize = true;
          this.label75.Location = new System.Drawing.Point(89, 10);
          this.label75.Name = "label75";
          this.label75.Size = new System.Drawing.Size(0, 17);
          this.label75.TabIndex = 302;
          this.label75.TextChanged += new System.EventHandler(this.label75_TextChanged);
          // 
          // button23
          // 
          this.button23.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button23.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button23.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button23.Location = new System.Drawing.Point(64, 26);
          this.button23.Name = "button23";
          this.button23.Size = new System.Drawing.Size(142, 28);
          this.button23.TabIndex = 15;
          this.button23.Text = "Panel Değiştir";
          this.button23.UseVisualStyleBackColor = false;
          this.button23.Click += new System.EventHandler(this.button23_Click);
          // 
          // label34
          // 
          this.label34.AutoSize = true;
          this.label34.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label34.Location = new System.Drawing.Point(7, 59);
          this.label34.Name = "label34";
          this.label34.Size = new System.Drawing.Size(0, 10);
          this.label34.TabIndex = 273;
          // 
          // pictureBox23
          // 
          this.pictureBox23.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox23.Image")));
          this.pictureBox23.Location = new System.Drawing.Point(9, 71);
          this.pictureBox23.Name = "pictureBox23";
          this.pictureBox23.Size = new System.Drawing.Size(32, 35);
          this.pictureBox23.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox23.TabIndex = 272;
          this.pictureBox23.TabStop = false;
          // 
          // pictureBox20
          // 
          this.pictureBox20.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox20.Image")));
          this.pictureBox20.Location = new System.Drawing.Point(238, 71);
          this.pictureBox20.Name = "pictureBox20";
          this.pictureBox20.Size = new System.Drawing.Size(32, 35);
          this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox20.TabIndex = 269;
          this.pictureBox20.TabStop = false;
          // 
          // label36
          // 
          this.label36.AutoSize = true;
          this.label36.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label36.Location = new System.Drawing.Point(160, 59);
          this.label36.Name = "label36";
          this.label36.Size = new System.Drawing.Size(0, 10);
          this.label36.TabIndex = 275;
          // 
          // pictureBox24
          // 
          this.pictureBox24.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox24.Image")));
          this.pictureBox24.Location = new System.Drawing.Point(9, 71);
          this.pictureBox24.Name = "pictureBox24";
          this.pictureBox24.Size = new System.Drawing.Size(32, 35);
          this.pictureBox24.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox24.TabIndex = 277;
          this.pictureBox24.TabStop = false;
          // 
          // pictureBox27
          // 
          this.pictureBox27.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox27.Image")));
          this.pictureBox27.Location = new System.Drawing.Point(238, 71);
          this.pictureBox27.Name = "pictureBox27";
          this.pictureBox27.Size = new System.Drawing.Size(32, 35);
          this.pictureBox27.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox27.TabIndex = 280;
          this.pictureBox27.TabStop = false;
          // 
          // pictureBox22
          // 
          this.pictureBox22.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox22.Image")));
          this.pictureBox22.Location = new System.Drawing.Point(86, 71);
          this.pictureBox22.Name = "pictureBox22";
          this.pictureBox22.Size = new System.Drawing.Size(32, 35);
          this.pictureBox22.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox22.TabIndex = 271;
          this.pictureBox22.TabStop = false;
          // 
          // pictureBox25
          // 
          this.pictureBox25.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox25.Image")));
          this.pictureBox25.Location = new System.Drawing.Point(86, 71);
          this.pictureBox25.Name = "pictureBox25";
          this.pictureBox25.Size = new System.Drawing.Size(32, 35);
          this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox25.TabIndex = 278;
          this.pictureBox25.TabStop = false;
          // 
          // label35
          // 
          this.label35.AutoSize = true;
          this.label35.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.label35.Location = new System.Drawing.Point(84, 59);
          this.label35.Name = "label35";
          this.label35.Size = new System.Drawing.Size(0, 10);
          this.label35.TabIndex = 274;
          // 
          // pictureBox21
          // 
          this.pictureBox21.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox21.Image")));
          this.pictureBox21.Location = new System.Drawing.Point(162, 71);
          this.pictureBox21.Name = "pictureBox21";
          this.pictureBox21.Size = new System.Drawing.Size(32, 35);
          this.pictureBox21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox21.TabIndex = 270;
          this.pictureBox21.TabStop = false;
          // 
          // pictureBox26
          // 
          this.pictureBox26.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox26.Image")));
          this.pictureBox26.Location = new System.Drawing.Point(162, 71);
          this.pictureBox26.Name = "pictureBox26";
          this.pictureBox26.Size = new System.Drawing.Size(32, 35);
          this.pictureBox26.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox26.TabIndex = 279;
          this.pictureBox26.TabStop = false;
          // 
          // pictureBox68
          // 
          this.pictureBox68.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox68.Location = new System.Drawing.Point(9, 71);
          this.pictureBox68.Name = "pictureBox68";
          this.pictureBox68.Size = new System.Drawing.Size(32, 35);
          this.pictureBox68.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox68.TabIndex = 320;
          this.pictureBox68.TabStop = false;
          // 
          // pictureBox69
          // 
          this.pictureBox69.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox69.Location = new System.Drawing.Point(86, 71);
          this.pictureBox69.Name = "pictureBox69";
          this.pictureBox69.Size = new System.Drawing.Size(32, 35);
          this.pictureBox69.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox69.TabIndex = 321;
          this.pictureBox69.TabStop = false;
          // 
          // pictureBox70
          // 
          this.pictureBox70.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox70.Location = new System.Drawing.Point(162, 71);
          this.pictureBox70.Name = "pictureBox70";
          this.pictureBox70.Size = new System.Drawing.Size(32, 35);
          this.pictureBox70.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox70.TabIndex = 322;
          this.pictureBox70.TabStop = false;
          // 
          // pictureBox71
          // 
          this.pictureBox71.Image = global::w_panel_opr.Properties.Resources._lock;
          this.pictureBox71.Location = new System.Drawing.Point(238, 71);
          this.pictureBox71.Name = "pictureBox71";
          this.pictureBox71.Size = new System.Drawing.Size(32, 35);
          this.pictureBox71.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          this.pictureBox71.TabIndex = 323;
          this.pictureBox71.TabStop = false;
          // 
          // button40
          // 
          this.button40.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button40.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button40.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button40.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button40.Location = new System.Drawing.Point(13, 107);
          this.button40.Name = "button40";
          this.button40.Size = new System.Drawing.Size(28, 25);
          this.button40.TabIndex = 303;
          this.button40.UseVisualStyleBackColor = false;
          this.button40.Visible = false;
          this.button40.Click += new System.EventHandler(this.button40_Click);
          // 
          // button41
          // 
          this.button41.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button41.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button41.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button41.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button41.Location = new System.Drawing.Point(89, 107);
          this.button41.Name = "button41";
          this.button41.Size = new System.Drawing.Size(28, 25);
          this.button41.TabIndex = 304;
          this.button41.UseVisualStyleBackColor = false;
          this.button41.Visible = false;
          this.button41.Click += new System.EventHandler(this.button41_Click);
          // 
          // button42
          // 
          this.button42.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button42.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button42.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button42.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button42.Location = new System.Drawing.Point(165, 107);
          this.button42.Name = "button42";
          this.button42.Size = new System.Drawing.Size(28, 25);
          this.button42.TabIndex = 305;
          this.button42.UseVisualStyleBackColor = false;
          this.button42.Visible = false;
          this.button42.Click += new System.EventHandler(this.button42_Click);
          // 
          // button43
          // 
          this.button43.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button43.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button43.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button43.Image = global::w_panel_opr.Properties.Resources.kilit;
          this.button43.Location = new System.Drawing.Point(241, 107);
          this.button43.Name = "button43";
          this.button43.Size = new System.Drawing.Size(28, 25);
          this.button43.TabIndex = 306;
          this.button43.UseVisualStyleBackColor = false;
          this.button43.Visible = false;
          this.button43.Click += new System.EventHandler(this.button43_Click);
          // 
          // button19
          // 
          this.button19.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button19.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button19.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button19.Location = new System.Drawing.Point(12, 107);
          this.button19.Name = "button19";
          this.button19.Size = new System.Drawing.Size(28, 25);
          this.button19.TabIndex = 16;
          this.button19.Text = "✓";
          this.button19.UseVisualStyleBackColor = false;
          this.button19.Visible = false;
          this.button19.Click += new System.EventHandler(this.button19_Click);
          // 
          // button20
          // 
          this.button20.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button20.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button20.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button20.Location = new System.Drawing.Point(89, 107);
          this.button20.Name = "button20";
          this.button20.Size = new System.Drawing.Size(28, 25);
          this.button20.TabIndex = 17;
          this.button20.Text = "✓";
          this.button20.UseVisualStyleBackColor = false;
          this.button20.Visible = false;
          this.button20.Click += new System.EventHandler(this.button20_Click);
          // 
          // button21
          // 
          this.button21.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button21.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button21.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button21.Location = new System.Drawing.Point(165, 106);
          this.button21.Name = "button21";
          this.button21.Size = new System.Drawing.Size(28, 25);
          this.button21.TabIndex = 18;
          this.button21.Text = "✓";
          this.button21.UseVisualStyleBackColor = false;
          this.button21.Visible = false;
          this.button21.Click += new System.EventHandler(this.button21_Click);
          // 
          // button22
          // 
          this.button22.BackColor = System.Drawing.SystemColors.ActiveBorder;
          this.button22.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.button22.ForeColor = System.Drawing.SystemColors.WindowText;
          this.button22.Location = new System.Drawing.Point(241, 106);
          this.button22.Name = "button22";
          this.button22.Size = new System.Drawing.Size(28, 25);
          this.button22.TabIndex = 19;
          this.button22.Text = "✓";
          this.button22.UseVisualStyleBackColor = false;
          this.button22.Visible = false;
          this.button22.Click += new System.EventHandler(this.button22_Click);
          // 
          // textBox48
          // 
          this.textBox48.Enabled = false;
          this.textBox48.Location = new System.Drawing.Point(111, 93);
          this.textBox48.Name = "textBox48";
          this.textBox48.Size = new System.Drawing.Size(27, 25);
          this.textBox48.TabIndex = 296;
          this.textBox48.Visible = false;
          // 
          // textBox47
          // 
          this.textBox47.Enabled = false;
          this.textBox47.Location = new System.Drawing.Point(83, 93);
          this.textBox47.Name = "textBox47";
          this.textBox47.Size = new System.Drawing.Size(27, 25);
          this.textBox47.TabIndex = 295;
          this.textBox47.Visible = false;
          // 
          // textBox46
          // 
          this.textBox46.Enabled = false;
          this.textBox46.Location = new System.Drawing.Point(53, 94);
          this.textBox46.Name = "textBox46";
          this.textBox46.Size = new System.Drawing.Size(27, 25);
          this.textBox46.TabIndex = 294;
          this.textBox46.Visible = false;
          // 
          // textBox45
          // 
          this.textBox45.Enabled = false;
          this.textBox45.Location = new System.Drawing.Point(24, 94);
          this.textBox45.Name = "textBox45";
          this.textBox45.Size = new System.Drawing.Size(27, 25);
          this.textBox45.TabIndex = 293;
          this.textBox45.Visible = false;
          // 
          // textBox44
          // 
          this.textBox44.Enabled = false;
          this.textBox44.Location = new System.Drawing.Point(368, 88);
          this.textBox44.Name = "textBox44";
          this.textBox44.Size = new System.Drawing.Size(36, 25);
          this.textBox44.TabIndex = 288;
          this.textBox44.Visible = false;
          // 
          // textBox43
          // 
          this.textBox43.Enabled = false;
          this.textBox43.Location = new System.Drawing.Point(329, 88);
          this.textBox43.Name = "textBox43";
          this.textBox43.Size = new System.Drawing.Size(33, 25);
          this.textBox43.TabIndex = 287;
          this.textBox43.Visible = false;
          // 
          // textBox42
          // 
          this.textBox42.Enabled = false;
          this.textBox42.Location = new System.Drawing.Point(286, 88);
          this.textBox42.Name = "textBox42";
          this.textBox42.Size = new System.Drawing.Size(37, 25);
          this.textBox42.TabIndex = 286;
          this.textBox42.Visible = false;
          // 
          // textBox41
          // 
          this.textBox41.Enabled = false;
          this.textBox41.Location = new System.Drawing.Point(243, 88);
          this.textBox41.Name = "textBox41";
          this.textBox41.Size = new System.Drawing.Size(37, 25);
          this.textBox41.TabIndex = 285;
          this.textBox41.Visible = false;
          // 
          // textBox40
          // 
          this.textBox40.Enabled = false;
          this.textBox40.Location = new System.Drawing.Point(520, 530);
          this.textBox40.Name = "textBox40";
          this.textBox40.Size = new System.Drawing.Size(35, 25);
          this.textBox40.TabIndex = 284;
          this.textBox40.Visible = false;
          // 
          // textBox39
          // 
          this.textBox39.Enabled = false;
          this.textBox39.Location = new System.Drawing.Point(173, 79);
          this.textBox39.Name = "textBox39";
          this.textBox39.Size = new System.Drawing.Size(37, 25);
          this.textBox39.TabIndex = 283;
          this.textBox39.Visible = false;
          // 
          // textBox38
          // 
          this.textBox38.BackColor = System.Drawing.SystemColors.ControlLight;
          this.textBox38.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.textBox38.Location = new System.Drawing.Point(2, 614);
          this.textBox38.Name = "textBox38";
          this.textBox38.ReadOnly = true;
          this.textBox38.Size = new System.Drawing.Size(494, 29);
          this.textBox38.TabIndex = 11;
          // 
          // textBox27
          // 
          this.textBox27.Enabled = false;
          this.textBox27.Location = new System.Drawing.Point(517, 498);
          this.textBox27.Name = "textBox27";
          this.textBox27.Size = new System.Drawing.Size(36, 25);
          this.textBox27.TabIndex = 281;
          this.textBox27.Visible = false;
          // 
          // dataGridView18
          // 
          this.dataGridView18.BackgroundColor = System.Drawing.SystemColors.Menu;
          this.dataGridView18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          dataGridViewCellStyle131.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle131.BackColor = System.Drawing.SystemColors.ControlLight;
          dataGridViewCellStyle131.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          dataGridViewCellStyle131.ForeColor = System.Drawing.SystemColors.WindowText;
          dataGridViewCellStyle131.SelectionBackColor = System.Drawing.SystemColors.Highlight;
          dataGridViewCellStyle131.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
          dataGridViewCellStyle131.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
          this.dataGridView18.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle131;
          this.dataGridView18.ColumnHeadersHeight = 25;
          this.dataGridView18.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn44,
            this.Column8,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn50,
            this.dataGridViewTextBoxColumn51,
            this.TAR1});
          this.dataGridView18.EnableHeadersVisualStyles = false;
          this.dataGridView18.Location = new System.Drawing.Point(2, 15);
          this.dataGridView18.Name = "dataGridView18";
          this.dataGridView18.ReadOnly = true;
          this.dataGridView18.RowHeadersVisible = false;
          this.dataGridView18.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
          this.dataGridView18.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.dataGridView18.Size = new System.Drawing.Size(494, 585);
          this.dataGridView18.TabIndex = 10;
          // 
          // dataGridViewTextBoxColumn44
          // 
          dataGridViewCellStyle132.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.dataGridViewTextBoxColumn44.DefaultCellStyle = dataGridViewCellStyle132;
          this.dataGridViewTextBoxColumn44.HeaderText = "   KART NO";
          this.dataGridViewTextBoxColumn44.MaxInputLength = 15;
          this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
          this.dataGridViewTextBoxColumn44.ReadOnly = true;
          this.dataGridViewTextBoxColumn44.Width = 90;
          // 
          // Column8
          // 
          dataGridViewCellStyle133.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
          this.Column8.DefaultCellStyle = dataGridViewCellStyle133;
          this.Column8.HeaderText = "     KOD";
          this.Column8.Name = "Column8";
          this.Column8.ReadOnly = true;
          this.Column8.Width = 80;
      }
   }
}
