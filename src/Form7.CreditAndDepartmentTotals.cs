/*
 * Builds two date-range reports on this form from filter selections made on form2: a list of card
 * operations and a count of card movements per department. Both methods read the date pickers and
 * the checked rows of form2's terminal, card, group and department grids. They open their own SQL
 * Server Compact connection, fill a grid on this form row by row, and keep a running total. When
 * the total is zero they clear the grid and show the lang255 message instead. tarih_kontor_oku
 * does its card, group and department filtering in C# after the query. hareket_icmal_bolumoku
 * passes every filter to SQL as fixed-size parameter lists, and it can also filter by door.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Resources;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {

        /// <summary>
        /// Fills dataGridView23 with one row per card operation in the chosen date range. Each row
        /// holds the time, card number, name, the kontor and tutar columns, the two stored dates
        /// and the user. Records are first narrowed by the checked groups, departments and cards on
        /// form2.
        /// </summary>
        private void tarih_kontor_oku()
        {
            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();

                // Both picker values are used as inclusive bounds, through the >= and <=
                // comparisons in the query.
                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                int term_say = 0;
                int islem_say = 0;
                double tarih_kontor_kahyc = 0;
                double tarih_kontor_idari = 0;
                double tarih_kontor_toplu = 0;
                double tarih_kontor_kullanilan_idari = 0;
                double tarih_kontor_kullanilan_toplu = 0;

                double kontor_idari = 0;
                double kontor_toplu = 0;
                double kontor_kullanilan_tutar = 0;
                double kontor_kullanilan_kart = 0;

                int kontor_hesap = 0;

                int tarih_kontor_say;
                DateTime tarihx;

                string conkart2 = "00000";
                string datax = "";

                switch (form2.textBox32.Text)
                {
                    case "1":
                        conkart2 = "0";
                        break;
                    case "2":
                        conkart2 = "00";
                        break;
                    case "3":
                        conkart2 = "000";

                        break;
                    case "4":
                        conkart2 = "0000";

                        break;
                    case "5":
                        conkart2 = "00000";

                        break;
                    case "6":
                        conkart2 = "000000";

                        break;
                    case "7":
                        conkart2 = "0000000";

                        break;
                    case "8":
                        conkart2 = "00000000";

                        break;
                    case "9":
                        conkart2 = "000000000";

                        break;
                    case "10":
                        conkart2 = "0000000000";

                        break;
                    case "11":
                        conkart2 = "00000000000";

                        break;
                    case "12":
                        conkart2 = "000000000000";

                        break;
                    case "13":
                        conkart2 = "0000000000000";

                        break;

                }

                int tams = 0;

                int ktp = 0;

                int term = 0;
                long kartno = 0;
                long kartnox = 0;
                long grupno = 0;
                string bolum = "";
                string bolumx = "";

                // Each of these four scans keeps the value from the last checked row that has a
                // value, so the result only tells whether a filter is active. A card or group of
                // 0, or an empty department, means no filter. The actual matching is done later
                // against every checked row of the same grids.
                for (int xg = 0; xg < form2.dataGridView9.RowCount; xg++)
                {

                    if (Convert.ToBoolean(form2.dataGridView9[0, xg].Value) == true)
                    {
                        if (form2.dataGridView9[1, xg].Value != null)
                        {
                            term = Convert.ToInt16(form2.dataGridView9[1, xg].Value);

                        }
                    }
                }
                for (int xg = 0; xg < form2.dataGridView10.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, xg].Value) == true)
                    {
                        if (form2.dataGridView10[1, xg].Value != null)
                        {
                            kartno = Convert.ToInt64(form2.dataGridView10[1, xg].Value);
                        }
                    }
                }
                for (int xg = 0; xg < form2.dataGridView11.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, xg].Value) == true)
                    {
                        if (form2.dataGridView11[1, xg].Value != null)
                        {
                            grupno = Convert.ToInt64(form2.dataGridView11[1, xg].Value);
                        }
                    }
                }
                for (int xg = 0; xg < form2.dataGridView12.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, xg].Value) == true)
                    {
                        if (form2.dataGridView12[1, xg].Value != null)
                        {
                            bolum = Convert.ToString(form2.dataGridView12[1, xg].Value);
                        }
                    }
                }

                tarih_kontor_kahyc = 0;
                tarih_kontor_idari = 0;
                tarih_kontor_toplu = 0;

                tarih_kontor_say = 0;

                // The join with kartlar keeps only operations whose card number also exists in
                // kartlar. Rows with kartno 0 or below and the two excluded operation types never
                // reach the loop. Results come ordered by user, then time, then name and card
                // number, and the grid keeps that order. Only the date bounds are applied in SQL,
                // so group, department and card filtering happens in the loop.
                using (SqlCeCommand tarih_okx = new SqlCeCommand("SELECT p.kartno,p.ad,p.soyad,p.tarih,p.islem,p.kontor,p.tarih1,p.tarih2,p.kullanici,p.bolum,p.kart_grup,p.tutar FROM kart_islem p,kartlar k where p.kartno > 0 and   p.tarih >=@tarih1 and p.tarih<=@tarih2 and p.kartno=k.kartno and p.islem not in ('YENİLEME','İLK KAYIT') order by p.kullanici,p.tarih,p.ad,p.soyad,p.kartno", con))
                {
                    tarih_okx.Parameters.AddWithValue("@kartno", kartno);
                    tarih_okx.Parameters.AddWithValue("@tarih1", tarih1);
                    tarih_okx.Parameters.AddWithValue("@tarih2", tarih2);
                    tarih_okx.Parameters.AddWithValue("@k_id", term);
                    tarih_okx.Parameters.AddWithValue("@k_bolum", bolum);
                    tarih_okx.Parameters.AddWithValue("@kart_grup", grupno);
                    SqlCeDataReader oku1 = tarih_okx.ExecuteReader();

                    while (oku1.Read())
                    {
                        // Group filter: when a group is selected, the record is kept only if
                        // column 10 (kart_grup) equals the value of some checked row in
                        // dataGridView11. Setting xg to RowCount ends the scan at the first match.
                        // The continue skips the record, so it gets no grid row and is not
                        // counted.
                        ktp = 0;
                        if (grupno != 0)
                        {
                            for (int xg = 0; xg < form2.dataGridView11.RowCount; xg++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView11[0, xg].Value) == true)
                                {
                                    if (form2.dataGridView11[1, xg].Value != null)
                                    {
                                        if (Convert.ToInt64(form2.dataGridView11[1, xg].Value) == Convert.ToInt64(oku1[10].ToString()))
                                        {
                                            ktp = 1;
                                            xg = form2.dataGridView11.RowCount;
                                        }
                                    }
                                }
                            }
                            if (ktp != 1)
                            {
                                continue;
                            }
                        }
                        ktp = 0;
                        // Department filter: column 9 is compared as a string with each checked
                        // row of dataGridView12. For example, a record with department "A" passes
                        // only if some checked row holds exactly "A", case and spaces included.
                        if (bolum != "")
                        {
                            bolumx = Convert.ToString(oku1[9]);
                            for (int xg = 0; xg < form2.dataGridView12.RowCount; xg++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, xg].Value) == true)
                                {
                                    if (form2.dataGridView12[1, xg].Value != null)
                                    {
                                        if (Convert.ToString(form2.dataGridView12[1, xg].Value) == bolumx)
                                        {
                                            ktp = 1;
                                            xg = form2.dataGridView12.RowCount;
                                        }
                                    }
                                }
                            }
                            if (ktp != 1)
                            {
                                continue;
                            }

                        }
                        ktp = 0;
                        // Card filter: column 0 of the record is matched numerically against the
                        // checked card numbers in dataGridView10. A record passes only if it also
                        // passed the group and department filters above.
                        if (kartno != 0)
                        {
                            for (int xg = 0; xg < form2.dataGridView10.RowCount; xg++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView10[0, xg].Value) == true)
                                {
                                    if (form2.dataGridView10[1, xg].Value != null)
                                    {
                                        if (Convert.ToInt64(form2.dataGridView10[1, xg].Value) == Convert.ToInt64(oku1[0].ToString()))
                                        {
                                            ktp = 1;
                                            xg = form2.dataGridView10.RowCount;
                                        }
                                    }
                                }
                            }
                            if (ktp != 1)
                            {
                                continue;
                            }

                        }
                        // The card number is parsed through its string form. A non-numeric value
                        // here throws, and the using blocks close the connection.
                        kartnox = Convert.ToInt64(oku1[0].ToString());

                        // An empty column is treated as 0, and any other text is parsed as a
                        // double. The grid below shows the raw column values, not these parsed
                        // numbers.
                        if (oku1[5].ToString() == "" || oku1[5].ToString() == null)
                            kontor_idari = 0;
                        else
                            kontor_idari = Convert.ToDouble(oku1[5].ToString());

                        tarih_kontor_idari = kontor_idari;

                        if (oku1[11].ToString() == "" || oku1[11].ToString() == null)
                            kontor_toplu = 0;
                        else
                            kontor_toplu = Convert.ToDouble(oku1[11].ToString());

                        tarih_kontor_toplu = kontor_toplu;
                        // The stored time is converted with the form's culture field. It is
                        // printed back to text further down with the current culture.
                        tarihx = Convert.ToDateTime(oku1[3], culture);

                        // When the current culture prints a one-digit day, the text is one
                        // character short of 19, so a leading zero is added. The text is padded
                        // with spaces and cut to 16 characters. For example, an 18-character
                        // "d.MM.yyyy HH:mm:ss" string becomes 19 characters, then keeps
                        // "dd.MM.yyyy HH:mm", dropping the seconds.
                        if (Convert.ToString(tarihx).Length < 19)
                        {
                            datax = "0" + Convert.ToString(tarihx) + "          ";
                            datax = datax.Substring(0, 16);
                        }
                        else
                        {
                            datax = Convert.ToString(tarihx) + "          ";
                            datax = datax.Substring(0, 16);
                        }


                        // Cells are addressed by tams, the count of rows added so far. This
                        // assumes dataGridView23 had no data rows before the call, so the row
                        // added for the n-th kept record sits at index n.
                        this.dataGridView23.Rows.Add();
                        this.dataGridView23[0, tams].Value = datax;
                        this.dataGridView23[1, tams].Value = kartnox.ToString();
                        this.dataGridView23[2, tams].Value = Convert.ToString(oku1[1] + " " + oku1[2]);
                        this.dataGridView23[3, tams].Value = oku1[5];
                        this.dataGridView23[4, tams].Value = oku1[11];
                        // Appending ten spaces before taking ten characters avoids a Substring
                        // exception on short or empty values. It also cuts longer values to their
                        // first ten characters, so a stored date-time keeps only its date part
                        // when printed in a ten-character layout.
                        this.dataGridView23[5, tams].Value = (oku1[6].ToString() + "          ").Substring(0, 10);
                        this.dataGridView23[6, tams].Value = (oku1[7].ToString() + "          ").Substring(0, 10);
                        this.dataGridView23[7, tams].Value = oku1[8];

                        // islem_say counts only the records that passed all filters and were shown
                        // in the grid.
                        islem_say++;
                        tams++;

                        tarih_kontor_kahyc += kontor_kullanilan_kart;
                        tarih_kontor_idari += tarih_kontor_kullanilan_idari;
                        tarih_kontor_toplu += tarih_kontor_kullanilan_toplu;

                    }
                    // After the reader is exhausted, term_say equals the number of rows written to
                    // dataGridView23. It is the only total used after the query.
                    term_say = term_say + islem_say;
                    kontor_hesap = kontor_hesap + tarih_kontor_say;
                    kontor_kullanilan_tutar = kontor_kullanilan_tutar + tarih_kontor_kahyc;
                }

                con.Close();
                // With no matching records, the grid is cleared and the lang255 text is shown in
                // rchmesaj. timer1 is started and tools is reset to 0. The message is only set
                // here, so nothing is shown when rows were found.
                if (term_say == 0)
                {
                    dataGridView23.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                };
            }
        }

        /// <summary>
        /// Counts card movements in kart_hareket per department for the chosen date range and lists
        /// each department with its count in dataGridView20. Filtering is done in SQL through
        /// fixed-size parameter lists built from form2's checked terminals (up to 25), cards (up to
        /// 10), groups (up to 10), departments (up to 10) and doors (up to 12 terminal/reader
        /// pairs). The grand total is shown in label39.
        /// </summary>
        private void hareket_icmal_bolumoku()
        {

            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();

                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;

                long term_say = 0;
                long islem_say = 0;

                double tarih_kontor_kahyc = 0;
                double tarih_kontor_idari = 0;

                string conkart2 = "00000";

                switch (form2.textBox32.Text)
                {
                    case "1":
                        conkart2 = "0";
                        break;
                    case "2":
                        conkart2 = "00";
                        break;
                    case "3":
                        conkart2 = "000";
                        break;
                    case "4":
                        conkart2 = "0000";
                        break;
                    case "5":
                        conkart2 = "00000";
                        break;
                    case "6":
                        conkart2 = "000000";
                        break;
                    case "7":
                        conkart2 = "0000000";
                        break;
                    case "8":
                        conkart2 = "00000000";
                        break;
                    case "9":
                        conkart2 = "000000000";
                        break;
                    case "10":
                        conkart2 = "0000000000";
                        break;
                    case "11":
                        conkart2 = "00000000000";
                        break;
                    case "12":
                        conkart2 = "000000000000";
                        break;
                    case "13":
                        conkart2 = "0000000000000";
                        break;
                }

                // conc2 is a zero-filled presence map indexed by terminal number. A '1' at
                // position n means terminal n is checked, and only positions 0 to 98 are read
                // back.
                string conc = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";

                char[] conc2 = conc.ToCharArray();

                int tams = 0;

                int[] k1_term = new int[10];
                int[] k2_term = new int[10];
                int[] k3_term = new int[10];

                int kapino = 0;
                long[] kartno = new long[10];
                int[] grupno = new int[10];
                string[] bolum = new string[10];

                int sayim = 0;
                int fg;
                int term_sec = 0;

                int cikisid = 0;
                int girisid = 0;

                int girisrd = 0;
                int cikisrd = 0;

                int[] kapi_term = new int[12];
                int[] kapi_rd = new int[12];

                for (int ff = 0; ff < 12; ff++)
                {
                    kapi_term[ff] = 0;
                    kapi_rd[ff] = 0;
                }

                string bolumuno = "";

                for (int ff = 0; ff < 10; ff++)
                {
                    grupno[ff] = 0;
                    kartno[ff] = 0;
                    bolum[ff] = "0";
                }

                long deg = 0;
                long grup9 = 0;
                int bolum_say = 0;

                // term_sec keeps the last checked terminal value. It is later sent as @k_id, where
                // any nonzero value turns the terminal filter on.
                for (int xg = 0; xg < form2.dataGridView9.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, xg].Value) == true)
                    {
                        if (form2.dataGridView9[1, xg].Value != null)
                        {
                            term_sec = Convert.ToInt16(form2.dataGridView9[1, xg].Value);
                        }
                    }
                }



                if (term_sec != 0)
                {
                    // Each checked terminal marks its own position. Checking the same terminal
                    // number twice sets the same position, so duplicates collapse into one entry.
                    for (int xg11 = 0; xg11 < form2.dataGridView9.RowCount; xg11++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, xg11].Value) == true)
                        {
                            int deger = Convert.ToInt32(form2.dataGridView9[1, xg11].Value);
                            conc2[deger] = '1';
                        }
                    }

                    conc = "";
                    sayim = 0;
                    // Scanning the map upward hands the selected terminals out in rotation across
                    // k1_term, k2_term and k3_term: the 1st goes to k1_term[0], the 2nd to
                    // k2_term[0], the 3rd to k3_term[0], the 4th to k1_term[1], and so on. For
                    // example, terminals 3, 7 and 12 end up as k1_term[0]=3, k2_term[0]=7 and
                    // k3_term[0]=12. Selections beyond the 25th are not stored.
                    for (int xg11 = 0; xg11 < 99; xg11++)
                    {
                        if (conc2[xg11].ToString() == "1")
                        {
                            sayim++;
                            if (sayim == 1)
                            {
                                k1_term[0] = xg11;
                            }
                            else if (sayim == 2)
                            {
                                k2_term[0] = xg11;
                            }
                            else if (sayim == 3)
                            {
                                k3_term[0] = xg11;
                            }
                            else if (sayim == 4)
                            {
                                k1_term[1] = xg11;
                            }
                            else if (sayim == 5)
                            {
                                k2_term[1] = xg11;
                            }
                            else if (sayim == 6)
                            {
                                k3_term[1] = xg11;
                            }
                            else if (sayim == 7)
                            {
                                k1_term[2] = xg11;
                            }
                            else if (sayim == 8)
                            {
                                k2_term[2] = xg11;
                            }
                            else if (sayim == 9)
                            {
                                k3_term[2] = xg11;
                            }
                            else if (sayim == 10)
                            {
                                k1_term[3] = xg11;
                            }
                            else if (sayim == 11)
                            {
                                k2_term[3] = xg11;
                            }
                            else if (sayim == 12)
                            {
                                k3_term[3] = xg11;
                            }
                            else if (sayim == 13)
                            {
                                k1_term[4] = xg11;
                            }
                            else if (sayim == 14)
                            {
                                k2_term[4] = xg11;
                            }
                            else if (sayim == 15)
                            {
                                k3_term[4] = xg11;
                            }
                            else if (sayim == 16)
                            {
                                k1_term[5] = xg11;
                            }
                            else if (sayim == 17)
                            {
                                k2_term[5] = xg11;
                            }
                            else if (sayim == 18)
                            {
                                k3_term[5] = xg11;
                            }
                            else if (sayim == 19)
                            {
                                k1_term[6] = xg11;
                            }
                            else if (sayim == 20)
                            {
                                k2_term[6] = xg11;
                            }
                            else if (sayim == 21)
                            {
                                k3_term[6] = xg11;
                            }
                            else if (sayim == 22)
                            {
                                k1_term[7] = xg11;
                            }
                            else if (sayim == 23)
                            {
                                k2_term[7] = xg11;
                            }
                            else if (sayim == 24)
                            {
                                k3_term[7] = xg11;
                            }
                            else if (sayim == 25)
                            {
                                k1_term[8] = xg11;
                            }

                        }
                    }
                }


                // Up to ten checked card numbers are stored in order. fg keeps counting past 9, so
                // later selections are read but not stored. deg ends as the last checked card and
                // is sent as @kartno, where nonzero enables the card list.
                fg = 0;
                for (int xg = 0; xg < form2.dataGridView10.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, xg].Value) == true && form2.dataGridView10[1, xg].Value != null)
                    {
                        deg = Convert.ToInt64(form2.dataGridView10[1, xg].Value);

                        if (fg > 9)
                        {

                        }
                        else
                        {
                            kartno[fg] = Convert.ToInt64(form2.dataGridView10[1, xg].Value);

                        }
                        fg++;
                    };
                }

                // Groups follow the same pattern. The IN list gets up to ten values converted to
                // Int32, while grup9 holds the last checked group as an Int64 and switches the
                // group filter through @k_kart_grup.
                fg = 0;
                for (int xg = 0; xg < form2.dataGridView11.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, xg].Value) == true && form2.dataGridView11[1, xg].Value != null)
                    {
                        grup9 = Convert.ToInt64(form2.dataGridView11[1, xg].Value);
                        if (fg > 9)
                        {

                        }
                        else
                        {
                            grupno[fg] = Convert.ToInt32(form2.dataGridView11[1, xg].Value);

                        }
                        fg++;
                    };
                }
                fg = 0;

                // bolum_say becomes 1 as soon as any department is checked, which turns on the
                // department IN list. Slots not filled by a selection keep their initial "0".
                for (int xg = 0; xg < form2.dataGridView12.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, xg].Value) == true && form2.dataGridView12[1, xg].Value != null)
                    {

                        bolum_say = 1;
                        bolumuno = Convert.ToString(form2.dataGridView12[1, xg].Value);

                        if (fg > 9)
                        {

                        }
                        else
                        {
                            bolum[fg] = Convert.ToString(form2.dataGridView12[1, xg].Value);

                        }
                        fg++;
                    }
                };

                fg = 0;

                // For each checked door, the kapi table supplies an entry terminal/reader pair and
                // an exit terminal/reader pair. These fill kapi_term and kapi_rd two slots at a
                // time. kapino ends as the last checked door and, when nonzero, enables the door
                // filter.
                for (int xg = 0; xg < form2.dataGridView8.RowCount; xg++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, xg].Value) == true && form2.dataGridView8[1, xg].Value != null)
                    {

                        kapino = Convert.ToInt16(form2.dataGridView8[1, xg].Value);

                        using (SqlCeCommand giriskapino2 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con))
                        {
                            giriskapino2.Parameters.AddWithValue("@kapi", kapino);
                            SqlCeDataReader oku12 = giriskapino2.ExecuteReader();

                            while (oku12.Read())
                            {

                                girisid = Convert.ToInt16(oku12[0].ToString());
                                girisrd = Convert.ToInt16(oku12[1].ToString());
                                cikisid = Convert.ToInt16(oku12[2].ToString());
                                cikisrd = Convert.ToInt16(oku12[3].ToString());

                                // fg only takes even values here (0, 2, 4 and so on). The write at
                                // fg 10 fills slots 10 and 11 and leaves fg at 12, and every later
                                // kapi row is skipped. So at most six kapi rows are stored, and
                                // the twelve slots never overflow.
                                if (fg > 10)
                                {
                                    continue;
                                }

                                kapi_term[fg] = Convert.ToInt16(oku12[0].ToString());

                                kapi_rd[fg] = Convert.ToInt16(oku12[1].ToString());

                                fg++;

                                kapi_term[fg] = Convert.ToInt16(oku12[2].ToString());

                                kapi_rd[fg] = Convert.ToInt16(oku12[3].ToString());

                                fg++;

                            }
                        }

                    }
                };

                // The header shows both bounds as day/month/year hour:minute. A "00" format only
                // sets a minimum width, so the year is printed in full.
                label133.Text = lang247 + " (" + tarih1.Day.ToString("00") + "/" + tarih1.Month.ToString("00") + "/" + tarih1.Year.ToString("00") + " " + tarih1.Hour.ToString("00") + ":" + tarih1.Minute.ToString("00") + " - " + tarih2.Day.ToString("00") + "/" + tarih2.Month.ToString("00") + "/" + tarih2.Year.ToString("00") + " " + tarih2.Hour.ToString("00") + ":" + tarih2.Minute.ToString("00") + ")";


                // Each filter has the form (switch = 0 or column in list), so a zero switch
                // disables it. When a filter is enabled, its unused list slots hold 0, or "0" for
                // departments. The door clause accepts a movement whose term_id and reader_id
                // equal one of the twelve stored pairs. The remaining rows are grouped by
                // department and counted.
                using (SqlCeCommand giriskapino8 = new SqlCeCommand("SELECT k.bolum,count(k.tarih) from kart_hareket k where k.kartno > 0 and k.tarih >= @tarih1 and k.tarih <= @tarih2 and (@kartno=0 or k.kartno in (@k_kart1,@k_kart2,@k_kart3,@k_kart4,@k_kart5,@k_kart6,@k_kart7,@k_kart8,@k_kart9,@k_kart10)) and  (@k_kart_grup=0 or k.kart_grup in (@k_grup1,@k_grup2,@k_grup3,@k_grup4,@k_grup5,@k_grup6,@k_grup7,@k_grup8,@k_grup9,@k_grup10))  and (@k_blmsay=0 or k.bolum  in (@k_blm1,@k_blm2,@k_blm3,@k_blm4,@k_blm5,@k_blm6,@k_blm7,@k_blm8,@k_blm9,@k_blm10)) and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)) group by k.bolum ", con))
                {
                    // @kartno only acts as an on/off switch in the SQL, using the last checked
                    // card found above. The actual card numbers come from @k_kart1 to @k_kart10.
                    giriskapino8.Parameters.AddWithValue("@kartno", deg);
                    giriskapino8.Parameters.AddWithValue("@tarih1", tarih1);
                    giriskapino8.Parameters.AddWithValue("@tarih2", tarih2);
                    giriskapino8.Parameters.AddWithValue("@k_id", term_sec);
                    giriskapino8.Parameters.AddWithValue("@k_kart_grup", grup9);
                    giriskapino8.Parameters.AddWithValue("@k_kapi", kapino);
                    giriskapino8.Parameters.AddWithValue("@k_kapino", kapino);
                    giriskapino8.Parameters.AddWithValue("@k_girisid", girisid);
                    giriskapino8.Parameters.AddWithValue("@k_girisrd", girisrd);
                    giriskapino8.Parameters.AddWithValue("@k_cikisid", cikisid);
                    giriskapino8.Parameters.AddWithValue("@k_cikisrd", cikisrd);
                    // The parameters read the rotated arrays back in the same order they were
                    // filled, so @id1 to @id25 list the selected terminals in ascending order.
                    // With three terminals selected, @id1 to @id3 hold them and the rest are 0.
                    giriskapino8.Parameters.AddWithValue("@id1", k1_term[0]);
                    giriskapino8.Parameters.AddWithValue("@id2", k2_term[0]);
                    giriskapino8.Parameters.AddWithValue("@id3", k3_term[0]);
                    giriskapino8.Parameters.AddWithValue("@id4", k1_term[1]);
                    giriskapino8.Parameters.AddWithValue("@id5", k2_term[1]);
                    giriskapino8.Parameters.AddWithValue("@id6", k3_term[1]);
                    giriskapino8.Parameters.AddWithValue("@id7", k1_term[2]);
                    giriskapino8.Parameters.AddWithValue("@id8", k2_term[2]);
                    giriskapino8.Parameters.AddWithValue("@id9", k3_term[2]);
                    giriskapino8.Parameters.AddWithValue("@id10", k1_term[3]);
                    giriskapino8.Parameters.AddWithValue("@id11", k2_term[3]);
                    giriskapino8.Parameters.AddWithValue("@id12", k3_term[3]);
                    giriskapino8.Parameters.AddWithValue("@id13", k1_term[4]);
                    giriskapino8.Parameters.AddWithValue("@id14", k2_term[4]);
                    giriskapino8.Parameters.AddWithValue("@id15", k3_term[4]);
                    giriskapino8.Parameters.AddWithValue("@id16", k1_term[5]);
                    giriskapino8.Parameters.AddWithValue("@id17", k2_term[5]);
                    giriskapino8.Parameters.AddWithValue("@id18", k3_term[5]);
                    giriskapino8.Parameters.AddWithValue("@id19", k1_term[6]);
                    giriskapino8.Parameters.AddWithValue("@id20", k2_term[6]);
                    giriskapino8.Parameters.AddWithValue("@id21", k3_term[6]);
                    giriskapino8.Parameters.AddWithValue("@id22", k1_term[7]);
                    giriskapino8.Parameters.AddWithValue("@id23", k2_term[7]);
                    giriskapino8.Parameters.AddWithValue("@id24", k3_term[7]);
                    giriskapino8.Parameters.AddWithValue("@id25", k1_term[8]);

                    // Pairs 1 to 12 come straight from the door slots. A pair left at 0/0 only
                    // matches movements recorded with terminal 0 and reader 0.
                    giriskapino8.Parameters.AddWithValue("@k_id1", kapi_term[0]);
                    giriskapino8.Parameters.AddWithValue("@k_rd1", kapi_rd[0]);

                    giriskapino8.Parameters.AddWithValue("@k_id2", kapi_term[1]);
                    giriskapino8.Parameters.AddWithValue("@k_rd2", kapi_rd[1]);

                    giriskapino8.Parameters.AddWithValue("@k_id3", kapi_term[2]);
                    giriskapino8.Parameters.AddWithValue("@k_rd3", kapi_rd[2]);

                    giriskapino8.Parameters.AddWithValue("@k_id4", kapi_term[3]);
                    giriskapino8.Parameters.AddWithValue("@k_rd4", kapi_rd[3]);

                    giriskapino8.Parameters.AddWithValue("@k_id5", kapi_term[4]);
                    giriskapino8.Parameters.AddWithValue("@k_rd5", kapi_rd[4]);

                    giriskapino8.Parameters.AddWithValue("@k_id6", kapi_term[5]);
                    giriskapino8.Parameters.AddWithValue("@k_rd6", kapi_rd[5]);

                    giriskapino8.Parameters.AddWithValue("@k_id7", kapi_term[6]);
                    giriskapino8.Parameters.AddWithValue("@k_rd7", kapi_rd[6]);

                    giriskapino8.Parameters.AddWithValue("@k_id8", kapi_term[7]);
                    giriskapino8.Parameters.AddWithValue("@k_rd8", kapi_rd[7]);

                    giriskapino8.Parameters.AddWithValue("@k_id9", kapi_term[8]);
                    giriskapino8.Parameters.AddWithValue("@k_rd9", kapi_rd[8]);

                    giriskapino8.Parameters.AddWithValue("@k_id10", kapi_term[9]);
                    giriskapino8.Parameters.AddWithValue("@k_rd10", kapi_rd[9]);

                    giriskapino8.Parameters.AddWithValue("@k_id11", kapi_term[10]);
                    giriskapino8.Parameters.AddWithValue("@k_rd11", kapi_rd[10]);

                    giriskapino8.Parameters.AddWithValue("@k_id12", kapi_term[11]);
                    giriskapino8.Parameters.AddWithValue("@k_rd12", kapi_rd[11]);

                    giriskapino8.Parameters.AddWithValue("@k_kart1", kartno[0]);
                    giriskapino8.Parameters.AddWithValue("@k_kart2", kartno[1]);
                    giriskapino8.Parameters.AddWithValue("@k_kart3", kartno[2]);
                    giriskapino8.Parameters.AddWithValue("@k_kart4", kartno[3]);
                    giriskapino8.Parameters.AddWithValue("@k_kart5", kartno[4]);
                    giriskapino8.Parameters.AddWithValue("@k_kart6", kartno[5]);
                    giriskapino8.Parameters.AddWithValue("@k_kart7", kartno[6]);
                    giriskapino8.Parameters.AddWithValue("@k_kart8", kartno[7]);
                    giriskapino8.Parameters.AddWithValue("@k_kart9", kartno[8]);
                    giriskapino8.Parameters.AddWithValue("@k_kart10", kartno[9]);

                    giriskapino8.Parameters.AddWithValue("@k_grup1", grupno[0]);
                    giriskapino8.Parameters.AddWithValue("@k_grup2", grupno[1]);
                    giriskapino8.Parameters.AddWithValue("@k_grup3", grupno[2]);
                    giriskapino8.Parameters.AddWithValue("@k_grup4", grupno[3]);
                    giriskapino8.Parameters.AddWithValue("@k_grup5", grupno[4]);
                    giriskapino8.Parameters.AddWithValue("@k_grup6", grupno[5]);
                    giriskapino8.Parameters.AddWithValue("@k_grup7", grupno[6]);
                    giriskapino8.Parameters.AddWithValue("@k_grup8", grupno[7]);
                    giriskapino8.Parameters.AddWithValue("@k_grup9", grupno[8]);
                    giriskapino8.Parameters.AddWithValue("@k_grup10", grupno[9]);

                    giriskapino8.Parameters.AddWithValue("@k_blmsay", bolum_say);
                    giriskapino8.Parameters.AddWithValue("@k_blm1", bolum[0]);
                    giriskapino8.Parameters.AddWithValue("@k_blm2", bolum[1]);
                    giriskapino8.Parameters.AddWithValue("@k_blm3", bolum[2]);
                    giriskapino8.Parameters.AddWithValue("@k_blm4", bolum[3]);
                    giriskapino8.Parameters.AddWithValue("@k_blm5", bolum[4]);
                    giriskapino8.Parameters.AddWithValue("@k_blm6", bolum[5]);
                    giriskapino8.Parameters.AddWithValue("@k_blm7", bolum[6]);
                    giriskapino8.Parameters.AddWithValue("@k_blm8", bolum[7]);
                    giriskapino8.Parameters.AddWithValue("@k_blm9", bolum[8]);
                    giriskapino8.Parameters.AddWithValue("@k_blm10", bolum[9]);

                    // Each result row (a department and its movement count) is appended at index
                    // tams. This assumes dataGridView20 started empty. The counts are summed into
                    // islem_say to give the overall total.
                    SqlCeDataReader oku0 = giriskapino8.ExecuteReader();

                    while (oku0.Read())
                    {
                        dataGridView20.Rows.Add();
                        dataGridView20[0, tams].Value = oku0[0];
                        dataGridView20[1, tams].Value = oku0[1];
                        deg = Convert.ToInt64(oku0[1]);
                       islem_say = islem_say + deg;
                       tams++;
                    };

                    term_say = term_say + islem_say;
                    tarih_kontor_idari = tarih_kontor_idari + tarih_kontor_kahyc;
                }

                con.Close();
                // The total is written to label39 even when it is zero, before the empty-result
                // message is shown.
                label39.Text = lang254 + " : " + term_say;
                // With no movements, the grid is cleared and the lang255 text is shown in
                // rchmesaj. timer1 is started and tools is reset to 0, the same as in
                // tarih_kontor_oku.
                if(term_say==0)
                {
                    dataGridView20.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                };
            }

        }

    }

}
