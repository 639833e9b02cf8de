/*
 * Fills three report grids on this form from a SQL Server Compact database: door-lock events,
 * visitor entries and a card list. Each method opens its own connection and reads form2's two date
 * pickers and the checked rows of form2's selection grids (dataGridView8 to dataGridView12). It
 * then reads one main query row by row into its own grid, writing each cell at a running row
 * index, so each target grid is expected to start empty. Afterwards each method puts a localized
 * count into label39. When nothing was read, it clears its grid, shows the lang255 text in
 * rchmesaj, enables timer1 and sets tools to 0.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Microsoft.Win32;
using System.Management;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Loads every kapi_kilit_det event whose tarih lies in the picker range into
        /// dataGridView2, oldest first, with columns for time, term_id, reader_id, tanim and
        /// kullanici. It also builds the door-selection flag map and door slot arrays from form2's
        /// grids before running the event query.
        /// </summary>
        private void kapi_kilit()
        {
            DateTime tr1;
            DateTime tr2;

            string temp_tarih;
            string vardiya_adi;
            int sayac;
            int toplam;
            double fazla_calisma;
            double toplam_fazla_calisma;
            int korumali_surucu = 0;
            int sifir_vardiya = 0;
            DateTime m_zaman;
            DateTime flat;        

            string conString2 = conString;
            // The connection is disposed when this using block ends, so the explicit Close after
            // the query only releases it before the label and empty-result handling run.
            using (SqlCeConnection conn = new SqlCeConnection(conString2))
            {
            conn.Open();       

            // Both bounds are inclusive in the query (>= and <=), and the full picker values
            // including time of day are passed. An end picker set to midnight therefore leaves out
            // events later that same day.
            tr1 = form2.dateTimePicker3.Value;
            tr2 = form2.dateTimePicker4.Value;

              
            temp_tarih = "";
            vardiya_adi = "";
            sayac = 0;
            toplam = 0;
            fazla_calisma = 0;
            toplam_fazla_calisma = 0;
            korumali_surucu = 0;
            sifir_vardiya = 0;
            string vardiya_suresi;
            SqlCeDataReader myReaderX; 
            vardiya_suresi = "00000";
         
            // Turns the number typed in textBox32 into a string of that many zeros; for example,
            // "3" gives "000" and "13" gives thirteen zeros. Any other text, including blank or a
            // number with spaces, keeps the five-zero default set just above.
            switch (form2.textBox32.Text)
            {
                case "1":
                    vardiya_suresi = "0";
                        break;
                case "2":
                    vardiya_suresi = "00";
                    break;
                case "3":
                    vardiya_suresi = "000";
                    break;
                case "4":
                    vardiya_suresi = "0000";
                    break;
                case "5":
                    vardiya_suresi = "00000";
                    break;
                case "6":
                    vardiya_suresi = "000000";
                    break;
                case "7":
                    vardiya_suresi = "0000000";
                    break;
                case "8":
                    vardiya_suresi = "00000000";
                    break;
                case "9":
                    vardiya_suresi = "000000000";
                    break;
                case "10":
                    vardiya_suresi = "0000000000";
                    break;
                case "11":
                    vardiya_suresi = "00000000000";
                    break;
                case "12":
                    vardiya_suresi = "000000000000";
                    break;
                case "13":
                    vardiya_suresi = "0000000000000";
                    break;
            }
            
            string filterstr; ;
            // A 99-character map with one flag per index 0 to 98; a '1' at index n marks n as
            // selected in dataGridView9.
            filterstr = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            char[] filterchr = filterstr.ToCharArray();

            int gidis;
            int kapi;
            int i;
            long dont_check_first_transition;
            long filtre_id;
            long kart_grup;
            string department;

            gidis = 0;
            i = 0;
            sayac = 0;
            fazla_calisma = 0;
            long k_id = 0;
            long kartno = 0;
            long kart_grup1 = 0;
            string k_bolum = "";
            int x_kapi1 = 0;
            int x_kapi2 = 0;
            int x_kapi3 = 0;
            int x_kapi4 = 0;
            int x_kapi5 = 0;
            int x_kapi6 = 0;
            int x_kapi7 = 0;
            int x_kapi8 = 0;
            int x_kapi9 = 0;
            int x_kapi10 = 0;
            int x_kapi11 = 0;
            int x_kapi12 = 0;
            int x_kapi13 = 0;
            int x_kapi14 = 0;
            int x_kapi15 = 0;
            int x_kapi16 = 0;
            int x_kapi17 = 0;
            int x_kapi18 = 0;
            int x_kapi19 = 0;
            int x_kapi20 = 0;
            int x_kapi21 = 0;
            int x_kapi22 = 0;
            int x_kapi23 = 0;
            int x_kapi24 = 0;
            int x_kapi25 = 0;
            string temp_filter = "";
            int[] x_kapi_id = new int[12];
            int[] x_kapi_tip = new int[12];
            int kapi_id;
            int x_kapi = 0;

            // The fresh int arrays already hold zeros, so this loop only restates that every one
            // of the 12 slots starts at 0.
            for (i = 0; i <= 11; i++)
            {
                x_kapi_id[i] = 0;
                x_kapi_tip[i] = 0;
            }

            // Scans every row and keeps the value of the last checked row that has a value, so
            // k_id ends nonzero only when such a last row holds a nonzero number. Convert.ToInt16
            // throws OverflowException for values above 32767.
            for (gidis = 0; gidis < form2.dataGridView9.RowCount; gidis++)
                if (Convert.ToBoolean(form2.dataGridView9[0, gidis].Value) && form2.dataGridView9[1, gidis].Value != null)
                {
                    k_id = Convert.ToInt16(form2.dataGridView9[1, gidis].Value);
                }    

                // The flag map is filled only when the selection above produced a nonzero k_id.
                if (k_id != 0)
                {   
                // Every checked row sets a flag, including one whose value is null, since
                // Convert.ToInt32 of null gives 0 and so flags index 0. A value outside 0 to 98
                // throws IndexOutOfRangeException. The same value checked twice sets one flag.
                for (gidis = 0; gidis < form2.dataGridView9.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView9[0, gidis].Value))
                    {
                        i = Convert.ToInt32(form2.dataGridView9[1, gidis].Value);
                        filterchr[i] = '1';                         
                    }

                    filterstr = "";                    
                    sayac = 0;
                    // Walks the map in ascending order and stores the first 25 flagged indexes
                    // into x_kapi1 to x_kapi25 in that order. Further flags are still counted in
                    // sayac but not stored. Example: flags at 4 and 17 give x_kapi1 = 4, x_kapi2 =
                    // 17 and sayac = 2.
                    for (gidis = 0; gidis < 99; gidis++)
                    {
                        if (filterchr[gidis].ToString() == "1") 
                        {
                            sayac = sayac + 1;
                            if (sayac == 1) x_kapi1 = gidis;
                            else if (sayac == 2) x_kapi2 = gidis;
                            else if (sayac == 3) x_kapi3 = gidis;
                            else if (sayac == 4) x_kapi4 = gidis;
                            else if (sayac == 5) x_kapi5 = gidis;
                            else if (sayac == 6) x_kapi6 = gidis;
                            else if (sayac == 7) x_kapi7 = gidis;
                            else if (sayac == 8) x_kapi8 = gidis;
                            else if (sayac == 9) x_kapi9 = gidis;
                            else if (sayac == 10) x_kapi10 = gidis;
                            else if (sayac == 11) x_kapi11 = gidis;
                            else if (sayac == 12) x_kapi12 = gidis;
                            else if (sayac == 13) x_kapi13 = gidis;
                            else if (sayac == 14) x_kapi14 = gidis;
                            else if (sayac == 15) x_kapi15 = gidis;
                            else if (sayac == 16) x_kapi16 = gidis;
                            else if (sayac == 17) x_kapi17 = gidis;
                            else if (sayac == 18) x_kapi18 = gidis;
                            else if (sayac == 19) x_kapi19 = gidis;
                            else if (sayac == 20) x_kapi20 = gidis;
                            else if (sayac == 21) x_kapi21 = gidis;
                            else if (sayac == 22) x_kapi22 = gidis;
                            else if (sayac == 23) x_kapi23 = gidis;
                            else if (sayac == 24) x_kapi24 = gidis;
                            else if (sayac == 25) x_kapi25 = gidis;
                        }                        
                    }
                
                }

                // Like the dataGridView9 scan, each of these three loops leaves the value of the
                // last checked, non-empty row: kartno from dataGridView10, kart_grup1 from
                // dataGridView11 and k_bolum from dataGridView12.
                for (gidis = 0; gidis < form2.dataGridView10.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView10[0, gidis].Value) && form2.dataGridView10[1, gidis].Value != null)
                    {
                        kartno = Convert.ToInt64(form2.dataGridView10[1, gidis].Value);
                    }

                for (gidis = 0; gidis < form2.dataGridView11.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView11[0, gidis].Value) && form2.dataGridView11[1, gidis].Value != null)
                    {
                        kart_grup1 = Convert.ToInt64(form2.dataGridView11[1, gidis].Value);
                    }

                for (gidis = 0; gidis < form2.dataGridView12.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView12[0, gidis].Value) && form2.dataGridView12[1, gidis].Value != null)
                    {
                        k_bolum = Convert.ToString(form2.dataGridView12[1, gidis].Value);
                    }

                 // x_kapi is the next free slot in x_kapi_id and x_kapi_tip, shared by all checked
                 // doors.
                 x_kapi = 0;

                // For each checked door number in dataGridView8, reads the door's giris_id,
                // giris_rd, cikis_id and cikis_rd from the kapi table. A door with several kapi
                // rows fills two slots per row.
                for (gidis = 0; gidis < form2.dataGridView8.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView8[0, gidis].Value) && form2.dataGridView8[1, gidis].Value != null)
                    {
                        kapi = Convert.ToInt16(form2.dataGridView8[1, gidis].Value);

                        using (SqlCeCommand myCommandXX = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", conn))
                        {
                            myCommandXX.Parameters.AddWithValue("@kapi", kapi);
                            myReaderX = myCommandXX.ExecuteReader();
                            while (myReaderX.Read())
                            {
                                // Each row read overwrites x_kapi1 to x_kapi4, so after the loop
                                // they hold the last row read, replacing whatever the flag scan
                                // stored in them.
                                x_kapi1 = Convert.ToInt16(myReaderX[0].ToString());
                                x_kapi2 = Convert.ToInt16(myReaderX[1].ToString());
                                x_kapi3 = Convert.ToInt16(myReaderX[2].ToString());
                                x_kapi4 = Convert.ToInt16(myReaderX[3].ToString());
                                // Each returned door row fills two slots, entry first and exit
                                // second, and the arrays are grown when all their slots are
                                // taken. x_kapi keeps counting across doors and is not reset for
                                // each one.
                                if (x_kapi + 2 > x_kapi_id.Length)
                                {
                                    // Doubling keeps room for both slots. Example: after six rows
                                    // x_kapi is 12, so the seventh row sees 14 > 12, grows both
                                    // arrays to 24 and fills slots 12 and 13.
                                    Array.Resize(ref x_kapi_id, x_kapi_id.Length * 2);
                                    Array.Resize(ref x_kapi_tip, x_kapi_tip.Length * 2);
                                }
                                x_kapi_id[x_kapi] = Convert.ToInt16(myReaderX[0].ToString()); x_kapi_tip[x_kapi] = Convert.ToInt16(myReaderX[1].ToString()); x_kapi = x_kapi + 1;
                                x_kapi_id[x_kapi] = Convert.ToInt16(myReaderX[2].ToString()); x_kapi_tip[x_kapi] = Convert.ToInt16(myReaderX[3].ToString()); x_kapi = x_kapi + 1;
                            }
                        }
                    }

                // The query returns events with tarih inside the picker range ordered by tarih,
                // and every row it returns is added to the grid.
                using (SqlCeCommand myCommand = new SqlCeCommand("SELECT tarih,term_id,reader_id,tanim,kullanici FROM kapi_kilit_det where tarih >= @tarih1 and tarih <= @tarih2 order by tarih", conn))
                {
             
                
                    myCommand.Parameters.AddWithValue("@tarih1", tr1);
                myCommand.Parameters.AddWithValue("@tarih2", tr2); 
               
                    SqlCeDataReader myReader = myCommand.ExecuteReader();
                    while (myReader.Read())
                    {    
                    x_kapi6 = 0; x_kapi6 = 0;    
                    // The stored value is parsed with the form's culture field, but
                    // Convert.ToString formats it back with the current thread culture, so the
                    // grid text follows that culture.
                    flat = Convert.ToDateTime(myReader[0], culture);

                    // Normalizes the text to exactly 19 characters. A shorter string gets a
                    // leading '0', then the trailing spaces pad anything still short and Substring
                    // cuts anything longer. Example: an 18-character string becomes 19 with the
                    // '0'; a 17-character one becomes 18 plus one space.
                    if (Convert.ToString(flat).Length < 19)
                    {
                        temp_tarih = ("0" + Convert.ToString(flat) + "          ").Substring(0, 19);
                    }
                    else
                    {
                        temp_tarih = (Convert.ToString(flat) + "          ").Substring(0, 19);
                    }

                    // Rows.Add appends one row, and korumali_surucu is that row's index only when
                    // dataGridView2 held no rows on entry.
                    dataGridView2.Rows.Add();
                    dataGridView2[0, korumali_surucu].Value = temp_tarih;
                    // The raw reader values go into the cells, so a null database field shows as
                    // an empty DBNull cell.
                    dataGridView2[1, korumali_surucu].Value = myReader[1];
                    dataGridView2[2, korumali_surucu].Value = myReader[2];
                    dataGridView2[3, korumali_surucu].Value = myReader[3];
                    dataGridView2[4, korumali_surucu].Value = myReader[4];
                    // sayac feeds the total shown in label39, while korumali_surucu tracks the
                    // grid row index; both rise once per added row.
                    sayac = sayac + 1;
                    korumali_surucu = korumali_surucu + 1;
                
                    }
                // toplam ends equal to sayac, since both start at 0 and only this one query is
                // counted.
                toplam = toplam + sayac;
                toplam_fazla_calisma = toplam_fazla_calisma + fazla_calisma;
                }
                conn.Close();

                #region "toplangi sayi"
                // The count is written even when it is zero, replacing any earlier text in
                // label39.
                label39.Text = lang257 + " : " + toplam;
                #endregion
                #region "bos dongu"      
                // With no events, clears the grid and shows the lang255 message in rchmesaj with
                // timer1 enabled; tools is reset to 0.
                if (toplam == 0)
                {
                dataGridView2.Rows.Clear();
                rchmesaj.Text = lang255;
                timer1.Enabled = true;      
                rchmesaj.Visible = true;      
                tools=0;
                }
                #endregion
            }
}                                                                       
        /// <summary>
        /// Loads ziyaretci rows with a positive kartno whose giris_tarih lies in the picker range
        /// into dataGridView1, ordered by entry time and then card number. When dataGridView10 has
        /// a checked number, only visitors with one of the checked card numbers are kept.
        /// </summary>
        private void ziyaretci_oku()
        {
            string conString2 = conString;
            // The connection is opened before the pickers and grids are read and stays open
            // through both the door lookups and the visitor query.
            using (SqlCeConnection conn = new SqlCeConnection(conString2))
            {
            conn.Open();

            DateTime tr1;
            DateTime tr2;

            tr1 = form2.dateTimePicker3.Value;
            tr2 = form2.dateTimePicker4.Value;
            
            string temp_tarih;
            string vardiya_adi;
            int sayac;
            int toplam;
            double fazla_calisma;
            double toplam_fazla_calisma;
            int korumali_surucu = 0;
            int sifir_vardiya = 0;
            DateTime m_zaman;     
      
            temp_tarih = "";
            vardiya_adi = "";
            sayac = 0;
            toplam = 0;
            fazla_calisma = 0;
            toplam_fazla_calisma = 0;
            DateTime flat;      
            korumali_surucu = 0;
            sifir_vardiya = 0;
            string vardiya_suresi,temp_tarih2,temp_tarih3;
            SqlCeDataReader myReaderZ = null;
            vardiya_suresi = "00000";
                      
            // Same mapping as in the lock report: "1" to "13" give that many zeros, anything else
            // keeps five zeros.
            switch (form2.textBox32.Text)
            {
                case "1":
                    vardiya_suresi = "0";
                        break;
                case "2":
                    vardiya_suresi = "00";
                    break;
                case "3":
                    vardiya_suresi = "000";
                    break;
                case "4":
                    vardiya_suresi = "0000";
                    break;
                case "5":
                    vardiya_suresi = "00000";
                    break;
                case "6":
                    vardiya_suresi = "000000";
                    break;
                case "7":
                    vardiya_suresi = "0000000";
                    break;
                case "8":
                    vardiya_suresi = "00000000";
                    break;
                case "9":
                    vardiya_suresi = "000000000";
                    break;
                case "10":
                    vardiya_suresi = "0000000000";
                    break;
                case "11":
                    vardiya_suresi = "00000000000";
                    break;
                case "12":
                    vardiya_suresi = "000000000000";
                    break;
                case "13":
                    vardiya_suresi = "0000000000000";
                    break;
            }

            string filterstr;
            filterstr = "000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
            char[] filterchr = filterstr.ToCharArray();
            int i, gidis;
            long gidis2;
            int kapi;
            long kapi_id;
            long filtre_id;
            sayac = 0;
            fazla_calisma = 0;
            long k_id = 0;
            long kartno = 0;
            long kart_grup1 = 0;
            string kber=""; int x_kapi1 = 0;
            int x_kapi2 = 0;
            int x_kapi3 = 0;
            int x_kapi4 = 0;
            int x_kapi5 = 0;
            int x_kapi6 = 0;
            int x_kapi7 = 0;
            int x_kapi8 = 0;
            int x_kapi9 = 0;
            int x_kapi10 = 0;
            int x_kapi11 = 0;
            int x_kapi12 = 0;
            int x_kapi13 = 0;
            int x_kapi14 = 0;
            int x_kapi15 = 0;
            int x_kapi16 = 0;
            int x_kapi17 = 0;
            int x_kapi18 = 0;
            int x_kapi19 = 0;
            int x_kapi20 = 0;
            int x_kapi21 = 0;
            int x_kapi22 = 0;
            int x_kapi23 = 0;
            int x_kapi24 = 0;
            int x_kapi25 = 0;
            string temp_filter = "";
            int temp_dat;
            int[] x_kapi_id = new int[12];
            int[] x_kapi_tip = new int[12];
            int x_kapi = 0;
            int say_x;

            for (say_x = 0; say_x <= 11; say_x++)
            {
                x_kapi_id[say_x] = 0;
                x_kapi_tip[say_x] = 0;
            }
            // Keeps the value of the last checked, non-empty dataGridView9 row; a nonzero result
            // enables the flag map below.
            for (gidis = 0; gidis < form2.dataGridView9.RowCount; gidis++)
                if (Convert.ToBoolean(form2.dataGridView9[0, gidis].Value) && form2.dataGridView9[1, gidis].Value != null)      
                {     
                    k_id = Convert.ToInt16(form2.dataGridView9[1, gidis].Value);
                }               

                if (k_id != 0)
                {   
                // Flags every checked row's value, with null counting as index 0; a value outside
                // 0 to 98 throws.
                for (gidis = 0; gidis < form2.dataGridView9.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView9[0, gidis].Value))
                    {
                        i = Convert.ToInt32(form2.dataGridView9[1, gidis].Value);
                        filterchr[i] = '1';
                    }

                    filterstr = "";
                    sayac = 0;
                    // Here the first 19 flagged indexes go into x_kapi7 to x_kapi25. Example:
                    // flags at 2 and 9 set x_kapi7 = 2 and x_kapi8 = 9.
                    for (gidis = 0; gidis < 99; gidis++)
                    {
                        if (filterchr[gidis].ToString() == "1")
                        {
                            sayac = sayac + 1;
                            if (sayac == 1) x_kapi7 = gidis;
                            else if (sayac == 2) x_kapi8 = gidis;
                            else if (sayac == 3) x_kapi9 = gidis;
                            else if (sayac == 4) x_kapi10 = gidis;
                            else if (sayac == 5) x_kapi11 = gidis;
                            else if (sayac == 6) x_kapi12 = gidis;
                            else if (sayac == 7) x_kapi13 = gidis;
                            else if (sayac == 8) x_kapi14 = gidis;
                            else if (sayac == 9) x_kapi15 = gidis;
                            else if (sayac == 10) x_kapi16 = gidis;
                            else if (sayac == 11) x_kapi17 = gidis;
                            else if (sayac == 12) x_kapi18 = gidis;
                            else if (sayac == 13) x_kapi19 = gidis;
                            else if (sayac == 14) x_kapi20 = gidis;
                            else if (sayac == 15) x_kapi21 = gidis;
                            else if (sayac == 16) x_kapi22 = gidis;
                            else if (sayac == 17) x_kapi23 = gidis;
                            else if (sayac == 18) x_kapi24 = gidis;
                            else if (sayac == 19) x_kapi25 = gidis;
                        }                     
                    }
                }                                                 
                // Each scan leaves the last checked, non-empty value; a nonzero kartno turns on
                // the card filter in the read loop below.
                for (gidis = 0; gidis < form2.dataGridView10.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView10[0, gidis].Value) && form2.dataGridView10[1, gidis].Value != null)
                    {
                        kartno = Convert.ToInt64(form2.dataGridView10[1, gidis].Value);
                    }

                for (gidis = 0; gidis < form2.dataGridView11.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView11[0, gidis].Value) && form2.dataGridView11[1, gidis].Value != null)
                    {
                        kart_grup1 = Convert.ToInt64(form2.dataGridView11[1, gidis].Value);
                    }          

                for (gidis = 0; gidis < form2.dataGridView12.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView12[0, gidis].Value) && form2.dataGridView12[1, gidis].Value != null)
                    {
                        kber = Convert.ToString(form2.dataGridView12[1, gidis].Value);
                    }

                temp_dat = 0;

                // temp_dat does the same job here as x_kapi in the lock report: two slots per door
                // row, with the arrays grown when full.
                for (gidis = 0; gidis < form2.dataGridView8.RowCount; gidis++)
                if (Convert.ToBoolean(form2.dataGridView8[0, gidis].Value) && form2.dataGridView8[1, gidis].Value != null)
                {
                    kapi = Convert.ToInt16(form2.dataGridView8[1, gidis].Value);

                    using (SqlCeCommand myCommandX = new SqlCeCommand("SELECT giris_id,giris_rd,cikis_id,cikis_rd FROM kapi where kapi = @kapi ", conn))
                    {
                        myCommandX.Parameters.AddWithValue("@kapi", kapi);
                        myReaderZ = myCommandX.ExecuteReader();
                        while (myReaderZ.Read())
                        {
                            // Each door row overwrites x_kapi7 to x_kapi10, so they end holding
                            // the last row read.
                            x_kapi7 = Convert.ToInt16(myReaderZ[0].ToString());
                            x_kapi8 = Convert.ToInt16(myReaderZ[1].ToString());
                            x_kapi9 = Convert.ToInt16(myReaderZ[2].ToString());
                            x_kapi10 = Convert.ToInt16(myReaderZ[3].ToString());
                            if (temp_dat + 2 > x_kapi_id.Length)
                            {
                                // Example: the seventh door row finds temp_dat at 12, grows both
                                // arrays to 24 and writes slots 12 and 13.
                                Array.Resize(ref x_kapi_id, x_kapi_id.Length * 2);
                                Array.Resize(ref x_kapi_tip, x_kapi_tip.Length * 2);
                            }
                            x_kapi_id[temp_dat] = Convert.ToInt16(myReaderZ[0].ToString()); x_kapi_tip[temp_dat] = Convert.ToInt16(myReaderZ[1].ToString()); temp_dat = temp_dat + 1;
                            x_kapi_id[temp_dat] = Convert.ToInt16(myReaderZ[2].ToString()); x_kapi_tip[temp_dat] = Convert.ToInt16(myReaderZ[3].ToString()); temp_dat = temp_dat + 1;
                        }
                    }
                }

                // kartno > 0 in SQL also drops rows whose kartno is null, because a comparison
                // with null is not true. Ties on giris_tarih are ordered by card number.
                using (SqlCeCommand myCommand = new SqlCeCommand("SELECT kartno,giris_tarih,id,ad,soyad,z_kod,firma,aciklama,kisi,personel_ad,personel_soyad,personel_bolum,grup,kapi,tel,giris_kullanici,cikis_tarih,cikis_kullanici FROM ziyaretci where kartno > 0 and giris_tarih >= @tarih1 and giris_tarih <= @tarih2 order by giris_tarih,kartno", conn))
                {
                myCommand.Parameters.AddWithValue("@kartno", kartno);
                
              
                myCommand.Parameters.AddWithValue("@tarih1", tr1);
                myCommand.Parameters.AddWithValue("@tarih2", tr2); 
                // The row's columns are read by position, so the indexes used below follow the
                // order of this SELECT list.
                SqlCeDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {

                    x_kapi6 = 0; x_kapi6 = 0;
                    // Card filter: each visitor row must equal one of the checked dataGridView10
                    // values, or continue skips it before it is added or counted. Setting gidis to
                    // RowCount ends the search at the first match. Example: with 1001 and 1005
                    // checked, a row with kartno 1002 is skipped.
                    if (kartno != 0)
                    {
                        for (gidis = 0; gidis < form2.dataGridView10.RowCount; gidis++)
                            if (Convert.ToBoolean(form2.dataGridView10[0, gidis].Value) && form2.dataGridView10[1, gidis].Value != null)
                            {
                                if (Convert.ToInt64(form2.dataGridView10[1, gidis].Value) == Convert.ToInt64(myReader[0].ToString()))
                                {
                                    x_kapi6 = 1;
                                    gidis = form2.dataGridView10.RowCount;
                                }
                            }
                            if (x_kapi6 == 0) continue;
                            }
              kapi_id = Convert.ToInt64(myReader[0].ToString());
              
              flat = Convert.ToDateTime(myReader[1], culture);

              // The entry time is cut to 16 characters, which for a 19-character text ending in
              // ":ss" drops the seconds. A shorter text gets a leading '0' first: an 18-character
              // text becomes 19 and is then cut to 16.
              if (Convert.ToString(flat).Length < 19)
              {
                  
                  temp_tarih = ("0" + Convert.ToString(flat) + "          ").Substring(0, 16);
              }
              else
              {
                  temp_tarih = (Convert.ToString(flat) + "          ").Substring(0, 16);
              }

              // Convert.ToString turns a DBNull cikis_tarih into an empty string, so a row without
              // one gets an empty exit cell and skips the date parse.
              if (Convert.ToString(myReader[16]) == null|| Convert.ToString(myReader[16])== "")
              {

                  temp_tarih2 = "";
              }
              else
              {
                  // flat is reused for the exit time once the entry text is built, and the exit
                  // text is normalized to 16 characters the same way.
                  flat = Convert.ToDateTime(myReader[16], culture);

                  if (Convert.ToString(flat).Length < 19)
                  {

                      temp_tarih2 = ("0" + Convert.ToString(flat) + "          ").Substring(0, 16);
                  }
                  else
                  {
                      temp_tarih2 = (Convert.ToString(flat) + "          ").Substring(0, 16);
                  }
              }
              // Adds one row per kept visitor; the index korumali_surucu matches that row only
              // when dataGridView1 was empty on entry.
              dataGridView1.Rows.Add();
                  dataGridView1[0, korumali_surucu].Value = temp_tarih;
                  dataGridView1[1, korumali_surucu].Value = temp_tarih2;
                  // Columns 2 to 7 take ad, soyad, z_kod, firma, tel and kisi, so tel (position
                  // 14) sits before kisi in the grid.
                  dataGridView1[2, korumali_surucu].Value = myReader[3];
                  dataGridView1[3, korumali_surucu].Value = myReader[4];
                  dataGridView1[4, korumali_surucu].Value = myReader[5];
                  dataGridView1[5, korumali_surucu].Value = myReader[6];
                  dataGridView1[6, korumali_surucu].Value = myReader[14];
                  dataGridView1[7, korumali_surucu].Value = myReader[8];
                  // Adding a reader value to a string uses its ToString, and DBNull gives an empty
                  // string. A missing personel_soyad therefore leaves the name with a trailing
                  // space.
                  dataGridView1[8, korumali_surucu].Value = myReader[9] + " " + myReader[10] ;
                  // Joins giris_kullanici and cikis_kullanici with " - "; when cikis_kullanici is
                  // null the cell ends in " - ".
                  dataGridView1[9, korumali_surucu].Value = myReader[15] + " - " + myReader[17];
                
                    // Only rows that passed the card filter reach these counters, so the total
                    // counts shown rows, not rows read.
                    sayac = sayac + 1;
                    korumali_surucu = korumali_surucu + 1;

                }
                toplam = toplam + sayac;
                toplam_fazla_calisma = toplam_fazla_calisma + fazla_calisma;
                }
                conn.Close();
            #region "toplangi sayi"
            // The visitor count is written even when zero.
            label39.Text = lang258 + " : " + toplam;


            #endregion
            #region "bos dongu"
                    // With no visitors kept, clears dataGridView1 and shows the lang255 message in
                    // rchmesaj with timer1 enabled and tools reset to 0.
                    if (toplam == 0)
                    {
                    dataGridView1.Rows.Clear();
                    rchmesaj.Text = lang255;
                    timer1.Enabled = true;      
                    rchmesaj.Visible = true;         
                    tools=0;
                    }
            #endregion
        }
}


         

        /// <summary>
        /// Lists cards with kartno above 0 from kartlar into dataGridView14, sorted by ad, soyad
        /// and kartno. Cards are kept only if they pass the group, department and card-number
        /// filters taken from form2's grids, and each shown card gets its group's tanim.
        /// </summary>
        private void kartrapor_oku()
        {
            string conString2 = conString;
            using (SqlCeConnection conn = new SqlCeConnection(conString2))
            {
                conn.Open();

                DateTime tr1;
                DateTime tr2;

                tr1 = form2.dateTimePicker3.Value;
                tr2 = form2.dateTimePicker4.Value;

                string temp_tarih;
                string vardiya_adi;
                int sayac;
                int toplam;
                double fazla_calisma;
                double toplam_fazla_calisma;
                int korumali_surucu = 0;
                int sifir_vardiya = 0;
                DateTime m_zaman;
                DateTime tr11;
                DateTime tr22;
                DateTime flat;
                DateTime flat2;

                temp_tarih = "";
                vardiya_adi = "";
                sayac = 0;
                toplam = 0;
                fazla_calisma = 0;
                toplam_fazla_calisma = 0;
                korumali_surucu = 0;
                sifir_vardiya = 0;
                string personel;
                string vardiya_suresi;
                SqlCeDataReader myReaderY;
                personel = "";
                vardiya_suresi = "00000";

                // Same textBox32 mapping as the other two reports: "1" to "13" give that many
                // zeros, anything else keeps five.
                switch (form2.textBox32.Text)
                {
                    case "1":
                        vardiya_suresi = "0";
                        break;
                    case "2":
                        vardiya_suresi = "00";
                        break;
                    case "3":
                        vardiya_suresi = "000";
                        break;
                    case "4":
                        vardiya_suresi = "0000";
                        break;
                    case "5":
                        vardiya_suresi = "00000";
                        break;
                    case "6":
                        vardiya_suresi = "000000";
                        break;
                    case "7":
                        vardiya_suresi = "0000000";
                        break;
                    case "8":
                        vardiya_suresi = "00000000";
                        break;
                    case "9":
                        vardiya_suresi = "000000000";
                        break;
                    case "10":
                        vardiya_suresi = "0000000000";
                        break;
                    case "11":
                        vardiya_suresi = "00000000000";
                        break;
                    case "12":
                        vardiya_suresi = "000000000000";
                        break;
                    case "13":
                        vardiya_suresi = "0000000000000";
                        break;
                }

                long k_id = 0;
                int gidis;
                long gidis2;
                long kartno = 0;
                long kart_grup1 = 0;
                string kber = "";
                int sayac1, sayac2, sayac3;
                long sayac11, sayac22;
                long kart_grup;
                int x_kapi1 = 0;
                int x_kapi2 = 0;
                int x_kapi3 = 0;
                int x_kapi4 = 0;
                int x_kapi5 = 0;
                int x_kapi6 = 0;
                int x_kapi7 = 0;
                int x_kapi8 = 0;
                int x_kapi9 = 0;
                int x_kapi10 = 0;
                int x_kapi11 = 0;
                int x_kapi12 = 0;
                int x_kapi13 = 0;
                int x_kapi14 = 0;
                int x_kapi15 = 0;
                int x_kapi16 = 0;
                int x_kapi17 = 0;
                int x_kapi18 = 0;
                int x_kapi19 = 0;
                int x_kapi20 = 0;
                int x_kapi21 = 0;
                int x_kapi22 = 0;
                int x_kapi23 = 0;
                int x_kapi24 = 0;
                int x_kapi25 = 0;

                string tanim;
                for (gidis = 0; gidis < form2.dataGridView9.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView9[0, gidis].Value) && form2.dataGridView9[1, gidis].Value != null)
                    {

                        k_id = Convert.ToInt16(form2.dataGridView9[1, gidis].Value);
                    }

                // Each scan keeps the last checked, non-empty value. A nonzero kartno, a nonzero
                // kart_grup1 or a non-empty kber switches on the matching filter in the read loop,
                // and a zero or empty result leaves that filter off.
                for (gidis = 0; gidis < form2.dataGridView10.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView10[0, gidis].Value) && form2.dataGridView10[1, gidis].Value != null)
                    {
                        kartno = Convert.ToInt64(form2.dataGridView10[1, gidis].Value);
                    }

                for (gidis = 0; gidis < form2.dataGridView11.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView11[0, gidis].Value) && form2.dataGridView11[1, gidis].Value != null)
                    {
                        kart_grup1 = Convert.ToInt64(form2.dataGridView11[1, gidis].Value);
                    }

                for (gidis = 0; gidis < form2.dataGridView12.RowCount; gidis++)
                    if (Convert.ToBoolean(form2.dataGridView12[0, gidis].Value) && form2.dataGridView12[1, gidis].Value != null)
                    {
                        kber = Convert.ToString(form2.dataGridView12[1, gidis].Value);
                    }

        
                // The filters run in the read loop rather than in SQL; each one compares the row
                // with every checked row of its grid.
                using (SqlCeCommand myCommand = new SqlCeCommand("SELECT kartno,ad,soyad,sicil,bolum,k.kart_grup FROM kartlar k where kartno > 0 order by ad,soyad,kartno", conn))
                {
                myCommand.Parameters.AddWithValue("@kartno", kartno);
             
          
                myCommand.Parameters.AddWithValue("@tarih1", tr1);
                myCommand.Parameters.AddWithValue("@tarih2", tr2);
                
                myCommand.Parameters.AddWithValue("@k_id", k_id);
                myCommand.Parameters.AddWithValue("@k_bolum", kber);
                myCommand.Parameters.AddWithValue("@kart_grup",kart_grup1);
                SqlCeDataReader myReader = myCommand.ExecuteReader();
                while (myReader.Read())
                {

                    x_kapi6 = 0;
                    // Group filter: a card is kept only if its kart_grup equals the value of a
                    // checked row in dataGridView11. While this filter is active, a card with an
                    // empty kart_grup matches no row and is dropped.
                    if (kart_grup1 != 0)
                    {
                        for (gidis = 0; gidis < form2.dataGridView11.RowCount; gidis++)
                            if (Convert.ToBoolean(form2.dataGridView11[0, gidis].Value) && form2.dataGridView11[1, gidis].Value != null)
                            {
                                if (Convert.ToString(myReader[5]) != "" && Convert.ToInt64(form2.dataGridView11[1, gidis].Value) == Convert.ToInt64(myReader[5].ToString()))
                                {
                                    x_kapi6 = 1;
                                    gidis = form2.dataGridView11.RowCount;
                                }
                            }
                        if (x_kapi6 == 0) continue;

                    }
                    // x_kapi6 is cleared before each filter so a match from the group filter does
                    // not let a card through the department filter.
                    x_kapi6 = 0;
                    // Department filter: the card's bolum must equal one checked dataGridView12
                    // value exactly, case and spaces included, or the card is skipped. temp_tarih
                    // only holds the bolum text here.
                    if (kber != "")
                    {
                        temp_tarih = Convert.ToString(myReader[4]);
                        for (gidis = 0; gidis < form2.dataGridView12.RowCount; gidis++)
                            if (Convert.ToBoolean(form2.dataGridView12[0, gidis].Value) && form2.dataGridView12[1, gidis].Value != null)
                            {
                                if (Convert.ToString(form2.dataGridView12[1, gidis].Value) == temp_tarih)
                                {
                                    x_kapi6 = 1;
                                    gidis = form2.dataGridView12.RowCount;
                                }
                            }
                        if (x_kapi6 == 0) continue;

                    }

                    x_kapi6 = 0;
                    // Card filter: the card's kartno must equal one checked dataGridView10 value;
                    // the search stops at the first match by jumping gidis to RowCount.
                    if (kartno != 0)
                    {
                        for (gidis = 0; gidis < form2.dataGridView10.RowCount; gidis++)
                            if (Convert.ToBoolean(form2.dataGridView10[0, gidis].Value) && form2.dataGridView10[1, gidis].Value != null)
                            {
                                if (Convert.ToInt64(form2.dataGridView10[1, gidis].Value) == Convert.ToInt64(myReader[0].ToString()))
                                {
                                    x_kapi6 = 1;
                                    gidis = form2.dataGridView10.RowCount;
                                }
                            }
                        if (x_kapi6 == 0) continue;
                    }

                    // kart_grup takes the card number from column 0, and that number fills grid
                    // column 2.
                    kart_grup = Convert.ToInt64(myReader[0].ToString());
                    personel = "";
                    // A card whose group is empty, null or "0" gets an empty group name with no
                    // lookup. Convert.ToString of DBNull gives "", so the null test is covered by
                    // the empty one.
                    if (Convert.ToString(myReader[5]) == "" || Convert.ToString(myReader[5]) == "0" || Convert.ToString(myReader[5]) == null)
                    {
                        personel = "";
                    }
                    else
                    {
                        // The lookup runs on the same connection while the outer reader is still
                        // open. If several kart_grubu rows match, the last tanim read wins, and no
                        // match leaves the name empty.
                        using (SqlCeCommand myCommand1 = new SqlCeCommand("SELECT tanim FROM kart_grubu where kart_grup=@kart_grup", conn))
                        {
                            myCommand1.Parameters.AddWithValue("@kart_grup", myReader[5]);
                            SqlCeDataReader myReader1 = myCommand1.ExecuteReader();
                            while (myReader1.Read())
                            {
                                personel = Convert.ToString(myReader1[0]);
                            }
                        }
                    }
                    // Row index korumali_surucu matches the added row only when dataGridView14 was
                    // empty on entry.
                    dataGridView14.Rows.Add();
                    // Columns are ad, soyad, card number, sicil, bolum and the group name from the
                    // lookup.
                    dataGridView14[0, korumali_surucu].Value = myReader[1];
                    dataGridView14[1, korumali_surucu].Value = myReader[2];
                    dataGridView14[2, korumali_surucu].Value = kart_grup.ToString();
                    dataGridView14[3, korumali_surucu].Value = myReader[3];
                    dataGridView14[4, korumali_surucu].Value = myReader[4];
                    dataGridView14[5, korumali_surucu].Value = personel;
                    sayac = sayac + 1;
                    korumali_surucu = korumali_surucu + 1;

                }
                // toplam counts only cards that passed all three filters.
                toplam = toplam + sayac;
                toplam_fazla_calisma = toplam_fazla_calisma + fazla_calisma;
            }
            conn.Close();
            #region "toplangi sayi"
            // Unlike the other two reports, label39 is updated only when at least one card was
            // listed, so on an empty result it keeps its earlier text.
            if (toplam > 0)
            {
            label39.Text = lang259 + " : " + toplam;
            }
            #endregion
            #region "bos dongu"
            // With no cards listed, clears dataGridView14 and shows the lang255 message in
            // rchmesaj with timer1 enabled and tools reset to 0.
            if (toplam == 0)
            {
            dataGridView14.Rows.Clear();
            rchmesaj.Text = lang255;
            timer1.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
            }
            #endregion
            }
}
    }
}
