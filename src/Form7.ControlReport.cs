/*
 * Builds a control report in dataGridView17 that pairs each card's entry and exit passes from
 * kart_hareket within the date range picked on form2. Filters come from the checked rows of
 * form2's grids: terminals (dataGridView9) and doors (dataGridView8) are passed into the SQL as
 * parameters, while card numbers (dataGridView10), card groups (dataGridView11) and departments
 * (dataGridView12) are checked in C# for each row read. The rows come back ordered by card and
 * time, and a two-state walk matches an entry (gir_cik 1) with the next exit (gir_cik 2). A pass
 * with no partner is written with "*****" in the missing cells. The total row count goes to
 * label39, or a message is shown when there are none.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// One open connection serves both the kapi lookups and the main query. Results are
        /// appended to dataGridView17 by row index.
        /// </summary>
        private void kontrol_oku()
        {
            using (SqlCeConnection c = new SqlCeConnection(conString))
            {
                c.Open();
                // The two pickers bound the tarih column inclusively at both ends, full date and
                // time as picked.
                DateTime date1 = form2.dateTimePicker3.Value;
                DateTime date2 = form2.dateTimePicker4.Value;
                string knum = "";         
                string knum2 = "";        
                int num =0, num2=0;
                double trya = 0;
                double trya2 = 0;
                int nc = 0;
                int nc2 = 0;
                string count = "00000";
                long knum3=0;
                int nd = 0;
                // Convert.ToDateTime with a time-only string gives today's date at midnight, so
                // these are start values and not real pass times.
                DateTime dateTimeb = Convert.ToDateTime("00:00");
                DateTime dateTimef;
                int lastsaw = 0;

                num = 0;
                trya = 0;
                DateTime dfirst = Convert.ToDateTime("00:00");
                DateTime dok = Convert.ToDateTime("00:00");
                // sfirst is the direction the walk expects next: 1 means waiting for an entry, 2
                // means an entry is held in dateTimeb and is waiting for its exit.
                int sfirst = 1;
                switch (form2.textBox32.Text)
                {
                    case "1": count = "0"; break;
                    case "2": count = "00"; break;
                    case "3": count = "000"; break;
                    case "4": count = "0000"; break;
                    case "5": count = "00000"; break;
                    case "6": count = "000000"; break;
                    case "7": count = "0000000"; break;
                    case "8": count = "00000000"; break;
                    case "9": count = "000000000"; break;
                    case "10": count = "0000000000"; break;
                    case "11": count = "00000000000"; break;
                    case "12": count = "000000000000"; break;
                    case "13": count = "0000000000000"; break;
                }
                // chkd has 99 flag characters, one per terminal id from 0 to 98, and is set to '1'
                // for each checked terminal.
                string gd = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                char[] chkd;
                chkd = gd.ToCharArray();
                num = 0;
                trya = 0;
                long knum9;
                long knum7 = 0;
                long knum8 = 0;
                long knum90 = 0;
                string knum4 = "";
                string knum5 = "";
                string knum6 = "";
                int num3 = 0;
                int num4 = 0;
                int num5 = 0;
                int num6 = 0;
                int num7 = 0;
                int num8 = 0;
                int num9 = 0;
                int num10 = 0;
                int num11;
                int num12 = 0;
                int num13 = 0;
                int num14 = 0;
                int num15 = 0;
                int num16 = 0;
                int num17 = 0;
                int num18 = 0;
                int num19 = 0;
                int num20 = 0;
                int num21 = 0;
                int num22 = 0;
                int num23 = 0;
                int num24 = 0;
                int num25 = 0;
                int num26 = 0;
                int num27 = 0;
                int num28 = 0;
                int num29 = 0;
                int num30 = 0;
                int num31 = 0;
                int num32 = 0;
                int num33 = 0;
                int num34 = 0;
                int num35 = 0;
                int num36 = 0;
                string knum10 = "";
                // numID and numRD hold up to twelve terminal/reader pairs for the door filter.
                // Slots left at zero are still bound to the query.
                int[] numID = new int[12];
                int[] numRD = new int[12];
                for (int ahjk = 0; ahjk < 12; ahjk++)
                { numID[ahjk] = 0; numRD[ahjk] = 0; }
                
                num11 = 0;
                // num3 ends up as the id of the last checked row that has a value. It is bound as
                // @k_id, where 0 turns the terminal filter off.
                for (int gh = 0; gh < form2.dataGridView9.RowCount; gh++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, gh].Value) == true && form2.dataGridView9[1, gh].Value != null)
                    {
                        num3 = Convert.ToInt16(form2.dataGridView9[1, gh].Value);
                    }
                }

                // Terminal slots are filled only when that flag is non-zero; otherwise num12 to
                // num36 all stay 0.
                if(num3 != 0)
                {
                for (int ssaw = 0; ssaw < form2.dataGridView9.RowCount; ssaw++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, ssaw].Value) == true)
                    {
                        int nd1 = Convert.ToInt32(form2.dataGridView9[1, ssaw].Value);
                        // A checked row with an empty id cell converts to 0 and marks chkd[0]. An
                        // id above 98 throws IndexOutOfRangeException.
                        chkd[nd1] = '1';
                    }
                }
                gd = "";
                int netcik = 0;
                // Scanning ascending puts the marked ids in order into num12, num13 and so on, up
                // to 25 of them; any past the 25th are dropped. For example, checked ids 7 and 3
                // give num12 = 3 and num13 = 7, and the rest stay 0.
                for (int ssaw = 0; ssaw < 99; ssaw++)
                {
                    if (chkd[ssaw].ToString() == "1")
                    {
                        netcik++;
                        if (netcik == 1) num12 = ssaw;
                        else if (netcik == 2) num13 = ssaw;
                        else if (netcik == 3) num14 = ssaw;
                        else if (netcik == 4) num15 = ssaw;
                        else if (netcik == 5) num16 = ssaw;
                        else if (netcik == 6) num17 = ssaw;
                        else if (netcik == 7) num18 = ssaw;
                        else if (netcik == 8) num19 = ssaw;
                        else if (netcik == 9) num20 = ssaw;
                        else if (netcik == 10) num21 = ssaw;
                        else if (netcik == 11) num22 = ssaw;
                        else if (netcik == 12) num23 = ssaw;
                        else if (netcik == 13) num24 = ssaw;
                        else if (netcik == 14) num25 = ssaw;
                        else if (netcik == 15) num26 = ssaw;
                        else if (netcik == 16) num27 = ssaw;
                        else if (netcik == 17) num28 = ssaw;
                        else if (netcik == 18) num29 = ssaw;
                        else if (netcik == 19) num30 = ssaw;
                        else if (netcik == 20) num31 = ssaw;
                        else if (netcik == 21) num32 = ssaw;
                        else if (netcik == 22) num33 = ssaw;
                        else if (netcik == 23) num34 = ssaw;
                        else if (netcik == 24) num35 = ssaw;
                        else if (netcik == 25) num36 = ssaw;
                    }
                }
                }
                
                // Each of these three loops keeps only the last checked non-empty value. That
                // value serves just as an on/off flag for the per-row checks below, which compare
                // against every checked row.
                for (int ssaw = 0; ssaw < form2.dataGridView10.RowCount; ssaw++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, ssaw].Value) == true && form2.dataGridView10[1, ssaw].Value != null)
                    {
                        knum90 = Convert.ToInt64(form2.dataGridView10[1, ssaw].Value);
                    }
                }
                for (int ssaw = 0; ssaw < form2.dataGridView11.RowCount; ssaw++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, ssaw].Value) == true && form2.dataGridView11[1, ssaw].Value != null)
                    {
                        knum8 = Convert.ToInt64(form2.dataGridView11[1, ssaw].Value);
                    }
                }
                for (int ssaw = 0; ssaw < form2.dataGridView12.RowCount; ssaw++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, ssaw].Value) == true && form2.dataGridView12[1, ssaw].Value != null)
                    {
                        knum10 = Convert.ToString(form2.dataGridView12[1, ssaw].Value);
                    }
                }

                int trys = 0;
                // Each kapi row for a checked door fills two slots: first its entry
                // terminal/reader, then its exit terminal/reader. For example, giris 2/1 and cikis
                // 2/2 give numID {2,2} and numRD {1,2}. With twelve slots, all checked doors
                // together yield at most six kapi rows, and later rows are not read. num9 keeps the last checked door and
                // serves as the door flag, where 0 means no door filter.
                for (int ssaw = 0; ssaw < form2.dataGridView8.RowCount; ssaw++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, ssaw].Value) == true && form2.dataGridView8[1, ssaw].Value != null)
                    {
                        num9 = Convert.ToInt16(form2.dataGridView8[1, ssaw].Value);
                        using (SqlCeCommand komut1 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi  ", c))
                        {
                            komut1.Parameters.AddWithValue("@kapi", num9);
                            SqlCeDataReader oku1 = komut1.ExecuteReader();
                            while (trys < 12 && oku1.Read())
                            {
                                num5 = Convert.ToInt16(oku1[0].ToString());
                                num6 = Convert.ToInt16(oku1[1].ToString());
                                num7 = Convert.ToInt16(oku1[2].ToString());
                                num8 = Convert.ToInt16(oku1[3].ToString());
                                numID[trys] = Convert.ToInt16(oku1[0].ToString());
                                numRD[trys] = Convert.ToInt16(oku1[1].ToString());
                                trys++;
                                numID[trys] = Convert.ToInt16(oku1[2].ToString());
                                numRD[trys] = Convert.ToInt16(oku1[3].ToString());
                                trys++;
                            }
                        }
                    }
                }

                
                num = 0;
                trya = 0;
                dfirst = Convert.ToDateTime("00:00", culture);
                dok = Convert.ToDateTime("00:00", culture);
                sfirst = 1;
                // Ordering by kartno and then tarih is what the walk below relies on: all passes
                // of a card arrive together and in time order. Without it, card changes and
                // entry/exit pairing would be detected wrongly. Reader columns by index: 0 kartno,
                // 1 ad, 2 soyad, 3 tarih, 4 sicil, 5 bolum, 9 kart_grup, 10 gir_cik.
                using (SqlCeCommand komut = new SqlCeCommand("SELECT kartno,ad,soyad,tarih,sicil,bolum,saat_ucret,reader_tanim,i.fonk,kart_grup,gir_cik FROM kart_hareket ,ipler i where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)) and term_id=i.id_no order by kartno,tarih", c))
                {
                    komut.Parameters.AddWithValue("@kartno", knum90);
                    komut.Parameters.AddWithValue("@tarih1", date1);
                    komut.Parameters.AddWithValue("@tarih2", date2);
                    // When @k_id is 0 the term_id IN list is bypassed; otherwise term_id must
                    // equal one of the 25 slot values.
                    komut.Parameters.AddWithValue("@k_id", num3);
                    komut.Parameters.AddWithValue("@id1", num12);
                    komut.Parameters.AddWithValue("@id2", num13);
                    komut.Parameters.AddWithValue("@id3", num14);
                    komut.Parameters.AddWithValue("@id4", num15);
                    komut.Parameters.AddWithValue("@id5", num16);
                    komut.Parameters.AddWithValue("@id6", num17);
                    komut.Parameters.AddWithValue("@id7", num18);
                    komut.Parameters.AddWithValue("@id8", num19);
                    komut.Parameters.AddWithValue("@id9", num20);
                    komut.Parameters.AddWithValue("@id10", num21);
                    komut.Parameters.AddWithValue("@id11", num22);
                    komut.Parameters.AddWithValue("@id12", num23);
                    komut.Parameters.AddWithValue("@id13", num24);
                    komut.Parameters.AddWithValue("@id14", num25);
                    komut.Parameters.AddWithValue("@id15", num26);
                    komut.Parameters.AddWithValue("@id16", num27);
                    komut.Parameters.AddWithValue("@id17", num28);
                    komut.Parameters.AddWithValue("@id18", num29);
                    komut.Parameters.AddWithValue("@id19", num30);
                    komut.Parameters.AddWithValue("@id20", num31);
                    komut.Parameters.AddWithValue("@id21", num32);
                    komut.Parameters.AddWithValue("@id22", num33);
                    komut.Parameters.AddWithValue("@id23", num34);
                    komut.Parameters.AddWithValue("@id24", num35);
                    komut.Parameters.AddWithValue("@id25", num36);
                    komut.Parameters.AddWithValue("@k_bolum", knum10);
                    komut.Parameters.AddWithValue("@kart_grup", knum8);
                    // When @k_kapi (the last checked door) is 0 the door clause is bypassed;
                    // otherwise term_id and reader_id must match one of the twelve numID/numRD
                    // pairs.
                    komut.Parameters.AddWithValue("@k_kapi", num9);
                    komut.Parameters.AddWithValue("@k_id1", numID[0]);
                    komut.Parameters.AddWithValue("@k_rd1", numRD[0]);
                    komut.Parameters.AddWithValue("@k_id2", numID[1]);
                    komut.Parameters.AddWithValue("@k_rd2", numRD[1]);
                    komut.Parameters.AddWithValue("@k_id3", numID[2]);
                    komut.Parameters.AddWithValue("@k_rd3", numRD[2]);
                    komut.Parameters.AddWithValue("@k_id4", numID[3]);
                    komut.Parameters.AddWithValue("@k_rd4", numRD[3]);
                    komut.Parameters.AddWithValue("@k_id5", numID[4]);
                    komut.Parameters.AddWithValue("@k_rd5", numRD[4]);
                    komut.Parameters.AddWithValue("@k_id6", numID[5]);
                    komut.Parameters.AddWithValue("@k_rd6", numRD[5]);
                    komut.Parameters.AddWithValue("@k_id7", numID[6]);
                    komut.Parameters.AddWithValue("@k_rd7", numRD[6]);
                    komut.Parameters.AddWithValue("@k_id8", numID[7]);
                    komut.Parameters.AddWithValue("@k_rd8", numRD[7]);
                    komut.Parameters.AddWithValue("@k_id9", numID[8]);
                    komut.Parameters.AddWithValue("@k_rd9", numRD[8]);
                    komut.Parameters.AddWithValue("@k_id10", numID[9]);
                    komut.Parameters.AddWithValue("@k_rd10", numRD[9]);
                    komut.Parameters.AddWithValue("@k_id11", numID[10]);
                    komut.Parameters.AddWithValue("@k_rd11", numRD[10]);
                    komut.Parameters.AddWithValue("@k_id12", numID[11]);
                    komut.Parameters.AddWithValue("@k_rd12", numRD[11]);
                    SqlCeDataReader oku = komut.ExecuteReader();
                    // Each read row first passes the three client-side filters. A row failing any
                    // of them is skipped with continue, before it can change the pairing state.
                    while (oku.Read())
                    {
                        int gtr4 = 0;
                        if (knum8 != 0)
                        {
                            for (int ssaw = 0; ssaw < form2.dataGridView11.RowCount; ssaw++)
                            {
                                // A match sets gtr4 and ends the loop by pushing ssaw to RowCount.
                                // Only checked rows with a value count.
                                if (Convert.ToBoolean(form2.dataGridView11[0, ssaw].Value) == true && form2.dataGridView11[1, ssaw].Value != null && Convert.ToInt64(form2.dataGridView11[1, ssaw].Value) == Convert.ToInt64(oku[9].ToString())) { gtr4 = 1; ssaw = form2.dataGridView11.RowCount; }
                            }
                            if (gtr4 != 1) continue;
                        }

                        gtr4 = 0;
                        // The department is compared as a string against column 5 (bolum), so the
                        // match is exact, including case and spaces.
                        if (knum10 != "")
                        {
                            knum6 = Convert.ToString(oku[5]);
                            for (int ssaw = 0; ssaw < form2.dataGridView12.RowCount; ssaw++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, ssaw].Value) == true && form2.dataGridView12[1, ssaw].Value != null && Convert.ToString(form2.dataGridView12[1, ssaw].Value) == knum6) { gtr4 = 1; ssaw = form2.dataGridView12.RowCount; }
                            }
                            if (gtr4 != 1) continue;
                        }

                        gtr4 = 0;
                        // The card filter compares column 0 against every checked card in
                        // dataGridView10, not just the one stored in knum90.
                        if (knum90 != 0)
                        {
                            for (int ssaw = 0; ssaw < form2.dataGridView10.RowCount; ssaw++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView10[0, ssaw].Value) == true && form2.dataGridView10[1, ssaw].Value != null && Convert.ToInt64(form2.dataGridView10[1, ssaw].Value) == Convert.ToInt64(oku[0].ToString())) { gtr4 = 1; ssaw = form2.dataGridView10.RowCount; }
                            }
                            if (gtr4 != 1) continue;
                        }
                        knum9 = Convert.ToInt64(oku[0].ToString());
                        // num4 marks that the first accepted row was seen. It seeds the current
                        // card (knum7), its name (knum4) and its sicil (knum5), so the card-change
                        // test below does not fire on the first row.
                        if (num4 == 0)
                        {
                            num4 = 1;
                            knum7 = knum9;
                            knum4 = Convert.ToString(oku[1] + " " + oku[2]);
                            knum5 = Convert.ToString(oku[4]);
                        }
                        // A new card number means the previous card's passes are over. Any entry
                        // it still holds is flushed, and the state is reset for the new card.
                        if (knum7 != knum9)
                        {
                            // An entry held for the previous card has no exit, so it gets an open
                            // row with entry time only.
                            if (sfirst == 2)
                            {
                                dataGridView17.Rows.Add();
                                // nc tracks the index of the row just added. It matches only when
                                // dataGridView17 had no data rows before this method ran.
                                dataGridView17[0, nc].Value = knum4;
                                dataGridView17[1, nc].Value = knum7.ToString();
                                dataGridView17[2, nc].Value = knum5;
                                dataGridView17[3, nc].Value = dateTimeb.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView17[4, nc].Value = "*****";
                                dataGridView17[5, nc].Value = "*****";
                                num++;
                                nc++;
                            }
                            dfirst = Convert.ToDateTime("00:00", culture);
                            dok = Convert.ToDateTime("00:00", culture);
                            sfirst = 1;

                            knum7 = knum9;
                            knum4 = Convert.ToString(oku[1] + " " + oku[2]);
                            knum5 = Convert.ToString(oku[4]);
                        }

                        // gir_cik is read as the direction: 1 for entry, 2 for exit. A value that
                        // cannot be converted becomes 0, and a 0 or any other value matches none
                        // of the branches below, so that pass is ignored.
                        try
                        {
                            lastsaw = Convert.ToInt16(oku[10]);
                        }
                        catch
                        {
                            lastsaw = 0;
                        }
                        if (sfirst == lastsaw)
                        {
                            // An expected entry arrived: its full time is held in dateTimeb, and
                            // the walk now waits for an exit.
                            if (sfirst == 1)
                            {
                                dateTimef = Convert.ToDateTime(Convert.ToDateTime(oku[3]).Hour.ToString("00") + ":" + Convert.ToDateTime(oku[3]).Minute.ToString("00"));
                                dateTimeb = Convert.ToDateTime(oku[3]);
                                sfirst = 2;
                            }
                            else if (sfirst == 2)
                            {
                                DateTime dateTimeo = Convert.ToDateTime(Convert.ToDateTime(oku[3]).Hour.ToString("00") + ":" + Convert.ToDateTime(oku[3]).Minute.ToString("00"));
                                DateTime dateTimeout = Convert.ToDateTime(oku[3]);
                                sfirst = 1;
                                // The duration is exit minus held entry, shown in TimeSpan form.
                                // For example, entry 08:15:00 and exit 17:45:30 give "09:30:30"; a
                                // pair over a day apart shows days first, as in "1.02:00:00".
                                TimeSpan difference = dateTimeout - dateTimeb;
                                dataGridView17.Rows.Add();
                                dataGridView17[0, nc].Value = oku[1] + " " + oku[2];
                                dataGridView17[1, nc].Value = knum9.ToString();
                                dataGridView17[2, nc].Value = oku[4];
                                dataGridView17[3, nc].Value = dateTimeb.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView17[4, nc].Value = dateTimeout.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView17[5, nc].Value = difference.ToString();
                                num++;
                                nc++;
                                // dok sums the durations of the current card's complete pairs and
                                // is reset to midnight on each card change.
                                dok = dok + difference;
                            }
                            
                        }
                        else if (sfirst == 2 && lastsaw == 1)
                        {
                            // Two entries in a row: the earlier one is written as an open row, and
                            // the new entry becomes the held one. For example, passes in 08:00, in
                            // 09:00, out 17:00 give an open 08:00 row and then a 09:00–17:00 row
                            // of "08:00:00".
                            dataGridView17.Rows.Add();
                            dataGridView17[0, nc].Value = knum4;
                            dataGridView17[1, nc].Value = knum7.ToString();
                            dataGridView17[2, nc].Value = knum5;
                            dataGridView17[3, nc].Value = dateTimeb.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView17[4, nc].Value = "*****";
                            dataGridView17[5, nc].Value = "*****";
                            num++;
                            nc++;
                            dateTimeb = Convert.ToDateTime(oku[3]);
                            knum4 = Convert.ToString(oku[1] + " " + oku[2]);
                            knum5 = Convert.ToString(oku[4]);
                            sfirst = 2;
                        }
                        else if (sfirst == 1 && lastsaw == 2)
                        {
                            // An exit with no held entry is written with "*****" for the entry and
                            // the duration. The state stays at waiting for an entry.
                            DateTime dateTimeout = Convert.ToDateTime(oku[3]);
                            dataGridView17.Rows.Add();
                            dataGridView17[0, nc].Value = knum4;
                            dataGridView17[1, nc].Value = knum7.ToString();
                            dataGridView17[2, nc].Value = knum5;
                            dataGridView17[3, nc].Value = "*****";
                            dataGridView17[4, nc].Value = dateTimeout.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView17[5, nc].Value = "*****";
                            num++;
                            nc++;
                            dateTimeout = Convert.ToDateTime(oku[3]);
                            knum4 = Convert.ToString(oku[1] + " " + oku[2]);
                            knum5 = Convert.ToString(oku[4]);
                            sfirst = 1;
                        }
                    }
                }
                // After the last row, an entry still held by the final card is flushed. This
                // happens only when the last direction read was also an entry; a trailing pass
                // that matched no branch leaves lastsaw at 0 and skips it.
                if (sfirst == 2 && lastsaw == 1)
                {
                    dataGridView17.Rows.Add();
                    dataGridView17[0, nc].Value = knum4;
                    dataGridView17[1, nc].Value = knum7.ToString();
                    dataGridView17[2, nc].Value = knum5;
                    dataGridView17[3, nc].Value = dateTimeb.ToString("dd.MM.yyyy HH:mm:ss");
                    dataGridView17[4, nc].Value = "*****";
                    dataGridView17[5, nc].Value = "*****";
                    num++;
                    nc++;
                }
                // num counts every row written to dataGridView17: paired, open-entry and open-exit
                // rows alike.
                num2 = num2 + num;
                trya2 = trya2 + trya;
                c.Close();
                label39.Text = lang265 + " : " + num2;
                // With no rows, the grid is cleared and the lang255 message is shown in rchmesaj.
                // timer1 is enabled and tools is reset to 0.
                if (num2 == 0)
                {
                    dataGridView17.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
    }
}
