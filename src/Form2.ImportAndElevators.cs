/*
 * Imports card records from the first sheet of an Excel workbook into the kartlar table and checks
 * that two numeric entry fields stay within fixed totals. It also builds checkbox grids with one
 * column per asansor record and one row per dur_no, and ticks the cells stored for the group
 * chosen in a combo box. The grid code exists twice, once for dataGridView21 with comboBox8 and
 * once for dataGridView23 with comboBox11. In each pair, as_getir must create the rows before
 * asansor_tasi adds the columns and labels cells. Then grid_oku matches stored as_pid values
 * against each column's ToolTipText. All database work opens its own SqlCeConnection from
 * conString.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using MyDGVCheckBoxCell = w_panel_opr.Form13.MyDGVCheckBoxCell;
using MyDGVCheckBoxColumn = w_panel_opr.Form13.MyDGVCheckBoxColumn;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {

        private void button39_Click(object sender, EventArgs e)
        {
            // The log list is cleared first, so after an import it shows only that run's inserted
            // cards.
            listBox4.Items.Clear();

            Int64 kartno = 0;
            // textBox89 holds the workbook path. With no path, the import is refused and olumsuz8
            // is called instead.
            if (textBox89.Text == "" || textBox89.Text == null)
            {
                MessageBox.Show(lang65);
                olumsuz8();
            }
            else
            {

                // textBox82 is the first sheet row to import. When it is blank it is set to 1, so
                // the import starts at the top of the sheet.
                if (textBox82.Text == "" || textBox82.Text == null)
                {
                    MessageBox.Show(lang66);
                    textBox82.Text = "1";
                }

                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();

                    // The Excel application, workbook, sheet and range are form fields rather than
                    // locals, so the cleanup code after the loop and in the catch block can reach
                    // them.
                    xlUygulama = new Excel.Application();
                    try
                    {
                    // The third argument opens the workbook read-only, and the path is used
                    // exactly as typed.
                    xlKitap = xlUygulama.Workbooks.Open(textBox89.Text, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                    xlSayfa = xlKitap.Sheets[1];
                    range = xlSayfa.UsedRange;

                    //SADECE KARTLARI AKTAR
                    int satirSayisi = range.Rows.Count;
                    // Both counts are read from UsedRange before the loop, because the range field
                    // is later overwritten with single cells.
                    int sutunSayisi = range.Columns.Count;
                    // Convert.ToInt16 throws on non-numeric text. Because it runs inside the try,
                    // the outer catch quits Excel before rethrowing.
                    int baslangic = Convert.ToInt16(textBox82.Text);

                    string xlistele = "";
                    // satireee and sutuneee are fields, not locals. Each sheet row from baslangic
                    // to satirSayisi becomes one insert attempt.
                    for (satireee = baslangic; satireee <= satirSayisi; satireee++)
                    {
                        // The six target boxes are reset to their defaults on every row: card
                        // number "0", the four text fields empty, and group "1". A column that is
                        // not mapped therefore keeps these values and never carries over the
                        // previous row's data.
                        textBox83.Text = "0";
                        textBox84.Text = "";
                        textBox85.Text = "";
                        textBox86.Text = "";
                        textBox87.Text = "";
                        textBox88.Text = "1";


                        // Every used column is visited. A cell is copied only when its 1-based
                        // index equals the number typed in one of the mapping boxes, textBox95
                        // through textBox90.
                        for (sutuneee = 1; sutuneee <= sutunSayisi; sutuneee++)
                        {
                            range = (Excel.Range)xlSayfa.Cells[satireee, sutuneee];

                            // An empty or null cell becomes an empty string, so a blank cell in a
                            // mapped column clears that target box for this row.
                            if (range.Value == null || (range.Value!= null &&  range.Value.ToString() == "") )
                            {
                                 xlistele = "";
                            }
                            else

                            xlistele = range.Value.ToString();

                            // Mapping boxes left blank are skipped. A non-numeric mapping makes
                            // Convert.ToInt16 throw, which ends the import through the outer
                            // catch. Example: with textBox95 = "2" and textBox94 = "3", column 2
                            // becomes the card number and column 3 becomes the first name.
                            if (textBox95.Text != null && textBox95.Text != "")
                            {
                                if (Convert.ToInt16(textBox95.Text)== sutuneee)
                                {
                                    textBox83.Text = xlistele;
                                }
                            }
                            if (textBox94.Text != null && textBox94.Text != "")
                            {
                                if (Convert.ToInt16(textBox94.Text) == sutuneee)
                                {
                                    textBox84.Text = xlistele;
                                }
                            }
                            if (textBox93.Text != null && textBox93.Text != "")
                            {
                                if (Convert.ToInt16(textBox93.Text) == sutuneee)
                                {
                                    textBox85.Text = xlistele;
                                }
                            }
                            if (textBox92.Text != null && textBox92.Text != "")
                            {
                                if (Convert.ToInt16(textBox92.Text) == sutuneee)
                                {
                                    textBox86.Text = xlistele;
                                }
                            }
                            if (textBox91.Text != null && textBox91.Text != "")
                            {
                                if (Convert.ToInt16(textBox91.Text) == sutuneee)
                                {
                                    textBox87.Text = xlistele;
                                }
                            }
                            if (textBox90.Text != null && textBox90.Text != "")
                            {
                                if (Convert.ToInt16(textBox90.Text) == sutuneee)
                                {
                                    textBox88.Text = xlistele;
                                }
                            }
                        }
                        // The card number must parse as Int64. On failure the row is reported and
                        // skipped with continue, and the rest of the sheet still imports.
                        try
                        {
                            kartno = Convert.ToInt64(textBox83.Text);

                        }

                        catch
                        {
                            MessageBox.Show(lang67 + " " + textBox83.Text);
                            continue;
                        }

                        // The kartno value fills both kartno and kart, and tarih1 fills both
                        // tarih1 and giris_tarih.
                        using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kartlar (kartno,ad,soyad,tarih1,tarih2,kart_grup,saat_ucret,kart,hesap,giris_tarih,bolum,sicil) VALUES (@kartno,@ad,@soyad,@tarih1,@tarih2,@kart_grup,@saat_ucret,@kartno,@hesap,@tarih1,@bolum,@sicil)", conn))
                        {
                            cmd.Parameters.AddWithValue("@kartno", Convert.ToInt64(textBox83.Text));
                            cmd.Parameters.AddWithValue("@ad", textBox84.Text);
                            cmd.Parameters.AddWithValue("@soyad", textBox85.Text);
                            cmd.Parameters.AddWithValue("@sicil", textBox86.Text);
                            cmd.Parameters.AddWithValue("@bolum", textBox87.Text);
                            cmd.Parameters.AddWithValue("@tarih1", DateTime.Now);
                            // The second date is set 120 months (ten years) after the import time.
                            cmd.Parameters.AddWithValue("@tarih2", DateTime.Now.AddMonths(120));
                            cmd.Parameters.AddWithValue("@kart_grup", textBox88.Text);
                            cmd.Parameters.AddWithValue("@hesap", "0");
                            cmd.Parameters.AddWithValue("@saat_ucret", "0");

                            // A failed insert only shows a message, so one bad row does not stop
                            // the loop.
                            try
                            {
                                cmd.ExecuteNonQuery();
                                listBox4.Items.Add(textBox83.Text + " "+ lang157);
                                // This scrolls the log so the newest entry is visible. Example:
                                // with 30 items and visibleItems4 = 10, TopIndex becomes 21.
                                // DoEvents lets the list repaint during a long import.
                                listBox4.TopIndex = Math.Max(listBox4.Items.Count - this.visibleItems4 + 1, 0);
                                Application.DoEvents();
                            }

                            catch (SqlCeException ex)
                            {
                                // Native error 25016 gets its own message with the card number.
                                // Any other native error is shown with its code and the card text.
                                if (ex.NativeError == 25016)
                                {
                                    MessageBox.Show(lang68 + " " + Convert.ToInt64(textBox83.Text));
                                }
                                else
                                {
                                    MessageBox.Show("error " + ex.NativeError.ToString() + " card " + (textBox83.Text));
                                }
                            }
                        }
                        // A non-empty section value is also inserted into the bolum table. Any
                        // SqlCeException from that insert is ignored, so the row loop continues
                        // whether or not the insert succeeded.
                        if (textBox87.Text != null && textBox87.Text != "")
                        {
                            using (SqlCeCommand cmd1 = new SqlCeCommand("INSERT INTO bolum(bolum) VALUES (@bolum)", conn))
                            {
                                cmd1.Parameters.AddWithValue("@bolum", textBox87.Text);

                                try
                                {
                                    cmd1.ExecuteNonQuery();
                                }
                                catch (SqlCeException)
                                {
                                }
                            }
                        }
                    }
                    
                    }
                    catch
                    {
                        // On any exception, Excel is quit and its COM object released before the
                        // exception is rethrown. The messages and list refreshes below then do not
                        // run.
                        xlUygulama.Quit();
                        if (Marshal.IsComObject(xlUygulama)) Marshal.ReleaseComObject(xlUygulama);
                        xlUygulama = null;
                        GC.Collect();
                        throw;
                    }
                    // On success the card and section lists are reloaded through kartlar_oku and
                    // bolum_oku. Then the workbook is closed, Excel is quit, and the COM object is
                    // released.
                    MessageBox.Show(lang69);
                    olumlu8();
                    kartlar_oku();
                    bolum_oku();
                    // Close is passed true for SaveChanges.
                    xlKitap.Close(true);
                    xlUygulama.Quit();
                    try
                    {
                        if (Marshal.IsComObject(xlUygulama)) Marshal.ReleaseComObject(xlUygulama);
                        xlUygulama = null;
                    }
                    catch (Exception exex)
                    {

                        xlUygulama = null;
                        MessageBox.Show("error " + exex.ToString());
                    }
                    finally
                    {
                        // GC.Collect runs whether or not the release succeeded, so any remaining
                        // Excel COM wrappers can be finalized.
                        GC.Collect();
                    }
                    conn.Close();
                }
            }
        }

        private void textBox98_TextChanged(object sender, EventArgs e)
        {
            // An empty box or a lone minus sign is accepted without checks, so a negative number
            // can still be typed one character at a time.
            if (textBox98.Text == "" || textBox98.Text == "-")
            {
                
            }
            else
            {
                // An empty textBox97 is set to "0" before parsing, so the sum can be formed even
                // when that box was never filled.
                if(textBox97.Text=="")
                textBox97.Text = "0";
            double a98, a97;
            // If either value is not a number, the handler returns without changing anything.
            if (!double.TryParse(textBox98.Text, out a98) || !double.TryParse(textBox97.Text, out a97))
                return;
            // The entered value plus textBox97 must stay within 0..6500; outside that range the
            // entry is cleared. Example: 6000 in textBox97 and 600 typed here gives 6600, which is
            // over 6500, so textBox98 is cleared.
            double y = a98 + a97;
            if (y > 6500)
            {
                MessageBox.Show(lang70, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox98.Text = "";
            }
            else if (y < 0)
            {
                MessageBox.Show(lang71, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox98.Text = "";
            }
            }
        }

        private void textBox30_TextChanged(object sender, EventArgs e)
        {
            // As textBox98_TextChanged for money: the credit top-up plus the total credit must
            // stay within 0..250, the limit the operations page sets for credit.
            if (textBox30.Text == "" || textBox30.Text == "-")
            {

            }
            else
            {
                // Example: with textBox37 at 200, typing 100 gives 300, which is over 250, so
                // textBox30 is cleared. Typing -250 gives -50, which is below 0, so it is also
                // cleared.
                if (textBox37.Text == "")
                    textBox37.Text = "0";
                double a30, a37;
                if (!double.TryParse(textBox30.Text, out a30) || !double.TryParse(textBox37.Text, out a37))
                    return;
                double y = a30 + a37;
                if (y > 250)
                {
                    MessageBox.Show(lang75, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox30.Text = "";
                }
                else if (y < 0)
                {
                    MessageBox.Show(lang76, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox30.Text = "";
                }
            }
        }

        private void pictureBox38_Click(object sender, EventArgs e)
        {
            // textBox99 is set to "1" as a flag before Form13 opens. The next mouse-down on
            // comboBox8 sees the flag and rereads the group list.
            this.textBox99.Text = "1";
            Form13 f13 = new Form13();
            // Form13 receives this form through its form2 field.
            f13.form2 = this;
            f13.Show();
        }

        private void comboBox8_MouseDown(object sender, MouseEventArgs e)
        {
            // The flag is reset before reloading, so the group list is read only once per opening
            // of Form13, not on every click.
            if (textBox99.Text == "1")
            {
                textBox99.Text = "0";
            //yetki grubu
            asgrup_oku();
            }
        }

        /// <summary>
        /// Fills comboBox8 and comboBox11 with the same as_grup.tanim values, ordered by as_gno.
        /// Both lists share one order, so an index means the same group in either combo box.
        /// </summary>
        private void asgrup_oku()
        {
           int satiri=0;
            comboBox8.Items.Clear();
            comboBox11.Items.Clear();

            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                // If the database cannot be opened, a message is shown and the application is told
                // to exit.
                try
                {
                    conn.Open();
                }
                catch
                {
                    conn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }
                using (SqlCeCommand cmd4 = new SqlCeCommand("SELECT tanim FROM as_grup order by as_gno", conn))
                {
                    SqlCeDataReader rdr4 = cmd4.ExecuteReader();

                    while (rdr4.Read())
                    {
                        comboBox8.Items.Add(rdr4[0]);
                        comboBox11.Items.Add(rdr4[0]);
                        satiri += 1;
                    }

                }
                conn.Close();
            }
        }

        private void pictureBox39_Click(object sender, EventArgs e)
        {
            panel4.Visible = true;
            // The grid's first cell is selected by default. Deselecting it keeps that cell from
            // looking ticked when the panel opens.
            if (dataGridView21.Rows.Count > 0) dataGridView21[0, 0].Selected = false;
        }

        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {
            string y = this.comboBox8.Text;
            // An empty selection returns early and leaves the grid as it is.
            if (y == "" || y == null ) 
            {
                return;
            }
            // Update repaints the form before the database read that grid_oku performs.
            this.Update();

            grid_oku();

        }

        /// <summary>
        /// Clears every checkbox, then ticks the cells stored for the group selected in comboBox8.
        /// Column 0 holds the dur_no number and is never touched, which is why all column indexes
        /// are offset by one.
        /// </summary>
        private void grid_oku()
        {
            //clear first
            for (int t = 0; t < this.dataGridView21.ColumnCount - 1; t++)
            {
                    for (int p = 0; p < this.dataGridView21.RowCount; p++)
                    {
                            dataGridView21[t + 1, p].Selected = false;
                            dataGridView21[t + 1, p].Value = false;
                    }
            }

            // With no group selected the grid is left fully cleared.
            if (comboBox8.SelectedIndex == -1)
                return;

            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // Each as_gdet row of the chosen group carries an as_pid, which identifies a
                // column, and an as_durak string with one character per grid row.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT d.as_gno,d.as_no,d.as_pid,d.as_durak FROM as_gdet d, as_grup a where d.as_gno=a.as_gno and a.tanim=@tanim", conn))
                {
                    cmd.Parameters.AddWithValue("@tanim", comboBox8.SelectedItem);
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        String yetki = rdr[3].ToString();
                        String id = rdr[2].ToString();
                        int p;
                        for(p=0; p< this.dataGridView21.ColumnCount - 1; p++ )
                        {
                            // Columns are matched by ToolTipText, which asansor_tasi sets to
                            // asansor.p_id. If no column has that id, the row ticks nothing.
                            if (id==this.dataGridView21.Columns[p+1].ToolTipText.ToString())
                            {
                                for(int y=0; y<dataGridView21.RowCount;y++)
                                {
                                    // Character y of as_durak set to "1" ticks row y, which is
                                    // dur_no y+1. Example: "101" on a three-row grid ticks rows 0
                                    // and 2. The string must be at least as long as the grid's row
                                    // count, or Substring throws.
                                    if (yetki.Substring(y, 1) == "1")
                                    {
                                        dataGridView21[p + 1, y].Value = true;
                                        this.dataGridView21[p + 1, y].Selected = true;
                                    }

                                }
                            }

                        }
                    }
                    }

                conn.Close();

            }
        }

        /// <summary>
        /// Does the same as grid_oku, but for dataGridView23, driven by comboBox11.
        /// </summary>
        private void grid_oku_ziyaretci()
        {
            //clear first
            for (int t = 0; t < this.dataGridView23.ColumnCount - 1; t++)
            {
                for (int p = 0; p < this.dataGridView23.RowCount; p++)
                {
                    dataGridView23[t + 1, p].Selected = false;
                    dataGridView23[t + 1, p].Value = false;
                }
            }

            // With no group selected in comboBox11, the cleared grid is left as it is.
            if (comboBox11.SelectedIndex == -1)
                return;

            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT d.as_gno,d.as_no,d.as_pid,d.as_durak FROM as_gdet d, as_grup a where d.as_gno=a.as_gno and a.tanim=@tanim", conn))
                {
                    cmd.Parameters.AddWithValue("@tanim", comboBox11.SelectedItem);
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        String yetki = rdr[3].ToString();
                        String id = rdr[2].ToString();
                        int p;
                        for (p = 0; p < this.dataGridView23.ColumnCount - 1; p++)
                        {
                            // As in grid_oku, the as_pid is matched against ToolTipText values set
                            // by asansor_tasi_ziyaretci.
                            if (id == this.dataGridView23.Columns[p + 1].ToolTipText.ToString())
                            {
                                for (int y = 0; y < dataGridView23.RowCount; y++)
                                {
                                    // Each "1" in as_durak ticks the matching row. as_durak must
                                    // cover every row of dataGridView23, or Substring throws.
                                    if (yetki.Substring(y, 1) == "1")
                                    {
                                        dataGridView23[p + 1, y].Value = true;
                                        this.dataGridView23[p + 1, y].Selected = true;
                                    }

                                }
                            }

                        }
                    }
                }

                conn.Close();

            }
        }



        /// <summary>
        /// Builds one row per dur_no up to the largest dur_no in as_det, then calls asansor_tasi to
        /// add the columns. The rows have to exist first, because asansor_tasi labels cells by row
        /// index.
        /// </summary>
        private void as_getir()
        {
            Int32 maxas=0;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT max(dur_no) FROM as_det ", conn))
                {
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // On an empty as_det, max returns NULL and Convert.ToInt32 of DBNull
                        // throws. The exception is swallowed, maxas stays 0, and the grid ends up
                        // with no rows.
                        try
                        {
                            maxas = Convert.ToInt32(rdr[0]);
                        }
                        catch
                        {

                        }
                    }

                }
                conn.Close();
            }
            dataGridView21.Rows.Clear();
            // Row i-1 shows the number i in column 0. Example: maxas = 4 gives rows numbered 1 to
            // 4. Row numbers are filled in even for dur_no values that no record uses.
            for (int i = 1; i < (maxas + 1); i++)
            {
                dataGridView21.Rows.Add();
                dataGridView21[0, i-1].Value = i;

            }
            asansor_tasi();
        }

        /// <summary>
        /// Does the same as as_getir for dataGridView23, and calls asansor_tasi_ziyaretci
        /// afterwards.
        /// </summary>
        private void as_getir_ziyaretci()
        {
            Int32 maxas = 0;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT max(dur_no) FROM as_det ", conn))
                {
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        try
                        {
                            // As in as_getir, a NULL maximum leaves maxas at 0, so no rows are
                            // added.
                            maxas = Convert.ToInt32(rdr[0]);
                        }
                        catch
                        {

                        }
                    }

                }
                conn.Close();
            }
            dataGridView23.Rows.Clear();
            for (int i = 1; i < (maxas + 1); i++)
            {
                dataGridView23.Rows.Add();
                dataGridView23[0, i - 1].Value = i;

            }
            asansor_tasi_ziyaretci();
        }


        /// <summary>
        /// Rebuilds the checkbox columns of dataGridView21, one per asansor record in as_no order.
        /// Each cell of a column is then labelled with the matching as_det dur_ad.
        /// </summary>
        private void asansor_tasi()
        {
            int a;
            int b;


            // The column count is taken before any removal, so the loop below knows how many sira
            // columns the previous build may have added.
            b = dataGridView21.Columns.Count;

             using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                //tablo refresh
                try
                {
                    conn.Open();
                }
                catch
                {
                    conn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }

                // Columns named sira0, sira1 and so on are removed by name. A name that does not
                // exist throws, and that exception is ignored, so column 0 and any missing names
                // are left alone.
                for (a = 0; a < b - 1; a++)
                {
                    try
                    {
                        dataGridView21.Columns.Remove("sira" + a);
                    }
                    catch
                    {
                    }
                }
                a = 0;

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT as_no,as_ad,p_id FROM asansor order by as_no", conn))
                {
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        // Column a is named "sira" + a, which lets the next rebuild find and
                        // remove it. Its header reads as_no-as_ad, for example "2-B", and its
                        // ToolTipText holds p_id for grid_oku to match against.
                        MyDGVCheckBoxColumn mydgvcb = new MyDGVCheckBoxColumn();
                        mydgvcb.Name = "sira" + a;
                        mydgvcb.HeaderText = Convert.ToInt32(rdr[0]).ToString() + "-" + rdr[1]; ;
                        mydgvcb.ToolTipText =rdr[2].ToString();
                        mydgvcb.Width = 100;
                        mydgvcb.ReadOnly = false;
                        mydgvcb.FillWeight = 10;
                        mydgvcb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dataGridView21.Columns.Add(mydgvcb);

                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT dur_no,dur_ad FROM as_det where as_no=@as_no order by as_no,dur_no", conn))
                            {
                                cmd1.Parameters.AddWithValue("@as_no", Convert.ToInt32(rdr[0]));
                                SqlCeDataReader rdr1 = cmd1.ExecuteReader();

                                while (rdr1.Read())
                                {
                                    // A stop's dur_no picks the row (dur_no - 1), and a + 1 skips
                                    // column 0. Example: in the first added column (a = 0), dur_no
                                    // 3 labels the cell at row 2, column 1. A dur_no larger than
                                    // the row count built by as_getir would throw here.
                                    MyDGVCheckBoxCell mydgvch = (MyDGVCheckBoxCell)dataGridView21.Rows[Convert.ToInt32(rdr1[0]) - 1].Cells[a + 1];
                                    mydgvch.Label = rdr1[1].ToString();
                                    
                                }

                            }

                    
                        // a counts the added columns and stays aligned with the "sira" + a names.
                        a = a + 1;

                    }

                }

                conn.Close();

             }
        }

        /// <summary>
        /// Does the same as asansor_tasi for dataGridView23, and relies on as_getir_ziyaretci
        /// having created the rows first.
        /// </summary>
        private void asansor_tasi_ziyaretci()
        {
            int a;
            int b;


            b = dataGridView23.Columns.Count;

            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                //tablo refresh
                try
                {
                    conn.Open();
                }
                catch
                {
                    conn.Close();
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }

                // Removes the sira columns from the previous build. Missing names throw, and those
                // exceptions are ignored.
                for (a = 0; a < b - 1; a++)
                {
                    try
                    {
                        dataGridView23.Columns.Remove("sira" + a);
                    }
                    catch
                    {
                    }
                }
                a = 0;

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT as_no,as_ad,p_id FROM asansor order by as_no", conn))
                {
                    SqlCeDataReader rdr = cmd.ExecuteReader();

                    while (rdr.Read())
                    {
                        MyDGVCheckBoxColumn mydgvcb = new MyDGVCheckBoxColumn();
                        mydgvcb.Name = "sira" + a;
                        mydgvcb.HeaderText = Convert.ToInt32(rdr[0]).ToString() + "-" + rdr[1]; ;
                        mydgvcb.ToolTipText = rdr[2].ToString();
                        mydgvcb.Width = 100;
                        mydgvcb.ReadOnly = false;
                        mydgvcb.FillWeight = 10;
                        mydgvcb.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                        dataGridView23.Columns.Add(mydgvcb);

                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT dur_no,dur_ad FROM as_det where as_no=@as_no order by as_no,dur_no", conn))
                        {
                            cmd1.Parameters.AddWithValue("@as_no", Convert.ToInt32(rdr[0]));
                            SqlCeDataReader rdr1 = cmd1.ExecuteReader();

                            while (rdr1.Read())
                            {
                                // The cell at row dur_no - 1 in column a + 1 receives the dur_ad
                                // label. Every dur_no must fall within the rows already added.
                                MyDGVCheckBoxCell mydgvch = (MyDGVCheckBoxCell)dataGridView23.Rows[Convert.ToInt32(rdr1[0]) - 1].Cells[a + 1];
                                mydgvch.Label = rdr1[1].ToString();

                            }

                        }


                        a = a + 1;

                    }

                }

                conn.Close();

            }
        }

        private void pictureBox40_Click(object sender, EventArgs e)
        {
            // Hides the panel that pictureBox39_Click shows. The grid contents are left as they
            // are.
            panel4.Visible = false;
        }


    }
}
