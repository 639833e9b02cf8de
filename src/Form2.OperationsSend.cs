/*
 * Sends I/O settings to devices over TCP, writes a reader setting to devices, and runs a card
 * editing panel backed by the SQL CE table kartlar. ioyaz and okuyucukapyaz walk a grid of devices
 * and share state across them. The array slot tcpClient[nbag] holds each device's connection, tps
 * and port carry its address, and ethtx128 or ethtx9 is filled as a frame before no(n) is called;
 * the reply is then read from bytes[0]. kart_oku_yukle loads one card by number into the text
 * boxes and date pickers and sets kartvarmi. button27, button28 and button29 refuse to act while
 * kartvarmi is 0, so a card must be loaded before any update. The key handlers and the grid click
 * feed card numbers or search text into that loading and listing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO.Ports;
using System.Net.Sockets;
namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// For every row of dataGridView4 except the last, this connects to one device, packs the
        /// six rows of dataGridView29 into one 128-byte frame and sends it with no(3). The frame
        /// content does not depend on the device row, so every device gets the same bytes. The
        /// shared index nbag is the loop variable, so after the loop it still names the last slot
        /// visited.
        /// </summary>
        private void ioyaz()//tüm ioları gönder
        {
            DateTime ilkT, ikinciT;

            int i = 0;
            int j = 0;
            int k, k1;
            String cevap1 = "";
            // Before nbag is reset by the loop, closes whatever connection that index still names
            // from an earlier call. Close exceptions are swallowed so a stale or disposed client
            // cannot stop the send.
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
            catch { }

            // The loop stops at Count - 1, so with fewer than two rows it would visit nothing.
            // Instead, lang143 is logged and the method returns early.
            if (dataGridView4.Rows.Count < 2)
            {
                listBox11.Items.Add(lang143);
                // Keeps the newest log line in view. With 50 items and visibleItems11 of 10,
                // TopIndex becomes 41. Math.Max holds it at 0 while the list is shorter than the
                // window.
                listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                try { tcpClient[nbag].Close(); }
                catch { }
                tpse = "1.1.1.1";
                return;
            }
            for (nbag = 0; nbag < dataGridView4.Rows.Count - 1; nbag++)
            {
                // Rows whose column 22 holds lang165 are skipped without connecting.
                if (Convert.ToString(dataGridView4[22, nbag].Value) == lang165) continue;
                k1 = 0;
                // The address in column 5 must also appear in column 1 of some dataGridView1 row.
                // The scan does not stop at the first match: k1 ends at 1 if any row matches. If
                // none matches, the row is logged with lang32 and lang138 and skipped.
                for (k = 0; k < dataGridView1.RowCount; k++)
                {
                    if (Convert.ToString(dataGridView4[5, nbag].Value) == Convert.ToString(dataGridView1[1, k].Value))
                    {
                        k1 = 1;
                    }
                }
                if (k1 == 0)
                {
                    listBox11.Items.Add(lang32 + " " + Convert.ToString(dataGridView4[5, nbag].Value) + " " + lang138);
                    listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                    continue;
                }

                // Slot nbag belongs to row nbag, so any client left there by an earlier call is
                // closed before a new TcpClient replaces it.
                if (tcpClient[nbag] == null)
                {
                }
                else
                {
                    try
                    {
                        tcpClient[nbag].Close();
                    }
                    catch
                    { }
                }
                tcpClient[nbag] = new TcpClient();
                // Column 5 supplies the host and column 14 the port. Column 14 must hold an
                // integer; Convert.ToInt32 runs before the try below.
                tps = Convert.ToString(dataGridView4[5, nbag].Value);
                port = Convert.ToInt32(dataGridView4[14, nbag].Value);
                try
                {
                    // The connect is given one second. A timeout and a faulted connect (Wait
                    // rethrows it, so the catch below sees it) are handled the same way: log,
                    // close, and move on to the next row.
                    if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                    {
                        listBox11.Items.Add(lang32 + " " + tps + " " + lang138);
                        listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                        try
                        {
                            tcpClient[nbag].Close();
                        }
                        catch
                        { }
                        continue;
                    }
                    tcpClient[nbag].ReceiveBufferSize = 516;
                }
                catch
                {
                    listBox11.Items.Add(lang32 + " " + tps + " " + lang138);
                    listBox11.TopIndex = Math.Max(listBox11.Items.Count - visibleItems11 + 1, 0);
                    try
                    {
                        tcpClient[nbag].Close();
                    }
                    catch
                    { }
                    continue;
                }

           

                // Locals for three l_role rows (grid rows 0–2) and three l_sayac rows (rows 3–5)
                // of dataGridView29. All start at zero, so a row that is not enabled sends six
                // zero bytes in its block.
                Int64 l_tarih_ioi = 0;
                int l_role1_ioi = 0, l_role2_ioi = 0, l_role3_ioi = 0;
                Int16 l_role1ms_ioi = 0, l_role2ms_ioi = 0;
                Int16 l_role1ms2_ioi = 0;
                int l_role1ms3_ioi = 0;
                int l_role1cikis_ioi = 0;
                byte l_role1bitlersikna_ioi = 0;

                int l_role2cikis_ioi = 0;
                Int16 l_role2ms2_ioi = 0, l_role2ms3_ioi = 0;

                int l_role3cikis_ioi = 0;
                Int16 l_role3ms_ioi = 0, l_role3ms2_ioi = 0;
                Int16 l_role3ms3_ioi = 0;
                byte l_role3bitlersikna_ioi = 0;

                byte l_role2bitlersikna_ioi = 0;

                Int64 l_sayac1_ioi = 0;
                Int16 l_sayac1bas_ioi = 0, l_sayac1ara_ioi = 0;
                Int64 l_sayac1cikis_ioi = 0;
                Int32 l_sayac1son_ioi = 0;
                byte l_sayac1bitlersikna_ioi = 0;

                Int64 l_sayac2_ioi = 0;
                Int16 l_sayac2bas_ioi = 0, l_sayac2ara_ioi = 0;
                Int64 l_sayac2cikis_ioi = 0;
                Int32 l_sayac2son_ioi = 0;
                byte l_sayac2bitlersikna_ioi = 0;

                Int64 l_sayac3_ioi = 0;
                Int16 l_sayac3bas_ioi = 0, l_sayac3ara_ioi = 0;
                Int64 l_sayac3cikis_ioi = 0;
                Int32 l_sayac3son_ioi = 0;
                byte l_sayac3bitlersikna_ioi = 0;

                double d_sayac1_ioi = 0;
                double d_sayac2_ioi = 0;
                double d_sayac3_ioi = 0;

                // A row is enabled only when column 3 is non-null, not empty and not "0". Columns
                // 2–5 then give the value and three settings, and columns 7–14 are checkboxes
                // packed into one flag byte.
                if (dataGridView29[3, 0].Value != null)
                {
                    if (Convert.ToString(dataGridView29[3, 0].Value) != "" && Convert.ToString(dataGridView29[3, 0].Value) != "0")
                    {
                        l_role1_ioi = 1;
                        // Math.Truncate drops the fraction toward zero: 12.9 becomes 12, and -12.9
                        // becomes -12.
                        l_role1cikis_ioi = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 0].Value)));
                        l_role1ms_ioi = Convert.ToInt16(dataGridView29[3, 0].Value);

                        l_role1ms2_ioi = Convert.ToInt16(dataGridView29[4, 0].Value);
                        // The text "***" in column 5 is sent as 251 instead of a number. Any other
                        // text must convert to Int16.
                        if (Convert.ToString(dataGridView29[5, 0].Value) == "***")
                        { 
                            
                            l_role1ms3_ioi = 251;
                        }
                        else
                        {
                            l_role1ms3_ioi = Convert.ToInt16(dataGridView29[5, 0].Value);
                         
                        
                        }


                        // Column 7 is bit 0 and column 14 is bit 7. Checking columns 7, 9 and 14
                        // gives 1 + 4 + 128 = 133.
                        if (Convert.ToBoolean(dataGridView29[7, 0].Value)) l_role1bitlersikna_ioi += 1;
                    
                        if (Convert.ToBoolean(dataGridView29[8, 0].Value)) l_role1bitlersikna_ioi += 2;
                        if (Convert.ToBoolean(dataGridView29[9, 0].Value)) l_role1bitlersikna_ioi += 4;
                        if (Convert.ToBoolean(dataGridView29[10, 0].Value)) l_role1bitlersikna_ioi += 8;
                        if (Convert.ToBoolean(dataGridView29[11, 0].Value)) l_role1bitlersikna_ioi += 16;
                        if (Convert.ToBoolean(dataGridView29[12, 0].Value)) l_role1bitlersikna_ioi += 32;
                        if (Convert.ToBoolean(dataGridView29[13, 0].Value)) l_role1bitlersikna_ioi += 64;
                        if (Convert.ToBoolean(dataGridView29[14, 0].Value)) l_role1bitlersikna_ioi += 128;

                    }

                }

                // Row 1 is read with exactly the same layout as row 0.
                if (dataGridView29[3, 1].Value != null)
                {
                    if (Convert.ToString(dataGridView29[3, 1].Value) != "" && Convert.ToString(dataGridView29[3, 1].Value) != "0")
                    {

                        l_role2_ioi = 1;
                        l_role2cikis_ioi = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 1].Value)));
                        l_role2ms_ioi = Convert.ToInt16(dataGridView29[3, 1].Value);
                        l_role2ms2_ioi = Convert.ToInt16(dataGridView29[4, 1].Value);
                        if (Convert.ToString(dataGridView29[5, 1].Value) == "***")
                        { 
                            l_role2ms3_ioi = 251;
                        }
                        else
                        {
                            l_role2ms3_ioi = Convert.ToInt16(dataGridView29[5, 1].Value);
                            
                        }
                        if (Convert.ToBoolean(dataGridView29[7, 1].Value)) l_role2bitlersikna_ioi += 1;

                        if (Convert.ToBoolean(dataGridView29[8, 1].Value)) l_role2bitlersikna_ioi += 2;
                        if (Convert.ToBoolean(dataGridView29[9, 1].Value)) l_role2bitlersikna_ioi += 4;
                        if (Convert.ToBoolean(dataGridView29[10, 1].Value)) l_role2bitlersikna_ioi += 8;
                        if (Convert.ToBoolean(dataGridView29[11, 1].Value)) l_role2bitlersikna_ioi += 16;
                        if (Convert.ToBoolean(dataGridView29[12, 1].Value)) l_role2bitlersikna_ioi += 32;
                        if (Convert.ToBoolean(dataGridView29[13, 1].Value)) l_role2bitlersikna_ioi += 64;
                        if (Convert.ToBoolean(dataGridView29[14, 1].Value)) l_role2bitlersikna_ioi += 128;

                    }

                }
                // Row 2 is read with exactly the same layout as row 0.
                if (dataGridView29[3, 2].Value != null)
                {
                    if (Convert.ToString(dataGridView29[3, 2].Value) != "" && Convert.ToString(dataGridView29[3, 2].Value) != "0")
                    {

                        l_role3_ioi = 1;
                        l_role3cikis_ioi = Convert.ToInt32(Math.Truncate(Convert.ToDouble(dataGridView29[2, 2].Value)));
                        l_role3ms_ioi = Convert.ToInt16(dataGridView29[3, 2].Value);
                        l_role3ms2_ioi = Convert.ToInt16(dataGridView29[4, 2].Value);
                        if (Convert.ToString(dataGridView29[5, 2].Value) == "***")
                        {
                            l_role3ms3_ioi = 251;
                        }
                        else
                        {
                            l_role3ms3_ioi = Convert.ToInt16(dataGridView29[5, 2].Value);
                      
                        }
                        if (Convert.ToBoolean(dataGridView29[7, 2].Value)) l_role3bitlersikna_ioi += 1;

                        if (Convert.ToBoolean(dataGridView29[8, 2].Value)) l_role3bitlersikna_ioi += 2;
                        if (Convert.ToBoolean(dataGridView29[9, 2].Value)) l_role3bitlersikna_ioi += 4;
                        if (Convert.ToBoolean(dataGridView29[10, 2].Value)) l_role3bitlersikna_ioi += 8;
                        if (Convert.ToBoolean(dataGridView29[11, 2].Value)) l_role3bitlersikna_ioi += 16;
                        if (Convert.ToBoolean(dataGridView29[12, 2].Value)) l_role3bitlersikna_ioi += 32;
                        if (Convert.ToBoolean(dataGridView29[13, 2].Value)) l_role3bitlersikna_ioi += 64;
                        if (Convert.ToBoolean(dataGridView29[14, 2].Value)) l_role3bitlersikna_ioi += 128;

                    }

                }
                // Rows 3–5 differ from rows 0–2 in one way: the column 2 value is multiplied by
                // ten before truncation, so one decimal place survives.
                if (dataGridView29[3, 3].Value != null)
                {
                    if (Convert.ToString(dataGridView29[3, 3].Value) != "" && Convert.ToString(dataGridView29[3, 3].Value) != "0")
                    {

                        l_sayac1_ioi = 1;
                        d_sayac1_ioi = Convert.ToDouble(dataGridView29[2, 3].Value);
                        // Worked example: 12.34 gives 123.4, which truncates to 123. A value of
                        // 0.05 gives 0.
                        l_sayac1cikis_ioi = Convert.ToInt64(Math.Truncate(d_sayac1_ioi * 10));
                        l_sayac1bas_ioi = Convert.ToInt16(dataGridView29[3, 3].Value);

                        l_sayac1ara_ioi = Convert.ToInt16(dataGridView29[4, 3].Value);
                        if (Convert.ToString(dataGridView29[5, 3].Value) == "***")
                        {
                    
                            l_sayac1son_ioi = 251;
                            
                        }
                        else
                        {
                            l_sayac1son_ioi = Convert.ToInt16(dataGridView29[5, 3].Value);
                  
                        }
                         if (Convert.ToBoolean(dataGridView29[7, 3].Value)) l_sayac1bitlersikna_ioi += 1;

                         if (Convert.ToBoolean(dataGridView29[8, 3].Value)) l_sayac1bitlersikna_ioi += 2;
                         if (Convert.ToBoolean(dataGridView29[9, 3].Value)) l_sayac1bitlersikna_ioi += 4;
                         if (Convert.ToBoolean(dataGridView29[10, 3].Value)) l_sayac1bitlersikna_ioi += 8;
                         if (Convert.ToBoolean(dataGridView29[11, 3].Value)) l_sayac1bitlersikna_ioi += 16;
                         if (Convert.ToBoolean(dataGridView29[12, 3].Value)) l_sayac1bitlersikna_ioi += 32;
                         if (Convert.ToBoolean(dataGridView29[13, 3].Value)) l_sayac1bitlersikna_ioi += 64;
                         if (Convert.ToBoolean(dataGridView29[14, 3].Value)) l_sayac1bitlersikna_ioi += 128;

                    }

                }
                if (dataGridView29[3, 4].Value != null)
                {
                    if (Convert.ToString(dataGridView29[3, 4].Value) != "" && Convert.ToString(dataGridView29[3, 4].Value) != "0")
                    {

                        l_sayac2_ioi = 1;
                        d_sayac2_ioi = Convert.ToDouble(dataGridView29[2, 4].Value);
                        l_sayac2cikis_ioi = Convert.ToInt64(Math.Truncate(d_sayac2_ioi * 10));
                        l_sayac2bas_ioi = Convert.ToInt16(dataGridView29[3, 4].Value);

                        l_sayac2ara_ioi = Convert.ToInt16(dataGridView29[4, 4].Value);
                        if (Convert.ToString(dataGridView29[5, 4].Value) == "***")
                        {
                            
                            l_sayac2son_ioi = 251;
                            
                        }
                        else
                        {
                            l_sayac2son_ioi = Convert.ToInt16(dataGridView29[5, 4].Value);
                           
                        }
                        if (Convert.ToBoolean(dataGridView29[7, 4].Value)) l_sayac2bitlersikna_ioi += 1;

                        if (Convert.ToBoolean(dataGridView29[8, 4].Value)) l_sayac2bitlersikna_ioi += 2;
                        if (Convert.ToBoolean(dataGridView29[9, 4].Value)) l_sayac2bitlersikna_ioi += 4;
                        if (Convert.ToBoolean(dataGridView29[10, 4].Value)) l_sayac2bitlersikna_ioi += 8;
                        if (Convert.ToBoolean(dataGridView29[11, 4].Value)) l_sayac2bitlersikna_ioi += 16;
                        if (Convert.ToBoolean(dataGridView29[12, 4].Value)) l_sayac2bitlersikna_ioi += 32;
                        if (Convert.ToBoolean(dataGridView29[13, 4].Value)) l_sayac2bitlersikna_ioi += 64;
                        if (Convert.ToBoolean(dataGridView29[14, 4].Value)) l_sayac2bitlersikna_ioi += 128;

                    }

                }
                // Row 5 is read like rows 3 and 4. Its value is also kept to one decimal place.
                if (dataGridView29[3, 5].Value != null)
                {

                    if (Convert.ToString(dataGridView29[3, 5].Value) != "" && Convert.ToString(dataGridView29[3, 5].Value) != "0")
                    {


                        l_sayac3_ioi = 1;
                        d_sayac3_ioi = Convert.ToDouble(dataGridView29[2, 5].Value);
                        l_sayac3cikis_ioi = Convert.ToInt64(Math.Truncate(d_sayac3_ioi * 10));
                        l_sayac3bas_ioi = Convert.ToInt16(dataGridView29[3, 5].Value);

                        l_sayac3ara_ioi = Convert.ToInt16(dataGridView29[4, 5].Value);
                        if (Convert.ToString(dataGridView29[5, 5].Value) == "***")
                        {

                            l_sayac3son_ioi = 251;

                        }
                        else
                        {
                            l_sayac3son_ioi = Convert.ToInt16(dataGridView29[5, 5].Value);
                  

                        }
                         if (Convert.ToBoolean(dataGridView29[7, 5].Value)) l_sayac3bitlersikna_ioi += 1;

                         if (Convert.ToBoolean(dataGridView29[8, 5].Value)) l_sayac3bitlersikna_ioi += 2;
                         if (Convert.ToBoolean(dataGridView29[9, 5].Value)) l_sayac3bitlersikna_ioi += 4;
                         if (Convert.ToBoolean(dataGridView29[10, 5].Value)) l_sayac3bitlersikna_ioi += 8;
                         if (Convert.ToBoolean(dataGridView29[11, 5].Value)) l_sayac3bitlersikna_ioi += 16;
                         if (Convert.ToBoolean(dataGridView29[12, 5].Value)) l_sayac3bitlersikna_ioi += 32;
                         if (Convert.ToBoolean(dataGridView29[13, 5].Value)) l_sayac3bitlersikna_ioi += 64;
                         if (Convert.ToBoolean(dataGridView29[14, 5].Value)) l_sayac3bitlersikna_ioi += 128;

                    }

                }

                {
                    // Layout: bytes 0–1 are the fixed header 11, 1. Then come six 6-byte blocks in
                    // grid-row order 3, 4, 5, 0, 1, 2. Each block is the value's high byte and low
                    // byte, then columns 3, 4 and 5, then the flag byte. Bytes 38–127 are zero.
                    ethtx128[0] = 11;
                    ethtx128[1] = 1;



                    // The value is split big-endian: 1234 = 4 * 256 + 210, which gives bytes 4 and
                    // 210. Convert.ToByte throws OverflowException for values of 65536 or more and
                    // for negatives, so a row 3–5 value must lie between 0 and 6553.5.
                    ethtx128[2] = Convert.ToByte(l_sayac1cikis_ioi / 256);
                    ethtx128[3] = Convert.ToByte(l_sayac1cikis_ioi % 256);
                    // Columns 3, 4 and 5 must each fit 0–255, or Convert.ToByte throws.
                    ethtx128[4] = Convert.ToByte(l_sayac1bas_ioi);
                    ethtx128[5] = Convert.ToByte(l_sayac1ara_ioi);
                    ethtx128[6] = Convert.ToByte(l_sayac1son_ioi);
                    ethtx128[7] = l_sayac1bitlersikna_ioi;



                    ethtx128[8] = Convert.ToByte(l_sayac2cikis_ioi / 256);
                    ethtx128[9] = Convert.ToByte(l_sayac2cikis_ioi % 256);
                    ethtx128[10] = Convert.ToByte(l_sayac2bas_ioi);
                    ethtx128[11] = Convert.ToByte(l_sayac2ara_ioi);
                    ethtx128[12] = Convert.ToByte(l_sayac2son_ioi);
                    ethtx128[13] = l_sayac2bitlersikna_ioi;



                    ethtx128[14] = Convert.ToByte(l_sayac3cikis_ioi / 256);
                    ethtx128[15] = Convert.ToByte(l_sayac3cikis_ioi % 256);
                    ethtx128[16] = Convert.ToByte(l_sayac3bas_ioi);
                    ethtx128[17] = Convert.ToByte(l_sayac3ara_ioi);
                    ethtx128[18] = Convert.ToByte(l_sayac3son_ioi);
                    ethtx128[19] = l_sayac3bitlersikna_ioi;



                    // The rows 0–2 blocks start at byte 20 and follow the same six-byte order.
                    // Their integer value must fit 0–65535.
                    ethtx128[20] = Convert.ToByte(l_role1cikis_ioi / 256);
                    ethtx128[21] = Convert.ToByte(l_role1cikis_ioi % 256);
                    ethtx128[22] = Convert.ToByte(l_role1ms_ioi);
                    ethtx128[23] = Convert.ToByte(l_role1ms2_ioi);
                    ethtx128[24] = Convert.ToByte(l_role1ms3_ioi);
                    ethtx128[25] = l_role1bitlersikna_ioi;



                    ethtx128[26] = Convert.ToByte(l_role2cikis_ioi / 256);
                    ethtx128[27] = Convert.ToByte(l_role2cikis_ioi % 256);
                    ethtx128[28] = Convert.ToByte(l_role2ms_ioi);
                    ethtx128[29] = Convert.ToByte(l_role2ms2_ioi);
                    ethtx128[30] = Convert.ToByte(l_role2ms3_ioi);
                    ethtx128[31] = l_role2bitlersikna_ioi;




                    ethtx128[32] = Convert.ToByte(l_role3cikis_ioi / 256);
                    ethtx128[33] = Convert.ToByte(l_role3cikis_ioi % 256);
                    ethtx128[34] = Convert.ToByte(l_role3ms_ioi);
                    ethtx128[35] = Convert.ToByte(l_role3ms2_ioi);
                    ethtx128[36] = Convert.ToByte(l_role3ms3_ioi);
                    ethtx128[37] = l_role3bitlersikna_ioi;



                    // Bytes 0–37 are rewritten for each device, and this zeroes the tail. The
                    // frame is therefore fully defined whatever ethtx128 held before.
                    for (k1 = 38; k1 < 128; k1++)
                    {
                        ethtx128[k1] = 0;
                    }

                    // After no(3), a bytes[0] of 49 counts as success and runs olumlu17. Any other
                    // reply leaves the for loop, not just this block, so the remaining devices are
                    // not sent. nbag then still points at the failed device.
                    no(3);
                    if (bytes[0] == 49)
                    {
                        olumlu17();
                    }
                    else
                    {
                        break;
                    }
                }



                // Each device's connection is closed as soon as its frame has been handled.
                try { tcpClient[nbag].Close(); }
                catch { }
            }
            // After a break this closes the device that failed. After a normal finish nbag equals
            // Rows.Count - 1, the slot just past the visited rows.
            try { tcpClient[nbag].Close(); }
            catch { }
            tpse = "1.1.1.1";

        }
        /// <summary>
        /// For every row of dataGridView1 except the last, this connects to the address in column 0
        /// and the port in column 1, then sends a 9-byte frame built from textBox80–82 with no(1).
        /// A connect timeout or error returns from the whole method at once. Later rows are then
        /// not sent, and the closing lines, including the tpse assignment, do not run.
        /// </summary>
        private void okuyucukapyaz() //okuyucu çalışma süresi için kapı kapama yaz
        {
            try { if (tcpClient[nbag] != null) tcpClient[nbag].Close(); }
            catch { }

            if (dataGridView1.Rows.Count < 2)
            {
                try { tcpClient[nbag].Close(); }
                catch { }
                tpse = "1.1.1.1";
                return;
            }
            for (nbag = 0; nbag < dataGridView1.Rows.Count - 1; nbag++)
            {
                // An earlier client in this slot is closed only if it still reports Connected.
                if (tcpClient[nbag] == null)
                {
                }
                else
                {
                    try
                    {
                        if (tcpClient[nbag].Connected) tcpClient[nbag].Close();
                    }
                    catch
                    { }
                }

                // The close above runs before this check, so rows skipped for lang164 or lang165
                // in column 9 also drop their earlier connection.
                if (Convert.ToString(dataGridView1[9, nbag].Value) == lang164 || Convert.ToString(dataGridView1[9, nbag].Value) == lang165) continue;

                tcpClient[nbag] = new TcpClient();
                tps = Convert.ToString(dataGridView1[0, nbag].Value);
                port = Convert.ToInt32(dataGridView1[1, nbag].Value);
        
                try
                {
                    if (!tcpClient[nbag].ConnectAsync(tps, port).Wait(1000))
                    {
                        return;
                    }
                    tcpClient[nbag].ReceiveBufferSize = 516;
                }
                catch
                {
                    return;
                }

                byte role2data;
                Int16 okuyucusuresi = 0;
                String okuyucuisim = "";
                Int16 okuyucutipi = 0;
                role2data = 0;
                // A textBox81 of "1" sets 64 and "2" sets 128; any other text sets neither. The
                // textBox82 number is then added. For example, "1" and "5" give 69. textBox82 must
                // parse as a byte, and values of 64 or more overlap the bits set by textBox81.
                if (textBox81.Text == "1") role2data += 64;
                if (textBox81.Text == "2") role2data += 128;
                role2data += Convert.ToByte(textBox82.Text);

                // Frame: header bytes 12 and 4, then the textBox80 byte, role2data, three zeros, a
                // checksum and a trailing 9. The checksum is the sum of bytes 0–6 modulo 256. With
                // textBox80 = 3 and role2data = 69 it is 12 + 4 + 3 + 69 = 88.
                ethtx9[0] = 12;
                ethtx9[1] = 4;
                ethtx9[2] = Convert.ToByte(textBox80.Text);
                ethtx9[3] = role2data;
                ethtx9[4] = 0;
                ethtx9[5] = 0;
                ethtx9[6] = 0;
                ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 256);
                ethtx9[8] = 9;

                // A reply of 49 lets the loop continue with nothing else done. Any other reply
                // breaks out, leaving nbag at this row.
                no(1);
                if (bytes[0] == 49)
                {

                }
                else
                {
                    break;
                }

                try { tcpClient[nbag].Close(); }
                catch { }
            }
            try { tcpClient[nbag].Close(); }
            catch { }
            tpse = "1.1.1.1";

        }



       
        /// <summary>
        /// Copies the clicked row's card number and three name columns into the edit boxes, then
        /// reloads the card from the database. That reload overwrites the copied names with the
        /// stored values.
        /// </summary>
        private void dataGridView22_Click(object sender, EventArgs e)
        {
            int newTabIndex1;
            newTabIndex1 = dataGridView22.CurrentRow.Index;
            // Rows whose first cell is null are ignored before anything is copied.
            if (dataGridView22[0, newTabIndex1].Value == (object)"" || dataGridView22[0, newTabIndex1].Value == null)
            {
                return;
            }
            textBox107.Text = Convert.ToString(dataGridView22[0, newTabIndex1].Value);
            textBox106.Text = Convert.ToString(dataGridView22[1, newTabIndex1].Value);
            textBox105.Text = Convert.ToString(dataGridView22[2, newTabIndex1].Value);
            textBox108.Text = Convert.ToString(dataGridView22[3, newTabIndex1].Value);

            // Repaints so the copied values show while the database read runs.
            this.Update();
            int k = 0;
            kart_oku_yukle();

        }

        /// <summary>
        /// Loads the card whose number is in textBox107 and sets kartvarmi to 1 only if kartlar has
        /// a row for it. The text must convert to Int64, and non-numeric or empty text throws
        /// before any field is cleared. The fields and kartvarmi are reset first, so an unknown
        /// number leaves the panel blank with kartvarmi at 0.
        /// </summary>
        private void kart_oku_yukle()
        {
         
            string com1 = "", com2 = "";
            Int32 k1;
            Int64 l_kartno;
            String st;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                l_kartno = Convert.ToInt64(textBox107.Text);
                textBox105.Text = "";
                textBox106.Text = "";
                textBox108.Text = "";

                textBox100.Text = "";
                textBox101.Text = "";
                textBox102.Text = "";
                textBox103.Text = "";
                textBox104.Text = "";
                st = "00000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000";
                kartvarmi = 0;
                // Readers below index into this column list: 0 ad, 1 soyad, 2 sicil, 3 bolum, 5
                // tarih1, 6 tarih2, 13 kapasite_kont, 18 kart_grup. Reordering the SELECT shifts
                // those indexes.
                using (SqlCeCommand eksecom = new SqlCeCommand("SELECT ad,soyad,sicil,bolum,saat_ucret,tarih1,tarih2,g_gecis,g_sure,genel_kontor,anti_pb,anti_pb,anti_pb,kapasite_kont,kontor_kont,skontor_kont,anti_pb,anti_pb,kart_grup,tel,e_mail,notlar,para,para_kont,as_kont FROM kartlar where kartno=@kartno", conn))
                {
                    eksecom.Parameters.AddWithValue("@kartno", l_kartno);
                    SqlCeDataReader dr = eksecom.ExecuteReader();
                    while (dr.Read())
                    {
                        kartvarmi = 1;
                        textBox106.Text = dr[0].ToString();
                        textBox105.Text = dr[1].ToString();
                        textBox108.Text = dr[2].ToString();
                        textBox110.Text = dr[3].ToString();
                        textBox112.Text = dr[18].ToString();
                        // tarih1 goes into both the editable picker 9 and the reference picker 13,
                        // and tarih2 likewise into pickers 10 and 14. button27 compares each pair
                        // to see whether the user changed a date. A value that does not convert,
                        // such as DBNull, is skipped and leaves the pickers as they were.
                        try
                        {
                            dateTimePicker9.Value = Convert.ToDateTime(dr[5]);
                            dateTimePicker13.Value = Convert.ToDateTime(dr[5]);
                        }
                        catch { }
                        try
                        {
                            dateTimePicker10.Value = Convert.ToDateTime(dr[6]);
                            dateTimePicker14.Value = Convert.ToDateTime(dr[6]);
                        }
                        catch { }
                        k1 = 0;
                        // A kapasite_kont of "1" or "2" enables date editing, and "2" also shows
                        // label95. Any other value disables the date controls and button27 and
                        // shows label85.
                        if (Convert.ToString(dr[13]) == "1")
                        {

                            dateTimePicker9.Enabled = true;
                            dateTimePicker10.Enabled = true;
                            textBox104.Enabled = true;
                            button27.Enabled = true;
                            label85.Visible = false;
                            label95.Visible = false;
                        }
                        else if (Convert.ToString(dr[13]) == "2")
                        {
                            dateTimePicker9.Enabled = true;
                            dateTimePicker10.Enabled = true;
                            textBox104.Enabled = true;
                            button27.Enabled = true;
                            label85.Visible = false;
                            label95.Visible = true;

                        }
                        else
                        {
                            dateTimePicker9.Enabled = false;
                            dateTimePicker10.Enabled = false;
                            textBox104.Enabled = false;
                            button27.Enabled = false;
                            label85.Visible = true;
                            label95.Visible = false;
                        }

                        // kartoku_yukle runs once for each row the query returns.
                        kartoku_yukle();
                    }
                }
                conn.Close();
            }


        }

     
        
        //----------------------------------ADI SOYADI SİCİL NO---------------------
        private void textBox107_KeyUp(object sender, KeyEventArgs e)
        {
            // Backspace clears every dependent field. Return clears them too, then reloads the
            // whole list when the box is empty, or otherwise loads that card and refills
            // dataGridView22 with kart_sirala_yukle(0).
            if (e.KeyCode == Keys.Back)
            {
                textBox106.Text = "";
                textBox105.Text = "";
                textBox108.Text = "";
                textBox104.Text = "";
                textBox103.Text = "";
                textBox102.Text = "";
                textBox101.Text = "";
                textBox100.Text = "";
            }
            int k = 0;
            if (e.KeyCode == Keys.Return)
            {
                textBox106.Text = "";
                textBox105.Text = "";
                textBox108.Text = "";
                textBox104.Text = "";
                textBox103.Text = "";
                textBox102.Text = "";
                textBox101.Text = "";
                textBox100.Text = "";
                if (textBox107.Text == "")
                {
                    dataGridView22.Rows.Clear();
                    kartlar_oku();
                }
                else
                {
                    kart_oku_yukle();
                    k = 0;
                    dataGridView22.Rows.Clear();
                    kart_sirala_yukle(0);
                    // The scan only repaints when column 0 of a row equals the typed number. It
                    // neither selects nor scrolls to that row.
                    for (k = 0; k < dataGridView22.Rows.Count; k++)
                    {
                        string s99 = Convert.ToString(dataGridView22.Rows[k]);

                        if (textBox107.Text == Convert.ToString(dataGridView22[0, k].Value))
                        {
                            this.Update();
                        }

                    }

                }
            }
            // Tab, Return, Space, Backspace, Delete and digit keys pass: top-row codes 48–57 and
            // keypad codes 96–105. Any other key released here, modifier keys included, shows
            // lang27 and empties the box.
            if (e.KeyValue == 9 || e.KeyValue == 13 || e.KeyValue == 32 || e.KeyValue == 8 || e.KeyValue == 46)
            {

            }
            else
            {
                if (e.KeyValue >= 48 && e.KeyValue <= 57)
                {
        
                }
                else if (e.KeyValue >= 96 && e.KeyValue <= 105)
                {

                }
                else
                {   
                    MessageBox.Show(lang27);
                    textBox107.Text = "";

                }

            }
        }

        /// <summary>
        /// Works only while no card number is typed. Return refills dataGridView22 with
        /// kart_sirala_yukle(1) and compares column 1 with the typed text.
        /// </summary>
        private void textBox106_KeyUp(object sender, KeyEventArgs e)
        {
            int k;
            if (textBox107.Text == null || textBox107.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    k = 0;
                    dataGridView22.Rows.Clear();
                    kart_sirala_yukle(1);
                    for (k = 0; k < dataGridView22.Rows.Count - 1; k++)
                    {

                        if (textBox106.Text == Convert.ToString(dataGridView22[1, k].Value))
                        {
                            this.Update();
                        }

                    }


                }

                // The caret is moved to the end after every key release. Convert.ToInt16 limits
                // this to texts of up to 32767 characters.
                textBox106.SelectionStart = Convert.ToInt16(textBox106.Text.Length);


            }
        }

        /// <summary>
        /// Same as the textBox106 handler, but sorts with mode 2 and compares column 2.
        /// </summary>
        private void textBox105_KeyUp(object sender, KeyEventArgs e)
        {
            int k;
            if (textBox107.Text == null || textBox107.Text == "")
            {
                if (e.KeyCode == Keys.Return)
                {
                    k = 0;
                    dataGridView22.Rows.Clear();
                    kart_sirala_yukle(2);
                    for (k = 0; k < dataGridView22.Rows.Count - 1; k++)
                    {
                        if (textBox105.Text == Convert.ToString(dataGridView22[2, k].Value))
                        {
                            this.Update();
                        }

                    }

                }

                textBox105.SelectionStart = Convert.ToInt16(textBox105.Text.Length);


            }
        }

        /// <summary>
        /// Same as the textBox106 handler, but sorts with mode 3 and compares column 3.
        /// </summary>
        private void textBox108_KeyUp(object sender, KeyEventArgs e)
        {
            int k;
            if (textBox107.Text == null || textBox107.Text == "")
            {

                if (e.KeyCode == Keys.Return)
                {

                    k = 0;
                    dataGridView22.Rows.Clear();
                    kart_sirala_yukle(3);
                    for (k = 0; k < dataGridView22.Rows.Count - 1; k++)
                    {
                        if (textBox108.Text == Convert.ToString(dataGridView22[3, k].Value))
                        {
                            this.Update();
                        }

                    }

                }

                textBox108.SelectionStart = Convert.ToInt16(textBox108.Text.Length);

            }
        }

    

        private void textBox104_KeyUp(object sender, KeyEventArgs e)
        {
            // The end date becomes the start date plus the typed day count, for example 30 days
            // after the start picker's value. Text that is not a whole number, such as a lone
            // minus sign, leaves the end date as it is, and a negative count puts the end before
            // the start.
            long gun;
            if (textBox104.Text != "" && Int64.TryParse(textBox104.Text, out gun)) dateTimePicker10.Value = dateTimePicker9.Value.AddDays(gun);
        }

        /// <summary>
        /// Saves the edited validity dates. It needs a card number other than "" or "0", at least
        /// one picker changed from the loaded value, and a card found by kart_oku_yukle. Each
        /// failed check shows a message, runs olumsuz9 and stops.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            if (textBox107.Text == "" || textBox107.Text == "0")
            {
                MessageBox.Show(lang17);
                olumsuz9();
                return;
            }
            if (dateTimePicker9.Value == dateTimePicker13.Value && dateTimePicker10.Value == dateTimePicker14.Value)
            {
                MessageBox.Show(lang72);
                olumsuz9();
                return;
            }
            if (kartvarmi == 0)
            {
                MessageBox.Show(lang73);
                olumsuz9();
                return;
            }
            Int64 l_kartno;
            l_kartno = Convert.ToInt64(textBox107.Text);
            DateTime d_bitbaslat, d_bitbitir;
            d_bitbaslat = dateTimePicker9.Value;
            d_bitbitir = dateTimePicker10.Value;
            // textBox115 receives the card number before kartyukle_hepsi(4) and
            // kart_islem_yaz_yukle(2) run.
            textBox115.Text = textBox107.Text;
            using (SqlCeConnection conn = new SqlCeConnection(conString))
            {
                conn.Open();

                // The WHERE clause changes only cards with kapasite_kont above 0. With 0 or less
                // no row changes, yet the steps after ExecuteNonQuery still run.
                using (SqlCeCommand eksecom = new SqlCeCommand("UPDATE kartlar SET tarih1=@tarih1 ,tarih2=@tarih2 WHERE KARTNO = @kartno and kapasite_kont>0", conn))
                {
                    eksecom.Parameters.AddWithValue("@kartno", l_kartno);
                    eksecom.Parameters.AddWithValue("@tarih1", d_bitbaslat);
                    eksecom.Parameters.AddWithValue("@tarih2", d_bitbitir);
                    try
                    {
                        eksecom.ExecuteNonQuery();
                        kartyukle_hepsi(4);
                        kart_islem_yaz_yukle(2);
                        olumlu9();
                    }
                    catch (SqlCeException ex)
                    {
                        olumsuz9();
                        MessageBox.Show("error " + ex.NativeError.ToString());
                    }

                }

                conn.Close();
            }
        }

        /// <summary>
        /// Adds the whole-number amount in textBox103 to the current value in textBox102, where
        /// empty text is treated as 0. Both must parse as Int32, and a FormatException is not
        /// caught by the SqlCeException handler below.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            int i_ov;
            if (textBox107.Text == "" || textBox107.Text == "0")
            {
                MessageBox.Show(lang17);
                olumsuz10();
                return;
            }

            if (textBox103.Text == "" || textBox103.Text == "0")
            {
                MessageBox.Show(lang74);
                olumsuz10();
                return;
            }
            if (textBox102.Text == "") textBox102.Text = "0";
            // The sum must stay within 0–250. For example, 240 + 15 = 255 is rejected with lang75,
            // and 10 + (-20) = -10 is rejected with lang76. Either way textBox103 is emptied.
            i_ov = Convert.ToInt32(textBox103.Text) + Convert.ToInt32(textBox102.Text);
            if (i_ov > 250)
            {
                MessageBox.Show(lang75, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox103.Text = "";
                olumsuz10();
                return;
            }
            if (i_ov < 0)
            {
                MessageBox.Show(lang76, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox103.Text = "";
                olumsuz10();
                return;
            }
            if (kartvarmi == 0)
            {
                MessageBox.Show(lang73);
                olumsuz10();
                return;
            }
            int i_grkont_ov = 0;
            if (textBox103.Text != "0" && textBox103.Text != "")
            {
                // Counts dataGridView2 rows other than the last whose column 9 equals lang166.
                // More than one such row blocks the update with lang77 and lang20.
                for (int j = 0; j < dataGridView2.Rows.Count - 1; j++)
                {
                    if (Convert.ToString(dataGridView2[9, j].Value) == lang166)
                    {

                        i_grkont_ov++;
                    }
                }

                if (i_grkont_ov > 1)
                {
                    MessageBox.Show(lang77 + System.Environment.NewLine + lang20);
                    olumsuz10();
                    return;
                }
            }
            textBox115.Text = textBox107.Text;
            try
            {
                // A negative amount runs kartyukle_hepsi(7) and any other amount runs
                // kartyukle_hepsi(5). kart_islem_yaz_yukle(1) follows in both cases.
                if (Convert.ToInt32(textBox103.Text) < 0) kartyukle_hepsi(7);
                else kartyukle_hepsi(5);
                kart_islem_yaz_yukle(1);
                olumlu10();
            }
            catch (SqlCeException ex)
            {
                olumsuz10();
                MessageBox.Show("error " + ex.NativeError.ToString());
            }
        }

        private void button29_Click(object sender, EventArgs e)
        {
            double i_ov;
            if (textBox107.Text == "" || textBox107.Text == "0")
            {
                MessageBox.Show(lang17);
                olumsuz15();
                return;
            }

            if (textBox101.Text == "" || textBox101.Text == "0")
            {
                MessageBox.Show(lang78);
                olumsuz15();
                return;
            }
            if (textBox100.Text == "") textBox100.Text = "0";
            i_ov = Convert.ToDouble(textBox100.Text) + Convert.ToDouble(textBox101.Text);
            // The sum must stay within 0–6500. For example, 6000 + 600.5 = 6600.5 is rejected with
            // lang70, and a negative sum is rejected with lang71.
            if (i_ov > 6500)
            {
                MessageBox.Show(lang70, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox101.Text = "";
                olumsuz15();
                return;
            }
            if (i_ov < 0)
            {
                MessageBox.Show(lang71, lang9, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                textBox101.Text = "";
                olumsuz15();
                return;
            }
            if (kartvarmi == 0)
            {
                MessageBox.Show(lang73);
                olumsuz15();
                return;
            }
            int i_grkont_ov = 0;
            if (textBox101.Text != "0" && textBox101.Text != "")
            {
                for (int j = 0; j < dataGridView2.Rows.Count - 1; j++)
                {
                    if (Convert.ToString(dataGridView2[9, j].Value) == lang166)
                    {

                        i_grkont_ov++;
                    }
                }

                if (i_grkont_ov > 1)
                {
                    MessageBox.Show(lang79 + System.Environment.NewLine + lang20);
                    olumsuz15();
                    return;
                }
            }
            textBox115.Text = textBox107.Text;
            try
            {
                // A negative amount runs kartyukle_hepsi(8) and any other amount runs
                // kartyukle_hepsi(6). kart_islem_yaz_yukle(12) then runs.
                if (Convert.ToDouble(textBox101.Text) < 0) kartyukle_hepsi(8);
                else kartyukle_hepsi(6);
                kart_islem_yaz_yukle(12);
                olumlu15();
            }
            catch (SqlCeException ex)
            {
                olumsuz15();
                MessageBox.Show("error " + ex.NativeError.ToString());
            }
        }
 



    }
}
