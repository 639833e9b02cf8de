/*
 * Builds a door pass report in dataGridView4 from card events in a SQL Server CE database, limited
 * to a date range and to a time-of-day window that may cross midnight. Selections in grids on
 * form2 become query parameters: checked terminals become up to 25 ids, and checked doors become
 * up to 50 terminal/reader pairs read from the kapi table. The SQL applies the date, terminal and
 * door filters. The read loop then applies the kart_grup, bolum, card number and hour-window
 * checks to each row in C#. Matching rows are appended in tarih then kartno order, the count goes
 * into label39, and an empty result clears the grid and shows a message.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO.Ports;
namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads all of its inputs from controls on
        /// form2 and writes results to this form's grid, label and message controls. It also writes
        /// default values back into form2's two hour text boxes when they are empty.
        /// </summary>
        private void kapi_saat_oku()
        {

            // An empty start hour is treated as 00:00 and an empty end hour as 23:59. The defaults
            // are written back into form2's boxes, so the boxes show the window that was actually
            // applied.
            if (form2.textBox10.Text == "")
                form2.textBox10.Text = "00:00";
            if (form2.textBox11.Text == "")
                form2.textBox11.Text = "23:59";
            using (SqlCeConnection cn = new SqlCeConnection(conString))
            {
                cn.Open();

                // t1 and t2 are full date-time bounds and are used inclusively in the SQL. The
                // hour window below is checked separately against each row's time of day.
                DateTime t1 = form2.dateTimePicker3.Value;
                DateTime t2 = form2.dateTimePicker4.Value;
                String sql = "";
                String trh;
                int sr = 0, srtop = 0;
                double key = 0.0, key_top = 0.0;
                int j=0;
                int lj = 0;
                DateTime d1, d2;
                String kat = "00000";
                DateTime trh1,trh1_1;
                DateTime saat1 = Convert.ToDateTime("00:00", enGB);
                // A time-only string parses to today's date at that time, so saat2 and saat3 can
                // be compared with trh1, which is built the same way further down. Text that is
                // not a valid time throws a FormatException here, after the connection is already
                // open.
                DateTime saat2 = Convert.ToDateTime(form2.textBox10.Text, enGB);
                DateTime saat3 = Convert.ToDateTime(form2.textBox11.Text, enGB);
                int gunc = 0;
                // A start later than the end means the window wraps past midnight. For example,
                // 22:00 to 06:00 moves saat3 to 06:00 of the next day and sets gunc, so event
                // times before 22:00 are also shifted a day when compared. Equal start and end are
                // not wrapped and match only that one minute.
                if (saat2 > saat3)
                {
                    saat3 = saat3.AddDays(1);
                    gunc = 1;
                }

                switch (form2.textBox32.Text)
                {
                    case "1": kat = "0"; break;
                    case "2": kat = "00"; break;
                    case "3": kat = "000"; break;
                    case "4": kat = "0000"; break;
                    case "5": kat = "00000"; break;
                    case "6": kat = "000000"; break;
                    case "7": kat = "0000000"; break;
                    case "8": kat = "00000000"; break;
                    case "9": kat = "000000000"; break;
                    case "10": kat = "0000000000"; break;
                    case "11": kat = "00000000000"; break;
                    case "12": kat = "000000000000"; break;
                    case "13": kat = "0000000000000"; break;
                }
                // chrArray holds one flag per terminal number: index n becomes '1' when terminal n
                // is checked in dataGridView9. The scan below reads indexes 0 to 98.
                char[] chrArray = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000".ToCharArray();
                int i,int1;
                long topk = 0;
                int topk1 = 0;
                sr = 0;
                key = 0.0;
                long kartno;
                long lkgrup = 0;
                long kgrup = 0;
                String k_bolum="";
                int j2=0;
                int sayac1=0;
                int sayac2=0,sayac3=0,sayac4=0, sayac5=0;
                int sayac5_1 = 0;
                int r1=0;
                int r2=0;
                int r3 = 0, r4 = 0,r5=0,r6=0,r7=0,r8=0,r9=0;
                 int r10=0,r11=0,r12=0,r13=0,r14=0,r15=0;
                int r16 = 0, r17 = 0, r18 = 0, r19 = 0, r20 = 0, r21 = 0, r22 = 0, r23 = 0, r24 = 0, r25 = 0;
                String bolum;
                int readerid = 0;
                // readers and readers1 are parallel arrays. readers[k] holds a terminal id and
                // readers1[k] the reader id on that terminal, forming the k-th door pair bound to
                // @k_idN and @k_rdN. Slots that are never filled stay 0.
                int [] readers = new int[50];
                int[] readers1 = new int[50];
                int readerq;
                for (int j3=0;j3<50;j3++) 
                {
                    readers[j3] = 0;
                    readers1[j3] = 0;
                }
                r16 = 0;
                // After this loop sayac1 holds the value of the last checked row that has a value,
                // or 0 when nothing qualifies. It is bound to @k_id, where 0 turns the terminal
                // filter off.
                for (int u = 0; u < form2.dataGridView9.RowCount; u++)
                {
                    if (Convert.ToBoolean(form2.dataGridView9[0, u].Value) && form2.dataGridView9[1, u].Value != null)
                    {
                        sayac1 = Convert.ToInt16(form2.dataGridView9[1, u].Value);

                        
                    }
                }
                // Flagging the terminals and then scanning the flags in index order puts them into
                // r1..r25 sorted ascending and without duplicates. For example, checking terminals
                // 12, 3 and 7 gives r1=3, r2=7, r3=12 and leaves r4..r25 at 0. Only the first 25
                // flagged numbers get a slot.
                if (sayac1 != 0)
                {
                    for (int z1 = 0; z1 < form2.dataGridView9.RowCount; z1++)
                    {
                        if (Convert.ToBoolean(form2.dataGridView9[0, z1].Value) )
                        {
                            int kapi_no = Convert.ToInt32(form2.dataGridView9[1, z1].Value);
                            chrArray[kapi_no] = '1';
                        }
                    }
                    sql = "";
                    int kapi_sira = 0;
                    for (int ii1 = 0; ii1 < 99; ii1++)
                    {
                        if (chrArray[ii1].ToString() == "1")
                        {

                            kapi_sira++;
                            if (kapi_sira == 1) r1 = ii1; else if (kapi_sira == 2) r2 = ii1; else if (kapi_sira == 3) r3 = ii1; else if (kapi_sira == 4) r4 = ii1;
                            else if (kapi_sira == 5) r5 = ii1; else if (kapi_sira == 6) r6 = ii1; else if (kapi_sira == 7) r7 = ii1; else if (kapi_sira == 8) r8 = ii1;
                            else if (kapi_sira == 9) r9 = ii1; else if (kapi_sira == 10) r10 = ii1; else if (kapi_sira == 11) r11 = ii1; else if (kapi_sira == 12) r12 = ii1;
                            else if (kapi_sira == 13) r13 = ii1; else if (kapi_sira == 14) r14 = ii1; else if (kapi_sira == 15) r15 = ii1; else if (kapi_sira == 16) r16 = ii1;
                            else if (kapi_sira == 17) r17 = ii1; else if (kapi_sira == 18) r18 = ii1; else if (kapi_sira == 19) r19 = ii1; else if (kapi_sira == 20) r20 = ii1;
                            else if (kapi_sira == 21) r21 = ii1; else if (kapi_sira == 22) r22 = ii1; else if (kapi_sira == 23) r23 = ii1; else if (kapi_sira == 24) r24 = ii1;
                            else if (kapi_sira == 25) r25 = ii1;
                        }

                    }
                }
                // Like sayac1, kgrup, lkgrup and k_bolum keep only the last checked value. They
                // act as on/off switches for the per-row filters in the read loop, which compare
                // each row against every checked row of the same grid.
                for (int u = 0; u < form2.dataGridView10.RowCount; u++)
                {
                    if (Convert.ToBoolean(form2.dataGridView10[0, u].Value) && form2.dataGridView10[1, u].Value != null)
                    {
                        kgrup = Convert.ToInt64(form2.dataGridView10[1, u].Value);

                    }
                }
                for (int u = 0; u < form2.dataGridView11.RowCount; u++)
                {
                    if (Convert.ToBoolean(form2.dataGridView11[0, u].Value) && form2.dataGridView11[1, u].Value != null)
                    {
                        lkgrup = Convert.ToInt64(form2.dataGridView11[1, u].Value);

                    }
                }
                for (int u = 0; u < form2.dataGridView12.RowCount; u++)
                {
                    if (Convert.ToBoolean(form2.dataGridView12[0, u].Value) && form2.dataGridView12[1, u].Value != null)
                    {
                        k_bolum = Convert.ToString(form2.dataGridView12[1, u].Value);

                    }
                }
                j2 = 0;
                // For each checked door, every kapi row for that door supplies an entry pair and
                // an exit pair, stored in two consecutive slots. For example, one kapi row with
                // giris 2/1 and cikis 2/2 gives readers[0..1] = 2,2 and readers1[0..1] = 1,2. j2
                // keeps counting across doors, so the pairs from all checked doors accumulate.
                for (int i2 = 0; i2 < form2.dataGridView8.RowCount; i2++)
                {
                    if (Convert.ToBoolean(form2.dataGridView8[0, i2].Value) && form2.dataGridView8[1, i2].Value != null)
                    {
                        // sayac5_1 ends as the last checked door number and is bound to @k_kapi.
                        // It stays 0 when no door is checked, which turns the door-pair filter
                        // off.
                        sayac5_1 = Convert.ToInt16(form2.dataGridView8[1, i2].Value);
                        using (SqlCeCommand komar = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", cn))
                        {
                            komar.Parameters.AddWithValue("@kapi", sayac5_1);
                            SqlCeDataReader oku1 = komar.ExecuteReader();
                            // The j2 + 1 guard stops reading once fewer than two slots remain, so
                            // both writes stay inside the 50-slot arrays. At most 25 kapi rows (50
                            // pairs) are kept, and later rows are not read.
                            while (j2 + 1 < readers.Length && oku1.Read())
                            {
                                // Each value goes through ToString and Int16 parsing, so a NULL,
                                // or a number outside the Int16 range, in these columns throws
                                // here.
                                sayac2 = Convert.ToInt16(oku1[0].ToString());
                                sayac3 = Convert.ToInt16(oku1[1].ToString());
                                sayac4 = Convert.ToInt16(oku1[2].ToString());
                                sayac5 = Convert.ToInt16(oku1[3].ToString());
                                readers[j2] = Convert.ToInt16(oku1[0].ToString());
                                readers1[j2] = Convert.ToInt16(oku1[1].ToString());
                                j2++;
                                readers[j2] = Convert.ToInt16(oku1[2].ToString());
                                readers1[j2] = Convert.ToInt16(oku1[3].ToString());
                                j2++;
                            }
                        }
                    }


                }                    
                // The SQL keeps events with kartno above zero inside the inclusive date range.
                // When the terminal and door filters are on, the event must also be on a checked
                // terminal and a checked door pair. In every case its terminal/reader pair must be
                // the entry or exit of some kapi row, and that join supplies k.tanim as column 11.
                // The ipler join supplies i.tanim by matching id_no to term_id. Rows come back
                // ordered by tarih then kartno, which is the order the grid is filled.
                using (SqlCeCommand com = new SqlCeCommand("SELECT kartno,tarih,ad,soyad,sicil,bolum,kart_grup,term_id,reader_id,i.tanim,reader_tanim,k.tanim FROM kart_hareket h,ipler i,kapi k where kartno > 0 and tarih >= @tarih1 and tarih <= @tarih2 and "
                    + " (@k_id=0 or term_id in (@id1,@id2,@id3,@id4,@id5,@id6,@id7,@id8,@id9,@id10,@id11,@id12,@id13,@id14,@id15,@id16,@id17,@id18,@id19,@id20,@id21,@id22,@id23,@id24,@id25)) and "
                    + "(@k_kapi=0 or (@k_id1=term_id and @k_rd1=reader_id) or (@k_id2=term_id and @k_rd2=reader_id) or (@k_id3=term_id and @k_rd3=reader_id) or (@k_id4=term_id and @k_rd4=reader_id) or (@k_id5=term_id and @k_rd5=reader_id)or (@k_id6=term_id and @k_rd6=reader_id) or (@k_id7=term_id and @k_rd7=reader_id) or (@k_id8=term_id and @k_rd8=reader_id) or (@k_id9=term_id and @k_rd9=reader_id) or (@k_id10=term_id and @k_rd10=reader_id) or (@k_id11=term_id and @k_rd11=reader_id) or (@k_id12=term_id and @k_rd12=reader_id)  or (@k_id13=term_id and @k_rd13=reader_id) or (@k_id14=term_id and @k_rd14=reader_id) or (@k_id15=term_id and @k_rd15=reader_id) or (@k_id16=term_id and @k_rd16=reader_id)or (@k_id17=term_id and @k_rd17=reader_id)or (@k_id18=term_id and @k_rd18=reader_id)or (@k_id19=term_id and @k_rd19=reader_id)or (@k_id20=term_id and @k_rd20=reader_id)or (@k_id21=term_id and @k_rd21=reader_id)or (@k_id22=term_id and @k_rd22=reader_id)or (@k_id23=term_id and @k_rd23=reader_id)or (@k_id24=term_id and @k_rd24=reader_id)or (@k_id25=term_id and @k_rd25=reader_id)"
                    +"or (@k_id26=term_id and @k_rd26=reader_id)or (@k_id27=term_id and @k_rd27=reader_id)or (@k_id28=term_id and @k_rd28=reader_id)or (@k_id29=term_id and @k_rd29=reader_id)or (@k_id30=term_id and @k_rd30=reader_id)or (@k_id31=term_id and @k_rd31=reader_id)or (@k_id32=term_id and @k_rd32=reader_id)or (@k_id33=term_id and @k_rd33=reader_id)or (@k_id34=term_id and @k_rd34=reader_id)or (@k_id35=term_id and @k_rd35=reader_id)or (@k_id36=term_id and @k_rd36=reader_id)or (@k_id37=term_id and @k_rd37=reader_id)or (@k_id38=term_id and @k_rd38=reader_id)or (@k_id39=term_id and @k_rd39=reader_id)or (@k_id40=term_id and @k_rd40=reader_id)or (@k_id41=term_id and @k_rd41=reader_id)or (@k_id42=term_id and @k_rd42=reader_id)or (@k_id43=term_id and @k_rd43=reader_id)or (@k_id44=term_id and @k_rd44=reader_id)or (@k_id45=term_id and @k_rd45=reader_id)or (@k_id46=term_id and @k_rd46=reader_id)or (@k_id47=term_id and @k_rd47=reader_id)or (@k_id48=term_id and @k_rd48=reader_id)or (@k_id49=term_id and @k_rd49=reader_id)or (@k_id50=term_id and @k_rd50=reader_id)) "   
    +"and ((k.giris_id=term_id and k.giris_rd=reader_id) or (k.cikis_id=term_id and k.cikis_rd=reader_id)) and i.id_no = h.term_id order by tarih,kartno", cn))
                {
                    com.Parameters.AddWithValue("@kartno", kgrup);
                    com.Parameters.AddWithValue("@tarih1", t1);
                    com.Parameters.AddWithValue("@tarih2", t2);
                    com.Parameters.AddWithValue("@k_id", sayac1);
                    // The 25 terminal slots are bound in ascending order; slots that were never
                    // filled are bound as 0.
                    com.Parameters.AddWithValue("@id1", r1);
                    com.Parameters.AddWithValue("@id2", r2);
                    com.Parameters.AddWithValue("@id3", r3);
                    com.Parameters.AddWithValue("@id4", r4);
                    com.Parameters.AddWithValue("@id5", r5);
                    com.Parameters.AddWithValue("@id6", r6);
                    com.Parameters.AddWithValue("@id7", r7);
                    com.Parameters.AddWithValue("@id8", r8);
                    com.Parameters.AddWithValue("@id9", r9);
                    com.Parameters.AddWithValue("@id10", r10);
                    com.Parameters.AddWithValue("@id11", r11);
                    com.Parameters.AddWithValue("@id12", r12);
                    com.Parameters.AddWithValue("@id13", r13);
                    com.Parameters.AddWithValue("@id14", r14);
                    com.Parameters.AddWithValue("@id15", r15);
                    com.Parameters.AddWithValue("@id16", r16);
                    com.Parameters.AddWithValue("@id17", r17);
                    com.Parameters.AddWithValue("@id18", r18);
                    com.Parameters.AddWithValue("@id19", r19);
                    com.Parameters.AddWithValue("@id20", r20);
                    com.Parameters.AddWithValue("@id21", r21);
                    com.Parameters.AddWithValue("@id22", r22);
                    com.Parameters.AddWithValue("@id23", r23);
                    com.Parameters.AddWithValue("@id24", r24);
                    com.Parameters.AddWithValue("@id25", r25);
                    com.Parameters.AddWithValue("@k_bolum", k_bolum);
                    com.Parameters.AddWithValue("@kart_grup", lkgrup);
                    com.Parameters.AddWithValue("@k_kapi", sayac5_1);
                    // Pair slots are bound in the order they were filled, so @k_id1/@k_rd1 is the
                    // entry pair of the first kapi row read. Slots at or past j2 are bound as 0/0.
                    com.Parameters.AddWithValue("@k_id1", readers[0]);
                    com.Parameters.AddWithValue("@k_rd1", readers1[0]);
                    com.Parameters.AddWithValue("@k_id2", readers[1]);
                    com.Parameters.AddWithValue("@k_rd2", readers1[1]);
                    com.Parameters.AddWithValue("@k_id3", readers[2]);
                    com.Parameters.AddWithValue("@k_rd3", readers1[2]);
                    com.Parameters.AddWithValue("@k_id4", readers[3]);
                    com.Parameters.AddWithValue("@k_rd4", readers1[3]);
                    com.Parameters.AddWithValue("@k_id5", readers[4]);
                    com.Parameters.AddWithValue("@k_rd5", readers1[4]);
                    com.Parameters.AddWithValue("@k_id6", readers[5]);
                    com.Parameters.AddWithValue("@k_rd6", readers1[5]);
                    com.Parameters.AddWithValue("@k_id7", readers[6]);
                    com.Parameters.AddWithValue("@k_rd7", readers1[6]);
                    com.Parameters.AddWithValue("@k_id8", readers[7]);
                    com.Parameters.AddWithValue("@k_rd8", readers1[7]);
                    com.Parameters.AddWithValue("@k_id9", readers[8]);
                    com.Parameters.AddWithValue("@k_rd9", readers1[8]);
                    com.Parameters.AddWithValue("@k_id10", readers[9]);
                    com.Parameters.AddWithValue("@k_rd10", readers1[9]);
                    com.Parameters.AddWithValue("@k_id11", readers[10]);
                    com.Parameters.AddWithValue("@k_rd11", readers1[10]);
                    com.Parameters.AddWithValue("@k_id12", readers[11]);
                    com.Parameters.AddWithValue("@k_rd12", readers1[11]);
                    com.Parameters.AddWithValue("@k_id13", readers[12]);
                    com.Parameters.AddWithValue("@k_rd13", readers1[12]);
                    com.Parameters.AddWithValue("@k_id14", readers[13]);
                    com.Parameters.AddWithValue("@k_rd14", readers1[13]);
                    com.Parameters.AddWithValue("@k_id15", readers[14]);
                    com.Parameters.AddWithValue("@k_rd15", readers1[14]);
                    com.Parameters.AddWithValue("@k_id16", readers[15]);
                    com.Parameters.AddWithValue("@k_rd16", readers1[15]);
                    com.Parameters.AddWithValue("@k_id17", readers[16]);
                    com.Parameters.AddWithValue("@k_rd17", readers1[16]);
                    com.Parameters.AddWithValue("@k_id18", readers[17]);
                    com.Parameters.AddWithValue("@k_rd18", readers1[17]);
                    com.Parameters.AddWithValue("@k_id19", readers[18]);
                    com.Parameters.AddWithValue("@k_rd19", readers1[18]);
                    com.Parameters.AddWithValue("@k_id20", readers[19]);
                    com.Parameters.AddWithValue("@k_rd20", readers1[19]);
                    com.Parameters.AddWithValue("@k_id21", readers[20]);
                    com.Parameters.AddWithValue("@k_rd21", readers1[20]);
                    com.Parameters.AddWithValue("@k_id22", readers[21]);
                    com.Parameters.AddWithValue("@k_rd22", readers1[21]);
                    com.Parameters.AddWithValue("@k_id23", readers[22]);
                    com.Parameters.AddWithValue("@k_rd23", readers1[22]);
                    com.Parameters.AddWithValue("@k_id24", readers[23]);
                    com.Parameters.AddWithValue("@k_rd24", readers1[23]);
                    com.Parameters.AddWithValue("@k_id25", readers[24]);
                    com.Parameters.AddWithValue("@k_rd25", readers1[24]);
     
                    com.Parameters.AddWithValue("@k_id26", readers[25]);
                    com.Parameters.AddWithValue("@k_rd26", readers1[25]);
                    com.Parameters.AddWithValue("@k_id27", readers[26]);
                    com.Parameters.AddWithValue("@k_rd27", readers1[26]);
                    com.Parameters.AddWithValue("@k_id28", readers[27]);
                    com.Parameters.AddWithValue("@k_rd28", readers1[27]);
                    com.Parameters.AddWithValue("@k_id29", readers[28]);
                    com.Parameters.AddWithValue("@k_rd29", readers1[28]);
                    com.Parameters.AddWithValue("@k_id30", readers[29]);
                    com.Parameters.AddWithValue("@k_rd30", readers1[29]);
                    com.Parameters.AddWithValue("@k_id31", readers[30]);
                    com.Parameters.AddWithValue("@k_rd31", readers1[30]);
                    com.Parameters.AddWithValue("@k_id32", readers[31]);
                    com.Parameters.AddWithValue("@k_rd32", readers1[31]);
                    com.Parameters.AddWithValue("@k_id33", readers[32]);
                    com.Parameters.AddWithValue("@k_rd33", readers1[32]);
                    com.Parameters.AddWithValue("@k_id34", readers[33]);
                    com.Parameters.AddWithValue("@k_rd34", readers1[33]);
                    com.Parameters.AddWithValue("@k_id35", readers[34]);
                    com.Parameters.AddWithValue("@k_rd35", readers1[34]);
                    com.Parameters.AddWithValue("@k_id36", readers[35]);
                    com.Parameters.AddWithValue("@k_rd36", readers1[35]);
                    com.Parameters.AddWithValue("@k_id37", readers[36]);
                    com.Parameters.AddWithValue("@k_rd37", readers1[36]);
                    com.Parameters.AddWithValue("@k_id38", readers[37]);
                    com.Parameters.AddWithValue("@k_rd38", readers1[37]);
                    com.Parameters.AddWithValue("@k_id39", readers[38]);
                    com.Parameters.AddWithValue("@k_rd39", readers1[38]);
                    com.Parameters.AddWithValue("@k_id40", readers[39]);
                    com.Parameters.AddWithValue("@k_rd40", readers1[39]);
                    com.Parameters.AddWithValue("@k_id41", readers[40]);
                    com.Parameters.AddWithValue("@k_rd41", readers1[40]);
                    com.Parameters.AddWithValue("@k_id42", readers[41]);
                    com.Parameters.AddWithValue("@k_rd42", readers1[41]);
                    com.Parameters.AddWithValue("@k_id43", readers[42]);
                    com.Parameters.AddWithValue("@k_rd43", readers1[42]);
                    com.Parameters.AddWithValue("@k_id44", readers[43]);
                    com.Parameters.AddWithValue("@k_rd44", readers1[43]);
                    com.Parameters.AddWithValue("@k_id45", readers[44]);
                    com.Parameters.AddWithValue("@k_rd45", readers1[44]);
                    com.Parameters.AddWithValue("@k_id46", readers[45]);
                    com.Parameters.AddWithValue("@k_rd46", readers1[45]);
                    com.Parameters.AddWithValue("@k_id47", readers[46]);
                    com.Parameters.AddWithValue("@k_rd47", readers1[46]);
                    com.Parameters.AddWithValue("@k_id48", readers[47]);
                    com.Parameters.AddWithValue("@k_rd48", readers1[47]);
                    com.Parameters.AddWithValue("@k_id49", readers[48]);
                    com.Parameters.AddWithValue("@k_rd49", readers1[48]);
                    com.Parameters.AddWithValue("@k_id50", readers[49]);
                    com.Parameters.AddWithValue("@k_rd50", readers1[49]);
                    // The reader is read once, forward only. Each row passes through up to four
                    // checks in C#, and any failed check skips the row with continue before
                    // anything is added to the grid.
                    SqlCeDataReader oku = com.ExecuteReader();
                    while (oku.Read())
                    {
                        int ssayi = 0;
                        // When a card group is selected, the row's kart_grup (column 6) must equal
                        // one of the checked values. Setting u to RowCount ends the search at the
                        // first match. A kart_grup value that cannot be parsed as a long throws
                        // here.
                        if (lkgrup != 0)
                        {
                            for (int u = 0; u < form2.dataGridView11.RowCount; u++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView11[0, u].Value) && form2.dataGridView11[1, u].Value != null && Convert.ToInt64(form2.dataGridView11[1, u].Value) == Convert.ToInt64(oku[6].ToString()))
                                {
                                    ssayi = 1;
                                    u = form2.dataGridView11.RowCount;
                                    }
                            }
                            if (ssayi != 1) continue;
                        }
                        ssayi = 0;
                        // Same search for the bolum column (column 5) against the checked rows of
                        // dataGridView12, compared as exact strings.
                        if (k_bolum != "")
                        {
                            bolum=Convert.ToString(oku[5]);
                            for (int u = 0; u < form2.dataGridView12.RowCount; u++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView12[0, u].Value) && form2.dataGridView12[1, u].Value != null && Convert.ToString(form2.dataGridView12[1, u].Value) == bolum)
                                {
                                    ssayi = 1;
                                    u = form2.dataGridView12.RowCount;
                                }
                            }
                            if (ssayi != 1) continue;
                        }
                        ssayi = 0;
                        // Same search for the card number (column 0) against the checked rows of
                        // dataGridView10, compared as longs.
                        if (kgrup != 0)
                        {
                            for (int u = 0; u < form2.dataGridView10.RowCount; u++)
                            {
                                if (Convert.ToBoolean(form2.dataGridView10[0, u].Value) && form2.dataGridView10[1, u].Value != null && Convert.ToInt64(form2.dataGridView10[1, u].Value) == Convert.ToInt64(oku[0].ToString()))
                                {
                                    ssayi = 1;
                                    u = form2.dataGridView10.RowCount;
                                }
                            }
                            if (ssayi != 1) continue;
                        }
                        kartno = Convert.ToInt64(oku[0].ToString());
                        // Convert.ToString(d1) uses the current culture's format. Text shorter
                        // than 19 characters gets a leading "0", and the ten spaces appended
                        // before Substring(0, 19) keep Substring from throwing on shorter text.
                        // For example, 18 characters become 19 with the zero in front, and 17
                        // characters become 18 plus one trailing space.
                        d1 = Convert.ToDateTime(oku[1],culture);
                        if (Convert.ToString(d1).Length < 19)
                        {
                            trh = ("0" + Convert.ToString(d1) + "          ").Substring(0, 19);
                        }
                        else
                            trh = (Convert.ToString(d1) + "          ").Substring(0, 19);
                        // Only the event's hour and minute are kept, rebuilt on today's date so
                        // they compare directly with saat2 and saat3. Seconds are dropped, so an
                        // end of 23:59 still admits an event at 23:59:40.
                        trh1 = Convert.ToDateTime(Convert.ToDateTime(oku[1]).Hour.ToString("00") + ":" + Convert.ToDateTime(oku[1]).Minute.ToString("00"),culture);
                        // With a wrapped window of 22:00 to 06:00, an event at 03:15 becomes 03:15
                        // the next day and lies inside the window. An event at 12:00 becomes 12:00
                        // the next day, which is past saat3, so it is skipped. An event at 23:00
                        // is not shifted and passes.
                        if (gunc == 1 && trh1 < saat2)
                            trh1 = trh1.AddDays(1);
                        if (saat2 <= trh1 && saat3 >= trh1)
                        {
                        }
                        else
                            continue;
                        // Rows are written at index lj, which counts the rows added by this call
                        // starting from 0, so the grid is expected to hold no data rows when the
                        // method starts. The columns receive the timestamp text, ad, soyad, card
                        // number, k.tanim and reader_tanim, in that order.
                        dataGridView4.Rows.Add();
                        dataGridView4[0, lj].Value = trh;
                        dataGridView4[1, lj].Value = oku[2];
                        dataGridView4[2, lj].Value = oku[3];
                        dataGridView4[3, lj].Value = kartno.ToString();
                        dataGridView4[4, lj].Value = oku[11];
                        dataGridView4[5, lj].Value = oku[10];            
                        sr++;
                        lj++;
                        continue;
                    }
                    // srtop receives the number of rows added to the grid by the read loop.
                    srtop = srtop + sr;
                    key_top = key_top + key;
                }
                cn.Close();

                // The label shows lang254 followed by the count, including when the count is 0.
                label39.Text = lang254 + " : " + srtop;
                // With no matching rows, the grid is cleared, the lang255 text is shown in
                // rchmesaj, timer1 is started and tools is set to 0.
                if (srtop == 0)
                {

                    dataGridView4.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;
                    rchmesaj.Visible = true;
                    tools = 0;
                }
            }



        }
    }
}
