/*
 * Builds a card-movement report for a date range, keeping only passages whose time of day falls
 * inside an hour window, and writes them into dataGridView15. Filter choices come from the checked
 * rows of several grids on form2: terminals, doors, card numbers, card groups and departments. The
 * date range, terminals and doors are applied in one SQL Server Compact query over kart_hareket
 * joined to ipler. Card groups, departments, card numbers and the hour window are then checked in
 * code for each returned row. The method relies on class-level state: conString, the enGB and
 * culture formats, the lang strings and the form2 reference.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Management;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Data.Common;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Runs the whole report on one open connection: it reads the filters, loads door reader
        /// pairs, runs the movement query and fills the grid. At the end it shows the total, or an
        /// empty-result message when nothing matched.
        /// </summary>
        private void saat_oku()
        {
            // An empty hour box defaults to the whole day, so the window check below keeps every
            // time unless the user narrows it.
            if (form2.textBox10.Text == "") form2.textBox10.Text = "00:00";
            if (form2.textBox11.Text == "") form2.textBox11.Text = "23:59";

            // The using block disposes the connection even when a query or a conversion throws.
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // These pickers give the full date-time range passed as @tarih1 and @tarih2, and
                // both ends are inclusive in the query.
                DateTime tarih3 = form2.dateTimePicker3.Value;
                DateTime tarih4 = form2.dateTimePicker4.Value;

                string k_tanim, k_personel;
                int genel_toplam = 0;
                int toplam = 0;
                double satir_sayisi_t = 0;
                double satir_sayisi = 0;
                int say = 0;
                int i = 0;
                string t_tanim = "";

                string dsicil = "00000";
                switch (form2.textBox32.Text)
                {
                    case "1":
                        dsicil = "0";
                        break;
                    case "2":
                        dsicil = "00";
                        break;
                    case "3":
                        dsicil = "000";
                        break;
                    case "4":
                        dsicil = "0000";
                        break;
                    case "5":
                        dsicil = "00000";
                        break;
                    case "6":
                        dsicil = "000000";
                        break;
                    case "7":
                        dsicil = "0000000";
                        break;
                    case "8":
                        dsicil = "00000000";
                        break;
                    case "9":
                        dsicil = "000000000";
                        break;
                    case "10":
                        dsicil = "0000000000";
                        break;
                    case "11":
                        dsicil = "00000000000";
                        break;
                    case "12":
                        dsicil = "000000000000";
                        break;
                    case "13":
                        dsicil = "0000000000000";
                        break;
                }

                char[] secili1;
                string secili = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                secili1 = secili.ToCharArray();
                int id, k_id = 0, sayi;
                long k_kartno = 0;
                int k_id_no = 0;
                int k_kapi = 0;
                long sicil = 0;

                long t_kapi;

                DateTime saati;
                string k_bolum = "";

                // Parsing a bare "HH:mm" string gives that time on the current date. The record
                // times below are parsed the same way, so only the time of day is compared.
                DateTime start = Convert.ToDateTime("00:00", enGB);
                DateTime end = Convert.ToDateTime(form2.textBox10.Text, enGB);
                DateTime end2 = Convert.ToDateTime(form2.textBox11.Text, enGB);
                DateTime end1;

                int z = 0;
                // A start later than the end means the window crosses midnight, so the end moves
                // to the next day. For example, 22:00–06:00 becomes 22:00 today to 06:00 tomorrow,
                // and z records the wrap for the per-row check.
                if (end > end2)
                {
                    end2 = end2.AddDays(1);
                    z = 1;
                }

                int id1 = 0, id2 = 0, id3 = 0, id4 = 0, id5 = 0, id6 = 0, id7 = 0, id8 = 0, id9 = 0, id10 = 0, id11 = 0, id12 = 0, id13 = 0, id14 = 0, id15 = 0, id16 = 0, id17 = 0, id18 = 0, id19 = 0, id20 = 0, id21 = 0, id22 = 0, id23 = 0, id24 = 0, id25 = 0;
                long kart_grup = 0; // kart grup nosu alma
                string k_bolum1 = "";
                int k_kapi1 = 0,i1;
                int r1 = 0;
                // These hold up to twelve terminal/reader pairs for the door filter. The slots
                // start at zero, so any unfilled pair stays zero.
                int[] r_id = new int[12];
                int[] r_rd = new int[12];
                for (i1 = 0; i1 < 12; i1++)
                {
                    r_id[i1] = 0;
                    r_rd[i1] = 0;
                }
                // k_id ends up holding the value of the last checked terminal row. It is only used
                // as a non-zero flag that turns the terminal filter on, both here and as @k_id in
                // the query.
                for (i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value) == true && form2.dataGridView9[1, i1].Value != null)
                    {
                        k_id = Convert.ToInt16(form2.dataGridView9[1, i1].Value);
                    }
                }
                // Each checked terminal id is marked in a 99-character mask, indexed by id, so ids
                // must lie between 0 and 98. Duplicate ids collapse into one mark.
                if (k_id != 0)
                {
                    for (i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value) == true)
                        {
                            id = Convert.ToInt32(form2.dataGridView9[1, i1].Value);
                            secili1[id] = '1';
                        }
                    }
                    secili = "";
                    r1 = 0;
                    // Scanning the mask in ascending order assigns the first 25 marked ids to
                    // id1..id25. For example, checked ids 7 and 3 give id1 = 3 and id2 = 7. Any id
                    // beyond the 25th is not passed to the query, and unused slots stay 0.
                    for (i1 = 0; i1 < 99; i1++)
                    {
                        if (secili1[i1].ToString() == "1")
                        {
                            r1++;
                            if (r1 == 1) id1 = i1;
                            else if (r1 == 2) id2 = i1;
                            else if (r1 == 3) id3 = i1;
                            else if (r1 == 4) id4 = i1;
                            else if (r1 == 5) id5 = i1;
                            else if (r1 == 6) id6 = i1;
                            else if (r1 == 7) id7 = i1;
                            else if (r1 == 8) id8 = i1;
                            else if (r1 == 9) id9 = i1;
                            else if (r1 == 10) id10 = i1;
                            else if (r1 == 11) id11 = i1;
                            else if (r1 == 12) id12 = i1;
                            else if (r1 == 13) id13 = i1;
                            else if (r1 == 14) id14 = i1;
                            else if (r1 == 15) id15 = i1;
                            else if (r1 == 16) id16 = i1;
                            else if (r1 == 17) id17 = i1;
                            else if (r1 == 18) id18 = i1;
                            else if (r1 == 19) id19 = i1;
                            else if (r1 == 20) id20 = i1;
                            else if (r1 == 21) id21 = i1;
                            else if (r1 == 22) id22 = i1;
                            else if (r1 == 23) id23 = i1;
                            else if (r1 == 24) id24 = i1;
                            else if (r1 == 25) id25 = i1;
                        }
                    }
                }
                // Only the last checked card number, group and department are kept in these
                // variables. Here they act as on/off flags, while the full list of checked rows is
                // matched per record later.
                for (i1 = 0; i1 < form2.dataGridView10.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, i1].Value) == true && form2.dataGridView10[1, i1].Value != null)
                    {
                        k_kartno = Convert.ToInt64(form2.dataGridView10[1, i1].Value);
                    }
                }

                for (i1 = 0; i1 < form2.dataGridView11.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, i1].Value) == true && form2.dataGridView11[1, i1].Value != null)
                    {
                        kart_grup = Convert.ToInt64(form2.dataGridView11[1, i1].Value);
                    }
                }

                for (i1 = 0; i1 < form2.dataGridView12.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, i1].Value) == true && form2.dataGridView12[1, i1].Value != null)
                    {
                        k_bolum1 = Convert.ToString(form2.dataGridView12[1, i1].Value);
                    }
                }
                // r2 is shared across all checked doors, so pairs from several doors fill r_id and
                // r_rd one after another.
                int r2 = 0;
                for (i1 = 0; i1 < form2.dataGridView8.RowCount; i1++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, i1].Value) == true && form2.dataGridView8[1, i1].Value != null)
                    {
                        k_kapi = Convert.ToInt16(form2.dataGridView8[1, i1].Value);
                        // Each row for a door gives two pairs, entry (giris) and exit (cikis), so
                        // one row fills two consecutive slots.
                        using (SqlCeCommand comm = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", conn))
                        {
                            comm.Parameters.AddWithValue("@kapi", k_kapi);
                            SqlCeDataReader reader = comm.ExecuteReader();
                            // The r2 + 2 guard stops before a row would overflow the twelve slots,
                            // which limits the filter to six entry/exit rows in total. Rows beyond
                            // that are not read.
                            while (r2 + 2 <= r_id.Length && reader.Read())
                            {
                                r_id[r2] = Convert.ToInt16(reader[0].ToString());
                                r_rd[r2] = Convert.ToInt16(reader[1].ToString());
                                r2++;
                                r_id[r2] = Convert.ToInt16(reader[2].ToString());
                                r_rd[r2] = Convert.ToInt16(reader[3].ToString());
                                r2++;
                            }
                        }
                    }
                }
                // The query filters by the inclusive date range. When @k_id is non-zero it also
                // requires term_id to be one of the 25 ids, and when @k_kapi is non-zero it
                // requires term_id and reader_id to match one of the twelve pairs. Joining ipler
                // on id_no supplies the terminal's tanim. Results are ordered by time and then
                // card, which is the order rows appear in the grid.
                SqlCeCommand command = new SqlCeCommand("SELECT kartno,tarih,ad,soyad,sicil,bolum,kart_grup,term_id,reader_id,i.tanim,reader_tanim,gecis_tip FROM kart_hareket h,ipler i where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and  (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)) and i.id_no = h.term_id order by tarih,kartno", conn);
               try
                {
                    command.Parameters.AddWithValue("@kartno", k_kartno);
                    command.Parameters.AddWithValue("@tarih1", tarih3);
                    command.Parameters.AddWithValue("@tarih2", tarih4);
                    command.Parameters.AddWithValue("@k_id", k_id);
                    command.Parameters.AddWithValue("@id1", id1);
                    command.Parameters.AddWithValue("@id2", id2);
                    command.Parameters.AddWithValue("@id3", id3);
                    command.Parameters.AddWithValue("@id4", id4);
                    command.Parameters.AddWithValue("@id5", id5);
                    command.Parameters.AddWithValue("@id6", id6);
                    command.Parameters.AddWithValue("@id7", id7);
                    command.Parameters.AddWithValue("@id8", id8);
                    command.Parameters.AddWithValue("@id9", id9);
                    command.Parameters.AddWithValue("@id10", id10);
                    command.Parameters.AddWithValue("@id11", id11);
                    command.Parameters.AddWithValue("@id12", id12);
                    command.Parameters.AddWithValue("@id13", id13);
                    command.Parameters.AddWithValue("@id14", id14);
                    command.Parameters.AddWithValue("@id15", id15);
                    command.Parameters.AddWithValue("@id16", id16);
                    command.Parameters.AddWithValue("@id17", id17);
                    command.Parameters.AddWithValue("@id18", id18);
                    command.Parameters.AddWithValue("@id19", id19);
                    command.Parameters.AddWithValue("@id20", id20);
                    command.Parameters.AddWithValue("@id21", id21);
                    command.Parameters.AddWithValue("@id22", id22);
                    command.Parameters.AddWithValue("@id23", id23);
                    command.Parameters.AddWithValue("@id24", id24);
                    command.Parameters.AddWithValue("@id25", id25);
                    command.Parameters.AddWithValue("@k_bolum", k_bolum1);
                    command.Parameters.AddWithValue("@kart_grup", kart_grup);
                    command.Parameters.AddWithValue("@k_kapi", k_kapi);
                    // The twelve door slots map in order onto @k_id1..@k_id12 and @k_rd1..@k_rd12,
                    // and each pair is compared only as a whole (terminal and reader together).
                    command.Parameters.AddWithValue("@k_id1", r_id[0]);
                    command.Parameters.AddWithValue("@k_rd1", r_rd[0]);
                    command.Parameters.AddWithValue("@k_id2", r_id[1]);
                    command.Parameters.AddWithValue("@k_rd2", r_rd[1]);
                    command.Parameters.AddWithValue("@k_id3", r_id[2]);
                    command.Parameters.AddWithValue("@k_rd3", r_rd[2]);
                    command.Parameters.AddWithValue("@k_id4", r_id[3]);
                    command.Parameters.AddWithValue("@k_rd4", r_rd[3]);
                    command.Parameters.AddWithValue("@k_id5", r_id[4]);
                    command.Parameters.AddWithValue("@k_rd5", r_rd[4]);
                    command.Parameters.AddWithValue("@k_id6", r_id[5]);
                    command.Parameters.AddWithValue("@k_rd6", r_rd[5]);
                    command.Parameters.AddWithValue("@k_id7", r_id[6]);
                    command.Parameters.AddWithValue("@k_rd7", r_rd[6]);
                    command.Parameters.AddWithValue("@k_id8", r_id[7]);
                    command.Parameters.AddWithValue("@k_rd8", r_rd[7]);
                    command.Parameters.AddWithValue("@k_id9", r_id[8]);
                    command.Parameters.AddWithValue("@k_rd9", r_rd[8]);
                    command.Parameters.AddWithValue("@k_id10", r_id[9]);
                    command.Parameters.AddWithValue("@k_rd10", r_rd[9]);
                    command.Parameters.AddWithValue("@k_id11", r_id[10]);
                    command.Parameters.AddWithValue("@k_rd11", r_rd[10]);
                    command.Parameters.AddWithValue("@k_id12", r_id[11]);
                    command.Parameters.AddWithValue("@k_rd12", r_rd[11]);
                    // Each row must pass every enabled filter below, and a failed filter skips the
                    // row with continue. Column indexes follow the SELECT list: 0 kartno, 1 tarih,
                    // 2 ad, 3 soyad, 4 sicil, 5 bolum, 6 kart_grup, 10 reader_tanim and 11
                    // gecis_tip.
                    SqlCeDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        k_id_no = 0;
                        // When a card group is selected, the row's kart_grup must equal one of the
                        // checked group rows. Setting i to RowCount ends the scan on the first
                        // match.
                        if (kart_grup != 0)
                        {
                            for (i = 0; i < form2.dataGridView11.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView11[0, i].Value) == true && form2.dataGridView11[1, i].Value != null && Convert.ToInt64(form2.dataGridView11[1, i].Value) == Convert.ToInt64(reader[6].ToString()))
                                {
                                    k_id_no = 1;
                                    i = form2.dataGridView11.RowCount;
                                }
                            }
                            if (k_id_no == 0) continue;
                        }
                        k_id_no = 0;
                        // The department filter matches bolum against the checked department rows
                        // by exact string comparison, so case and spacing must agree.
                        if (k_bolum1 != "")
                        {
                            k_personel = Convert.ToString(reader[5]);
                            for (i = 0; i < form2.dataGridView12.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, i].Value) == true && form2.dataGridView12[1, i].Value != null && Convert.ToString(form2.dataGridView12[1, i].Value) == k_personel)
                                {
                                    k_id_no = 1;
                                    i = form2.dataGridView12.RowCount;
                                }
                            }
                            if (k_id_no == 0) continue;
                        }

                        k_id_no = 0;
                        // The card filter compares kartno with every checked card row as a 64-bit
                        // number.
                        if (k_kartno != 0)
                        {
                            for (i = 0; i < form2.dataGridView10.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView10[0, i].Value) == true && form2.dataGridView10[1, i].Value != null && Convert.ToInt64(form2.dataGridView10[1, i].Value) == Convert.ToInt64(reader[0].ToString()))
                                {
                                    k_id_no = 1;
                                    i = form2.dataGridView10.RowCount;
                                }
                            }
                            if (k_id_no == 0) continue;
                        }

                        t_kapi = Convert.ToInt64(reader[0].ToString());
                        DateTime t_tar = Convert.ToDateTime(reader[1], culture);
                        // The formatted date-time is fitted to 19 characters for the first column.
                        // A string shorter than 19 gets a leading zero, so an 18-character text
                        // becomes 19. Longer text is cut at 19.
                        if (Convert.ToString(t_tar).Length < 19)
                        {
                            t_tanim = ("0" + Convert.ToString(t_tar) + "          ").Substring(0, 19);
                        }
                        else
                        {
                            t_tanim = (Convert.ToString(t_tar) + "          ").Substring(0, 19);
                        }

                        // Only the record's hour and minute are kept and rebuilt on the current
                        // date, so it can be compared with end and end2.
                        DateTime t_tarih = Convert.ToDateTime(Convert.ToDateTime(reader[1]).Hour.ToString("00") + ":" + Convert.ToDateTime(reader[1]).Minute.ToString("00"), culture);
                        // With a midnight-crossing window, times before the start belong to the
                        // next day. With 22:00–06:00, a time of 03:15 becomes tomorrow 03:15 and
                        // is kept, while 12:00 becomes tomorrow 12:00, lies after tomorrow 06:00,
                        // and is skipped.
                        if (z == 1 && t_tarih < end) t_tarih = t_tarih.AddDays(1);
                        if (end <= t_tarih && end2 >= t_tarih)
                        {
                        }
                        else
                        {
                            continue;
                        }
                        k_tanim = "";
                        // gecis_tip values 1, 2 and 3 map to their own captions, and any other
                        // value, including null, falls to lang264.
                        if (reader[11].ToString() == "1")
                        {
                            k_tanim = lang261;
                        }
                        else if (reader[11].ToString() == "2")
                        {
                            k_tanim = lang262;
                        }
                        else if (reader[11].ToString() == "3")
                        {
                            k_tanim = lang263;
                        }
                        else
                        {
                            k_tanim = lang264;
                        }
                        // The row index say counts only rows added by this loop, so the cells land
                        // on the new row only if dataGridView15 was empty before the call.
                        dataGridView15.Rows.Add();
                        dataGridView15[0, say].Value = t_tanim;
                        dataGridView15[1, say].Value = reader[2] + " " + reader[3];
                        dataGridView15[2, say].Value = t_kapi.ToString();
                        dataGridView15[3, say].Value = reader[4];
                        dataGridView15[4, say].Value = reader[10];
                        dataGridView15[5, say].Value = k_tanim;
                        genel_toplam++;
                        say++;
                    }
                    // genel_toplam is added to toplam once, after the loop, so toplam equals the
                    // number of rows added.
                    toplam += genel_toplam;
                    satir_sayisi += satir_sayisi_t;
                }
                finally
                {
                    if(command != null) command.Dispose();
                }
                conn.Close();
                // The total is shown on every run, including 0.
                label39.Text = lang254 + " : " + toplam;
                // With no matches, the grid is cleared and the message box is shown with timer1
                // enabled. tools is reset to 0.
                if (toplam == 0)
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
