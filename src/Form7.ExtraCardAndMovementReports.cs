/*
 * Builds two report grids on Form7 from a SQL Server Compact database: one lists extra cards of
 * kind 1 next to their owner's main card, and one lists card movements. Both methods read the
 * user's filter choices from checkbox grids on form2 (terminal, card, card group, section and, for
 * movements, door). In each grid, a filter counts as active when its checked, non-empty column 1
 * value is non-zero or non-empty. Each method fills its grid row by row, skips rows that fail an
 * active filter, and then shows a count in label39. When nothing matches, each clears its grid and
 * shows the lang255 message through rchmesaj and timer1.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Fills dataGridView5 with extra cards (kart_cins 1) and their owning main card, group
        /// name and section. It reads the filter switches from form2's grids, runs one joined
        /// query, filters each row in code, and looks up each group's description with a second
        /// query on the same open connection.
        /// </summary>
        private void ekkartrapor_oku()
        {
           using(SqlCeConnection con184 = new SqlCeConnection(conString))
            {
                con184.Open();
                // These picker values and s191 are only bound as parameters below. The query text
                // does not reference them.
                System.DateTime d184 = form2.dateTimePicker3.Value;
                System.DateTime d185 = form2.dateTimePicker4.Value;
              
                int i184 = 0;
                int i185 = 0;
                int l184 = 0;
                String s187 = "";

                Int64 i187 = 0;
                Int64 i189 = 0;
                Int64 i190 = 0;
                String s189 = "";
                int s191 = 0;
                String s192 = "";
                String s194 = "";
                int s195 = 0;

                // Each of these scans keeps the value of the last checked row with a non-null
                // column 1. That value serves only as an on/off switch: a later filter step
                // compares each result against every checked row, not just this one. The
                // dataGridView9 value goes through Convert.ToInt16, so it must fit in a 16-bit
                // signed integer.
                for (s195 = 0; s195 < form2.dataGridView9.RowCount; s195++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView9[0, s195].Value) == true) && form2.dataGridView9[1, s195].Value != null)
                    {
                        s191 = Convert.ToInt16(form2.dataGridView9[1, s195].Value);                       
                    }
                }

                for (s195 = 0; s195 < form2.dataGridView10.RowCount; s195++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView10[0, s195].Value) == true) && form2.dataGridView10[1, s195].Value != null)
                    {
                        i190 = Convert.ToInt64(form2.dataGridView10[1, s195].Value);
                    }
                }
                
                for (s195 = 0; s195 < form2.dataGridView11.RowCount; s195++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView11[0, s195].Value) == true) && form2.dataGridView11[1, s195].Value != null)
                    {
                        i189 = Convert.ToInt64(form2.dataGridView11[1, s195].Value);
                    }
                }

                for (s195 = 0; s195 < form2.dataGridView12.RowCount; s195++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView12[0, s195].Value) == true) && form2.dataGridView12[1, s195].Value != null)
                    {
                        s189 = Convert.ToString(form2.dataGridView12[1, s195].Value);
                    }
                }

                // Joins each extra card to its main card through ana_kartno. Only extra cards with
                // kartno above zero and kart_cins 1 are returned, ordered by owner, then name,
                // then extra card number. Column indexes 0-8 used below follow this select list.
                SqlCeCommand cmdx = new SqlCeCommand("SELECT e.kartno,e.ad,e.soyad,e.kod,k.kartno,k.ad,k.soyad,k.bolum,k.kart_grup FROM kart_ekler e,kartlar k where e.kartno > 0  and e.kart_cins=1 and k.kartno=e.ana_kartno order by e.ana_kartno,e.ad,e.soyad,e.kartno", con184);
                try
                {
                    // The query text references none of these names. The group, section and card
                    // filters are applied in the read loop instead.
                    cmdx.Parameters.AddWithValue("@kartno", i190);
                    cmdx.Parameters.AddWithValue("@tarih1", d184);
                    cmdx.Parameters.AddWithValue("@tarih2", d185);
                    cmdx.Parameters.AddWithValue("@k_id", s191);
                    cmdx.Parameters.AddWithValue("@k_bolum", s189);
                    cmdx.Parameters.AddWithValue("@kart_grup", i189);
                    System.Data.SqlServerCe.SqlCeDataReader read184 = cmdx.ExecuteReader();
                    while (read184.Read())
                    {
                        s194 = "";
                        // Group filter. Example: the user checks groups 3 and 5, so i189 is 5 (the
                        // last checked). The filter is on, and a row with kart_grup 3 still passes
                        // because the loop compares against every checked row.
                        if (i189 != 0)
                        {
                            for (s195 = 0; s195 < form2.dataGridView11.RowCount; s195++)
                            {
                                // A NULL card group never matches a checked group row.
                                if ((Convert.ToBoolean(form2.dataGridView11[0, s195].Value) == true) && form2.dataGridView11[1, s195].Value != null && read184[8] != DBNull.Value && Convert.ToInt64(form2.dataGridView11[1, s195].Value) == Convert.ToInt64(read184[8].ToString()))
                                {
                                    s194 = "1";
                                    // Setting the index to RowCount ends the scan at the first
                                    // match, which works like a break.
                                    s195 = form2.dataGridView11.RowCount;
                                }
                            }
                            // No checked group matched, so the row is skipped and nothing is added
                            // or counted.
                            if (s194 != "1") continue;
                        }

                        s194 = "";
                        // Section filter, on when any checked section row has a non-null value.
                        // The comparison is an exact string match on k.bolum, and a NULL section
                        // converts to an empty string.
                        if (s189 != "")
                        {
                            s192 = Convert.ToString(read184[7]);
                            for (s195 = 0; s195 < form2.dataGridView12.RowCount; s195++)
                            {
                                if ((Convert.ToBoolean(form2.dataGridView12[0, s195].Value) == true) && form2.dataGridView12[1, s195].Value != null && Convert.ToString(form2.dataGridView12[1, s195].Value) == s192)
                                {
                                    s194 = "1";
                                    s195 = form2.dataGridView12.RowCount;
                                }
                            }
                            if (s194 != "1") continue;
                        }

                        s194 = "";
                        // Card filter. It compares column 4, the owning main card's number, not
                        // the extra card's own number in column 0. Checking a main card therefore
                        // lists all of its extra cards.
                        if (i190 != 0)
                        {
                            for (s195 = 0; s195 < form2.dataGridView10.RowCount; s195++)
                            {
                                if ((Convert.ToBoolean(form2.dataGridView10[0, s195].Value) == true) && form2.dataGridView10[1, s195].Value != null && Convert.ToInt64(form2.dataGridView10[1, s195].Value) == Convert.ToInt64(read184[4].ToString()))
                                {
                                    s194 = "1";
                                    s195 = form2.dataGridView10.RowCount;
                                }
                            }
                            if (s194 != "1") continue;
                        }

                        // Column 0 is the extra card's number and is shown in the first grid
                        // column.
                        i187 = Convert.ToInt64(read184[0].ToString());
                        s187 = "";                       

                        // An empty or "0" group gets no description. Otherwise kart_grubu is
                        // queried, and if it has several rows for the group the last one read
                        // wins. If it has none, the description stays empty.
                        if (Convert.ToString(read184[8]) == "" || Convert.ToString(read184[8]) == "0" || Convert.ToString(read184[8]) == null) { s187 = ""; }
                        else
                        {
                            using (System.Data.SqlServerCe.SqlCeCommand cmd185 = new System.Data.SqlServerCe.SqlCeCommand("SELECT tanim FROM kart_grubu where kart_grup=@kart_grup", con184))
                            {
                                cmd185.Parameters.AddWithValue("@kart_grup", read184[8]);
                                System.Data.SqlServerCe.SqlCeDataReader read185 = cmd185.ExecuteReader();
                                while (read185.Read())
                                {
                                    s187 = Convert.ToString(read185[0]);
                                }
                            }
                        }


                        // Cells are written at l184, which counts from zero. That index matches
                        // the appended row only if dataGridView5 held no rows when the method
                        // started.
                        dataGridView5.Rows.Add();
                        dataGridView5[0, l184].Value = i187.ToString();
                        dataGridView5[1, l184].Value = read184[1] + " " + read184[2];
                        dataGridView5[2, l184].Value = read184[3];
                        dataGridView5[3, l184].Value = read184[4];
                        dataGridView5[4, l184].Value = read184[5] + " " + read184[6];
                        dataGridView5[5, l184].Value = read184[7];
                        dataGridView5[6, l184].Value = s187;
                       
                        // i184 and l184 rise together, once per row that passed every filter.
                        i184++;
                        l184++;                      
                    }
                    // i185 ends equal to the number of rows added.
                    i185 += i184;
                }
                finally
                {
                    // If reading throws, the command is still disposed and the exception
                    // propagates. The connection is released by the using block, and the label and
                    // message updates below are skipped.
                    if (cmdx != null)
                        ((IDisposable)cmdx).Dispose();
                }

                con184.Close();
                // The count label is updated only when rows were found. The zero case clears the
                // grid and shows the lang255 message instead, and timer1 and tools are set for
                // that message path.
                if (i185 > 0)
                {
                    label39.Text = lang260 + " : " + i185;
                }
                if (i185 == 0)
                {
                    dataGridView5.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
        /// <summary>
        /// Fills dataGridView15 with card movements between the two form2 date pickers. Terminal
        /// and door choices are passed into the SQL. Group, section and card choices are checked in
        /// code on each row. Each row shows the time, name, card, sicil, reader description and a
        /// pass-type label.
        /// </summary>
        private void hareket_oku()
        {
           using(SqlCeConnection con184 = new SqlCeConnection(conString))
            {
                con184.Open();
                System.DateTime d184 = form2.dateTimePicker3.Value;
                System.DateTime d185 = form2.dateTimePicker4.Value;
                int i184 = 0;
                int i185 = 0;
                int l185 = 0;
                System.DateTime d186;
                String s186;
                String s187 = "";

                // One character per terminal number, all '0' at first. A checked terminal sets its
                // slot to '1', so terminal numbers must lie inside this array. Marking the same
                // terminal twice leaves one mark.
                String s185x = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                char[] s185y = s185x.ToCharArray();
                Int32 s185a;
                Int32 s185t;
                Int64 kartGrup = 0;
                int terminalId = 0;
                int kapiNo = 0;
                Int64 kartNo;
                Int64 secKartNo = 0;
                String bolum = "";
                String s188 = "";
                int id1 = 0;
                int id2 = 0;
                int id3 = 0;
                int id4 = 0;
                int id5 = 0;
                int id6 = 0;
                int id7 = 0;
                int id8 = 0;
                int id9 = 0;
                int id10 = 0;
                int id11 = 0;
                int id12 = 0;
                int id13 = 0;
                int id14 = 0;
                int id15 = 0;
                int id16 = 0;
                int id17 = 0;
                int id18 = 0;
                int id19 = 0;
                int id20 = 0;
                int id21 = 0;
                int id22 = 0;
                int id23 = 0;
                int id24 = 0;
                int id25 = 0;
                String bulundu = "";
                // Twelve (terminal, reader) slots for door filtering, bound to @k_id1-12 and
                // @k_rd1-12. Zero means unused.
                int[] kapiTermId = new int[12];
                int[] kapiReaderId = new int[12];

                for (int i185x = 0; i185x < 12; i185x++) 
                {
                    kapiTermId[i185x] = 0;
                    kapiReaderId[i185x] = 0;
                }


                // terminalId is the last checked, non-null terminal. It becomes @k_id, and 0 turns
                // the terminal filter off in the SQL.
                for (s185a = 0; s185a < form2.dataGridView9.RowCount; s185a++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView9[0, s185a].Value) == true) && form2.dataGridView9[1, s185a].Value != null)
                    {
                        s185t = Convert.ToInt16(form2.dataGridView9[1, s185a].Value);
                        terminalId = s185t;
                    }
                }

                Int32 secimSayisi;
                if (terminalId != 0)
                { 
                // This pass does not skip null values. Convert.ToInt32 turns a null into 0, which
                // marks slot 0.
                for (s185a = 0; s185a < form2.dataGridView9.RowCount; s185a++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView9[0, s185a].Value) == true))
                    {
                         s185t = Convert.ToInt32(form2.dataGridView9[1, s185a].Value);
                         s185y[s185t] = '1';
                    }
                }
                    secimSayisi = 0;
                    // Scans slots 0-98 in ascending order and assigns the first 25 marked
                    // terminals to id1..id25. Any further ones are dropped, and unused ids stay 0.
                    // Example: checked terminals 7, 2 and 7 give id1 = 2, id2 = 7 and all the rest
                    // 0.
                    for (s185a = 0; s185a < 99; s185a++)
                    {
                        if (s185y[s185a].ToString() == "1")
                        {
                            secimSayisi++;
                            if (secimSayisi == 1) id1 = s185a;
                                else if (secimSayisi == 2) id2 = s185a;
                                else if (secimSayisi == 3) id3 = s185a;
                                else if (secimSayisi == 4) id4 = s185a;
                                else if (secimSayisi == 5) id5 = s185a;
                                else if (secimSayisi == 6) id6 = s185a;
                                else if (secimSayisi == 7) id7 = s185a;
                                else if (secimSayisi == 8) id8 = s185a;
                                else if (secimSayisi == 9) id9 = s185a;
                                else if (secimSayisi == 10) id10 = s185a;
                                else if (secimSayisi == 11) id11 = s185a;
                                else if (secimSayisi == 12) id12 = s185a;
                                else if (secimSayisi == 13) id13 = s185a;
                                else if (secimSayisi == 14) id14 = s185a;
                                else if (secimSayisi == 15) id15 = s185a;
                                else if (secimSayisi == 16) id16 = s185a;
                                else if (secimSayisi == 17) id17 = s185a;
                                else if (secimSayisi == 18) id18 = s185a;
                                else if (secimSayisi == 19) id19 = s185a;
                                else if (secimSayisi == 20) id20 = s185a;
                                else if (secimSayisi == 21) id21 = s185a;
                                else if (secimSayisi == 22) id22 = s185a;
                                else if (secimSayisi == 23) id23 = s185a;
                                else if (secimSayisi == 24) id24 = s185a;
                                else if (secimSayisi == 25) id25 = s185a;
                        }
                    }
                }


                // Card number, group and section switches are read the same way as in
                // ekkartrapor_oku.
                for (s185a = 0; s185a < form2.dataGridView10.RowCount; s185a++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView10[0, s185a].Value) == true) && form2.dataGridView10[1, s185a].Value != null)
                    {
                        secKartNo = Convert.ToInt64(form2.dataGridView10[1, s185a].Value);
                    }
                }

                for (s185a = 0; s185a < form2.dataGridView11.RowCount; s185a++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView11[0, s185a].Value) == true) && form2.dataGridView11[1, s185a].Value != null)
                    {
                        kartGrup = Convert.ToInt64(form2.dataGridView11[1, s185a].Value);
                    }
                }

                for (s185a = 0; s185a < form2.dataGridView12.RowCount; s185a++)
                {
                    if ((Convert.ToBoolean(form2.dataGridView12[0, s185a].Value) == true) && form2.dataGridView12[1, s185a].Value != null)
                    {
                        bolum = Convert.ToString(form2.dataGridView12[1, s185a].Value);
                    }
                }

                // kapiNo keeps the last checked door and is bound as @k_kapi. A value of 0 (no
                // door checked) disables the door clause in the SQL.
                Int32 kapiSayisi = 0;

                // Each kapi row adds two (terminal, reader) pairs, one for entry and one for exit.
                // The arrays hold 12 slots, so all checked doors together supply at most six kapi
                // rows, and later rows are not read. Unused slots stay 0 and are still bound as
                // pairs.
                for (s185a = 0; s185a < form2.dataGridView8.RowCount; s185a++)
                    {
                        if ((Convert.ToBoolean(form2.dataGridView8[0, s185a].Value) == true) && form2.dataGridView8[1, s185a].Value != null)
                        {
                            kapiNo = Convert.ToInt16(form2.dataGridView8[1, s185a].Value);
                            using (System.Data.SqlServerCe.SqlCeCommand cmd361 = new System.Data.SqlServerCe.SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con184))
                            {
                                cmd361.Parameters.AddWithValue("@kapi", kapiNo);
                                System.Data.SqlServerCe.SqlCeDataReader read361 = cmd361.ExecuteReader();
                                // kapiSayisi only ever rises by two from 0, so the check against
                                // 12 keeps both writes within index 11.
                                while (kapiSayisi < 12 && read361.Read())
                                {
                                    kapiTermId[kapiSayisi] = Convert.ToInt16(read361[0].ToString());
                                    kapiReaderId[kapiSayisi] = Convert.ToInt16(read361[1].ToString());
                                    kapiSayisi++;
                                    kapiTermId[kapiSayisi] = Convert.ToInt16(read361[2].ToString());
                                    kapiReaderId[kapiSayisi] = Convert.ToInt16(read361[3].ToString());
                                    kapiSayisi++;
                                }
                            }
                        }
                    }


                // Joins each movement to its terminal's ipler row, so movements whose term_id has
                // no ipler entry never appear. The date range is inclusive at both ends. The
                // terminal and door clauses each turn off when their switch parameter is 0.
                // Results are ordered by time, then card.
                System.Data.SqlServerCe.SqlCeCommand cmd362 = new System.Data.SqlServerCe.SqlCeCommand("SELECT h.kartno,h.tarih,h.ad,h.soyad,h.sicil,h.bolum,h.kart_grup,h.term_id,h.reader_id,i.tanim,h.reader_tanim,h.gecis_tip FROM kart_hareket h,ipler i where h.kartno > 0 and h.tarih >= @tarih1 and h.tarih <= @tarih2 and (@k_id=0 or h.term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and  (@k_kapi=0 or (@k_id1=h.term_id and @k_rd1=h.reader_id) or (@k_id2=h.term_id and @k_rd2=h.reader_id) or (@k_id3=h.term_id and @k_rd3=h.reader_id) or (@k_id4=h.term_id and @k_rd4=h.reader_id) or (@k_id5=h.term_id and @k_rd5=h.reader_id)or (@k_id6=h.term_id and @k_rd6=h.reader_id) or (@k_id7=h.term_id and @k_rd7=h.reader_id) or (@k_id8=h.term_id and @k_rd8=h.reader_id) or (@k_id9=h.term_id and @k_rd9=h.reader_id) or (@k_id10=h.term_id and @k_rd10=h.reader_id) or (@k_id11=h.term_id and @k_rd11=h.reader_id) or (@k_id12=h.term_id and @k_rd12=h.reader_id)) and i.id_no = h.term_id order by h.tarih,h.kartno", con184);
                try
                {
                    // @kartno, @k_bolum and @kart_grup are bound but not referenced in the query
                    // text. Those filters are done per row below.
                    cmd362.Parameters.AddWithValue("@kartno", secKartNo);
                    cmd362.Parameters.AddWithValue("@tarih1", d184);
                    cmd362.Parameters.AddWithValue("@tarih2", d185);
                    cmd362.Parameters.AddWithValue("@k_id", terminalId);
                    // When the terminal filter is on, unused ids are 0, so the IN list also
                    // accepts term_id 0.
                    cmd362.Parameters.AddWithValue("@id1", id1);
                    cmd362.Parameters.AddWithValue("@id2", id2);
                    cmd362.Parameters.AddWithValue("@id3", id3);
                    cmd362.Parameters.AddWithValue("@id4", id4);
                    cmd362.Parameters.AddWithValue("@id5", id5);
                    cmd362.Parameters.AddWithValue("@id6", id6);
                    cmd362.Parameters.AddWithValue("@id7", id7);
                    cmd362.Parameters.AddWithValue("@id8", id8);
                    cmd362.Parameters.AddWithValue("@id9", id9);
                    cmd362.Parameters.AddWithValue("@id10", id10);
                    cmd362.Parameters.AddWithValue("@id11", id11);
                    cmd362.Parameters.AddWithValue("@id12", id12);
                    cmd362.Parameters.AddWithValue("@id13", id13);
                    cmd362.Parameters.AddWithValue("@id14", id14);
                    cmd362.Parameters.AddWithValue("@id15", id15);
                    cmd362.Parameters.AddWithValue("@id16", id16);
                    cmd362.Parameters.AddWithValue("@id17", id17);
                    cmd362.Parameters.AddWithValue("@id18", id18);
                    cmd362.Parameters.AddWithValue("@id19", id19);
                    cmd362.Parameters.AddWithValue("@id20", id20);
                    cmd362.Parameters.AddWithValue("@id21", id21);
                    cmd362.Parameters.AddWithValue("@id22", id22);
                    cmd362.Parameters.AddWithValue("@id23", id23);
                    cmd362.Parameters.AddWithValue("@id24", id24);
                    cmd362.Parameters.AddWithValue("@id25", id25);
                    cmd362.Parameters.AddWithValue("@k_bolum", bolum);
                    cmd362.Parameters.AddWithValue("@kart_grup", kartGrup);
                    cmd362.Parameters.AddWithValue("@k_kapi", kapiNo);
                    cmd362.Parameters.AddWithValue("@k_id1", kapiTermId[0]);
                    cmd362.Parameters.AddWithValue("@k_rd1", kapiReaderId[0]);
                    cmd362.Parameters.AddWithValue("@k_id2", kapiTermId[1]);
                    cmd362.Parameters.AddWithValue("@k_rd2", kapiReaderId[1]);
                    cmd362.Parameters.AddWithValue("@k_id3", kapiTermId[2]);
                    cmd362.Parameters.AddWithValue("@k_rd3", kapiReaderId[2]);
                    cmd362.Parameters.AddWithValue("@k_id4", kapiTermId[3]);
                    cmd362.Parameters.AddWithValue("@k_rd4", kapiReaderId[3]);
                    cmd362.Parameters.AddWithValue("@k_id5", kapiTermId[4]);
                    cmd362.Parameters.AddWithValue("@k_rd5", kapiReaderId[4]);
                    cmd362.Parameters.AddWithValue("@k_id6", kapiTermId[5]);
                    cmd362.Parameters.AddWithValue("@k_rd6", kapiReaderId[5]);
                    cmd362.Parameters.AddWithValue("@k_id7", kapiTermId[6]);
                    cmd362.Parameters.AddWithValue("@k_rd7", kapiReaderId[6]);
                    cmd362.Parameters.AddWithValue("@k_id8", kapiTermId[7]);
                    cmd362.Parameters.AddWithValue("@k_rd8", kapiReaderId[7]);
                    cmd362.Parameters.AddWithValue("@k_id9", kapiTermId[8]);
                    cmd362.Parameters.AddWithValue("@k_rd9", kapiReaderId[8]);
                    cmd362.Parameters.AddWithValue("@k_id10", kapiTermId[9]);
                    cmd362.Parameters.AddWithValue("@k_rd10", kapiReaderId[9]);
                    cmd362.Parameters.AddWithValue("@k_id11", kapiTermId[10]);
                    cmd362.Parameters.AddWithValue("@k_rd11", kapiReaderId[10]);
                    cmd362.Parameters.AddWithValue("@k_id12", kapiTermId[11]);
                    cmd362.Parameters.AddWithValue("@k_rd12", kapiReaderId[11]);
                    // The per-row group, section and card checks match those in ekkartrapor_oku,
                    // except that the card check uses the movement's own kartno in column 0.
                    System.Data.SqlServerCe.SqlCeDataReader read362 = cmd362.ExecuteReader();
                    while (read362.Read())
                    {
                        bulundu = "";
                        if (kartGrup != 0)
                        {
                            for (s185a = 0; s185a < form2.dataGridView11.RowCount; s185a++)
                            {
                                if ((Convert.ToBoolean(form2.dataGridView11[0, s185a].Value) == true) && form2.dataGridView11[1, s185a].Value != null && read362[6] != DBNull.Value && Convert.ToInt64(form2.dataGridView11[1, s185a].Value) == Convert.ToInt64(read362[6].ToString()))
                                {
                                    bulundu = "1";
                                    s185a = form2.dataGridView11.RowCount;
                                }
                            }
                            if (bulundu != "1") continue;
                        }

                        bulundu = "";
                        if (bolum != "")
                        {
                            s188 = Convert.ToString(read362[5]);
                            for (s185a = 0; s185a < form2.dataGridView12.RowCount; s185a++)
                            {
                                if ((Convert.ToBoolean(form2.dataGridView12[0, s185a].Value) == true) && form2.dataGridView12[1, s185a].Value != null && Convert.ToString(form2.dataGridView12[1, s185a].Value) == s188)
                                {
                                    bulundu = "1";
                                    s185a = form2.dataGridView12.RowCount;
                                }
                            }
                            if (bulundu != "1") continue;
                        }

                        bulundu = "";
                        if (secKartNo != 0)
                        {
                            for (s185a = 0; s185a < form2.dataGridView10.RowCount; s185a++)
                            {
                                if ((Convert.ToBoolean(form2.dataGridView10[0, s185a].Value) == true) && form2.dataGridView10[1, s185a].Value != null && Convert.ToInt64(form2.dataGridView10[1, s185a].Value) == Convert.ToInt64(read362[0].ToString()))
                                {
                                    bulundu = "1";
                                    s185a = form2.dataGridView10.RowCount;
                                }
                            }
                            if (bulundu != "1") continue;
                        }

                        kartNo = Convert.ToInt64(read362[0].ToString());
                        // The stored time is converted using the form's culture. The string form
                        // is then padded to exactly 19 characters: a shorter string gets a leading
                        // "0", and the trailing spaces keep Substring from failing. For example,
                        // an 18-character string becomes "0" plus those 18 characters, and a
                        // 17-character one gets the "0" and one trailing space.
                        d186 = Convert.ToDateTime(read362[1], this.culture);
                        if (Convert.ToString(d186).Length < 19)
                        {
                            s186 = ("0" + Convert.ToString(d186) + "          ").Substring(0, 19);
                        }
                        else { s186 = (Convert.ToString(d186) + "          ").Substring(0, 19); }
                       
                        s187 = "";
                        // gecis_tip values 1, 2 and 3 map to lang261-263. Any other value,
                        // including NULL (which converts to an empty string), shows lang264.
                        if (read362[11].ToString() == "1") { s187 = lang261; }
                        else if (read362[11].ToString() == "2") { s187 = lang262; }
                        else if (read362[11].ToString() == "3") { s187 = lang263; }
                        else { s187 = lang264; }


                        // Like dataGridView5 above, rows are written at l185 counted from zero, so
                        // the grid is expected to start empty.
                        dataGridView15.Rows.Add();
                        dataGridView15[0, l185].Value = s186;
                        dataGridView15[1, l185].Value = read362[2] + " " + read362[3];
                        dataGridView15[2, l185].Value = kartNo.ToString();
                        dataGridView15[3, l185].Value = read362[4];
                        dataGridView15[4, l185].Value = read362[10];
                        dataGridView15[5, l185].Value = s187;

                        i184++;
                        l185++;
                    }
                    i185 += i184;
                }
                finally
                {
                    // The command is disposed even if reading fails. In that case the exception
                    // propagates past the label update below.
                    if (cmd362 != null)
                        ((IDisposable)cmd362).Dispose();
                }

                con184.Close();
                // Unlike the extra card report, the count label is set here even when it is zero.
                // The zero case then also clears the grid and shows the lang255 message.
                label39.Text = lang254 + " : " + i185;
                if (i185 == 0)
                {
                    dataGridView15.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
    }
}
