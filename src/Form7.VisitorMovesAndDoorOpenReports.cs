/*
 * Builds two report lists from a SQL Server Compact database opened with conString, using dates
 * and checked rows read from form2's controls. ziyaretci_hareket_oku gathers checked terminal ids,
 * card numbers, groups and doors, turns the doors into terminal/reader pairs through the kapi
 * table, and queries ziyaretci_hareket joined to ipler. It then filters the rows again in memory
 * and writes them into dataGridView3. kapi_ac gathers the same filters but lists kapi_ac_det rows
 * by date range alone into dataGridView2. Both set label39 to a count and, when nothing is found,
 * clear their grid and show rchmesaj with timer1 enabled.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Net.Sockets;
using System.Drawing.Printing;
using System.Data.SqlServerCe;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Writes cells at index lx1, which counts only rows added by this call, so dataGridView3
        /// must be empty on entry. A grid value that fails conversion throws before any row is
        /// listed, while a bad database value inside the read loop leaves the grid partly filled.
        /// </summary>
        private void ziyaretci_hareket_oku()
        {


            // The using block disposes the connection even when a conversion or query below
            // throws, so the Close call at the end runs only on success.
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                int as1;
                // Both picker values keep their time of day and bound tarih inclusively in the
                // query.
                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                string sure = "";
                string sonuc = "";
                int sayac = 0;
                int topsayac = 0;
                double suree = 0;
                double topsuree = 0;
                long sirano = 0;
                int topsirano = 0;
                DateTime tarih;
                string dtarih;
                string kapianformat = "00000";

                // A digit count of 1 to 13 in textBox32 becomes a string of that many zeros; any
                // other text, empty included, keeps the five-zero default.
                switch (form2.textBox32.Text)
                {
                    case "1":
                        kapianformat = "0";
                        break;
                    case "2":
                        kapianformat = "00";
                        break;
                    case "3":
                        kapianformat = "000";
                        break;
                    case "4":
                        kapianformat = "0000";
                        break;
                    case "5":
                        kapianformat = "00000";
                        break;
                    case "6":
                        kapianformat = "000000";
                        break;
                    case "7":
                        kapianformat = "0000000";
                        break;
                    case "8":
                        kapianformat = "00000000";
                        break;
                    case "9":
                        kapianformat = "000000000";
                        break;
                    case "10":
                        kapianformat = "0000000000";
                        break;
                    case "11":
                        kapianformat = "00000000000";
                        break;
                    case "12":
                        kapianformat = "000000000000";
                        break;
                    case "13":
                        kapianformat = "0000000000000";
                        break;
                }


                char[] charArray;
                // One character per terminal index, all '0' until checked rows of dataGridView9
                // mark theirs with '1'; the later scan reads indexes 0 to 98.
                string kapi = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                charArray = kapi.ToCharArray();

                int kapi_id = 0;
                int lx1;
                long kartno = 0;
                int kiris_id = 0;
                sayac = 0;
                suree = 0;
                int[] kpi_id1;
                int[] kpi_rd1;
                // Twelve slots for terminal id and reader id pairs taken from the kapi table, left
                // at zero when unused.
                kpi_id1 = new int[12];
                kpi_rd1 = new int[12];
                int kapi_sayac;
                for (kapi_sayac = 0; kapi_sayac < 12; kapi_sayac++)
                {
                    kpi_id1[kapi_sayac] = 0;
                    kpi_rd1[kapi_sayac] = 0;
                }
                
                lx1 = 0;
                // kiris_id ends as the value of the last checked row that has one; it is bound as
                // @k_id, where only zero versus nonzero matters, so a last checked value of 0
                // leaves the terminal filter off.
                for (as1 = 0; as1 < form2.dataGridView9.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView9[0, as1].Value) == true && form2.dataGridView9[1, as1].Value != null)
                    {
                        // Convert.ToInt16 throws OverflowException outside the Int16 range and
                        // FormatException for non-numeric text.
                        kiris_id = System.Convert.ToInt16(form2.dataGridView9[1, as1].Value);
                    }
                }

                
                // Fixed slots for up to 25 terminal ids bound as @id1 to @id25; slots that are not
                // filled stay 0 and still sit in the IN list.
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


                // Marks every checked terminal, then records the marked indexes in ascending
                // order, so a duplicate checked id counts once. Example: checked values 7, 2 and 7
                // mark indexes 2 and 7, giving id1 = 2, id2 = 7 and the rest 0.
                if (kiris_id != 0)
                {
                    for (as1 = 0; as1 < form2.dataGridView9.RowCount; as1++)
                    {

                        if (System.Convert.ToBoolean(form2.dataGridView9[0, as1].Value) == true)
                        {
                            lx1 = System.Convert.ToInt32(form2.dataGridView9[1, as1].Value);
                            // An index outside the char array throws IndexOutOfRangeException and
                            // ends the report before any row is listed.
                            charArray[lx1] = '1';
                        }
                    }
                    kapi = "";
                    int sg1 = 0;
                    // Only the first 25 marked indexes get a slot; sg1 keeps counting past 25, but
                    // the indexes after that are dropped.
                    for (as1 = 0; as1 < 99; as1++)
                    {
                        if (charArray[as1].ToString() == "1")
                        {
                            sg1 = sg1 + 1;
                            if (sg1 == 1) id1 = as1;
                            if (sg1 == 2) id2 = as1;
                            if (sg1 == 3) id3 = as1;
                            if (sg1 == 4) id4 = as1;
                            if (sg1 == 5) id5 = as1;
                            if (sg1 == 6) id6 = as1;
                            if (sg1 == 7) id7 = as1;
                            if (sg1 == 8) id8 = as1;
                            if (sg1 == 9) id9 = as1;
                            if (sg1 == 10) id10 = as1;
                            if (sg1 == 11) id11 = as1;
                            if (sg1 == 12) id12 = as1;
                            if (sg1 == 13) id13 = as1;
                            if (sg1 == 14) id14 = as1;
                            if (sg1 == 15) id15 = as1;
                            if (sg1 == 16) id16 = as1;
                            if (sg1 == 17) id17 = as1;
                            if (sg1 == 18) id18 = as1;
                            if (sg1 == 19) id19 = as1;
                            if (sg1 == 20) id20 = as1;
                            if (sg1 == 21) id21 = as1;
                            if (sg1 == 22) id22 = as1;
                            if (sg1 == 23) id23 = as1;
                            if (sg1 == 24) id24 = as1;
                            if (sg1 == 25) id25 = as1;

                        }
                    }
                }


                // kartno ends as the last checked card value; when it is nonzero it switches on
                // the card check inside the read loop.
                for (as1 = 0; as1 < form2.dataGridView10.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView10[0, as1].Value) == true && form2.dataGridView10[1, as1].Value != null)
                    {
                        kartno = System.Convert.ToInt64(form2.dataGridView10[1, as1].Value);
                    }
                }

                // sirano likewise ends as the last checked group value and, when nonzero, switches
                // on the group check inside the read loop.
                for (as1 = 0; as1 < form2.dataGridView11.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView11[0, as1].Value) == true && form2.dataGridView11[1, as1].Value != null)
                    {
                        sirano = System.Convert.ToInt64(form2.dataGridView11[1, as1].Value);
                    }
                }

                // sonuc keeps the text of the last checked value in dataGridView12.
                for (as1 = 0; as1 < form2.dataGridView12.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView12[0, as1].Value) == true && form2.dataGridView12[1, as1].Value != null)
                    {
                        sonuc = System.Convert.ToString(form2.dataGridView12[1, as1].Value);
                    }
                }
                // pc is shared by all checked doors, so the pairs of a later door continue after
                // those of earlier ones.
                int pc = 0;
                for (as1 = 0; as1 < form2.dataGridView8.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView8[0, as1].Value) == true && form2.dataGridView8[1, as1].Value != null)
                    {
                        // kapi_id ends as the last checked door and is bound as @k_kapi, where
                        // again only zero versus nonzero matters.
                        kapi_id = System.Convert.ToInt16(form2.dataGridView8[1, as1].Value);
                        using (System.Data.SqlServerCe.SqlCeCommand com = new System.Data.SqlServerCe.SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con1))
                        {
                            com.Parameters.AddWithValue("@kapi", kapi_id);
                            System.Data.SqlServerCe.SqlCeDataReader cik1 = com.ExecuteReader();

                            // Each kapi row fills two slots, its giris pair and then its cikis
                            // pair, and pc stays even, so at most six rows are stored across all
                            // doors. Example: rows (4,1,4,2) and (5,1,5,2) fill slots 0 to 3 with
                            // (4,1), (4,2), (5,1), (5,2) and leave pc at 4.
                            while (pc < 12 && cik1.Read())
                            {
                                int giris_id1 = System.Convert.ToInt16(cik1[0].ToString());
                                int giris_rd1 = System.Convert.ToInt16(cik1[1].ToString());
                                int cikis_id1 = System.Convert.ToInt16(cik1[2].ToString());
                                int cikis_rd1 = System.Convert.ToInt16(cik1[3].ToString());
                                kpi_id1[pc] = System.Convert.ToInt16(cik1[0].ToString());
                                kpi_rd1[pc] = System.Convert.ToInt16(cik1[1].ToString());
                                pc = pc + 1;
                                kpi_id1[pc] = System.Convert.ToInt16(cik1[2].ToString());
                                kpi_rd1[pc] = System.Convert.ToInt16(cik1[3].ToString());
                                pc = pc + 1;
                            }
                        }
                    }
                }
                // A row must have a positive kartno, a tarih inside the inclusive range and an
                // ipler row whose id_no equals term_id. When @k_id is nonzero, term_id must be one
                // of the 25 slots; when @k_kapi is nonzero, the term_id and reader_id pair must
                // equal one of the 12 door pairs. Rows come ordered by tarih, then kartno.
                using (System.Data.SqlServerCe.SqlCeCommand com = new System.Data.SqlServerCe.SqlCeCommand("SELECT kartno,tarih,ad,soyad,term_id,reader_id,term_tanim,reader_tanim,grup FROM ziyaretci_hareket h,ipler i where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and "
                    + " (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)"
                   + "or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)) and "
                    + "i.id_no = h.term_id order by tarih,kartno", con1))
                {
                    com.Parameters.AddWithValue("@kartno", kartno);
                    com.Parameters.AddWithValue("@tarih1", tarih1);
                    com.Parameters.AddWithValue("@tarih2", tarih2);
                    com.Parameters.AddWithValue("@k_id", kiris_id);
                    com.Parameters.AddWithValue("@id1", id1);
                    com.Parameters.AddWithValue("@id2", id2);
                    com.Parameters.AddWithValue("@id3", id3);
                    com.Parameters.AddWithValue("@id4", id4);
                    com.Parameters.AddWithValue("@id5", id5);
                    com.Parameters.AddWithValue("@id6", id6);
                    com.Parameters.AddWithValue("@id7", id7);
                    com.Parameters.AddWithValue("@id8", id8);
                    com.Parameters.AddWithValue("@id9", id9);
                    com.Parameters.AddWithValue("@id10", id10);
                    com.Parameters.AddWithValue("@id11", id11);
                    com.Parameters.AddWithValue("@id12", id12);
                    com.Parameters.AddWithValue("@id13", id13);
                    com.Parameters.AddWithValue("@id14", id14);
                    com.Parameters.AddWithValue("@id15", id15);
                    com.Parameters.AddWithValue("@id16", id16);
                    com.Parameters.AddWithValue("@id17", id17);
                    com.Parameters.AddWithValue("@id18", id18);
                    com.Parameters.AddWithValue("@id19", id19);
                    com.Parameters.AddWithValue("@id20", id20);
                    com.Parameters.AddWithValue("@id21", id21);
                    com.Parameters.AddWithValue("@id22", id22);
                    com.Parameters.AddWithValue("@id23", id23);
                    com.Parameters.AddWithValue("@id24", id24);
                    com.Parameters.AddWithValue("@id25", id25);



                    com.Parameters.AddWithValue("@k_bolum", sonuc);
                    com.Parameters.AddWithValue("@kart_grup", sirano);
                    // @k_kapi gates the twelve pair tests the same way @k_id gates the terminal IN
                    // list.
                    com.Parameters.AddWithValue("@k_kapi", kapi_id);
                    com.Parameters.AddWithValue("@k_id1", kpi_id1[0]);
                    com.Parameters.AddWithValue("@k_rd1", kpi_rd1[0]);
                    com.Parameters.AddWithValue("@k_id2", kpi_id1[1]);
                    com.Parameters.AddWithValue("@k_rd2", kpi_rd1[1]);
                    com.Parameters.AddWithValue("@k_id3", kpi_id1[2]);
                    com.Parameters.AddWithValue("@k_rd3", kpi_rd1[2]);
                    com.Parameters.AddWithValue("@k_id4", kpi_id1[3]);
                    com.Parameters.AddWithValue("@k_rd4", kpi_rd1[3]);
                    com.Parameters.AddWithValue("@k_id5", kpi_id1[4]);
                    com.Parameters.AddWithValue("@k_rd5", kpi_rd1[4]);
                    com.Parameters.AddWithValue("@k_id6", kpi_id1[5]);
                    com.Parameters.AddWithValue("@k_rd6", kpi_rd1[5]);
                    com.Parameters.AddWithValue("@k_id7", kpi_id1[6]);
                    com.Parameters.AddWithValue("@k_rd7", kpi_rd1[6]);
                    com.Parameters.AddWithValue("@k_id8", kpi_id1[7]);
                    com.Parameters.AddWithValue("@k_rd8", kpi_rd1[7]);
                    com.Parameters.AddWithValue("@k_id9", kpi_id1[8]);
                    com.Parameters.AddWithValue("@k_rd9", kpi_rd1[8]);
                    com.Parameters.AddWithValue("@k_id10", kpi_id1[9]);
                    com.Parameters.AddWithValue("@k_rd10", kpi_rd1[9]);
                    com.Parameters.AddWithValue("@k_id11", kpi_id1[10]);
                    com.Parameters.AddWithValue("@k_rd11", kpi_rd1[10]);
                    com.Parameters.AddWithValue("@k_id12", kpi_id1[11]);
                    com.Parameters.AddWithValue("@k_rd12", kpi_rd1[11]);


                    // lx1 is reset here so it counts the rows written to dataGridView3 and stays
                    // in step with Rows.Add.
                    System.Data.SqlServerCe.SqlCeDataReader oku = com.ExecuteReader();
                    {
                        int rx1 = 0;
                        lx1 = 0;
                        while (oku.Read())
                        {
                            rx1 = 0;
                            // Group check: a row stays only if its grup column, oku[8], equals a
                            // checked value in dataGridView11. Setting as1 to RowCount ends the
                            // scan at the first match, and continue skips the row when nothing
                            // matched. Example: with groups 3 and 5 checked, only rows with grup 3
                            // or 5 are kept.
                            if (sirano != 0)
                            {
                                for (as1 = 0; as1 < form2.dataGridView11.RowCount; as1++)
                                {
                                    // Convert.ToInt64 on oku[8] throws FormatException when grup
                                    // comes back empty or as non-numeric text.
                                    if (System.Convert.ToBoolean(form2.dataGridView11[0, as1].Value) == true && form2.dataGridView11[1, as1].Value != null
                                        && Convert.ToInt64(form2.dataGridView11[1, as1].Value) == System.Convert.ToInt64(oku[8].ToString()))
                                    {
                                        rx1 = 1;
                                        as1 = form2.dataGridView11.RowCount;
                                    }
                                } if (rx1 == 0) continue;
                            }
                                rx1 = 0;
                            rx1 = 0;
                            // The card check works the same way, comparing oku[0] with the checked
                            // rows of dataGridView10, and runs after the group check, so a row
                            // must pass both.
                            if (kartno != 0)
                            {
                                for (as1 = 0; as1 < form2.dataGridView10.RowCount; as1++)
                                {
                                    if (System.Convert.ToBoolean(form2.dataGridView10[0, as1].Value) == true && form2.dataGridView10[1, as1].Value != null
                                        && Convert.ToInt64(form2.dataGridView10[1, as1].Value) == System.Convert.ToInt64(oku[0].ToString()))
                                    {
                                        rx1 = 1;
                                        as1 = form2.dataGridView10.RowCount;
                                    }
                                } if (rx1 == 0) continue;
                            }
                            

                            // Column 3 shows the card number as plain Int64 digits.
                            long okunan_kartno = System.Convert.ToInt64(oku[0].ToString());
                            // The en-GB provider in culture applies when tarih comes back as text;
                            // a DateTime value passes through unchanged.
                            tarih=System.Convert.ToDateTime(oku[1], culture);

                            // Convert.ToString uses the current culture, so the length varies.
                            // Text shorter than 19 characters gets a leading zero, and every text
                            // is padded with ten spaces and then cut to 19. Example: 18 characters
                            // become '0' plus those 18, while 20 characters lose the last one.
                            if (System.Convert.ToString(tarih).Length < 19)
                            {
                                dtarih = ("0" + System.Convert.ToString(tarih) + "          ").Substring(0, 19);
                            }
                            else
                            {
                                dtarih = (System.Convert.ToString(tarih) + "          ").Substring(0, 19);
                            }

                            // Rows.Add runs first so that index lx1 exists; the columns receive
                            // the date text, ad, soyad, the card number and reader_tanim.
                            dataGridView3.Rows.Add();
                            dataGridView3[0, lx1].Value = dtarih;
                            dataGridView3[1, lx1].Value = oku[2];
                            dataGridView3[2, lx1].Value = oku[3];
                            dataGridView3[3, lx1].Value = okunan_kartno.ToString();
                            dataGridView3[4, lx1].Value = oku[7];
                            // Rows skipped by the group or card check are not counted.
                            sayac++;
                            lx1++;
                        }
                        // topsayac takes the single pass count once, giving the total shown in
                        // label39.
                        topsayac = topsayac + sayac;
                        topsuree = topsuree + suree;
                    }
                }
                con1.Close();
                // The lang254 caption and count are shown even when the count is 0.
                label39.Text = lang254 + " : " + topsayac;
                // On an empty result, dataGridView3 is cleared, which also removes any rows it
                // held before the call, and the lang255 message in rchmesaj is shown together with
                // timer1 being enabled.
                if (topsayac == 0)
                {
                    dataGridView3.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools =0;
                }
            }
        }

        /// <summary>
        /// Lists the kapi_ac_det rows whose tarih lies in the inclusive range of form2's two
        /// pickers into dataGridView2, in tarih order, and shows their count in label39 after
        /// lang256. It reads form2's checked rows and the kapi table just as ziyaretci_hareket_oku
        /// does, so a bad value there still throws before any row is listed, but only the dates
        /// narrow the final query.
        /// </summary>
        private void kapi_ac()
        {

            // The connection is disposed on every exit path; Close at the end runs only when no
            // step threw.
            using (SqlCeConnection con1 = new SqlCeConnection(conString))
            {
                con1.Open();
                int as1;
                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                string sure = "";
                string sonuc = "";
                int sayac = 0;
                int topsayac = 0;
                double suree = 0;
                double topsuree = 0;
                long sirano = 0;
                int topsirano = 0;
                DateTime tarih;
                string dtarih;
                string kapianformat = "00000";

                // Same digit-count mapping as in ziyaretci_hareket_oku, with the five-zero default
                // for any other text.
                switch (form2.textBox32.Text)
                {
                    case "1":
                        kapianformat = "0";
                        break;
                    case "2":
                        kapianformat = "00";
                        break;
                    case "3":
                        kapianformat = "000";
                        break;
                    case "4":
                        kapianformat = "0000";
                        break;
                    case "5":
                        kapianformat = "00000";
                        break;
                    case "6":
                        kapianformat = "000000";
                        break;
                    case "7":
                        kapianformat = "0000000";
                        break;
                    case "8":
                        kapianformat = "00000000";
                        break;
                    case "9":
                        kapianformat = "000000000";
                        break;
                    case "10":
                        kapianformat = "0000000000";
                        break;
                    case "11":
                        kapianformat = "00000000000";
                        break;
                    case "12":
                        kapianformat = "000000000000";
                        break;
                    case "13":
                        kapianformat = "0000000000000";
                        break;
                }


                char[] charArray;
                string kapi = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                charArray = kapi.ToCharArray();

                int kapi_id = 0;
                int lx1;
                long kartno = 0;
                int kiris_id = 0;
                sayac = 0;
                suree = 0;
                int[] kpi_id1;
                int[] kpi_rd1;
                kpi_id1 = new int[12];
                kpi_rd1 = new int[12];
                int kapi_sayac;
                for (kapi_sayac = 0; kapi_sayac < 12; kapi_sayac++)
                {
                    kpi_id1[kapi_sayac] = 0;
                    kpi_rd1[kapi_sayac] = 0;
                }
                lx1 = 0;
                // As in the visitor report, kiris_id ends as the last checked value and decides
                // whether the marking below runs.
                for (as1 = 0; as1 < form2.dataGridView9.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView9[0, as1].Value) == true && form2.dataGridView9[1, as1].Value != null)
                    {
                        kiris_id = System.Convert.ToInt16(form2.dataGridView9[1, as1].Value);
                    }
                }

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


                // Marks the checked terminal indexes and stores the first 25 in ascending order in
                // id1 to id25, with duplicates counted once.
                if (kiris_id != 0)
                {
                    for (as1 = 0; as1 < form2.dataGridView9.RowCount; as1++)
                    {

                        if (System.Convert.ToBoolean(form2.dataGridView9[0, as1].Value) == true)
                        {
                            lx1 = System.Convert.ToInt32(form2.dataGridView9[1, as1].Value);
                            // An index outside the char array throws IndexOutOfRangeException here
                            // as well, before the date query runs.
                            charArray[lx1] = '1';
                        }
                    }
                    kapi = "";
                    int sg1 = 0;
                    for (as1 = 0; as1 < 99; as1++)
                    {
                        if (charArray[as1].ToString() == "1")
                        {
                            sg1 = sg1 + 1;
                            if (sg1 == 1) id1 = as1;
                            if (sg1 == 2) id2 = as1;
                            if (sg1 == 3) id3 = as1;
                            if (sg1 == 4) id4 = as1;
                            if (sg1 == 5) id5 = as1;
                            if (sg1 == 6) id6 = as1;
                            if (sg1 == 7) id7 = as1;
                            if (sg1 == 8) id8 = as1;
                            if (sg1 == 9) id9 = as1;
                            if (sg1 == 10) id10 = as1;
                            if (sg1 == 11) id11 = as1;
                            if (sg1 == 12) id12 = as1;
                            if (sg1 == 13) id13 = as1;
                            if (sg1 == 14) id14 = as1;
                            if (sg1 == 15) id15 = as1;
                            if (sg1 == 16) id16 = as1;
                            if (sg1 == 17) id17 = as1;
                            if (sg1 == 18) id18 = as1;
                            if (sg1 == 19) id19 = as1;
                            if (sg1 == 20) id20 = as1;
                            if (sg1 == 21) id21 = as1;
                            if (sg1 == 22) id22 = as1;
                            if (sg1 == 23) id23 = as1;
                            if (sg1 == 24) id24 = as1;
                            if (sg1 == 25) id25 = as1;

                        }
                    }
                }

                // kartno, sirano and sonuc are taken from the last checked rows, as in the visitor
                // report.
                for (as1 = 0; as1 < form2.dataGridView10.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView10[0, as1].Value) == true && form2.dataGridView10[1, as1].Value != null)
                    {
                        kartno = System.Convert.ToInt64(form2.dataGridView10[1, as1].Value);
                    }
                }

                for (as1 = 0; as1 < form2.dataGridView11.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView11[0, as1].Value) == true && form2.dataGridView11[1, as1].Value != null)
                    {
                        sirano = System.Convert.ToInt64(form2.dataGridView11[1, as1].Value);
                    }
                }

                for (as1 = 0; as1 < form2.dataGridView12.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView12[0, as1].Value) == true && form2.dataGridView12[1, as1].Value != null)
                    {
                        sonuc = System.Convert.ToString(form2.dataGridView12[1, as1].Value);
                    }
                }
                // rc1 plays the part of pc: it is shared by all doors, advances by two per kapi
                // row and stops the reads at 12.
                int rc1 = 0;
                for (as1 = 0; as1 < form2.dataGridView8.RowCount; as1++)
                {
                    if (System.Convert.ToBoolean(form2.dataGridView8[0, as1].Value) == true && form2.dataGridView8[1, as1].Value != null)
                    {
                        kapi_id = System.Convert.ToInt16(form2.dataGridView8[1, as1].Value);
                        using (System.Data.SqlServerCe.SqlCeCommand com = new System.Data.SqlServerCe.SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con1))
                        {
                            com.Parameters.AddWithValue("@kapi", kapi_id);
                            System.Data.SqlServerCe.SqlCeDataReader cik1 = com.ExecuteReader();

                            // Example: one kapi row with pairs (2,1) and (2,2) fills slots 0 and 1
                            // and leaves rc1 at 2, so a later door starts at slot 2.
                            while (rc1 < 12 && cik1.Read())
                            {
                                int giris_id1 = System.Convert.ToInt16(cik1[0].ToString());
                                int giris_rd1 = System.Convert.ToInt16(cik1[1].ToString());
                                int cikis_id1 = System.Convert.ToInt16(cik1[2].ToString());
                                int cikis_rd1 = System.Convert.ToInt16(cik1[3].ToString());
                                kpi_id1[rc1] = System.Convert.ToInt16(cik1[0].ToString());
                                kpi_rd1[rc1] = System.Convert.ToInt16(cik1[1].ToString());
                                rc1 = rc1 + 1;
                                kpi_id1[rc1] = System.Convert.ToInt16(cik1[2].ToString());
                                kpi_rd1[rc1] = System.Convert.ToInt16(cik1[3].ToString());
                                rc1 = rc1 + 1;
                            }
                        }
                    }
                }
                // Only @tarih1 and @tarih2 are bound, and there is no join, so every kapi_ac_det
                // row in the range is listed in tarih order.
                using (System.Data.SqlServerCe.SqlCeCommand com = new System.Data.SqlServerCe.SqlCeCommand("SELECT tarih,term_id,reader_id,tanim,kullanici FROM kapi_ac_det where tarih >= @tarih1 and tarih <= @tarih2 order by tarih", con1))
                {
                    com.Parameters.AddWithValue("@tarih1", tarih1);
                    com.Parameters.AddWithValue("@tarih2", tarih2);


                    System.Data.SqlServerCe.SqlCeDataReader oku = com.ExecuteReader();
                    {
                        int rx1 = 0;
                        lx1 = 0;
                        while (oku.Read())
                        {
                            rx1 = 0;
                            rx1 = 0;
                            // tarih is column 0 in this query and is parsed with the en-GB
                            // provider when it comes back as text.
                            tarih = System.Convert.ToDateTime(oku[0], culture);

                            // Same 19-character rule as in the visitor report: a leading zero for
                            // short text, then padding and a cut to 19.
                            if (System.Convert.ToString(tarih).Length < 19)
                            {
                                dtarih = ("0" + System.Convert.ToString(tarih) + "          ").Substring(0, 19);
                            }
                            else
                            {
                                dtarih = (System.Convert.ToString(tarih) + "          ").Substring(0, 19);
                            }

                            // Columns receive the date text, term_id, reader_id, tanim and
                            // kullanici at index lx1, which needs dataGridView2 to be empty on
                            // entry.
                            dataGridView2.Rows.Add();
                            dataGridView2[0, lx1].Value = dtarih;
                            dataGridView2[1, lx1].Value = oku[1];
                            dataGridView2[2, lx1].Value = oku[2];
                            dataGridView2[3, lx1].Value = oku[3];
                            dataGridView2[4, lx1].Value = oku[4];
                            // Every read row is counted, since this loop skips none.
                            sayac++;
                            lx1++;
                        }
                        topsayac = topsayac + sayac;
                        topsuree = topsuree + suree;
                    }
                }
                con1.Close();
                // The lang256 caption and count are shown even when the count is 0.
                label39.Text = lang256 + " : " + topsayac;
                // An empty result gets the same handling as in the visitor report, with the
                // lang255 message, and clears dataGridView2, including rows left from an earlier
                // call.
                if (topsayac == 0)
                {
                    dataGridView2.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }

    }
}
