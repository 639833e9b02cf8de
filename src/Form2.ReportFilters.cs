/*
 * Deletes a card with its sub-cards, keeps flag columns in several grids in step with their
 * checkboxes, restricts some text boxes to digit keys, and imports one spreadsheet row into a
 * grid, all as part of Form2. Deletion runs from button17: eklersil passes each sub-card to
 * kartsil_ekler, then kartsil handles the main card, and the shared kartsils field carries each
 * step's result back to the caller. Only then are the database rows logged and deleted, the form
 * reset and dataGridView7 rebuilt by kartlar_oku. For the import, button37 and the dialog's FileOk
 * handler put a workbook path in textBox89, textBox82 names the sheet row, textBox95 to textBox90
 * name source columns for grid columns 0 to 5, and button38 reads that row through Excel interop.
 */
namespace w_panel_opr
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.ComponentModel;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form2 : Form
    {
        /// <summary>
        /// Deletes the card chosen in dataGridView7 once the user confirms. Nothing runs unless
        /// silk is 1. The order is: sub-cards, main card, a log row in silinen_kartlar, the kartlar
        /// row, then the kart_ekler rows, all over one connection. The grid is rebuilt at the end.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            if (this.silk != 1)
            {
                MessageBox.Show(this.lang40);
            }
            else
            {
                // Column 0 of the current row holds the card number, and an empty cell stops with
                // lang60 before any other step.
                int rowIndex = this.dataGridView7.CurrentRow.Index;
                if (this.dataGridView7[0, rowIndex].Value == null)
                {
                    MessageBox.Show(this.lang60);
                    return;
                }
                // eklersil and the database steps below read the card number from textBox1, so it
                // must be set here first.
                this.textBox1.Text = Convert.ToString(this.dataGridView7[0, rowIndex].Value);
                if (MessageBox.Show(this.textBox1.Text + " " + this.lang63, this.lang64, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Sub-cards are processed before the main card. A sub-card that is not
                    // removed from the panels leaves kartsils at 0, and eklersil has then shown
                    // lang111, so the main card and the database rows are left as they are.
                    this.kartsils = 1;
                    this.eklersil();
                    if (this.kartsils == 0) return;
                    // kartsil reports through kartsils: it is still 1 from before eklersil, and a
                    // 0 afterwards stops here with lang111 before any database row is touched.
                    this.kartsil();
                    if (this.kartsils == 0)
                    {
                        // This is the same message handling eklersil uses, so a failure on a
                        // sub-card and on the main card look alike to the user.
                        this.rchmesaj.Text = this.lang111;
                        this.timer1.Enabled = true;
                        this.rchmesaj.Visible = true;
                        this.tools = 0;
                    }
                    else
                    {
                        using (SqlCeConnection connection = new SqlCeConnection(this.conString))
                        {
                            connection.Open();
                            // The card number must parse as a 64-bit integer, and the one value is
                            // bound to all three commands below.
                            long kart = Convert.ToInt64(this.textBox1.Text);
                            using (SqlCeCommand insertCommand = new SqlCeCommand("INSERT INTO silinen_kartlar(kartno,tarih) VALUES (@kartno,@tarih)", connection))
                            {
                                insertCommand.Parameters.AddWithValue("@kartno", kart);
                                insertCommand.Parameters.AddWithValue("@tarih", DateTime.Now);
                                // The log row, stamped with the current time, is written before
                                // the delete, and any failure here is swallowed, so the delete
                                // still goes ahead without a log row.
                                try
                                {
                                    insertCommand.ExecuteNonQuery();
                                }
                                catch
                                {
                                }
                            }
                            // The form is reset only when this delete succeeds. On a
                            // SqlCeException only the NativeError code is shown and the fields
                            // keep their values, but the kart_ekler delete and the grid reload
                            // below still run.
                            using (SqlCeCommand deleteCommand = new SqlCeCommand("DELETE from kartlar where kartno=@kartno", connection))
                            {
                                deleteCommand.Parameters.AddWithValue("@kartno", kart);
                                try
                                {
                                    deleteCommand.ExecuteNonQuery();
                                    this.textBox1.Text = "";
                                    this.textBox4.Text = "";
                                    this.textBox3.Text = "";
                                    this.textBox2.Text = "";
                                    this.maskedTextBox2.Text = "";
                                    this.textBox80.Text = "";
                                    this.textBox30.Text = "";
                                    this.textBox37.Text = "";
                                    this.textBox98.Text = "";
                                    this.textBox97.Text = "";
                                    this.textBox96.Text = "";
                                    this.textBox122.Text = "";
                                    this.textBox26.Text = "";
                                    this.textBox28.Text = "";
                                    this.textBox29.Text = "";
                                    // Setting SelectedIndex to -1 and then Text to empty clears
                                    // both the selection and any typed text in each combo box.
                                    this.comboBox1.SelectedIndex = -1;
                                    this.comboBox7.SelectedIndex = -1;
                                    this.comboBox8.SelectedIndex = -1;
                                    this.comboBox1.Text = "";
                                    this.comboBox7.Text = "";
                                    this.comboBox8.Text = "";
                                    this.pictureBox16.Image = null;
                                    this.fotovarmi = 0;
                                    this.checkBox2.Checked = true;
                                    this.checkBox3.Checked = true;
                                    this.checkBox4.Checked = true;
                                    this.checkBox5.Checked = true;
                                    this.radioButton1.Checked = true;
                                    this.checkBox7.Checked = true;
                                    this.checkBox8.Checked = true;
                                    // Unticks column 0 in every row of dataGridView5. The loop at
                                    // dataGridView19 does the same for that grid after hiding it.
                                    for (int i = 0; i < this.dataGridView5.RowCount; i++)
                                    {
                                        this.dataGridView5[0, i].Value = false;
                                    }
                                    this.dataGridView19.Visible = false;
                                    this.pictureBox50.Image = w_panel_opr.Properties.Resources.logout;
                                    for (int j = 0; j < this.dataGridView19.RowCount; j++)
                                    {
                                        this.dataGridView19[0, j].Value = false;
                                    }
                                    this.dataGridView26.Rows.Clear();
                                    this.dataGridView27.Rows.Clear();
                                    this.button33.BackColor = Color.SkyBlue;
                                    this.button34.BackColor = Color.SkyBlue;
                                    this.pictureBox39.BackColor = SystemColors.Menu;
                                    this.timer19.Enabled = false;
                                    this.timer20.Enabled = false;
                                    this.timer21.Enabled = false;
                                    // Column 0 of dataGridView21 is left alone, and t + 1 covers
                                    // columns 1 to ColumnCount - 1. For example, with 4 columns t
                                    // runs 0 to 2, so columns 1, 2 and 3 in every row are
                                    // deselected and set to false.
                                    for (int t = 0; t < this.dataGridView21.ColumnCount - 1; t++)
                                    {
                                        for (int k = 0; k < this.dataGridView21.RowCount; k++)
                                        {
                                            this.dataGridView21[t + 1, k].Selected = false;
                                            this.dataGridView21[t + 1, k].Value = false;
                                        }
                                    }
                                }
                                catch (SqlCeException ex)
                                {
                                    MessageBox.Show("delete cards " + ex.NativeError);
                                }
                            }
                            // Removes every kart_ekler row of this main card whatever its
                            // kart_cins, while eklersil only walked rows with kart_cins above 0.
                            using (SqlCeCommand deleteAddCommand = new SqlCeCommand("DELETE from kart_ekler where ana_kartno=@ana_kartno", connection))
                            {
                                deleteAddCommand.Parameters.AddWithValue("@ana_kartno", kart);
                                try
                                {
                                    deleteAddCommand.ExecuteNonQuery();
                                }
                                catch (SqlCeException ex2)
                                {
                                    MessageBox.Show("delete card_add. " + ex2.NativeError);
                                }
                            }
                            connection.Close();
                        }
                        // Removing the row and then clearing empties the whole grid, and
                        // kartlar_oku then fills it again from the database.
                        this.dataGridView7.Rows.RemoveAt(rowIndex);
                        this.dataGridView7.Rows.Clear();
                        this.kartlar_oku();
                    }
                }
            }
        }

        /// <summary>
        /// Walks the sub-cards of the card number in textBox1. It puts each number into textBox128
        /// and calls kartsil_ekler, and stops at the first one that leaves kartsils at 0, showing
        /// lang111. When no row matches, kartsils keeps whatever the caller set, so button17 sets
        /// it to 1 before calling.
        /// </summary>
        private void eklersil()
        {
            long kartNo = Convert.ToInt64(this.textBox1.Text);
            using (SqlCeConnection connection = new SqlCeConnection(this.conString))
            {
                try
                {
                    // If the database cannot be opened, lang15 is shown and the application is
                    // asked to exit.
                    connection.Open();
                }
                catch
                {
                    connection.Close();
                    MessageBox.Show(this.lang15);
                    System.Windows.Forms.Application.Exit();
                    return;
                }
                // Only rows with kart_cins above 0 are visited, in ascending kartno order. ad,
                // soyad and kod are selected, but only column 0 is read.
                using (SqlCeCommand command = new SqlCeCommand("SELECT kartno,ad,soyad,kod FROM kart_ekler where ana_kartno=@ana_kartno and kart_cins>0 order by kartno", connection))
                {
                    command.Parameters.AddWithValue("@ana_kartno", kartNo);
                    SqlCeDataReader sqlCeDataReader = command.ExecuteReader();
                    while (sqlCeDataReader.Read())
                    {
                        this.textBox128.Text = sqlCeDataReader[0].ToString();
                        // Setting kartsils back to 1 before each call means a 0 can only come from
                        // the sub-card just handled.
                        this.kartsils = 1;
                        this.kartsil_ekler();
                        if (this.kartsils == 0)
                        {
                            this.rchmesaj.Text = this.lang111;
                            this.timer1.Enabled = true;
                            this.rchmesaj.Visible = true;
                            this.tools = 0;
                            return;
                        }
                    }
                }
                connection.Close();
            }
        }

        /// <summary>
        /// Column 5 becomes "1" when the row has a value in column 1 and column 0 converts to true,
        /// and "0" otherwise. An unchecked or null checkbox gives false. The row comes from
        /// CurrentRow, not from e.RowIndex.
        /// </summary>
        private void dataGridView10_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView10.CurrentCell == null)
            {
            }
            else
            {
                int rowIndex = this.dataGridView10.CurrentRow.Index;
                if (this.dataGridView10[1, rowIndex].Value != null && Convert.ToBoolean(this.dataGridView10[0, rowIndex].Value))
                {
                    this.dataGridView10[5, rowIndex].Value = "1";
                }
                else
                {
                    this.dataGridView10[5, rowIndex].Value = "0";
                }
            }
        }

        /// <summary>
        /// Same rule as dataGridView10, with the flag written to column 3.
        /// </summary>
        private void dataGridView9_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView9.CurrentCell == null)
            {
            }
            else
            {
                int rowIndex = this.dataGridView9.CurrentRow.Index;
                if (this.dataGridView9[1, rowIndex].Value != null && Convert.ToBoolean(this.dataGridView9[0, rowIndex].Value))
                {
                    this.dataGridView9[3, rowIndex].Value = "1";
                }
                else
                {
                    this.dataGridView9[3, rowIndex].Value = "0";
                }
            }
        }

        /// <summary>
        /// Same rule as dataGridView10, with the flag written to column 3.
        /// </summary>
        private void dataGridView11_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView11.CurrentCell == null)
            {
            }
            else
            {
                int rowIndex = this.dataGridView11.CurrentRow.Index;
                if (this.dataGridView11[1, rowIndex].Value != null && Convert.ToBoolean(this.dataGridView11[0, rowIndex].Value))
                {
                    this.dataGridView11[3, rowIndex].Value = "1";
                }
                else
                {
                    this.dataGridView11[3, rowIndex].Value = "0";
                }
            }
        }

        /// <summary>
        /// Same rule as dataGridView10, with the flag written to column 2.
        /// </summary>
        private void dataGridView12_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView12.CurrentCell == null)
            {
            }
            else
            {
                int rowIndex = this.dataGridView12.CurrentRow.Index;
                if (this.dataGridView12[1, rowIndex].Value != null && Convert.ToBoolean(this.dataGridView12[0, rowIndex].Value))
                {
                    this.dataGridView12[2, rowIndex].Value = "1";
                }
                else
                {
                    this.dataGridView12[2, rowIndex].Value = "0";
                }
            }
        }

        /// <summary>
        /// Same rule as dataGridView10, with the flag written to column 3.
        /// </summary>
        private void dataGridView8_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView8.CurrentCell == null)
            {
            }
            else
            {
                int rowIndex = this.dataGridView8.CurrentRow.Index;
                if (this.dataGridView8[1, rowIndex].Value != null && Convert.ToBoolean(this.dataGridView8[0, rowIndex].Value))
                {
                    this.dataGridView8[3, rowIndex].Value = "1";
                }
                else
                {
                    this.dataGridView8[3, rowIndex].Value = "0";
                }
            }
        }

        /// <summary>
        /// Allowed key codes are Tab 9, Enter 13, Space 32, Backspace 8, Delete 46, top-row digits
        /// 48 to 57 and keypad digits 96 to 105. Any other key shows lang27 and empties the whole
        /// box, so typing "12a" leaves "". This box gives the sheet column for grid column 0.
        /// </summary>
        private void textBox95_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox95.Text = "";
            }
        }

        /// <summary>
        /// Same digit-only check as textBox95. This box gives the sheet column for grid column 1.
        /// </summary>
        private void textBox94_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox94.Text = "";
            }
        }

        /// <summary>
        /// Same digit-only check. This box gives the sheet column for grid column 2.
        /// </summary>
        private void textBox93_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox93.Text = "";
            }
        }

        /// <summary>
        /// Same digit-only check. This box gives the sheet column for grid column 3.
        /// </summary>
        private void textBox92_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox92.Text = "";
            }
        }

        /// <summary>
        /// Same digit-only check. This box gives the sheet column for grid column 4.
        /// </summary>
        private void textBox91_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox91.Text = "";
            }
        }

        /// <summary>
        /// Same digit-only check. This box gives the sheet column for grid column 5, and left empty
        /// it makes that column default to "1".
        /// </summary>
        private void textBox90_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox90.Text = "";
            }
        }

        /// <summary>
        /// The chosen path reaches textBox89 only through the FileOk handler, so cancelling the
        /// dialog leaves the previous path in place.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.InitialDirectory = this.directorym;
            this.openFileDialog1.ShowDialog();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            this.textBox89.Text = this.openFileDialog1.FileName;
        }

        /// <summary>
        /// Same digit-only check. This box holds the sheet row that button38 reads.
        /// </summary>
        private void textBox82_KeyUp(object sender, KeyEventArgs e)
        {
            if (!(e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46) && (e.KeyValue < 48 || e.KeyValue > 57) && (e.KeyValue < 96 || e.KeyValue > 105))
            {
                MessageBox.Show(this.lang27);
                this.textBox82.Text = "";
            }
        }

        /// <summary>
        /// Copies the mapped cells of one sheet row into row 0 of dataGridView20.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            // The grid is cleared before any check, so a failed load leaves it empty. The writes
            // below go to row 0, which is added before the sheet is read.
            this.dataGridView20.Rows.Clear();
            if (this.textBox89.Text == "" || this.textBox89.Text == null)
            {
                MessageBox.Show(this.lang65);
            }
            else
            {
                if (this.textBox82.Text == "" || this.textBox82.Text == null)
                {
                    MessageBox.Show(this.lang66);
                    // After the lang66 notice, row 1 is used and the import carries on rather than
                    // stopping.
                    this.textBox82.Text = "1";
                }
                this.xlUygulama = new Microsoft.Office.Interop.Excel.Application();
                // The third argument opens the workbook read-only, and Sheets[1] is the first
                // sheet.
                this.xlKitap = this.xlUygulama.Workbooks.Open(this.textBox89.Text, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                this.xlSayfa = (Worksheet)this.xlKitap.Sheets[1];
                this.range = this.xlSayfa.UsedRange;
                // The UsedRange column count sets how many columns, counted from 1, are scanned.
                int columnCount = this.range.Columns.Count;
                // Convert.ToInt16 throws on non-numeric text or on a value above 32767, and the
                // same holds for the column boxes compared below.
                int startRow = Convert.ToInt16(this.textBox82.Text);
                string text = "";
                this.satireee = startRow;
                // The grid has no new-row line, so the one row the writes below fill is added here.
                this.dataGridView20.Rows.Add();
                // satireee and sutuneee are form fields. The loop runs from startRow to startRow,
                // so exactly one pass, and afterwards they hold startRow + 1 and columnCount + 1.
                for (; this.satireee <= startRow; this.satireee++)
                {
                    this.sutuneee = 1;
                    while (this.sutuneee <= columnCount)
                    {
                        this.range = (this.xlSayfa.Cells[this.satireee, this.sutuneee] as Range);
                        object cellValue = this.range.get_Value(Type.Missing);
                        // An empty or null cell becomes an empty string, so a mapped grid cell is
                        // overwritten with "" rather than skipped.
                        if (cellValue == null || cellValue.ToString() == "")
                        {
                            text = "";
                        }
                        else
                        {
                            text = cellValue.ToString();
                        }
                        // Each mapping box is compared with the current column. For example, with
                        // textBox82 "3" and textBox95 "2", the cell at row 3, column 2 lands in
                        // grid cell [0,0]. Two boxes naming the same column both get its text, and
                        // a column beyond columnCount is never reached, so its grid cell stays
                        // empty.
                        if (this.textBox95.Text != null && this.textBox95.Text != "" && Convert.ToInt16(this.textBox95.Text) == this.sutuneee)
                        {
                            this.dataGridView20[0, 0].Value = text;
                        }
                        if (this.textBox94.Text != null && this.textBox94.Text != "" && Convert.ToInt16(this.textBox94.Text) == this.sutuneee)
                        {
                            this.dataGridView20[1, 0].Value = text;
                        }
                        if (this.textBox93.Text != null && this.textBox93.Text != "" && Convert.ToInt16(this.textBox93.Text) == this.sutuneee)
                        {
                            this.dataGridView20[2, 0].Value = text;
                        }
                        if (this.textBox92.Text != null && this.textBox92.Text != "" && Convert.ToInt16(this.textBox92.Text) == this.sutuneee)
                        {
                            this.dataGridView20[3, 0].Value = text;
                        }
                        if (this.textBox91.Text != null && this.textBox91.Text != "" && Convert.ToInt16(this.textBox91.Text) == this.sutuneee)
                        {
                            this.dataGridView20[4, 0].Value = text;
                        }
                        // Unlike the other boxes, an empty textBox90 fills grid column 5 with "1",
                        // written again on every column pass.
                        if (this.textBox90.Text != null && this.textBox90.Text != "")
                        {
                            if (Convert.ToInt16(this.textBox90.Text) == this.sutuneee)
                            {
                                this.dataGridView20[5, 0].Value = text;
                            }
                        }
                        else
                        {
                            this.dataGridView20[5, 0].Value = "1";
                        }
                        this.sutuneee++;
                    }
                }
                ((_Workbook)this.xlKitap).Close(true, null, null);
                this.xlUygulama.Quit();
                try
                {
                    // Releasing the COM reference after Quit lets the Excel process end.
                    // xlUygulama is set to null whether or not the release throws.
                    if (Marshal.IsComObject(this.xlUygulama)) Marshal.ReleaseComObject(this.xlUygulama);
                    this.xlUygulama = null;
                }
                catch (Exception ex)
                {
                    this.xlUygulama = null;
                    MessageBox.Show("error " + ex.ToString());
                }
                finally
                {
                    // The forced collection runs on both paths, so any leftover interop wrappers
                    // can be finalized.
                    GC.Collect();
                }
            }
        }
    }
}
