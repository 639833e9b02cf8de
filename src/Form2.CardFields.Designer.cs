using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// The card panel's entry boxes, buttons, group grid and lists, continuing where Part3
        /// stops inside button16's block.
        /// </summary>
        private void InitializeComponentPart4()
        {
            DataGridViewCellStyle dataGridViewCellStyle108 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle109 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle110 = new DataGridViewCellStyle();
            this.dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button16.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button16.ForeColor = System.Drawing.SystemColors.Window;
            this.button16.Location = new System.Drawing.Point(545, 3);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(80, 27);
            this.button16.TabIndex = 25;
            this.button16.Text = "YAPIŞTIR";
            this.toolTip1.SetToolTip(this.button16, "KOPYALANAN AYARLARI BU KARTA YAPIŞTIRMAK İÇİN TIKLAYINIZ");
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Tan;
            this.button15.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button15.ForeColor = System.Drawing.SystemColors.Window;
            this.button15.Location = new System.Drawing.Point(460, 3);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(80, 27);
            this.button15.TabIndex = 24;
            this.button15.Text = "KOPYALA";
            this.toolTip1.SetToolTip(this.button15, "KARTIN AYARLARINI KOPYALAMAK İÇİN TIKLAYINIZ");
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.SteelBlue;
            this.button4.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button4.ForeColor = System.Drawing.SystemColors.Window;
            this.button4.Location = new System.Drawing.Point(745, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(112, 27);
            this.button4.TabIndex = 27;
            this.button4.Text = "KAYDET";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(975, 4);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(25, 25);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox19.TabIndex = 62;
            this.pictureBox19.TabStop = false;
            this.pictureBox19.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(490, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 17);
            this.label1.TabIndex = 63;
            this.label1.Text = "Kart No";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox1.Location = new System.Drawing.Point(547, 176);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(195, 25);
            this.textBox1.TabIndex = 30;
            this.toolTip1.SetToolTip(this.textBox1, "KART NO YAZIP ENTER TUŞUNA BASINIZ");
            this.textBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyUp);
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(490, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 17);
            this.label2.TabIndex = 64;
            this.label2.Text = "Ad";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox4
            // 
            this.textBox4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox4.Location = new System.Drawing.Point(547, 206);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(195, 25);
            this.textBox4.TabIndex = 31;
            this.textBox4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyUp);
            // 
            // pictureBox57
            // 
            this.pictureBox57.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox57.Location = new System.Drawing.Point(746, 208);
            this.pictureBox57.Name = "pictureBox57";
            this.pictureBox57.Size = new System.Drawing.Size(20, 20);
            this.pictureBox57.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox57.TabIndex = 65;
            this.pictureBox57.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox57, "BUL");
            this.pictureBox57.Click += new System.EventHandler(this.pictureBox57_Click);
            // 
            // label3
            // 
            this.label3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(490, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 17);
            this.label3.TabIndex = 66;
            this.label3.Text = "Soyad";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox3
            // 
            this.textBox3.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox3.Location = new System.Drawing.Point(547, 236);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(195, 25);
            this.textBox3.TabIndex = 32;
            this.textBox3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyUp);
            // 
            // pictureBox58
            // 
            this.pictureBox58.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox58.Location = new System.Drawing.Point(746, 238);
            this.pictureBox58.Name = "pictureBox58";
            this.pictureBox58.Size = new System.Drawing.Size(20, 20);
            this.pictureBox58.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox58.TabIndex = 67;
            this.pictureBox58.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox58, "BUL");
            this.pictureBox58.Click += new System.EventHandler(this.pictureBox58_Click);
            // 
            // label4
            // 
            this.label4.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(490, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 17);
            this.label4.TabIndex = 68;
            this.label4.Text = "Kod";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox2.Location = new System.Drawing.Point(547, 266);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(195, 25);
            this.textBox2.TabIndex = 33;
            this.textBox2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyUp);
            // 
            // pictureBox59
            // 
            this.pictureBox59.Image = global::w_panel_opr.Properties.Resources.search__1_;
            this.pictureBox59.Location = new System.Drawing.Point(746, 268);
            this.pictureBox59.Name = "pictureBox59";
            this.pictureBox59.Size = new System.Drawing.Size(20, 20);
            this.pictureBox59.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox59.TabIndex = 69;
            this.pictureBox59.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox59, "BUL");
            this.pictureBox59.Click += new System.EventHandler(this.pictureBox59_Click);
            // 
            // label5
            // 
            this.label5.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(490, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 17);
            this.label5.TabIndex = 70;
            this.label5.Text = "Bölüm";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(547, 296);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(195, 25);
            this.comboBox1.TabIndex = 34;
            this.comboBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.comboBox1_MouseDown);
            // 
            // dataGridView5
            // 
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle108.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle108.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle108.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle108.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle108.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle108.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle108.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle108;
            this.dataGridView5.ColumnHeadersHeight = 25;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn11,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8});
            this.dataGridView5.EnableHeadersVisualStyles = false;
            this.dataGridView5.Location = new System.Drawing.Point(780, 200);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView5.Size = new System.Drawing.Size(200, 170);
            this.dataGridView5.TabIndex = 35;
            this.dataGridView5.CurrentCellChanged += new System.EventHandler(this.dataGridView5_CurrentCellChanged);
            // 
            // dataGridViewCheckBoxColumn11
            // 
            this.dataGridViewCheckBoxColumn11.Frozen = true;
            this.dataGridViewCheckBoxColumn11.HeaderText = "";
            this.dataGridViewCheckBoxColumn11.IndeterminateValue = "false";
            this.dataGridViewCheckBoxColumn11.Name = "dataGridViewCheckBoxColumn11";
            this.dataGridViewCheckBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn11.Width = 25;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle109.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle109.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle109;
            this.dataGridViewTextBoxColumn6.HeaderText = " GRUP";
            this.dataGridViewTextBoxColumn6.MaxInputLength = 15;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 55;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle110.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle110.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle110;
            this.dataGridViewTextBoxColumn8.HeaderText = "    TANIM";
            this.dataGridViewTextBoxColumn8.MaxInputLength = 20;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 117;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.checkBox2.Location = new System.Drawing.Point(780, 378);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(107, 21);
            this.checkBox2.TabIndex = 36;
            this.checkBox2.Text = "Anti-Passback";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox7.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.checkBox7.Location = new System.Drawing.Point(780, 401);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(184, 21);
            this.checkBox7.TabIndex = 37;
            this.checkBox7.Text = "Saat Aralığı Kontör Kontrol";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Checked = true;
            this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox3.Enabled = false;
            this.checkBox3.Location = new System.Drawing.Point(780, 424);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(102, 21);
            this.checkBox3.TabIndex = 71;
            this.checkBox3.Text = "Günlük-Geçiş";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Enabled = false;
            this.checkBox4.Location = new System.Drawing.Point(780, 447);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(143, 21);
            this.checkBox4.TabIndex = 72;
            this.checkBox4.Text = "Günlük Süre Kontrol";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new System.Drawing.Point(780, 470);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(168, 21);
            this.checkBox5.TabIndex = 73;
            this.checkBox5.Text = "Günlük Geçiş Bitince Geç";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Checked = true;
            this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox8.Enabled = false;
            this.checkBox8.Location = new System.Drawing.Point(780, 493);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(187, 21);
            this.checkBox8.TabIndex = 74;
            this.checkBox8.Text = "Saat Aralığı Dışında Kontrol";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            // 
            // pictureBox50
            // 
            this.pictureBox50.Image = global::w_panel_opr.Properties.Resources.logout;
            this.pictureBox50.Location = new System.Drawing.Point(1113, 332);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(25, 25);
            this.pictureBox50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox50.TabIndex = 75;
            this.pictureBox50.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox50, "KAPI LİSTESİNİ GÖSTERMEK VEYA GİZLEMEK İÇİN TIKLAYINIZ");
            this.pictureBox50.Click += new System.EventHandler(this.pictureBox50_Click);
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.SkyBlue;
            this.button33.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button33.Location = new System.Drawing.Point(991, 608);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(85, 27);
            this.button33.TabIndex = 56;
            this.button33.Text = "EK KART";
            this.toolTip1.SetToolTip(this.button33, "EK KART TANIMLAMAK İÇİN TIKLAYINIZ");
            this.button33.UseVisualStyleBackColor = false;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button34
            // 
            this.button34.BackColor = System.Drawing.Color.SkyBlue;
            this.button34.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button34.Location = new System.Drawing.Point(1081, 608);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(85, 27);
            this.button34.TabIndex = 57;
            this.button34.Text = "ŞİFRE";
            this.toolTip1.SetToolTip(this.button34, "ŞİFRE TANIMLAMAK İÇİN TIKLAYINIZ");
            this.button34.UseVisualStyleBackColor = false;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.SystemColors.Menu;
            this.listBox1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.listBox1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 17;
            this.listBox1.Location = new System.Drawing.Point(780, 513);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(386, 89);
            this.listBox1.TabIndex = 76;
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(780, 513);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(386, 89);
            this.listBox2.TabIndex = 77;
            this.listBox2.Visible = false;
            this.listBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox2_MouseDown);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.SteelBlue;
            this.button5.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.button5.ForeColor = System.Drawing.SystemColors.Window;
            this.button5.Location = new System.Drawing.Point(10, 605);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(170, 27);
            this.button5.TabIndex = 23;
            this.button5.Text = "GRUPSUZ KARTLAR";
            this.toolTip1.SetToolTip(this.button5, "GEÇİŞ GRUBU TANIMSIZ KARTLARI LİSTELEMEK İÇİN TIKLAYINIZ");
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label9
            // 
            this.label9.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(280, 610);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 17);
            this.label9.TabIndex = 78;
            this.label9.Text = "Kart Sayısı";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox6.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.textBox6.Location = new System.Drawing.Point(374, 607);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(70, 25);
            this.textBox6.TabIndex = 79;
        }

        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
