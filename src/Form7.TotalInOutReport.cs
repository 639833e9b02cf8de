/*
 * Builds a per-card report of total time between entry and exit readings for a date range, using a
 * SQL Server Compact database. Filter choices come from the checked rows of grids on form2:
 * terminals, cards, card groups, departments and doors. Terminal and door choices become query
 * parameters; group, department and card choices are tested on each returned row. Rows come back
 * sorted by card and time, and consecutive entry/exit pairs are summed per card. Each card gets
 * one line in dataGridView6, and label39 shows how many lines were written. If no line was
 * written, the grid is cleared and a message is shown through rchmesaj and timer1.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Takes its inputs from form2's controls and writes to this form's dataGridView6, label39,
        /// rchmesaj, timer1 and tools. The say index starts at zero while Rows.Add appends, so the
        /// grid is expected to be empty when this runs.
        /// </summary>
        private void kontgun_oku_toplam()
        {
            // One connection serves both the door lookup and the movement query. Each reader is
            // closed before the next command runs on the same connection.
            using (var connection = new SqlCeConnection(conString))
            {
                connection.Open();
                int say = 0, toplam = 0, toplam_saat = 0, top_oku = 0;
                // Both ends of the range are passed as full DateTime values, so the picker's time
                // of day also bounds the range.
                DateTime tarih1 = form2.dateTimePicker3.Value;
                DateTime tarih2 = form2.dateTimePicker4.Value;
                string saat1 = "";
                string saat2 = "";
                int devamsiz = 0, geckaldi = 0, eksiksaat = 0, fazlasaat = 0;
                double iskontor = 0, kont_toplam = 0;
                int Moldur = 0;
                int Modur = 0;
                string silbas = "00000";

                switch (form2.textBox32.Text)
                {
                    case "1":
                        silbas = "0";
                        break;
                    case "2":
                        silbas = "00";
                        break;
                    case "3":
                        silbas = "000";
                        break;
                    case "4":
                        silbas = "0000";
                        break;
                    case "5":
                        silbas = "00000";
                        break;
                    case "6":
                        silbas = "000000";
                        break;
                    case "7":
                        silbas = "0000000";
                        break;
                    case "8":
                        silbas = "00000000";
                        break;
                    case "9":
                        silbas = "000000000";
                        break;
                    case "10":
                        silbas = "0000000000";
                        break;
                    case "11":
                        silbas = "00000000000";
                        break;
                    case "12":
                        silbas = "000000000000";
                        break;
                    case "13":
                        silbas = "0000000000000";
                        break;
                }
                // A string of '0' characters turned into a flag array. An index is set to '1' when
                // that terminal number is checked in dataGridView9, and the scan below reads
                // indices 0 through 98.
                string str254 = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"; 
                
                char[] char254;
                char254 = str254.ToCharArray(); 

                iskontor = 0;
                int boldurum = 0, tercih = 0, kisi_grup = 0, term_id = 0;
                long kart_grup = 0;
                string kart_bolum = "";
                long kartno, kartkarsi = 0;
                long kart_sec = 0;

                int term_id1 = 0, term_id2 = 0, term_id3 = 0, term_id4 = 0, term_id5 = 0, term_id6 = 0, term_id7 = 0, term_id8 = 0;
                int term_id9 = 0, term_id10 = 0, term_id11 = 0, term_id12 = 0, term_id13 = 0, term_id14 = 0, term_id15 = 0, term_id16 = 0;
                int term_id17 = 0, term_id18 = 0, term_id19 = 0, term_id20 = 0, term_id21 = 0, term_id22 = 0, term_id23 = 0, term_id24 = 0, term_id25 = 0;
                // Leaves term_id at the value of the last checked row with a value. Only zero
                // versus non-zero matters, because the query uses @k_id=0 to turn the terminal
                // filter off. Convert.ToBoolean on a null cell gives false, so unchecked rows are
                // skipped.
                for (int i = 0; i < form2.dataGridView9.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, i].Value) == true && form2.dataGridView9[1, i].Value != null)
                    {
                        term_id = Convert.ToInt16(form2.dataGridView9[1, i].Value);
                    }
                }
                if (term_id != 0)
                {
                    // Every checked row marks its own terminal number, not just the last one. A
                    // checked row with an empty value converts to 0 and marks index 0.
                    for (int i = 0; i < form2.dataGridView9.RowCount; i++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, i].Value) == true)
                        {
                            int k = Convert.ToInt32(form2.dataGridView9[1, i].Value);
                            char254[k] = '1';
                        }
                    }
                    str254 = "";
                    int sayac = 0;
                    // Collects the set indices in ascending order into the 25 parameter slots. For
                    // example, if terminals 7 and 3 are checked, term_id1 = 3, term_id2 = 7 and
                    // the rest stay 0. Any set index after the 25th is not passed. Duplicates
                    // collapse because each index is one flag.
                    for (int i = 0; i < 99; i++)
                    {
                        if (char254[i].ToString() == "1")
                        {
                            sayac++;
                            if (sayac == 1) { term_id1 = i; }
                            else if (sayac == 2) { term_id2 = i; }
                            else if (sayac == 3) { term_id3 = i; }
                            else if (sayac == 4) { term_id4 = i; }
                            else if (sayac == 5) { term_id5 = i; }
                            else if (sayac == 6) { term_id6 = i; }
                            else if (sayac == 7) { term_id7 = i; }
                            else if (sayac == 8) { term_id8 = i; }
                            else if (sayac == 9) { term_id9 = i; }
                            else if (sayac == 10) { term_id10 = i; }
                            else if (sayac == 11) { term_id11 = i; }
                            else if (sayac == 12) { term_id12 = i; }
                            else if (sayac == 13) { term_id13 = i; }
                            else if (sayac == 14) { term_id14 = i; }
                            else if (sayac == 15) { term_id15 = i; }
                            else if (sayac == 16) { term_id16 = i; }
                            else if (sayac == 17) { term_id17 = i; }
                            else if (sayac == 18) { term_id18 = i; }
                            else if (sayac == 19) { term_id19 = i; }
                            else if (sayac == 20) { term_id20 = i; }
                            else if (sayac == 21) { term_id21 = i; }
                            else if (sayac == 22) { term_id22 = i; }
                            else if (sayac == 23) { term_id23 = i; }
                            else if (sayac == 24) { term_id24 = i; }
                            else if (sayac == 25) { term_id25 = i; }
                        }
                    }
                }

                // As with terminals, kart_sec, kart_grup and kart_bolum each keep the value of the
                // last checked non-null row. They only act as "something is checked" switches. The
                // real matching against all checked rows happens per row in the read loop.
                for (int i = 0; i < form2.dataGridView10.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, i].Value) == true && form2.dataGridView10[1, i].Value != null)
                    {
                        kart_sec = Convert.ToInt64(form2.dataGridView10[1, i].Value);
                    }
                }
                for (int i = 0; i < form2.dataGridView11.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, i].Value) == true && form2.dataGridView11[1, i].Value != null)
                    {
                        kart_grup = Convert.ToInt64(form2.dataGridView11[1, i].Value);
                    }
                }
                for (int i = 0; i < form2.dataGridView12.RowCount; i++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, i].Value) == true && form2.dataGridView12[1, i].Value != null)
                    {
                        kart_bolum = Convert.ToString(form2.dataGridView12[1, i].Value);
                    }
                }

                int term_id_giris = 0, reader_id_giris = 0, term_id_cikis = 0, reader_id_cikis = 0;
                int sayikapi = 0;
                int tanimvar = 0;
                // There are two slots per door, the entry reader and then the exit reader, feeding
                // @k_id1/@k_rd1 through @k_id12/@k_rd12. Door rows beyond the sixth are not passed.
                int[] id_dizi = new int[12];
                int[] rd_dizi = new int[12];

                int i3;
                for (i3 = 0; i3 < 12; i3++)
                {
                    id_dizi[i3] = 0;
                    rd_dizi[i3] = 0;
                }
                tanimvar = 0;
                // Each checked door row looks up its reader pairs. tercih ends as the last checked
                // door number and is passed as @k_kapi, where 0 means no door filter.
                for (i3 = 0; i3 < form2.dataGridView8.RowCount; i3++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, i3].Value) == true && form2.dataGridView8[1, i3].Value != null)
                    {
                        tercih = Convert.ToInt16(form2.dataGridView8[1, i3].Value);
                        using (SqlCeCommand komut254 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi  ", connection))
                        {
                            komut254.Parameters.AddWithValue("@kapi", tercih);
                            SqlCeDataReader oku254 = komut254.ExecuteReader();
                            while (oku254.Read())
                            {
                                term_id_giris = Convert.ToInt16(oku254[0].ToString());
                                reader_id_giris = Convert.ToInt16(oku254[1].ToString());
                                term_id_cikis = Convert.ToInt16(oku254[2].ToString());
                                reader_id_cikis = Convert.ToInt16(oku254[3].ToString());
                                // The check stops before a pair would overflow the arrays.
                                // sayikapi goes 0, 2, 4 and so on. At 10 the test is 11 >= 12,
                                // which is false, so slots 10 and 11 are filled. At 12 the test is
                                // 13 >= 12, so it breaks. Later doors also break at once on their
                                // first row.
                                if (sayikapi + 1 >= id_dizi.Length) break;
                                id_dizi[sayikapi] = Convert.ToInt16(oku254[0].ToString()); rd_dizi[sayikapi] = Convert.ToInt16(oku254[1].ToString()); sayikapi++;
                                id_dizi[sayikapi] = Convert.ToInt16(oku254[2].ToString()); rd_dizi[sayikapi] = Convert.ToInt16(oku254[3].ToString()); sayikapi++;
                            }
                            oku254.Close();
                        }
                    }
                }

                // Per-report accumulators start from zero. top_oku marks whether the first
                // accepted movement row has been seen yet.
                top_oku = 0;
                iskontor = 0;
                geckaldi = 0;
                fazlasaat = 0;
                eksiksaat = 0;

                TimeSpan HaftaLaganSure, LunchSureCalma;
                DateTime CikisTarihi = Convert.ToDateTime("00:00", enGB);
                DateTime GirisTarihi = Convert.ToDateTime("00:00", enGB);
                int GirdiMi = 1;
                // A zero TimeSpan. LunchSureCalma is the running total for the current card, and
                // HaftaLaganSure is one entry-to-exit interval.
                HaftaLaganSure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                LunchSureCalma = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                
                System.Data.SqlServerCe.SqlCeDataReader oku;
                // The results must be sorted by kartno, then tarih. The loop below treats a change
                // in kartno as the end of a card's block and pairs readings in time order. The
                // terminal and door conditions each switch off when their flag parameter is 0.
                // Unused slots hold 0.
                using (SqlCeCommand command254 = new SqlCeCommand("SELECT kartno,ad,soyad,tarih,sicil,bolum,saat_ucret,reader_tanim,gir_cik,kart_grup,gir_cik FROM kart_hareket  where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id))  order by kartno,tarih", connection))
                {
                    command254.Parameters.AddWithValue("@kartno", kart_sec);
                    command254.Parameters.AddWithValue("@tarih1", tarih1);
                    command254.Parameters.AddWithValue("@tarih2", tarih2);

                    // @k_id controls whether the terminal IN-list applies. @id1 through @id25
                    // carry the flagged terminal numbers, with 0 in unused slots.
                    command254.Parameters.AddWithValue("@k_id", term_id);
                    command254.Parameters.AddWithValue("@id1", term_id1);
                    command254.Parameters.AddWithValue("@id2", term_id2);
                    command254.Parameters.AddWithValue("@id3", term_id3);
                    command254.Parameters.AddWithValue("@id4", term_id4);
                    command254.Parameters.AddWithValue("@id5", term_id5);
                    command254.Parameters.AddWithValue("@id6", term_id6);
                    command254.Parameters.AddWithValue("@id7", term_id7);
                    command254.Parameters.AddWithValue("@id8", term_id8);
                    command254.Parameters.AddWithValue("@id9", term_id9);
                    command254.Parameters.AddWithValue("@id10", term_id10);
                    command254.Parameters.AddWithValue("@id11", term_id11);
                    command254.Parameters.AddWithValue("@id12", term_id12);
                    command254.Parameters.AddWithValue("@id13", term_id13);
                    command254.Parameters.AddWithValue("@id14", term_id14);
                    command254.Parameters.AddWithValue("@id15", term_id15);
                    command254.Parameters.AddWithValue("@id16", term_id16);
                    command254.Parameters.AddWithValue("@id17", term_id17);
                    command254.Parameters.AddWithValue("@id18", term_id18);
                    command254.Parameters.AddWithValue("@id19", term_id19);
                    command254.Parameters.AddWithValue("@id20", term_id20);
                    command254.Parameters.AddWithValue("@id21", term_id21);
                    command254.Parameters.AddWithValue("@id22", term_id22);
                    command254.Parameters.AddWithValue("@id23", term_id23);
                    command254.Parameters.AddWithValue("@id24", term_id24);
                    command254.Parameters.AddWithValue("@id25", term_id25);
                    command254.Parameters.AddWithValue("@k_bolum", kart_bolum);
                    command254.Parameters.AddWithValue("@kart_grup", kart_grup);
                    command254.Parameters.AddWithValue("@k_kapi", tercih);
                    // Slots come in pairs from the door lookup: even slots hold a door's entry
                    // terminal and reader, odd slots its exit terminal and reader. A row passes
                    // the door filter when its term_id and reader_id both match one slot.
                    command254.Parameters.AddWithValue("@k_id1", id_dizi[0]);
                    command254.Parameters.AddWithValue("@k_rd1", rd_dizi[0]);
                    command254.Parameters.AddWithValue("@k_id2", id_dizi[1]);
                    command254.Parameters.AddWithValue("@k_rd2", rd_dizi[1]);
                    command254.Parameters.AddWithValue("@k_id3", id_dizi[2]);
                    command254.Parameters.AddWithValue("@k_rd3", rd_dizi[2]);
                    command254.Parameters.AddWithValue("@k_id4", id_dizi[3]);
                    command254.Parameters.AddWithValue("@k_rd4", rd_dizi[3]);
                    command254.Parameters.AddWithValue("@k_id5", id_dizi[4]);
                    command254.Parameters.AddWithValue("@k_rd5", rd_dizi[4]);
                    command254.Parameters.AddWithValue("@k_id6", id_dizi[5]);
                    command254.Parameters.AddWithValue("@k_rd6", rd_dizi[5]);
                    command254.Parameters.AddWithValue("@k_id7", id_dizi[6]);
                    command254.Parameters.AddWithValue("@k_rd7", rd_dizi[6]);
                    command254.Parameters.AddWithValue("@k_id8", id_dizi[7]);
                    command254.Parameters.AddWithValue("@k_rd8", rd_dizi[7]);
                    command254.Parameters.AddWithValue("@k_id9", id_dizi[8]);
                    command254.Parameters.AddWithValue("@k_rd9", rd_dizi[8]);
                    command254.Parameters.AddWithValue("@k_id10", id_dizi[9]);
                    command254.Parameters.AddWithValue("@k_rd10", rd_dizi[9]);
                    command254.Parameters.AddWithValue("@k_id11", id_dizi[10]);
                    command254.Parameters.AddWithValue("@k_rd11", rd_dizi[10]);
                    command254.Parameters.AddWithValue("@k_id12", id_dizi[11]);
                    command254.Parameters.AddWithValue("@k_rd12", rd_dizi[11]);


                    oku = command254.ExecuteReader();
                    while (oku.Read())
                    {
                        int varmi254 = 0;


                        // The group filter compares column 9, kart_grup, with every checked row in
                        // dataGridView11. Setting i to RowCount ends the search at the first
                        // match. A row with no match is skipped with continue, before it can start
                        // or change a card's block.
                        if (kart_grup != 0)
                        {
                            for (int i = 0; i < form2.dataGridView11.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView11[0, i].Value) == true && form2.dataGridView11[1, i].Value != null && Convert.ToInt64(form2.dataGridView11[1, i].Value) == Convert.ToInt64(oku[9].ToString()))
                                {
                                    varmi254 = 1;
                                    i = form2.dataGridView11.RowCount;
                                }
                            }
                            if (varmi254 != 1)
                                continue;
                        }
                        varmi254 = 0;
                        // The department filter compares column 5, bolum, as a string with the
                        // checked rows of dataGridView12. It works like the group filter and only
                        // runs when some department was selected.
                        if (kart_bolum != "")
                        {
                            string metin254 = Convert.ToString(oku[5]);
                            for (int i = 0; i < form2.dataGridView12.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, i].Value) == true && form2.dataGridView12[1, i].Value != null && Convert.ToString(form2.dataGridView12[1, i].Value) == metin254)
                                {
                                    varmi254 = 1;
                                    i = form2.dataGridView12.RowCount;
                                }
                            }
                            if (varmi254 != 1)
                                continue;
                        }
                        varmi254 = 0;
                        // The card filter compares column 0, kartno, with the checked rows of
                        // dataGridView10. A row must pass all three active filters to reach the
                        // pairing logic.
                        if (kart_sec != 0)
                        {
                            for (int i = 0; i < form2.dataGridView10.RowCount; i++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView10[0, i].Value) == true && form2.dataGridView10[1, i].Value != null && Convert.ToInt64(form2.dataGridView10[1, i].Value) == Convert.ToInt64(oku[0].ToString()))
                                {
                                    varmi254 = 1;
                                    i = form2.dataGridView10.RowCount;
                                }
                            }
                            if (varmi254 != 1)
                                continue;
                        }

                        kartno = Convert.ToInt64(oku[0].ToString());

                        // The first accepted row sets the current card and its display text:
                        // column 1 and column 2 joined with a space, and column 5. This way the
                        // card-change test below does not fire on that first row.
                        if (top_oku == 0)
                        {
                            top_oku = 1;
                            kartkarsi = kartno;
                            saat1 = Convert.ToString(oku[1].ToString() + " " + oku[2].ToString());
                            saat2 = Convert.ToString(oku[5].ToString());
                        }
                        // A new kartno means the previous card's block is complete. Its line is
                        // written with the accumulated total, and the state is reset for the new
                        // card. Because GirdiMi goes back to 1, an entry left without an exit at
                        // the end of one card is dropped.
                        if (kartkarsi != kartno)
                        {
                            dataGridView6.Rows.Add();
                            dataGridView6[0, say].Value = saat1;
                            dataGridView6[1, say].Value = kartkarsi.ToString();
                            dataGridView6[2, say].Value = saat2;
                            dataGridView6[3, say].Value = LunchSureCalma.ToString();
                            say = say + 1; toplam = toplam + 1;
                            CikisTarihi = Convert.ToDateTime("00:00", enGB);
                            GirisTarihi = Convert.ToDateTime("00:00", enGB);
                            HaftaLaganSure = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            LunchSureCalma = Convert.ToDateTime("00:00", enGB) - Convert.ToDateTime("00:00", enGB);
                            GirdiMi = 1;
                            kartkarsi = kartno;
                            // GirisTarihi is seeded from the new card's first row. It is
                            // overwritten when a matching entry row is handled below.
                            GirisTarihi = Convert.ToDateTime(oku[3].ToString());
                            saat1 = Convert.ToString(oku[1].ToString() + " " + oku[2].ToString());
                            saat2 = Convert.ToString(oku[5].ToString());
                        }
                        CikisTarihi = Convert.ToDateTime(oku[3].ToString());
                        // Column 10, gir_cik, gives the direction. A value that is empty or not
                        // numeric becomes 0, which never matches GirdiMi, so that row is ignored
                        // for pairing.
                        try { Modur = Convert.ToInt16(oku[10].ToString()); } catch { Modur = 0; }


                        // A row only counts when its direction is the one expected next: 1 for an
                        // entry, then 2 for an exit. Out-of-turn rows are skipped. For example,
                        // with entry 08:00, entry 08:05, exit 12:00, entry 13:00 and exit 17:30,
                        // the 08:05 row is ignored. The total is 4:00 plus 4:30, which gives
                        // 08:30:00.
                        if (GirdiMi == Modur)
                        {
                            if (GirdiMi == 1)
                            {
                                Moldur = Convert.ToDateTime(Convert.ToDateTime(oku[3].ToString()).Hour.ToString("00") + ":" + Convert.ToDateTime(oku[3].ToString()).Minute.ToString("00")).Hour; GirisTarihi = Convert.ToDateTime(oku[3]); GirdiMi = 2;
                            }
                            else if (GirdiMi == 2)
                            {
                                Moldur = Convert.ToDateTime(Convert.ToDateTime(oku[3].ToString()).Hour.ToString("00") + ":" + Convert.ToDateTime(oku[3].ToString()).Minute.ToString("00")).Hour; CikisTarihi = Convert.ToDateTime(oku[3]);
                                // Each completed pair adds its interval to the card's total. A
                                // total of 24 hours or more is printed by TimeSpan.ToString with a
                                // day part, for example 1.02:00:00.
                                HaftaLaganSure = CikisTarihi - GirisTarihi; LunchSureCalma = LunchSureCalma + HaftaLaganSure; GirdiMi = 1;
                            }
                        }
                    }
                    oku.Close();

                    // Writes the last card's line, which no later card change would trigger.
                    // kartkarsi is still 0 only when no row passed the filters, because the query
                    // requires kartno > 0.
                    if (kartkarsi != 0)
                    {
                        dataGridView6.Rows.Add();
                        dataGridView6[0, say].Value = saat1;
                        dataGridView6[1, say].Value = kartkarsi.ToString();
                        dataGridView6[2, say].Value = saat2;
                        dataGridView6[3, say].Value = LunchSureCalma.ToString();
                        say = say + 1; toplam = toplam + 1;
                    }
                    // toplam counts the card lines written, so toplam_saat ends as the number of
                    // rows added to dataGridView6.
                    toplam_saat = toplam_saat + toplam;
                }

                connection.Close();
                // Shows the line count with the lang265 label text, including when it is 0.
                label39.Text = lang265 + " : " + toplam_saat;
                // When no line was written, the message lang255 is shown, timer1 is enabled and
                // tools is set to 0.
                if (toplam_saat == 0)
                {
                    dataGridView6.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }
        }
    }
}
