/*
 * Runs bulk and single-card actions for Form2 against the SQL Server Compact tables kartlar and
 * kart_ekler, and wires up a few panel, combo box and timer events. The three bulk buttons share
 * one pattern. They read the section from comboBox9 and a group code from comboBox10, select the
 * matching kartlar rows, and for each row copy the columns into textBox115–textBox121 (and
 * textBox133) before calling kartyukle_hepsi and kart_islem_yaz_yukletoplu, which run against
 * those text boxes. The text boxes are therefore the shared state between the query loop and the
 * helpers, and they must be filled before each helper call. The card-lookup buttons check that the
 * number in textBox1 exists in kartlar, then list its kart_ekler rows in one of two grids and
 * start a timer that blinks the matching button.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;

namespace w_panel_opr
{
    partial class Form2
    {
        /// <summary>
        /// Writes the date range from dateTimePicker11/12 into tarih1 and tarih2 of every card in
        /// the chosen section and group that has kapasite_kont above zero. It then re-reads the
        /// same cards and runs kartyukle_hepsi(1) and kart_islem_yaz_yukletoplu(2) once per card.
        /// With no section selected (indss is -1), both statements drop the bolum filter and so
        /// touch every section.
        /// </summary>
        void button32_Click(object sender, EventArgs e)
        {
            // The list is emptied before the run so that only entries from this run remain in it.
            listBox11.Items.Clear();

            // The pickers are read once here, so the update uses one fixed range even if a picker
            // changes while the loop runs.
            DateTime tarih11 = dateTimePicker11.Value;
            DateTime tarih12 = dateTimePicker12.Value;
            int indss = comboBox9.SelectedIndex;
            int indss2 = comboBox10.SelectedIndex;

            // An empty string means no section is chosen. The query is picked by indss rather than
            // by this value.
            string bolum = "";
            if (indss >= 0)
            {
                bolum = Convert.ToString(comboBox9.SelectedItem);
            }

            // buyukkont holds the group code, which is the combo text up to its first space. For
            // example, "12 Staff" gives IndexOf(" ") = 2 and Substring(0, 2) = "12". It stays
            // empty when nothing is selected.
            string buyukkont = "";
            if (indss2 >= 0)
            {
                string deneme;
                int a2;
                deneme = comboBox10.Text;
                a2 = deneme.IndexOf(" ");
                buyukkont = deneme.Substring(0, a2);
            }


            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // A section is chosen, so both the UPDATE and the SELECT below also filter on
                // bolum.
                if (indss >= 0)
                {

                    //KART ÜZERİNDEKİ TARİHLER DE GÜNCELLENSİN BURADA

                    using (SqlCeCommand cmd = new SqlCeCommand("UPDATE kartlar SET  tarih1=@tarih1 ,tarih2=@tarih2  WHERE (  bolum = @bolum  ) and (@kart_grup = 0 or kart_grup=@kart_grup) and kapasite_kont>0", conn))
                    {


                        cmd.Parameters.AddWithValue("@tarih1", tarih11);
                        cmd.Parameters.AddWithValue("@tarih2", tarih12);
                        cmd.Parameters.AddWithValue("@bolum", bolum);
                        // With no group selected, "0" is passed, so the @kart_grup = 0 half of the
                        // OR is true and cards of every group match. With a group selected, only
                        // cards whose kart_grup equals the code match.
                        if (indss2 >= 0)
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", buyukkont);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", "0");
                        }

                        // If the UPDATE fails, the method reports the native error code and
                        // returns before any card is loaded. No per-card helper runs for a failed
                        // date change.
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            olumsuz12();
                            MessageBox.Show("error " + ex.NativeError.ToString());
                            conn.Close();
                            return;
                        }
                    }


                    ///////kartlara gerekli sorgu
                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where (  bolum = @bolum) and (@kart_grup = 0 or kart_grup=@kart_grup) and kapasite_kont>0", conn))
                    {

                        cmd.Parameters.AddWithValue("@bolum", bolum);
                        if (indss2 >= 0)
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", buyukkont);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", "0");
                        }

                        // The SELECT uses the same filter as the UPDATE, including kapasite_kont >
                        // 0, so it visits exactly the cards whose dates were just changed.
                        SqlCeDataReader reader = cmd.ExecuteReader();

                        // Each row overwrites the same text boxes, so the helpers below always see
                        // the current card. Column indexes follow the SELECT list: 6 kartno, 0 ad,
                        // 1 soyad, 5 kart_grup, 8 bolum, 4 kapasite_kont.
                        while (reader.Read())
                        {
                            try
                            {
                                textBox115.Text = reader[6].ToString();
                                textBox118.Text = reader[0].ToString();
                                textBox119.Text = reader[1].ToString();
                                textBox120.Text = reader[5].ToString();
                                textBox121.Text = reader[8].ToString();
                                textBox133.Text = reader[4].ToString();
                                // The helpers run only after all the text boxes hold this card's
                                // values. Moving them above the assignments would apply the
                                // previous card's data.
                                kartyukle_hepsi(1);
                                kart_islem_yaz_yukletoplu(2);
                                olumlu12();

                            }
                            catch (SqlCeException ex)
                            {
                                olumsuz12();
                                MessageBox.Show("error " + ex.NativeError.ToString());
                            }

                        }
                    }

                }
                else
                {


                    //KART ÜZERİNDEKİ TARİHLER DE GÜNCELLENSİN BURADA

                    using (SqlCeCommand cmd = new SqlCeCommand("UPDATE kartlar SET  tarih1=@tarih1 ,tarih2=@tarih2  WHERE  (@kart_grup = 0 or kart_grup=@kart_grup) and kapasite_kont>0", conn))
                    {


                        // This branch runs with no section selected. The statements carry no bolum
                        // condition, so every section is updated and then visited, still limited
                        // by group and by kapasite_kont > 0.
                        cmd.Parameters.AddWithValue("@tarih1", tarih11);
                        cmd.Parameters.AddWithValue("@tarih2", tarih12);
                        cmd.Parameters.AddWithValue("@bolum", bolum);
                        if (indss2 >= 0)
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", buyukkont);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", "0");
                        }

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlCeException ex)
                        {
                            olumsuz12();
                            MessageBox.Show("error " + ex.NativeError.ToString());
                            conn.Close();
                            return;
                        }
                    }


                    ///////kartlara gerekli sorgu
                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where  (@kart_grup = 0 or kart_grup=@kart_grup) and kapasite_kont>0", conn))
                    {

                        cmd.Parameters.AddWithValue("@bolum", bolum);
                        if (indss2 >= 0)
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", buyukkont);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@kart_grup", "0");
                        }

                        SqlCeDataReader reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {
                            try
                            {
                                textBox115.Text = reader[6].ToString();
                                textBox118.Text = reader[0].ToString();
                                textBox119.Text = reader[1].ToString();
                                textBox120.Text = reader[5].ToString();
                                textBox121.Text = reader[8].ToString();
                                textBox133.Text = reader[4].ToString();
                                kartyukle_hepsi(1);
                                kart_islem_yaz_yukletoplu(2);
                                olumlu12();

                            }
                            catch (SqlCeException ex)
                            {
                                olumsuz12();
                                MessageBox.Show("error " + ex.NativeError.ToString());
                            }

                        }
                    }

                }

                // Closes the connection explicitly. The using block closes it again on exit.
                conn.Close();

            }


        }

        /// <summary>
        /// Runs kartyukle_hepsi(2) and kart_islem_yaz_yukletoplu(1) for every card in the chosen
        /// section and group, clearing textBox116 for each card first. Unlike button32, it changes
        /// no dates and has no kapasite_kont filter. It refuses to start when textBox114 is zero or
        /// when more than one grid row is marked active.
        /// </summary>
        void button31_Click(object sender, EventArgs e)
        {
            listBox11.Items.Clear();

            DateTime tarih11 = dateTimePicker11.Value;
            DateTime tarih12 = dateTimePicker12.Value;


            // An empty field is normalised to "0", so the zero check below covers both the empty
            // and the zero case.
            if (textBox114.Text == "") textBox114.Text = "0";

            int indss = comboBox9.SelectedIndex;
            int indss2 = comboBox10.SelectedIndex;


            // With a zero amount, only the lang80 message and olumsuz13 run, and no card is
            // touched.
            if (textBox114.Text == "0")
            {
                MessageBox.Show(lang80);
                olumsuz13();
            }
            else
            {
                int asili = 0;

                // This test always holds in this branch, because empty text was already turned
                // into "0" and "0" was sent to the other branch.
                if (textBox114.Text != "0" && textBox114.Text != "")
                {
                    // Counts the dataGridView2 rows whose column 9 equals lang166. The loop stops
                    // one short of Rows.Count, so the grid's last row is never counted.
                    for (int geledran = 0; geledran < dataGridView2.Rows.Count - 1; geledran++)
                    {
                        if (Convert.ToString(dataGridView2[9, geledran].Value) == lang166) { asili++; } //aktif
                    }

                    // One active row is allowed. Two or more abort the whole run before the
                    // database is opened.
                    if (asili > 1)
                    {
                        MessageBox.Show(lang77 + Environment.NewLine + lang20);

                        olumsuz13();

                        return;
                    }
                }


                // The group code is taken the same way as in button32: the text before the first
                // space in comboBox10.
                string buyukkont = "";
                if (indss2 >= 0)
                {
                    string deneme;
                    int a2;
                    deneme = comboBox10.Text;
                    a2 = deneme.IndexOf(" ");
                    buyukkont = deneme.Substring(0, a2);
                }


                using (SqlCeConnection conny = new SqlCeConnection(conString))
                {
                    conny.Open();

                    if (indss >= 0)
                    {
                        // The section filter is used only when comboBox9 has a selection. The
                        // group filter follows the same "0" rule as in button32.
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where bolum = @bolum and (@kart_grup = 0 or kart_grup=@kart_grup)", conny))
                        {
                            cmd1.Parameters.AddWithValue("@bolum", Convert.ToString(comboBox9.SelectedItem));

                            if (indss2 >= 0)
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", buyukkont);
                            }
                            else
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", "0");
                            }


                            SqlCeDataReader reader = cmd1.ExecuteReader();

                            while (reader.Read())
                            {
                                try
                                {

                                    // textBox116 is set to "0" for every card before the helpers
                                    // run, so each card starts from zero in that box.
                                    textBox115.Text = reader[6].ToString();
                                    textBox116.Text = "0";
                                    textBox118.Text = reader[0].ToString();
                                    textBox119.Text = reader[1].ToString();
                                    textBox120.Text = reader[5].ToString();
                                    textBox121.Text = reader[8].ToString();

                                    // The mode numbers 2 and 1 set this button apart from button32
                                    // (1, 2) and button30 (3, 12).
                                    kartyukle_hepsi(2);
                                    kart_islem_yaz_yukletoplu(1);

                                    olumlu13();

                                }
                                catch (SqlCeException ex)
                                {
                                    olumsuz13();
                                    MessageBox.Show("error " + ex.NativeError.ToString());
                                }

                            }
                        }
                    }
                    else
                    {
                        // This branch runs with no section selected, so cards in every section of
                        // the matching group are processed.
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where (@kart_grup = 0 or kart_grup=@kart_grup)", conny))
                        {
                            if (indss2 >= 0)
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", buyukkont);
                            }
                            else
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", "0");
                            }


                            SqlCeDataReader reader = cmd1.ExecuteReader();

                            while (reader.Read())
                            {
                                try
                                {

                                    textBox115.Text = reader[6].ToString();
                                    textBox116.Text = "0";
                                    textBox118.Text = reader[0].ToString();
                                    textBox119.Text = reader[1].ToString();
                                    textBox120.Text = reader[5].ToString();
                                    textBox121.Text = reader[8].ToString();

                                    kartyukle_hepsi(2);
                                    kart_islem_yaz_yukletoplu(1);

                                    olumlu13();

                                }
                                catch (SqlCeException ex)
                                {
                                    olumsuz13();
                                    MessageBox.Show("error " + ex.NativeError.ToString());
                                }

                            }
                        }
                    }

                    conny.Close();
                }
            }



        }




        /// <summary>
        /// Does the same as button31, but reads its amount from textBox111 and checks it against
        /// lang81. It writes "0" to textBox117 instead of textBox116, calls kartyukle_hepsi(3) and
        /// kart_islem_yaz_yukletoplu(12), and uses olumlu14/olumsuz14 for feedback.
        /// </summary>
        void button30_Click(object sender, EventArgs e)
        {
            listBox11.Items.Clear();

            DateTime tarih11 = dateTimePicker11.Value;
            DateTime tarih12 = dateTimePicker12.Value;


            if (textBox111.Text == "") textBox111.Text = "0";

            int indss = comboBox9.SelectedIndex;
            int indss2 = comboBox10.SelectedIndex;


            if (textBox111.Text == "0")
            {
                MessageBox.Show(lang81);
                olumsuz14();
            }
            else
            {
                int asili = 0;

                if (textBox111.Text != "0" && textBox111.Text != "")
                {
                    // Applies the same active-row limit as button31: more than one dataGridView2
                    // row whose column 9 equals lang166 stops the run.
                    for (int geledran = 0; geledran < dataGridView2.Rows.Count - 1; geledran++)
                    {
                        if (Convert.ToString(dataGridView2[9, geledran].Value) == lang166) { asili++; } //aktif
                    }

                    if (asili > 1)
                    {
                        MessageBox.Show(lang79 + Environment.NewLine + lang20);

                        olumsuz14();

                        return;
                    }
                }


                string buyukkont = "";
                if (indss2 >= 0)
                {
                    string deneme;
                    int a2;
                    deneme = comboBox10.Text;
                    a2 = deneme.IndexOf(" ");
                    buyukkont = deneme.Substring(0, a2);
                }


                using (SqlCeConnection conny = new SqlCeConnection(conString))
                {
                    conny.Open();

                    if (indss >= 0)
                    {
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where bolum = @bolum and (@kart_grup = 0 or kart_grup=@kart_grup)", conny))
                        {
                            cmd1.Parameters.AddWithValue("@bolum", Convert.ToString(comboBox9.SelectedItem));

                            if (indss2 >= 0)
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", buyukkont);
                            }
                            else
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", "0");
                            }


                            SqlCeDataReader reader = cmd1.ExecuteReader();

                            while (reader.Read())
                            {
                                try
                                {

                                    textBox115.Text = reader[6].ToString();
                                    // textBox117 is cleared for each card before the helpers run,
                                    // in the same way button31 clears textBox116.
                                    textBox117.Text = "0";
                                    textBox118.Text = reader[0].ToString();
                                    textBox119.Text = reader[1].ToString();
                                    textBox120.Text = reader[5].ToString();
                                    textBox121.Text = reader[8].ToString();

                                    kartyukle_hepsi(3);
                                    kart_islem_yaz_yukletoplu(12);

                                    olumlu14();

                                }
                                catch (SqlCeException ex)
                                {
                                    olumsuz14();
                                    MessageBox.Show("error " + ex.NativeError.ToString());
                                }

                            }
                        }
                    }
                    else
                    {
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,kontor_kont,bolum FROM kartlar where (@kart_grup = 0 or kart_grup=@kart_grup)", conny))
                        {
                            if (indss2 >= 0)
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", buyukkont);
                            }
                            else
                            {
                                cmd1.Parameters.AddWithValue("@kart_grup", "0");
                            }


                            SqlCeDataReader reader = cmd1.ExecuteReader();

                            while (reader.Read())
                            {
                                try
                                {

                                    textBox115.Text = reader[6].ToString();
                                    textBox117.Text = "0";
                                    textBox118.Text = reader[0].ToString();
                                    textBox119.Text = reader[1].ToString();
                                    textBox120.Text = reader[5].ToString();
                                    textBox121.Text = reader[8].ToString();

                                    kartyukle_hepsi(3);
                                    kart_islem_yaz_yukletoplu(12);

                                    olumlu14();

                                }
                                catch (SqlCeException ex)
                                {
                                    olumsuz14();
                                    MessageBox.Show("error " + ex.NativeError.ToString());
                                }

                            }
                        }
                    }

                    conny.Close();
                }
            }



        }




        /// <summary>
        /// Sets textBox123 to "1" as a flag and opens a new Form13 with a back-reference to this
        /// form. The flag makes the next mouse-down on comboBox11 reload its content.
        /// </summary>
        void pictureBox47_Click(object sender, EventArgs e)
        {

            textBox123.Text = "1";

            Form13 form13 = new Form13();
            form13.form2 = this;
            form13.Show();

        }

        /// <summary>
        /// The flag is consumed here. asgrup_oku runs once after each Form13 opening, not on every
        /// mouse-down.
        /// </summary>
        void comboBox11_MouseDown(object sender, MouseEventArgs e)
        {
            if (textBox123.Text == "1")
            {
                textBox123.Text = "0";
                asgrup_oku();
            }
        }


        /// <summary>
        /// The visitor grid is refreshed only when the combo shows non-empty text. this.Update()
        /// repaints the form first so the new selection is drawn before the reload.
        /// </summary>
        void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            string a1 = comboBox11.Text;
            if (a1 == null || a1 == "")
            { }
            else
            {
                this.Update();
                grid_oku_ziyaretci();
            }
        }

        /// <summary>
        /// Shows panel5 and clears the automatic selection of the first cell in dataGridView23. The
        /// row-count check avoids indexing an empty grid.
        /// </summary>
        void pictureBox46_Click(object sender, EventArgs e)
        {
            panel5.Visible = true;
            if (dataGridView23.Rows.Count > 0) dataGridView23[0, 0].Selected = false;
        }

        void pictureBox48_Click(object sender, EventArgs e)
        {
            panel5.Visible = false;
        }

        /// <summary>
        /// Checks that the number in textBox1 exists as a kartno in kartlar. If it does, ekkart is
        /// set to 1, panel6 is opened with dataGridView27, and the kart_cins = 1 rows are loaded.
        /// </summary>
        void button33_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                int varmi = 0;
                Int64 tc1;
                // Text that does not parse as a 64-bit number shows the same lang82 message as an
                // unknown card and returns before any query.
                if (!Int64.TryParse(textBox1.Text, out tc1)) { MessageBox.Show(lang82); return; }

                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();

                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad FROM kartlar where kartno=@kartno", conn))
                    {
                        cmd.Parameters.AddWithValue("@kartno", tc1);


                        SqlCeDataReader reader = cmd.ExecuteReader();

                        // varmi only records whether at least one row exists. The ad and soyad
                        // values are not read.
                        while (reader.Read())
                        {

                            varmi = 1;


                        }
                    }


                    conn.Close();
                }

                if (varmi == 1)
                {
                    // ekkart holds which list panel6 is showing: 1 for this one and 2 for
                    // button34's.
                    ekkart = 1;
                    panel6.Visible = true;
                    dataGridView27.Visible = true;
                    dataGridView26.Visible = false;
                    kartlar_oku_ek();
                }
                else
                {
                    MessageBox.Show(lang82);
                }


            }
            else
            {
                MessageBox.Show(lang83);
            }

        }

        /// <summary>
        /// Does the same as button33 for the second list. It sets ekkart to 2, shows dataGridView26
        /// instead of dataGridView27, and loads the kart_cins = 2 rows through kartlar_oku_sifre.
        /// </summary>
        void button34_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                int varmi = 0;
                // Convert.ToInt64 throws a FormatException or OverflowException for text that is
                // not a 64-bit integer. No TryParse check is made here.
                Int64 tc1 = Convert.ToInt64(textBox1.Text);

                using (SqlCeConnection conn = new SqlCeConnection(conString))
                {
                    conn.Open();

                    using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad FROM kartlar where kartno=@kartno", conn))
                    {
                        cmd.Parameters.AddWithValue("@kartno", tc1);


                        SqlCeDataReader reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {

                            varmi = 1;


                        }
                    }


                    conn.Close();
                }

                if (varmi == 1)
                {
                    ekkart = 2;
                    panel6.Visible = true;
                    dataGridView26.Visible = true;
                    dataGridView27.Visible = false;
                    kartlar_oku_sifre();
                }
                else
                {
                    MessageBox.Show(lang84);
                }


            }
            else
            {
                MessageBox.Show(lang83);
            }

        }

        /// <summary>
        /// Sets the end date to the start date plus the number of days typed in textBox113. For
        /// example, typing 30 puts dateTimePicker12 30 days after dateTimePicker11. Empty or
        /// non-numeric text leaves the end date unchanged.
        /// </summary>
        void textBox113_KeyUp(object sender, KeyEventArgs e)
        {
            long gun;
            if (textBox113.Text != "" && Int64.TryParse(textBox113.Text, out gun)) dateTimePicker12.Value = dateTimePicker11.Value.AddDays(gun);
        }


        void pictureBox37_Click(object sender, EventArgs e)
        {
            panel6.Visible = false;
        }


        /// <summary>
        /// Fills dataGridView27 with the kart_ekler rows of kart_cins 1 whose ana_kartno is the
        /// card in textBox1, ordered by kartno. It starts timer19 only when at least one row was
        /// found.
        /// </summary>
        void kartlar_oku_ek()
        {
            // The timer is stopped first, so a card with no rows leaves button33 no longer
            // blinking.
            timer19.Enabled = false;
            dataGridView27.Rows.Clear();

            // Callers run this only after textBox1 has parsed as a number and matched a kartno in
            // kartlar.
            Int64 tc1 = Convert.ToInt64(textBox1.Text);




            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                try
                {
                    conn.Open();
                }
                catch
                {
                    // A failed open is treated as fatal: it shows lang15 and exits the
                    // application.
                    conn.Close(); MessageBox.Show(lang15); System.Windows.Forms.Application.Exit(); return;
                }

                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kartno,ad,soyad,kod FROM kart_ekler where ana_kartno=@ana_kartno and kart_cins=1 order by kartno", conn))
                {
                    cmd.Parameters.AddWithValue("@ana_kartno", tc1);


                    SqlCeDataReader reader = cmd.ExecuteReader();
                    // aa matches the index of the row just added, because the grid was cleared at
                    // the start. Columns 0–3 receive kartno, ad, soyad and kod.
                    int aa = 0;
                    while (reader.Read())
                    {
                        dataGridView27.Rows.Add();
                        dataGridView27[0, aa].Value = reader[0];
                        dataGridView27[1, aa].Value = reader[1];
                        dataGridView27[2, aa].Value = reader[2];
                        dataGridView27[3, aa].Value = reader[3];


                        aa++;
                    }

                    // The row count decides whether button33 starts blinking, which marks that
                    // this card has rows in this list.
                    if (aa > 0)
                    {
                        timer19.Enabled = true;
                    }

                }


                conn.Close();
            }



        }

        /// <summary>
        /// Each tick swaps button33 between SkyBlue and the Menu system colour, which makes it
        /// blink while timer19 is enabled.
        /// </summary>
        void timer19_Tick(object sender, EventArgs e)
        {
            if (button33.BackColor == Color.SkyBlue) button33.BackColor = SystemColors.Menu;
            else button33.BackColor = Color.SkyBlue;
        }

        /// <summary>
        /// Blinks button34 in the same way for timer20.
        /// </summary>
        void timer20_Tick(object sender, EventArgs e)
        {
            if (button34.BackColor == Color.SkyBlue) button34.BackColor = SystemColors.Menu;
            else button34.BackColor = Color.SkyBlue;
        }


        /// <summary>
        /// Does the same as kartlar_oku_ek for the kart_cins 2 rows. It fills dataGridView26 and
        /// controls timer20, so button34 blinks only when rows exist.
        /// </summary>
        void kartlar_oku_sifre()
        {
            timer20.Enabled = false;
            dataGridView26.Rows.Clear();

            Int64 tc1 = Convert.ToInt64(textBox1.Text);




            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                try
                {
                    conn.Open();
                }
                catch
                {
                    conn.Close(); MessageBox.Show(lang15); System.Windows.Forms.Application.Exit(); return;
                }

                // The kart_cins value 2 is the only thing that separates this list from the one in
                // kartlar_oku_ek.
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kartno,ad,soyad,kod FROM kart_ekler where ana_kartno=@ana_kartno and kart_cins=2 order by kartno", conn))
                {
                    cmd.Parameters.AddWithValue("@ana_kartno", tc1);


                    SqlCeDataReader reader = cmd.ExecuteReader();
                    int aa = 0;
                    while (reader.Read())
                    {
                        dataGridView26.Rows.Add();
                        dataGridView26[0, aa].Value = reader[0];
                        dataGridView26[1, aa].Value = reader[1];
                        dataGridView26[2, aa].Value = reader[2];
                        dataGridView26[3, aa].Value = reader[3];


                        aa++;
                    }

                    if (aa > 0)
                    {
                        timer20.Enabled = true;
                    }
                }


                conn.Close();
            }



        }

    }
}
