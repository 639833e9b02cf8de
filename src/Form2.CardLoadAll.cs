/*
 * Sends every card record in the local SQL Server Compact database to a networked device over TCP,
 * and separately inserts or updates an extra-card row in kart_ekler. kartyukletum connects to the
 * first enabled device in dataGridView3, sends a 9-byte ethtx9 frame via no(1), and continues only
 * when bytes[0] is '1'. It then reads kartlar row by row, builds a 511-byte ethtx511 frame per
 * card, sends it with no(7) and logs the reply in listBox4. Each card's door permissions are
 * rebuilt through the checkbox column of dataGridView19, so that grid and the shared kapidizin
 * array are overwritten for every card. kartekler_kaydet tries an INSERT from four text boxes and
 * falls back to an UPDATE only for one specific SQL Server Compact native error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using System.IO.Ports;
using System.Media;
using System.Data.Odbc;

namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Uploads all cards to one device: connect, send ethtx9 via no(1), then for each kartlar
        /// row build ethtx511 and send it with no(7). Form controls (date pickers, radio buttons,
        /// textBox22, dataGridView19) serve as scratch storage while each frame is built, so their
        /// visible values change card by card.
        /// </summary>
        private void kartyukletum()
        {
            int i;
            // g is never changed here, so the generic failure message always reads row 0 of
            // dataGridView4.
            int g = 0;

            // Set to 1 for the current card when any door row in dataGridView19 ends up ticked; it
            // drives bit 64 of frame byte 22.
            int ucret = 0;
            progressBar1.Value = 0;
            string hexdonem;
            string hexkapidizin = "";
            // Default door string: 200 hex digits, two per door for 100 doors, all zero meaning no
            // door bits set.
            hexdonem = new string('0', 200);

            kartlar_oku();

            // Progress runs from 0 up to the row count of dataGridView7 as read after
            // kartlar_oku(); each card read from kartlar adds one step.
            progressBar1.Maximum = dataGridView7.Rows.Count;

            try
            {
                // Any client already in slot nbag is closed before a new one is created; a failing
                // Close is ignored.
                if (tcpClient[nbag] != null) tcpClient[nbag].Close();
            }
            catch { }


            // With fewer than two grid rows no device entry is available, so only lang143 is
            // logged and nothing is sent.
            if (dataGridView3.Rows.Count < 2)
            {
                listBox4.Items.Add(lang143);
                // Scrolls listBox4 so the newest line stays visible; the same pattern follows
                // every Add in this file.
                listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
            }
            else
            {
                // Connection state: 0 means no row was enabled, 2 means a row was enabled but the
                // connect failed or timed out, 1 means connected.
                int baglanti = 0;
                // Only the first row whose column 2 is true is used: break is reached after that
                // row whether or not the connect succeeds. Column 3 is the host and column 4 the
                // port.
                for (i = 0; i < dataGridView3.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(dataGridView3[2, i].Value) == true)
                    {
                        tps = Convert.ToString(dataGridView3[3, i].Value);
                        port = Convert.ToInt32(dataGridView3[4, i].Value);
                        // The client lives in the shared tcpClient array at index nbag; the
                        // no(...) calls run after this client is stored there.
                        tcpClient[nbag] = new System.Net.Sockets.TcpClient();
                        baglanti = 2;
                        try
                        {


                            // Waits at most 1000 ms for the connection; a timeout logs lang138 and
                            // leaves baglanti at 2, while an exception is logged the same way by
                            // the catch.
                            if (tcpClient[nbag].ConnectAsync(tps, port).Wait(1000) == false)
                            {
                                listBox4.Items.Add(lang32 + " " + tps + " " + lang138);
                                listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                            }
                            else
                            {
                                tcpClient[nbag].ReceiveBufferSize = 516;

                                listBox4.Items.Add(lang148 + " " + tps);
                                listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                baglanti = 1;
                            }
                        }
                        catch
                        {
                            listBox4.Items.Add(lang32 + " " + tps + " " + lang138);
                            listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                        }
                        break;
                    }
                }

                if (baglanti == 0)
                {
                    listBox4.Items.Add(lang149);
                    listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                }
                else if (baglanti == 1)
                {
                    // pictureBox73 is shown for the whole upload and hidden again after the card
                    // loop; DoEvents lets the form repaint before the blocking work.
                    pictureBox73.Visible = true;
                    Application.DoEvents();
                    ethtx9[0] = 39;
                    ethtx9[1] = 0;
                    ethtx9[2] = 59;
                    ethtx9[3] = 141;
                    ethtx9[4] = 63;
                    ethtx9[5] = 171;
                    ethtx9[6] = 0;
                    // Byte 7 is the sum of bytes 0 through 6 modulo 256, so any change to bytes
                    // 0–6 must be made before this line.
                    ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                    ethtx9[8] = 9;
                    no(1);
                    // Card upload starts only when bytes[0] equals '1' after no(1); any other
                    // value logs lang151 and skips straight to closing the client.
                    if (bytes[0] != '1')
                    {
                        listBox4.Items.Add(lang151);
                        listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                        Application.DoEvents();
                    }
                    else
                    {
                        listBox4.Items.Add(lang150);
                        listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);

                        Application.DoEvents();

                        progressBar1.Value = 0;

                        int kontor;
                        kontor = 0;

                        okuyucu_oku_ziyaretci();

                        // One connection serves both the outer kartlar reader and the inner
                        // kart_asansor query for each card; it is disposed by the using block.
                        using (SqlCeConnection ckayit = new SqlCeConnection(conString))
                        {
                            ckayit.Open();

                            using (SqlCeCommand command = new SqlCeCommand("SELECT ad,soyad,tarih1,tarih2,kapasite_kont,kart_grup,kartno,sicil,kontor_kont,notlar,kart,id_kap FROM kartlar", ckayit))
                            {

                                SqlCeDataReader reader = command.ExecuteReader();
                                while (reader.Read())
                                {
                                    // If either date fails to convert, the pickers keep the values
                                    // from the previous card (or whatever they held before) and
                                    // those go into bytes 11–16.
                                    try
                                    {
                                        dateTimePicker1.Value = Convert.ToDateTime(reader[2]);
                                        dateTimePicker2.Value = Convert.ToDateTime(reader[3]);
                                    }
                                    catch { }


                                    // The card number becomes at least 10 hex digits and is split
                                    // into five bytes, most significant first. Example: 305419896
                                    // = 0x12345678 gives "0012345678", so b4..b1 are
                                    // 0x12,0x34,0x56,0x78.
                                    Int64 kartno = Convert.ToInt64(reader[6]);
                                    string hexkartno = "";
                                    hexkartno = string.Format("{0:x}", kartno);
                                    while (hexkartno.Length < 10)
                                    {
                                        hexkartno = "0" + hexkartno;
                                    }
                                    byte b5no = Convert.ToByte(Convert.ToInt16(hexkartno.Substring(0, 2), 16));
                                    byte b4no = Convert.ToByte(Convert.ToInt16(hexkartno.Substring(2, 2), 16));
                                    byte b3no = Convert.ToByte(Convert.ToInt16(hexkartno.Substring(4, 2), 16));
                                    byte b2no = Convert.ToByte(Convert.ToInt16(hexkartno.Substring(6, 2), 16));
                                    byte b1no = Convert.ToByte(Convert.ToInt16(hexkartno.Substring(8, 2), 16));

                                    ethtx511[0] = 0x88;
                                    ethtx511[1] = 0x22;
                                    // Bytes 2–5 carry the low four bytes least significant first;
                                    // with the example above they are 78 56 34 12.
                                    ethtx511[2] = b1no;
                                    ethtx511[3] = b2no;
                                    ethtx511[4] = b3no;
                                    ethtx511[5] = b4no;
                                    ethtx511[6] = 0x00;
                                    ethtx511[7] = 0x00;
                                    ethtx511[8] = 0x00;
                                    ethtx511[9] = 0x00;
                                    // kart_grup goes into byte 10 through textBox22, so it must
                                    // lie between 0 and 255; any non-zero value also sets kontor,
                                    // which is flag bit 32.
                                    Int64 kartkont = Convert.ToInt64(reader[5].ToString());
                                    textBox22.Text = Convert.ToString(kartkont);
                                    if (textBox22.Text == "" || textBox22.Text == null)
                                        textBox22.Text = "0";
                                    if (textBox22.Text != "0") kontor = 1;
                                    else
                                        kontor = 0;
                                    ethtx511[10] = Convert.ToByte(textBox22.Text);
                                    // kapasite_kont "1" selects radioButton2 and "2" selects
                                    // radioButton3; anything else, including empty, selects
                                    // radioButton1.
                                    if (Convert.ToString(reader[4]) == "1") radioButton2.Checked = true;
                                    else if (Convert.ToString(reader[4]) == "2") radioButton3.Checked = true;
                                    else radioButton1.Checked = true;
                                    // Date bytes are written only when radioButton1 is not
                                    // selected, each as day, month and year minus 2000; for 2025
                                    // the year byte is 25. With radioButton1, bytes 11–16 are
                                    // zero.
                                    if (radioButton1.Checked == false)
                                    {
                                        ethtx511[11] = Convert.ToByte(dateTimePicker1.Value.Day);
                                        ethtx511[12] = Convert.ToByte(dateTimePicker1.Value.Month);
                                        ethtx511[13] = Convert.ToByte(dateTimePicker1.Value.Year - 2000);
                                        ethtx511[14] = Convert.ToByte(dateTimePicker2.Value.Day);
                                        ethtx511[15] = Convert.ToByte(dateTimePicker2.Value.Month);
                                        ethtx511[16] = Convert.ToByte(dateTimePicker2.Value.Year - 2000);

                                    }
                                    else
                                    {
                                        ethtx511[11] = 0x00;
                                        ethtx511[12] = 0x00;
                                        ethtx511[13] = 0x00;
                                        ethtx511[14] = 0x00;
                                        ethtx511[15] = 0x00;
                                        ethtx511[16] = 0x00;
                                    }

                                    // id_kap, or 0 when empty, is written to both byte 17 and byte
                                    // 43; byte 43 is outside the zeroing range that starts at 44,
                                    // so it survives.
                                    if (reader[11].ToString() == null || reader[11].ToString() == "")
                                    {
                                        ethtx511[17] = 0x00;
                                        ethtx511[43] = 0x00;
                                    }
                                    else
                                    {
                                        ethtx511[17] = Convert.ToByte(Convert.ToInt32(reader[11]));
                                        ethtx511[43] = Convert.ToByte(Convert.ToInt32(reader[11]));
                                    }
                                    ethtx511[18] = 0;
                                    ethtx511[19] = 0;
                                    ethtx511[20] = 0;
                                    ethtx511[21] = 0;

                                    // Up to seven elevator entries: katlar holds a 24-character
                                    // '0'/'1' floor string and klap a number, and both default to
                                    // all zeros when fewer rows exist.
                                    string[] katlar = new string[7];
                                    string[] klap = new string[7];
                                    byte[] asansorlar = new byte[30];
                                    string ikilik = "";
                                    short onluk = 0;
                                    int rsay = 0;


                                    for (int i1 = 0; i1 < 7; i1++)
                                    {
                                        katlar[i1] = "000000000000000000000000";
                                    }
                                    for (int i2 = 0; i2 < 7; i2++)
                                    {
                                        klap[i2] = "00";
                                    }

                                    int k1 = 0;
                                    // Takes this card's kart_asansor rows in p_id order and keeps
                                    // at most the first seven; any row sets rsay, which picks the
                                    // frame layout and flag bit 16.
                                    using (SqlCeCommand command2 = new SqlCeCommand("SELECT kartno,as_no,p_id,durak FROM kart_asansor where kartno=@kartno order by p_id", ckayit))
                                    {

                                        command2.Parameters.AddWithValue("@kartno", kartno);
                                        SqlCeDataReader reader2 = command2.ExecuteReader();
                                        while (reader2.Read())
                                        {
                                            rsay = 1;

                                            // Each durak value must be at least 24 characters
                                            // long, because three 8-character slices are read from
                                            // it below.
                                            katlar[k1] = Convert.ToString(reader2[3]);
                                            klap[k1] = Convert.ToString(reader2[2]);
                                            k1++;
                                            if (k1 == 7) break;
                                        }
                                    }

                                    // Packs entry i3 into four bytes at 4*i3: the number from
                                    // klap, then three bytes from floors 1–8, 9–16 and 17–24.
                                    // Seven entries fill 28 of the 30 bytes.
                                    for (int i3 = 0; i3 < 7; i3++)
                                    {
                                        if (klap[i3].Length == 1)
                                        {
                                            // klap is parsed as a decimal byte, so the p_id values
                                            // stored must be 0 to 255; the added leading "0"
                                            // leaves the value unchanged.
                                            asansorlar[4 * i3] = Convert.ToByte("0" + klap[i3]);
                                        }
                                        else asansorlar[4 * i3] = Convert.ToByte(klap[i3]);
                                        // The first character of each 8-character slice is bit 0
                                        // (weight 1) and the last is bit 7 (weight 128). Example:
                                        // "10000001" gives 1 + 128 = 129.
                                        ikilik = katlar[i3].Substring(0, 8);
                                        onluk = 0;
                                        if (ikilik.Substring(0, 1) == "1") onluk = (short)(onluk + 1);
                                        if (ikilik.Substring(1, 1) == "1") onluk = (short)(onluk + 2);
                                        if (ikilik.Substring(2, 1) == "1") onluk = (short)(onluk + 4);
                                        if (ikilik.Substring(3, 1) == "1") onluk = (short)(onluk + 8);
                                        if (ikilik.Substring(4, 1) == "1") onluk = (short)(onluk + 16);
                                        if (ikilik.Substring(5, 1) == "1") onluk = (short)(onluk + 32);
                                        if (ikilik.Substring(6, 1) == "1") onluk = (short)(onluk + 64);
                                        if (ikilik.Substring(7, 1) == "1") onluk = (short)(onluk + 128);
                                        asansorlar[(i3 * 4) + 1] = Convert.ToByte(onluk);

                                        ikilik = katlar[i3].Substring(8, 8);
                                        onluk = 0;
                                        if (ikilik.Substring(0, 1) == "1") onluk = (short)(onluk + 1);
                                        if (ikilik.Substring(1, 1) == "1") onluk = (short)(onluk + 2);
                                        if (ikilik.Substring(2, 1) == "1") onluk = (short)(onluk + 4);
                                        if (ikilik.Substring(3, 1) == "1") onluk = (short)(onluk + 8);
                                        if (ikilik.Substring(4, 1) == "1") onluk = (short)(onluk + 16);
                                        if (ikilik.Substring(5, 1) == "1") onluk = (short)(onluk + 32);
                                        if (ikilik.Substring(6, 1) == "1") onluk = (short)(onluk + 64);
                                        if (ikilik.Substring(7, 1) == "1") onluk = (short)(onluk + 128);
                                        asansorlar[(i3 * 4) + 2] = Convert.ToByte(onluk);

                                        ikilik = katlar[i3].Substring(16, 8);
                                        onluk = 0;
                                        if (ikilik.Substring(0, 1) == "1") onluk = (short)(onluk + 1);
                                        if (ikilik.Substring(1, 1) == "1") onluk = (short)(onluk + 2);
                                        if (ikilik.Substring(2, 1) == "1") onluk = (short)(onluk + 4);
                                        if (ikilik.Substring(3, 1) == "1") onluk = (short)(onluk + 8);
                                        if (ikilik.Substring(4, 1) == "1") onluk = (short)(onluk + 16);
                                        if (ikilik.Substring(5, 1) == "1") onluk = (short)(onluk + 32);
                                        if (ikilik.Substring(6, 1) == "1") onluk = (short)(onluk + 64);
                                        if (ikilik.Substring(7, 1) == "1") onluk = (short)(onluk + 128);
                                        asansorlar[(i3 * 4) + 3] = Convert.ToByte(onluk);


                                    }

                                    string metin;
                                    // The first name is padded with spaces to 17 characters, and
                                    // only its first 10 characters go into bytes 23–32.
                                    metin = reader[0].ToString();
                                    while (metin.Length < 17)
                                        metin += " ";

                                    int a5;
                                    a5 = 0;

                                    for (Int64 i9 = 23; i9 < 33; i9++)
                                    {
                                        char har;
                                        har = Convert.ToChar(metin.Substring(a5, 1));
                                        // The listed Turkish letters become plain ASCII letters;
                                        // other characters are written as their own codes, and
                                        // Convert.ToByte throws for any code above 255.
                                        if (har == 'ğ') har = 'g';
                                        if (har == 'Ğ') har = 'G';
                                        if (har == 'İ') har = 'I';
                                        if (har == 'ı') har = 'i';
                                        if (har == 'Ö') har = 'O';
                                        if (har == 'ö') har = 'o';
                                        if (har == 'ç') har = 'c';
                                        if (har == 'Ç') har = 'C';
                                        if (har == 'ü') har = 'u';
                                        if (har == 'Ü') har = 'U';
                                        if (har == 'ş') har = 's';
                                        if (har == 'Ş') har = 'S';
                                        byte a6;
                                        a6 = Convert.ToByte(har);
                                        ethtx511[i9] = a6;
                                        a5 = a5 + 1;
                                    }
                                    // The surname gets the same padding and letter mapping and
                                    // fills bytes 33–42 with its first 10 characters.
                                    metin = reader[1].ToString();
                                    while (metin.Length < 17)
                                        metin += " ";

                                    a5 = 0;
                                    for (Int64 i8 = 33; i8 < 43; i8++)
                                    {
                                        char har;
                                        har = Convert.ToChar(metin.Substring(a5, 1));
                                        if (har == 'ğ') har = 'g';
                                        if (har == 'Ğ') har = 'G';
                                        if (har == 'İ') har = 'I';
                                        if (har == 'ı') har = 'i';
                                        if (har == 'Ö') har = 'O';
                                        if (har == 'ö') har = 'o';
                                        if (har == 'ç') har = 'c';
                                        if (har == 'Ç') har = 'C';
                                        if (har == 'ü') har = 'u';
                                        if (har == 'Ü') har = 'U';
                                        if (har == 'ş') har = 's';
                                        if (har == 'Ş') har = 'S';
                                        ethtx511[i8] = Convert.ToByte(har);
                                        a5 = a5 + 1;
                                    }
                                    // The notlar column is read as the door string: 200 hex
                                    // digits, two per door. Empty falls back to all zeros; a
                                    // non-empty value must have at least 200 characters, all valid
                                    // hex digits.
                                    hexdonem = reader[9].ToString();
                                    if (hexdonem == null || hexdonem == "")
                                        hexdonem = new string('0', 200);
                                    char[] zaman = hexdonem.ToCharArray();

                                    // Clears every tick in dataGridView19 so the previous card's
                                    // doors do not carry over.
                                    for (int i15 = 0; i15 < dataGridView19.RowCount; i15++)
                                    {
                                        dataGridView19[0, i15].Value = false;
                                        dataGridView19[0, i15].Selected = false;
                                    }
                                    int a99 = 0;
                                    // Pair i18/2 describes door number i18/2 + 1, matched against
                                    // column 2 of the grid, and column 3 gives the reader position
                                    // 1–8 within that door.
                                    for (int i18 = 0; i18 < 200; i18 = i18 + 2)
                                    {
                                        // The first hex digit's bits, from high to low, tick
                                        // reader positions 8, 7, 6 and 5.
                                        if (zaman[i18].ToString() != "0")
                                        {
                                            a99 = (i18 / 2) + 1;
                                            for (int i20 = 0; i20 < dataGridView19.RowCount; i20++)
                                            {
                                                if (a99 == Convert.ToInt16(dataGridView19[2, i20].Value))
                                                {
                                                    hexkapidizin = zaman[i18].ToString();
                                                    ikilik = string.Join(string.Empty,
                                                    hexkapidizin.Select(
                                                    c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')
                                                    )).ToString();
                                                    if (ikilik.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 8)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 7)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 6)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 5)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                }
                                            }

                                        }
                                        // The second hex digit's bits, from high to low, tick
                                        // reader positions 4, 3, 2 and 1.
                                        if (zaman[i18 + 1].ToString() != "0")
                                        {
                                            a99 = (i18 / 2) + 1;
                                            for (int i20 = 0; i20 < dataGridView19.RowCount; i20++)
                                            {
                                                if (a99 == Convert.ToInt16(dataGridView19[2, i20].Value))
                                                {
                                                    hexkapidizin = zaman[i18 + 1].ToString();
                                                    ikilik = string.Join(string.Empty,
                                                    hexkapidizin.Select(
                                                    c => Convert.ToString(Convert.ToInt32(c.ToString(), 16), 2).PadLeft(4, '0')
                                                    )).ToString();
                                                    if (ikilik.Substring(0, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 4)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(1, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 3)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(2, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 2)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                    if (ikilik.Substring(3, 1) == "1" && Convert.ToInt16(dataGridView19[3, i20].Value) == 1)
                                                    {
                                                        dataGridView19[0, i20].Value = true;
                                                        dataGridView19[0, i20].Selected = true;
                                                    }
                                                }
                                            }

                                        }
                                    }
                                    // kapidizin is shared form state, reset here for every card
                                    // before the ticked grid rows are summed back into it.
                                    for (int i12 = 0; i12 < 100; i12++)
                                    {
                                        kapidizin[i12] = 0;
                                    }
                                    ucret = 0;
                                    // Each ticked row adds 2^(position-1) to kapidizin[door-1].
                                    // Example: pair "A5" for door 1 ticks positions 8, 6, 3 and 1,
                                    // giving 128+32+4+1 = 165 = 0xA5 in kapidizin[0].
                                    for (int i13 = 0; i13 < dataGridView19.RowCount; i13++)
                                    {

                                        if (Convert.ToBoolean(dataGridView19[0, i13].Value) == true)
                                        {
                                            int i14 = Convert.ToInt16(dataGridView19[2, i13].Value) - 1;
                                            ucret = 1;
                                            if (Convert.ToInt16(dataGridView19[3, i13].Value) == 1) kapidizin[i14] = (byte)(kapidizin[i14] + 1);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 2) kapidizin[i14] = (byte)(kapidizin[i14] + 2);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 3) kapidizin[i14] = (byte)(kapidizin[i14] + 4);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 4) kapidizin[i14] = (byte)(kapidizin[i14] + 8);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 5) kapidizin[i14] = (byte)(kapidizin[i14] + 16);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 6) kapidizin[i14] = (byte)(kapidizin[i14] + 32);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 7) kapidizin[i14] = (byte)(kapidizin[i14] + 64);
                                            else if (Convert.ToInt16(dataGridView19[3, i13].Value) == 8) kapidizin[i14] = (byte)(kapidizin[i14] + 128);
                                        }
                                    }
                                    // Flag byte 22: 128 for radioButton2, 64 when any door is
                                    // ticked, 32 for a non-zero kart_grup, 16 when elevator rows
                                    // exist. Example: doors plus elevators give 64+16 = 80.
                                    ethtx511[22] = 0;
                                    if (radioButton2.Checked) ethtx511[22] = (byte)(ethtx511[22] + 128);
                                    if (ucret == 1) ethtx511[22] = (byte)(ethtx511[22] + 64);
                                    if (kontor == 1) ethtx511[22] = (byte)(ethtx511[22] + 32);
                                    if (rsay == 1) ethtx511[22] = (byte)(ethtx511[22] + 16);
                                    for (long i2 = 44; i2 < 196; i2++) ethtx511[i2] = 0;
                                    // With elevator rows, bytes 196–227 hold the first 32 door
                                    // bytes and 228–257 the 30 elevator bytes; without them, bytes
                                    // 196–257 hold the first 62 door bytes.
                                    if (rsay == 1)
                                    {
                                        for (long i6 = 196; i6 < 228; i6++)
                                            ethtx511[i6] = kapidizin[i6 - 196];
                                        for (long i7 = 228; i7 < 258; i7++)
                                            ethtx511[i7] = asansorlar[i7 - 228];

                                    }
                                    else
                                    {
                                        for (long i6 = 196; i6 < 258; i6++)
                                            ethtx511[i6] = kapidizin[i6 - 196];

                                    }
                                    // Bytes 258–508 are zeroed so nothing from the previous card
                                    // remains in the reused buffer.
                                    for (long i9 = 258; i9 < 509; i9++) ethtx511[i9] = 0;

                                    byte kontsay;
                                    kontsay = 0;
                                    // Byte 509 is the sum of bytes 0–508 wrapped to 8 bits, and
                                    // byte 510 is fixed at 0xFF. Every earlier byte must be final
                                    // before this loop runs.
                                    for (long i10 = 0; i10 < 509; i10++)
                                    {
                                        kontsay = (byte)(kontsay + ethtx511[i10]);

                                    }
                                    ethtx511[509] = kontsay;
                                    ethtx511[510] = 0xFF;

                                    no(7);
                                    // After no(7), bytes[0] equal to '1' logs success with the
                                    // card number; otherwise bytes[1] selects lang144, lang145
                                    // with the card number, or a message naming the host and
                                    // dataGridView4 row g.
                                    if (bytes[0] != '1')
                                    {
                                        if (bytes[1] == '1')
                                        {
                                            listBox4.Items.Add(lang144);
                                            listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                        }
                                        else if (bytes[1] == '2')
                                        {
                                            listBox4.Items.Add(reader[6].ToString() + " " + lang145);
                                            listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                        }
                                        else
                                        {
                                            metin = Convert.ToString(dataGridView4[1, g].Value);
                                            listBox4.Items.Add(tps + " " + metin + " " + lang146);
                                            listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                                        }
                                    }
                                    else
                                    {
                                        listBox4.Items.Add(reader[6].ToString() + " " + lang147);
                                        listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);

                                    }
                                    // DoEvents after each card keeps the log and progress bar
                                    // repainting during the long loop.
                                    Application.DoEvents();
                                    progressBar1.Value = progressBar1.Value + 1;
                                }
                            }

                            ckayit.Close();

                            pictureBox73.Visible = false;
                            // Reached only after every kartlar row has been sent; a completion
                            // line is logged and a message box then blocks until it is dismissed.
                            olumlu4();
                            listBox4.Items.Add(lang152);
                            listBox4.TopIndex = System.Math.Max(listBox4.Items.Count - visibleItems4 + 1, 0);
                            MessageBox.Show(lang16);

                        }
                    }
                }
            }
            // Runs on every path, including failed connections, so the progress bar resets and the
            // client slot is closed with any error ignored.
            progressBar1.Value = 0;
            try
            {
                tcpClient[nbag].Close();
            }
            catch { }
        }
        /// <summary>
        /// Saves the extra-card row for the card number in textBox1 with kart_cins 0, using
        /// textBox4, textBox3 and textBox2 as ad, soyad and kod.
        /// </summary>
        private void kartekler_kaydet()
        {
            // Convert.ToInt64 throws on empty or non-numeric text, and that exception is not
            // caught here.
            Int64 binkartno = Convert.ToInt64(textBox1.Text);
            string bin1 = textBox4.Text;
            string bin2 = textBox3.Text;
            string bin4 = textBox2.Text;
            using (SqlCeConnection ckayit = new SqlCeConnection(conString))
            {
                ckayit.Open();
                using (SqlCeCommand command = new SqlCeCommand("INSERT INTO kart_ekler(kartno,ana_kartno,kart_cins,ad,soyad,kod) VALUES (@kartno,@ana_kartno,@kart_cins,@ad,@soyad,@kod)", ckayit))
                {
                    command.Parameters.AddWithValue("@kartno", binkartno);
                    // kartno and ana_kartno both get the same card number in this insert.
                    command.Parameters.AddWithValue("@ana_kartno", binkartno);
                    command.Parameters.AddWithValue("@kart_cins", 0);
                    command.Parameters.AddWithValue("@ad", bin1);
                    command.Parameters.AddWithValue("@soyad", bin2);
                    command.Parameters.AddWithValue("@kod", bin4);
                    try
                    {
                        command.ExecuteNonQuery();

                    }
                    catch (SqlCeException exc)
                    {
                        // Only native error 25016 triggers the UPDATE fallback, which rewrites ad,
                        // soyad and kod for this card number where kart_cins is 0. Any other
                        // SqlCeException is shown with its number.
                        if (exc.NativeError == 25016)
                        {
                            using (SqlCeCommand command2 = new SqlCeCommand("UPDATE kart_ekler SET  ad = @ad , soyad = @soyad , kod = @kod where kartno=@kartno and kart_cins=0", ckayit))
                            {
                                command2.Parameters.AddWithValue("@kartno", binkartno);
                                command2.Parameters.AddWithValue("@ad", bin1);
                                command2.Parameters.AddWithValue("@soyad", bin2);
                                command2.Parameters.AddWithValue("@kod", bin4);
                                try
                                {
                                    // A failure in the fallback UPDATE is ignored, so the method
                                    // returns without any message in that case.
                                    command2.ExecuteNonQuery();

                                }
                                catch { }
                            }

                        }
                        else
                        {
                            MessageBox.Show("error add. " + exc.NativeError.ToString());
                        }

                    }
                }

                ckayit.Close();
            }
        }
    }
}
