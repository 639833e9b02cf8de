/*
 * Card search and lookup for this form. Key handlers on the search boxes clear the card detail
 * controls and call the kart_sirala variants. Each variant clears its grid, opens its own SqlCe
 * connection, runs a prefix LIKE query on the column picked by its parameter, and writes the shown
 * row count to a text box. Other handlers keep the card digit count in textBox32 and rewrite
 * path.txt under directorym with five setting lines. button15_Click copies the filter controls
 * into the sak fields, and button16_Click puts back what button15_Click last stored there.
 */
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            
            // Backspace and Return both reset the card detail area in the same way. Only Return
            // then runs a search. Backspace leaves the list in dataGridView7 as it is.
            if (e.KeyCode == Keys.Back)
            {
                textBox4.Text = "";
                textBox3.Text = "";
                textBox2.Text = "";
                textBox30.Text = "";
                textBox37.Text = "";
                textBox98.Text = "";
                textBox97.Text = "";
                textBox96.Text = "";
                textBox122.Text = "";
                textBox26.Text = "";
                textBox28.Text = "";
                textBox29.Text = "";
                comboBox1.SelectedIndex = -1;
                comboBox7.SelectedIndex = -1;
                comboBox8.SelectedIndex = -1;
                comboBox1.Text = "";
                comboBox7.Text = "";
                comboBox8.Text = "";
                pictureBox16.Image = null;
                fotovarmi = 0;
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox5.Checked = true;
                radioButton1.Checked = true;
                checkBox7.Checked = true;
                checkBox8.Checked = true;
                textBox80.Text = "";
                maskedTextBox2.Text = "";
                int ss;
                // The loop stops one short of RowCount, so the last row of dataGridView19 keeps
                // its check state.
                for (ss = 0; ss < (dataGridView19.RowCount - 1); ss++)
                {
                    dataGridView19[0, ss].Value = false;
                    dataGridView19[0, ss].Selected = false;
                }
                int r, rs;
                // r runs from 0 to ColumnCount - 2 and the cell used is r + 1, so column 0 is
                // never touched. With 4 columns, r takes 0, 1 and 2, and columns 1, 2 and 3 are
                // cleared in every row.
                for (r = 0; r < dataGridView21.ColumnCount - 1; r++)
                {
                    for (rs = 0; rs < dataGridView21.RowCount; rs++)
                    {
                        dataGridView21[r + 1, rs].Selected = false;
                        dataGridView21[r + 1, rs].Value = false;
                    }
                }
                // The timers are stopped after the grids and colours are reset, so a timer tick
                // cannot repaint the reset controls.
                dataGridView19.Visible = false;
                pictureBox50.Image = Properties.Resources.logout;
                int dd;
                for (dd = 0; dd < dataGridView5.RowCount; dd++)
                {
                    dataGridView5[0, dd].Value = false;
                }
                dataGridView26.Rows.Clear();
                dataGridView27.Rows.Clear();
                button33.BackColor = Color.SkyBlue;
                button34.BackColor = Color.SkyBlue;
                pictureBox39.BackColor = SystemColors.Menu;
                timer19.Enabled = false;
                timer20.Enabled = false;
                timer21.Enabled = false;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // This is the same reset as the Backspace branch. It runs before the search so
                // that no detail from the previous card stays on screen.
                textBox4.Text = "";
                textBox3.Text = "";
                textBox2.Text = "";
                textBox30.Text = "";
                textBox37.Text = "";
                textBox98.Text = "";
                textBox97.Text = "";
                textBox96.Text = "";
                textBox122.Text = "";
                textBox26.Text = "";
                textBox28.Text = "";
                textBox29.Text = "";
                comboBox1.SelectedIndex = -1;
                comboBox7.SelectedIndex = -1;
                comboBox8.SelectedIndex = -1;
                comboBox1.Text = "";
                comboBox7.Text = "";
                comboBox8.Text = "";
                pictureBox16.Image = null;
                fotovarmi = 0;
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox5.Checked = true;
                radioButton1.Checked = true;
                checkBox7.Checked = true;
                checkBox8.Checked = true;
                textBox80.Text = "";
                maskedTextBox2.Text = "";
                int s;
                for (s = 0; s < (dataGridView19.RowCount - 1); s++)
                {
                    dataGridView19[0, s].Value = false;
                    dataGridView19[0, s].Selected = false;
                }
                int d, ds;
                for (d = 0; d < dataGridView21.ColumnCount - 1; d++)
                {
                    for (ds = 0; ds < dataGridView21.RowCount; ds++)
                    {
                        dataGridView21[d + 1, ds].Selected = false;
                        dataGridView21[d + 1, ds].Value = false;
                    }
                }
                dataGridView19.Visible = false;
                pictureBox50.Image = Properties.Resources.logout;
                int rr;
                for (rr = 0; rr < dataGridView5.RowCount; rr++)
                {
                    dataGridView5[0, rr].Value = false;
                }

                dataGridView26.Rows.Clear();
                dataGridView27.Rows.Clear();
                button33.BackColor = Color.SkyBlue;
                button34.BackColor = Color.SkyBlue;
                pictureBox39.BackColor = SystemColors.Menu;
                timer19.Enabled = false;
                timer20.Enabled = false;
                timer21.Enabled = false;
                // An empty card number lists every card through kartlar_oku instead of running a
                // LIKE search.
                if (textBox1.Text == "")
                {
                    dataGridView7.Rows.Clear();
                    kartlar_oku();
                }
                else
                {
                    long kartnoDegeri;
                    // Only text that parses as Int64 goes on to the database. For "12a" the method
                    // shows lang18 and returns, so kart_oku and the list refresh do not run.
                    if (!Int64.TryParse(textBox1.Text, out kartnoDegeri)) { MessageBox.Show(lang18); return; }
                    // kart_oku, kartlar_oku_sifre and kartlar_oku_ek run before the list refresh.
                    // kart_sirala(0) then lists every card whose kartno starts with the typed
                    // text.
                    kart_oku();
                    kartlar_oku_sifre();
                    kartlar_oku_ek();
                    int ttt = 0;
                    dataGridView7.Rows.Clear();
                    kart_sirala(0);
                    for (ttt = 0; ttt < dataGridView7.Rows.Count; ttt++)
                    {
                        string deh = Convert.ToString(dataGridView7.Rows[ttt]);

                        if (textBox1.Text == Convert.ToString(dataGridView7[0, ttt].Value))
                        {
                            this.Update();
                        }
                    }
                }
            }
            else if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46)
            { }
            else
            {
                // KeyValue 48 to 57 are the top-row digit keys and 96 to 105 are the numeric
                // keypad digits. Any other key, for example a letter with KeyValue 65, shows
                // lang27 and clears textBox1.
                if (e.KeyValue < 48 || e.KeyValue > 57)
                {
                    if (e.KeyValue < 96 || e.KeyValue > 105)
                    {
                        MessageBox.Show(lang27);
                        textBox1.Text = "";
                    }
                    
                    else
                    { }
                }
                
            }
        }

        /// <summary>
        /// Fills dataGridView7 with KARTLAR rows whose kart_grup is null, ordered by giris_tarih,
        /// and writes the count to textBox6.
        /// </summary>
        private  void tanimsiz_kartlar()
        {
            dataGridView7.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                // If the connection cannot be opened, lang15 is shown and Application.Exit asks
                // the application to close. The return keeps the query from running on a closed
                // connection.
                try { baglanti.Open(); }
                catch { baglanti.Close(); MessageBox.Show(lang15); Application.Exit(); return; }



                using (SqlCeCommand cmd2 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where kart_grup is null order by giris_tarih", baglanti))
                {
                    SqlCeDataReader read2 = cmd2.ExecuteReader();

                    int i2 = 0;
                    while (read2.Read())
                    {
                        // The grid was cleared at the start and rows are added in order, so the
                        // row just added is at index i2. The reader's ordinals follow the SELECT
                        // list: kartno, ad, soyad, sicil.
                        dataGridView7.Rows.Add();
                        dataGridView7[0, i2].Value = read2[0];
                        dataGridView7[1, i2].Value = read2[1];
                        dataGridView7[2, i2].Value = read2[2];
                        dataGridView7[3, i2].Value = read2[3];
                        i2 = i2 + 1;
                    }


                }
                baglanti.Close();
                // The shown count is RowCount minus one. It equals the number of records read only
                // when the grid also holds one extra row, such as its new-row line.
                textBox6.Text =( dataGridView7.RowCount - 1).ToString();
            }
        }

        /// <summary>
        /// Lists ziyaretci rows whose grup is null into dataGridView15, ordered by giris_tarih,
        /// with the count in textBox70.
        /// </summary>
        private void tanimsiz_kartlar_ziyaretci()
        {
            dataGridView15.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try { baglanti.Open(); }
                catch { baglanti.Close(); MessageBox.Show(lang15); Application.Exit(); return; }



                // The grid column order (id, kartno, giris_tarih, ad, soyad) differs from the
                // SELECT order, so each cell is taken by reader ordinal, not by position.
                using (SqlCeCommand cmd2 = new SqlCeCommand(@"SELECT kartno,ad,soyad,z_kod,id,giris_tarih FROM ziyaretci where grup is null order by giris_tarih", baglanti))
                {
                    SqlCeDataReader read2 = cmd2.ExecuteReader();

                    int i2 = 0;
                    while (read2.Read())
                    {
                        dataGridView15.Rows.Add();
                        dataGridView15[0, i2].Value = read2[4]; //id
                        dataGridView15[1, i2].Value = read2[0]; //kartno
                        dataGridView15[2, i2].Value = read2[5]; //tarih
                        dataGridView15[3, i2].Value = read2[1]; //ad
                        dataGridView15[4, i2].Value = read2[2]; //soyad
                        i2 = i2 + 1;
                    }


                }
                baglanti.Close();
                textBox70.Text = (dataGridView15.RowCount - 1).ToString();
            }
        }

        /// <summary>
        /// parametre picks both the filter column and the sort column. 0 is kartno from textBox1, 1
        /// is ad from textBox4, 2 is soyad from textBox3, and 3 is sicil from textBox2. Any other
        /// value leaves the grid empty and still updates the count.
        /// </summary>
        private void kart_sirala(int parametre)
        {
            dataGridView7.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try { baglanti.Open(); }
                catch { baglanti.Close(); MessageBox.Show(lang15); Application.Exit(); return; }


                if (parametre == 0) //kart no
                {
                    // Appending "%" turns the text into a prefix match. "12" becomes "12%", which
                    // matches "12", "123" and "1200". Empty text becomes "%", which matches every
                    // non-null value.
                    string ggg = textBox1.Text + "%";
                    using (SqlCeCommand cmd2 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR  where (kartno like @kartno ) order by kartno", baglanti))
                    {
                        // The typed text goes in as a parameter value, not into the SQL string, so
                        // quotes in the input cannot change the statement.
                        cmd2.Parameters.AddWithValue("@kartno", ggg);
                        SqlCeDataReader read = cmd2.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView7.Rows.Add();
                            dataGridView7[0, i].Value = read[0];
                            dataGridView7[1, i].Value = read[1];
                            dataGridView7[2, i].Value = read[2];
                            dataGridView7[3, i].Value = read[3];
                            i = i + 1;
                        }
                    }
                }

                else if (parametre == 1)//ad
                {
                    string ggg = textBox4.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (ad like @ad )  order by ad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@ad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView7.Rows.Add();
                            dataGridView7[0, i].Value = read[0];
                            dataGridView7[1, i].Value = read[1];
                            dataGridView7[2, i].Value = read[2];
                            dataGridView7[3, i].Value = read[3];
                            i = i + 1;

                        }

                    }
                }
                else if (parametre == 2)
                {
                    string ggg = textBox3.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (soyad like @soyad )  order by soyad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@soyad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView7.Rows.Add();
                            dataGridView7[0, i].Value = read[0];
                            dataGridView7[1, i].Value = read[1];
                            dataGridView7[2, i].Value = read[2];
                            dataGridView7[3, i].Value = read[3];
                            i = i + 1;
                        }
                    }
                }

                else if (parametre == 3)
                {
                    string ggg = textBox2.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (sicil like @sicil )  order by sicil", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@sicil", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView7.Rows.Add();
                            dataGridView7[0, i].Value = read[0];
                            dataGridView7[1, i].Value = read[1];
                            dataGridView7[2, i].Value = read[2];
                            dataGridView7[3, i].Value = read[3];
                            i = i + 1;

                        }
                    }
                }
                baglanti.Close();
                // The count in textBox6 uses the same RowCount minus one rule as tanimsiz_kartlar.
                textBox6.Text = (dataGridView7.RowCount - 1).ToString();
            }
        }

        /// <summary>
        /// Works like kart_sirala but fills dataGridView22 from textBox107 (kartno), textBox106
        /// (ad), textBox105 (soyad) or textBox108 (sicil), and writes the count to textBox109.
        /// </summary>
        private void kart_sirala_yukle(int parametre)
        {
            dataGridView22.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try { baglanti.Open(); }
                catch { baglanti.Close(); MessageBox.Show(lang15); Application.Exit(); return; }


                if (parametre == 0)
                {
                    // The same prefix rule applies here: "5" is sent as "5%".
                    string ggg = textBox107.Text + "%";
                    using (SqlCeCommand cmd2 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR  where (kartno like @kartno ) order by kartno", baglanti))
                    {
                        cmd2.Parameters.AddWithValue("@kartno", ggg);
                        SqlCeDataReader read = cmd2.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView22.Rows.Add();
                            dataGridView22[0, i].Value = read[0]; //kartno
                            dataGridView22[1, i].Value = read[1]; //ad
                            dataGridView22[2, i].Value = read[2]; // soyad
                            dataGridView22[3, i].Value = read[3]; //sicil
                            i = i + 1;

                        }
                    }
                }

                else if (parametre == 1)
                {
                    string ggg = textBox106.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (ad like @ad )  order by ad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@ad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView22.Rows.Add();
                            dataGridView22[0, i].Value = read[0];
                            dataGridView22[1, i].Value = read[1];
                            dataGridView22[2, i].Value = read[2];
                            dataGridView22[3, i].Value = read[3];

                            i = i + 1;

                        }

                    }
                }
                else if (parametre == 2)
                {
                    string ggg = textBox105.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (soyad like @soyad )  order by soyad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@soyad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView22.Rows.Add();
                            dataGridView22[0, i].Value = read[0];
                            dataGridView22[1, i].Value = read[1];
                            dataGridView22[2, i].Value = read[2];
                            dataGridView22[3, i].Value = read[3];

                            i = i + 1;
                        }
                    }
                }

                else if (parametre == 3)
                {
                    string ggg = textBox108.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,sicil FROM KARTLAR where (sicil like @sicil )  order by sicil", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@sicil", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView22.Rows.Add();
                            dataGridView22[0, i].Value = read[0];
                            dataGridView22[1, i].Value = read[1];
                            dataGridView22[2, i].Value = read[2];
                            dataGridView22[3, i].Value = read[3];


                            i = i + 1;

                        }
                    }
                }
                baglanti.Close();
                textBox109.Text = (dataGridView22.RowCount - 1).ToString();
            }
        }

        /// <summary>
        /// Searches ziyaretci instead of KARTLAR. Every branch adds "cikis_tarih is null", so only
        /// rows with no cikis_tarih are listed. The inputs are textBox74 (kartno), textBox72 (ad),
        /// textBox71 (soyad) and textBox54 (id).
        /// </summary>
        private void kart_sirala_ziyaretci(int parametre)
        {
            dataGridView15.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                try { baglanti.Open(); }
                catch { baglanti.Close(); MessageBox.Show(lang15); Application.Exit(); return; }


                if (parametre == 0)
                {
                    string ggg = textBox74.Text + "%";
                    // The reader ordinals here are kartno 0, ad 1, soyad 2, id 3 and giris_tarih
                    // 4. They are not the same as in tanimsiz_kartlar_ziyaretci, which also
                    // selects z_kod.
                    using (SqlCeCommand cmd2 = new SqlCeCommand(@"SELECT kartno,ad,soyad,id,giris_tarih FROM ziyaretci where (kartno like @kartno ) and cikis_tarih is null order by kartno", baglanti))
                    {
                        cmd2.Parameters.AddWithValue("@kartno", ggg);
                        SqlCeDataReader read = cmd2.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView15.Rows.Add();
                            dataGridView15[0, i].Value = read[3]; //id
                            dataGridView15[1, i].Value = read[0]; //kartno
                            dataGridView15[2, i].Value = read[4]; //tarih
                            dataGridView15[3, i].Value = read[1]; //ad
                            dataGridView15[4, i].Value = read[2]; //soyad
                            i = i + 1;

                        }
                    }
                }

                else if (parametre == 1)
                {
                    string ggg = textBox72.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,id,giris_tarih FROM ziyaretci where (ad like @ad )  and cikis_tarih is null order by ad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@ad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView15.Rows.Add();
                            dataGridView15[0, i].Value = read[3]; //id
                            dataGridView15[1, i].Value = read[0]; //kartno
                            dataGridView15[2, i].Value = read[4]; //tarih
                            dataGridView15[3, i].Value = read[1]; //ad
                            dataGridView15[4, i].Value = read[2]; //soyad
                            i = i + 1;

                        }

                    }
                }
                else if (parametre == 2)
                {
                    string ggg = textBox71.Text + "%";
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,id,giris_tarih FROM ziyaretci where (soyad like @soyad ) and cikis_tarih is null order by soyad", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@soyad", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView15.Rows.Add();
                            dataGridView15[0, i].Value = read[3]; //id
                            dataGridView15[1, i].Value = read[0]; //kartno
                            dataGridView15[2, i].Value = read[4]; //tarih
                            dataGridView15[3, i].Value = read[1]; //ad
                            dataGridView15[4, i].Value = read[2]; //soyad
                            i = i + 1;

                        }
                    }
                }

                else if (parametre == 3)
                {
                    string ggg = textBox54.Text + "%";
                    // id is matched with LIKE as well, so "4" lists ids starting with 4, such as
                    // 4, 41 and 400.
                    using (SqlCeCommand cmd3 = new SqlCeCommand(@"SELECT kartno,ad,soyad,id,giris_tarih FROM ziyaretci where (id like @id ) and cikis_tarih is null order by id", baglanti))
                    {
                        cmd3.Parameters.AddWithValue("@id", ggg);
                        SqlCeDataReader read = cmd3.ExecuteReader();

                        int i = 0;
                        while (read.Read())
                        {
                            dataGridView15.Rows.Add();
                            dataGridView15[0, i].Value = read[3]; //id
                            dataGridView15[1, i].Value = read[0]; //kartno
                            dataGridView15[2, i].Value = read[4]; //tarih
                            dataGridView15[3, i].Value = read[1]; //ad
                            dataGridView15[4, i].Value = read[2]; //soyad
                            i = i + 1;

                        }
                    }
                }
                baglanti.Close();
                // dataGridView15 shares textBox70 with tanimsiz_kartlar_ziyaretci, so whichever of
                // the two ran last sets the count.
                textBox70.Text = (dataGridView15.RowCount - 1).ToString();
            }
        }

        private void textBox4_KeyUp(object sender, KeyEventArgs e)
        {
            string[] veri;
            // Searching by ad works only while textBox1 is empty, so a typed card number takes
            // priority over the ad search.
            if (textBox1.Text == null || textBox1.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    int i = 0;
                    dataGridView7.Rows.Clear();
                    // kart_sirala(1) reads textBox4 and orders the list by ad.
                    kart_sirala(1);
                    for (i = 0; i < dataGridView7.Rows.Count-1; i++)
                    {
                        if (textBox4.Text == Convert.ToString(dataGridView7[1, i].Value))
                        {
                            this.Update();
                        }
                    }
                }

                // Moves the caret to the end of the text after each key.
                textBox4.SelectionStart = Convert.ToInt16(textBox4.Text.Length);
            }
        }

        private void textBox3_KeyUp(object sender, KeyEventArgs e)
        {
            string[] veri;
            // As in textBox4_KeyUp, this runs only while textBox1 is empty. kart_sirala(2) matches
            // on soyad.
            if (textBox1.Text == null || textBox1.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    int i = 0;
                    dataGridView7.Rows.Clear();
                    kart_sirala(2);
                    for (i = 0; i < dataGridView7.Rows.Count - 1; i++)
                    {
                        if (textBox3.Text == Convert.ToString(dataGridView7[2, i].Value))
                        {
                            this.Update();
                        }
                    }
                }

                textBox3.SelectionStart = Convert.ToInt16(textBox3.Text.Length);
            }
        }

        private void textBox2_KeyUp(object sender, KeyEventArgs e)
        {
            string[] veri;
            // As in textBox4_KeyUp, this runs only while textBox1 is empty. kart_sirala(3) matches
            // on sicil.
            if (textBox1.Text == null || textBox1.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    int i = 0;
                    dataGridView7.Rows.Clear();
                    kart_sirala(3);
                    for (i = 0; i < dataGridView7.Rows.Count - 1; i++)
                    {
                        if (textBox2.Text == Convert.ToString(dataGridView7[3, i].Value))
                        {
                            this.Update();
                        }
                    }
                }

                textBox2.SelectionStart = Convert.ToInt16(textBox2.Text.Length);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // textBox21 acts as a flag. "1" means bolum_oku should run on the next open. It is set
            // to "0" first, so later clicks do not reload until something sets it back to "1".
            if (textBox21.Text == "1")
            {
                textBox21.Text = "0";
                bolum_oku();
            }
        }

        private void radioButton13_Click(object sender, EventArgs e)
        {
            // Setting textBox32 here raises textBox32_TextChanged, which may write path.txt
            // itself. The file written below then replaces that one.
            if (textBox32.Text == "") textBox32.Text = "8";
            string path = directorym + "path.txt";
            // Deleting the file before File.AppendText means it is created again with only these
            // five lines, not added to.
            if (File.Exists(path))
                File.Delete(path);
            StreamWriter sw;
            sw = File.AppendText(path);
            string icerik = textBox33.Text;
            // The line order is textBox33, textBox34, the digit count from textBox32, the radio
            // flag, then textBox18. Any code that reads path.txt depends on this order.
            sw.WriteLine(icerik);
            icerik = textBox34.Text;
            sw.WriteLine(icerik);
            icerik = textBox32.Text;
            sw.WriteLine(icerik);

            // The fourth line is "1" when radioButton13 is checked and "0" otherwise.
            if (radioButton13.Checked) icerik = "1";
            else icerik = "0";
            sw.WriteLine(icerik);
            icerik = textBox18.Text;
            sw.WriteLine(icerik);
            sw.Close();
        }

        private void radioButton15_Click(object sender, EventArgs e)
        {
            if (textBox32.Text == "") textBox32.Text = "8";
            string path = directorym + "path.txt";
            if (File.Exists(path))
                File.Delete(path);
            StreamWriter sw;
            sw = File.AppendText(path);
            string icerik = textBox33.Text;
            sw.WriteLine(icerik);
            icerik = textBox34.Text;
            sw.WriteLine(icerik);
            icerik = textBox32.Text;
            sw.WriteLine(icerik);

            // The test is inverted compared with radioButton13_Click. Here a checked radioButton15
            // writes "0" as the fourth line.
            if (radioButton15.Checked) icerik = "0";
            else icerik = "1";
            sw.WriteLine(icerik);
            icerik = textBox18.Text;
            sw.WriteLine(icerik);
            sw.Close();
        }

        private void textBox32_KeyPress(object sender, KeyPressEventArgs e)
        {

            // KeyChar 1 is the control character produced by Ctrl+A in a text box. Only that key
            // makes textBox32 editable and enables radioButton13.
            if (e.KeyChar == 1)
            {
                textBox32.ReadOnly = false;
                radioButton13.Enabled = true;
            }
        }

        private void textBox32_MouseClick(object sender, MouseEventArgs e)
        {
            // Sets the int field path to a non-zero value, which lets textBox32_TextChanged write
            // path.txt.
            path = 1;
        }

        /// <summary>
        /// The number of card digits set in textBox32, 1 to 13; any other text means all 13.
        /// </summary>
        private int kart_hane_sayisi()
        {
            int haneSayisi;
            // Examples: "8" returns 8, "0" and "20" return 13, and "abc" returns 13.
            if (!int.TryParse(textBox32.Text, out haneSayisi) || haneSayisi < 1 || haneSayisi > 13) haneSayisi = 13;
            return haneSayisi;
        }

        private void textBox32_TextChanged(object sender, EventArgs e)
        {
            if (textBox32.Text == "") return;
            // The whole text must parse as a number. Clearing the box below fires this handler
            // again, and the empty check above ends that second pass.
            short deger;
            // Text that does not fit Int16, such as "abc" or "99999", shows lang28 and clears the
            // box.
            if (!Int16.TryParse(textBox32.Text, out deger))
            {
                MessageBox.Show(lang28, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox32.Text = "";
            }
            else if (Convert.ToInt16(textBox32.Text) > 13)
            {
                MessageBox.Show(lang29, lang9, MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox32.Text = "";
            }
            else if (path != 0)
            {
                string path = directorym + "path.txt";
                if (File.Exists(path))
                    File.Delete(path);
                StreamWriter sw;
                // The file is rewritten with the same five lines as in radioButton13_Click, so the
                // new digit count is saved together with the other settings.
                sw = File.AppendText(path);
                string icerik = textBox33.Text;
                sw.WriteLine(icerik);
                icerik = textBox34.Text;
                sw.WriteLine(icerik);
                icerik = textBox32.Text;
                sw.WriteLine(icerik);

                if (radioButton13.Checked) icerik = "1";
                else icerik = "0";
                sw.WriteLine(icerik);
                icerik = textBox18.Text;
                sw.WriteLine(icerik);
                sw.Close();
            }
        }

        private void button15_Click(object sender, EventArgs e)
        {
            // Copies the current filter controls into the sak fields so button16_Click can put
            // them back later. Each check box is stored as "1" or "0".
            sak110 = textBox28.Text;
            sak111 = textBox29.Text;
            sakt1 = dateTimePicker1.Value;
            sakt2 = dateTimePicker2.Value;
            sak26 = "0";
            sak23 = "0";
            sak24 = "0";
            sak25 = "0";
            sak30 = "0";
            sak27 = "0";
            sak29 = "0";
            sak28 = "0";
            // The mapping is checkBox2 to sak26, checkBox3 to sak23, checkBox5 to sak24, checkBox4
            // to sak25, checkBox8 to sak28 and checkBox7 to sak29. button16_Click uses the same
            // mapping.
            if (checkBox2.Checked == true) sak26 = "1";
            if (checkBox3.Checked == true) sak23 = "1";
            if (checkBox5.Checked == true) sak24 = "1";
            if (checkBox4.Checked == true) sak25 = "1";
            // sak27 is "1" when radioButton1 is not the selected option, that is when its
            // only other option in panel2, radioButton2, is.
            if (radioButton1.Checked != true) sak27 = "1";
            if (checkBox8.Checked == true) sak28 = "1";
            if (checkBox7.Checked == true) sak29 = "1";
            sak30 = "1";
            sak_kart_grup = "0";
            // If several rows of dataGridView5 are checked, the last one with a non-null column 1
            // wins. With rows 2 and 5 checked, sak_kart_grup takes row 5's value. With none
            // checked it stays "0".
            for (int i = 0; i < dataGridView5.RowCount; i++)
            {
                if (Convert.ToBoolean(dataGridView5[0, i].Value) && dataGridView5[1, i].Value!=null)
                {
                    sak_kart_grup = Convert.ToString(dataGridView5[1, i].Value);
                }
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // textBox24 is set to "1" before the list of cards with no kart_grup is loaded.
            textBox24.Text = "1";
            tanimsiz_kartlar();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            textBox28.Text = sak110;
            textBox29.Text = sak111;
            dateTimePicker1.Value = sakt1;
            dateTimePicker2.Value = sakt2;
            // Every box is first set to checked and radioButton1 is selected. Then only the ones
            // stored as "0" are cleared, and radioButton2 is selected when sak27 is "1".
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox5.Checked = true;
            checkBox4.Checked = true;
            radioButton1.Checked = true;
            checkBox8.Checked = true;
            checkBox7.Checked = true;
            if (sak26 == "0") checkBox2.Checked = false;
            if (sak27 == "1") radioButton2.Checked = true;
            if (sak28 == "0") checkBox8.Checked = false;
            if (sak29 == "0") checkBox7.Checked = false;
            if (sak23 == "0") checkBox3.Checked = false;
            if (sak24 == "0") checkBox5.Checked = false;
            if (sak25 == "0") checkBox4.Checked = false;
            // When the stored group is "0", the checks in dataGridView5 are left as they are.
            // Otherwise every row whose column 1 text equals the stored value is checked and every
            // other row is cleared, so two rows with the same value are both checked.
            if (sak_kart_grup != "0")
            {
                for (int i = 0; i < dataGridView5.RowCount; i++)
                {
                    
                    if (sak_kart_grup == Convert.ToString(dataGridView5[1,i].Value))
                    {
                        dataGridView5[0, i].Value = true;
                    }
                    else
                    {
                        dataGridView5[0, i].Value = false;
                    }
                }  
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
   
        }

        /// <summary>
        /// Picks the card of the clicked list row: its number goes into textBox1 and the card is
        /// read into the form with its passwords and extra cards, as Enter in textBox1 does.
        /// </summary>
        private void dataGridView7_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when nothing is selected, and a row with an empty first cell,
            // such as the grid's new-row line, has no card number, so both cases stop here. The
            // list itself is not searched again, so it stays as shown.
            if (dataGridView7.CurrentRow == null || Convert.ToString(dataGridView7[0, dataGridView7.CurrentRow.Index].Value) == "")
                return;
            textBox1.Text = Convert.ToString(dataGridView7[0, dataGridView7.CurrentRow.Index].Value);
            kart_oku();
            kartlar_oku_sifre();
            kartlar_oku_ek();
        }

        private void dataGridView6_Click(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {

        }
    }
}
