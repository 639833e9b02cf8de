/*
 * Builds a door-movement report on Form7 from a SQL Server Compact database, using the filter
 * choices held in form2's date pickers and checkbox grids. kapi_hareket_oku first turns those
 * grids into local switches and slot lists: checked terminals go into kisi_id1..kisi_id25, checked
 * doors become entry/exit terminal-reader pairs fetched from kapi, and the last checked card
 * number, card group and department act as on/off flags. One joined query over kart_hareket, ipler
 * and kapi applies the date, terminal and door filters. The read loop then applies the card group,
 * department and card number filters before appending each surviving row to dataGridView4. The
 * count goes to label39, and an empty result clears the grid and shows the lang255 message.
 */
using System;
using System.Data.SqlServerCe;
using System.Management;
using System.Windows.Forms;

namespace w_panel_opr
{
        public partial class Form7 : Form
        {
                /// <summary>
                /// Fills dataGridView4 with door movements between the two form2 date pickers. The
                /// terminal and door filters are applied in SQL, and the card group, department and
                /// card number filters are applied per row in the read loop. New rows are written
                /// at index hk counted from 0, so dataGridView4 is expected to be empty on entry;
                /// otherwise the values land on rows already present.
                /// </summary>
                void kapi_hareket_oku()
                {

                        // The connection string comes from the conString field. The using block
                        // disposes the connection when the method leaves, including when a
                        // conversion further down throws.
                        using (SqlCeConnection con = new SqlCeConnection(conString))
                        {
                                // The kapi lookup and the main query both run on this one
                                // connection, so it is opened before either command executes. Both
                                // are built after all the grid scans, because their parameter
                                // values come from those scans.
                                con.Open();
                                DateTime ilktarih, sontarih;
                                // DateTimePicker.Value carries the time of day too, so both bounds
                                // compare with that time rather than with midnight.
                                ilktarih = form2.dateTimePicker3.Value;
                                // Because the query tests tarih against both bounds, a
                                // dateTimePicker4 value earlier than dateTimePicker3 matches no
                                // row, and the report comes back empty.
                                sontarih = form2.dateTimePicker4.Value;
                                String ltarih = "";
                                String ad = "";
                                String adi = "";
                                String adsoyad = "";
                                int sayi = 0, sayi1 = 0;
                                Double islem_top = 0, islem_top2 = 0;

                                int k1 = 0, k2 = 0, kr1 = 0, kr2 = 0, kr3 = 0, kr4 = 0; int on_ok = 0;
                                // hk is the dataGridView4 index of the row being filled. It
                                // advances once per written row, together with sayi.
                                int hk = 0;

                                string s;
                                switch (form2.textBox32.Text)
                                { case "1": s = "0"; break;
                                        case "2": s = "00"; break;
                                        case "3": s = "000"; break;
                                        case "4": s = "0000"; break;
                                        case "5": s = "00000"; break;
                                        case "6": s = "000000"; break;
                                        case "7": s = "0000000"; break;
                                        case "8": s = "00000000"; break;
                                        case "9": s = "000000000"; break;
                                        case "10": s = "0000000000"; break;
                                        case "11": s = "00000000000"; break;
                                        case "12": s = "000000000000"; break;
                                        case "13": s = "0000000000000"; break;
                                        default: s = "00000"; break;
                                } char[] cd = null;
                                // cd is a per-index mark table, where position n becomes '1' when
                                // terminal n is checked in dataGridView9.
                                String permission = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                                // ToCharArray returns a separate array. Marks set in cd therefore
                                // do not touch permission, and clearing permission later leaves cd
                                // as it is.
                                cd = permission.ToCharArray();
                                Int32 j; long i; string mrk;
                                // When nothing is checked in their grids, kartno, kartid,
                                // kart_grup and sayi2 keep 0 and k_bolum keeps "". A 0 or an empty
                                // value is what turns the matching filter off, either in SQL or in
                                // the read loop.
                                long kartno = 0;
                                int sayi2 = 0;
                                // sayi counts the rows written to dataGridView4 during this call,
                                // so the total reported in label39 covers this call only.
                                sayi = 0; islem_top = 0;
                                long kartid = 0, kart_grup = 0;
                                // k_bolum only switches the department filter on or off. The read
                                // loop compares each row's bolum with every checked department
                                // name, not with this single value.
                                string k_bolum = "";
                                // sayilari counts the marks found so far in the ascending scan of
                                // cd and selects which kisi_id slot the current index fills.
                                int sayilari = 0;
                                // These values stay 0 when kartid is 0. They are still bound as
                                // @id1..@id25, but @k_id=0 then makes the whole terminal IN test
                                // true, so they have no effect.
                                int kisi_id1 = 0, kisi_id2 = 0, kisi_id3 = 0, kisi_id4 = 0, kisi_id5 = 0, kisi_id6 = 0, kisi_id7 = 0, kisi_id8 = 0, kisi_id9 = 0, kisi_id10 = 0;
                                int kisi_id11 = 0, kisi_id12 = 0, kisi_id13 = 0, kisi_id14 = 0, kisi_id15 = 0, kisi_id16 = 0, kisi_id17 = 0, kisi_id18 = 0, kisi_id19 = 0, kisi_id20 = 0;
                                int kisi_id21 = 0, kisi_id22 = 0, kisi_id23 = 0, kisi_id24 = 0, kisi_id25 = 0;
                                string ogretmen_ad, ogretmenkisi;
                                string ogretmenmesaj = "";
                                // Each checked door fills two consecutive slots, the entry pair
                                // and then the exit pair, matching @k_id1..@k_id50 and
                                // @k_rd1..@k_rd50 in the query. Slots left at 0 stay in the query
                                // as the pair term_id 0, reader_id 0.
                                int[] k_id = new int[50];
                                int[] k_rd = new int[50];
                                // k_sayi is the next free slot in k_id and k_rd. It is set to 0
                                // once before the door loop, not per door, so the slots of all
                                // checked doors are packed one after another. For example, door A
                                // with one kapi row fills slots 0 and 1, and door B's first row
                                // then fills slots 2 and 3.
                                int k_sayi;
                                for (int y = 0; y < 50; y++)
                                {
                                        k_id[y] = 0;
                                        k_rd[y] = 0;
                                }

                                // Only the last checked row with a value survives in kartid. It
                                // works as a switch, and a nonzero value turns on the terminal IN
                                // filter through @k_id. A checked row whose value is 0 leaves it
                                // at 0, and a value outside the Int16 range throws
                                // OverflowException. Convert.ToBoolean returns false for a null
                                // cell, so a checkbox never touched counts as unchecked.
                                for (i = 0; i < form2.dataGridView9.RowCount; i++)
                                {
                                        if (Convert.ToBoolean(form2.dataGridView9[0, (int)i].Value) == true && (form2.dataGridView9[1, (int)i].Value != null))
                                        {
                                                kartid = Convert.ToInt16(form2.dataGridView9[1, (int)i].Value);
                                        }
                                }

                                // kartid only decides whether the terminal filter is on. The
                                // terminal numbers themselves are collected again from every
                                // checked row by the loop below.
                                if (kartid != 0)
                                {        // kart id grubu dolu ise
                                        for (j = 0; j < form2.dataGridView9.RowCount; j++)
                                        {
                                                // Each checked value is used directly as an index
                                                // into cd, so it must be non-negative and below
                                                // cd.Length, or the assignment throws
                                                // IndexOutOfRangeException.
                                                if (Convert.ToBoolean(form2.dataGridView9[0, j].Value) == true)
                                                { // seçili ise
                                                        // Unlike the loop that set kartid, this one does not
                                                        // test for a null cell. Convert.ToInt32 turns a null
                                                        // value into 0, so a checked row with no value marks
                                                        // cd[0]. i is reused here as the index into cd.
                                                        i = Convert.ToInt32(form2.dataGridView9[1, j].Value);
                                                        cd[i] = '1';
                                                }
                                        }
                                      
                                        permission = "";

                                        sayilari = 0;
                                        j = 0;
                                        // Only indices 0 to 98 are scanned, in ascending order, so
                                        // kisi_id1..kisi_id25 receive the 25 lowest marked
                                        // terminals and any further marks are dropped. Slots not
                                        // reached stay 0, and 0 is then part of the @id1..@id25 IN
                                        // list, so term_id 0 also passes whenever fewer than 25
                                        // terminals are marked.
                                        for (i = 0; i < 99; i++)
                                        {
                                                // cd holds only '0' and '1', so comparing with "1"
                                                // selects exactly the indices marked above. If index
                                                // 0 is marked, kisi_id1 receives 0, the same value
                                                // an unfilled slot carries.
                                                if (cd[i].ToString() == "1")
                                                {
                                                        sayilari++;
                                                        // sayilari is the 1-based position of the current
                                                        // mark. For example, marks at 3, 7 and 12 give
                                                        // kisi_id1 = 3, kisi_id2 = 7 and kisi_id3 = 12.
                                                        if (sayilari == 1)
                                                        {
                                                                kisi_id1 = (int)i;
                                                        }
                                                        // For a given count only one of these tests can
                                                        // hold, so each marked index is written to exactly
                                                        // one slot. A count above 25 matches none of them
                                                        // and falls through.
                                                        if (sayilari == 2)
                                                        {
                                                                kisi_id2 = (int)i;
                                                        }
                                                        if (sayilari == 3)
                                                        {
                                                                kisi_id3 = (int)i;
                                                        }
                                                        if (sayilari == 4)
                                                        {
                                                                kisi_id4 = (int)i;
                                                        }
                                                        if (sayilari == 5)
                                                        {
                                                                kisi_id5 = (int)i;
                                                        }
                                                        if (sayilari == 6)
                                                        {
                                                                kisi_id6 = (int)i;
                                                        }
                                                        if (sayilari == 7)
                                                        {
                                                                kisi_id7 = (int)i;
                                                        }
                                                        if (sayilari == 8)
                                                        {
                                                                kisi_id8 = (int)i;
                                                        }
                                                        if (sayilari == 9)
                                                        {
                                                                kisi_id9 = (int)i;
                                                        }
                                                        if (sayilari == 10)
                                                        {
                                                                kisi_id10 = (int)i;
                                                        }
                                                        if (sayilari == 11)
                                                        {
                                                                kisi_id11 = (int)i;
                                                        }
                                                        if (sayilari == 12)
                                                        {
                                                                kisi_id12 = (int)i;
                                                        }
                                                        if (sayilari == 13)
                                                        {
                                                                kisi_id13 = (int)i;
                                                        }
                                                        if (sayilari == 14)
                                                        {
                                                                kisi_id14 = (int)i;
                                                        }
                                                        if (sayilari == 15)
                                                        {
                                                                kisi_id15 = (int)i;
                                                        }
                                                        if (sayilari == 16)
                                                        {
                                                                kisi_id16 = (int)i;
                                                        }
                                                        if (sayilari == 17)
                                                        {
                                                                kisi_id17 = (int)i;
                                                        }
                                                        if (sayilari == 18)
                                                        {
                                                                kisi_id18 = (int)i;
                                                        }
                                                        if (sayilari == 19)
                                                        {
                                                                kisi_id19 = (int)i;
                                                        }
                                                        if (sayilari == 20)
                                                        {
                                                                kisi_id20 = (int)i;
                                                        }
                                                        if (sayilari == 21)
                                                        {
                                                                kisi_id21 = (int)i;
                                                        }
                                                        if (sayilari == 22)
                                                        {
                                                                kisi_id22 = (int)i;
                                                        }
                                                        if (sayilari == 23)
                                                        {
                                                                kisi_id23 = (int)i;
                                                        }
                                                        if (sayilari == 24)
                                                        {
                                                                kisi_id24 = (int)i;
                                                        }
                                                        if (sayilari == 25)
                                                        {
                                                                kisi_id25 = (int)i;
                                                        }

                                                }
                                        }
                                }

                               
                                // As with kartid, only the last checked card number is kept here.
                                // It is the value tested for nonzero by the card number check in
                                // the read loop, and that check compares against every checked row
                                // of dataGridView10.
                                for (j = 0; j < form2.dataGridView10.RowCount; j++)
                                {
                                        // Checked rows with a null value cell are skipped. A value
                                        // that is not numeric makes Convert.ToInt64 throw
                                        // FormatException, which ends the method before any query
                                        // runs.
                                        if (Convert.ToBoolean(form2.dataGridView10[0, j].Value) == true && (form2.dataGridView10[1, j].Value != null))
                                        {
                                                // If the last checked row holds 0, kartno ends at 0
                                                // and the card number filter is off for all checked
                                                // rows, even when earlier checked rows hold other
                                                // numbers.
                                                kartno = Convert.ToInt64(form2.dataGridView10[1, j].Value);
                                        }
                                }

                                // Keeps the last checked card group, and a nonzero value enables
                                // the group check in the read loop. That check then tests against
                                // every checked row, not just this one.
                                for (j = 0; j < form2.dataGridView11.RowCount; j++)
                                {
                                        // The same rule applies to groups. A last checked group of
                                        // 0 leaves kart_grup at 0, and no row is then filtered by
                                        // group.
                                        if (Convert.ToBoolean(form2.dataGridView11[0, j].Value) == true && (form2.dataGridView11[1, j].Value != null))
                                        {
                                                kart_grup = Convert.ToInt64(form2.dataGridView11[1, j].Value);
                                        }
                                }

                                // Keeps the last checked department name, and a non-empty value
                                // enables the department check in the read loop. A checked row
                                // holding an empty string leaves it empty and the check off.
                                for (j = 0; j < form2.dataGridView12.RowCount; j++)
                                {
                                        if (Convert.ToBoolean(form2.dataGridView12[0, j].Value) == true && (form2.dataGridView12[1, j].Value != null))
                                        {
                                                k_bolum = Convert.ToString(form2.dataGridView12[1, j].Value);
                                        }
                                }

                                // kapı
                                k_sayi = 0;
                                // For each checked door, reads its entry (giris) and exit (cikis)
                                // terminal/reader pairs from kapi. sayi2 ends as the last checked
                                // door number and is passed as @k_kapi, so the door filter is on
                                // only when that number is nonzero. Every kapi row adds two slots,
                                // so the 50-slot arrays take 25 matching rows, and later rows are
                                // not read.
                                for (j = 0; j < form2.dataGridView8.RowCount; j++)
                                {
                                        // sayi2 is overwritten by each checked door, but the kapi
                                        // lookup below runs for every checked door. The slots
                                        // therefore cover all checked doors, while @k_kapi carries
                                        // only the last door number.
                                        if (Convert.ToBoolean(form2.dataGridView8[0, j].Value) == true && (form2.dataGridView8[1, j].Value != null))
                                        {
                                                // A door number outside the Int16 range throws
                                                // OverflowException before its lookup runs. A
                                                // non-numeric value throws FormatException.
                                                sayi2 = Convert.ToInt16(form2.dataGridView8[1, j].Value);

                                                using (SqlCeCommand cmd6 = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", con))
                                                {
                                                        cmd6.Parameters.AddWithValue("@kapi", sayi2);
                                                        SqlCeDataReader dr6 = cmd6.ExecuteReader();
                                                        // k_sayi < 50 is tested before Read, so no further
                                                        // row is fetched once the slots are full. Each row
                                                        // adds two slots, so k_sayi is even at every test,
                                                        // and the last row accepted fills slots 48 and 49.
                                                        while (k_sayi < 50 && dr6.Read())
                                                        {
                                                                // A NULL column gives an empty string from ToString,
                                                                // and Convert.ToInt16 then throws FormatException.
                                                                // Values outside the Int16 range throw
                                                                // OverflowException.
                                                                kr1 = Convert.ToInt16(dr6[0].ToString());
                                                                kr2 = Convert.ToInt16(dr6[1].ToString());
                                                                kr3 = Convert.ToInt16(dr6[2].ToString());
                                                                kr4 = Convert.ToInt16(dr6[3].ToString());
                                                                // The entry terminal and reader go to the even slot
                                                                // and the exit terminal and reader to the next odd
                                                                // slot. The query treats every slot pair alike, so a
                                                                // movement at either the entry reader or the exit
                                                                // reader of a checked door passes.
                                                                k_id[k_sayi] = Convert.ToInt16(dr6[0].ToString());
                                                                k_rd[k_sayi] = Convert.ToInt16(dr6[1].ToString());
                                                                k_sayi = k_sayi + 1;
                                                                k_id[k_sayi] = Convert.ToInt16(dr6[2].ToString());
                                                                k_rd[k_sayi] = Convert.ToInt16(dr6[3].ToString());
                                                                k_sayi = k_sayi + 1;
                                                        }
                                                }
                                        }
                                }

                                // Column order matters because the read loop takes values by
                                // position: 0 kartno, 1 tarih, 2 ad, 3 soyad, 5 bolum, 6
                                // kart_grup, 10 reader_tanim and 11 k.tanim. Inserting or moving a
                                // column shifts them. Both date bounds are inclusive, and rows
                                // with kartno 0 or less are excluded. kapi is joined only through
                                // the entry/exit pair test, so a movement whose terminal and
                                // reader appear under two doors comes back once per door. Rows
                                // whose term_id has no matching ipler.id_no are dropped. Results
                                // are sorted by time, then card number.
                                SqlCeCommand cmd = new SqlCeCommand("SELECT kartno,tarih,ad,soyad,sicil,bolum,kart_grup,term_id,reader_id,i.tanim,reader_tanim,k.tanim FROM kart_hareket h,ipler i,kapi k where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and  (@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id) or (@k_id13=term_id and @k_rd13=reader_id) or (@k_id14=term_id and @k_rd14=reader_id) or (@k_id15=term_id and @k_rd15=reader_id) or (@k_id16=term_id and @k_rd16=reader_id)or (@k_id17=term_id and @k_rd17=reader_id)or (@k_id18=term_id and @k_rd18=reader_id)or (@k_id19=term_id and @k_rd19=reader_id)or (@k_id20=term_id and @k_rd20=reader_id)or (@k_id21=term_id and @k_rd21=reader_id)or (@k_id22=term_id and @k_rd22=reader_id)or (@k_id23=term_id and @k_rd23=reader_id)or (@k_id24=term_id and @k_rd24=reader_id)or (@k_id25=term_id and @k_rd25=reader_id)or (@k_id26=term_id and @k_rd26=reader_id)or (@k_id27=term_id and @k_rd27=reader_id)or (@k_id28=term_id and @k_rd28=reader_id)or (@k_id29=term_id and @k_rd29=reader_id)or (@k_id30=term_id and @k_rd30=reader_id)or (@k_id31=term_id and @k_rd31=reader_id)or (@k_id32=term_id and @k_rd32=reader_id)or (@k_id33=term_id and @k_rd33=reader_id)or (@k_id34=term_id and @k_rd34=reader_id)or (@k_id35=term_id and @k_rd35=reader_id)or (@k_id36=term_id and @k_rd36=reader_id)or (@k_id37=term_id and @k_rd37=reader_id)or (@k_id38=term_id and @k_rd38=reader_id)or (@k_id39=term_id and @k_rd39=reader_id)or (@k_id40=term_id and @k_rd40=reader_id)or (@k_id41=term_id and @k_rd41=reader_id)or (@k_id42=term_id and @k_rd42=reader_id)or (@k_id43=term_id and @k_rd43=reader_id)or (@k_id44=term_id and @k_rd44=reader_id)or (@k_id45=term_id and @k_rd45=reader_id)or (@k_id46=term_id and @k_rd46=reader_id)or (@k_id47=term_id and @k_rd47=reader_id)or (@k_id48=term_id and @k_rd48=reader_id)or (@k_id49=term_id and @k_rd49=reader_id)or (@k_id50=term_id and @k_rd50=reader_id)) and ((k.giris_id=term_id and k.giris_rd=reader_id) or (k.cikis_id=term_id and k.cikis_rd=reader_id)) and i.id_no = h.term_id order by tarih,kartno", con);
                                // The finally disposes the command even when a conversion in the
                                // read loop throws. The exception still propagates, since there is
                                // no catch here.
                                try
                                {
                                        cmd.Parameters.AddWithValue("@kartno", kartno);
                                        // The picker values are bound as DateTime parameters, so
                                        // the comparison with tarih does not depend on any date
                                        // text format.
                                        cmd.Parameters.AddWithValue("@tarih1", ilktarih);
                                        cmd.Parameters.AddWithValue("@tarih2", sontarih);
                                        // @k_id=0 in the query makes the whole term_id IN test
                                        // true. Only a nonzero kartid makes the @id values below
                                        // matter.
                                        cmd.Parameters.AddWithValue("@k_id", kartid);
                                        // Only which values appear in @id1..@id25 matters to the
                                        // IN test, not their order. Unfilled slots add 0 to the
                                        // list.
                                        cmd.Parameters.AddWithValue("@id1", kisi_id1);
                                        cmd.Parameters.AddWithValue("@id2", kisi_id2);
                                        cmd.Parameters.AddWithValue("@id3", kisi_id3);
                                        cmd.Parameters.AddWithValue("@id4", kisi_id4);
                                        cmd.Parameters.AddWithValue("@id5", kisi_id5);
                                        cmd.Parameters.AddWithValue("@id6", kisi_id6);
                                        cmd.Parameters.AddWithValue("@id7", kisi_id7);
                                        cmd.Parameters.AddWithValue("@id8", kisi_id8);
                                        cmd.Parameters.AddWithValue("@id9", kisi_id9);
                                        cmd.Parameters.AddWithValue("@id10", kisi_id10);
                                        cmd.Parameters.AddWithValue("@id11", kisi_id11);
                                        cmd.Parameters.AddWithValue("@id12", kisi_id12);
                                        cmd.Parameters.AddWithValue("@id13", kisi_id13);
                                        cmd.Parameters.AddWithValue("@id14", kisi_id14);
                                        cmd.Parameters.AddWithValue("@id15", kisi_id15);
                                        cmd.Parameters.AddWithValue("@id16", kisi_id16);
                                        cmd.Parameters.AddWithValue("@id17", kisi_id17);
                                        cmd.Parameters.AddWithValue("@id18", kisi_id18);
                                        cmd.Parameters.AddWithValue("@id19", kisi_id19);
                                        cmd.Parameters.AddWithValue("@id20", kisi_id20);
                                        cmd.Parameters.AddWithValue("@id21", kisi_id21);
                                        cmd.Parameters.AddWithValue("@id22", kisi_id22);
                                        cmd.Parameters.AddWithValue("@id23", kisi_id23);
                                        cmd.Parameters.AddWithValue("@id24", kisi_id24);
                                        cmd.Parameters.AddWithValue("@id25", kisi_id25);
                                        cmd.Parameters.AddWithValue("@k_bolum", k_bolum);
                                        cmd.Parameters.AddWithValue("@kart_grup", kart_grup);
                                        // The query only tests whether @k_kapi is 0. The door
                                        // matching itself is done by the slot pairs bound next,
                                        // which may come from several doors.
                                        cmd.Parameters.AddWithValue("@k_kapi", sayi2);
                                        // Array slot n is bound to @k_id(n+1) and @k_rd(n+1),
                                        // because the arrays start at 0 and the parameter names at
                                        // 1. For example, the first door's exit pair in slot 1
                                        // goes to @k_id2 and @k_rd2.
                                        cmd.Parameters.AddWithValue("@k_id1", k_id[0]);
                                        cmd.Parameters.AddWithValue("@k_rd1", k_rd[0]);
                                        cmd.Parameters.AddWithValue("@k_id2", k_id[1]);
                                        cmd.Parameters.AddWithValue("@k_rd2", k_rd[1]);
                                        cmd.Parameters.AddWithValue("@k_id3", k_id[2]);
                                        cmd.Parameters.AddWithValue("@k_rd3", k_rd[2]);
                                        cmd.Parameters.AddWithValue("@k_id4", k_id[3]);
                                        cmd.Parameters.AddWithValue("@k_rd4", k_rd[3]);
                                        cmd.Parameters.AddWithValue("@k_id5", k_id[4]);
                                        cmd.Parameters.AddWithValue("@k_rd5", k_rd[4]);
                                        cmd.Parameters.AddWithValue("@k_id6", k_id[5]);
                                        cmd.Parameters.AddWithValue("@k_rd6", k_rd[5]);
                                        cmd.Parameters.AddWithValue("@k_id7", k_id[6]);
                                        cmd.Parameters.AddWithValue("@k_rd7", k_rd[6]);
                                        cmd.Parameters.AddWithValue("@k_id8", k_id[7]);
                                        cmd.Parameters.AddWithValue("@k_rd8", k_rd[7]);
                                        cmd.Parameters.AddWithValue("@k_id9", k_id[8]);
                                        cmd.Parameters.AddWithValue("@k_rd9", k_rd[8]);
                                        cmd.Parameters.AddWithValue("@k_id10", k_id[9]);
                                        cmd.Parameters.AddWithValue("@k_rd10", k_rd[9]);
                                        cmd.Parameters.AddWithValue("@k_id11", k_id[10]);
                                        cmd.Parameters.AddWithValue("@k_rd11", k_rd[10]);
                                        cmd.Parameters.AddWithValue("@k_id12", k_id[11]);
                                        cmd.Parameters.AddWithValue("@k_rd12", k_rd[11]);
                                        cmd.Parameters.AddWithValue("@k_id13", k_id[12]);
                                        cmd.Parameters.AddWithValue("@k_rd13", k_rd[12]);
                                        cmd.Parameters.AddWithValue("@k_id14", k_id[13]);
                                        cmd.Parameters.AddWithValue("@k_rd14", k_rd[13]);
                                        cmd.Parameters.AddWithValue("@k_id15", k_id[14]);
                                        cmd.Parameters.AddWithValue("@k_rd15", k_rd[14]);
                                        cmd.Parameters.AddWithValue("@k_id16", k_id[15]);
                                        cmd.Parameters.AddWithValue("@k_rd16", k_rd[15]);
                                        cmd.Parameters.AddWithValue("@k_id17", k_id[16]);
                                        cmd.Parameters.AddWithValue("@k_rd17", k_rd[16]);
                                        cmd.Parameters.AddWithValue("@k_id18", k_id[17]);
                                        cmd.Parameters.AddWithValue("@k_rd18", k_rd[17]);
                                        cmd.Parameters.AddWithValue("@k_id19", k_id[18]);
                                        cmd.Parameters.AddWithValue("@k_rd19", k_rd[18]);
                                        cmd.Parameters.AddWithValue("@k_id20", k_id[19]);
                                        cmd.Parameters.AddWithValue("@k_rd20", k_rd[19]);
                                        cmd.Parameters.AddWithValue("@k_id21", k_id[20]);
                                        cmd.Parameters.AddWithValue("@k_rd21", k_rd[20]);
                                        cmd.Parameters.AddWithValue("@k_id22", k_id[21]);
                                        cmd.Parameters.AddWithValue("@k_rd22", k_rd[21]);
                                        cmd.Parameters.AddWithValue("@k_id23", k_id[22]);
                                        cmd.Parameters.AddWithValue("@k_rd23", k_rd[22]);
                                        cmd.Parameters.AddWithValue("@k_id24", k_id[23]);
                                        cmd.Parameters.AddWithValue("@k_rd24", k_rd[23]);
                                        cmd.Parameters.AddWithValue("@k_id25", k_id[24]);
                                        cmd.Parameters.AddWithValue("@k_rd25", k_rd[24]);
                                        cmd.Parameters.AddWithValue("@k_id26", k_id[25]);
                                        cmd.Parameters.AddWithValue("@k_rd26", k_rd[25]);
                                        cmd.Parameters.AddWithValue("@k_id27", k_id[26]);
                                        cmd.Parameters.AddWithValue("@k_rd27", k_rd[26]);
                                        cmd.Parameters.AddWithValue("@k_id28", k_id[27]);
                                        cmd.Parameters.AddWithValue("@k_rd28", k_rd[27]);
                                        cmd.Parameters.AddWithValue("@k_id29", k_id[28]);
                                        cmd.Parameters.AddWithValue("@k_rd29", k_rd[28]);
                                        cmd.Parameters.AddWithValue("@k_id30", k_id[29]);
                                        cmd.Parameters.AddWithValue("@k_rd30", k_rd[29]);
                                        cmd.Parameters.AddWithValue("@k_id31", k_id[30]);
                                        cmd.Parameters.AddWithValue("@k_rd31", k_rd[30]);
                                        cmd.Parameters.AddWithValue("@k_id32", k_id[31]);
                                        cmd.Parameters.AddWithValue("@k_rd32", k_rd[31]);
                                        cmd.Parameters.AddWithValue("@k_id33", k_id[32]);
                                        cmd.Parameters.AddWithValue("@k_rd33", k_rd[32]);
                                        cmd.Parameters.AddWithValue("@k_id34", k_id[33]);
                                        cmd.Parameters.AddWithValue("@k_rd34", k_rd[33]);
                                        cmd.Parameters.AddWithValue("@k_id35", k_id[34]);
                                        cmd.Parameters.AddWithValue("@k_rd35", k_rd[34]);
                                        cmd.Parameters.AddWithValue("@k_id36", k_id[35]);
                                        cmd.Parameters.AddWithValue("@k_rd36", k_rd[35]);
                                        cmd.Parameters.AddWithValue("@k_id37", k_id[36]);
                                        cmd.Parameters.AddWithValue("@k_rd37", k_rd[36]);
                                        cmd.Parameters.AddWithValue("@k_id38", k_id[37]);
                                        cmd.Parameters.AddWithValue("@k_rd38", k_rd[37]);
                                        cmd.Parameters.AddWithValue("@k_id39", k_id[38]);
                                        cmd.Parameters.AddWithValue("@k_rd39", k_rd[38]);
                                        cmd.Parameters.AddWithValue("@k_id40", k_id[39]);
                                        cmd.Parameters.AddWithValue("@k_rd40", k_rd[39]);
                                        cmd.Parameters.AddWithValue("@k_id41", k_id[40]);
                                        cmd.Parameters.AddWithValue("@k_rd41", k_rd[40]);
                                        cmd.Parameters.AddWithValue("@k_id42", k_id[41]);
                                        cmd.Parameters.AddWithValue("@k_rd42", k_rd[41]);
                                        cmd.Parameters.AddWithValue("@k_id43", k_id[42]);
                                        cmd.Parameters.AddWithValue("@k_rd43", k_rd[42]);
                                        cmd.Parameters.AddWithValue("@k_id44", k_id[43]);
                                        cmd.Parameters.AddWithValue("@k_rd44", k_rd[43]);
                                        cmd.Parameters.AddWithValue("@k_id45", k_id[44]);
                                        cmd.Parameters.AddWithValue("@k_rd45", k_rd[44]);
                                        cmd.Parameters.AddWithValue("@k_id46", k_id[45]);
                                        cmd.Parameters.AddWithValue("@k_rd46", k_rd[45]);
                                        cmd.Parameters.AddWithValue("@k_id47", k_id[46]);
                                        cmd.Parameters.AddWithValue("@k_rd47", k_rd[46]);
                                        cmd.Parameters.AddWithValue("@k_id48", k_id[47]);
                                        cmd.Parameters.AddWithValue("@k_rd48", k_rd[47]);
                                        cmd.Parameters.AddWithValue("@k_id49", k_id[48]);
                                        cmd.Parameters.AddWithValue("@k_rd49", k_rd[48]);
                                        cmd.Parameters.AddWithValue("@k_id50", k_id[49]);
                                        cmd.Parameters.AddWithValue("@k_rd50", k_rd[49]);

                                        // Rows arrive ordered by tarih, then kartno, and are
                                        // written to the grid in that order. The filters below
                                        // only skip rows and never reorder them.
                                        SqlCeDataReader dr2 = cmd.ExecuteReader();
                                        // Each row passes through up to three optional filters, in
                                        // the order card group, department, card number. A row
                                        // must pass every enabled filter, and within one filter a
                                        // match on any checked grid row is enough.
                                        while (dr2.Read())
                                        {
                                                // on_ok is reset before each filter, so a match
                                                // found by one filter cannot carry into the next.
                                                on_ok = 0;
                                                // A row passes only if its kart_grup (column 6)
                                                // equals one of the checked rows in dataGridView11.
                                                // Setting j to RowCount ends the scan at the first
                                                // match. A NULL kart_grup reaches Convert.ToInt64 as
                                                // an empty string and throws FormatException.
                                                if (kart_grup != 0)
                                                {
                                                        for (j = 0; j < form2.dataGridView11.RowCount; j++)
                                                        {
                                                                // Each result row rescans all of dataGridView11, so
                                                                // the work grows with result rows times grid rows.
                                                                // The same holds for the department and card number
                                                                // scans.
                                                                if (Convert.ToBoolean(form2.dataGridView11[0, j].Value) == true && (form2.dataGridView11[1, j].Value != null))
                                                                {
                                                                        if (Convert.ToInt64(form2.dataGridView11[1, j].Value) == Convert.ToInt64((dr2[6].ToString()))) { on_ok = 1; j = form2.dataGridView11.RowCount; }
                                                                }
                                                        }
                                                        // The empty then-branch lets the row go on to the
                                                        // next filter. continue skips the rest of the loop
                                                        // body, so no grid row is added and sayi and hk do
                                                        // not advance.
                                                        if (on_ok == 1) { }
                                                        else continue;
                                                }

                                                on_ok = 0;
                                                // Column 5 (bolum) is compared with each checked
                                                // department name as an exact, case-sensitive string
                                                // match.
                                                if (k_bolum != "")
                                                {
                                                        // ogretmen_ad holds this row's bolum text for the
                                                        // comparison below. It is read once per result row
                                                        // rather than once per grid row.
                                                        ogretmen_ad = Convert.ToString(dr2[5]); ;
                                                        for (j = 0; j < form2.dataGridView12.RowCount; j++)
                                                        {
                                                                if (Convert.ToBoolean(form2.dataGridView12[0, j].Value) == true && (form2.dataGridView12[1, j].Value != null))
                                                                {
                                                                        if (Convert.ToString(form2.dataGridView12[1, j].Value) == ogretmen_ad) { on_ok = 1; j = form2.dataGridView12.RowCount; }
                                                                }
                                                        }
                                                        // When k_bolum is non-empty, a row whose bolum
                                                        // matches no checked department is dropped here,
                                                        // even if it passed the group filter.
                                                        if (on_ok == 1) { }
                                                        else continue;
                                                }

                                                on_ok = 0;
                                                // Runs whenever kartno is nonzero. The row passes
                                                // only if its card number (column 0) equals one of
                                                // the checked rows of dataGridView10.
                                                if (kartno != 0)
                                                {
                                                        // The loop has the same shape as the group filter: j
                                                        // jumps to RowCount on the first match. Column 0
                                                        // cannot be NULL here, because a NULL kartno fails
                                                        // the query's kartno > 0 test.
                                                        for (j = 0; j < form2.dataGridView10.RowCount; j++)
                                                        {
                                                                if (Convert.ToBoolean(form2.dataGridView10[0, j].Value) == true && (form2.dataGridView10[1, j].Value != null))
                                                                {
                                                                        // Both sides are converted to Int64, so grid text
                                                                        // and the database number compare by value. For
                                                                        // example, a grid value "0042" matches card 42.
                                                                        if (Convert.ToInt64(form2.dataGridView10[1, j].Value) == Convert.ToInt64((dr2[0].ToString()))) { on_ok = 1; j = form2.dataGridView10.RowCount; }
                                                                }
                                                        }
                                                        if (on_ok == 1) { }
                                                        else continue;
                                                }

                                                // kartno1 is parsed from the text form of column 0.
                                                // The query's kartno > 0 condition means it is
                                                // positive here.
                                                long kartno1 = Convert.ToInt64((dr2[0].ToString()));
                                                // culture only matters if the column comes back as a
                                                // string, since a DateTime value is returned as it
                                                // is. Convert.ToString(hareket) formats with the
                                                // current thread culture. A result shorter than 19
                                                // characters gets a "0" in front, whichever part is
                                                // short, and is then padded with spaces and cut to
                                                // 19. With a pattern like d.MM.yyyy HH:mm:ss, a
                                                // one-digit day gives 18 characters and the leading
                                                // zero makes 19. Anything past 19 characters, such
                                                // as an AM/PM marker, is cut off.
                                                DateTime hareket = Convert.ToDateTime(dr2[1], culture);
                                                if ((Convert.ToString(hareket).Length) < 19) { mrk = ("0" + Convert.ToString(hareket) + "          ").Substring(0, 19); }
                                                else mrk = (Convert.ToString(hareket) + "          ").Substring(0, 19);
                                                // Rows.Add() appends one blank row and hk indexes
                                                // it, which holds only while the grid had no rows
                                                // before this call.
                                                dataGridView4.Rows.Add();
                                                // Column 0 gets the 19-character time text built
                                                // above. Columns 1 and 2 get ad and soyad as the raw
                                                // reader values, without conversion.
                                                dataGridView4[0, hk].Value = mrk;
                                                dataGridView4[1, hk].Value = dr2[2];
                                                dataGridView4[2, hk].Value = dr2[3];
                                                dataGridView4[3, hk].Value = kartno1.ToString();
                                                // Grid column 4 gets the door name (k.tanim, column
                                                // 11), and column 5 gets the reader name (column
                                                // 10).
                                                dataGridView4[4, hk].Value = dr2[11];
                                                dataGridView4[5, hk].Value = dr2[10];
                                                // sayi and hk rise together, so after the loop both
                                                // equal the number of rows written in this call.
                                                sayi++;
                                                hk++;
                                        }
                                        // sayi is reset to 0 above and only counts rows added
                                        // here, so sayi1 equals the number of rows shown.
                                        sayi1 = sayi1 + sayi;

                                        islem_top2 = islem_top2 + islem_top;
                                }
                                finally
                                {
                                        if (cmd != null)
                                                ((IDisposable)cmd).Dispose();
                                }
                                // The connection is closed here, before the label and message
                                // updates. The enclosing using block disposes it afterwards as
                                // well.
                                con.Close();

                                // label39 shows lang254, then " : " and the count. For example,
                                // twelve written rows give lang254 followed by " : 12".
                                label39.Text = lang254 + " : " + sayi1;
                                // When nothing matched, rows left in dataGridView4 from earlier
                                // are cleared as well, and the lang255 message is shown with
                                // timer1 started.
                                if (sayi1 == 0)
                                {
                                        dataGridView4.Rows.Clear();
                                        rchmesaj.Text = lang255;
                                        // timer1 and rchmesaj are changed only on this path. A
                                        // non-empty result leaves them as they were before the
                                        // call.
                                        timer1.Enabled = true;
                                        rchmesaj.Visible = true;
                                        tools = 0;
                                }
                        }
                }

        }
}
