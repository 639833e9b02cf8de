/*
 * Builds a per-card, per-day list in dataGridView19 from card movement records in a SQL Server
 * Compact database, for the date range picked on form2. Each row holds the first entry, the last
 * exit and the time between them. The checked rows of form2's grids are read first: terminal types
 * become up to 25 ids, doors become terminal/reader pairs through the kapi table, and cards, card
 * groups and departments become switches that are matched per record inside the read loop. The
 * main query returns records sorted by card and time, and a single pass keeps the current card,
 * day and expected direction. It lists a row whenever the card or day changes, an exit has no open
 * entry, or the records end. The number of rows listed goes to label39, and an empty result shows
 * the lang255 message.
 */
using System.IO.Ports;
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using System.Resources;
using System.Data.SqlServerCe;

#pragma warning disable 1591

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Everything is read from form2 at the moment of the call, so its pickers and filter grids
        /// must already hold the user's choices. The method appends to dataGridView19 and updates
        /// label39, and on an empty result it also sets rchmesaj, timer1 and tools.
        /// </summary>
        private void kontgun_oku()
        {
            // The using block closes the connection even when a query throws.
            using (SqlCeConnection bag = new SqlCeConnection(conString))
            {
                // One open connection serves both the kapi lookups and the main query, and both
                // commands are created on it inside this block.
                bag.Open();
                // Both bounds are passed with their time of day, and the query tests tarih >=
                // @tarih1 and tarih <= @tarih2, so records exactly at either bound are included.
                DateTime d1 = form2.dateTimePicker3.Value;
                DateTime d2 = form2.dateTimePicker4.Value;
                string zcommand = "";
                String dosyaad = "";
                // s receives adet once the read loop ends. It then decides both the count shown in
                // the label and whether the empty-result message appears.
                int s = 0;
                int say = 0;
                // satir indexes the next grid row, and adet counts the rows listed. Both start at
                // 0, so dataGridView19 must be empty on entry, since rows are appended and then
                // written by this index.
                int satir = 0;
                int adet = 0;
                int indir = 0;
                double d11;
                double d22 = 0;
                int tur = 0;
                DateTime g1;
                DateTime g2;
                String k_bolum = "";
                String tdeger = "00000";
                Int64 kart_grup = 0;
                int dep = 0;
                // tdeger gets as many zeros as textBox32 names, from 1 to 13. Any other text keeps
                // the five-zero default.
                switch (form2.textBox32.Text)
                {
                    case "1":
                        tdeger = "0";
                        break;
                    case "2":
                        tdeger = "00";
                        break;
                    case "3":
                        tdeger = "000";
                        break;
                    case "4":
                        tdeger = "0000";
                        break;
                    case "5":
                        tdeger = "00000";
                        break;
                    case "6":
                        tdeger = "000000";
                        break;
                    case "7":
                        tdeger = "0000000";
                        break;
                    case "8":
                        tdeger = "00000000";
                        break;
                    case "9":
                        tdeger = "000000000";
                        break;
                    case "10":
                        tdeger = "0000000000";
                        break;
                    case "11":
                        tdeger = "00000000000";
                        break;
                    case "12":
                        tdeger = "000000000000";
                        break;
                    case "13":
                        tdeger = "0000000000000";
                        break;

                }

                // ksay becomes 1 at the first record that passes the filters and stays 1, so the
                // first-record setup runs once per call.
                int ksay = 0;
                DateTime ilktarih;
                DateTime sontarih;
                DateTime ilktarih1 = Convert.ToDateTime("00:00", enGB);
                DateTime sontarih1 = Convert.ToDateTime("00:00", enGB);
                TimeSpan fark;
                int tik = 0;

                char[] p1;
                // p1 gets one '0' or '1' flag per terminal-type id, and the scan below reads
                // indices 0 to 98. p2 only seeds the array and is emptied once the flags are set.
                string p2 = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                p1 = p2.ToCharArray();

                // ondalik starts at 1 and is set back to 1 at every card and day change, so each
                // card-day has to open with an entry before any span is measured.
                int ondalik = 1;
                say = 0;
                d11 = 0;
                // ozelsorgu holds the current card's display name and ozelsorgu1 its card number
                // as text. Every listed row takes its first two columns from them.
                string ozelsorgu = "";
                string ozelsorgu1 = "";
                Int64 kartno;
                Int64 kartno1 = 0;
                string bolum = "";
                // bolumad is the department of the current card. It is taken from the record that
                // started the card and kept for all of that card's days.
                string bolumad = "";
                int tiplevel = 0;
                int aratip;
                double dakdb = 0;
                int giris_id = 0;
                int giris_rd = 0;
                int cikis_id = 0;
                int cikis_rd = 0;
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

                // tiplevel ends as the value of the last checked row. Only whether it is 0
                // matters, since 0 turns the terminal-type filter off.
                for (int i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                {
                    // Convert.ToBoolean returns false for a null cell, so a checkbox never touched
                    // counts as unchecked.
                    if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value) == true && form2.dataGridView9[1, i1].Value != null)
                    {
                        tiplevel = Convert.ToInt16(form2.dataGridView9[1, i1].Value);
                    }
                }

                if (tiplevel != 0)
                {
                    // The grid is read again because the first pass kept only one value. This pass
                    // marks every checked type in p1.
                    for (int i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value) == true)
                        {
                            aratip = Convert.ToInt32(form2.dataGridView9[1, i1].Value);
                            // aratip must lie between 0 and 98, or the index throws. A checked row
                            // with an empty value converts to 0 and marks index 0.
                            p1[aratip] = '1';
                        }
                    }
                    p2 = "";
                    int ksay1 = 0;
                    // Scanning in index order puts the selected types into id1..id25 ascending and
                    // without duplicates. Types beyond the 25th are not passed to the query.
                    for (int ii = 0; ii < 99; ii++)
                    {
                        if (p1[ii].ToString() == "1")
                        {
                            // Example: checked rows with types 7, 3 and 7 set p1[3] and p1[7], so
                            // id1 becomes 3, id2 becomes 7, and id3 to id25 stay 0. The second 7
                            // only sets the same flag again.
                            ksay1++;
                            if (ksay1 == 1) id1 = ii;
                            else
                                if (ksay1 == 2) id2 = ii;
                            else
                                    if (ksay1 == 3) id3 = ii;
                            else
                                        if (ksay1 == 4) id4 = ii;
                            else
                                            if (ksay1 == 5) id5 = ii;
                            else
                                                if (ksay1 == 6) id6 = ii;
                            else
                                                    if (ksay1 == 7) id7 = ii;
                            else
                                                        if (ksay1 == 8) id8 = ii;
                            else
                                                            if (ksay1 == 9) id9 = ii;
                            else
                                                                if (ksay1 == 10) id10 = ii;
                            else
                                                                    if (ksay1 == 11) id11 = ii;
                            else
                                                                        if (ksay1 == 12) id12 = ii;
                            else
                                                                            if (ksay1 == 13) id13 = ii;
                            else
                                                                                if (ksay1 == 14) id14 = ii;
                            else
                                                                                    if (ksay1 == 15) id15 = ii;
                            else
                                                                                        if (ksay1 == 16) id16 = ii;
                            else
                                                                                            if (ksay1 == 17) id17 = ii;
                            else
                                                                                                if (ksay1 == 18) id18 = ii;
                            else
                                                                                                    if (ksay1 == 19) id19 = ii;
                            else
                                                                                                        if (ksay1 == 20) id20 = ii;
                            else
                                                                                                            if (ksay1 == 21) id21 = ii;
                            else
                                                                                                                if (ksay1 == 22) id22 = ii;
                            else
                                                                                                                    if (ksay1 == 23) id23 = ii;
                            else
                                                                                                                        if (ksay1 == 24) id24 = ii;
                            else
                                                                                                                            if (ksay1 == 25) id25 = ii;
                        }
                    }
                }

                // kartno1, kart_grup and bolum keep only the last checked value and act as on/off
                // switches. Each record is matched against all checked rows in the read loop.
                for (int i1 = 0; i1 < form2.dataGridView10.RowCount; i1++)
                {
                    // Rows whose value is null are skipped here and in the read loop, so a checked
                    // but empty row neither turns the card filter on nor matches a record.
                    if (Convert.ToBoolean(form2.dataGridView10[0, i1].Value) == true && form2.dataGridView10[1, i1].Value != null)
                    {
                        kartno = Convert.ToInt64(form2.dataGridView10[1, i1].Value);
                        kartno1 = kartno;
                    }
                }
                for (int i1 = 0; i1 < form2.dataGridView11.RowCount; i1++)
                {
                    // Card groups are read as Int64 and compared as numbers in the read loop, so a
                    // grid text of 007 matches group 7.
                    if (Convert.ToBoolean(form2.dataGridView11[0, i1].Value) == true && form2.dataGridView11[1, i1].Value != null)
                    {
                        kart_grup = Convert.ToInt64(form2.dataGridView11[1, i1].Value);

                    }

                }
                for (int i1 = 0; i1 < form2.dataGridView12.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, i1].Value) == true && form2.dataGridView12[1, i1].Value != null)
                    {
                        // An empty text here leaves bolum as "". The department filter then stays
                        // off unless a later checked row holds non-empty text.
                        bolum = Convert.ToString(form2.dataGridView12[1, i1].Value);
                    }
                }
                int k_kapi = 0;
                string bolum1;
                // kapi_say is the next free slot in qciha and qrole. It is shared by all checked
                // doors, so their pairs fill the slots one after another.
                int kapi_say = 0;
                // Each kapi row fills two slots, the entry pair and then the exit pair. The 12
                // slots therefore hold six rows across all checked doors, and rows beyond the
                // sixth are not read. Unused slots stay 0.
                int[] qciha = new int[12];
                int[] qrole = new int[12];
                for (int q = 0; q < 12; q++)
                {
                    qciha[q] = 0;
                    qrole[q] = 0;
                }
                // k_kapi likewise ends as the last checked door, and the door filter is on only
                // when it is nonzero.
                for (int i1 = 0; i1 < form2.dataGridView8.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, i1].Value) == true && form2.dataGridView8[1, i1].Value != null)
                    {
                        k_kapi = Convert.ToInt16(form2.dataGridView8[1, i1].Value);
                        // Each checked door runs its own kapi lookup. A door with several kapi
                        // rows contributes one entry pair and one exit pair per row.
                        using (SqlCeCommand cmd3 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi  ", bag))
                        {
                            cmd3.Parameters.AddWithValue("@kapi", k_kapi);


                            SqlCeDataReader sqlcer3 = cmd3.ExecuteReader();

                            // Example: two checked doors with one kapi row each fill slots 0 and 1
                            // with the first door's entry and exit readers, and slots 2 and 3 with
                            // the second door's.
                            while (kapi_say < 12 && sqlcer3.Read())
                            {
                                giris_id = Convert.ToInt16(sqlcer3[0].ToString());
                                giris_rd = Convert.ToInt16(sqlcer3[1].ToString());
                                cikis_id = Convert.ToInt16(sqlcer3[2].ToString());
                                cikis_rd = Convert.ToInt16(sqlcer3[3].ToString());
                                // Values are parsed from their text with Convert.ToInt16, so a
                                // null or non-numeric kapi column throws and ends the report with
                                // an exception.
                                qciha[kapi_say] = Convert.ToInt16(sqlcer3[0].ToString());
                                qrole[kapi_say] = Convert.ToInt16(sqlcer3[1].ToString());
                                // kapi_say always grows by two, so it stays even, and the < 12
                                // test stops before a pair could run past slot 11.
                                kapi_say = kapi_say + 1;
                                qciha[kapi_say] = Convert.ToInt16(sqlcer3[2].ToString());
                                qrole[kapi_say] = Convert.ToInt16(sqlcer3[3].ToString());
                                kapi_say = kapi_say + 1;

                            }
                        }
                    }

                }
                d11 = 0;
                // A time-only string gets today's date. These reset values therefore appear in the
                // grid as today at 00:00:00 wherever no entry or exit was seen.
                ilktarih = Convert.ToDateTime("00:00", enGB);
                sontarih = Convert.ToDateTime("00:00", enGB);
                ondalik = 1;
                // fark starts as a zero TimeSpan, which prints as 00:00:00 in the stay column.
                fark = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                // Rows come sorted by card and then time. The loop below finds card and day
                // boundaries only by comparing each row with the one before, so this order is
                // required. @k_id=0 switches the terminal-type filter off, and @k_kapi=0 does the
                // same for the door filter.
                zcommand = "SELECT kartno,ad,soyad,tarih,sicil,bolum,saat_ucret,reader_tanim,i.fonk,kart_grup,gir_cik FROM kart_hareket ," +
                   "ipler i where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)) and  term_id=i.id_no order by kartno,tarih";
                // The query joins ipler on term_id = i.id_no, so a record whose terminal has no
                // ipler row is never returned.
                using (SqlCeCommand cmd = new SqlCeCommand(zcommand, bag))
                {

                    // Parameters are added with AddWithValue, so each SQL type follows the C#
                    // value: DateTime for the range and integers for the filters, ids and slots.
                    cmd.Parameters.AddWithValue("@kartno", kartno1);
                    cmd.Parameters.AddWithValue("@tarih1", d1);
                    cmd.Parameters.AddWithValue("@tarih2", d2);
                    // A nonzero tiplevel switches the term_id list test on. When it is 0, the 25
                    // ids are still passed but the query ignores them.
                    cmd.Parameters.AddWithValue("@k_id", tiplevel);
                    cmd.Parameters.AddWithValue("@id1", id1);
                    cmd.Parameters.AddWithValue("@id2", id2);
                    cmd.Parameters.AddWithValue("@id3", id3);
                    cmd.Parameters.AddWithValue("@id4", id4);
                    cmd.Parameters.AddWithValue("@id5", id5);
                    cmd.Parameters.AddWithValue("@id6", id6);
                    cmd.Parameters.AddWithValue("@id7", id7);
                    cmd.Parameters.AddWithValue("@id8", id8);
                    cmd.Parameters.AddWithValue("@id9", id9);
                    cmd.Parameters.AddWithValue("@id10", id10);
                    cmd.Parameters.AddWithValue("@id11", id11);
                    cmd.Parameters.AddWithValue("@id12", id12);
                    cmd.Parameters.AddWithValue("@id13", id13);
                    cmd.Parameters.AddWithValue("@id14", id14);
                    cmd.Parameters.AddWithValue("@id15", id15);
                    cmd.Parameters.AddWithValue("@id16", id16);
                    cmd.Parameters.AddWithValue("@id17", id17);
                    cmd.Parameters.AddWithValue("@id18", id18);
                    cmd.Parameters.AddWithValue("@id19", id19);
                    cmd.Parameters.AddWithValue("@id20", id20);
                    cmd.Parameters.AddWithValue("@id21", id21);
                    cmd.Parameters.AddWithValue("@id22", id22);
                    cmd.Parameters.AddWithValue("@id23", id23);
                    cmd.Parameters.AddWithValue("@id24", id24);
                    cmd.Parameters.AddWithValue("@id25", id25);
                    cmd.Parameters.AddWithValue("@k_bolum", bolum);
                    cmd.Parameters.AddWithValue("@kart_grup", kart_grup);
                    // @k_kapi gets the last checked door number, and any nonzero value turns on
                    // the twelve terminal/reader pair tests built from qciha and qrole.
                    cmd.Parameters.AddWithValue("@k_kapi", k_kapi);
                    cmd.Parameters.AddWithValue("@k_id1", qciha[0]);
                    cmd.Parameters.AddWithValue("@k_rd1", qrole[0]);
                    cmd.Parameters.AddWithValue("@k_id2", qciha[1]);
                    cmd.Parameters.AddWithValue("@k_rd2", qrole[1]);
                    cmd.Parameters.AddWithValue("@k_id3", qciha[2]);
                    cmd.Parameters.AddWithValue("@k_rd3", qrole[2]);
                    cmd.Parameters.AddWithValue("@k_id4", qciha[3]);
                    cmd.Parameters.AddWithValue("@k_rd4", qrole[3]);
                    cmd.Parameters.AddWithValue("@k_id5", qciha[4]);
                    cmd.Parameters.AddWithValue("@k_rd5", qrole[4]);
                    cmd.Parameters.AddWithValue("@k_id6", qciha[5]);
                    cmd.Parameters.AddWithValue("@k_rd6", qrole[5]);
                    cmd.Parameters.AddWithValue("@k_id7", qciha[6]);
                    cmd.Parameters.AddWithValue("@k_rd7", qrole[6]);
                    cmd.Parameters.AddWithValue("@k_id8", qciha[7]);
                    cmd.Parameters.AddWithValue("@k_rd8", qrole[7]);
                    cmd.Parameters.AddWithValue("@k_id9", qciha[8]);
                    cmd.Parameters.AddWithValue("@k_rd9", qrole[8]);
                    cmd.Parameters.AddWithValue("@k_id10", qciha[9]);
                    cmd.Parameters.AddWithValue("@k_rd10", qrole[9]);
                    cmd.Parameters.AddWithValue("@k_id11", qciha[10]);
                    cmd.Parameters.AddWithValue("@k_rd11", qrole[10]);
                    cmd.Parameters.AddWithValue("@k_id12", qciha[11]);
                    cmd.Parameters.AddWithValue("@k_rd12", qrole[11]);




                    // Each row read is either dropped by the filters or fed through the card, day
                    // and direction state below. Nothing else is kept between rows.
                    SqlCeDataReader sqlcer1 = cmd.ExecuteReader();

                    while (sqlcer1.Read())
                    {
                        tik = 0;
                        // Card group, department and card are filtered here rather than in SQL. A
                        // record is skipped unless some checked grid row matches it. Setting i1 to
                        // RowCount ends the search at the first match.
                        if (kart_grup != 0)
                        {
                            for (int i1 = 0; i1 < form2.dataGridView11.RowCount; i1++)
                            {
                                // The record's card group (column 9) is parsed from its text with
                                // Convert.ToInt64, so a null or non-numeric group throws here
                                // instead of simply failing the match.
                                if (Convert.ToBoolean(form2.dataGridView11[0, i1].Value) == true && form2.dataGridView11[1, i1].Value != null && Convert.ToInt64(form2.dataGridView11[1, i1].Value) == Convert.ToInt64(sqlcer1[9].ToString()))
                                {
                                    tik = 1;
                                    i1 = form2.dataGridView11.RowCount;
                                }
                            }
                            if (tik != 1) continue;
                        }
                        tik = 0;
                        if (bolum != "")
                        {
                            bolum1 = Convert.ToString(sqlcer1[5]);
                            for (int i1 = 0; i1 < form2.dataGridView12.RowCount; i1++)
                            {
                                // Departments are compared as exact strings, so case and spaces
                                // must match between the grid value and the record's bolum column.
                                if (Convert.ToBoolean(form2.dataGridView12[0, i1].Value) == true && form2.dataGridView12[1, i1].Value != null && Convert.ToString(form2.dataGridView12[1, i1].Value) == bolum1)
                                {
                                    tik = 1;
                                    i1 = form2.dataGridView12.RowCount;
                                }
                            }
                            if (tik != 1) continue;
                        }
                        tik = 0;
                        if (kartno1 != 0)
                        {
                            for (int i1 = 0; i1 < form2.dataGridView10.RowCount; i1++)
                            {
                                // The record's card number (column 0) is compared as Int64 with
                                // each checked card row, and a record with no matching checked row
                                // is skipped.
                                if (Convert.ToBoolean(form2.dataGridView10[0, i1].Value) == true && form2.dataGridView10[1, i1].Value != null && Convert.ToInt64(form2.dataGridView10[1, i1].Value) == Convert.ToInt64(sqlcer1[0].ToString()))
                                {
                                    tik = 1;
                                    i1 = form2.dataGridView10.RowCount;
                                }
                            }
                            if (tik != 1) continue;
                        }

                        // Skipped records leave through continue before this line, so they never
                        // change kartno, ksay, the times or the direction state.
                        kartno = Convert.ToInt64(sqlcer1[0].ToString());
                        // The first record that passes the filters starts the first card, so the
                        // card-change test below does not fire for it.
                        if (ksay == 0)
                        {
                            ksay = 1;
                            say = 0;
                            // ozelsorgu1 is compared with each later record's card number to find
                            // the point where the card changes.
                            ozelsorgu1 = kartno.ToString();
                            sontarih1 = Convert.ToDateTime(sqlcer1[3]);
                            // The displayed name is the two name columns joined by a space.
                            ozelsorgu = Convert.ToString(sqlcer1[1] + " " + sqlcer1[2]);
                            bolumad = Convert.ToString(sqlcer1[5]);
                        }
                        // A new card closes the previous one. If the previous row was an entry,
                        // its time is listed with stars. Otherwise the last start, end and stay
                        // are listed. The state is then reset and the new card's name, number and
                        // department are taken from this row.
                        if (ozelsorgu1 != Convert.ToString(kartno))
                        {
                            if (tur == 1)
                            {
                                // Columns 0 to 5 hold name, card number, department, start, end
                                // and stay. Every row added in this method uses that layout, with
                                // stars where a time is missing.
                                dataGridView19.Rows.Add();
                                dataGridView19[0, satir].Value = ozelsorgu;
                                dataGridView19[1, satir].Value = ozelsorgu1;
                                dataGridView19[2, satir].Value = bolumad;
                                // Example: entries at 08:00 and 08:05 with no exit list 08:05
                                // here. That is the last row seen, because sontarih1 moves forward
                                // on every row, including ignored entries.
                                dataGridView19[3, satir].Value = sontarih1.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[4, satir].Value = "*****";
                                dataGridView19[5, satir].Value = "*****";
                                satir++;
                                adet++;
                            }
                            else
                            {
                                dataGridView19.Rows.Add();
                                dataGridView19[0, satir].Value = ozelsorgu;
                                dataGridView19[1, satir].Value = ozelsorgu1;
                                dataGridView19[2, satir].Value = bolumad;
                                // Example: one entry at 08:00 and exits at 12:00 and 17:00 list
                                // 08:00 as start, 17:00 as end and 09:00:00 as stay.
                                dataGridView19[3, satir].Value = ilktarih.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[4, satir].Value = sontarih.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[5, satir].Value = fark.ToString();
                                satir++;
                                adet++;
                            }


                            // Resetting ondalik to 1 makes the new card wait for an entry, and the
                            // zeroed times keep the old card's span from carrying into the new
                            // one.
                            ilktarih = Convert.ToDateTime("00:00", enGB);
                            sontarih = Convert.ToDateTime("00:00", enGB);
                            ilktarih1 = Convert.ToDateTime("00:00", enGB);
                            sontarih1 = Convert.ToDateTime("00:00", enGB);
                            fark = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            ondalik = 1;
                            dakdb = 0;
                            say = 0;
                            // The new card's number, name, department and time come from the
                            // current row, so they are in place before the row goes through the
                            // direction logic below.
                            ozelsorgu1 = kartno.ToString();
                            sontarih1 = Convert.ToDateTime(sqlcer1[3]);
                            ozelsorgu = Convert.ToString(sqlcer1[1] + " " + sqlcer1[2]);
                            bolumad = Convert.ToString(sqlcer1[5]);
                        }
                        else
                            if ((sontarih1.ToString().Substring(0, 10)) != (Convert.ToDateTime(sqlcer1[3]).ToString().Substring(0, 10)))
                        {
                            // Example: an entry at 23:00 and an exit at 01:00 the next morning are
                            // split here. The 23:00 entry is listed with stars, then the exit
                            // finds ondalik reset to 1 and gets its own row with stars.
                            if (tur == 1)
                            {
                                dataGridView19.Rows.Add();
                                dataGridView19[0, satir].Value = ozelsorgu;
                                dataGridView19[1, satir].Value = ozelsorgu1;
                                dataGridView19[2, satir].Value = bolumad;
                                dataGridView19[3, satir].Value = sontarih1.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[4, satir].Value = "*****";
                                dataGridView19[5, satir].Value = "*****";
                                satir++;
                                adet++;
                            }
                            else
                            {
                                dataGridView19.Rows.Add();
                                dataGridView19[0, satir].Value = ozelsorgu;
                                dataGridView19[1, satir].Value = ozelsorgu1;
                                dataGridView19[2, satir].Value = bolumad;
                                dataGridView19[3, satir].Value = ilktarih.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[4, satir].Value = sontarih.ToString("dd.MM.yyyy HH:mm:ss");
                                dataGridView19[5, satir].Value = fark.ToString();
                                satir++;
                                adet++;
                            }

                            // Name and department are kept because the card has not changed. Only
                            // the day's times, minute sum and direction state start over.
                            ilktarih1 = Convert.ToDateTime("00:00", enGB);
                            dakdb = 0;
                            fark = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            ilktarih = Convert.ToDateTime("00:00", enGB);
                            sontarih = Convert.ToDateTime("00:00", enGB);
                            ondalik = 1;
                            say = 0;
                            ozelsorgu1 = kartno.ToString();
                            sontarih1 = Convert.ToDateTime(sqlcer1[3]);

                        }

                        // The card-change and day-change blocks above must run before this line.
                        // Until here, sontarih1 still holds the previous row's time, which their
                        // entry-only rows show. tur likewise still holds the previous row's
                        // direction when those blocks test it.
                        sontarih1 = Convert.ToDateTime(sqlcer1[3]);
                        try
                        {
                            // Column 10 is gir_cik in the select list, which holds the direction
                            // of the record.
                            tur = Convert.ToInt16(sqlcer1[10]);
                        }
                        catch
                        {
                            // A missing or non-numeric direction becomes 0. That matches none of
                            // the branches below, so such a row only moves sontarih1 and tur.
                            tur = 0;
                        }

                        // ondalik is the expected direction: 1 waits for an entry, 2 has one open.
                        // An entry while waiting opens the day. Each exit while open moves the end
                        // time and recomputes the stay from the first entry. A further entry while
                        // open matches no branch and is ignored. Example: entries at 08:00 and
                        // 08:05, then exits at 12:00 and 17:30, give start 08:00, end 17:30 and a
                        // stay of 09:30:00.
                        if (ondalik == tur)
                        {

                            if (ondalik == 1)
                            {
                                g1 = Convert.ToDateTime(Convert.ToDateTime(sqlcer1[3]).Hour.ToString("00") + ":" + Convert.ToDateTime(sqlcer1[3]).Minute.ToString("00"));

                                // ilktarih is set only by the entry that opens a span, because
                                // later entries cannot reach this branch while ondalik is 2.
                                ilktarih = Convert.ToDateTime(sqlcer1[3]);
                                ondalik = 2;
                            }
                            else
                                if (ondalik == 2)
                            {
                                g2 = Convert.ToDateTime(Convert.ToDateTime(sqlcer1[3]).Hour.ToString("00") + ":" + Convert.ToDateTime(sqlcer1[3]).Minute.ToString("00"));

                                sontarih = Convert.ToDateTime(sqlcer1[3]);
                                // fark is measured from the opening entry, not from the previous
                                // exit. Example: entry 08:00, exit 12:00, entry 13:00 and exit
                                // 17:00 give 09:00:00, so the break between 12:00 and 13:00 counts
                                // as stay.
                                fark = sontarih - ilktarih;
                                dakdb = dakdb + fark.TotalMinutes;
                            }

                        }
                        else
                            if (ondalik == 1 && tur == 2)
                        {
                            // An exit with no open entry is listed at once with stars for start
                            // and stay. Example: an exit at 07:50 before the day's first entry
                            // gives a row whose only time is the end, 07:50.
                            sontarih = Convert.ToDateTime(sqlcer1[3]);
                            dataGridView19.Rows.Add();
                            dataGridView19[0, satir].Value = ozelsorgu;
                            dataGridView19[1, satir].Value = ozelsorgu1;
                            dataGridView19[2, satir].Value = bolumad;
                            dataGridView19[3, satir].Value = "*****";
                            // sontarih is shown here and zeroed below, so this exit never becomes
                            // the end of a later span.
                            dataGridView19[4, satir].Value = sontarih.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView19[5, satir].Value = "*****";

                            satir++;
                            adet++;
                            ilktarih1 = Convert.ToDateTime("00:00", enGB);
                            ilktarih = Convert.ToDateTime("00:00", enGB);
                            sontarih = Convert.ToDateTime("00:00", enGB);
                            fark = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            // The state goes back to waiting for an entry, so the next entry opens
                            // a fresh span.
                            ondalik = 1;
                            dakdb = 0;
                        }

                    }
                    // ozelsorgu1 is non-empty only if some record passed the filters. No later row
                    // closes the last card, so its state is listed here.
                    if (ozelsorgu1 != "")
                    {
                        // After any entry row ondalik is 2, so this test agrees with the tur == 1
                        // test used inside the loop. It means the last record was an entry, which
                        // is listed with stars.
                        if (ondalik == 2 && tur == 1)
                        {
                            dataGridView19.Rows.Add();
                            dataGridView19[0, satir].Value = ozelsorgu;
                            dataGridView19[1, satir].Value = ozelsorgu1;
                            dataGridView19[2, satir].Value = bolumad;
                            // sontarih1 holds the final record's time here, which is the last
                            // entry seen for that card.
                            dataGridView19[3, satir].Value = sontarih1.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView19[4, satir].Value = "*****";
                            dataGridView19[5, satir].Value = "*****";
                            satir++;
                            adet++;
                        }
                        else
                        {
                            dataGridView19.Rows.Add();
                            dataGridView19[0, satir].Value = ozelsorgu;
                            dataGridView19[1, satir].Value = ozelsorgu1;
                            dataGridView19[2, satir].Value = bolumad;
                            // Otherwise the last card's latest span is listed with its start, end
                            // and stay, just as when a card change closes a card inside the loop.
                            dataGridView19[3, satir].Value = ilktarih.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView19[4, satir].Value = sontarih.ToString("dd.MM.yyyy HH:mm:ss");
                            dataGridView19[5, satir].Value = fark.ToString();


                            satir++;
                            adet++;

                        }



                    }
                }

                // adet counts every row added in this call, so s is the number of rows listed.
                s = s + adet;



                d22 = d22 + d11;

                bag.Close();

                // label39 shows the lang265 text, a colon and the count. For 12 listed rows it
                // ends in " : 12".
                label39.Text = lang265 + " : " + s.ToString();
                // With no rows listed, the grid is cleared, the lang255 message is shown and
                // timer1 is started.
                if (s == 0)
                {
                    // Clearing also removes any rows the grid held before the call.
                    dataGridView19.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;

                }
            }
        }
    }
}
