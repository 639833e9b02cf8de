/*
 * Copies stored records from a TCP endpoint into a byte buffer, decodes them into text lines and
 * saves those lines to a SQL Server Compact database. A right-click on pictureBox12 connects to
 * the single checked grid row and enables timer18. Each tick builds a command in ethtx9, calls
 * no(1), then appends the 16-byte records found in bytes to the shared buffer data, counted by
 * datau. When the block with status 50 arrives, the tick checks the length and byte sum, decodes
 * every record into listBox5, listBox7 and listBox12, and clears tusaktif so a new transfer can
 * start. button18_Click then writes listBox5 to kurtar.txt and turns each listBox12 line into a
 * kart_hareket or ziyaretci_hareket row.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// One polling round of a transfer. The timer is switched off first, so ticks never
        /// overlap. Only the path that expects another block turns it back on. Every other exit
        /// leaves timer18 off and tusaktif at 0.
        /// </summary>
        private void timer18_Tick(object sender, EventArgs e)
        {

            timer18.Enabled = false;
            // The decoded lists are rebuilt from all of data when the final block arrives, so
            // every tick starts them empty.
            listBox5.Items.Clear();
            listBox7.Items.Clear();
            listBox9.Items.Clear();
            listBox12.Items.Clear();
            byte computeChkSum = 0;
            int flag14 = 0;
            int hatacevap = 0;
            long k21;
            int num7;
            double num31 = 0.0;
            int xCoard = 0;
            double num32;
            int num33 = 0;
            byte someSum = 0;
            byte k, k1, k2, k3, k4, k5, k6, k7, k8, k9, k10, k111, k12,k13,k14,k15,ka;
            int cntkont = 1;
            int cntfon = 1;
            int cntpara = 1;
            int _id = Convert.ToInt16(kahveid);
            // The 9-byte command holds opcode 0x97, datasayisi in byte 1, a 1 in byte 2, zeros in
            // bytes 3–6, an additive checksum in byte 7 and a fixed 9 in byte 8.
            ethtx9[0] = 0x97;
            ethtx9[1] = datasayisi;
            ethtx9[2] = 1;
            ethtx9[3] = (byte)(0x0);
            ethtx9[4] = (byte)(0x0);
            ethtx9[5] = (byte)(0x0);
            ethtx9[6] = (byte)(0x0);
            ethtx9[8] = 9;
            // Byte 7 is the low 8 bits of the sum of bytes 0–6. For example, datasayisi = 3 gives
            // 151 + 3 + 1 = 155, so byte 7 is 0x9B. Byte 8 is set first but is not part of the
            // sum.
            ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
            // After this call the code reads bytes. Byte 0 is a status, and from offset 1 the
            // bytes form 16-byte record slots.
            no(1);

            // Only status 49 or 50 is handled as a reply. Any other first byte takes the else
            // branch, which counts a failure and stops polling.
            if ((bytes[0] == 49)||(bytes[0] == 50))
            {
                // A space (0x20) right after the status means the block has no records. The empty
                // branch falls through to the shared failure code at the end of the method.
                if (bytes[1] == (byte)(0x20))
                {
                }
                else
                {
                    // The bar counts received blocks and wraps to 0 past 127, so it shows
                    // activity, not a share of the whole.
                    progressBar1.Value += 1;
                    if (progressBar1.Value > 127)
                    { progressBar1.Value = 0; }

                    // Set when the next record would not fit into data. It makes the verification
                    // below fail.
                    bool bufferFull = false;

                    // Walks record slots from offset 1 in 16-byte steps. i takes up to 33 values
                    // (1, 17, …, 513) and stops early on a marker byte or when the buffer is full.
                    for (long i = 1; i < 514; i += 16)
                    {
                        ka = bytes[i];
                        // A slot that starts with a space ends this block's records.
                        if (ka == (byte)(0x20)) break;

                        // A slot that starts with 0x40 is the trailer. Its next two bytes hold the
                        // expected byte sum and the expected length modulo 256 of the whole
                        // transfer. Both are checked once a status-50 block arrives.
                        if (ka == (byte)(0x40))
                        {
                            chksum = bytes[i + 1];
                            datasum = bytes[i + 2];
                            break;
                        }

                        // Checks room for all 16 bytes before copying any. data holds 3,040,000
                        // bytes when pictureBox12_MouseDown allocates it, so at most 190,000
                        // records fit.
                        if ((long)datau + 16 > data.Length)
                        {
                            bufferFull = true;
                            break;
                        }
                      
                        // Copies the record unchanged and advances datau. datau stays a multiple
                        // of 16, which the decoder's 16-byte stride depends on.
                        data[datau] = bytes[i]; datau += 1;
                        data[datau] = bytes[i + 1]; datau += 1;
                        data[datau] = bytes[i + 2]; datau += 1;
                        data[datau] = bytes[i + 3]; datau += 1;
                        data[datau] = bytes[i + 4]; datau += 1;
                        data[datau] = bytes[i + 5]; datau += 1;
                        data[datau] = bytes[i + 6]; datau += 1;
                        data[datau] = bytes[i + 7]; datau += 1;
                        data[datau] = bytes[i + 8]; datau += 1;
                        data[datau] = bytes[i + 9]; datau += 1;
                        data[datau] = bytes[i + 10]; datau += 1;
                        data[datau] = bytes[i + 11]; datau += 1;
                        data[datau] = bytes[i + 12]; datau += 1;
                        data[datau] = bytes[i + 13]; datau += 1;
                        data[datau] = bytes[i + 14]; datau += 1;
                        data[datau] = bytes[i + 15]; datau += 1;
                    } 

                    // Status 49 without overflow means more blocks follow. The timer is re-armed
                    // and the method returns, so decoding waits for a status-50 block. A status-49
                    // block that overflowed falls through to verification, where bufferFull makes
                    // it fail.
                    if (!bufferFull && bytes[0] == (byte)(0x31))
                    {
                        // datasayisi goes into byte 1 of the next command and grows by one per
                        // block, up to a cap of 10.
                        datasayisi += 1;
                        if (datasayisi > 10) datasayisi = 10;

                        // yuzdes counts blocks. On every 41st block yuzde goes up by one and
                        // yuzdes restarts. The label shows yuzde with a percent sign only once
                        // yuzde passes 5, so the figure is a block count divided by 41, not a
                        // share of a known total.
                        yuzdes++;
                        if (yuzdes > 40)
                        {
                            yuzdes = 0;
                            yuzde++;
                            if(!rchmesaj.Visible)
                            {
                                rchmesaj.Visible = true;
                            }
                            if (yuzde > 5) rchmesaj.Text = Convert.ToString(yuzde) + " %";
                        }
                        timer18.Enabled = true;
                        // A block that arrived in order resets the count of consecutive failures.
                        transferhata = 0;
                        return;
                    }

                    // Length check: the trailer's datasum must equal datau mod 256. For example,
                    // 4,800 stored bytes give 4800 − 18×256 = 192. This check and the byte-sum
                    // check below are both waived once datau reaches 2,047,000.
                    long idiv = datau % (uint)256;
                    bool transferOk = !bufferFull && !(datasum != idiv && datau < 2047000);

                    if (transferOk)
                    {
                        computeChkSum = 0;

                        // Adds every stored byte into a byte variable, so the total wraps mod 256.
                        // The result is compared with the trailer's chksum.
                        for (long c2 = 0L; c2 < (long)((ulong)datau); c2 += 1L)
                        {
                            computeChkSum += data[c2];
                        }

                        if (chksum != computeChkSum && datau < 2047000) transferOk = false;
                    }

                    if (transferOk)
                    {
                        // Decodes one 16-byte record per step. Bytes 0–5 become the dd-MM-20yy
                        // HH:mm:ss stamp and 6–9 the card number. Byte 10 is later stored as
                        // term_id, byte 11 carries the reader id and flag bits, and bytes 12–13
                        // and 14–15 are two 16-bit values.
                        for (long c2 = 0L; c2 < (long)((ulong)datau); c2 += 16L)
                        {
                            k = data[c2];
                            k1 = data[c2 + 1L];
                            k2 = data[c2 + 2L];
                            k3 = data[c2 + 3L];
                            k4 = data[c2 + 4L];
                            k5 = data[c2 + 5L];
                            k6 = data[c2 + 6L];
                            k7 = data[c2 + 7L];
                            k8 = data[c2 + 8L];
                            k9 = data[c2 + 9L];
                            k10 = data[c2 + 10L];
                            k111 = data[c2 + 11L];
                            k12 = data[c2 + 12L];
                            k13 = data[c2 + 13L];
                            k14 = data[c2 + 14L];
                            k15 = data[c2 + 15L];

                            // A record whose first five bytes are all 0 produces no line.
                            if (k == 0 && k1 == 0 && k2 == 0 && k3 == 0 && k4 == 0)
                            {
                            }
                            else
                            {
                                // A record whose first five bytes are all 0xFF is skipped the same
                                // way.
                                if (k == 255 && k1 == 255 && k2 == 255 && k3 == 255 && k4 == 255)
                                {
                                    continue;
                                }

                                // computeChkSum is reused here only to hold the full byte 11
                                // before k111 is cut down to its low nibble.
                                computeChkSum = 0;
                                flag14 = 0;
                                computeChkSum = k111;
                                k111 = Convert.ToByte(Convert.ToInt16(k111) % 16);
                                // The flag bits are tested in the order 0x40, 0x80, 0x20, so 0x40
                                // wins when several are set. For example, byte 11 = 0xC3 gives
                                // flag14 = 2 and k111 = 3.
                                if ((computeChkSum & 0x40) == 0x40)
                                {
                                    flag14 = 2;
                                }
                                else if ((computeChkSum & 128) == 128)
                                {
                                    flag14 = 1;
                                }
                                else if ((computeChkSum & 0x20) == 0x20)
                                {
                                    flag14 = 3;
                                }
                                else
                                {
                                    flag14 = 0;
                                }

                                string srtnum1 = "00000";
                                string srtnum2 = "00000";
 
                                // Bytes 6–9 form a big-endian unsigned 32-bit value, at most
                                // 4,294,967,295. For example, 00 12 D6 87 gives 1,234,567. Working
                                // in long keeps k6 << 24 from going negative.
                                k21 = (long)k6;
                                k21 <<= 24;
                                long k22 = (long)k7;
                                k22 <<= 16;
                                long k23 = (long)k8;
                                k23 <<= 8;

                                long k24 = k21 + k22 + k23 + k9;
                                // k251 keeps the full value for listBox7 and listBox12, while k24
                                // is trimmed for listBox5.
                                long k251 = k21 + k22 + k23 + k9;

                                srtnum2 = "0000000000000";
                                // The value has at most 10 digits, so the mod 10^13 leaves it
                                // unchanged. The 13-zero format pads it to the fixed 13-character
                                // width that button18_Click depends on.
                                k251 = k251 % 10000000000000;


                                // textBox32 sets how many trailing card digits listBox5 shows: k24
                                // becomes k24 mod 10^N, zero-padded to N digits. With N = 4,
                                // 1,234,567 prints as 4567. Any other text keeps k24 whole, padded
                                // to at least 5 digits.
                                switch (textBox32.Text)
                                {
                                    case "1":
                                        srtnum1 = "0";
                                        k24 = k24 % 10;
                                        break;
                                    case "2":
                                        srtnum1 = "00";
                                        k24 = k24 % 100;
                                        break;
                                    case "3":
                                        srtnum1 = "000";
                                        k24 = k24 % 1000;
                                        break;
                                    case "4":
                                        srtnum1 = "0000";
                                        k24 = k24 % 10000;
                                        break;
                                    case "5":
                                        srtnum1 = "00000";
                                        k24 = k24 % 100000;
                                        break;
                                    case "6":
                                        srtnum1 = "000000";
                                        k24 = k24 % 1000000;
                                        break;
                                    case "7":
                                        srtnum1 = "0000000";
                                        k24 = k24 % 10000000;
                                        break;
                                    case "8":
                                        srtnum1 = "00000000";
                                        k24 = k24 % 100000000;
                                        break;
                                    case "9":
                                        srtnum1 = "000000000";
                                        k24 = k24 % 1000000000;
                                        break;
                                    case "10":
                                        srtnum1 = "0000000000";
                                        k24 = k24 % 10000000000;
                                        break;
                                    case "11":
                                        srtnum1 = "00000000000";
                                        k24 = k24 % 100000000000;
                                        break;
                                    case "12":
                                        srtnum1 = "000000000000";
                                        k24 = k24 % 1000000000000;
                                        break;
                                    case "13":
                                        srtnum1 = "0000000000000";
                                        k24 = k24 % 10000000000000;
                                        break;


                                }
                                xCoard = 0;
                                // Bytes 14–15 are little-endian, with byte 15 as the high byte. FF
                                // FF (65535) is read as 0.
                                xCoard = k15 * 256 + k14;
                                if (xCoard == 65535)
                                    xCoard = 0;

                                num31 = 0.0;
                                // Bytes 12–13 are read the same way, with 65535 read as 0, and
                                // then divided by 10. For example, 0x04 in byte 13 and 0xD2 in
                                // byte 12 give 1234, shown as 123.4.
                                num31 = k13 * 256 + k12;
                                if (num31 == 65535.0)
                                {
                                    num31 = 0.0;
                                }
                                num31 /= 10.0;

                                string satirkartoku;

                                // radioButton13 only decides whether listBox5 lines include
                                // seconds. The card digits come from the textBox32 setting above.
                                if(radioButton13.Checked)
                                    satirkartoku= k.ToString("00") + "-" + k1.ToString("00") + "-20" + k2.ToString("00") + "  " + k3.ToString("00") + ":" + k4.ToString("00") + ":" + k5.ToString("00") + "  " + k24.ToString(srtnum1) + "  " + k111.ToString("00") + "  " + k10.ToString("00") + "  " + xCoard.ToString().PadLeft(5) + "  " + num31.ToString().PadLeft(7);
                                else
                                    satirkartoku= k.ToString("00") + "-" + k1.ToString("00") + "-20" + k2.ToString("00") + "  " + k3.ToString("00") + ":" + k4.ToString("00") + "  " + k24.ToString(srtnum1) + "  " + k111.ToString("00") + "  " + k10.ToString("00") + "  " + xCoard.ToString().PadLeft(5) + "  " + num31.ToString().PadLeft(7);
                                listBox5.Items.Add(satirkartoku);
                                // listBox7 always shows seconds and the full 13-digit card number,
                                // whatever radioButton13 and textBox32 say.
                                listBox7.Items.Add(k.ToString("00") + "-" + k1.ToString("00") + "-20" + k2.ToString("00") + "  " + k3.ToString("00") + ":" + k4.ToString("00") + ":" + k5.ToString("00") + "  " + k251.ToString(srtnum2) + "  " + k111.ToString("00") + "  " + k10.ToString("00") + "  " + xCoard.ToString().PadLeft(5) + "  " + num31.ToString().PadLeft(7));

                                // listBox12 uses a fixed layout and adds flag14. The date and time
                                // are at 0–19, the card at 22–34, k111 at 37–38, k10 at 41–42,
                                // xCoard padded to 5 at 45–49, num31 padded to 7 at 52–58 and the
                                // flag at 61. button18_Click reads these exact offsets, so any
                                // change in spacing or width here must be matched there.
                                listBox12.Items.Add(k.ToString("00") + "-" + k1.ToString("00") + "-20" + k2.ToString("00") + "  " + k3.ToString("00") + ":" + k4.ToString("00") + ":" + k5.ToString("00") + "  " + k251.ToString(srtnum2) + "  " + k111.ToString("00") + "  " + k10.ToString("00") + "  " + xCoard.ToString().PadLeft(5) + "  " + num31.ToString().PadLeft(7) + "  " + flag14);

                            }
                        }
                        rchmesaj.Text = "";
                        // textBox31 shows how many records produced a line in listBox5.
                        textBox31.Text = Convert.ToString(listBox5.Items.Count);

                        if (listBox5.Items.Count > 0)
                        {
                            rchmesaj.Text = lang107;
                            listBox6.Items.Add(lang107);
                        
                            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        
                            // button18 appears only when at least one record was decoded. The bar
                            // is reset and the status label's timer started.
                            button18.Visible = true;
                            progressBar1.Value = 0;
                            timer17.Enabled = true;
                            rchmesaj.Visible = true;
                            tools = 0;
                        }
                        else
                        {
                            // A verified transfer with no usable records reports lang110 instead
                            // and leaves button18 as it was.
                            rchmesaj.Text = lang110;
                            listBox6.Items.Add(lang110);
                            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                            timer17.Enabled = true;
                            rchmesaj.Visible = true;
                            tools = 0;
                        }

                        // Clearing tusaktif lets pictureBox12_MouseDown start another transfer.
                        // timer18 stays off because it was disabled at the top of this tick.
                        tusaktif = 0;
                        return;
                    }
                }
            }
            else
            {
                // Any status other than 49 or 50 ends the transfer at once. transferhata goes up
                // and the timer is not re-armed.
                transferhata += 1;

                rchmesaj.Text = lang111;
                listBox6.Items.Add(lang111);
                listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                timer17.Enabled = true;
                rchmesaj.Visible = true;
                tools = 0;
                timer18.Enabled = false;
                tusaktif = 0;
                return;
            }

            // Shared failure exit, reached when a block had no records or when verification
            // failed. It reports lang111, stops polling and clears the busy flag.
            transferhata += 1;

            rchmesaj.Text = lang111;
            listBox6.Items.Add(lang111);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
            timer18.Enabled = false;
            tusaktif = 0;
        }

        /// <summary>
        /// A right-click opens panel17 with comboBox13 cleared and nothing selected, then empties
        /// the log and every decoded list.
        /// </summary>
        private void btndatalarigoruntule_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                panel17.Visible = true;
                comboBox13.Text = "";
                comboBox13.SelectedIndex = -1;
                textBox32.Focus();
                listBox6.Items.Clear();
                listBox5.Items.Clear();
                listBox7.Items.Clear();
                listBox9.Items.Clear();
                listBox12.Items.Clear();

            }
        }

        /// <summary>
        /// A right-click starts a transfer from the one device row checked in dataGridView1.
        /// </summary>
        private void pictureBox12_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                textBox32.Focus();

                listBox6.Items.Clear();
                listBox5.Items.Clear();
                listBox7.Items.Clear();
                listBox9.Items.Clear();
                listBox12.Items.Clear();

                
                int num2 = 0;
                int xCoard = 0;

                // Counts the rows checked in column 0 and remembers the last one found. The loop
                // stops at RowCount − 1, so the final grid row is never examined.
                for (int i = 0; i < (dataGridView1.RowCount - 1); i++)
                {
                    if (Convert.ToBoolean(dataGridView1[0, i].Value))
                    {
                        xCoard = i;
                        num2++;
                    }
                }
                // Exactly one checked row is required. None shows lang45 and more than one shows
                // lang46. Only a single checked row leads to the OK/Cancel prompt.
                if (num2 == 0)
                {
                    MessageBox.Show(lang45);

                }
                else if (num2 > 1)
                {
                    MessageBox.Show(lang46);

                }
                else if (MessageBox.Show(lang47, lang48, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    
                    // tusaktif is 1 while a transfer runs, so a second start is ignored until
                    // timer18_Tick sets it back to 0.
                    if (tusaktif == 0)
                    {
                        // Columns 1, 2 and 3 of the row supply the address, the port and kahveid.
                        // kahveid also appears in connection error messages.
                        string ipaddress = Convert.ToString(dataGridView1[1, xCoard].Value);
                        port = Convert.ToInt32(dataGridView1[2, xCoard].Value);

                        kahveid = Convert.ToString(dataGridView1[3, xCoard].Value);


                        // The transfer uses tcpClient slot 33, and nbag keeps that index for the
                        // handlers that later close the client.
                        nbag = 33;
                        tcpClient[nbag] = new TcpClient();
                        try
                        {
                            // Waits at most 1,000 ms for the connection. A timeout and an
                            // exception both log lang104, kahveid and lang138 and return without
                            // starting the timer.
                            if (!tcpClient[nbag].ConnectAsync(ipaddress, port).Wait(1000))
                            {
                                listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                                listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                                return;
                            }
                            else tcpClient[nbag].ReceiveBufferSize = 516;
                        }
                        catch
                        {
                            listBox6.Items.Add(lang104 + " " + kahveid + " " + lang138);
                            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                            return;
                        }

                        listBox5.Items.Clear();
                        listBox7.Items.Clear();
                        listBox12.Items.Clear();

                        // Resets the shared transfer state before the first tick: the failure
                        // count, the busy flag, the progress counters and datasayisi, which
                        // becomes byte 1 of the first command.
                        transferhata = 0;
                        tusaktif = 1;
                        progressBar1.Value = 0;

                        rchmesaj.Text = lang108;
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                        // Enabling timer18 starts the polling that timer18_Tick carries out until
                        // a final block or a failure.
                        timer18.Enabled = true;
                        yuzde = 0;
                        yuzdes = 0;
                        datasayisi = 0;
                        Message.Beep(700, 10);
                        // data becomes 3,040,000 bytes of 0x20 and datau goes back to 0, so
                        // timer18_Tick appends from the start. The overflow check in the tick is
                        // sized against this array.
                        string text = new string(' ', 3040000);
                        data = Encoding.ASCII.GetBytes(text);
                        datau = 0U;
                    }
                }
            }
        }

        /// <summary>
        /// A right-click sends a single 0x08 command to the checked row and reports the status it
        /// gets back. It follows the same row check as the transfer handler. The connection attempt
        /// is limited by a 1,000 ms wait.
        /// </summary>
        private void btndatalarikaydet_MouseDown_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                textBox32.Focus();
                listBox6.Items.Clear();
                int num = 0;
                int num2 = 0;
                int xCoard = 0;

                for (int i = 0; i < (dataGridView1.RowCount - 1); i++)
                {
                    if (Convert.ToBoolean(dataGridView1[0, i].Value))
                    {
                        xCoard = i;
                        num2++;
                    }
                }
                if (num2 == 0)
                {
                    MessageBox.Show(lang45);

                }
                else if (num2 > 1)
                {
                    MessageBox.Show(lang46);

                }
                else if (MessageBox.Show(lang49, lang50, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    // Closes whatever client nbag points at now, ignoring errors. The check below
                    // repeats the close only if that client still reports Connected.
                    try
                    {
                        if (tcpClient[nbag] != null)
                            tcpClient[nbag].Close();
                    }
                    catch
                    {
                    }


                    if (tcpClient[nbag] == null)
                    {

                    }
                    else
                    {
                        try
                        {
                            if (tcpClient[nbag].Connected)
                                tcpClient[nbag].Close();
                        }
                        catch
                        {
                        }
                    }


                    // This command uses slot 40. nbag stays 40 afterwards, so a later close in
                    // these handlers targets this client.
                    nbag = 40;
                    tcpClient[nbag] = new TcpClient();
                    tps = Convert.ToString(dataGridView1[1, xCoard].Value);
                    port = Convert.ToInt32(dataGridView1[2, xCoard].Value);
                    try
                    {
                        // A timeout and a connection exception both show lang32, the address and
                        // lang33, then return before any command is built.
                        if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                        {
                            MessageBox.Show(lang32+" " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        else tcpClient[nbag].ReceiveBufferSize = 516;
                    }
                    catch
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    progressBar1.Value = 0;

                    transferhata = 0;


                    // Command 0x08 with zero parameters. Its checksum in byte 7 works out to 8,
                    // since every other summed byte is 0.
                    ethtx9[0] = 0x08;
                    ethtx9[1] = (byte)(0x0);
                    ethtx9[2] = (byte)(0x0);
                    ethtx9[3] = (byte)(0x0);
                    ethtx9[4] = (byte)(0x0);
                    ethtx9[5] = (byte)(0x0);
                    ethtx9[6] = (byte)(0x0);
                    ethtx9[8] = 9;
                    ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);

                    no(1);
                   

                    // Only status 49 counts as success and shows lang121. Anything else shows
                    // lang111.
                    if (bytes[0] == 49)
                    {
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch
                        {
                        }

                        rchmesaj.Text = lang121;
                        listBox6.Items.Add(lang121);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;

                    }
                    else
                    {
                        rchmesaj.Text = lang111;
                        listBox6.Items.Add(lang111);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                    }

                    try
                    {
                        // The client is closed again here, on both the success and the failure
                        // path, with errors ignored.
                        tcpClient[nbag].Close();
                    }
                    catch
                    {
                    }
                    tpse = "1.1.1.1";


                }
            }

            int num10;
            long num11;
        }


        /// <summary>
        /// Same flow as btndatalarikaydet_MouseDown_1, except that the connection is made with a
        /// blocking Connect that has no 1,000 ms limit.
        /// </summary>
        private void pictureBox13_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                textBox32.Focus();
                listBox6.Items.Clear();
                int num = 0;
                int num2 = 0;
                int xCoard = 0;

                for (int i = 0; i < (dataGridView1.RowCount - 1); i++)
                {
                    if (Convert.ToBoolean(dataGridView1[0, i].Value))
                    {
                        xCoard = i;
                        num2++;
                    }
                }
                if (num2 == 0)
                {
                    MessageBox.Show(lang45);

                }
                else if (num2 > 1)
                {
                    MessageBox.Show(lang46);

                }
                else if (MessageBox.Show(lang49, lang50, MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    try
                    {
                        if (tcpClient[nbag] != null)
                            tcpClient[nbag].Close();
                    }
                    catch
                    {
                    }


                    if (tcpClient[nbag] == null)
                    {

                    }
                    else
                    {
                        try
                        {
                            if (tcpClient[nbag].Connected)
                                tcpClient[nbag].Close();
                        }
                        catch
                        {
                        }
                    }


                    nbag = 40;
                    tcpClient[nbag] = new TcpClient();
                    tps = Convert.ToString(dataGridView1[1, xCoard].Value);
                    port = Convert.ToInt32(dataGridView1[2, xCoard].Value);
                    try
                    {

                        // Connect blocks the calling thread until it connects or throws. Either
                        // failure shows the same message as the timed variant.
                        tcpClient[nbag].Connect(tps, port);
                        tcpClient[nbag].ReceiveBufferSize = 516;    
                    }
                    catch
                    {
                        MessageBox.Show(lang32 + " " + tps + " " + lang33, lang4, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    progressBar1.Value = 0;

                    transferhata = 0;


                    ethtx9[0] = 0x08;
                    ethtx9[1] = (byte)(0x0);
                    ethtx9[2] = (byte)(0x0);
                    ethtx9[3] = (byte)(0x0);
                    ethtx9[4] = (byte)(0x0);
                    ethtx9[5] = (byte)(0x0);
                    ethtx9[6] = (byte)(0x0);
                    ethtx9[8] = 9;
                    ethtx9[7] = (byte)((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);

                    no(1);

                    if (bytes[0] == 49)
                    {
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch
                        {
                        }

                        rchmesaj.Text = lang121;
                        listBox6.Items.Add(lang121);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;

                    }
                    else
                    {
                        rchmesaj.Text = lang111;
                        listBox6.Items.Add(lang111);
                        listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
                        timer17.Enabled = true;
                        rchmesaj.Visible = true;
                        tools = 0;
                    }

                    try
                    {
                        tcpClient[nbag].Close();
                    }
                    catch
                    {
                    }
                    tpse = "1.1.1.1";


                }
            }

            int num10;
            long num11;
        }


        /// <summary>
        /// Saves the decoded records. It writes listBox5 to kurtar.txt, then parses every listBox12
        /// line into a database row, using the card number to choose between kart_hareket and
        /// ziyaretci_hareket.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            int num = 0;

            listBox6.Items.Clear();
            progressBar1.Value = 0;
            // DoEvents lets the cleared log, the two messages and pictureBox67 repaint before the
            // long work below.
            Application.DoEvents();
            listBox6.Items.Add(lang155);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            listBox6.Items.Add(lang156);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);

            pictureBox67.Visible = true;
            Application.DoEvents();

            // Deleting the file first means AppendText starts a new file. It gets one listBox5
            // line per record, in the same display format.
            if (File.Exists(@"kurtar.txt")) File.Delete("kurtar.txt");

            string text25;

            long num42;
           
            int idexlimit;

            StreamWriter streamWriter = File.AppendText(@"kurtar.txt");
            for (idexlimit = 0; idexlimit < listBox5.Items.Count; idexlimit += 1)
            {
                num42 = (long)(idexlimit + 1);
                text25 = listBox5.Items[idexlimit].ToString();
                streamWriter.WriteLine(text25);
            }
            streamWriter.Close();

            // Puts the transfer buffer and its counters back in the same start state
            // pictureBox12_MouseDown sets up.
            string text2 = new string(' ', 3040000);
            data = Encoding.ASCII.GetBytes(text2);
            datau = 0U;
            datasayisi = 0;
            chksum = 0;
           
            // nbag moves on to the next tcpClient slot.
            nbag += 1;
            int num152 = 1;
            int num153 = 1;
            int num154 = 1;
            int num166;
            int num167;
            int num170 = 0;
            string text30;
            int num303;
            string text70;
            string text71;
            long num171;
            string text72;
            string text73;
            string text74;
            string text75;
            long num172;
            double num173;
            DateTime dateTime;
            long num99;
            double num174;
            int num175 = 0;
            double num177 = 0.0;
            int num178 = 0;
            short num179 = 0;
     
            // One connection serves every lookup and insert. The finally block disposes it even if
            // a query throws.
            SqlCeConnection sqlCeConnection = new SqlCeConnection(conString);
            try
            {
                sqlCeConnection.Open();

                for (num303 = 0; num303 < listBox12.Items.Count; num303++)
                {
                    text30 = Convert.ToString(listBox12.Items[num303]);
                    // Empty lines are skipped. Other lines must follow the layout timer18_Tick
                    // gives listBox12.
                    if (text30 != "")
                    {
                        text71 = "";
                        text72 = "";
                        text73 = "";
                        text74 = "";
                        num171 = 0L;
                        num173 = 0.0;

                        text70 = "";
                        text75 = "";

                        try
                        {

                            // The first 20 characters are "dd-MM-yyyy  HH:mm:ss", with two spaces
                            // between date and time. A line that does not parse is skipped.
                            dateTime = DateTime.ParseExact(text30.Substring(0, 20), "dd-MM-yyyy  HH:mm:ss", culture);
                        }
                        catch
                        {
                            continue;
                        }

                        // Takes the last N digits of the 13-digit card field at 22–34. For
                        // example, with N = 8 it reads from offset 27 for 8 characters. Any
                        // textBox32 value other than 1 to 13 takes all 13 digits.
                        int haneSayisi = kart_hane_sayisi();
                        num172 = Convert.ToInt64(text30.Substring(22 + (13 - haneSayisi), haneSayisi));


                        // term_id comes from characters 41–42 (record byte 10) and reader_id from
                        // 37–38 (the low nibble of byte 11). kontor comes from 45–49, para from
                        // 52–58 and gecis_tip from the flag at 61.
                        num166 = Convert.ToInt16(text30.Substring(41, 2));
                        num167 = Convert.ToInt16(text30.Substring(37, 2));
                        num175 = Convert.ToInt32(text30.Substring(45, 5));
                        num174 = Convert.ToDouble(text30.Substring(52, 7));
                        num179 = Convert.ToInt16(text30.Substring(61, 1));
                        num170 = 0;
                        // Looks up the terminal name for term_id. If several rows match, the last
                        // one read wins. If none match, text75 stays empty.
                        using (SqlCeCommand sqlCeCommand = new SqlCeCommand("SELECT t.tanim FROM terminal t where t.term_id=@term_id", sqlCeConnection))
                        {
                            sqlCeCommand.Parameters.AddWithValue("@term_id", num166);
                            SqlCeDataReader sqlCeDataReader = sqlCeCommand.ExecuteReader();
                            while (sqlCeDataReader.Read())
                            {
                                text75 = sqlCeDataReader[0].ToString();
                            }
                        }

                        
                        // num170 was just set to 0, so this chain takes its last branch and text70
                        // starts as the reader number. The reader query below replaces it when a
                        // row matches.
                        if (num170 == 1)
                            text70 = lang167 + "-" + num167;
                        else if (num170 == 2)
                            text70 = lang168 + "-" + num167;
                        else if (num170 == 3)
                            text70 = lang165 + "-" + num167;
                        else
                            text70 =  Convert.ToString(num167);

                        try
                        {

                            // A matching reader row supplies the description and, from fonk,
                            // num170. Any error is swallowed and the defaults stay.
                            using (SqlCeCommand sqlCeCommand2 = new SqlCeCommand("SELECT r_id,tanim,fonk FROM reader where r_termid = @r_termid and r_id=@r_id", sqlCeConnection))
                            {
                                sqlCeCommand2.Parameters.AddWithValue("@r_termid", num166);
                                sqlCeCommand2.Parameters.AddWithValue("@r_id", num167);
                                SqlCeDataReader sqlCeDataReader2 = sqlCeCommand2.ExecuteReader();
                                while (sqlCeDataReader2.Read())
                                {
                                    
                                    text70 = Convert.ToString(sqlCeDataReader2[1]);
                                    num170 = Convert.ToInt16(sqlCeDataReader2[2]);
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        num = 0;

                        // num becomes 1 when the card exists in kartlar. A null kart_grup is
                        // stored as 0, and saat_ucret is always written as 0.
                        using (SqlCeCommand sqlCeCommand3 = new SqlCeCommand("SELECT ad,soyad,sicil,bolum,kart_grup,saat_ucret FROM kartlar where kartno=@kartno", sqlCeConnection))
                        {
                            sqlCeCommand3.Parameters.AddWithValue("@kartno", num172);
                            SqlCeDataReader sqlCeDataReader3 = sqlCeCommand3.ExecuteReader();

                            while (sqlCeDataReader3.Read())
                            {
                                num = 1;
                                text71 = sqlCeDataReader3[0].ToString();
                                text72 = sqlCeDataReader3[1].ToString();
                                text73 = sqlCeDataReader3[2].ToString();
                                text74 = sqlCeDataReader3[3].ToString();
                                num171 = sqlCeDataReader3[4] == DBNull.Value ? 0 : Convert.ToInt64(sqlCeDataReader3[4]);
                                num173 = 0;

                            }
                        }

                        // For gecis_tip 3, a gir_cik of 1 becomes 2 and 2 becomes 1. Other values
                        // pass through unchanged.
                        if (num179 == 3)
                        {
                            if (num170 == 1) num170 = 2;
                            else if (num170 == 2) num170 = 1;

                        }

                        // Registered cards get a kart_hareket row and leave through continue,
                        // never reaching the visitor lookup. Unknown cards go on to ziyaretci.
                        if (num == 0)
                        {

                        }
                        else
                        {

                            using (SqlCeCommand sqlCeCommand5 = new SqlCeCommand("INSERT INTO kart_hareket(kartno,tarih,term_id,reader_id,ad,soyad,sicil,bolum,kart_grup,reader_tanim,term_tanim,saat_ucret,gir_cik,para,kontor,gecis_tip) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@sicil,@bolum,@kart_grup,@r_tanim,@t_tanim,@saat_ucret,@gir_cik,@para,@kontor,@gecis_tip )", sqlCeConnection))
                            {
                                sqlCeCommand5.Parameters.AddWithValue("@kartno", num172);
                                sqlCeCommand5.Parameters.AddWithValue("@tarih", dateTime);
                                sqlCeCommand5.Parameters.AddWithValue("@term_id", num166);
                                sqlCeCommand5.Parameters.AddWithValue("@reader_id", num167);
                                sqlCeCommand5.Parameters.AddWithValue("@ad", text71);
                                sqlCeCommand5.Parameters.AddWithValue("@soyad", text72);
                                sqlCeCommand5.Parameters.AddWithValue("@sicil", text73);
                                sqlCeCommand5.Parameters.AddWithValue("@bolum", text74);
                                sqlCeCommand5.Parameters.AddWithValue("@kart_grup", num171);
                                sqlCeCommand5.Parameters.AddWithValue("@saat_ucret", num173);
                                sqlCeCommand5.Parameters.AddWithValue("@r_tanim", text70);
                                sqlCeCommand5.Parameters.AddWithValue("@t_tanim", text75);
                                sqlCeCommand5.Parameters.AddWithValue("@gir_cik", num170);
                                sqlCeCommand5.Parameters.AddWithValue("@para", num174);
                                sqlCeCommand5.Parameters.AddWithValue("@kontor", num175);
                                sqlCeCommand5.Parameters.AddWithValue("@gecis_tip", num179);

                                // A failed insert is ignored, so the remaining lines are still
                                // saved.
                                try
                                {
                                    sqlCeCommand5.ExecuteNonQuery();
                                }
                                catch (SqlCeException)
                                {
                                }
                            }
                            // The bar steps once per inserted line and wraps to 0 past 127.
                            // DoEvents keeps the form repainting during the loop.
                            progressBar1.Maximum = 128;
                            progressBar1.Value++;
                            Application.DoEvents();

                            if (progressBar1.Value > 127)
                            { progressBar1.Value = 0; }



                            continue;
                        }

                        
                        num = 0;

                        // A visitor matches when the record's time lies between giris_tarih and
                        // cikis_tarih, with a null cikis_tarih treated as open-ended. A card found
                        // in neither table produces no row.
                        using (SqlCeCommand sqlCeCommand6 = new SqlCeCommand("SELECT ad,soyad FROM ziyaretci where kartno=@kartno and giris_tarih<=@tarih and (cikis_tarih>=@tarih or cikis_tarih is null)", sqlCeConnection))
                        {
                            sqlCeCommand6.Parameters.AddWithValue("@kartno", num172);
                            sqlCeCommand6.Parameters.AddWithValue("@tarih", dateTime);
                            SqlCeDataReader sqlCeDataReader6 = sqlCeCommand6.ExecuteReader();
                            while (sqlCeDataReader6.Read())
                            {
                                num = 1;
                                text71 = sqlCeDataReader6[0].ToString();
                                text72 = sqlCeDataReader6[1].ToString();

                            }
                        }

                        if (num == 0) continue;

                        using (SqlCeCommand sqlCeCommand8 = new SqlCeCommand("INSERT INTO ziyaretci_hareket(kartno,tarih,term_id,reader_id,ad,soyad,reader_tanim,term_tanim) VALUES (@kartno,@tarih,@term_id,@reader_id,@ad,@soyad,@r_tanim,@t_tanim)", sqlCeConnection))
                        {
                            sqlCeCommand8.Parameters.AddWithValue("@kartno", num172);
                            sqlCeCommand8.Parameters.AddWithValue("@tarih", dateTime);
                            sqlCeCommand8.Parameters.AddWithValue("@term_id", num166);
                            sqlCeCommand8.Parameters.AddWithValue("@reader_id", num167);
                            sqlCeCommand8.Parameters.AddWithValue("@ad", text71);
                            sqlCeCommand8.Parameters.AddWithValue("@soyad", text72);
                            sqlCeCommand8.Parameters.AddWithValue("@r_tanim", text70);
                            sqlCeCommand8.Parameters.AddWithValue("@t_tanim", text75);
                            try
                            {
                                sqlCeCommand8.ExecuteNonQuery();
                            }
                            catch (SqlCeException)
                            {
                            }
                        }
                        // The visitor path reuses the same progress step and wrap as the card
                        // path.
                        progressBar1.Maximum = 128;
                        progressBar1.Value++;
                        Application.DoEvents();

                        if (progressBar1.Value > 127)
                        { progressBar1.Value = 0; }
                       
                    }
                }


                sqlCeConnection.Close();
            }
            finally
            {
                if (sqlCeConnection != null)
                    ((IDisposable)sqlCeConnection).Dispose();
            }

            // Hides pictureBox67, reports lang122 and hides button18 until a later successful
            // transfer shows it again.
            pictureBox67.Visible = false;
            rchmesaj.Text = lang122;
            listBox6.Items.Add(lang122);
            listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
            progressBar1.Value = 0;
            button18.Visible = false;
            timer17.Enabled = true;
            rchmesaj.Visible = true;
            tools = 0;
        }
    }
}
