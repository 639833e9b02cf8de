/*
 * Writes card audit rows to kart_islem, refreshes reader drop-downs in a grid, and runs the admin
 * user page, gate deletion, the settings window and short-lived status messages. The three
 * kart_islem writers read the card number, group, names and amounts from three different sets of
 * page controls, open their own SQL CE connection and insert one row per kind of change, showing
 * the native error code when an insert fails. The user page keeps logins in kullanici, with each
 * row's check-box columns packed into a character mask. Saving the users writes every grid row,
 * then reloads the grid with kullanici_oku. Feedback comes from olumlu11/olumsuz11 with timer15,
 * and from rchmesaj with timer17 and the tools counter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using System.Management;
using w_panel_opr.Properties;




namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Logs what a card save changed in kart_islem, as kart_islem_yaz_yukle does for the
        /// operations page: a KONTOR row for a credit top-up (codes 1, 3, 4, 32), a PARA row for a
        /// money top-up (12, 4, 31, 32) and a TARİH row for new dates (2, 3, 4, 31).
        /// </summary>
        private void kart_islem_yaz(int dd)
        {
            long aa, cc;
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                // The connection is opened before any text is parsed, and it is disposed by the
                // using block if Convert.ToInt64 on textBox1 or textBox22 throws for a non-numeric
                // or empty value. In that case no row is written.
                con1.Open();
                aa = Convert.ToInt64(textBox1.Text);
                cc = Convert.ToInt64(textBox22.Text);
                // form1.text is written as the kullanici column. The user page compares the same
                // value with "admin" to decide who may manage users.
                string yy = form1.text;
                // The three if blocks are independent, so a single code can log several rows on
                // the same connection. Traced: dd=4 passes all three tests and writes KONTOR, PARA
                // and TARİH rows; dd=32 writes KONTOR and PARA; dd=31 writes PARA and TARİH; dd=3
                // writes KONTOR and TARİH.
                if (dd == 1 || dd == 3 || dd == 4 || dd == 32)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,kontor,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@kontor,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd17.Parameters.AddWithValue("@islem", "KONTOR");
                        cmd17.Parameters.AddWithValue("@ad", textBox4.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox3.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@kontor", Convert.ToDouble(textBox30.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", comboBox1.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException eo)
                        {
                            // A failed insert only shows its native error code. The later blocks
                            // still run, so one kind of row can be missing while the others are
                            // written.
                            MessageBox.Show("process " + eo.NativeError.ToString());
                        }
                    }
                }
                if (dd == 12 || dd == 4 || dd == 31 || dd == 32)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tutar,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tutar,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd17.Parameters.AddWithValue("@islem", "PARA");
                        cmd17.Parameters.AddWithValue("@ad", textBox4.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox3.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        // The money amount comes from textBox98, the credit amount from textBox30,
                        // so each row type has its own source field.
                        cmd17.Parameters.AddWithValue("@tutar", Convert.ToDouble(textBox98.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", comboBox1.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            MessageBox.Show("process1 " + ex.NativeError.ToString());
                        }
                    }
                }
                if (dd == 2 || dd == 3 || dd == 4 || dd == 31)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tarih1,tarih2,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tarih1,@tarih2,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd17.Parameters.AddWithValue("@islem", "TARİH");
                        cmd17.Parameters.AddWithValue("@ad", textBox4.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox3.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        // tarih1 and tarih2 record the start and end dates chosen in
                        // dateTimePicker1 and dateTimePicker2 at the time of the save.
                        cmd17.Parameters.AddWithValue("@tarih1", dateTimePicker1.Value);
                        cmd17.Parameters.AddWithValue("@tarih2", dateTimePicker2.Value);
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", comboBox1.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                            // These copies run only after the insert succeeded. dateTimePicker5
                            // and dateTimePicker6 then mirror the dates that were just logged.
                            dateTimePicker5.Value = dateTimePicker1.Value;
                            dateTimePicker6.Value = dateTimePicker2.Value;
                        }
                        catch (SqlCeException eh)
                        {
                            MessageBox.Show("process2 " + eh.NativeError.ToString());
                        }
                    }
                }
                con1.Close();
            }
        }

        /// <summary>
        /// kart islem yukle
        /// </summary>
        private void kart_islem_yaz_yukle(int dd)
        {
             // kartvarmi set to 0 means nothing is logged and no connection is opened.
             if (kartvarmi == 0) return;

            long aa, cc;
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                // This variant reads the card from the upload page fields (textBox107 for the
                // number, textBox112 for the group) rather than from the card editing page.
                aa = Convert.ToInt64(textBox107.Text);
                cc = Convert.ToInt64(textBox112.Text);
                string yy= form1.text;
                // Unlike kart_islem_yaz, this is an else-if chain, so each call writes at most one
                // row. Here 1 means credit, 12 means money and 2 means dates; any other code opens
                // and closes the connection without inserting anything.
                if (dd == 1)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,kontor,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@kontor,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd17.Parameters.AddWithValue("@islem", "KONTOR");
                        cmd17.Parameters.AddWithValue("@ad", textBox106.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox105.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        // The credit amount comes from textBox103 and the section name from
                        // textBox110 instead of the combo box used on the card page.
                        cmd17.Parameters.AddWithValue("@kontor", Convert.ToDouble(textBox103.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox110.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException eo)
                        {
                            MessageBox.Show("process " + eo.NativeError.ToString());
                        }
                    }
                }
                else if (dd == 12)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tutar,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tutar,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        cmd17.Parameters.AddWithValue("@islem", "PARA");
                        cmd17.Parameters.AddWithValue("@ad", textBox106.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox105.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@tutar", Convert.ToDouble(textBox101.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox110.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            MessageBox.Show("process1 " + ex.NativeError.ToString());
                        }
                    }
                }
                else if (dd == 2)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tarih1,tarih2,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tarih1,@tarih2,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // The visibility of label95 chooses between two action names, "TARİHD"
                        // when it is shown and "TARİH" otherwise, so the log tells the two date
                        // operations apart.
                        if (label95.Visible) cmd17.Parameters.AddWithValue("@islem", "TARİHD");
                        else cmd17.Parameters.AddWithValue("@islem", "TARİH");
                        cmd17.Parameters.AddWithValue("@ad", textBox106.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox105.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@tarih1", dateTimePicker9.Value);
                        cmd17.Parameters.AddWithValue("@tarih2", dateTimePicker10.Value);
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox110.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                            // As on the card page, the pickers that show the last dates logged are
                            // updated only when the insert did not throw.
                            dateTimePicker13.Value = dateTimePicker9.Value;
                            dateTimePicker14.Value = dateTimePicker10.Value;
                        }
                        catch (SqlCeException eh)
                        {
                            MessageBox.Show("process2 " + eh.NativeError.ToString());
                        }
                    }
                }
                con1.Close();
            }
        }

        /// <summary>
        /// kart islem yukle toplu 
        /// </summary>
        private void kart_islem_yaz_yukletoplu(int dd)
        {
           
            // This is the bulk variant of the same logging. Like kart_islem_yaz_yukle it writes
            // one row per call for codes 1, 12 or 2, but it reads from the bulk page controls
            // (textBox115 to textBox121) and has no kartvarmi check.
            long aa, cc;
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                aa = Convert.ToInt64(textBox115.Text);
                cc = Convert.ToInt64(textBox120.Text);
                string yy = form1.text;
                if (dd == 1)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,kontor,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@kontor,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // checkBox17 adds a "+" to the credit action name, giving "KONTOR_T+"
                        // instead of "KONTOR_T". The check box's state is all the log keeps of
                        // that choice.
                        if (checkBox17.Checked) cmd17.Parameters.AddWithValue("@islem", "KONTOR_T+");
                        else cmd17.Parameters.AddWithValue("@islem", "KONTOR_T");

                        cmd17.Parameters.AddWithValue("@ad", textBox118.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox119.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@kontor", Convert.ToDouble(textBox114.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox121.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException eo)
                        {
                            MessageBox.Show("process " + eo.NativeError.ToString());
                        }
                    }
                }
                else if (dd == 12)
                {
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tutar,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tutar,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // checkBox18 marks money rows the same way, giving "PARA_T+" or "PARA_T".
                        if (checkBox18.Checked) cmd17.Parameters.AddWithValue("@islem", "PARA_T+");
                        else cmd17.Parameters.AddWithValue("@islem", "PARA_T");

                        cmd17.Parameters.AddWithValue("@ad", textBox118.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox119.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@tutar", Convert.ToDouble(textBox111.Text));
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox121.Text);
                        try
                        {
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            MessageBox.Show("process1 " + ex.NativeError.ToString());
                        }
                    }
                }
                else if (dd == 2)
                {
                    
                    using (SqlCeCommand cmd17 = new SqlCeCommand("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,tarih1,tarih2,bolum,kart_grup) VALUES(@kartno,@tarih,@ad,@soyad,@islem,@kullanici,@tarih1,@tarih2,@bolum,@kart_grup)", con1))
                    {
                        cmd17.Parameters.AddWithValue("@kartno", aa);
                        cmd17.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // The text in textBox133 picks the date action name. Exactly "2" gives
                        // "TARİHD_T"; any other text, including empty, gives "TARİH_T".
                        if (textBox133.Text == "2") cmd17.Parameters.AddWithValue("@islem", "TARİHD_T");
                        else cmd17.Parameters.AddWithValue("@islem", "TARİH_T");
                        cmd17.Parameters.AddWithValue("@ad", textBox118.Text);
                        cmd17.Parameters.AddWithValue("@soyad", textBox119.Text);
                        cmd17.Parameters.AddWithValue("@kullanici", yy);
                        cmd17.Parameters.AddWithValue("@tarih1", dateTimePicker11.Value);
                        cmd17.Parameters.AddWithValue("@tarih2", dateTimePicker12.Value);
                        cmd17.Parameters.AddWithValue("@kart_grup", cc);
                        cmd17.Parameters.AddWithValue("@bolum", textBox121.Text);
                        try
                        {
                            // Unlike the other two writers, a successful date row here leaves the
                            // display pickers unchanged.
                            cmd17.ExecuteNonQuery();
                        }
                        catch (SqlCeException ek)
                        {
                            MessageBox.Show("process2 " + ek.NativeError.ToString());
                        }
                    }
                }
                con1.Close();
            }
        }

        /// <summary>
        /// When a terminal cell (column 2 or 4) of dataGridView16 is edited, this refills the
        /// reader combo box beside it (column 3 or 5). It finds the terminal id by matching the
        /// cell's text against the names in dataGridView4.
        /// </summary>
        private void dataGridView16_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rc = dataGridView16.CurrentCell.RowIndex;
            // The test uses CurrentCell rather than e.ColumnIndex. Any other column returns before
            // a connection is opened.
            if (dataGridView16.CurrentCell.ColumnIndex != 2 && !(dataGridView16.CurrentCell.ColumnIndex == 4)) return;
            // Both casts run before the column is known. Columns 3 and 5 must therefore be combo
            // box cells in every row, or the cast throws.
            DataGridViewComboBoxCell cmb1 =(DataGridViewComboBoxCell)dataGridView16[3, rc];
            DataGridViewComboBoxCell cmb2 = (DataGridViewComboBoxCell)dataGridView16[5, rc];
            using (SqlCeConnection con5 = new SqlCeConnection(conString))
            {
                try
                {
                    // If the database cannot be opened, the handler returns and leaves both combo
                    // lists as they were.
                    con5.Open();
                }
                catch
                {
                    con5.Close();
                    return;
                }
                int yt=0;
                int ytx = 0;
                // The value must be non-null. An emptied terminal cell falls through both branches
                // and leaves the reader list unchanged.
                if (dataGridView16.Rows[rc].Cells[2].Value!=null && dataGridView16.CurrentCell.ColumnIndex == 2)
                {
                    // The scan stops one short of RowCount, so the last row is skipped; that row
                    // is the new-row placeholder when the grid allows adding rows. Column 1 holds
                    // the terminal name and column 0 its id.
                    for (int tr = 0; tr < dataGridView4.RowCount - 1; tr++)
                    {
                        if (Convert.ToString(dataGridView4[1, tr].Value) == Convert.ToString(dataGridView16.Rows[rc].Cells[2].Value))
                        {
                            // The loop does not break, so if two rows share a name the last one
                            // wins. If no name matches, yt stays 0 and the query looks up readers
                            // of terminal id 0. The id must fit in Int16 or Convert.ToInt16
                            // throws.
                            yt = Convert.ToInt16(Convert.ToString(dataGridView4[0, tr].Value));
                        }
                    }
                    // The list is cleared before the query, so it is left empty when the terminal
                    // has no readers.
                    cmb1.Items.Clear();
                    using (SqlCeCommand cmd35 = new SqlCeCommand("SELECT r_id,tanim FROM reader where r_termid = @term_id order by r_id", con5))
                    {
                        cmd35.Parameters.AddWithValue("@term_id", yt);
                        SqlCeDataReader oku35 = cmd35.ExecuteReader();
                        while (oku35.Read())
                        {
                            // Only the tanim text (column 1) is added, so the combo holds
                            // descriptions in r_id order but not the ids.
                            cmb1.Items.Add(oku35[1].ToString());
                        }
                    }
                }
                else if (dataGridView16.Rows[rc].Cells[4].Value != null && dataGridView16.CurrentCell.ColumnIndex == 4)
                {
                    for (int tr = 0; tr < dataGridView4.RowCount - 1; tr++)
                    {
                        if (Convert.ToString(dataGridView4[1, tr].Value) == Convert.ToString(dataGridView16.Rows[rc].Cells[4].Value))
                        {
                            // Same lookup as for column 2, writing to ytx and refilling the combo
                            // in column 5.
                            ytx = Convert.ToInt16(Convert.ToString(dataGridView4[0, tr].Value));
                        }
                    }
                    cmb2.Items.Clear();
                    using (SqlCeCommand cmd1x = new SqlCeCommand("SELECT r_id,tanim FROM reader where r_termid = @term_id order by r_id", con5))
                    {
                        cmd1x.Parameters.AddWithValue("@term_id", ytx);
                        SqlCeDataReader oku1x = cmd1x.ExecuteReader();
                        while (oku1x.Read())
                        {
                            cmb2.Items.Add(oku1x[1].ToString());
                        }
                    }
                }
                con5.Close();
            }
        }

        /// <summary>
        /// A right-click on the gate grid deletes the selected gate, both from the kapi table and
        /// from the grid.
        /// </summary>
        private void dataGridView24_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // silk must equal 1. Otherwise lang40 is shown and nothing is asked or deleted.
                if (silk != 1)
                {
                    MessageBox.Show(lang40);
                    return;
                }
                if (MessageBox.Show(lang13, lang14, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // The row check comes after the confirmation. A user can confirm and still get
                    // nothing when no real row is selected.
                    if (dataGridView24.CurrentRow == null || dataGridView24.CurrentRow.IsNewRow) return;
                    int sn = dataGridView24.CurrentRow.Index;
                    using (SqlCeConnection conc21c = new SqlCeConnection(conString))
                    {
                        conc21c.Open();
                        using (SqlCeCommand cmd21r = new SqlCeCommand("DELETE from kapi where kapi=@kapi", conc21c))
                        {
                            // The key is the value in column 0 of the selected row, matched
                            // against the kapi column.
                            cmd21r.Parameters.AddWithValue("@kapi", dataGridView24[0, sn].Value);
                            try
                            {
                                cmd21r.ExecuteNonQuery();
                            }
                            catch (SqlCeException tr)
                            {
                                MessageBox.Show("delete gate " + tr.NativeError.ToString());
                            }
                        }
                        conc21c.Close();
                    }
                    // The grid row is removed once the connection is closed, whatever the DELETE
                    // did, because the catch only reports the native error.
                    dataGridView24.Rows.RemoveAt(sn);
                }
            }
        }

        /// <summary>
        /// Opens the user management page for the admin account. Before that it closes the other
        /// tool windows by name.
        /// </summary>
        private void buttonkullanici_Click(object sender, EventArgs e)
        {
            // pilk counts page switches made through this and the other menu buttons.
            pilk++;
            // Application.OpenForms is looked up by form name. Each window found is closed, and
            // ones that are not open are skipped.
            Form openForm1 = Application.OpenForms["Form3"];
            if (openForm1 != null) openForm1.Close();
            Form openForm2 = Application.OpenForms["Form4"];
            if (openForm2 != null) openForm2.Close();
            Form openForm4 = Application.OpenForms["Form6"];
            if (openForm4 != null) openForm4.Close();
            Form openForm5 = Application.OpenForms["Form7"];
            if (openForm5 != null) openForm5.Close();
            Form openForm6 = Application.OpenForms["Form8"];
            if (openForm6 != null) openForm6.Close();
            Form openForm7 = Application.OpenForms["Form9"];
            if (openForm7 != null) openForm7.Close();
            Form openForm8 = Application.OpenForms["Form10"];
            if (openForm8 != null) openForm8.Close();
            Form openForm9 = Application.OpenForms["Form11"];
            if (openForm9 != null) openForm9.Close();
            Form openForm10 = Application.OpenForms["Form13"];
            if (openForm10 != null) openForm10.Close();
            Form openForm11 = Application.OpenForms["Form5"];
            // If the settings window (Form5) was open, this click only closes it and shows the
            // home panel; a second click is needed to reach the user page. If it was not open, a
            // login other than "admin" gets lang41 and the page stays hidden.
            if (openForm11 != null)
            {
                openForm11.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                buttonayar.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else if (form1.text != "admin")
            {
                MessageBox.Show(lang41);
            }
            else
            {
                // The user panel is shown and every other page panel is hidden. The info area
                // stays visible for save messages.
                panelkullanici.Visible = true;
                paneltanitim.Visible = false;
                panelilk.Visible = false;
                panelonline.Visible = false;
                panelkart.Visible = false;
                panelrapor.Visible = false;
                paneldataindir.Visible = false;
                panelziyaretci.Visible = false;
                panelinfo.Visible = true;
                progressBar1.Visible = true;
                rchmesaj.Visible = true;
                picboxinfo.Visible = true;
                buttononline.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonkartlar.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonislem.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonrapor.ForeColor = System.Drawing.SystemColors.WindowText;
                buttondataindir.ForeColor = System.Drawing.SystemColors.WindowText;
                buttontanitim.ForeColor = System.Drawing.SystemColors.WindowText;
                // The active menu button is marked by giving it the Window colour while all the
                // others get WindowText.
                buttonkullanici.ForeColor = System.Drawing.SystemColors.Window;
                buttonayar.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;
                // kullanici_oku rebuilds the grid from the database. Any unsaved edits in
                // dataGridView25 are lost.
                kullanici_oku();
                // Clears the selection in column 0 on every real row, so no login appears selected
                // after the reload.
                for (int i = 0; i < dataGridView25.RowCount - 1; i++)
                {
                    dataGridView25[0, i].Selected = false;
                }
                timer14.Enabled = false;
                pictureBox8.Image = null;
                textBox12.Text = "";
                textBox13.Text = "";
                comboBox14.SelectedIndex = -1;
                // timer14 is stopped and the image and text fields are cleared before ipleri_oku
                // runs.
                ipleri_oku();
            }
        }

        /// <summary>
        /// Opens a new settings window (Form5). Before that it closes the other tool windows, shuts
        /// down the UDP and TCP connections and stops the polling timers.
        /// </summary>
        private void buttonayar_Click(object sender, EventArgs e)
        {
            pilk++;
            Form openForm1 = Application.OpenForms["Form3"];
            if (openForm1 != null) openForm1.Close();
            Form openForm2 = Application.OpenForms["Form4"];
            if (openForm2 != null) openForm2.Close();
            Form openForm4 = Application.OpenForms["Form6"];
            if (openForm4 != null) openForm4.Close();
            Form openForm5 = Application.OpenForms["Form7"];
            if (openForm5 != null) openForm5.Close();
            Form openForm6 = Application.OpenForms["Form8"];
            if (openForm6 != null) openForm6.Close();
            Form openForm7 = Application.OpenForms["Form9"];
            if (openForm7 != null) openForm7.Close();
            Form openForm8 = Application.OpenForms["Form10"];
            if (openForm8 != null) openForm8.Close();
            Form openForm9 = Application.OpenForms["Form11"];
            if (openForm9 != null) openForm9.Close();
            Form openForm10 = Application.OpenForms["Form13"];
            if (openForm10 != null) openForm10.Close();
            Form openForm11 = Application.OpenForms["Form5"];
            if (openForm11 != null)
            {
                // The Navy colour and panelilk visibility set here are overwritten later in this
                // same handler. A new Form5 is opened right after the old one is closed.
                openForm11.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                buttonayar.ForeColor = System.Drawing.Color.Navy;
            }
            // Each close has its own try block, so a client that is already closed or null does
            // not stop the others from closing.
            try
            {
                GlobalUDP.UDPClient.Close();
            }
            catch (Exception) { }
            try
            {
                GlobalUDP.UDPClient.Client.Close();
            }
            catch (Exception) { }
            // Only the TCP client at index nbag is closed. Its stream is closed first, then the
            // client itself.
            try
            {
                tcpClient[nbag].GetStream().Close();
                tcpClient[nbag].Close();
            }
            catch (Exception) { }
            
                // timer11, timer13 and timer14 are stopped so they do not tick while the settings
                // window is open.
                timer11.Enabled = false;
            timer13.Enabled = false;
            timer14.Enabled = false;
            Form5 f45 = new Form5();
            // Form5 gets a reference back to this form through its form2 field.
            f45.form2 = this;
            f45.Show();
            pictureBox8.Image = null;
            textBox12.Text = "";
            textBox13.Text = "";
            panelrapor.Visible = false;
            panelilk.Visible = false;
            panelonline.Visible = false;
            panelkart.Visible = false;
            paneldataindir.Visible = false;
            paneltanitim.Visible = false;
            panelkullanici.Visible = false;
            panelziyaretci.Visible = false;
            // Every page panel and the info area are hidden, leaving only the menu next to the
            // settings window.
            panelinfo.Visible = false;
            progressBar1.Visible = false;
            rchmesaj.Visible = false;
            picboxinfo.Visible = false;

            buttononline.ForeColor = System.Drawing.SystemColors.WindowText;
            buttonkartlar.ForeColor = System.Drawing.SystemColors.WindowText;
            buttonislem.ForeColor = System.Drawing.SystemColors.WindowText;
            buttonrapor.ForeColor = System.Drawing.SystemColors.WindowText;
            buttondataindir.ForeColor = System.Drawing.SystemColors.WindowText;
            buttontanitim.ForeColor = System.Drawing.SystemColors.WindowText;
            buttonkullanici.ForeColor = System.Drawing.SystemColors.WindowText;
            // Red marks the settings button as active, unlike the Window colour used for the other
            // pages.
            buttonayar.ForeColor = System.Drawing.Color.Red;
            buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        /// <summary>
        /// Saves every row of the user grid. Each login is inserted, and when the insert fails with
        /// native error 25016 the existing row is updated instead. The grid is then reloaded.
        /// </summary>
        private void btnkaydetkullanici_Click(object sender, EventArgs e)
        {
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                // RowCount - 1 leaves out the last row, which is the new-row placeholder when the
                // grid allows adding rows.
                for (int i = 0; i < dataGridView25.RowCount - 1; i++)
                {
                    // A row with no login (column 0) or no password (column 1) stops the save at
                    // that row. Rows before it stay saved, and the grid is not reloaded.
                    if (dataGridView25[1, i].Value == null || dataGridView25[0, i].Value == null)
                    {
                        con1.Close();
                        MessageBox.Show(lang42);
                        olumsuz11();                        
                        return;
                    }
                    char[] myChars;
                    // The permissions are a 20-character mask that starts with every flag as '0'.
                    string abc = "00000000000000000000";
                    myChars = abc.ToCharArray();
                    // Check-box columns 3 to 14 map to mask positions 0 to 11. Example: only
                    // column 5 ticked gives ix = 2, so the mask becomes "00100000000000000000".
                    // Positions 12 to 19 are never set here.
                    for (int i1 = 3; i1 < 15; i1++)
                    {
                        if (Convert.ToBoolean(dataGridView25[i1, i].Value))
                        {
                            int ix = i1 - 3;
                            myChars[ix] = '1';
                        }
                    }
                    abc = "";
                    for (int i1 = 0; i1 < 20; i1++) abc += myChars[i1].ToString();
                    // The "admin" login is always saved with all twenty flags set, whatever its
                    // check boxes show.
                    if (Convert.ToString(dataGridView25[0, i].Value) == "admin") abc = "11111111111111111111";
                    using (SqlCeCommand cmd5 = new SqlCeCommand("INSERT INTO kullanici(kullanici,sifre,tarih,sistemler,aciklama) VALUES (@kullanici,@sifre,@tarih,@sistemler,@aciklama)", con1))
                    {
                        cmd5.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value);
                        // The password is stored as the result of Form1.sifre_ozet, not as the
                        // typed text.
                        cmd5.Parameters.AddWithValue("@sifre", Form1.sifre_ozet(Convert.ToString(dataGridView25[1, i].Value)));
                        cmd5.Parameters.AddWithValue("@tarih", DateTime.Now);
                        // Appending " " turns a null description into " " and adds a trailing
                        // space to any other text. Example: "night shift" is stored as "night
                        // shift ".
                        cmd5.Parameters.AddWithValue("@aciklama", dataGridView25[15, i].Value + " ");
                        cmd5.Parameters.AddWithValue("@sistemler", abc);
                        try
                        {
                            cmd5.ExecuteNonQuery();
                        }
                        catch (SqlCeException r)
                        {
                            // Only native error 25016 leads to an update. Any other insert error
                            // leaves the row as it was, with no message.
                            if (r.NativeError == 25016)
                            {
                                // "******" is the placeholder kullanici_oku puts in every password
                                // cell. If it is still there, only the description and the mask
                                // are updated and the stored password hash is kept.
                                if (Convert.ToString(dataGridView25[1, i].Value) == "******")
                                {
                                    using (SqlCeCommand cmd2 = new SqlCeCommand("UPDATE kullanici SET  aciklama = @aciklama , sistemler = @sistemler  WHERE kullanici = @kullanici", con1))
                                    {
                                        cmd2.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value);
                                        cmd2.Parameters.AddWithValue("@sifre", dataGridView25[1, i].Value);
                                        cmd2.Parameters.AddWithValue("@aciklama", dataGridView25[15, i].Value + " ");
                                        cmd2.Parameters.AddWithValue("@sistemler", abc);
                                        try
                                        {
                                            cmd2.ExecuteNonQuery();
                                        }
                                        catch (SqlCeException r1)
                                        {
                                            MessageBox.Show("UPD " + r1.NativeError.ToString());
                                        }
                                    }
                                }
                                else
                                {
                                    // A password that was changed is hashed with Form1.sifre_ozet
                                    // and written together with the description and the mask.
                                    using (SqlCeCommand cmd2 = new SqlCeCommand("UPDATE kullanici SET  aciklama = @aciklama , sistemler = @sistemler , sifre = @sifre WHERE kullanici = @kullanici", con1))
                                    {
                                        cmd2.Parameters.AddWithValue("@kullanici", dataGridView25[0, i].Value);
                                        cmd2.Parameters.AddWithValue("@sifre", Form1.sifre_ozet(Convert.ToString(dataGridView25[1, i].Value)));
                                        cmd2.Parameters.AddWithValue("@aciklama", dataGridView25[15, i].Value + " ");
                                        cmd2.Parameters.AddWithValue("@sistemler", abc);
                                        try
                                        {
                                            cmd2.ExecuteNonQuery();
                                        }
                                        catch (SqlCeException r1)
                                        {
                                            MessageBox.Show("UPD " + r1.NativeError.ToString());
                                        }
                                    }
                                }

                            }

                        }
                        // This runs once per saved row. It resets tools to 0 so timer17 counts
                        // again from the start, and it shows the green tick through olumlu11.
                        rchmesaj.Text = lang120;
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        olumlu11();
                    }
                }
                con1.Close();
                // The grid is cleared and reloaded after the loop. Passwords go back to the
                // "******" placeholder and the masks are read back as stored.
                dataGridView25.Rows.Clear();
                kullanici_oku();
            }

        }

        /// <summary>
        /// kullanici oku
        /// </summary>
        private void kullanici_oku()
        {
            // The grid is rebuilt row by row from KULLANICI, sorted by login. Row index i follows
            // the reader, starting at 0.
            dataGridView25.Rows.Clear();
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                using (SqlCeCommand cmd8 = new SqlCeCommand("SELECT kullanici,sifre,tarih,sistemler,aciklama FROM KULLANICI order by kullanici", con1))
                {
                    SqlCeDataReader oku8 = cmd8.ExecuteReader();
                    int i = 0;
                    while (oku8.Read())
                    {
                        dataGridView25.Rows.Add();
                        dataGridView25[0, i].Value = oku8[0];
                        // The stored hash is never shown. The placeholder tells the save routine
                        // that the password was not changed.
                        dataGridView25[1, i].Value = "******";
                        dataGridView25[2, i].Value = oku8[2];
                        dataGridView25[15, i].Value = oku8[4];
                        // sistemler must have at least 12 characters. Positions 0 to 11 become
                        // check boxes in columns 3 to 14 ('1' ticked, anything else unticked), and
                        // positions 12 to 19 are not shown.
                        string gi = oku8[3].ToString();
                        int j, ix;
                        char[] myChars = gi.ToCharArray();
                        for (j = 3; j < 15; j++)
                        {
                            ix = j - 3;
                            if (myChars[ix].ToString() == "1") dataGridView25[j, i].Value = true;
                            else dataGridView25[j, i].Value = false;
                        }
                        i++;
                    }
                }
                con1.Close();
            }
        }

        /// <summary>
        /// A right-click deletes the selected login after confirmation. The "admin" login can never
        /// be deleted.
        /// </summary>
        private void dataGridView25_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (MessageBox.Show(lang13, lang14, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    if (dataGridView25.CurrentRow == null || dataGridView25.CurrentRow.IsNewRow) return;
                    int sn = dataGridView25.CurrentRow.Index;
                    // The admin check is made in the grid first, and the SQL repeats it with
                    // kullanici != 'admin'. Either one alone prevents the deletion.
                    if (Convert.ToString(dataGridView25[0, sn].Value) == "admin")
                    {
                        MessageBox.Show(lang44);
                    }
                    else
                    {
                        using (SqlCeConnection conc21z = new SqlCeConnection(conString))
                        {
                            conc21z.Open();
                            using (SqlCeCommand cmd21y = new SqlCeCommand("DELETE from kullanici where kullanici=@kullanici and kullanici != 'admin'", conc21z))
                            {
                                cmd21y.Parameters.AddWithValue("@kullanici", dataGridView25[0, sn].Value);
                                try
                                {
                                    cmd21y.ExecuteNonQuery();
                                }
                                catch (SqlCeException t)
                                {
                                    MessageBox.Show("delete user " + t.NativeError.ToString());
                                }
                            }
                            conc21z.Close();
                        }
                        // The row is removed from the grid only on the non-admin path, after the
                        // DELETE ran or reported its native error.
                        dataGridView25.Rows.RemoveAt(sn);
                    }
                }
            }
        }

        /// <summary>
        /// One-shot hide: on its first tick timer15 hides the result icon and stops itself.
        /// </summary>
        private void timer15_Tick(object sender, EventArgs e)
        {
            pictureBox33.Visible = false;
            timer15.Enabled = false;
        }

        /// <summary>
        /// Shows the green tick image in pictureBox33 and starts timer15, which hides it again.
        /// </summary>
        private void olumlu11()
        {
            pictureBox33.Image = Resources.checked__1_;
            pictureBox33.Visible = true;
            timer15.Enabled = true;
        }

        /// <summary>
        /// Same as olumlu11 but with the cancel image. The save routine uses it when a row is
        /// missing its login or password.
        /// </summary>
        private void olumsuz11()
        {
            pictureBox33.Image = Resources.cancel;
            pictureBox33.Visible = true;
            timer15.Enabled = true;
        }

        /// <summary>
        /// Counts ticks in tools and hides and clears rchmesaj once more than five have passed
        /// since tools was last reset.
        /// </summary>
        private void timer17_Tick(object sender, EventArgs e)
        {
            // When the message is already visible, only the counter advances. The save routine
            // shows rchmesaj before enabling the timer, so that case keeps the timer's existing
            // interval.
            if (rchmesaj.Visible == true) { }
            else
            {
                if (rchmesaj.Text != "")
                {
                    rchmesaj.Visible = true;
                }
                // The interval is set to 500 ms only when the message was hidden, whether or not
                // there was text to show.
                timer17.Interval = 500;  
            }
            // Starting from tools = 0, the sixth tick makes tools 6, which passes the test, so the
            // message stays up for six intervals.
            tools++;
            if (tools>5)
            {
                rchmesaj.Text = "";
                rchmesaj.Visible = false;
                timer17.Enabled = false;
            }
        }
    }
}
