/*
 * Downloads stored pass records from the TCP terminals listed in dataGridView1, checks them,
 * writes them to text files and then stores them in the SQL Server Compact database. The button
 * handler clears the lists and arms timer7, and each timer7 tick handles one grid row, indexed by
 * nbag. A tick connects, requests one block, and collects 16-byte records in data until the
 * terminal sends its final block; it then checks the length and sum bytes. Checked records are
 * decoded into lines in listBox5, listBox7 and listBox12 and staged in gecici.txt. After a second
 * 0x08 frame gets a '1' reply, the staged lines are appended to a cumulative data file and to
 * per-month files. After the last row, the tick parses listBox12 back into card-holder or visitor
 * movement rows; form fields such as nbag, aynit, tusaktif, datau, ethtx9 and bytes carry state
 * between ticks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Data.SqlServerCe;
using System.IO.Ports; 


namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// The tick turns timer7 off at once so a slow network exchange or database pass cannot
        /// overlap the next tick, and turns it back on only at PASS. The NOKS path and the
        /// end-of-grid database pass return without turning it back on, which ends the sweep.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
          
            int c = 0;
            Int64 kartno;
            byte gt1 = 0;
            long temp;
            int kontor = 0;
            double temp2 = 0;
            double para = 0;
            byte toplam = 0;
            int ktemp;
            int pano;
            short gecis;
            timer7.Enabled = false;           

            progressBar1.Maximum = 128;
            // The bar wraps to 0 after 128 steps, so it only pulses and does not measure progress
            // toward a total.
            if (progressBar1.Value > 127) progressBar1.Value = 0;
            progressBar1.Value = progressBar1.Value + 1;
            // aynit is 1 when the previous tick got a non-final block. Jumping to SYN keeps the
            // buffer, datau and the open connection, so the next block is appended to the same
            // terminal's records.
            if (aynit == 1) goto SYN;
            // A new receive buffer is set up for each terminal: 3,040,000 bytes of spaces, room
            // for 190,000 records of 16 bytes. datau is the write position and datasayisi is the
            // block counter sent in each request.
            string d = new string(' ', 3040000);
            data = Encoding.ASCII.GetBytes(d);
            datau = 0;            
            datasayisi =  0;
            chksum = 0;
            // The button sets nbag to -1, so the first tick handles row 0 and each later tick
            // moves one row on.
            nbag = nbag + 1;

            int t1 = 1;
            int r1 = 1;
            int r2 = 1;
            int azvan = 0;

            kontor = 0;
            temp2 = 0;
            gecis = 0;
            ktemp = 0;
            // Once nbag reaches RowCount - 1, every polled row has been visited. With RowCount 4,
            // for example, rows 0, 1 and 2 are polled and the fourth tick lands here. A grid with
            // one row logs lang135, an empty listBox5 logs lang141, and any other case logs
            // lang137.
            if (nbag >= dataGridView1.RowCount - 1)
            {
                nbag = 0;
                timer7.Enabled = false;

                if (dataGridView1.RowCount == 1)
                {
                    listBox6.Items.Add(lang135);
                    // This scrolls the log so its newest line stays in view when visibleItems6
                    // lines fit in the box; the same expression follows every listBox6 add.
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                }
                else if (listBox5.Items.Count < 1)
                {
                    listBox6.Items.Add(lang141);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                }
                else
                {
                    listBox6.Items.Add(lang137);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                }
                pictureBox67.Visible = false;

                rchmesaj.Text = lang107;
                textBox31.Text = listBox5.Items.Count.ToString();
                progressBar1.Value = 0;
                onl = 0;
                tusaktif = 0;
                // DoEvents lets the status changes paint before the database pass, which runs on
                // the UI thread and blocks it until it ends.
                System.Windows.Forms.Application.DoEvents();                
                using (SqlCeConnection cn = new SqlCeConnection(conString))
                {
                SqlCeCommand cmd;
                SqlCeDataReader dr;

                cn.Open();
                for (int i00 = 0; i00 < listBox12.Items.Count; i00++)
                {
                    string d1 = Convert.ToString(listBox12.Items[i00]);
                    if (d1 != "")
                    {
                        string mm1 = "";
                        string mm2 = "";
                        string mm3 = "";
                        string mm4 = "";
                        Int64 tempgrup = 0;
                        Int64 kgrup = 0;
                        double para2 = 0;
                        string areader_tanim = "";
                        string aterm_tanim = "";
                        DateTime dt1;
                        try
                        {
                            // If the first 20 characters do not parse as "dd-MM-yyyy  HH:mm:ss",
                            // the whole line is skipped and nothing is stored for it.
                            dt1 = DateTime.ParseExact(d1.Substring(0, 20), "dd-MM-yyyy  HH:mm:ss", culture);
                        }
                        catch
                        {
                            goto ATLA;
                        }
                        // The last textBox32 digits of the 13-digit field are used. With "8", the
                        // offset is 22 + 5, so this reads Substring(27, 8), the same digit count
                        // listBox5 shows.
                        kartno = Convert.ToInt64(d1.Substring(22 + (13 - Convert.ToInt16(textBox32.Text)), Convert.ToInt16(textBox32.Text)));
                        
                        // r1 takes the terminal column, written from record byte 10, and pano
                        // takes the reader column, the low nibble of record byte 11. They are
                        // matched against term_id and r_id.
                        r1 = Convert.ToInt16(d1.Substring(41, 2));
                        pano = Convert.ToInt16(d1.Substring(37, 2));                 
                        
                        
                       
                       kontor = Convert.ToInt32(d1.Substring(45,5));
                       para = Convert.ToDouble(d1.Substring(52,7));                      
                      
                        
                       gecis = Convert.ToInt16(d1.Substring(61, 1));
                       // azvan is cleared for each line and is set again only from the reader
                       // row's fonk column below.
                       azvan = 0;

                        using (cmd = new SqlCeCommand("SELECT t.tanim FROM terminal t where t.term_id=@term_id", cn))
                        {
                        cmd.Parameters.AddWithValue("@term_id", r1);
                        dr = cmd.ExecuteReader();
                        // If several terminal rows match, the last one wins. If none match,
                        // aterm_tanim stays empty and is still inserted.
                        while (dr.Read())
                        {
                            aterm_tanim = dr[0].ToString();
                        }  
                        }
                        
                        // Because azvan was just cleared, the last branch runs, so the label
                        // starts as the bare reader number. The reader query below replaces it
                        // when a row exists.
                        if (azvan==1) areader_tanim = lang167 +"-"+ pano;
                        else if (azvan==2) areader_tanim = lang168 +"-"+ pano;
                        else if (azvan == 3) areader_tanim = lang165 + "-" + pano;
                        else areader_tanim = Convert.ToString(pano);
                        // Any error in the reader lookup is ignored, which leaves the numeric
                        // label and direction 0.
                        try
                        {
                            
                            using (cmd = new SqlCeCommand("SELECT r_id,tanim,fonk FROM reader where r_termid = @r_termid and r_id=@r_id", cn))
                            {
                            cmd.Parameters.AddWithValue("@r_termid", r1);
                            cmd.Parameters.AddWithValue("@r_id", pano);
                            dr = cmd.ExecuteReader();
                            while (dr.Read())
                            {
                                areader_tanim = Convert.ToString(dr[1]);
                                azvan = Convert.ToInt16(dr[2]);
                            }
                            }
                        }
                        catch (Exception)
                        {
                        }
                        // c marks a match with a registered card holder. The lookup goes through
                        // kart_ekler, so an extra card number resolves to the kartlar row of its
                        // main card.
                        c = 0;
                        using (cmd = new SqlCeCommand("SELECT e.ad,e.soyad,e.kod,k.bolum,k.kart_grup,k.saat_ucret FROM kartlar k,kart_ekler e where e.kartno=@kartno and e.ana_kartno=k.kartno", cn))
                        {
                        cmd.Parameters.AddWithValue("@kartno", kartno);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            c = 1;
                            mm1 = dr[0].ToString();
                            mm2 = dr[1].ToString();
                            mm3 = dr[2].ToString();
                            mm4 = dr[3].ToString();
                            kgrup = Convert.ToInt64(dr[4]);
                            para2 = 0;
                        }
                        }

                        if (gecis == 3) // normalde 2 olarak geliyor ama 3 ise gecis cikis oluyor
                        {
                            // Only directions 1 and 2 are swapped; any other fonk value passes
                            // through unchanged.
                            if (azvan == 1) azvan = 2;
                            else if (azvan == 2) azvan = 1;
                        }
                        // A card that is not in the card tables is tried as a visitor card
                        // instead.
                        if (c == 0) goto ZIYARET;
                       
                        // saat_ucret is always stored as 0 here, because para2 is never set to
                        // anything else. An insert error is swallowed, so one bad row does not
                        // stop the rest.
                        using (cmd = new SqlCeCommand("INSERT INTO kart_hareket(kartno,tarih,term_id,reader_id,ad,soyad,sicil,bolum,kart_grup,reader_tanim,term_tanim,saat_ucret,gir_cik,para,kontor,gecis_tip) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@sicil,@bolum,@kart_grup,@r_tanim,@t_tanim,@saat_ucret,@gir_cik,@para,@kontor,@gecis_tip )", cn))
                        {
                        cmd.Parameters.AddWithValue("@kartno", kartno);
                        cmd.Parameters.AddWithValue("@tarih", dt1);
                        cmd.Parameters.AddWithValue("@term_id", r1);
                        cmd.Parameters.AddWithValue("@reader_id", pano);                        
                        cmd.Parameters.AddWithValue("@ad", mm1);
                        cmd.Parameters.AddWithValue("@soyad", mm2);
                        cmd.Parameters.AddWithValue("@sicil", mm3);
                        cmd.Parameters.AddWithValue("@bolum", mm4);
                        cmd.Parameters.AddWithValue("@kart_grup", kgrup);
                        cmd.Parameters.AddWithValue("@saat_ucret", para2);
                        cmd.Parameters.AddWithValue("@r_tanim", areader_tanim);
                        cmd.Parameters.AddWithValue("@t_tanim", aterm_tanim);
                        cmd.Parameters.AddWithValue("@gir_cik", azvan);
                        cmd.Parameters.AddWithValue("@para", para);
                        cmd.Parameters.AddWithValue("@kontor", kontor);
                        cmd.Parameters.AddWithValue("@gecis_tip", gecis);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlCeException)
                        {
                        }
                        }
                        goto ATLA;       
                                             
ZIYARET:
                        c = 0;
                        // A visitor row matches only if the pass time falls in its visit window; a
                        // null cikis_tarih counts as a visit that is still open. A card found in
                        // neither table is dropped.
                        using (cmd = new SqlCeCommand("SELECT ad,soyad,grup FROM ziyaretci where kartno=@kartno and giris_tarih<=@tarih and (cikis_tarih>=@tarih or cikis_tarih is null)", cn))
                        {
                        cmd.Parameters.AddWithValue("@kartno", kartno);
                        cmd.Parameters.AddWithValue("@tarih", dt1);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            c = 1;
                            mm1 = dr[0].ToString();
                            mm2 = dr[1].ToString();
                            tempgrup = Convert.ToInt64(dr[2]);
                        }
                        }

                        if (c == 0) goto ATLA;

                        using (cmd = new SqlCeCommand("INSERT INTO ziyaretci_hareket(kartno,tarih,term_id,reader_id,ad,soyad,reader_tanim,term_tanim,grup) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@r_tanim,@t_tanim,@grup)", cn))
                        {
                        cmd.Parameters.AddWithValue("@kartno", kartno);
                        cmd.Parameters.AddWithValue("@tarih", dt1);
                        cmd.Parameters.AddWithValue("@term_id", r1);
                        cmd.Parameters.AddWithValue("@reader_id", pano);                       
                        cmd.Parameters.AddWithValue("@ad", mm1);
                        cmd.Parameters.AddWithValue("@soyad", mm2);
                        cmd.Parameters.AddWithValue("@r_tanim", areader_tanim);
                        cmd.Parameters.AddWithValue("@t_tanim", aterm_tanim);
                        cmd.Parameters.AddWithValue("@grup", tempgrup);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlCeException)
                        {
                        }
                        }


                        

// This is the shared skip target that ends the handling of each listBox12 line.
ATLA:;

                    }
                }
                cn.Close();
                }
                // The method returns here without turning timer7 back on, which ends the download
                // sweep.
                return;
            }
           
            // An unchecked row goes to NOK, which clears the flags and lets the next tick move on
            // to the next row.
            if (Convert.ToBoolean(dataGridView1[0, nbag].Value) != true) goto NOK;

            object aa = dataGridView1[1, nbag].Value;
            port = Convert.ToInt32(dataGridView1[2, nbag].Value);
            tpsonl = Convert.ToString(aa);
            // A row with an empty address is passed over without touching any connection.
            if (tpsonl == "") goto PASS;
            terminalid = Convert.ToInt16(dataGridView1[3, nbag].Value);
            // An existing client is reused. When turb is nonzero, connections are not closed, so
            // they stay in tcpClient for later ticks and sweeps.
            if (tcpClient[nbag] != null) goto SKIP;
                NEW:
                tcpClient[nbag] = new TcpClient();

                try
                {
                    // The connect waits at most 1000 ms. A timeout or an exception logs lang138
                    // and goes to OFF, so the sweep moves on to the next row.
                    if (!tcpClient[nbag].ConnectAsync(tpsonl, port).Wait(1000))
                    {
                        listBox6.Items.Add(lang104 + " " + terminalid + " " + lang138);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        goto OFF;
                    }

                    tcpClient[nbag].ReceiveBufferSize = 516;
        }
                catch
                {
                    listBox6.Items.Add(lang104 + " " + terminalid + " " + lang138);
                    listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                    goto OFF;
                }
SKIP:;
            SYN:;
            // Both a resumed block and a reused client come through here, and a dropped connection
            // is rebuilt from NEW.
            if (tcpClient[nbag].Connected == false) goto NEW;

            toplam = 0;

            // Request frame: byte 0 is 0x97, byte 1 is the block counter, byte 7 is the sum of
            // bytes 0-6 mod 256, and byte 8 is a fixed 9. For the third block, datasayisi is 2, so
            // byte 7 is 0x97 + 2 = 0x99.
            ethtx9[0] = 0x97;
            ethtx9[1] = datasayisi;
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;                          
            ethtx9[8] = 9;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            // After this call, the reply code and payload are read from bytes.
            no(1);
            
            if (bytes[0] == (byte)'1' || bytes[0] == (byte)'2')
            {
                // A space in bytes[1] means the reply carries no records, and it is treated as a
                // failure.
                if (bytes[1] == 32) goto NOK;
                // The reply is read in 16-byte slots from offset 1, so i runs 1, 17, ..., 513, at
                // most 33 slots. A slot that starts with 0x20 ends the data. A slot that starts
                // with 0x40 is the trailer, with the sum byte at +1 and the length byte at +2. Any
                // other slot is copied whole.
                for (Int64 i = 1; i < 514; i=i+16 )
                {
                    gt1 = bytes[i];
                    if (gt1 == 0x20) break;
                    if (gt1 == 0x40)
                    {
                        chksum = bytes[i+1];
                        datasum = bytes[i + 2];
                        break;
                    }

                    data[datau] = bytes[i];
                    datau = datau + 1;
                    data[datau] = bytes[i + 1];
                    datau = datau + 1;
                    data[datau] = bytes[i + 2];
                    datau = datau + 1;
                    data[datau] = bytes[i + 3];
                    datau = datau + 1;
                    data[datau] = bytes[i + 4];
                    datau = datau + 1;
                    data[datau] = bytes[i + 5];
                    datau = datau + 1;
                    data[datau] = bytes[i + 6];
                    datau = datau + 1;
                    data[datau] = bytes[i + 7];
                    datau = datau + 1;
                    data[datau] = bytes[i + 8];
                    datau = datau + 1;
                    data[datau] = bytes[i + 9];
                    datau = datau + 1;
                    data[datau] = bytes[i + 10];
                    datau = datau + 1;
                    data[datau] = bytes[i + 11];
                    datau = datau + 1;
                    data[datau] = bytes[i + 12];
                    datau = datau + 1;
                    data[datau] = bytes[i + 13];
                    datau = datau + 1;
                    data[datau] = bytes[i + 14];
                    datau = datau + 1;
                    data[datau] = bytes[i + 15];
                    datau = datau + 1;                  

                
                }
                // Reply '1' means more blocks follow. The counter rises but is capped at 10, and
                // aynit = 1 makes the next tick resume at SYN.
                if (bytes[0] == (byte)'1')
                {
                    datasayisi++;
                    if (datasayisi > 10) datasayisi = 10;                    
                    timer1.Enabled = true;
                    transferhata = 0;
                    aynit = 1;
                    goto PASS;
                }

               

       
                // The length byte must equal the total bytes gathered mod 256. For example, 20
                // records are 320 bytes, so it must be 64.
                temp = datau % 256;
                               
                if (datasum != (Int64)temp) goto NOK;
                
                   
                
                toplam = 0;
                // The byte cast makes the sum wrap mod 256. Bytes 200 and 100, for example, give
                // 44, and the result must match the trailer's sum byte.
                for (Int64 i = 0; i < datau; i = i + 1)
                {
                    toplam = (byte)(toplam + data[i]);
                }


                if (chksum != toplam) goto NOK;           
                
                         
                // A leftover gecici.txt stops the whole sweep through NOKS, so an earlier batch
                // still waiting there is not overwritten.
                if (File.Exists(directorym + "gecici.txt")) goto NOKS;
                System.IO.StreamWriter file0 = new System.IO.StreamWriter(directorym + "gecici.txt");                            
                
                

                // Each record is formatted as follows: bytes 0-5 as day, month, two-digit year,
                // hour, minute and second; bytes 6-9 as a big-endian card number; bytes 10 and 11
                // as two numeric columns; bytes 12-13 and 14-15 as little-endian 16-bit values.
                for (Int64 i = 0; i < datau; i = i + 16)
                {
                    byte g1 = data[i];
                    byte g2 = data[i + 1];
                    byte g3 = data[i + 2];
                    byte g4 = data[i + 3];
                    byte g5 = data[i + 4];
                    byte g6 = data[i + 5];
                    byte g7 = data[i + 6];
                    byte g8 = data[i + 7];
                    byte g9 = data[i + 8];
                    byte g10 = data[i + 9];
                    byte g12 = data[i + 10];
                    byte g13 = data[i + 11];
                    byte g14 = data[i + 12];
                    byte g15 = data[i + 13];
                    byte g16 = data[i + 14];
                    byte g17 = data[i + 15];


                    // A record whose first five bytes are all zero is treated as an empty slot and
                    // skipped.
                    if ((g1 == 0) && (g2 == 0) && (g3 == 0) && (g4 == 0) && (g5 == 0)) continue;                    

                   
                    gt1 = 0;
                    azvan = 0;
                    gt1 = g13;
                    // The low nibble of byte 11 is kept as the column value, and its high bits set
                    // azvan, checked in order: 0x40 gives 2, then 0x80 gives 1, then 0x20 gives 3.
                    // So 0xC5 gives column 5 and azvan 2.
                    g13 = Convert.ToByte(Convert.ToInt16(g13) % 16);                                  
                    if ((gt1 & 0x40) == 0x40)
                    {
                        azvan = 2;
                    }
                    else if ((gt1 & 0x80) == 0x80)
                    {
                        azvan = 1;
                    }
                    else if ((gt1 & 0x20) == 0x20)
                    {
                        azvan = 3;
                    }
                    else azvan = 0;

                    string mystr = "00000";
                    string mystr2 = "00000";
                    temp = 0;
                    Int64 ii1 = g7;
                    ii1 = (ii1 << 24);
                    Int64 ii2 = g8;
                    ii2 = (ii2 << 16);
                    Int64 ii3 = g9;
                    ii3 = (ii3 << 8);
                    // Bytes 00 01 86 A0, for example, give 65536 + 34304 + 160 = 100000.
                    temp = ii1 + ii2 + ii3 + g10;
                    Int64 ii4 = ii1 + ii2 + ii3 + g10;

                    mystr = "0000000000000";
                    // ii4 keeps the full number padded to 13 digits for listBox7 and listBox12.
                    // temp is cut to textBox32 digits for listBox5 and the files.
                    ii4 = ii4 % 10000000000000;
                    
                    // With "8", card 123456789 becomes 23456789 and prints as "23456789". Any text
                    // outside "1" to "13" leaves temp whole and pads it to 5 digits.
                    switch (textBox32.Text)
                    {
                        case "1":
                            mystr2 = "0";
                            temp = temp % 10;
                            break;
                        case "2":
                            mystr2 = "00";
                            temp = temp % 100;
                            break;
                        case "3":
                            mystr2 = "000";
                            temp = temp % 1000;
                            break;
                        case "4":
                            mystr2 = "0000";
                            temp = temp % 10000;
                            break;
                        case "5":
                            mystr2 = "00000";
                            temp = temp % 100000;
                            break;
                        case "6":
                            mystr2 = "000000";
                            temp = temp % 1000000;
                            break;
                        case "7":
                            mystr2 = "0000000";
                            temp = temp % 10000000;
                            break;
                        case "8":
                            mystr2 = "00000000";
                            temp = temp % 100000000;
                            break;
                        case "9":
                            mystr2 = "000000000";
                            temp = temp % 1000000000;
                            break;
                        case "10":
                            mystr2 = "0000000000";
                            temp = temp % 10000000000;
                            break;
                        case "11":
                            mystr2 = "00000000000";
                            temp = temp % 100000000000;
                            break;
                        case "12":
                            mystr2 = "000000000000";
                            temp = temp % 1000000000000;
                            break;
                        case "13":
                            mystr2 = "0000000000000";
                            temp = temp % 10000000000000;
                            break;

                    }
                    kontor = 0;
                    // The counter is little-endian from bytes 14-15, so g17 = 1 and g16 = 44 give
                    // 300. The value 65535 is stored as 0.
                    kontor = g17 * 256 + g16;
                    if (kontor == 65535) kontor = 0;

                    temp2 = 0;
                    // The amount is built the same way from bytes 12-13, and 65535 likewise
                    // becomes 0. It is then divided by 10, so 1234 becomes 123.4.
                    temp2 = g15 * 256 + g14;                    
                    if (temp2 == 65535) temp2 = 0;
                    temp2 = temp2 / 10;                    
                    
                  
                    string satir = "";

                    // radioButton13 decides only whether satir carries seconds, and only satir
                    // goes to listBox5 and gecici.txt.
                    if (radioButton13.Checked)
                    {
                        satir = g1.ToString("00") + "-" + g2.ToString("00") + "-20" + g3.ToString("00") + "  " + g4.ToString("00") + ":" + g5.ToString("00") + ":" + g6.ToString("00") + "  " + temp.ToString(mystr2) + "  " + g13.ToString("00") + "  " + g12.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + temp2.ToString().PadLeft(7);                      
                        listBox5.Items.Add(satir);
                    }
                    else
                    {       
                        satir = g1.ToString("00") + "-" + g2.ToString("00") + "-20" + g3.ToString("00") + "  " + g4.ToString("00") + ":" + g5.ToString("00") + "  " + temp.ToString(mystr2) + "  " + g13.ToString("00") + "  " + g12.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + temp2.ToString().PadLeft(7);                      
                        listBox5.Items.Add(satir);
                    }
                    // listBox7 and listBox12 always carry seconds and the 13-digit card number.
                    // listBox12 also adds azvan at column 61, which the database pass reads back
                    // as gecis.
                    listBox7.Items.Add(g1.ToString("00") + "-" + g2.ToString("00") + "-20" + g3.ToString("00") + "  " + g4.ToString("00") + ":" + g5.ToString("00") + ":" + g6.ToString("00") + "  " + ii4.ToString(mystr) + "  " + g13.ToString("00") + "  " + g12.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + temp2.ToString().PadLeft(7));
                    listBox12.Items.Add(g1.ToString("00") + "-" + g2.ToString("00") + "-20" + g3.ToString("00") + "  " + g4.ToString("00") + ":" + g5.ToString("00") + ":" + g6.ToString("00") + "  " + ii4.ToString(mystr) + "  " + g13.ToString("00") + "  " + g12.ToString("00") + "  " + kontor.ToString().PadLeft(5) + "  " + temp2.ToString().PadLeft(7) + "  " + azvan);
                                        
                    file0.WriteLine(satir);                    
                }
               
                // The staged file is closed, then read again only to count its lines.
                file0.Close();                
                aynit = 0;            
                System.IO.StreamReader oku = new System.IO.StreamReader(directorym + "gecici.txt");
                Int64 i1 = 0;
                while (oku.Peek() >= 0)
                {

                    oku.ReadLine();
                    i1++;
                }
                oku.Close();
                // When records exist, a 0x08 frame with byte 1 set to 0 must get reply '1' before
                // anything is saved. Any other reply logs lang113 and goes to NOKS, which leaves
                // gecici.txt in place, and that file blocks the next button start.
                if (i1 > 0)
                {
                    aynit = 0;
                    transferhata = 0;
                    ethtx9[0] = 0x8;
                    ethtx9[1] = 0;
                    ethtx9[2] = 0;
                    ethtx9[3] = 0;
                    ethtx9[4] = 0;
                    ethtx9[5] = 0;
                    ethtx9[6] = 0;                   
                    ethtx9[8] = 9;
                    ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                    no(1);

                    if (bytes[0] == (byte)'1')
                    {                        
                    }
                    else
                    {
                        listBox6.Items.Add(lang104 + " " + terminalid + " " + lang113);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        goto NOKS;
                    }

                    
                    // data
                    string tarih10 = textBox33.Text;
                    string tarih11 = textBox34.Text;

                    // The cumulative file is textBox33 plus "data.txt". When the file is missing,
                    // its folder is created first so AppendText can create the file.
                    string fileName10 = tarih10 + "data.txt";
                    Int64 puls10 = 0;
                    string ayt10;
                    string ayt11;
                    string tim10;
                    if (File.Exists(fileName10))
                    {
                        System.IO.StreamReader f10 = new System.IO.StreamReader(fileName10);
                        while (f10.Peek() >= 0)
                        {

                            f10.ReadLine();
                            puls10++;
                        }

                        f10.Close();
                    }
                    else
                    {
                        if (System.IO.Directory.Exists(tarih10)) goto TAMAM10;
                        System.IO.Directory.CreateDirectory(tarih10);
                    TAMAM10:; 
                                 
                    }

                    // Staged lines are appended to data.txt unchanged, with no numbering.
                    System.IO.StreamWriter file10 = System.IO.File.AppendText(fileName10);
                    System.IO.StreamReader file12 = new System.IO.StreamReader(directorym + "gecici.txt"); 
                    Int64 sakla10 = 0;
                    while (file12.Peek() >= 0)
                    {
                        Int64 cop10 = puls10 + sakla10 + 1;
                        sakla10++;
                        string data1 = file12.ReadLine();
                        file10.WriteLine(data1);
                    }

                    file10.Close();
                    file12.Close();
                    // data sonu

                    // aylik
                    ayt10 = System.DateTime.Today.Month.ToString("00") + "-" + System.DateTime.Today.Year.ToString("0000");
                    System.IO.StreamReader file14 = new System.IO.StreamReader(directorym + "gecici.txt");
                    string auli;
                    tim10 = file14.ReadLine();
                    ayt11 = Convert.ToString(tim10);
                    // The month key is taken from the first staged line: characters 3-4 (month), a
                    // dash, then characters 6-9 (four-digit year), giving "MM-20yy".
                    ayt11 = ayt11.Substring(3, 2) + "-" + ayt11.Substring(6, 4);
                    file14.Close();
                    
                    string txtpath0 = ayt11;

                    // The monthly file is textBox34 plus that key plus ".txt".
                    fileName10 = tarih11 + ayt11 + ".txt";                    
                    puls10 = 0;
                    if (File.Exists(fileName10))
                    {
                        System.IO.StreamReader f10 = new System.IO.StreamReader(fileName10);
                        while (f10.Peek() >= 0)
                        {

                            f10.ReadLine();
                            puls10++;
                        }                       

                        f10.Close();
                    }
                    else
                    {
                        if (System.IO.Directory.Exists(tarih11)) goto TAMAM;
                        System.IO.Directory.CreateDirectory(tarih11);
                    TAMAM:;                        
                    }

                    System.IO.StreamReader file18 = new System.IO.StreamReader(directorym + "gecici.txt");
                    
                    // Each line is appended to the current month file. When a line belongs to
                    // another month, the current writer is closed, fileName10 switches to that
                    // month, and DEVAM writes the same line there, so a batch that spans two
                    // months is split across two files.
                    while (file18.Peek() >= 0)
                    {
                        System.IO.StreamWriter file11;
                        string aylikoku = file18.ReadLine();
                        DEVAM:;                           
                            
                            file11 = System.IO.File.AppendText(fileName10);
                            auli = Convert.ToString(aylikoku);
                            auli = auli.Substring(3, 2) + "-" + auli.Substring(6, 4);
                            if (auli == txtpath0)
                            {
                                sakla10 = puls10 + 1;
                                puls10++;
                                file11.WriteLine(aylikoku);
                            }
                            else
                            {
                                file11.Close();
                                txtpath0 = auli;
                                fileName10 = tarih11 + auli + ".txt";                            
                                puls10 = 0;
                                goto DEVAM;
                            }
                            
                               
                        file11.Close();
                    }
                    file18.Close();                   
                    // aylik sonu

                    
                    File.Delete(directorym + "gecici.txt");
                    // With turb 0, the connection is closed after each terminal. Otherwise it
                    // stays open in tcpClient for reuse.
                    if (turb == 0)
                    {
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch
                        {

                        }
                    }
                    goto OK;

                }
                else
                {
                    // An empty batch has nothing to save; the staged file is deleted and the
                    // terminal is still logged as a success.
                    if (turb == 0)
                    {
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch
                        {

                        }
                    }
                    File.Delete(directorym + "gecici.txt");
                    goto OK;
                }
            }
            else
            {
                // An unknown reply code closes the connection and moves on to the next row without
                // logging anything.
                if (turb == 0)
                {
                    try
                    {
                        tcpClient[nbag].Close();
                    }
                    catch
                    {
                    }
                }
                aynit = 0;
                tusaktif = 0;
                goto PASS;
            }

// NOK handles an empty reply, a length or sum mismatch and a disabled row. Everything gathered for
// this terminal is dropped, and the sweep goes on with the next tick.
NOK:;
            if (turb == 0)
            {
                try
                {
                    tcpClient[nbag].Close();
                }
                catch
                {

                }
               
            }
            aynit = 0;
            tusaktif = 0;
            onl = 0;
            goto PASS;

// NOKS logs lang140 and returns without turning timer7 back on, so the sweep stops at this
// terminal.
NOKS:;
            if (turb == 0)
            {
                try
                {
                    tcpClient[nbag].Close();
                }
                catch
                {

                }
            }
            aynit = 0;
            listBox6.Items.Add(lang104 + " " + terminalid + " " + lang140);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
               tusaktif = 0;
               return;
            // OK logs lang142 for the terminal, then goes on to the next row.
            OK:; listBox6.Items.Add(lang104 + " " + terminalid + " " + lang142);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);            
            goto PASS;
// OFF follows a failed connect. It clears the busy flags and still re-arms the timer for the next
// row.
OFF:;
            pictureBox67.Visible = false;
            onl = 0;
                    tusaktif = 0;
            goto PASS;
        PASS:;
            timer7.Enabled = true;

        } // timer7 sonu data alımı burada bitiyor

        /// <summary>
        /// A click is ignored while tusaktif is nonzero. A leftover gecici.txt blocks the start,
        /// showing lang112 and playing the beep pattern instead.
        /// </summary>
        private void btndatalarikaydet_Click(object sender, EventArgs e)
        {
            if (tusaktif != 0) goto YOK2;
            if (File.Exists(directorym + "gecici.txt")) goto YOK;
            listBox5.Items.Clear();
            listBox7.Items.Clear();
            listBox6.Items.Clear();
            listBox12.Items.Clear();
            transferhata = 0;           
            tusaktif = 1;
            timer2.Enabled = false;
            progressBar1.Value = 0;
            progressBar1.Maximum = 128;                 
            pictureBox67.Visible = true;  
            
            rchmesaj.Text = lang108;
            timer1.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;

            // The tick cannot run until messages are pumped. The first pump is the DoEvents below,
            // which comes after nbag = -1 and aynit = 0, so the first tick starts clean at row 0.
            timer7.Enabled = true;          
                
            datasayisi = 0;
            Message.Beep(700, 10);
               
                aynit = 0;
                nbag = -1;
                System.Windows.Forms.Application.DoEvents();

                // Empty folder fields only show a warning; the sweep still goes ahead.
                if (textBox33.Text.Length == 0 || textBox34.Text.Length == 0)
                {
                    MessageBox.Show(lang11);
                }

                // A trailing backslash is added so that folder + "data.txt" and folder + key +
                // ".txt" form paths inside the folder.
                if (textBox33.Text.Length > 0 && textBox33.Text.Substring(textBox33.Text.Length - 1, 1) != @"\") textBox33.Text = textBox33.Text + @"\";
                if (textBox34.Text.Length > 0 && textBox34.Text.Substring(textBox34.Text.Length - 1, 1) != @"\") textBox34.Text = textBox34.Text + @"\";
            goto YOK2;
       YOK:;
            rchmesaj.Text = lang112;
            timer1.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
            Message.Beep(700, 50);
            Message.Beep(0, 100);
            Message.Beep(700, 50);
        YOK2:;
        }

        /// <summary>
        /// Sends a 0x08 frame with byte 1 set to 1 and needs reply '1'. Any other reply shows
        /// lang113, increments transferhata, clears tusaktif and only re-enables timer2.
        /// </summary>
        private void timer8_Tick(object sender, EventArgs e)
        {  
            timer8.Enabled = false;
            string fileName;
            string txtpath;
            Int64 puls = 0;
            transferhata = 0;
            ethtx9[0] = 0x8;
            ethtx9[1] = 1;
            ethtx9[2] = 0;
            ethtx9[3] = 0;
            ethtx9[4] = 0;
            ethtx9[5] = 0;
            ethtx9[6] = 0;
            ethtx9[8] = 9;
            ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            no(1);

            if (bytes[0] == (byte)'1')
            {
            }
            else
            {
                transferhata = transferhata + 1;
                      
                rchmesaj.Text = lang113;
                timer1.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                tusaktif = 0;
                Message.Beep(700, 50);
                goto PASS;
            }
           
            //data
            fileName = textBox33.Text + "data.txt";
            Int64 puls10 = 0;
            if (File.Exists(fileName))
            {
                System.IO.StreamReader f10 = new System.IO.StreamReader(fileName, Encoding.GetEncoding("iso-8859-9"));
                while (f10.Peek() >= 0)
                {

                    f10.ReadLine();
                    puls10++;
                }

                f10.Close();
            }
            else
            {
                if (System.IO.Directory.Exists(textBox33.Text)) goto TAMAM10;
                System.IO.Directory.CreateDirectory(textBox33.Text);
            TAMAM10:;

            }

            System.IO.StreamWriter file10 = System.IO.File.AppendText(fileName);

            for (int i = 0; i < listBox5.Items.Count; i++)
            {
                Int64 cop = puls10 + i + 1;
                string d1 = cop.ToString("0000000000") + "  " + listBox5.Items[i];
                file10.WriteLine(d1);
            }

            file10.Close();
            // data sonu

            // aylik
            string aylikpath;
            aylikpath = DateTime.Today.Month.ToString("00") + "-" + System.DateTime.Today.Year.ToString("0000");
            // The key is Substring(3, 7), the same "MM-20yy" key that timer7 builds. It is read
            // from item 0, so listBox5 needs at least one item here.
            txtpath = Convert.ToString(listBox5.Items[0]);
            txtpath = txtpath.Substring(3, 7);
            string txtpath0 = txtpath;
            Int64 sakla3 = 0;

            int ii;

            int tamp = 0;


        // Each time a month file is opened, its lines are counted again so that numbering
        // continues within that file.
        PAYLASIMLI:;

            fileName = textBox34.Text + txtpath + ".txt";        
            
            puls = 0;
            if (File.Exists(fileName))
            {
                System.IO.StreamReader oku = new System.IO.StreamReader(fileName ,Encoding.GetEncoding("iso-8859-9"));
                while (oku.Peek() >= 0)
                {
                    oku.ReadLine();
                    puls++;
                }
                oku.Close();
            }
            else
            {
                if (System.IO.Directory.Exists(textBox34.Text)) goto TAMAM;
                    System.IO.Directory.CreateDirectory(textBox34.Text);
                TAMAM:;
            }

            System.IO.StreamWriter file1 = System.IO.File.AppendText(fileName);

            // tamp is the index to resume from. If items 0-4 are in one month and 5-6 in the next,
            // the first pass writes 0-4. The month change then sets tamp to 5, resets the counters
            // and jumps back, and items 5-6 are numbered from the second file's count.
            for (ii = tamp; ii < listBox5.Items.Count; ii++)
            {                
                txtpath = Convert.ToString(listBox5.Items[ii]);
                txtpath = txtpath.Substring(3, 7);
                if (txtpath == txtpath0)
                {
                    sakla3 = sakla3 + 1;
                    Int64 cop = puls + sakla3;
                    string d1 = cop.ToString("0000000000") + "  " + listBox5.Items[ii];
                    file1.WriteLine(d1);                    
                }               
                else
                {                    
                    file1.Close();
                    txtpath0 = txtpath;
                    tamp = ii;
                    fileName = textBox34.Text + txtpath + ".txt";                    
                    puls = 0;
                    sakla3=0;
                    goto PAYLASIMLI;                     
                }
            }            
            file10.Close();
            file1.Close();
            System.IO.File.Delete("gecici.txt");
            // Success shows lang114 and clears tusaktif, so the download button works again.
            rchmesaj.Text = lang114;
            progressBar1.Value = 0;
            timer1.Enabled = true;
            rchmesaj.Visible = true;            
            tusaktif = 0;
            tools = 0;
        PASS:;
            timer2.Enabled = true;
        }

        /// <summary>
        /// Returns when path is 0. Otherwise path.txt is deleted and rewritten with five lines:
        /// textBox33, textBox34, textBox32 (set to "8" when empty), radioButton13 as "1" or "0",
        /// and textBox18.
        /// </summary>
        private void textBox33_TextChanged(object sender, EventArgs e)
        {
            if (path == 0) return;
            string fileName = directorym + "path.txt";
            if (File.Exists(fileName)) File.Delete(fileName);
            System.IO.StreamWriter file10 = System.IO.File.AppendText(fileName);            
            string d1 = textBox33.Text;
            file10.WriteLine(d1);
            d1 = textBox34.Text;
            file10.WriteLine(d1);
            if (textBox32.Text == "") textBox32.Text = "8";
            d1 = textBox32.Text;
            file10.WriteLine(d1);
            if (radioButton13.Checked) d1 = "1";
            else d1 = "0";
            file10.WriteLine(d1);
            d1 = textBox18.Text;
            file10.WriteLine(d1);
            file10.Close();
        }
    }

    
}
