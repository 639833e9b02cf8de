/*
 * Polls the terminals listed in dataGridView13 over TCP, advancing one row per timer12 tick unless
 * aynit is 1. Each reply becomes a display line in listBox5 and a fixed-width record in listBox7.
 * Once nbag passes the last terminal row, the stored records are resolved against the SQL Server
 * CE tables and added to dataGridView18. The same tick takes one text message from listBox13 and,
 * by the markers in its text, updates the event panel, the per-door icon groups and the reader
 * labels of the sending terminal. State carried between ticks includes nbag, aynit, the tcpClient
 * array, satir13 and the time stamps kept in text boxes. The remaining handlers re-mark
 * dataGridView6 from the enabled rows of dataGridView13 and check HH:mm typing in textBox10 and
 * textBox11.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Timers;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Data.SqlServerCe;
using System.Text;
using Microsoft.Win32;
using System.Media;
using System.Management;
using System.Net.Mail;
using System.Drawing.Printing;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        #region Events
        private void timer12_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so that DoEvents or a long wait inside this tick
            // cannot let a second tick run over it. The queue-empty return and the end of the
            // method switch it back on. The end-of-sweep return does not.
            timer12.Enabled = false;
            progressBar1.Maximum = 128;
            // The bar cycles through 1 to 128. When it reaches 128, the next tick resets it to 0
            // and then increments it to 1.
            if (progressBar1.Value > 127) progressBar1.Value = 0;
            progressBar1.Value++;
            // haberles stays true unless the row is disabled or has no host. kapat requests a
            // close and reset, baglanti_hatasi records a failed connect, and yeni_baglanti asks
            // the connect loop to create a client.
            bool haberles = true;
            bool kapat = false;
            bool baglanti_hatasi = false;
            bool yeni_baglanti = false;
            // When aynit is 1 this block is skipped: nbag is not advanced, haberles stays true and
            // yeni_baglanti stays false. The same terminal is then queried again over the client
            // already stored for it. In this method aynit is only ever set to 0.
            if (aynit != 1)
            {
                // Before each terminal's exchange, data is replaced by 3,040,000 ASCII spaces, one
                // byte each, and the counters datau, datasayisi and chksum are reset.
                string bos = new string(' ', 3040000);
                data = Encoding.ASCII.GetBytes(bos);
                datau = 0;
                datasayisi = 0;
                chksum = 0;
                // nbag is both the dataGridView13 row index and the index into tcpClient. It is
                // advanced before use.
                nbag++;

                short onayla = 0;

                // The last grid row does not count as a terminal. For example, with RowCount 4,
                // rows 0 to 2 are polled and nbag 3 ends the sweep.
                if (nbag >= (dataGridView13.RowCount - 1))
                {
                    nbag = 0;
                    timer12.Enabled = false;
                    // listBox5 is appended to for every stored reply and is not cleared here, so
                    // this count covers everything gathered so far.
                    textBox31.Text = listBox5.Items.Count.ToString();
                    onl = 0;
                    tusaktif = 0;
                    Application.DoEvents();
                    using (SqlCeConnection conn12 = new SqlCeConnection(conString))
                    {

                        conn12.Open();
                        for (int itp = 0; itp < listBox7.Items.Count; itp++)
                        {
                            string sira = Convert.ToString(listBox7.Items[itp]);
                            if (sira == "") { }
                            else
                            {
                                string adi1 = "";
                                string adi2 = "";
                                string giris_tarih_alarm = "";
                                string aciklama = "";
                                string okuyucu = "";
                                string termoku = "";
                                textBox39.Text = "";
                                // Takes the last n digits of the 13-digit card field, where n is
                                // the textBox32 setting. With n = 8 this reads Substring(27, 8),
                                // positions 27–34. Any setting other than 1 to 13 takes all 13
                                // digits.
                                int haneSayisi = kart_hane_sayisi();
                                long kartno = Convert.ToInt64(sira.Substring(22 + (13 - haneSayisi), haneSayisi));
                                // The terminal and reader ids are parsed with no try around them,
                                // unlike the date below. A non-numeric field therefore throws out
                                // of the tick.
                                int term_id = Convert.ToInt16(sira.Substring(45, 2));
                                int okuyucu_id = Convert.ToInt16(sira.Substring(41, 2));

                                DateTime tarih;
                                try { tarih = DateTime.ParseExact(sira.Substring(0, 20), "dd-MM-yyyy  HH:mm:ss", culture); }
                                catch { continue; }
                                int kapi_t = Convert.ToInt16(sira.Substring(37, 2));

                                // The terminal's tanim comes from ipler. If several rows match,
                                // the last one read wins; if none match, termoku stays empty.
                                using (SqlCeCommand yaz8 = new SqlCeCommand("SELECT tanim FROM ipler where id_no=@term_id ", conn12))
                                {
                                    yaz8.Parameters.AddWithValue("@term_id", term_id);
                                    try
                                    {
                                        SqlCeDataReader reader = yaz8.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            termoku = reader[0].ToString();
                                        }
                                        // Door types 1, 2 and 3 prefix the reader id with lang167,
                                        // lang168 or lang165, and any other type shows the bare
                                        // id. The terminal name is then appended after "_". For
                                        // example, door type 2, reader 3 and terminal name T give
                                        // lang168 + "-3_T".
                                        if (kapi_t == 1) okuyucu = lang167 + "-" + okuyucu_id;
                                        else if (kapi_t == 2) okuyucu = lang168 + "-" + okuyucu_id;
                                        else if (kapi_t == 3) okuyucu = lang165 + "-" + okuyucu_id;
                                        else okuyucu = Convert.ToString(okuyucu_id);
                                        okuyucu = okuyucu + "_" + termoku;
                                    }
                                    catch { }
                                }
                                try
                                {
                                    // A row in reader with the same terminal and reader id
                                    // replaces the whole label built above with that reader's
                                    // tanim. If the query fails, the built label is kept.
                                    using (SqlCeCommand yaz9 = new SqlCeCommand("SELECT r_id,tanim FROM reader where r_termid = @r_termid and r_id=@r_id", conn12))
                                    {
                                        yaz9.Parameters.AddWithValue("@r_termid", term_id);
                                        yaz9.Parameters.AddWithValue("@r_id", okuyucu_id);
                                        SqlCeDataReader reader = yaz9.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            okuyucu = Convert.ToString(reader[1]);
                                        }

                                    }
                                }
                                catch (Exception)
                                {
                                }
                                int arac = 0;
                                string tam_kartno = "";
                                using (SqlCeCommand veri4 = new SqlCeCommand("SELECT ad,soyad,kod,kart_cins FROM kart_ekler where kartno=@kartno", conn12))
                                {
                                    veri4.Parameters.AddWithValue("@kartno", kartno);
                                    SqlCeDataReader reader1 = veri4.ExecuteReader();
                                    while (reader1.Read())
                                    {
                                        adi1 = reader1[0].ToString();
                                        adi2 = reader1[1].ToString();
                                        aciklama = reader1[2].ToString();
                                        if (reader1[3].ToString() == "2") tam_kartno = "*****";
                                        else { tam_kartno = kartno.ToString(); }
                                        arac = 1;
                                    }
                                }
                                if (arac == 0)
                                {
                                    // Visitors are looked up only when no registered card matched,
                                    // and only rows with a null cikis_tarih count. Their first
                                    // name gets the lang160 prefix, arac becomes 2, and
                                    // giris_tarih is kept for the photo path.
                                    using (SqlCeCommand veri4 = new SqlCeCommand("SELECT ad,soyad,giris_tarih,z_kod FROM ziyaretci where kartno=@kartno and cikis_tarih is null", conn12))
                                    {
                                        veri4.Parameters.AddWithValue("@kartno", kartno);
                                        SqlCeDataReader reader = veri4.ExecuteReader();
                                        while (reader.Read())
                                        {
                                            tam_kartno = kartno.ToString();
                                            adi1 = lang160 + " " + reader[0].ToString();
                                            adi2 = reader[1].ToString();
                                            giris_tarih_alarm = reader[2].ToString();
                                            aciklama = reader[3].ToString();
                                            arac = 2;
                                        }
                                    }
                                }                                
                                // For an unknown card, arac is 0: the panel shows the alarm image
                                // and lang172 with the number, and no grid row is added.
                                if (arac == 0)
                                {
                                    pictureBox8.Image = w_panel_opr.Properties.Resources.alarm;
                                    textBox12.Text = lang172 + "   " + Convert.ToString(kartno);
                                    textBox13.Text = okuyucu + "          " + tarih;
                                }
                                else
                                {
                                    textBox12.Text = adi1 + " " + adi2 + "          " + tam_kartno;
                                    if (onayla == 4) okuyucu = okuyucu + "-" + lang173;
                                    textBox13.Text = okuyucu + "          " + tarih;

                                    // Photos are tried in a fixed order. First comes kartno.jpg
                                    // relative to the working directory. Next, registered cards
                                    // use tam_kartno.jpg in the lang159 folder, and visitors use
                                    // giris_tarih as yyyyMMdd_HHmm, then "_", then kartno, in the
                                    // lang160 folder. If none loads, the camera image is shown.
                                    string resimyolu = kartno + ".jpg";
                                    try
                                    {
                                        pictureBox8.Image = Image.FromFile(resimyolu);
                                    }
                                    catch
                                    {
                                        try
                                        {
                                            if (arac == 1)
                                            {
                                                resimyolu = lang159 + System.IO.Path.DirectorySeparatorChar + tam_kartno + ".jpg";
                                                pictureBox8.Image = Image.FromFile(resimyolu);
                                            }
                                            else if (arac == 2)
                                            {
                                                DateTime tar_alarm = Convert.ToDateTime(giris_tarih_alarm);
                                                string tar_alarm_yol = tar_alarm.Year.ToString("00") + tar_alarm.Month.ToString("00") +
                                                    tar_alarm.Day.ToString("00") + "_" +
                                                    tar_alarm.Hour.ToString("00") + tar_alarm.Minute.ToString("00");
                                                resimyolu = lang160 + System.IO.Path.DirectorySeparatorChar + tar_alarm_yol + "_" + kartno + ".jpg";
                                                pictureBox8.Image = Image.FromFile(resimyolu);
                                            }
                                        }
                                        catch
                                        {
                                            pictureBox8.Image = w_panel_opr.Properties.Resources.camera;

                                        }
                                    }
                                    // The cells are written at index satir13, so satir13 has to
                                    // equal the index of the row just added. It therefore counts
                                    // the rows added to dataGridView18 since it was last empty.
                                    // Column 4 holds only the time of day.
                                    dataGridView18.Rows.Add();
                                    dataGridView18[0, satir13].Value = tam_kartno;
                                    dataGridView18[1, satir13].Value = aciklama;
                                    dataGridView18[2, satir13].Value = adi1;
                                    dataGridView18[3, satir13].Value = adi2;

                                    dataGridView18[4, satir13].Value = tarih.ToString("HH:mm:ss");
                                    dataGridView18[5, satir13].Value = okuyucu;
                                    // Only the previous row is unselected, and the guard avoids
                                    // row -1 on the first row. Setting CurrentCell brings the new
                                    // row into view.
                                    if (satir13 > 0)
                                    {
                                        dataGridView18.Rows[satir13 - 1].Selected = false;
                                        dataGridView18.Rows[satir13].Selected = true;
                                    }
                                    dataGridView18.Focus();
                                    dataGridView18.CurrentCell = dataGridView18.Rows[satir13].Cells[0];
                                    satir13++;
                                }
                            }
                        }
                        conn12.Close();
                    }
                    // The sweep's database pass ends the tick here with timer12 still disabled.
                    // nbag has already been set back to 0.
                    return;
                }


                // Column 0 is the enable check, column 1 the host, column 2 the port and column 3
                // the terminal id. A disabled row skips communication and sets kapat, which closes
                // any client stored for it.
                if (Convert.ToBoolean(dataGridView13[0, nbag].Value))
                {
                    object kullanici = dataGridView13[1, nbag].Value;
                    port = Convert.ToInt32(dataGridView13[2, nbag].Value);
                    tpsonl = Convert.ToString(kullanici);
                    // A blank host skips this tick's exchange without closing anything.
                    if (tpsonl == "") haberles = false;
                    else
                    {
                        terminalid = Convert.ToInt16(dataGridView13[3, nbag].Value);
                        // A client is created only when this row has none. Otherwise the stored
                        // client is reused if it still reports connected.
                        if (tcpClient[nbag] == null) yeni_baglanti = true;
                    }
                }
                else
                {
                    haberles = false;
                    kapat = true;
                }
            }

            if (haberles)
            {
                // On the first pass a client is created only if yeni_baglanti is set. Because
                // yeni_baglanti is set true after that, a stored client that reports not connected
                // is replaced on the next pass. Each connect waits at most 1000 ms, and a timeout
                // or exception sets baglanti_hatasi and leaves the loop. An exception while
                // reading Connected also leaves the loop, but without the error flag.
                while (true)
                {
                    if (yeni_baglanti)
                    {
                        tcpClient[nbag] = new TcpClient();
                        try
                        {
                            if (!tcpClient[nbag].ConnectAsync(tpsonl, port).Wait(1000))
                            {
                                baglanti_hatasi = true;
                                break;
                            }
                            // The receive buffer size is set only on clients created here.
                            tcpClient[nbag].ReceiveBufferSize = 516;

                        }
                        catch
                        {
                            baglanti_hatasi = true;
                            break;
                        }
                    }
                    yeni_baglanti = true;
                    try { if (tcpClient[nbag].Connected) break; }
                    catch { break; }
                }
            }

            if (haberles && !baglanti_hatasi)
            {
                // ethtx9 is filled before no(1) is called, and the reply is read from bytes
                // afterwards. The frame is command 41, six zero bytes, a checksum at index 7 and 9
                // at index 8.
                ethtx9[0] = Convert.ToByte(41); ethtx9[1] = Convert.ToByte(0); ethtx9[2] = Convert.ToByte(0); ethtx9[3] = Convert.ToByte(0); ethtx9[4] = Convert.ToByte(0); ethtx9[5] = Convert.ToByte(0); ethtx9[6] = Convert.ToByte(0); ethtx9[8] = Convert.ToByte(9);
                // The checksum is the sum of bytes 0–6 modulo 256. With these values it is 41 + 0
                // × 6 = 41.
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                no(1);
                // Only replies whose first byte is 49 or 50, ASCII '1' or '2', are treated as a
                // record.
                if ((bytes[0] == 49) || (bytes[0] == 50))
                {
                    // If all five card bytes are zero, no record is stored; kapat closes and
                    // resets instead.
                    if (bytes[1] == 0 && bytes[2] == 0 && bytes[3] == 0 && bytes[4] == 0 && bytes[5] == 0)
                    {
                        kapat = true;
                    }
                    else
                    {
                        // The reply layout is: bytes 1–5 the card, 6–8 day, month and two-digit
                        // year, 9–11 hour, minute and second, 12 the door type, 13 the reader id
                        // and 14 the terminal id.
                        byte buty = (byte)(bytes[1]);
                        byte kk1 = (byte)(bytes[2]);
                        byte kk2 = (byte)(bytes[3]);
                        byte kk3 = (byte)(bytes[4]);
                        byte buty1 = (byte)(bytes[5]);
                        byte day = (byte)(bytes[6]);
                        byte mon = (byte)(bytes[7]);
                        byte year = (byte)(bytes[8]);
                        byte zhour = (byte)(bytes[9]);
                        byte zmin = (byte)(bytes[10]);
                        byte zsec = (byte)(bytes[11]);
                        byte kapi_tip = (byte)(bytes[12]);
                        byte okuyucu_id = (byte)(bytes[13]);
                        byte term_id = (byte)(bytes[14]);

                        string zors = "00000";
                        string zort = "00000";
                        // Builds the card number from reply bytes 1–5, byte 1 the highest: byte 1
                        // shifted by 32, byte 2 by 24, byte 3 by 16 and byte 4 by 8, with byte 5
                        // added unshifted. Example: byte 1 = 0 and bytes 2–5 = 1, 2, 3, 4 give
                        // 16777216 + 131072 + 768 + 4 = 16909060. The total stays under 2^40.
                        long ka = (long)buty;
                        ka <<= 32;
                        long ka1 = (long)kk1;
                        ka1 <<= 24;
                        long ka2 = (long)kk2;
                        ka2 <<= 16;
                        long ka3 = (long)kk3;
                        ka3 <<= 8;
                        long kart = ka + ka1 + ka2 + ka3 + buty1;
                        long kart1 = ka + ka1 + ka2 + ka3 + buty1;


                        // kart1 keeps the full number. Taking it modulo 10^13 and padding it with
                        // the 13-zero format gives exactly 13 digits, which is what the fixed
                        // positions 22–34 in listBox7 rely on.
                        zort = "0000000000000";
                        kart1 = kart1 % 10000000000000;
                        // textBox32 sets how many low digits kart keeps and pads to. For example,
                        // "6" turns 16909060 into 909060 shown as "909060", and "10" turns 4660
                        // into "0000004660". Any text other than "1" to "13" leaves kart whole,
                        // padded to at least five digits.
                        switch (textBox32.Text)
                        {
                            case "1":

                                zors = "0"; kart = kart % 10; break;
                            case "2":

                                zors = "00"; kart = kart % 100; break;
                            case "3":

                                zors = "000"; kart = kart % 1000; break;
                            case "4":

                                zors = "0000"; kart = kart % 10000; break;
                            case "5":

                                zors = "00000"; kart = kart % 100000; break;
                            case "6":

                                zors = "000000"; kart = kart % 1000000; break;
                            case "7":

                                zors = "0000000"; kart = kart % 10000000; break;
                            case "8":

                                zors = "00000000"; kart = kart % 100000000; break;
                            case "9":

                                zors = "000000000"; kart = kart % 1000000000; break;
                            case "10":

                                zors = "0000000000"; kart = kart % 10000000000; break;
                            case "11":

                                zors = "00000000000"; kart = kart % 100000000000; break;
                            case "12":

                                zors = "000000000000"; kart = kart % 1000000000000; break;
                            case "13":

                                zors = "0000000000000"; kart = kart % 10000000000000; break;

                        }

                        // radioButton13 decides whether the listBox5 line includes seconds. The
                        // year is written as "20" followed by the two-digit byte.
                        if (radioButton13.Checked)
                        {
                            string kayet_term = day.ToString("00") + "-" + mon.ToString("00") + "-20" + year.ToString("00") +
                        "  " + zhour.ToString("00") + ":" + zmin.ToString("00") + ":" + zsec.ToString("00") +
                        "  " + kart.ToString(zors) +
                        "  " + kapi_tip.ToString("00") + "  " + okuyucu_id.ToString("00");
                            listBox5.Items.Add(kayet_term);
                        }

                        else
                        {
                            string kayet_term = day.ToString("00") + "-" + mon.ToString("00") + "-20" + year.ToString("00") +
                        "  " + zhour.ToString("00") + ":" + zmin.ToString("00") +
                        "  " + kart.ToString(zors) +
                        "  " + kapi_tip.ToString("00") + "  " + okuyucu_id.ToString("00");
                            listBox5.Items.Add(kayet_term);
                        }
                        // The listBox7 record always carries seconds, the 13-digit card and the
                        // terminal id, in the layout the end-of-sweep pass parses.
                        listBox7.Items.Add(day.ToString("00") + "-" + mon.ToString("00") + "-20" + year.ToString("00") +
                    "  " + zhour.ToString("00") + ":" + zmin.ToString("00") + ":" + zsec.ToString("00") +
                    "  " + kart1.ToString(zort) +
                    "  " + kapi_tip.ToString("00") + "  " + okuyucu_id.ToString("00") + "  " + term_id.ToString("00"));

                        // Clearing aynit lets the next tick move on to the next row.
                        aynit = 0;
                        aynit = 0;
                        transferhata = 0;
                    }
                }
                else
                {
                    // For any other reply header, the client is closed when turb is 0. It stays in
                    // tcpClient[nbag] rather than being set to null.
                    if (turb == 0)
                    {
                        try { tcpClient[nbag].Close(); }
                        catch { }
                    }
                    tusaktif = 0;
                    aynit = 0;
                }
            }

            // For a disabled row, tcpClient[nbag] may be null. The exception from Close is then
            // absorbed by the empty catch.
            if (kapat)
            {
                if (turb == 0)
                {
                    try { tcpClient[nbag].Close(); }
                    catch { }
                }
                aynit = 0;
                tusaktif = 0;
                onl = 0;
            }
            else if (baglanti_hatasi)
            {
                // A failed connect resets onl and tusaktif but does not close or clear the client
                // slot.
                onl = 0;
                tusaktif = 0;
            }

            if (listBox13.Items.Count > 0)
            {
                // A message is expected to have the terminal IP on its first line and a code of at
                // least ten characters on its second. Character 9 of the code goes to textBox136
                // and the text from character 10 goes to textBox134 and textBox38. Messages are
                // taken one per tick from index 0, oldest first.
                string[] alarm_text = listBox13.Items[0].ToString().Split('\n');
                string text_kod = alarm_text[1].Trim();
                string alarm_text_term_ip = alarm_text[0].Trim();
                textBox134.Text = text_kod.Substring(10);
                textBox136.Text = text_kod.Substring(9, 1);
                textBox38.Text = text_kod.Substring(10);
                textBox135.Text = alarm_text_term_ip;
                listBox13.Items.RemoveAt(0);
            }
            else
            {
                // With no message queued the tick ends here. The panel logic and reader-label
                // refresh below run only for a message taken this tick.
                timer12.Enabled = true;
                return;
            }

            // Markers are tested in a fixed order: TANIMSIZ, ZORLAMA, KAPASITE, SIFRE, ALARM, then
            // flag "0", and the first match wins. textBox39 keeps the text for the second stage
            // below.
            if (textBox134.Text.Contains("TANIMSIZ"))
            {
                textBox39.Text = textBox134.Text;

            }
            else if (textBox134.Text.Contains("ZORLAMA"))
            {
                textBox39.Text = textBox134.Text;
                textBox40.Text = textBox135.Text;

                // The first space-separated token is the door number. Doors 1–4 stamp the current
                // time into textBox41–44 and doors 5–8 into textBox143–146, while any other token
                // stamps nothing. textBox40 takes the terminal IP for the reader-label lookup
                // below.
                string[] zorlama = textBox39.Text.Split(' ');
                if (zorlama[0] == "1")
                {
                    textBox41.Text = DateTime.Now.ToString();

                }
                else if (zorlama[0] == "2")
                {
                    textBox42.Text = DateTime.Now.ToString();
                }
                else if (zorlama[0] == "3")
                {
                    textBox43.Text = DateTime.Now.ToString();
                }
                else if (zorlama[0] == "4")
                {
                    textBox44.Text = DateTime.Now.ToString();
                }
                else if (zorlama[0] == "5")
                {
                    textBox143.Text = DateTime.Now.ToString();

                }
                else if (zorlama[0] == "6")
                {
                    textBox144.Text = DateTime.Now.ToString();
                }
                else if (zorlama[0] == "7")
                {
                    textBox145.Text = DateTime.Now.ToString();
                }
                else if (zorlama[0] == "8")
                {
                    textBox146.Text = DateTime.Now.ToString();
                }
            }
            else if (textBox134.Text.Contains("KAPASITE"))
            {
                textBox39.Text = textBox134.Text;
                // Text that also contains ID selects lang174 instead of lang175.
                if (textBox134.Text.Contains("ID")) textBox12.Text = lang174;
                else textBox12.Text = lang175;
                textBox13.Text = lang176;
                pictureBox8.Image = w_panel_opr.Properties.Resources.delete;
            }
            else if (textBox134.Text.Contains("SIFRE"))
            {
                textBox39.Text = textBox134.Text;
                textBox12.Text = lang177;
                textBox13.Text = lang176;
                pictureBox8.Image = w_panel_opr.Properties.Resources.delete;
            }
            else if (textBox134.Text.Contains("ALARM"))
            {
                textBox39.Text = textBox134.Text;
                textBox40.Text = textBox135.Text;
                textBox12.Text = lang178;
                textBox13.Text = lang176;
                pictureBox8.Image = w_panel_opr.Properties.Resources.fire_alarm;
                // All eight door groups are switched to the state a ZORLAMA message gives one
                // door. For each door the icon shown in ZORLAMA (24, 25, 26, 27, 76, 79, 81, 77)
                // is made visible and its other two icons are hidden.
                pictureBox24.Visible = true;
                pictureBox25.Visible = true;
                pictureBox26.Visible = true;
                pictureBox27.Visible = true;
                pictureBox76.Visible = true;
                pictureBox79.Visible = true;
                pictureBox81.Visible = true;
                pictureBox77.Visible = true;
                pictureBox20.Visible = false;
                pictureBox21.Visible = false;
                pictureBox22.Visible = false;
                pictureBox23.Visible = false;
                pictureBox68.Visible = false;
                pictureBox69.Visible = false;
                pictureBox70.Visible = false;
                pictureBox71.Visible = false;
                pictureBox74.Visible = false;
                pictureBox78.Visible = false;
                pictureBox80.Visible = false;
                pictureBox75.Visible = false;
                pictureBox82.Visible = false;
                pictureBox83.Visible = false;
                pictureBox84.Visible = false;
                pictureBox85.Visible = false;
            }
            else if (textBox136.Text == "0")
            {
                textBox39.Text = textBox134.Text;
                if (textBox39.Text == "") { }
                else
                {
                    // The text must have at least two space-separated tokens, and textBox13 shows
                    // them with lang166 and lang179.
                    string[] kss = textBox39.Text.Split(' ');
                    textBox13.Text = lang166 + "-" + kss[1] + "  " + lang179 + "-" + kss[0];
                    // The skip length is 2 plus the length of the second token. This matches
                    // "first token, space, second token" only when the first token is one
                    // character. For example, "3 12 BUTON" gives boy 4 and " BUTON".
                    int boy = 2 + kss[1].Length;
                    textBox12.Text = textBox134.Text.Substring(boy);
                    if (textBox134.Text.Contains("BUTON")) pictureBox8.Image = w_panel_opr.Properties.Resources.button;
                    else pictureBox8.Image = w_panel_opr.Properties.Resources.delete;
                    int pp = 0;
                    // Split on a single space gives empty tokens for runs of spaces. label104
                    // therefore takes the first non-empty token from index 2, and the search for
                    // HAT starts after that token. HAT is expected to be followed by another
                    // token, which goes to label106, and label105 shows the terminal IP. timer22
                    // is started for this case.
                    if (textBox134.Text.Contains("ANTIPAS"))
                    {
                        label101.Visible = true;
                        label102.Visible = true;
                        label103.Visible = true;
                        label104.Visible = true;
                        label105.Visible = true;
                        label106.Visible = true;
                        button1.Visible = true;
                        label104.Text = "";
                        label105.Text = "";
                        label106.Text = "";


                        for (int pr = 2; pr < kss.Length; pr++)
                        {
                            if (kss[pr] != "")
                            {
                                label104.Text = kss[pr];
                                pp = pr + 1;
                                break;
                            }
                        }
                        for (int pr = pp; pr < kss.Length; pr++)
                        {
                            if (kss[pr] == "HAT")
                            {
                                label106.Text = kss[pr + 1];
                                break;
                            }
                        }

                        label105.Text = textBox135.Text;
                        timer22.Enabled = true;

                    }
                }
            }
            // dataGridView28 rows, except the last, are matched on column 1 against textBox40, and
            // column 3 gives the terminal id. Only ZORLAMA and ALARM set textBox40 here, so other
            // messages reuse the last terminal.
            using (SqlCeConnection conn12 = new SqlCeConnection(conString))
            {
                conn12.Open();

                for (int ik = 0; ik < dataGridView28.RowCount - 1; ik++)
                {
                    if (Convert.ToString(dataGridView28[1, ik].Value) == textBox40.Text)
                    {
                        // textBox27 caches the terminal whose readers are shown. Reader labels are
                        // queried again only when the id changes.
                        if (textBox27.Text == "" || textBox27.Text == null ||
                                textBox27.Text != Convert.ToString(dataGridView28[3, ik].Value))
                        {

                            textBox27.Text = Convert.ToString(dataGridView28[3, ik].Value);
                            try
                            {
                                // Readers come in r_id order. Ids 1–8 fill fixed label and text
                                // box pairs with the tanim and giris_kont values, and any other id
                                // is ignored. Ids with no row keep the previous terminal's text. A
                                // failure is swallowed after textBox27 has changed, so no retry
                                // happens until the terminal changes.
                                using (SqlCeCommand yaz9 = new SqlCeCommand("SELECT r_id,tanim,giris_kont FROM reader where r_termid = @r_termid order by r_id", conn12))
                                {
                                    yaz9.Parameters.AddWithValue("@r_termid", Convert.ToString(dataGridView28[3, ik].Value));
                                    SqlCeDataReader reader = yaz9.ExecuteReader();
                                    while (reader.Read())
                                    {
                                        label75.Text = lang169 + ": " + textBox27.Text;
                                        if (reader[0].ToString() == "1")
                                        {
                                            label34.Text = "1- " + reader[1].ToString();
                                            textBox45.Text = reader[2].ToString();
                                        }

                                        else if (reader[0].ToString() == "2")
                                        {
                                            label35.Text = "2- " + reader[1].ToString();
                                            textBox46.Text = reader[2].ToString();
                                        }
                                        else if (reader[0].ToString() == "3")
                                        {
                                            label36.Text = "3- " + reader[1].ToString();
                                            textBox47.Text = reader[2].ToString();
                                        }
                                        else if (reader[0].ToString() == "4")
                                        {
                                            label37.Text = "4- " + reader[1].ToString();
                                            textBox48.Text = reader[2].ToString();
                                        }
                                        else if (reader[0].ToString() == "5")
                                        {
                                            label115.Text = "5- " + reader[1].ToString();
                                            textBox139.Text = reader[2].ToString();
                                        }

                                        else if (reader[0].ToString() == "6")
                                        {
                                            label116.Text = "6- " + reader[1].ToString();
                                            textBox140.Text = reader[2].ToString();
                                        }
                                        else if (reader[0].ToString() == "7")
                                        {
                                            label117.Text = "7- " + reader[1].ToString();
                                            textBox141.Text = reader[2].ToString();
                                        }
                                        else if (reader[0].ToString() == "8")
                                        {
                                            label118.Text = "8- " + reader[1].ToString();
                                            textBox142.Text = reader[2].ToString();
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
                if (textBox39.Text.Contains("TANIMSIZ"))
                {

                    string[] kss = textBox39.Text.Split(' ');

                    pictureBox8.Image = w_panel_opr.Properties.Resources.alarm;
                    int boy = 2 + kss[1].Length;
                    textBox12.Text = textBox39.Text.Substring(boy);
                    textBox13.Text = lang166 + "-" + kss[1] + "  " + lang179 + "-" + kss[0];
                }

                if (textBox39.Text.Contains("ZORLAMA"))
                {
                    pictureBox8.Image = w_panel_opr.Properties.Resources.security_control;
                    string[] zorlama = textBox39.Text.Split(' ');
                    if (zorlama[0] == "1")
                    {
                        pictureBox24.Visible = true;
                        pictureBox23.Visible = false;
                        pictureBox68.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 1";
                        // TimeSpan.Seconds is the seconds part only, from 0 to 59, so an elapsed
                        // 65 s reads as 5. The stamp is text written by DateTime.Now.ToString(),
                        // parsed back under the current culture.
                        if ((DateTime.Now - Convert.ToDateTime(textBox41.Text)).Seconds > 6)
                        {
                            pictureBox23.Visible = true;
                            pictureBox24.Visible = false;
                            pictureBox68.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "2")
                    {
                        // Door 2 follows the door 1 rule with pictureBox25, 22 and 69 and the
                        // stamp in textBox42.
                        pictureBox25.Visible = true;
                        pictureBox22.Visible = false;
                        pictureBox69.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 2";
                        if ((DateTime.Now - Convert.ToDateTime(textBox42.Text)).Seconds > 6)
                        {
                            pictureBox22.Visible = true;
                            pictureBox25.Visible = false;
                            pictureBox69.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "3")
                    {
                        pictureBox26.Visible = true;
                        pictureBox21.Visible = false;
                        pictureBox70.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 3";
                        if ((DateTime.Now - Convert.ToDateTime(textBox43.Text)).Seconds > 6)
                        {
                            pictureBox21.Visible = true;
                            pictureBox26.Visible = false;
                            pictureBox70.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "4")
                    {
                        pictureBox27.Visible = true;
                        pictureBox20.Visible = false;
                        pictureBox71.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 4";
                        if ((DateTime.Now - Convert.ToDateTime(textBox44.Text)).Seconds > 6)
                        {
                            pictureBox20.Visible = true;
                            pictureBox27.Visible = false;
                            pictureBox71.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "5")
                    {
                        // Door 5 follows the same rule with pictureBox76, 74 and 82 and the stamp
                        // in textBox143.
                        pictureBox76.Visible = true;
                        pictureBox74.Visible = false;
                        pictureBox82.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 5";
                        if ((DateTime.Now - Convert.ToDateTime(textBox143.Text)).Seconds > 6)
                        {
                            pictureBox74.Visible = true;
                            pictureBox76.Visible = false;
                            pictureBox82.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "6")
                    {
                        pictureBox79.Visible = true;
                        pictureBox78.Visible = false;
                        pictureBox83.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 6";
                        if ((DateTime.Now - Convert.ToDateTime(textBox144.Text)).Seconds > 6)
                        {
                            pictureBox78.Visible = true;
                            pictureBox79.Visible = false;
                            pictureBox83.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "7")
                    {
                        pictureBox81.Visible = true;
                        pictureBox80.Visible = false;
                        pictureBox84.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 7";
                        if ((DateTime.Now - Convert.ToDateTime(textBox145.Text)).Seconds > 6)
                        {
                            pictureBox80.Visible = true;
                            pictureBox81.Visible = false;
                            pictureBox84.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }
                    else if (zorlama[0] == "8")
                    {
                        pictureBox77.Visible = true;
                        pictureBox75.Visible = false;
                        pictureBox85.Visible = false;
                        textBox12.Text = lang180;
                        textBox13.Text = lang176 + " - " + lang181 + " 8";
                        if ((DateTime.Now - Convert.ToDateTime(textBox146.Text)).Seconds > 6)
                        {
                            pictureBox75.Visible = true;
                            pictureBox77.Visible = false;
                            pictureBox85.Visible = false;
                            textBox12.Text = "";
                            textBox13.Text = "";
                            pictureBox8.Image = null;
                        }
                    }


                }
                conn12.Close();
            }
            // The timer is switched back on only after the whole message has been handled.
            timer12.Enabled = true;
        }
        private void dataGridView13_Click(object sender, EventArgs e)
        {
            // timer11 is paused while the handler runs and is switched back on at its end.
            timer11.Enabled = false;
            if (dataGridView13.CurrentCell == null) { }
            else
            {
                int j1 = dataGridView13.CurrentRow.Index;
                int k1 = dataGridView13.CurrentCell.ColumnIndex;
            }
            timer11.Enabled = true;
        }
        private void button11_Click(object sender, EventArgs e)
        {
            // Every row but the last is unchecked first, so only rows matched below end up marked.
            for (int ik = 0; ik < dataGridView6.Rows.Count - 1; ik++)
            {
                dataGridView6[0, ik].Value = false;
            }
            for (int ik = 0; ik < dataGridView6.Rows.Count - 1; ik++)
            {
                for (int ikt = 0; ikt < dataGridView13.Rows.Count - 1; ikt++)
                {
                    // A dataGridView6 row is checked when its column 1 equals column 1 of any
                    // enabled dataGridView13 row. The values are compared as strings, and
                    // Convert.ToString turns null into "". Several matches simply set true again.
                    if (Convert.ToString(dataGridView6[1, ik].Value) == Convert.ToString(dataGridView13[1, ikt].Value) &&
                        Convert.ToBoolean(dataGridView13[0, ikt].Value))
                    {
                        dataGridView6[0, ik].Value = true;
                    }
                }
            }
        }
        private void textBox10_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires after the key has changed the text. Back (8), Tab (9), Enter (13), Space
            // (32) and Delete (46) leave the text unchecked.
            if (e.KeyCode == Keys.Back) return;
            if (e.KeyCode == Keys.Enter) return;
            if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8) return;
            if (e.KeyValue == 46) return;
            // Only the digit row (48–57) and the numeric keypad (96–105) are accepted. Any other
            // key, including a modifier such as Shift, clears the field after the lang27 message.
            if (e.KeyValue < 48 || e.KeyValue > 57)
            {
                if (e.KeyValue < 96 || e.KeyValue > 105)
                {
                    MessageBox.Show(lang27);
                    textBox10.Text = "";
                    return;
                }
            }
            // After two digits a colon is appended, so "09" becomes "09:".
            if (textBox10.Text.Length == 2)
            {
                textBox10.Text = textBox10.Text + ":";
                textBox10.SelectionStart = 4;
            }
            else if (textBox10.Text.Length == 5)
            {
                // At five characters the text is parsed under enGB. "09:30" passes, while "25:00"
                // shows lang37 and clears the field.
                try
                {
                    Convert.ToDateTime(textBox10.Text, enGB);
                }
                catch
                {
                    MessageBox.Show(lang37);
                    textBox10.Text = "";
                }
            }
        }

        /// <summary>
        /// The end of the report's hour window, checked as textBox10_KeyUp checks the start.
        /// </summary>
        private void textBox11_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back) return;
            if (e.KeyCode == Keys.Enter) return;
            // Applies the same key exemptions as textBox10: these keys leave the text unchecked.
            if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8) return;
            if (e.KeyValue == 46) return;
            if (e.KeyValue < 48 || e.KeyValue > 57)
            {
                if (e.KeyValue < 96 || e.KeyValue > 105)
                {
                    MessageBox.Show(lang27);
                    textBox11.Text = "";
                    return;
                }
            }
            // The colon is inserted after two digits and the five-character text is parsed under
            // enGB, with the same messages as for textBox10.
            if (textBox11.Text.Length == 2)
            {
                textBox11.Text = textBox11.Text + ":";
                textBox11.SelectionStart = 4;
            }
            else if (textBox11.Text.Length == 5)
            {
                try
                {
                    Convert.ToDateTime(textBox11.Text, enGB);
                }
                catch
                {
                    MessageBox.Show(lang37);
                    textBox11.Text = "";
                }
            }
        }
        #endregion
    }
}
