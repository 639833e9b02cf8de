/*
 * Builds one fixed 511-byte visitor card frame in ethtx511 from the form's inputs and sends it to
 * each panel in dataGridView4. The inputs are the card number, a selected value, door bits, a
 * panel time-slot grid and two text fields, and the frame ends with a byte-sum checksum and a 0xff
 * end byte. Each panel row is sent to only if its address also appears in dataGridView1. For each
 * such row a new TcpClient goes into the shared tcpClient array, the no calls are made, and the
 * reply code in bytes is logged to listBox8. The form field nbag is the loop index and picks the
 * client, so its value outlives the call.
 */
using System;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        void kartyukleziyaretci()
        {
            // Drops whatever connection nbag still points at from an earlier run; the empty catch
            // also covers a null array or an index outside it.
            try { if (tcpClient[nbag] != null) { tcpClient[nbag].Close(); } } catch { }
            // The send loop below stops one row short of Rows.Count, so a count under two leaves
            // no panel to contact.
            if (dataGridView4.Rows.Count < 2)
            {
                listBox8.Items.Add(lang143);
                listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);

            }
            else
            {


                progressBar1.Value = 0;
                int i;
                int rowsproselectedCount = 0, lgcon2 = 0;


                Int64 m2 = 0;
                byte a3, b3, c3, h3, j3;

                // Convert.ToInt64 throws FormatException on non-numeric text, and nothing in this
                // method catches it. The number is turned into hex and left-padded to ten digits,
                // so 12345678 becomes "0000bc614e".
                m2 = Convert.ToInt64(textBox74.Text);
                string sayi = string.Format("{0:x}", m2);
                while (sayi.Length < 10) sayi = "0" + sayi;
                string n2 = sayi;
                // The ten hex digits are split into five bytes, most significant first; for
                // "0000bc614e" that gives a3=0x00, b3=0x00, c3=0xbc, h3=0x61 and j3=0x4e.
                a3 = Convert.ToByte(Convert.ToInt16(sayi.Substring(0, 2), 16));
                b3 = Convert.ToByte(Convert.ToInt16(sayi.Substring(2, 2), 16));
                c3 = Convert.ToByte(Convert.ToInt16(sayi.Substring(4, 2), 16));
                h3 = Convert.ToByte(Convert.ToInt16(sayi.Substring(6, 2), 16));
                j3 = Convert.ToByte(Convert.ToInt16(sayi.Substring(8, 2), 16));

                ethtx511[0] = 0x88;
                ethtx511[1] = 0x22;
                // Only the four low bytes are stored, least significant first, so the example
                // gives bytes 2 to 5 = 0x4e, 0x61, 0xbc, 0x00; a3 is never written into the frame.
                ethtx511[2] = j3;
                ethtx511[3] = h3;
                ethtx511[4] = c3;
                ethtx511[5] = b3;
                ethtx511[6] = 0;
                ethtx511[7] = 0;
                ethtx511[8] = 0;
                ethtx511[9] = 0;
                ethtx511[10] = 0;


                // Only the first checked row of dataGridView17 counts: its column 1 value goes to
                // byte 10 and sets the flag used for byte 22.
                for (int t = 0; t < dataGridView17.RowCount; t++)
                {
                    if (Convert.ToBoolean(dataGridView17[0, t].Value))
                    {
                        rowsproselectedCount = 1;
                        ethtx511[10] = Convert.ToByte(dataGridView17[1, t].Value);
                        break;
                    }
                }
                // zkapidizin is a form field reused between calls, so all 100 entries are cleared
                // before the door bits are summed in.
                for (int g1 = 0; g1 < 100; g1++) zkapidizin[g1] = 0;

                for (int i10 = 0; i10 < dataGridView14.RowCount; i10++)
                {
                    if (Convert.ToBoolean(dataGridView14[0, i10].Value))
                    {
                        // Column 2 is a one-based index into zkapidizin and column 3 picks the
                        // bit. A value n from 1 to 8 adds 2^(n-1), so a row with 3 and 4 adds 8 to
                        // zkapidizin[2]; any other value adds nothing.
                        i = Convert.ToInt16(dataGridView14[2, i10].Value) - 1;
                        lgcon2 = 1;
                        if (Convert.ToInt16(dataGridView14[3, i10].Value) == 1) { zkapidizin[i] += 1; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 2) { zkapidizin[i] += 2; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 3) { zkapidizin[i] += 4; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 4) { zkapidizin[i] += 8; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 5) { zkapidizin[i] += 16; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 6) { zkapidizin[i] += 32; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 7) { zkapidizin[i] += 64; }
                        else if (Convert.ToInt16(dataGridView14[3, i10].Value) == 8) { zkapidizin[i] += 128; }
                    }
                }

                string[] s3panelid = new string[7];
                byte[] z3panelid = new byte[30];
                int k3 = 0;
                // A first pass only decides whether any checked cell in the panel grid carries a
                // non-null Label; k3 then chooses the frame layout used from byte 196 on.
                for (int g1 = 0; g1 < dataGridView23.ColumnCount - 1; g1++)
                {
                    for (int h1 = 0; h1 < dataGridView23.RowCount; h1++)
                    {
                        if (Convert.ToBoolean(dataGridView23[g1 + 1, h1].Value))
                        {
                            if (((Form13.MyDGVCheckBoxCell)((DataGridViewCell)dataGridView23.Rows[h1].Cells[g1 + 1])).Label != null)
                            {
                                k3 = 1;
                                break;
                            }
                        }
                    }
                    if (k3 == 1) break;
                }
                if (k3 == 1)
                {
                    string topone = "";
                    string stri3 = "";
                    string toplam = "";
                    string ss3 = "";
                    Int16 saat3 = 0;
                    int oran3 = 0;
                    int satir3 = 0;
                    // Each of the seven panel strings starts as 26 zeros, so unused slots encode
                    // as all-zero bytes.
                    for (int i1 = 0; i1 < 7; i1++) { s3panelid[i1] = "00000000000000000000000000"; }

                    toplam = "";
                    for (int i3 = 0; i3 < dataGridView23.ColumnCount - 1; i3++)
                    {
                        toplam = "";
                        int nani = 0;
                        topone = dataGridView23.Columns[i3 + 1].HeaderText.ToString();
                        int indeks = topone.IndexOf("-");
                        string topone1 = topone.Substring(0, indeks);
                        // The column's ToolTipText becomes the first two characters of the string,
                        // left-padded with a zero when it is one character long.
                        stri3 = dataGridView23.Columns[i3 + 1].ToolTipText.ToString();
                        if (stri3.Length == 1)
                        {
                            toplam += "0";
                            toplam += stri3;
                        }
                        else toplam += stri3;

                        satir3 = 0;
                        // One character is added per grid row: "1" only when the cell is checked
                        // and has a Label. The result is then padded with zeros to 26 characters.
                        for (int ii3 = 0; ii3 < dataGridView23.RowCount; ii3++)
                        {
                            if (Convert.ToBoolean(dataGridView23[i3 + 1, ii3].Value))
                            {
                                if (((Form13.MyDGVCheckBoxCell)((DataGridViewCell)dataGridView23.Rows[ii3].Cells[i3 + 1])).Label != null)
                                {
                                    nani = 1;
                                    toplam += "1";
                                    satir3 = 1;
                                }
                                else toplam += "0";
                            }
                            else toplam += "0";
                        }
                        while (toplam.Length < 26) toplam += "0";
                        // Only columns with at least one labelled checked cell take a slot, filled
                        // in order through oran3.
                        if (satir3 == 1)
                        {
                            s3panelid[oran3] = toplam;
                            oran3++;
                        }
                    }



                    for (int port111 = 0; port111 < 7; port111++)
                    {
                        // The first two characters are read as a decimal number, so "07" gives 7.
                        ss3 = s3panelid[port111].Substring(0, 2);
                        z3panelid[port111 * 4] = Convert.ToByte(ss3);

                        // Characters 2 to 9, 10 to 17 and 18 to 25 each become one byte with the
                        // first character as the lowest bit. For example, "10100000" gives 1 + 4 =
                        // 5. Seven slots of four bytes fill 28 of the 30 bytes in z3panelid.
                        ss3 = s3panelid[port111].Substring(2, 8);
                        saat3 = 0;
                        if (ss3.Substring(0, 1) == "1") saat3 += 1;
                        if (ss3.Substring(1, 1) == "1") saat3 += 2;
                        if (ss3.Substring(2, 1) == "1") saat3 += 4;
                        if (ss3.Substring(3, 1) == "1") saat3 += 8;
                        if (ss3.Substring(4, 1) == "1") saat3 += 16;
                        if (ss3.Substring(5, 1) == "1") saat3 += 32;
                        if (ss3.Substring(6, 1) == "1") saat3 += 64;
                        if (ss3.Substring(7, 1) == "1") saat3 += 128;
                        z3panelid[port111 * 4 + 1] = Convert.ToByte(saat3);

                        ss3 = s3panelid[port111].Substring(10, 8);
                        saat3 = 0;
                        if (ss3.Substring(0, 1) == "1") saat3 += 1;
                        if (ss3.Substring(1, 1) == "1") saat3 += 2;
                        if (ss3.Substring(2, 1) == "1") saat3 += 4;
                        if (ss3.Substring(3, 1) == "1") saat3 += 8;
                        if (ss3.Substring(4, 1) == "1") saat3 += 16;
                        if (ss3.Substring(5, 1) == "1") saat3 += 32;
                        if (ss3.Substring(6, 1) == "1") saat3 += 64;
                        if (ss3.Substring(7, 1) == "1") saat3 += 128;
                        z3panelid[port111 * 4 + 2] = Convert.ToByte(saat3);

                        ss3 = s3panelid[port111].Substring(18, 8);
                        saat3 = 0;
                        if (ss3.Substring(0, 1) == "1") saat3 += 1;
                        if (ss3.Substring(1, 1) == "1") saat3 += 2;
                        if (ss3.Substring(2, 1) == "1") saat3 += 4;
                        if (ss3.Substring(3, 1) == "1") saat3 += 8;
                        if (ss3.Substring(4, 1) == "1") saat3 += 16;
                        if (ss3.Substring(5, 1) == "1") saat3 += 32;
                        if (ss3.Substring(6, 1) == "1") saat3 += 64;
                        if (ss3.Substring(7, 1) == "1") saat3 += 128;
                        z3panelid[port111 * 4 + 3] = Convert.ToByte(saat3);
                    }
                }

                ethtx511[11] = 0;
                ethtx511[12] = 0;
                ethtx511[13] = 0;
                ethtx511[14] = 0;
                ethtx511[15] = 0;
                ethtx511[16] = 0;
                ethtx511[17] = 0;
                ethtx511[43] = 0;
                ethtx511[18] = 0;
                ethtx511[19] = 0;
                ethtx511[20] = 0;
                ethtx511[21] = 0;
                ethtx511[22] = 0;


                // Byte 22 records which optional parts are present: 64 for door rows, 32 for the
                // dataGridView17 choice and 16 for panel slots. With all three present it equals
                // 112.
                if (lgcon2 == 1) ethtx511[22] += 64;
                if (rowsproselectedCount == 1) ethtx511[22] += 32;
                if (k3 == 1) ethtx511[22] += 16;
                string ttippp = "                 ";
                // The text is padded to 17 characters, but only its first 10 are copied, into
                // bytes 23 to 32.
                ttippp = textBox72.Text;
                while (ttippp.Length < 17) ttippp += " ";

                int i5 = 0;
                for (Int64 gt4 = 23; gt4 < 23 + 10; gt4++)
                {
                    // Twelve code points are swapped for plain Latin letters before the
                    // conversion. Convert.ToByte throws OverflowException for any other character
                    // above 255, and that is not caught here.
                    char pp5 = Convert.ToChar(ttippp.Substring(i5, 1));
                    if (pp5 == 287) pp5 = 'g';
                    if (pp5 == 286) pp5 = 'G';
                    if (pp5 == 304) pp5 = 'I';
                    if (pp5 == 305) pp5 = 'i';
                    if (pp5 == 214) pp5 = 'O';
                    if (pp5 == 246) pp5 = 'o';
                    if (pp5 == 231) pp5 = 'c';
                    if (pp5 == 199) pp5 = 'C';
                    if (pp5 == 252) pp5 = 'u';
                    if (pp5 == 220) pp5 = 'U';
                    if (pp5 == 351) pp5 = 's';
                    if (pp5 == 350) pp5 = 'S';
                    byte valbyt = Convert.ToByte(pp5);
                    ethtx511[gt4] = valbyt;
                    i5++;
                }
                ttippp = textBox71.Text;
                while (ttippp.Length < 17) ttippp += " ";
                i5 = 0;
                // The second text field fills bytes 33 to 42 the same way; byte 43 was zeroed
                // above.
                for (Int64 gt4 = 33; gt4 < 33 + 10; gt4++)
                {
                    char pp5 = Convert.ToChar(ttippp.Substring(i5, 1));
                    if (pp5 == 287) pp5 = 'g';
                    if (pp5 == 286) pp5 = 'G';
                    if (pp5 == 304) pp5 = 'I';
                    if (pp5 == 305) pp5 = 'i';
                    if (pp5 == 214) pp5 = 'O';
                    if (pp5 == 246) pp5 = 'o';
                    if (pp5 == 231) pp5 = 'c';
                    if (pp5 == 199) pp5 = 'C';
                    if (pp5 == 252) pp5 = 'u';
                    if (pp5 == 220) pp5 = 'U';
                    if (pp5 == 351) pp5 = 's';
                    if (pp5 == 350) pp5 = 'S';
                    byte valbyt = Convert.ToByte(pp5);
                    ethtx511[gt4] = valbyt;
                    i5++;
                }
                for (Int64 gt4 = 44; gt4 < 196; gt4++)
                {
                    ethtx511[gt4] = 0;
                }
                // With panel slots, bytes 196 to 227 carry the first 32 door entries and bytes 228
                // to 257 carry z3panelid. Without them, bytes 196 to 257 carry the first 62 door
                // entries.
                if (k3 == 1)
                {

                    for (Int64 gt4 = 196; gt4 < 228; gt4++)
                    {
                        ethtx511[gt4] = zkapidizin[gt4 - 196];
                    }
                    for (Int64 gt4 = 228; gt4 < 228 + 30; gt4++)
                    {
                        ethtx511[gt4] = z3panelid[gt4 - 228];
                    }
                }
                else
                {
                    for (Int64 gt4 = 196; gt4 < 258; gt4++)
                    {
                        ethtx511[gt4] = zkapidizin[gt4 - 196];
                    }
                }
                for (Int64 gt4 = 258; gt4 < 258 + 251; gt4++)
                {
                    ethtx511[gt4] = 0;
                }

                byte cksm2 = 0;
                // The byte sum wraps modulo 256 in the default unchecked context; it covers bytes
                // 0 to 508 and is stored in byte 509.
                for (Int64 gt4 = 0; gt4 < 509; gt4++)
                {
                    cksm2 += ethtx511[gt4];
                }
                ethtx511[509] = cksm2;
                ethtx511[510] = 0xff;

                // nbag is a field, so each iteration also selects which tcpClient slot the calls
                // below use.
                for (nbag = 0; nbag < dataGridView4.Rows.Count - 1; nbag++)
                {
                    lgcon2 = 0;
                    for (int gg1 = 0; gg1 < dataGridView1.RowCount; gg1++)
                    {
                        // A panel is contacted only when its column 5 address matches column 1 of
                        // some dataGridView1 row; otherwise the panel is logged and skipped.
                        if (Convert.ToString(dataGridView4[5, nbag].Value) == Convert.ToString(dataGridView1[1, gg1].Value))
                        {
                            lgcon2 = 1;
                        }
                    }
                    if (lgcon2 == 0)
                    {

                        listBox8.Items.Add(lang32 + " " + Convert.ToString(dataGridView4[5, nbag].Value) + " " + lang138);
                        listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                        continue;
                    }

                    if (tcpClient[nbag] == null) { }
                    else
                    {
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch { }
                    }


                    // A fresh TcpClient replaces the old one each time, since a closed TcpClient
                    // cannot be reconnected.
                    tcpClient[nbag] = new TcpClient();


                    tps = Convert.ToString(dataGridView4[5, nbag].Value);
                    port = Convert.ToInt32(dataGridView4[14, nbag].Value);
                    try
                    {
                        // Wait(1000) allows one second for the connection. A timeout and a thrown
                        // exception are logged alike and both jump to devam1, which closes the
                        // client.
                        if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                        {
                            //fail
                            listBox8.Items.Add(lang32 + " " + tps + " " + lang138);
                            listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                            goto devam1;
                        }
                        else
                        {
                            tcpClient[nbag].ReceiveBufferSize = 516;
                        }
                    }
                    catch
                    {
                        listBox8.Items.Add(lang32 + " " + tps + " " + lang138);
                        listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                        goto devam1;
                    }

                    if (kartyuklemedegiskeni == 0)
                    {
                        // This branch runs only while kartyuklemedegiskeni is 0. Byte 7 is the
                        // modulo-256 sum of bytes 0 to 6, here 1, and no(4) is called before
                        // no(7).
                        ethtx9[0] = 1; ethtx9[1] = 0; ethtx9[2] = 0; ethtx9[3] = 0; ethtx9[4] = 0; ethtx9[5] = 0; ethtx9[6] = 0;
                        ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                        ethtx9[8] = 9;
                        no(4);
                    }
                    no(7);



                    // bytes is read right after no(7). Its first byte picks the success line;
                    // otherwise its second byte picks one of three messages, with the panel name
                    // from column 1 in the last.
                    if (bytes[0] == 49)
                    {
                        listBox8.Items.Add(tps + " " + lang166 + " " + textBox74.Text + " " + lang147);
                        listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                    }
                    else
                    {
                        if (bytes[1] == 49)
                        {
                            listBox8.Items.Add(lang144);
                            listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                        }
                        else if (bytes[1] == 50)
                        {
                            listBox8.Items.Add(textBox74.Text + " " + lang145);
                            listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);

                        }
                        else
                        {
                            ttippp = Convert.ToString(dataGridView4[1, nbag].Value);
                            listBox8.Items.Add(tps + " " + ttippp + " " + lang146);
                            listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
                        }
                    }
                devam1:
                    System.Windows.Forms.Application.DoEvents();
                    try
                    {
                        tcpClient[nbag].Close();
                    }
                    catch { }
                }

                // This summary line is added once after the loop, whatever the result for each
                // panel.
                listBox8.Items.Add(textBox74.Text + " " + lang147);
                listBox8.TopIndex = Math.Max(listBox8.Items.Count - visibleItems8 + 1, 0);
            }
            try
            {
                // After the loop nbag equals Rows.Count - 1, so this close targets the slot past
                // the last panel row; the empty catch absorbs a null entry or an index outside the
                // array.
                tcpClient[nbag].Close();
            }
            catch { }
        }


    }
}
