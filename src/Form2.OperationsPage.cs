/*
 * Builds the operations page of Form2 and fills its sixteen-column grid, dataGridView29, with six
 * rules read from the pk_io table. buttonislem_Click first closes any other open child forms. If
 * Form5 was among them, it only restores the start panel; otherwise it switches the visible panels
 * to this page, highlights its own button, runs the loaders, clears the input controls and calls
 * io_panel_oku. io_panel_oku depends on fields the click handler also uses: conString for the
 * database, and the lang strings for the row labels. The grid rows are always built in a fixed
 * order of three operators under each of two labels.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Drawing;
using System.Management;

namespace w_panel_opr
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        
        /// <summary>
        /// Handles the operations button. It has two outcomes: if Form5 is open, only Form5 is
        /// closed and the start panel comes back; otherwise the whole operations page is shown and
        /// reloaded.
        /// </summary>
        private void buttonislem_Click(object sender, EventArgs e)
        {
            kartyuklemedegiskeni = 0;
            // pilk goes up by one on every click, whichever branch runs below.
            pilk = pilk + 1;

            // Each of these lines looks up a form by name in Application.OpenForms and closes it
            // only if it is open, so a form that is not open is skipped without error.
            Form tanitim = Application.OpenForms["Form3"]; if (tanitim != null) tanitim.Close();
            Form online = Application.OpenForms["Form4"]; if (online != null) online.Close();
            Form kullanici = Application.OpenForms["Form6"]; if (kullanici != null) kullanici.Close();
            Form duzenle = Application.OpenForms["Form7"]; if (duzenle != null) duzenle.Close();
            Form hepsi = Application.OpenForms["Form8"]; if (hepsi != null) hepsi.Close();
            Form kullanicideg = Application.OpenForms["Form9"]; if (kullanicideg != null) kullanicideg.Close();
            Form kontroller = Application.OpenForms["Form10"]; if (kontroller != null) kontroller.Close();
            Form grupduzenle = Application.OpenForms["Form11"]; if (grupduzenle != null) grupduzenle.Close();
            Form adisyon = Application.OpenForms["Form13"]; if (adisyon != null) adisyon.Close();
            // Form5 gets different handling. Closing it returns the user to panelilk, and the
            // operations page is not opened on this click, so a second click is needed to reach
            // it.
            Form sheriff = Application.OpenForms["Form5"]; if (sheriff != null) { sheriff.Close(); panelilk.Visible = true; progressBar1.Visible = false; buttonayar.ForeColor = System.Drawing.SystemColors.WindowText; }
            else
            {
                // Only the page's own panels and the info area stay visible. Every other page
                // panel is hidden so that two pages never overlap.
                panelkart.Visible = true;
                panelislem.Visible = true;
                panelon.Visible = false;
                panelilk.Visible = false;
                panelonline.Visible = false;
                panelrapor.Visible = false;
                paneldataindir.Visible = false;
                paneltanitim.Visible = false;
                panelkullanici.Visible = false;
                panelziyaretci.Visible = false;
                panelinfo.Visible = true;
                progressBar1.Visible = true;
                rchmesaj.Visible = true;
                picboxinfo.Visible = true;
                buttononline.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonkartlar.ForeColor = System.Drawing.SystemColors.WindowText;
                // Only buttonislem gets the Window colour, which marks it as the active page. All
                // other page buttons are reset to WindowText.
                buttonislem.ForeColor = System.Drawing.SystemColors.Window;
                buttonrapor.ForeColor = System.Drawing.SystemColors.WindowText;
                buttondataindir.ForeColor = System.Drawing.SystemColors.WindowText;
                buttontanitim.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonkullanici.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonayar.ForeColor = System.Drawing.SystemColors.WindowText;
                buttonziyaretci.ForeColor = System.Drawing.SystemColors.WindowText;                
                // These three loaders run before the grid is built, in this order.
                kartlar_oku();
                bolum_oku();
                grup_oku();
                // timer14 is switched off each time the page is opened.
                timer14.Enabled = false;
                pictureBox8.Image = null;
                // Clears any input left over from an earlier visit so the page opens empty.
                textBox12.Text = "";
                textBox13.Text = "";
                textBox105.Text = "";
                textBox106.Text = "";
                textBox107.Text = "";
                textBox108.Text = "";
                textBox100.Text = "";
                textBox101.Text = "";
                textBox102.Text = "";
                textBox103.Text = "";
                textBox111.Text = "";
                textBox114.Text = "";
                checkBox17.Checked = false;
                checkBox18.Checked = false;
                // Setting SelectedIndex to -1 removes the selection. Text is also set to empty so
                // that typed text that matches no item is cleared as well.
                comboBox9.SelectedIndex = -1;
                comboBox10.SelectedIndex = -1;
                comboBox9.Text = "";
                comboBox10.Text = "";
                // Re-enables the date pickers, textBox104 and button27 and hides two labels,
                // returning these controls to their starting state each time the page opens.
                dateTimePicker9.Enabled = true;
                dateTimePicker10.Enabled = true;
                textBox104.Enabled = true;
                button27.Enabled = true;
                label85.Visible = false;
                label95.Visible = false;

                // Builds the six fixed rows. Column 0 holds a group label (lang182 for rows 0–2,
                // lang186 for rows 3–5), column 1 holds an operator ("=", ">", "<"), and column 15
                // holds the matching text lang183, lang184 or lang185. io_panel_oku clears and
                // rebuilds these same rows, so what shows after it returns comes from that method.
                dataGridView29.Rows.Clear();
                dataGridView29.Rows.Add();
                dataGridView29[0, 0].Value = lang182;
                dataGridView29[1, 0].Value = "  =";
                dataGridView29[15, 0].Value = lang183;
                dataGridView29.Rows.Add();
                dataGridView29[0, 1].Value = lang182;
                dataGridView29[1, 1].Value = "  >";
                dataGridView29[15, 1].Value = lang184;
                dataGridView29.Rows.Add();
                dataGridView29[0, 2].Value = lang182;
                dataGridView29[1, 2].Value = "  <";
                dataGridView29[15, 2].Value = lang185;
                dataGridView29.Rows.Add();
                dataGridView29[0, 3].Value = lang186;
                dataGridView29[1, 3].Value = "  =";
                dataGridView29[15, 3].Value = lang183;
                dataGridView29.Rows.Add();
                dataGridView29[0, 4].Value = lang186;
                dataGridView29[1, 4].Value = "  >";
                dataGridView29[15, 4].Value = lang184;
                dataGridView29.Rows.Add();
                dataGridView29[0, 5].Value = lang186;
                dataGridView29[1, 5].Value = "  <";
                dataGridView29[15, 5].Value = lang185; 
                
                listBox11.Items.Clear();

                // Fills the grid from pk_io. If the database cannot be opened, that method shows a
                // message and exits the application.
                io_panel_oku();

                // Adding rows leaves the first cell selected, so the selection is removed after
                // the grid is filled.
                dataGridView29[0, 0].Selected = false;
                // ipleri_oku is called last, after the grid is complete.
                ipleri_oku();

            }
        }

        /// <summary>
        /// Shows the single pk_io record in dataGridView29 as six rows, one per group and operator.
        /// The default rows are built first, so the grid keeps six rows with labels even if the
        /// table is empty. For each row, grid columns 2–4 take the record's deger, id and pgrup;
        /// column 5 takes sure; column 6 is a check box; and columns 7–14 are eight check boxes
        /// decoded from role.
        /// </summary>
        private void io_panel_oku()
        {
            // These rows are labels only, with no values. If the query below returns no records,
            // they are what remains on screen.
            dataGridView29.Rows.Clear();
            dataGridView29.Rows.Add();
            dataGridView29[0, 0].Value = lang182;
            dataGridView29[1, 0].Value = "  =";
            dataGridView29[15, 0].Value = lang183;
            dataGridView29.Rows.Add();
            dataGridView29[0, 1].Value = lang182;
            dataGridView29[1, 1].Value = "  >";
            dataGridView29[15, 1].Value = lang184;
            dataGridView29.Rows.Add();
            dataGridView29[0, 2].Value = lang182;
            dataGridView29[1, 2].Value = "  <";
            dataGridView29[15, 2].Value = lang185;
            dataGridView29.Rows.Add();
            dataGridView29[0, 3].Value = lang186;
            dataGridView29[1, 3].Value = "  =";
            dataGridView29[15, 3].Value = lang183;
            dataGridView29.Rows.Add();
            dataGridView29[0, 4].Value = lang186;
            dataGridView29[1, 4].Value = "  >";
            dataGridView29[15, 4].Value = lang184;
            dataGridView29.Rows.Add();
            dataGridView29[0, 5].Value = lang186;
            dataGridView29[1, 5].Value = "  <";
            dataGridView29[15, 5].Value = lang185; 
            // Clears the default selection that adding rows leaves on the first cell.
            dataGridView29[0, 0].Selected = false;

            // The using block disposes the connection even if reading throws.
            using (SqlCeConnection sqlCeBag = new SqlCeConnection(conString))
            {
                try
                {
                    // If the connection fails to open, the catch below runs. Its return keeps the
                    // query from running on a connection that never opened.
                    sqlCeBag.Open();
                }
                catch
                {
                    sqlCeBag.Close();
                    // Application.Exit does not stop the method by itself, so the return after it
                    // is what ends this call.
                    MessageBox.Show(lang15);
                    Application.Exit();
                    return;
                }

                // The SELECT lists six groups of five columns, each group in the order deger, id,
                // pgrup, sure, role. By position: kk is 0–4, ke is 5–9, kb is 10–14, pk is 15–19,
                // pe is 20–24 and pb is 25–29. The grid rows below use these positions.
                using (SqlCeCommand sqlCeKomut = new SqlCeCommand("SELECT kk_deger,kk_id,kk_pgrup,kk_sure,kk_role,ke_deger,ke_id,ke_pgrup,ke_sure,ke_role,kb_deger,kb_id,kb_pgrup,kb_sure,kb_role,pk_deger,pk_id,pk_pgrup,pk_sure,pk_role,pe_deger,pe_id,pe_pgrup,pe_sure,pe_role,pb_deger,pb_id,pb_pgrup,pb_sure,pb_role FROM pk_io", sqlCeBag))
                {
                    SqlCeDataReader sqlCeDataReader = sqlCeKomut.ExecuteReader();

                    // Every record read clears and rebuilds all six rows, so when pk_io has
                    // several records the grid shows only the last one read.
                    while (sqlCeDataReader.Read())
                    {
                        // Row 0 (first label, "=") is filled from the ke group, ordinals 5–9.
                        dataGridView29.Rows.Clear();
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 0].Value = lang182;
                        dataGridView29[1, 0].Value = "  =";
                        dataGridView29[15, 0].Value = lang183;
                        // Columns 2, 3 and 4 take deger, id and pgrup as the reader returns them,
                        // with no conversion.
                        dataGridView29[2, 0].Value = sqlCeDataReader[5];
                        dataGridView29[3, 0].Value = sqlCeDataReader[6];
                        dataGridView29[4, 0].Value = sqlCeDataReader[7];
                        // A sure value of exactly "251" is not shown as a number. Column 5 shows
                        // "***" and is made read only, and the column 6 check box is ticked. Any
                        // other value, for example "30", appears in column 5, stays editable, and
                        // leaves column 6 unticked. Each branch sets ReadOnly, so a cell locked by
                        // a previous read is unlocked again.
                        if (Convert.ToString(sqlCeDataReader[8]) == "251") { dataGridView29[5, 0].Value = "***"; dataGridView29[6, 0].Value = true; dataGridView29[5, 0].ReadOnly = true; }
                        else { dataGridView29[5, 0].Value = sqlCeDataReader[8]; dataGridView29[6, 0].Value = false; dataGridView29[5, 0].ReadOnly = false; }
                        // An empty role, including a database null, which turns into an empty
                        // string, clears all eight flag columns.
                        if (sqlCeDataReader[9].ToString() == "")
                        {
                            dataGridView29[7, 0].Value = false;
                            dataGridView29[8, 0].Value = false;
                            dataGridView29[9, 0].Value = false;
                            dataGridView29[10, 0].Value = false;
                            dataGridView29[11, 0].Value = false;
                            dataGridView29[12, 0].Value = false;
                            dataGridView29[13, 0].Value = false;
                            dataGridView29[14, 0].Value = false;
                        }
                        else
                        {
                            // A non-empty role is read one character at a time. Position 0 maps to
                            // column 7 and position 7 to column 14, and only the character "1"
                            // ticks a box. For example, "10100000" ticks columns 7 and 9 only.
                            // Substring needs at least eight characters here; a shorter non-empty
                            // role throws ArgumentOutOfRangeException.
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(0, 1) == "1") { dataGridView29[7, 0].Value = true; } else { dataGridView29[7, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(1, 1) == "1") { dataGridView29[8, 0].Value = true; } else { dataGridView29[8, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(2, 1) == "1") { dataGridView29[9, 0].Value = true; } else { dataGridView29[9, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(3, 1) == "1") { dataGridView29[10, 0].Value = true; } else { dataGridView29[10, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(4, 1) == "1") { dataGridView29[11, 0].Value = true; } else { dataGridView29[11, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(5, 1) == "1") { dataGridView29[12, 0].Value = true; } else { dataGridView29[12, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(6, 1) == "1") { dataGridView29[13, 0].Value = true; } else { dataGridView29[13, 0].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[9]).Substring(7, 1) == "1") { dataGridView29[14, 0].Value = true; } else { dataGridView29[14, 0].Value = false; }
                        }
                        // Row 1 (first label, ">") is filled from the kb group, ordinals 10–14,
                        // using the same rules as row 0.
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 1].Value = lang182;
                        dataGridView29[1, 1].Value = "  >";
                        dataGridView29[15, 1].Value = lang184;
                        dataGridView29[2, 1].Value = sqlCeDataReader[10];
                        dataGridView29[3, 1].Value = sqlCeDataReader[11];
                        dataGridView29[4, 1].Value = sqlCeDataReader[12];
                        if (Convert.ToString(sqlCeDataReader[13]) == "251") { dataGridView29[5, 1].Value = "***"; dataGridView29[6, 1].Value = true; dataGridView29[5, 1].ReadOnly = true; }
                        else { dataGridView29[5, 1].Value = sqlCeDataReader[13]; dataGridView29[6, 1].Value = false; dataGridView29[5, 1].ReadOnly = false; }
                        if (sqlCeDataReader[14].ToString() == "")
                        {
                            dataGridView29[7, 1].Value = false;
                            dataGridView29[8, 1].Value = false;
                            dataGridView29[9, 1].Value = false;
                            dataGridView29[10, 1].Value = false;
                            dataGridView29[11, 1].Value = false;
                            dataGridView29[12, 1].Value = false;
                            dataGridView29[13, 1].Value = false;
                            dataGridView29[14, 1].Value = false;
                        }
                        else
                        {
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(0, 1) == "1") { dataGridView29[7, 1].Value = true; } else { dataGridView29[7, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(1, 1) == "1") { dataGridView29[8, 1].Value = true; } else { dataGridView29[8, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(2, 1) == "1") { dataGridView29[9, 1].Value = true; } else { dataGridView29[9, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(3, 1) == "1") { dataGridView29[10, 1].Value = true; } else { dataGridView29[10, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(4, 1) == "1") { dataGridView29[11, 1].Value = true; } else { dataGridView29[11, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(5, 1) == "1") { dataGridView29[12, 1].Value = true; } else { dataGridView29[12, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(6, 1) == "1") { dataGridView29[13, 1].Value = true; } else { dataGridView29[13, 1].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[14]).Substring(7, 1) == "1") { dataGridView29[14, 1].Value = true; } else { dataGridView29[14, 1].Value = false; }
                        }
                        // Row 2 (first label, "<") is filled from the kk group, ordinals 0–4. The
                        // query lists kk first, but its values land in the third row.
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 2].Value = lang182;
                        dataGridView29[1, 2].Value = "  <";
                        dataGridView29[15, 2].Value = lang185;
                        dataGridView29[2, 2].Value = sqlCeDataReader[0];
                        dataGridView29[3, 2].Value = sqlCeDataReader[1];
                        dataGridView29[4, 2].Value = sqlCeDataReader[2];
                        if (Convert.ToString(sqlCeDataReader[3]) == "251") { dataGridView29[5, 2].Value = "***"; dataGridView29[6, 2].Value = true; dataGridView29[5, 2].ReadOnly = true; }
                        else { dataGridView29[5, 2].Value = sqlCeDataReader[3]; dataGridView29[6, 2].Value = false; dataGridView29[5, 2].ReadOnly = false; }
                        // The same empty-role check and eight-character decoding as row 0, here
                        // using ordinal 4.
                        if (sqlCeDataReader[4].ToString() == "")
                        {
                            dataGridView29[7, 2].Value = false;
                            dataGridView29[8, 2].Value = false;
                            dataGridView29[9, 2].Value = false;
                            dataGridView29[10, 2].Value = false;
                            dataGridView29[11, 2].Value = false;
                            dataGridView29[12, 2].Value = false;
                            dataGridView29[13, 2].Value = false;
                            dataGridView29[14, 2].Value = false;
                        }
                        else
                        {
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(0, 1) == "1") { dataGridView29[7, 2].Value = true; } else { dataGridView29[7, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(1, 1) == "1") { dataGridView29[8, 2].Value = true; } else { dataGridView29[8, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(2, 1) == "1") { dataGridView29[9, 2].Value = true; } else { dataGridView29[9, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(3, 1) == "1") { dataGridView29[10, 2].Value = true; } else { dataGridView29[10, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(4, 1) == "1") { dataGridView29[11, 2].Value = true; } else { dataGridView29[11, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(5, 1) == "1") { dataGridView29[12, 2].Value = true; } else { dataGridView29[12, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(6, 1) == "1") { dataGridView29[13, 2].Value = true; } else { dataGridView29[13, 2].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[4]).Substring(7, 1) == "1") { dataGridView29[14, 2].Value = true; } else { dataGridView29[14, 2].Value = false; }
                        }

                        // Row 3 (second label, "=") is filled from the pe group, ordinals 20–24.
                        // The second label's rows mirror the first: "=" uses the group's middle
                        // set of columns, ">" the last and "<" the first.
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 3].Value = lang186;
                        dataGridView29[1, 3].Value = "  =";
                        dataGridView29[15, 3].Value = lang183;
                        dataGridView29[2, 3].Value = sqlCeDataReader[20];
                        dataGridView29[3, 3].Value = sqlCeDataReader[21];
                        dataGridView29[4, 3].Value = sqlCeDataReader[22];
                        // The same "251" rule as row 0: "***", ticked and read only, or else the
                        // raw value, unticked and editable.
                        if (Convert.ToString(sqlCeDataReader[23]) == "251") { dataGridView29[5, 3].Value = "***"; dataGridView29[6, 3].Value = true; dataGridView29[5, 3].ReadOnly = true; }
                        else { dataGridView29[5, 3].Value = sqlCeDataReader[23]; dataGridView29[6, 3].Value = false; dataGridView29[5, 3].ReadOnly = false; }
                        if (sqlCeDataReader[24].ToString() == "")
                        {
                            dataGridView29[7, 3].Value = false;
                            dataGridView29[8, 3].Value = false;
                            dataGridView29[9, 3].Value = false;
                            dataGridView29[10, 3].Value = false;
                            dataGridView29[11, 3].Value = false;
                            dataGridView29[12, 3].Value = false;
                            dataGridView29[13, 3].Value = false;
                            dataGridView29[14, 3].Value = false;
                        }
                        else
                        {
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(0, 1) == "1") { dataGridView29[7, 3].Value = true; } else { dataGridView29[7, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(1, 1) == "1") { dataGridView29[8, 3].Value = true; } else { dataGridView29[8, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(2, 1) == "1") { dataGridView29[9, 3].Value = true; } else { dataGridView29[9, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(3, 1) == "1") { dataGridView29[10, 3].Value = true; } else { dataGridView29[10, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(4, 1) == "1") { dataGridView29[11, 3].Value = true; } else { dataGridView29[11, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(5, 1) == "1") { dataGridView29[12, 3].Value = true; } else { dataGridView29[12, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(6, 1) == "1") { dataGridView29[13, 3].Value = true; } else { dataGridView29[13, 3].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[24]).Substring(7, 1) == "1") { dataGridView29[14, 3].Value = true; } else { dataGridView29[14, 3].Value = false; }
                        }

                        // Row 4 (second label, ">") is filled from the pb group, ordinals 25–29.
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 4].Value = lang186;
                        dataGridView29[1, 4].Value = "  >";
                        dataGridView29[15, 4].Value = lang184;
                        dataGridView29[2, 4].Value = sqlCeDataReader[25];
                        dataGridView29[3, 4].Value = sqlCeDataReader[26];
                        dataGridView29[4, 4].Value = sqlCeDataReader[27];
                        if (Convert.ToString(sqlCeDataReader[28]) == "251") { dataGridView29[5, 4].Value = "***"; dataGridView29[6, 4].Value = true; dataGridView29[5, 4].ReadOnly = true; }
                        else { dataGridView29[5, 4].Value = sqlCeDataReader[28]; dataGridView29[6, 4].Value = false; dataGridView29[5, 4].ReadOnly = false; }
                        if (sqlCeDataReader[29].ToString() == "")
                        {
                            dataGridView29[7, 4].Value = false;
                            dataGridView29[8, 4].Value = false;
                            dataGridView29[9, 4].Value = false;
                            dataGridView29[10, 4].Value = false;
                            dataGridView29[11, 4].Value = false;
                            dataGridView29[12, 4].Value = false;
                            dataGridView29[13, 4].Value = false;
                            dataGridView29[14, 4].Value = false;
                        }
                        else
                        {
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(0, 1) == "1") { dataGridView29[7, 4].Value = true; } else { dataGridView29[7, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(1, 1) == "1") { dataGridView29[8, 4].Value = true; } else { dataGridView29[8, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(2, 1) == "1") { dataGridView29[9, 4].Value = true; } else { dataGridView29[9, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(3, 1) == "1") { dataGridView29[10, 4].Value = true; } else { dataGridView29[10, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(4, 1) == "1") { dataGridView29[11, 4].Value = true; } else { dataGridView29[11, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(5, 1) == "1") { dataGridView29[12, 4].Value = true; } else { dataGridView29[12, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(6, 1) == "1") { dataGridView29[13, 4].Value = true; } else { dataGridView29[13, 4].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[29]).Substring(7, 1) == "1") { dataGridView29[14, 4].Value = true; } else { dataGridView29[14, 4].Value = false; }
                        }

                        // Row 5 (second label, "<") is filled from the pk group, ordinals 15–19.
                        dataGridView29.Rows.Add();
                        dataGridView29[0, 5].Value = lang186;
                        dataGridView29[1, 5].Value = "  <";
                        dataGridView29[15, 5].Value = lang185;
                        dataGridView29[2, 5].Value = sqlCeDataReader[15];
                        dataGridView29[3, 5].Value = sqlCeDataReader[16];
                        dataGridView29[4, 5].Value = sqlCeDataReader[17];
                        if (Convert.ToString(sqlCeDataReader[18]) == "251") { dataGridView29[5, 5].Value = "***"; dataGridView29[6, 5].Value = true; dataGridView29[5, 5].ReadOnly = true; }
                        else { dataGridView29[5, 5].Value = sqlCeDataReader[18]; dataGridView29[6, 5].Value = false; dataGridView29[5, 5].ReadOnly = false; }
                        // The flag decoding for the last row, from role at ordinal 19. The same
                        // eight-character rule applies.
                        if (sqlCeDataReader[19].ToString() == "")
                        {
                            dataGridView29[7, 5].Value = false;
                            dataGridView29[8, 5].Value = false;
                            dataGridView29[9, 5].Value = false;
                            dataGridView29[10, 5].Value = false;
                            dataGridView29[11, 5].Value = false;
                            dataGridView29[12, 5].Value = false;
                            dataGridView29[13, 5].Value = false;
                            dataGridView29[14, 5].Value = false;
                        }
                        else
                        {
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(0, 1) == "1") { dataGridView29[7, 5].Value = true; } else { dataGridView29[7, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(1, 1) == "1") { dataGridView29[8, 5].Value = true; } else { dataGridView29[8, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(2, 1) == "1") { dataGridView29[9, 5].Value = true; } else { dataGridView29[9, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(3, 1) == "1") { dataGridView29[10, 5].Value = true; } else { dataGridView29[10, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(4, 1) == "1") { dataGridView29[11, 5].Value = true; } else { dataGridView29[11, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(5, 1) == "1") { dataGridView29[12, 5].Value = true; } else { dataGridView29[12, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(6, 1) == "1") { dataGridView29[13, 5].Value = true; } else { dataGridView29[13, 5].Value = false; }
                            if (Convert.ToString(sqlCeDataReader[19]).Substring(7, 1) == "1") { dataGridView29[14, 5].Value = true; } else { dataGridView29[14, 5].Value = false; }
                        }
                    }
                }
                // The connection is closed explicitly after reading. The using block then disposes
                // it.
                sqlCeBag.Close();
            }
        }


    }
}
