/*
 * Counts card passages in kart_hareket over the date range chosen on form2, filtered by what is
 * ticked in form2's grids, and lists the counts per card group or per card number. Both methods
 * gather the ticked terminals, cards, groups, departments and doors into fixed-size slot arrays,
 * running one kapi lookup per ticked door on the same open connection. They then bind the slots to
 * one grouped SQL Server Compact query. Each result row gets a name from a further lookup, is
 * appended to the target grid and is added to the label39 total. A zero total clears the grid and
 * shows lang255.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        #region alt programlar
        /// <summary>
        /// Builds the passage summary for the chosen period from the filters ticked on form2. Each
        /// filter is switched on by one scalar and matched against a fixed list of slots. One row
        /// is added to dataGridView22 per card group. The total goes to label39, and a zero total
        /// shows a timed notice.
        /// </summary>
        private void hareket_icmal_oku()
        {

            // One connection serves the door lookups, the main query and every per-row name
            // lookup, so all of them must run before con is closed below.
            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();
                // Both picker values are passed to the query as they stand, and both bounds are
                // inclusive (>= and <=). Passages stamped exactly at t1 or t2 are therefore
                // counted.
                DateTime t1 = form2.dateTimePicker3.Value, t2 = form2.dateTimePicker4.Value;

                string sorgu = "", sorgu1 = "";
                // ttop collects the passage counts of all result rows and is the figure shown as
                // the total.
                long ttop = 0;
                long ttop1 = 0;
                double top = 0;
                double top1 = 0;
                // n serves in turn as the slot counter of each filter loop and then as the row
                // index of dataGridView22; it is reset before each use.
                int n = 0;
                int n1 = 0;
                string ad = "";
                string kapino = "00000";
                switch (form2.textBox32.Text)
                {
                    case "1":
                        kapino = "0";
                        break;
                    case "2":
                        kapino = "00";
                        break;
                    case "3":
                        kapino = "000";
                        break;
                    case "4":
                        kapino = "0000";
                        break;
                    case "5":
                        kapino = "00000";
                        break;
                    case "6":
                        kapino = "000000";
                        break;
                    case "7":
                        kapino = "0000000";
                        break;
                    case "8":
                        kapino = "00000000";
                        break;
                    case "9":
                        kapino = "000000000";
                        break;
                    case "10":
                        kapino = "0000000000";
                        break;
                    case "11":
                        kapino = "00000000000";
                        break;
                    case "12":
                        kapino = "000000000000";
                        break;
                    case "13":
                        kapino = "0000000000000";
                        break;
                }

                // Ninety-nine '0' characters are used as a flag per terminal number. A ticked
                // terminal sets its own index to '1'; a number outside 0..98 sets none.
                sorgu = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                char[] chr = sorgu.ToCharArray();
                long k_blmsay = 0;
                int k_girisid = 0;
                int k_girisrd = 0;
                int k_cikisid = 0;
                int k_cikisrd = 0;
                int k_kapi = 0;
                string sorgu2 = "";
                long t_islem = 0;
                top1 = 0;

                // Every slot defaults to 0, and 0 is what each unused placeholder receives.
                int k_id = 0;
                long k_kart_grup = 0, k_kartno = 0;
                int kapi_id1 = 0, kapi_id2 = 0, kapi_id3 = 0, kapi_id4 = 0, kapi_id5 = 0, kapi_id6 = 0, kapi_id7 = 0, kapi_id8 = 0, kapi_id9 = 0, kapi_id10 = 0, kapi_id11 = 0, kapi_id12 = 0, kapi_id13 = 0, kapi_id14 = 0, kapi_id15 = 0, kapi_id16 = 0, kapi_id17 = 0, kapi_id18 = 0, kapi_id19 = 0, kapi_id20 = 0, kapi_id21 = 0, kapi_id22 = 0, kapi_id23 = 0, kapi_id24 = 0, kapi_id25 = 0;
                // Twelve slots hold six terminal/reader pairs. Even indexes take the entry side of
                // a door row and odd indexes take the exit side.
                int[] k_term_id = new int[12];
                int[] k_term_rd = new int[12];
                // C# arrays already start at 0. The loop keeps that state explicit, and every pair
                // that is not filled reaches its @k_idN/@k_rdN placeholders as 0/0.
                for (int i = 0; i < 12; i++)
                {
                    k_term_id[i] = 0;
                    k_term_rd[i] = 0;
                }
                // Cards, groups and departments each get ten slots, matching the ten placeholders
                // per filter in the query text.
                int[] kart_grubu = new int[10];

                string[] k_blm = new string[10];
                long[] kart_no = new long[10];
                for (int i = 0; i < 10; i++)
                {
                    kart_grubu[i] = 0;
                    kart_no[i] = 0;
                    k_blm[i] = "0";
                }

                int i1;
                // k_id ends up holding the last ticked terminal. It only serves as the @k_id
                // switch; when it is 0, the terminal filter is off.
                for (i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                    if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value))
                    {
                        // A ticked row with an empty value cell is skipped here, so that row alone
                        // cannot turn the terminal filter on.
                        if (form2.dataGridView9[1, i1].Value != null)
                        {
                            // ToInt16 throws OverflowException for a terminal value above 32767.
                            k_id = Convert.ToInt16(form2.dataGridView9[1, i1].Value);
                        }
                    }

                // If no row is ticked, or the only ticked value is 0, the flags are never set and
                // every kapi_id stays 0.
                if (k_id != 0)
                {
                    // This second pass over the same grid sets the flags. It does not skip null
                    // cells, and Convert.ToInt32 turns a null value into 0, so a ticked row with
                    // an empty cell flags terminal 0.
                    for (int yb = 0; yb < form2.dataGridView9.RowCount; yb++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, yb].Value))
                        {
                            int zb = Convert.ToInt32(form2.dataGridView9[1, yb].Value);
                            if (zb >= 0 && zb < chr.Length)
                                chr[zb] = '1';
                        }
                    }

                    sorgu = "";
                    int bl = 0;
                    // The scan runs in ascending order, so duplicate ticks collapse into one flag
                    // and the ids come out sorted. Only the first 25 set flags reach kapi_id1..25;
                    // later ones are not sent. For example, ticking 7, 3 and 7 gives kapi_id1 = 3,
                    // kapi_id2 = 7, and the rest stay 0.
                    for (int txt = 0; txt < 99; txt++)
                    {
                        // The flag is tested through its string form. A flag only ever holds '0'
                        // or '1'.
                        if (chr[txt].ToString() == "1")
                        {
                            bl = bl + 1;
                            // bl counts the flags found so far and picks the next free kapi_idN.
                            // Past 25 no branch matches, so bl keeps counting but nothing more is
                            // stored.
                            if (bl == 1)
                                kapi_id1 = txt;
                            else if (bl == 2)
                                kapi_id2 = txt;
                            else if (bl == 3)
                                kapi_id3 = txt;
                            else if (bl == 4)
                                kapi_id4 = txt;
                            else if (bl == 5)
                                kapi_id5 = txt;
                            else if (bl == 6)
                                kapi_id6 = txt;
                            else if (bl == 7)
                                kapi_id7 = txt;
                            else if (bl == 8)
                                kapi_id8 = txt;
                            else if (bl == 9)
                                kapi_id9 = txt;
                            else if (bl == 10)
                                kapi_id10 = txt;
                            else if (bl == 11)
                                kapi_id11 = txt;
                            else if (bl == 12)
                                kapi_id12 = txt;
                            else if (bl == 13)
                                kapi_id13 = txt;
                            else if (bl == 14)
                                kapi_id14 = txt;
                            else if (bl == 15)
                                kapi_id15 = txt;
                            else if (bl == 16)
                                kapi_id16 = txt;
                            else if (bl == 17)
                                kapi_id17 = txt;
                            else if (bl == 18)
                                kapi_id18 = txt;
                            else if (bl == 19)
                                kapi_id19 = txt;
                            else if (bl == 20)
                                kapi_id20 = txt;
                            else if (bl == 21)
                                kapi_id21 = txt;
                            else if (bl == 22)
                                kapi_id22 = txt;
                            else if (bl == 23)
                                kapi_id23 = txt;
                            else if (bl == 24)
                                kapi_id24 = txt;
                            else if (bl == 25)
                                kapi_id25 = txt;
                        }

                    }
                }
                // n restarts so the card slots fill from kart_no[0].
                n = 0;

                // k_kartno keeps the last ticked card and acts as the @kartno switch. Only the
                // first ten ticked cards fill kart_no; further ticks still count in n but are not
                // sent. Unused slots stay 0, and the query's kartno > 0 keeps those slots from
                // matching.
                for (int j1 = 0; j1 < form2.dataGridView10.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView10[0, j1].Value))
                    {
                        if (form2.dataGridView10[1, j1].Value != null)
                        {
                            if (form2.dataGridView10[1, j1].Value != null)
                            {
                                k_kartno = Convert.ToInt64(form2.dataGridView10[1, j1].Value);
                                // n <= 9 admits indexes 0 to 9, which are exactly the ten slots.
                                // The eleventh tick sees n = 10, is counted and is not stored.
                                if (n <= 9)
                                {
                                    // ToInt64 throws FormatException for a value that is not a
                                    // whole number, and nothing in this method catches it.
                                    kart_no[n] = Convert.ToInt64(form2.dataGridView10[1, j1].Value);
                                }
                                n = n + 1;
                            }
                        }
                    }
                n = 0;

                // Card groups follow the same scheme: k_kart_grup is the switch, and up to ten
                // values go into kart_grubu.
                for (int j1 = 0; j1 < form2.dataGridView11.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView11[0, j1].Value))
                    {
                        if (form2.dataGridView11[1, j1].Value != null)
                        {
                            if (form2.dataGridView11[1, j1].Value != null)
                            {
                                // The switch keeps the long value, but the slot below converts to
                                // int. For one of the first ten ticks, a group above 2147483647
                                // therefore throws OverflowException.
                                k_kart_grup = Convert.ToInt64(form2.dataGridView11[1, j1].Value);
                                if (n <= 9)
                                {
                                    kart_grubu[n] = Convert.ToInt32(form2.dataGridView11[1, j1].Value);
                                }
                                n = n + 1;
                            }
                        }
                    }

                // n1 becomes 1 once any department row is ticked, and it is what turns the
                // department filter on (@k_blmsay). Department codes are kept as strings, and
                // unfilled slots hold "0".
                n = 0; n1 = 0;
                for (int j1 = 0; j1 < form2.dataGridView12.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView12[0, j1].Value))
                    {
                        if (form2.dataGridView12[1, j1].Value != null)
                        {
                            // Any ticked department with a non-null value turns the filter on,
                            // whatever that value is, including "0".
                            n1 = 1;
                            sorgu = Convert.ToString(form2.dataGridView12[1, j1].Value);
                            if (n <= 9)
                            {
                                // Convert.ToString takes the cell's text form, which is bound
                                // later as a string parameter.
                                k_blm[n] = Convert.ToString(form2.dataGridView12[1, j1].Value);
                            }

                            n = n + 1;
                        }
                    }

                // Each ticked door reads its entry and exit terminal/reader pairs from the kapi
                // table. Every row read takes two of the twelve slots, so k_term_id and k_term_rd
                // hold at most six rows; later rows are left out. k_kapi keeps the last ticked door
                // and is the @k_kapi switch.
                int ka = 0; n = 0;
                for (int j1 = 0; j1 < form2.dataGridView8.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView8[0, j1].Value))
                    {
                        if (form2.dataGridView8[1, j1].Value != null)
                        {
                            // ToInt16 limits door numbers to -32768..32767; a larger value throws
                            // OverflowException before the lookup runs.
                            k_kapi = Convert.ToInt16(form2.dataGridView8[1, j1].Value);
                            // A door with no kapi row adds no pair and leaves ka unchanged. k_kapi
                            // is still set, so the door filter is on even if no pair was filled.
                            using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con))
                            {
                                cmd1.Parameters.AddWithValue("@kapi", k_kapi);
                                SqlCeDataReader dr1 = cmd1.ExecuteReader();
                                while (dr1.Read())
                                {
                                    // Each column goes through ToString and then ToInt16. A NULL
                                    // column gives an empty string, which throws FormatException.
                                    k_girisid = Convert.ToInt16(dr1[0].ToString());
                                    k_girisrd = Convert.ToInt16(dr1[1].ToString());
                                    k_cikisid = Convert.ToInt16(dr1[2].ToString());
                                    k_cikisrd = Convert.ToInt16(dr1[3].ToString());
                                    // ka + 1 < 12 holds for ka = 0, 2, …, 10. The sixth row fills
                                    // slots 10 and 11 and leaves ka = 12; after that, rows are
                                    // still read but dropped.
                                    if (ka + 1 < k_term_id.Length)
                                    {
                                        k_term_id[ka] = Convert.ToInt16(dr1[0].ToString());
                                        k_term_rd[ka] = Convert.ToInt16(dr1[1].ToString());
                                        ka = ka + 1;
                                        k_term_id[ka] = Convert.ToInt16(dr1[2].ToString());
                                        k_term_rd[ka] = Convert.ToInt16(dr1[3].ToString());
                                        ka = ka + 1;
                                    }

                                }

                            }
                        }
                    }


                // The "00" format sets a minimum of two digits. Day, month, hour and minute are
                // padded to two places, and a four-digit year prints in full.
                label133.Text = lang247 + " (" + t1.Day.ToString("00") + "/" + t1.Month.ToString("00") + "/" + t1.Year.ToString("00") + " " + t1.Hour.ToString("00") + ":" + t1.Minute.ToString("00") + " - " + t2.Day.ToString("00") + "/" + t2.Month.ToString("00") + "/" + t2.Year.ToString("00") + " " + t2.Hour.ToString("00") + ":" + t2.Minute.ToString("00") + ")";

                #region kart gruplu

                // Every filter has the form "switch = 0 or value in slots". A filter with nothing
                // ticked passes all rows, and a filter with something ticked matches only its
                // slots. The door filter matches terminal and reader as a pair, never each on its
                // own. Rows are grouped per card group, with the number of passages for each.
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT kart_grup" +
                                                            ",count(tarih)" +

                                                            " FROM kart_hareket where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and " +
                                                            "(@kartno=0 or kartno in (@k_kart1,@k_kart2,@k_kart3,@k_kart4,@k_kart5,@k_kart6,@k_kart7,@k_kart8,@k_kart9,@k_kart10)) and " +
                                                            " (@k_kart_grup=0 or kart_grup in (@k_grup1,@k_grup2,@k_grup3,@k_grup4,@k_grup5,@k_grup6,@k_grup7,@k_grup8,@k_grup9,@k_grup10)) " +
                                                            " and (@k_blmsay=0 or bolum  in (@k_blm1,@k_blm2,@k_blm3,@k_blm4,@k_blm5,@k_blm6,@k_blm7,@k_blm8,@k_blm9,@k_blm10))" +

                                                            " and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id))" +
                                                            " group by kart_grup", con))
                {
                    // The switches are bound first; each one is 0 when its filter loop found
                    // nothing ticked.
                    cmd1.Parameters.AddWithValue("@kartno", k_kartno);
                    // Both bounds are bound as DateTime values, not as text, so the comparison
                    // does not depend on the current culture's date format.
                    cmd1.Parameters.AddWithValue("@tarih1", t1);
                    cmd1.Parameters.AddWithValue("@tarih2", t2);
                    cmd1.Parameters.AddWithValue("@k_id", k_id);
                    cmd1.Parameters.AddWithValue("@k_kart_grup", k_kart_grup);
                    cmd1.Parameters.AddWithValue("@k_kapi", k_kapi);
                    cmd1.Parameters.AddWithValue("@k_kapino", k_kapi);
                    cmd1.Parameters.AddWithValue("@k_girisid", k_girisid);
                    cmd1.Parameters.AddWithValue("@k_girisrd", k_girisrd);
                    cmd1.Parameters.AddWithValue("@k_cikisid", k_cikisid);
                    cmd1.Parameters.AddWithValue("@k_cikisrd", k_cikisrd);
                    // @id1..@id25 carry the terminal numbers in ascending order, and the unused
                    // ones are 0.
                    cmd1.Parameters.AddWithValue("@id1", kapi_id1);
                    cmd1.Parameters.AddWithValue("@id2", kapi_id2);
                    cmd1.Parameters.AddWithValue("@id3", kapi_id3);
                    cmd1.Parameters.AddWithValue("@id4", kapi_id4);
                    cmd1.Parameters.AddWithValue("@id5", kapi_id5);
                    cmd1.Parameters.AddWithValue("@id6", kapi_id6);
                    cmd1.Parameters.AddWithValue("@id7", kapi_id7);
                    cmd1.Parameters.AddWithValue("@id8", kapi_id8);
                    cmd1.Parameters.AddWithValue("@id9", kapi_id9);
                    cmd1.Parameters.AddWithValue("@id10", kapi_id10);
                    cmd1.Parameters.AddWithValue("@id11", kapi_id11);
                    cmd1.Parameters.AddWithValue("@id12", kapi_id12);
                    cmd1.Parameters.AddWithValue("@id13", kapi_id13);
                    cmd1.Parameters.AddWithValue("@id14", kapi_id14);
                    cmd1.Parameters.AddWithValue("@id15", kapi_id15);
                    cmd1.Parameters.AddWithValue("@id16", kapi_id16);
                    cmd1.Parameters.AddWithValue("@id17", kapi_id17);
                    cmd1.Parameters.AddWithValue("@id18", kapi_id18);
                    cmd1.Parameters.AddWithValue("@id19", kapi_id19);
                    cmd1.Parameters.AddWithValue("@id20", kapi_id20);
                    cmd1.Parameters.AddWithValue("@id21", kapi_id21);
                    cmd1.Parameters.AddWithValue("@id22", kapi_id22);
                    cmd1.Parameters.AddWithValue("@id23", kapi_id23);
                    cmd1.Parameters.AddWithValue("@id24", kapi_id24);
                    cmd1.Parameters.AddWithValue("@id25", kapi_id25);
                    // Pairs are sent as @k_idN/@k_rdN with N = slot + 1, so slot 0, the entry side
                    // of the first door row, becomes @k_id1/@k_rd1.
                    cmd1.Parameters.AddWithValue("@k_id1", k_term_id[0]);
                    cmd1.Parameters.AddWithValue("@k_rd1", k_term_rd[0]);
                    cmd1.Parameters.AddWithValue("@k_id2", k_term_id[1]);
                    cmd1.Parameters.AddWithValue("@k_rd2", k_term_rd[1]);
                    cmd1.Parameters.AddWithValue("@k_id3", k_term_id[2]);
                    cmd1.Parameters.AddWithValue("@k_rd3", k_term_rd[2]);
                    cmd1.Parameters.AddWithValue("@k_id4", k_term_id[3]);
                    cmd1.Parameters.AddWithValue("@k_rd4", k_term_rd[3]);
                    cmd1.Parameters.AddWithValue("@k_id5", k_term_id[4]);
                    cmd1.Parameters.AddWithValue("@k_rd5", k_term_rd[4]);
                    cmd1.Parameters.AddWithValue("@k_id6", k_term_id[5]);
                    cmd1.Parameters.AddWithValue("@k_rd6", k_term_rd[5]);
                    cmd1.Parameters.AddWithValue("@k_id7", k_term_id[6]);
                    cmd1.Parameters.AddWithValue("@k_rd7", k_term_rd[6]);
                    cmd1.Parameters.AddWithValue("@k_id8", k_term_id[7]);
                    cmd1.Parameters.AddWithValue("@k_rd8", k_term_rd[7]);
                    cmd1.Parameters.AddWithValue("@k_id9", k_term_id[8]);
                    cmd1.Parameters.AddWithValue("@k_rd9", k_term_rd[8]);
                    cmd1.Parameters.AddWithValue("@k_id10", k_term_id[9]);
                    cmd1.Parameters.AddWithValue("@k_rd10", k_term_rd[9]);
                    cmd1.Parameters.AddWithValue("@k_id11", k_term_id[10]);
                    cmd1.Parameters.AddWithValue("@k_rd11", k_term_rd[10]);
                    cmd1.Parameters.AddWithValue("@k_id12", k_term_id[11]);
                    cmd1.Parameters.AddWithValue("@k_rd12", k_term_rd[11]);
                    // Card slots are bound as long, group slots as int and department slots as
                    // string.
                    cmd1.Parameters.AddWithValue("@k_kart1", kart_no[0]);
                    cmd1.Parameters.AddWithValue("@k_kart2", kart_no[1]);
                    cmd1.Parameters.AddWithValue("@k_kart3", kart_no[2]);
                    cmd1.Parameters.AddWithValue("@k_kart4", kart_no[3]);
                    cmd1.Parameters.AddWithValue("@k_kart5", kart_no[4]);
                    cmd1.Parameters.AddWithValue("@k_kart6", kart_no[5]);
                    cmd1.Parameters.AddWithValue("@k_kart7", kart_no[6]);
                    cmd1.Parameters.AddWithValue("@k_kart8", kart_no[7]);
                    cmd1.Parameters.AddWithValue("@k_kart9", kart_no[8]);
                    cmd1.Parameters.AddWithValue("@k_kart10", kart_no[9]);
                    cmd1.Parameters.AddWithValue("@k_grup1", kart_grubu[0]);
                    cmd1.Parameters.AddWithValue("@k_grup2", kart_grubu[1]);
                    cmd1.Parameters.AddWithValue("@k_grup3", kart_grubu[2]);
                    cmd1.Parameters.AddWithValue("@k_grup4", kart_grubu[3]);
                    cmd1.Parameters.AddWithValue("@k_grup5", kart_grubu[4]);
                    cmd1.Parameters.AddWithValue("@k_grup6", kart_grubu[5]);
                    cmd1.Parameters.AddWithValue("@k_grup7", kart_grubu[6]);
                    cmd1.Parameters.AddWithValue("@k_grup8", kart_grubu[7]);
                    cmd1.Parameters.AddWithValue("@k_grup9", kart_grubu[8]);
                    cmd1.Parameters.AddWithValue("@k_grup10", kart_grubu[9]);
                    // This passes n1 (0 or 1), not k_blmsay, as the department switch.
                    cmd1.Parameters.AddWithValue("@k_blmsay", n1);
                    cmd1.Parameters.AddWithValue("@k_blm1", k_blm[0]);
                    cmd1.Parameters.AddWithValue("@k_blm2", k_blm[1]);
                    cmd1.Parameters.AddWithValue("@k_blm3", k_blm[2]);
                    cmd1.Parameters.AddWithValue("@k_blm4", k_blm[3]);
                    cmd1.Parameters.AddWithValue("@k_blm5", k_blm[4]);
                    cmd1.Parameters.AddWithValue("@k_blm6", k_blm[5]);
                    cmd1.Parameters.AddWithValue("@k_blm7", k_blm[6]);
                    cmd1.Parameters.AddWithValue("@k_blm8", k_blm[7]);
                    cmd1.Parameters.AddWithValue("@k_blm9", k_blm[8]);
                    cmd1.Parameters.AddWithValue("@k_blm10", k_blm[9]);


                    // n is still 0 here, since the door loop advanced ka rather than n, so result
                    // rows are numbered from 0.
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    // The reader returns one row per distinct kart_grup among the passages that
                    // pass every filter. The query has no ORDER BY, so groups arrive in whatever
                    // order the engine returns.
                    while (dr1.Read())
                    {
                        ad = "";
                        // A NULL group converts to "" and is treated like group 0: no name lookup
                        // is made, and the cell shows the number with no name after it.
                        if ((Convert.ToString(dr1[0]) != "" && Convert.ToString(dr1[0]) != "0") && Convert.ToString(dr1[0]) != null)
                        {
                            using (SqlCeCommand cmd = new SqlCeCommand("SELECT tanim FROM kart_grubu where kart_grup=@kart_grup", con))
                            {
                                // dr1[0] is passed as the raw column value, so the lookup compares
                                // against the group exactly as it is stored.
                                cmd.Parameters.AddWithValue("@kart_grup", dr1[0]);
                                SqlCeDataReader dr = cmd.ExecuteReader();
                                // If kart_grubu holds several rows for the group, the last one
                                // read gives the name. If it holds none, the name stays "".
                                while (dr.Read())
                                {
                                    ad = Convert.ToString(dr[0]);
                                }
                            }
                        }
                        else
                        {
                            ad = "";
                        }

                        // The value is written to row index n right after Add, so this relies on
                        // the grid having no rows left from earlier.
                        dataGridView22.Rows.Add();
                        // The cell holds the group, a space, then the name. Group 3 named "A"
                        // shows "3 A", and a group without a name shows "3 " with a trailing
                        // space.
                        dataGridView22[0, n].Value = Convert.ToString(dr1[0]) + " " + ad;
                        // The count is stored as the reader's own object, so the column holds a
                        // number and not text.
                        dataGridView22[1, n].Value = dr1[1];
                        // The count column is summed as long, and this sum is the total shown in
                        // label39.
                        ttop = ttop + Convert.ToInt64(dr1[1]);
                        n = n + 1;
                    }
                    ttop = ttop + ttop1;
                    top = top + top1;
                }
                #endregion

                // The connection is closed before the labels and grid are updated. The using block
                // would also close it if an exception were thrown before this point.
                con.Close();
                // Every returned group counts at least 1, because its tarih must lie in the range.
                // ttop therefore stays 0 only when the query returned no rows, and label39 then
                // shows 0.
                label39.Text = lang254 + " : " + ttop;
                // An empty result leaves a total of 0. The grid is cleared, and lang255 is shown
                // in rchmesaj, with timer1 enabled so the notice is timed.
                if (ttop == 0)
                {
                    // When no row came back, this also removes any rows still in the grid from
                    // before the call.
                    dataGridView22.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }

            }
        }
        /// <summary>
        /// Pass totals by card for the chosen period: the same filters as hareket_icmal_oku, one
        /// row per card number in dataGridView21 (card, name from kartlar, number of passages).
        /// The total goes to label39, and a zero total shows a timed notice.
        /// </summary>
        private void hareket_icmal_kartoku()
        {
            // Uses the same connection pattern as hareket_icmal_oku: door lookups, the main query
            // and the kartlar lookups all run on con before it is closed.
            using (SqlCeConnection con = new SqlCeConnection(conString))
            {
                con.Open();
                // Both picker values go to the query unchanged, as inclusive bounds.
                DateTime t1 = form2.dateTimePicker3.Value, t2 = form2.dateTimePicker4.Value;

                long ttop = 0;
                int n = 0;
                int n1 = 0;
                string ad = "";
                // Ninety-nine '0' flags, one per terminal number 0 to 98, as in hareket_icmal_oku.
                char[] chr = new string('0', 99).ToCharArray();
                int k_id = 0;
                int k_kapi = 0;
                long k_kart_grup = 0, k_kartno = 0;
                // One array takes the place of twenty-five separate variables. New arrays start at
                // 0, so every unfilled slot is sent as 0 without an explicit loop.
                int[] kapi_id = new int[25];
                int[] k_term_id = new int[12];
                int[] k_term_rd = new int[12];
                int[] kart_grubu = new int[10];
                string[] k_blm = new string[10];
                long[] kart_no = new long[10];
                // Only the department slots need setting, to the string "0"; the numeric arrays
                // already hold 0.
                for (int i = 0; i < 10; i++)
                {
                    k_blm[i] = "0";
                }

                // k_id ends as the last ticked non-null terminal and acts as @k_id. A ticked 0, or
                // nothing ticked, leaves the terminal filter off.
                for (int i1 = 0; i1 < form2.dataGridView9.RowCount; i1++)
                    if (Convert.ToBoolean(form2.dataGridView9[0, i1].Value))
                    {
                        if (form2.dataGridView9[1, i1].Value != null)
                        {
                            // ToInt16 throws OverflowException for a terminal above 32767, and
                            // nothing here catches it.
                            k_id = Convert.ToInt16(form2.dataGridView9[1, i1].Value);
                        }
                    }

                if (k_id != 0)
                {
                    // The second pass sets one flag per ticked terminal. It does not skip null
                    // cells: Convert.ToInt32 turns a null value into 0, which flags terminal 0.
                    for (int yb = 0; yb < form2.dataGridView9.RowCount; yb++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, yb].Value))
                        {
                            int zb = Convert.ToInt32(form2.dataGridView9[1, yb].Value);
                            // Values below 0 or above 98 set no flag.
                            if (zb >= 0 && zb < chr.Length)
                                chr[zb] = '1';
                        }
                    }
                    int bl = 0;
                    // Scanning the flags in ascending order sorts the ids and merges duplicates:
                    // ticking 7, 3 and 7 gives kapi_id[0] = 3 and kapi_id[1] = 7.
                    for (int txt = 0; txt < 99; txt++)
                    {
                        // The bl < 25 test stops filling once all 25 slots are used; any further
                        // flags are passed over.
                        if (chr[txt] == '1' && bl < 25)
                        {
                            kapi_id[bl] = txt;
                            bl = bl + 1;
                        }
                    }
                }

                n = 0;
                // The && tests the tick before the value, so an unticked row is never converted.
                // k_kartno ends as the last ticked card and acts as the @kartno switch.
                for (int j1 = 0; j1 < form2.dataGridView10.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView10[0, j1].Value) && form2.dataGridView10[1, j1].Value != null)
                    {
                        k_kartno = Convert.ToInt64(form2.dataGridView10[1, j1].Value);
                        // n <= 9 admits slots 0 to 9, so an eleventh card is counted in n but not
                        // sent.
                        if (n <= 9)
                        {
                            kart_no[n] = k_kartno;
                        }
                        n = n + 1;
                    }

                n = 0;
                // Card groups follow the same scheme, with k_kart_grup as the switch and
                // kart_grubu as the ten slots. A value outside the int range throws
                // OverflowException when it falls among the first ten.
                for (int j1 = 0; j1 < form2.dataGridView11.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView11[0, j1].Value) && form2.dataGridView11[1, j1].Value != null)
                    {
                        k_kart_grup = Convert.ToInt64(form2.dataGridView11[1, j1].Value);
                        if (n <= 9)
                        {
                            kart_grubu[n] = Convert.ToInt32(form2.dataGridView11[1, j1].Value);
                        }
                        n = n + 1;
                    }

                n = 0;
                // n1 becomes 1 at the first ticked department that has a value, and through
                // @k_blmsay it turns the department filter on.
                for (int j1 = 0; j1 < form2.dataGridView12.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView12[0, j1].Value) && form2.dataGridView12[1, j1].Value != null)
                    {
                        n1 = 1;
                        if (n <= 9)
                        {
                            k_blm[n] = Convert.ToString(form2.dataGridView12[1, j1].Value);
                        }
                        n = n + 1;
                    }

                // ka is the next free pair slot. Each kapi row fills the entry pair at ka and the
                // exit pair at ka + 1.
                int ka = 0;
                for (int j1 = 0; j1 < form2.dataGridView8.RowCount; j1++)
                    if (Convert.ToBoolean(form2.dataGridView8[0, j1].Value) && form2.dataGridView8[1, j1].Value != null)
                    {
                        // k_kapi ends as the last ticked door and acts as the @k_kapi switch;
                        // ToInt16 limits it to -32768..32767.
                        k_kapi = Convert.ToInt16(form2.dataGridView8[1, j1].Value);
                        using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con))
                        {
                            cmd1.Parameters.AddWithValue("@kapi", k_kapi);
                            SqlCeDataReader dr1 = cmd1.ExecuteReader();
                            // The room check runs before Read, so once ka reaches 12 (six rows
                            // stored), no reader is advanced again, for this door or any later
                            // one. A NULL column gives an empty string, and ToInt16 then throws
                            // FormatException.
                            while (ka + 1 < k_term_id.Length && dr1.Read())
                            {
                                k_term_id[ka] = Convert.ToInt16(dr1[0].ToString());
                                k_term_rd[ka] = Convert.ToInt16(dr1[1].ToString());
                                ka = ka + 1;
                                k_term_id[ka] = Convert.ToInt16(dr1[2].ToString());
                                k_term_rd[ka] = Convert.ToInt16(dr1[3].ToString());
                                ka = ka + 1;
                            }
                        }
                    }

                #region kart no

                // Same filter shape as the group query in hareket_icmal_oku, but grouped and
                // ordered by kartno, so the grid lists cards by ascending number.
                using (SqlCeCommand cmd1 = new SqlCeCommand("SELECT kartno" +
                                                            ",count(tarih)" +
                                                            " FROM kart_hareket where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and " +
                                                            "(@kartno=0 or kartno in (@k_kart1,@k_kart2,@k_kart3,@k_kart4,@k_kart5,@k_kart6,@k_kart7,@k_kart8,@k_kart9,@k_kart10)) and " +
                                                            " (@k_kart_grup=0 or kart_grup in (@k_grup1,@k_grup2,@k_grup3,@k_grup4,@k_grup5,@k_grup6,@k_grup7,@k_grup8,@k_grup9,@k_grup10)) " +
                                                            " and (@k_blmsay=0 or bolum  in (@k_blm1,@k_blm2,@k_blm3,@k_blm4,@k_blm5,@k_blm6,@k_blm7,@k_blm8,@k_blm9,@k_blm10))" +
                                                            " and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id))" +
                                                            " group by kartno order by kartno", con))
                {
                    cmd1.Parameters.AddWithValue("@kartno", k_kartno);
                    cmd1.Parameters.AddWithValue("@tarih1", t1);
                    cmd1.Parameters.AddWithValue("@tarih2", t2);
                    cmd1.Parameters.AddWithValue("@k_id", k_id);
                    cmd1.Parameters.AddWithValue("@k_kart_grup", k_kart_grup);
                    cmd1.Parameters.AddWithValue("@k_kapi", k_kapi);
                    // The department switch is n1, which is either 0 or 1.
                    cmd1.Parameters.AddWithValue("@k_blmsay", n1);
                    // Parameter names are built from the loop index: i = 0 gives "@id1" and i = 24
                    // gives "@id25", the same names the query text uses.
                    for (int i = 0; i < 25; i++)
                    {
                        cmd1.Parameters.AddWithValue("@id" + (i + 1), kapi_id[i]);
                    }
                    // Pair i is sent as @k_id(i + 1) and @k_rd(i + 1), so slot 0, the entry side
                    // of the first door row, becomes @k_id1/@k_rd1.
                    for (int i = 0; i < 12; i++)
                    {
                        cmd1.Parameters.AddWithValue("@k_id" + (i + 1), k_term_id[i]);
                        cmd1.Parameters.AddWithValue("@k_rd" + (i + 1), k_term_rd[i]);
                    }
                    // Cards, groups and departments share one loop because each has exactly ten
                    // slots and ten placeholders.
                    for (int i = 0; i < 10; i++)
                    {
                        cmd1.Parameters.AddWithValue("@k_kart" + (i + 1), kart_no[i]);
                        cmd1.Parameters.AddWithValue("@k_grup" + (i + 1), kart_grubu[i]);
                        cmd1.Parameters.AddWithValue("@k_blm" + (i + 1), k_blm[i]);
                    }

                    // n restarts at 0 and becomes the grid row index. Values are written by index
                    // right after Rows.Add, so the grid must hold no rows when this starts.
                    n = 0;
                    SqlCeDataReader dr1 = cmd1.ExecuteReader();
                    while (dr1.Read())
                    {
                        ad = "";
                        // The kartlar lookup runs once per result row, while dr1 is still open on
                        // the same connection.
                        using (SqlCeCommand cmd = new SqlCeCommand("SELECT ad,soyad FROM kartlar where kartno=@kartno", con))
                        {
                            cmd.Parameters.AddWithValue("@kartno", dr1[0]);
                            SqlCeDataReader dr = cmd.ExecuteReader();
                            // If kartlar holds several rows for the card, the last one read gives
                            // the name; if it holds none, ad stays "" and the name cell is empty.
                            while (dr.Read())
                            {
                                // Name and surname are joined by a space. Convert.ToString turns a
                                // NULL column into "", so a missing surname leaves a trailing
                                // space.
                                ad = Convert.ToString(dr[0]) + " " + Convert.ToString(dr[1]);
                            }
                        }

                        dataGridView21.Rows.Add();
                        // Column 0 gets the card number as text, column 1 the name and column 2
                        // the count as read.
                        dataGridView21[0, n].Value = Convert.ToString(dr1[0]);
                        dataGridView21[1, n].Value = ad;
                        dataGridView21[2, n].Value = dr1[1];
                        // Counts are summed as long; for example, three cards with 4, 10 and 1
                        // passages give ttop = 15.
                        ttop = ttop + Convert.ToInt64(dr1[1]);
                        n = n + 1;
                    }
                }
                #endregion

                // Closed before the grid and labels are touched; the using block also closes it if
                // anything above throws.
                con.Close();
                // label39 is updated on every call. Unlike hareket_icmal_oku, this method does not
                // write label133.
                label39.Text = lang254 + " : " + ttop;
                // As in hareket_icmal_oku, each returned card counts at least 1 because its tarih
                // lies in the range, so ttop is 0 only when the query returned no rows.
                if (ttop == 0)
                {
                    // Clearing also drops any rows left in dataGridView21 from before this call.
                    dataGridView21.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
        #endregion
    }
}
