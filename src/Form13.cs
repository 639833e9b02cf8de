/*
 * Manages elevator groups. The right grid lists the groups stored in as_grup. The left grid is a
 * matrix with one row per stop and one checkbox column per elevator, and the ticked stops of each
 * elevator are stored in as_gdet. On load the form takes the connection string, the language
 * strings and the permission string from form2, then fills the group list (asgrup_oku) and builds
 * the stop rows (as_getir) and the labelled elevator columns (asansor_tasi). Picking a group, by
 * clicking it or typing its number, calls grid_oku to tick the stored stops. Saving replaces all
 * as_gdet rows of the group, and deleting removes the detail rows before the group row.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;

namespace w_panel_opr
{
    /// <summary>
    /// Column 0 of dataGridView1 is always the stop number, and every later column is one elevator
    /// added at run time. That is why the loops run col from 0 to ColumnCount - 2 and address col +
    /// 1.
    /// </summary>
    public class Form13 : Form//123ASANSÖRGRUPTANIMI
    {
        /// <summary>
        /// Checkbox column whose CellTemplate hands out a MyDGVCheckBoxCell. This lets every cell
        /// of an elevator column be cast to MyDGVCheckBoxCell, as asansor_tasi and the save code
        /// do.
        /// </summary>
        public class MyDGVCheckBoxColumn : DataGridViewCheckBoxColumn
        {
            private string label;
            public string Label
            {
                get { return label; }
                set { label = value; }
            }
            public override DataGridViewCell CellTemplate
            {
                get { return new MyDGVCheckBoxCell(); }
            }
        }

        /// <summary>
        /// Checkbox cell that carries a stop name in Label. A non-null Label means the elevator has
        /// that stop in as_det, and the save code requires it before writing a '1'.
        /// </summary>
        public class MyDGVCheckBoxCell : DataGridViewCheckBoxCell
        {
            private string label;
            public string Label
            {
                get { return label; }
                set { label = value; }
            }
            /// <summary>
            /// Lets the base class draw the normal checkbox first, so the label text is drawn on
            /// top of the finished cell.
            /// </summary>
            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
                DataGridViewPaintParts paintParts)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value,
                    formattedValue, errorText, cellStyle,
                    advancedBorderStyle, paintParts);
                // GetContentBounds gives the checkbox area relative to the cell, so its Right is
                // added to cellBounds.X. For example, cellBounds.X 300 and a content Right of 58
                // put the text at X 360, 2 pixels below the cell top.
                Rectangle rect = this.GetContentBounds(rowIndex);
                Point loc = new Point();
                loc.Y = cellBounds.Y + 2;
                loc.X = cellBounds.X + rect.Right + 2;
                graphics.DrawString(Label, DefaultFont, Brushes.Black, loc);
            }
        }

        /// <summary>
        /// Must be assigned before the form loads, because Form13_Load reads the language, the
        /// connection string, the permission string and the caption grid from it.
        /// </summary>
        public Form2 form2;
        public String conString;
        /// <summary>
        /// Permission string copied from form2.panda; its characters at positions 10 and 11 become
        /// silk and eklek.
        /// </summary>
        public string panda1;
        /// <summary>
        /// Must equal 1 for either delete path (right-click on dataGridView2 or pictureBox2) to
        /// run.
        /// </summary>
        public int silk;
        /// <summary>
        /// Must equal 1 for the save button to write anything to the database.
        /// </summary>
        public int eklek;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private ShappedButton1 shappedButton11;
        private DataGridView dataGridView2;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label label2;
        private Label label1;
        private DataGridView dataGridView1;
        private Timer timer1;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column1;
        private PictureBox pictureBox2;
        private ToolTip toolTip1;

        public Form13()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Message texts stay empty until Form13_Load fills them for the chosen language.
        /// </summary>
        private string lang286 = "";//DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz
        private string lang287 = "";//NO BOŞ VEYA SIFIR OLAMAZ
        private string lang288 = "";//YENİ ASANSÖR GRUBU KAYDETME YETKİNİZ YOK
        private string lang289 = "";//KULLANICI HATASI
        private string lang290 = "";//SİLME YETKİNİZ YOK
        private string lang291 = "";//SEÇİLMİŞ SATIR SİLİNECEKTİR
        private string lang292 = "";//SATIR SİL

        private void Form13_Load(object sender, EventArgs e)
        {
            // For Turkish the messages are literal and the designer captions are kept. Any other
            // language reads the captions and messages from column 2 of form2.dataGridView32 at
            // fixed row indexes.
            if (form2.dilsecimi == "TURKISH")
            {
                lang286 = "DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz.";
                lang287 = "NO BOŞ VEYA SIFIR OLAMAZ";
                lang288 = "YENİ ASANSÖR GRUBU KAYDETME YETKİNİZ YOK";
                lang289 = "KULLANICI HATASI";
                lang290 = "Silme Yetkiniz Yoktur.";
                lang291 = "SEÇİLMİŞ SATIR SİLİNECEKTİR";
                lang292 = "SATIR SİL";
            }

            else
            {
                this.Text = Convert.ToString(form2.dataGridView32[2, 60].Value);//ASANSÖR GRUBU TANITIMI
                label2.Text = Convert.ToString(form2.dataGridView32[2, 57].Value);///tanım
                toolTip1.SetToolTip(pictureBox2, Convert.ToString(form2.dataGridView32[2, 145].Value));//SİL
                dataGridView1.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 63].Value);//DURAK
                dataGridView2.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 60].Value);//ASANSÖR GRUBU
                shappedButton11.Text = Convert.ToString(form2.dataGridView32[2, 62].Value);//KAYDET

                lang286 = Convert.ToString(form2.dataGridView32[2, 349].Value);//DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz
                lang287 = Convert.ToString(form2.dataGridView32[2, 617].Value);//NO BOŞ VEYA SIFIR OLAMAZ
                lang288 = Convert.ToString(form2.dataGridView32[2, 538].Value);//YENİ ASANSÖR GRUBU KAYDETME YETKİNİZ YOK
                lang289 = Convert.ToString(form2.dataGridView32[2, 369].Value);//KULLANICI HATASI
                lang290 = Convert.ToString(form2.dataGridView32[2, 389].Value);//SİLME YETKİNİZ YOK
                lang291 = Convert.ToString(form2.dataGridView32[2, 347].Value);//SEÇİLMİŞ SATIR SİLİNECEKTİR
                lang292 = Convert.ToString(form2.dataGridView32[2, 348].Value);//SATIR SİL
            }

            // The permission digits need panda1 to be at least 12 characters long. Each single
            // character is parsed as a number: if positions 10 and 11 hold '1' and '0', deletes
            // are allowed and saves are refused.
            conString = form2.baglantı1;
            panda1 = form2.panda;
            silk = Convert.ToInt16(panda1.Substring(10, 1));
            eklek = Convert.ToInt16(panda1.Substring(11, 1));

            // Order matters: as_getir creates the stop rows before it calls asansor_tasi, which
            // labels cells by row index.
            asgrup_oku();
            as_getir();
            // Removes the default selection of the first cells so no group or stop looks
            // highlighted when the form opens. dataGridView1 is checked first because it has no
            // rows when as_det gives no maximum stop number.
            dataGridView2[0, 0].Selected = false;
            dataGridView2[1, 0].Selected = false;
            if (dataGridView1.Rows.Count > 0)
                dataGridView1[0, 0].Selected = false;
        }

        /// <summary>
        /// Reloads the group list from scratch. If the database cannot be opened, it shows the
        /// database message and exits the application.
        /// </summary>
        private void asgrup_oku()
        {
            using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
            {
                try
                {
                    baglan1.Open();
                }
                catch
                {
                    baglan1.Close();
                    MessageBox.Show(lang286);//DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz
                    Application.Exit();
                    return;
                }

                dataGridView2.Rows.Clear();
                // Rows are added in as_gno order, and the counter i keeps each value in the row
                // just added: the number goes in column 0 and the description in column 1.
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT as_gno,tanim FROM as_grup order by as_gno", baglan1))
                {
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    int i = 0;
                    while (dr1.Read())
                    {
                        dataGridView2.Rows.Add();
                        dataGridView2[0, i].Value = dr1[0];
                        dataGridView2[1, i].Value = dr1[1];
                        i++;
                    }
                }
                baglan1.Close();
            }
        }

        /// <summary>
        /// Builds one row per stop number, from 1 to the highest dur_no in as_det. A maximum of 12
        /// gives rows 1 to 12 at indexes 0 to 11, so stop n always sits at row n - 1.
        /// </summary>
        private void as_getir()
        {
            int max1 = 0;
            using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
            {
                baglan1.Open();
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT max(dur_no) FROM as_det ", baglan1))
                {
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        try
                        {
                            // When MAX returns no value, the conversion throws, the empty catch
                            // keeps max1 at 0, and no stop rows are created.
                            max1 = Convert.ToInt32(dr1[0]);
                        }
                        catch { }
                    }
                }
                baglan1.Close();
            }
            dataGridView1.Rows.Clear();
            for (int t = 1; t < max1 + 1; t++)
            {
                dataGridView1.Rows.Add();
                dataGridView1[0, t - 1].Value = t;
            }
            // Elevator columns are rebuilt only after the rows exist, because their cell labels
            // are placed by row index.
            asansor_tasi();
        }//as_getir

        /// <summary>
        /// Removes the elevator columns from an earlier build and adds one checkbox column per
        /// asansor row, in as_no order.
        /// </summary>
        private void asansor_tasi()
        {
            int say;
            // The column count is taken before removal. The loop tries the names sira0 to
            // sira(say-2), the names this method gives, and ignores any name that is not present.
            say = dataGridView1.Columns.Count;

            using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
            {
                try
                {
                    baglan1.Open();
                }
                catch
                {
                    baglan1.Close();
                    MessageBox.Show(lang286);//DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz
                    Application.Exit();
                    return;
                }

                int i1;
                for (int i = 0; i < say - 1; i++)
                {
                    try
                    {
                        dataGridView1.Columns.Remove("sira" + i);
                    }
                    catch { }
                }

                i1 = 0;
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT as_no,as_ad,p_id FROM asansor order by as_no", baglan1))
                {
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        MyDGVCheckBoxColumn dgvcheckcolumn1 = new MyDGVCheckBoxColumn();
                        dgvcheckcolumn1.Name = "sira" + i1;
                        // The header is built as "as_no-as_ad", for example "3-A", and the save
                        // code recovers as_no as the text before the first '-'. ToolTipText holds
                        // p_id, which grid_oku uses to match stored rows to columns.
                        dgvcheckcolumn1.HeaderText = Convert.ToInt32(dr1[0]).ToString() + "-" + dr1[1].ToString();
                        dgvcheckcolumn1.ToolTipText = dr1[2].ToString();
                        dgvcheckcolumn1.Width = 100;
                        dgvcheckcolumn1.ReadOnly = false;
                        dgvcheckcolumn1.FillWeight = 10;
                        dgvcheckcolumn1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dataGridView1.Columns.Add(dgvcheckcolumn1);

                        // Every as_det stop of this elevator labels the cell at row dur_no - 1 in
                        // column i1 + 1; the +1 skips the stop-number column. Stops the elevator
                        // lacks keep a null Label.
                        using (SqlCeCommand cmd2 = new SqlCeCommand("SELECT dur_no,dur_ad FROM as_det where as_no=@as_no order by as_no,dur_no", baglan1))
                        {
                            cmd2.Parameters.AddWithValue("@as_no", Convert.ToInt32(dr1[0]));
                            SqlCeDataReader dr2 = cmd2.ExecuteReader();
                            while (dr2.Read())
                            {
                                ((MyDGVCheckBoxCell)dataGridView1.Rows[Convert.ToInt32(dr2[0]) - 1].Cells[i1 + 1]).Label = dr2[1].ToString();
                            }
                        }
                        i1 = i1 + 1;
                    }
                }
                baglan1.Close();
            }
        }

        /// <summary>
        /// Shows the success image and starts timer1, whose Tick hides it again.
        /// </summary>
        void olumlu1()
        {
            pictureBox1.Image = w_panel_opr.Properties.Resources.checked__1_;
            pictureBox1.Visible = true;
            timer1.Enabled = true;
        }
        /// <summary>
        /// Shows the failure image the same way as olumlu1.
        /// </summary>
        void olumsuz1()
        {
            pictureBox1.Image = w_panel_opr.Properties.Resources.cancel;
            pictureBox1.Visible = true;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Runs once per display: hides the indicator after the 2000 ms interval set in
        /// InitializeComponent, then stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            pictureBox1.Visible = false;
            timer1.Enabled = false;
        }

        /// <summary>
        /// Saves the group in textBox1/textBox2, then rewrites its per-elevator stop selections. An
        /// empty number or "0" is refused before any database access.
        /// </summary>
        private void shappedButton11_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "" || textBox1.Text == "0")
            {
                MessageBox.Show(lang287);//NO BOŞ VEYA SIFIR OLAMAZ
                olumsuz1();
                return;
            }
            using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
            {
                baglan1.Open();
                long as_gno;
                // The text must parse as a 64-bit number for Convert.ToInt64.
                as_gno = Convert.ToInt64(textBox1.Text);

                if (eklek == 1)
                {
                    using (SqlCeCommand cmd1 = new SqlCeCommand("INSERT INTO as_grup(as_gno,tanim) VALUES (@as_gno,@tanim)", baglan1))
                    {
                        cmd1.Parameters.AddWithValue("@as_gno", as_gno);
                        cmd1.Parameters.AddWithValue("@tanim", textBox2.Text);
                        try
                        {
                            cmd1.ExecuteNonQuery();
                            olumlu1();
                            asgrup_oku();
                        }
                        catch (SqlCeException e1)
                        {
                            // When the insert fails with native error 25016, the description of
                            // the row with this as_gno is updated instead, so saving an existing
                            // number edits that group. Any other error ends the save.
                            if (e1.NativeError == 25016)
                            {
                                using (SqlCeCommand cmd11 = new SqlCeCommand("UPDATE as_grup SET tanim = @tanim WHERE as_gno = @as_gno ", baglan1))
                                {
                                    cmd11.Parameters.AddWithValue("@as_gno", as_gno);
                                    cmd11.Parameters.AddWithValue("@tanim", textBox2.Text);
                                    cmd11.ExecuteNonQuery();
                                    olumlu1();
                                    asgrup_oku();
                                }
                            }
                            else
                            {
                                MessageBox.Show("error " + e1.NativeError);
                                baglan1.Close();
                                return;
                            }
                        }
                    }

                    // Removes every detail row of this group first, so the loop below writes a
                    // fresh set instead of adding to the old rows.
                    using (SqlCeCommand cmd11 = new SqlCeCommand("DELETE from as_gdet where as_gno=@as_gno", baglan1))
                    {
                        cmd11.Parameters.AddWithValue("@as_gno", as_gno);
                        try
                        {
                            cmd11.ExecuteNonQuery();
                        }
                        catch (SqlCeException e1)
                        {
                            baglan1.Close();
                            MessageBox.Show("delete as " + e1.NativeError);
                        }
                    }

                    String as1 = "";
                    String pid1 = "";
                    String as_durak1 = "";
                    // For each elevator column, builds a string with one character per stop row;
                    // '1' is written only when the cell is ticked and has a Label. With 3 stop
                    // rows and rows 0 and 2 ticked and labelled, the string is "101", padded with
                    // '0' to "101000000000000000000000".
                    for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
                    {
                        int chk2 = 0;
                        as_durak1 = "";
                        as1 = dataGridView1.Columns[col + 1].HeaderText.ToString();
                        int indis1 = as1.IndexOf("-");
                        // as2 is the as_no part of the header "as_no-as_ad".
                        string as2 = as1.Substring(0, indis1);
                        pid1 = dataGridView1.Columns[col + 1].ToolTipText.ToString();

                        for (int row = 0; row < dataGridView1.RowCount; row++)
                        {
                            if (Convert.ToBoolean(dataGridView1[col + 1, row].Value))
                            {
                                if (((MyDGVCheckBoxCell)dataGridView1.Rows[row].Cells[col + 1]).Label != null)
                                {
                                    chk2 = 1;
                                    as_durak1 = as_durak1 + "1";
                                }
                                else as_durak1 = as_durak1 + "0";
                            }
                            else
                                as_durak1 = as_durak1 + "0";
                        }
                        while (as_durak1.Length < 24) as_durak1 = as_durak1 + "0";
                        // chk2 is set only by a ticked, labelled cell, so an elevator with no
                        // valid stop gets no as_gdet row.
                        if (chk2 == 1)
                        {
                            using (SqlCeCommand cmd1 = new SqlCeCommand("INSERT INTO as_gdet(as_gno,as_no,as_pid,as_durak) VALUES (@as_gno,@as_no,@as_pid,@as_durak)", baglan1))
                            {
                                cmd1.Parameters.AddWithValue("@as_gno", as_gno);
                                cmd1.Parameters.AddWithValue("@as_no", as2);
                                cmd1.Parameters.AddWithValue("@as_pid", pid1);
                                cmd1.Parameters.AddWithValue("@as_durak", as_durak1);
                                try
                                {
                                    cmd1.ExecuteNonQuery();
                                    olumlu1();
                                }
                                catch (SqlCeException e1)
                                {
                                    // Native error 25016 on this insert is passed over silently;
                                    // other errors show their code and the failure image.
                                    if (e1.NativeError == 25016)
                                    {

                                    }
                                    else
                                    {
                                        MessageBox.Show("insert " + e1.NativeError);
                                        olumsuz1();
                                    }
                                }
                            }
                        }
                    }//for

                    // Clears every tick. Clearing textBox1 afterwards raises textBox1_TextChanged,
                    // which also clears the ticks and textBox2.
                    for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
                    {
                        for (int row = 0; row < dataGridView1.RowCount; row++)
                        {
                            dataGridView1[col + 1, row].Selected = false;
                            dataGridView1[col + 1, row].Value = false;
                        }
                    }
                    textBox1.Text = "";
                    textBox2.Text = "";
                }

                else
                {
                    // Without eklek equal to 1, only the message and the failure image appear and
                    // nothing is written.
                    MessageBox.Show(lang288, lang289, MessageBoxButtons.OK, MessageBoxIcon.Hand);//YENİ ASANSÖR GRUBU KAYDETME YETKİNİZ YOK //KULLANICI HATASI
                    olumsuz1();
                }
                baglan1.Close();
            }
        }//shappedButton11,click

        /// <summary>
        /// A right-click deletes the group in the current row of dataGridView2, but only when silk
        /// is 1 and the user confirms with OK.
        /// </summary>
        private void dataGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (silk != 1)
                {
                    MessageBox.Show(lang290);//SİLME YETKİNİZ YOK
                }
                else if (MessageBox.Show(lang291, lang292, MessageBoxButtons.OKCancel) == DialogResult.OK)//SEÇİLMİŞ SATIR SİLİNECEKTİR   SATIR SİL
                {
                    int i2 = dataGridView2.CurrentRow.Index;
                    using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
                    {
                        baglan1.Open();
                        // Detail rows go first, then the group row, so no as_gdet rows are left
                        // for a group number that no longer exists.
                        using (SqlCeCommand cmd2 = new SqlCeCommand("DELETE from as_gdet where as_gno=@as_gno", baglan1))
                        {
                            cmd2.Parameters.AddWithValue("@as_gno", dataGridView2[0, i2].Value);
                            try
                            {
                                cmd2.ExecuteNonQuery();
                            }
                            catch (SqlCeException e1)
                            {
                                baglan1.Close();
                                MessageBox.Show("delete as " + e1.NativeError);
                            }
                        }

                        using (SqlCeCommand cmd1 = new SqlCeCommand("DELETE from as_grup where as_gno=@as_gno", baglan1))
                        {
                            cmd1.Parameters.AddWithValue("@as_gno", dataGridView2[0, i2].Value);
                            try
                            {
                                cmd1.ExecuteNonQuery();
                            }
                            catch (SqlCeException e1)
                            {
                                baglan1.Close();
                                MessageBox.Show("delete as " + e1.NativeError);
                            }
                        }
                        baglan1.Close();
                    }

                    // The row is removed from the grid directly instead of rereading as_grup, and
                    // the text boxes and ticks are reset.
                    dataGridView2.Rows.RemoveAt(i2);
                    textBox1.Text = "";
                    textBox2.Text = "";
                    for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
                    {
                        for (int row = 0; row < dataGridView1.RowCount; row++)
                        {
                            dataGridView1[col + 1, row].Selected = false;
                            dataGridView1[col + 1, row].Value = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the clicked group into the text boxes. An empty or null number ends the method
        /// early.
        /// </summary>
        private void dataGridView2_Click(object sender, EventArgs e)
        {
            int i1 = dataGridView2.CurrentRow.Index;

            if (dataGridView2[0, i1].Value == "" || dataGridView2[0, i1].Value == null)
            {
                return;
            }
            textBox1.Text = Convert.ToString(dataGridView2[0, i1].Value);
            textBox2.Text = Convert.ToString(dataGridView2[1, i1].Value);
            // Repaints the form before grid_oku queries the database.
            this.Update();

            // Setting textBox1 raises TextChanged only when the text changes, so grid_oku is
            // called here too. This way, clicking the same group again still redraws its ticks.
            grid_oku();
        }

        /// <summary>
        /// Clears every tick, then reads all as_gdet rows of the group in textBox1. Columns are
        /// matched by as_pid against the column ToolTipText, not by the as_no in the header.
        /// </summary>
        void grid_oku()
        {
            for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
            {
                for (int row = 0; row < dataGridView1.RowCount; row++)
                {
                    dataGridView1[col + 1, row].Selected = false;
                    dataGridView1[col + 1, row].Value = false;
                }
            }

            using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
            {
                baglan1.Open();
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT as_gno,as_no,as_pid,as_durak FROM as_gdet where as_gno=@as_gno", baglan1))
                {
                    cmd1.Parameters.AddWithValue("@as_gno", textBox1.Text);
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        String as1 = dr1[3].ToString();
                        string pid1 = dr1[2].ToString();

                        for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
                        {
                            if (pid1 == dataGridView1.Columns[col + 1].ToolTipText.ToString())
                            {

                                for (int row = 0; row < dataGridView1.RowCount; row++)
                                {
                                    // Character r of as_durak stands for row r, which is stop r +
                                    // 1. For example, "0110..." ticks stops 2 and 3 in the matched
                                    // column.
                                    if (as1.Substring(row, 1) == "1")
                                    {
                                        dataGridView1[col + 1, row].Value = true;
                                        dataGridView1[col + 1, row].Selected = true;
                                    }
                                }
                            }
                        }
                    }
                }
                baglan1.Close();
            }
        }

        /// <summary>
        /// Any edit of the number clears the ticks, the group highlight and the description. If the
        /// text parses as a long and exists in as_grup, it fills the description, ticks the stored
        /// stops and highlights the matching group row. An unknown number leaves the form blank,
        /// ready to be saved as a new group.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
            {
                for (int row = 0; row < dataGridView1.RowCount; row++)
                {
                    dataGridView1[col + 1, row].Selected = false;
                    dataGridView1[col + 1, row].Value = false;
                }
            }
            // These loops stop before the last row of dataGridView2.
            for (int row = 0; row < dataGridView2.RowCount - 1; row++)
            {
                dataGridView2[0, row].Selected = false;
            }

            textBox2.Text = "";
            long as_gno1;
            if (textBox1.Text != null && textBox1.Text != "" && long.TryParse(textBox1.Text, out as_gno1))
            {
                using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
                {
                    baglan1.Open();
                    using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT as_gno,tanim FROM as_grup where as_gno=@as_gno", baglan1))
                    {
                        cmd1.Parameters.AddWithValue("@as_gno", as_gno1);
                        SqlCeDataReader dr1 = cmd1.ExecuteReader();
                        while (dr1.Read())
                        {
                            textBox2.Text = dr1[1].ToString();
                            grid_oku();
                            for (int row = 0; row < dataGridView2.RowCount - 1; row++)
                            {
                                if (textBox1.Text == Convert.ToString(dataGridView2[0, row].Value))
                                {
                                    dataGridView2[0, row].Selected = true;
                                }
                            }

                        }
                    }
                    baglan1.Close();
                }
            }
        }

        /// <summary>
        /// Runs the same delete sequence as the right-click on dataGridView2, started from the bin
        /// image: it needs silk equal to 1 and an OK confirmation, and it acts on the current group
        /// row.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (silk != 1)
            {
                MessageBox.Show(lang290);//SİLME YETKİNİZ YOK
            }
            else if (MessageBox.Show(lang291, lang292, MessageBoxButtons.OKCancel) == DialogResult.OK)//SEÇİLMİŞ SATIR SİLİNECEKTİR   SATIR SİL
            {
                int i2 = dataGridView2.CurrentRow.Index;
                using (SqlCeConnection baglan1 = new SqlCeConnection(conString))
                {
                    baglan1.Open();
                    using (SqlCeCommand cmd2 = new SqlCeCommand("DELETE from as_gdet where as_gno=@as_gno", baglan1))
                    {
                        cmd2.Parameters.AddWithValue("@as_gno", dataGridView2[0, i2].Value);
                        try
                        {
                            cmd2.ExecuteNonQuery();
                        }
                        catch (SqlCeException e1)
                        {
                            baglan1.Close();
                            MessageBox.Show("delete as " + e1.NativeError);
                        }
                    }

                    using (SqlCeCommand cmd1 = new SqlCeCommand("DELETE from as_grup where as_gno=@as_gno", baglan1))
                    {
                        cmd1.Parameters.AddWithValue("@as_gno", dataGridView2[0, i2].Value);
                        try
                        {
                            cmd1.ExecuteNonQuery();
                        }
                        catch (SqlCeException e1)
                        {
                            baglan1.Close();
                            MessageBox.Show("delete as " + e1.NativeError);
                        }
                    }
                    baglan1.Close();
                }

                dataGridView2.Rows.RemoveAt(i2);
                textBox1.Text = "";
                textBox2.Text = "";
                for (int col = 0; col < dataGridView1.ColumnCount - 1; col++)
                {
                    for (int row = 0; row < dataGridView1.RowCount; row++)
                    {
                        dataGridView1[col + 1, row].Selected = false;
                        dataGridView1[col + 1, row].Value = false;
                    }
                }
            }
        }//p2click

        /// <summary>
        /// Releases the components container, which owns timer1 and toolTip1, when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events: Load, the save button, the click and mouse-down
        /// events of dataGridView2, textBox1 TextChanged, the pictureBox2 click and the timer tick.
        /// dataGridView1 has AllowUserToAddRows off, so its RowCount equals the number of stops.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form13));
            this.pictureBox1 = new PictureBox();
            this.shappedButton11 = new ShappedButton1();
            this.dataGridView2 = new DataGridView();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.textBox2 = new TextBox();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.timer1 = new Timer(this.components);
            this.pictureBox2 = new PictureBox();
            this.toolTip1 = new ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(217, 530);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(38, 38);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 233;
            this.pictureBox1.TabStop = false;
            // 
            // shappedButton11
            // 
            this.shappedButton11.BackColor = SystemColors.ButtonShadow;
            this.shappedButton11.FlatAppearance.BorderSize = 0;
            this.shappedButton11.FlatStyle = FlatStyle.Flat;
            this.shappedButton11.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.shappedButton11.ForeColor = SystemColors.Window;
            this.shappedButton11.Image = w_panel_opr.Properties.Resources.add;
            this.shappedButton11.ImageAlign = ContentAlignment.MiddleLeft;
            this.shappedButton11.Location = new Point(27, 530);
            this.shappedButton11.Name = "shappedButton11";
            this.shappedButton11.Size = new Size(175, 38);
            this.shappedButton11.TabIndex = 5;
            this.shappedButton11.Text = "      KAYDET";
            this.shappedButton11.UseVisualStyleBackColor = false;
            this.shappedButton11.Click += new EventHandler(this.shappedButton11_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.BackgroundColor = SystemColors.Menu;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.ControlLight;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.Column5,
            this.dataGridViewTextBoxColumn1});
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.Location = new Point(778, 23);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(194, 545);
            this.dataGridView2.TabIndex = 6;
            this.dataGridView2.Click += new EventHandler(this.dataGridView2_Click);
            this.dataGridView2.MouseDown += new MouseEventHandler(this.dataGridView2_MouseDown);
            // 
            // Column5
            // 
            this.Column5.HeaderText = " NO";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 40;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "      ASANSÖR GRUBU";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 150;
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(328, 23);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(150, 23);
            this.textBox2.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(52, 23);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(150, 23);
            this.textBox1.TabIndex = 2;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new Point(236, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Tanım";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new Point(20, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "No";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.Menu;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.ControlLight;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1});
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.Location = new Point(27, 61);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new Size(727, 458);
            this.dataGridView1.TabIndex = 7;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "DURAK";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = w_panel_opr.Properties.Resources.bin;
            this.pictureBox2.Location = new Point(976, 541);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(23, 27);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 234;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "SİL");
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            // 
            // Form13
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = SystemColors.Menu;
            this.ClientSize = new Size(1007, 580);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.shappedButton11);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form13";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ASANSÖR GRUBU TANITIMI";
            this.Load += new EventHandler(this.Form13_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }//clas
}//nam
