/*
 * Pulls 16-byte records from networked terminals over TCP and turns them into text lines in
 * listBox5, then exports those lines to a card list file and, from listBox7, to a SQL Server
 * Compact table. btndatalarigoruntule_Click clears state and starts timer5, which walks the rows
 * of dataGridView1, spending one or more ticks per row; it connects through terminaleBaglan and
 * finishes each row with baglantiyiKapat, which re-arms the timer. Each exchange fills the
 * nine-byte ethtx9 frame, calls no(1) and parses bytes as 16-byte blocks ending in a trailer with
 * a byte-sum checksum and the low byte of the data length. A reply starting with 49 means more
 * blocks follow, so the same terminal is asked again with the buffer kept; 50 marks the last
 * reply, after which the data is checked and decoded. timer6 runs the same exchange with another
 * frame flag and a wider record number, and the fields nbag, aynit, tusaktif, data and datau carry
 * state between ticks and handlers.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Data.OleDb;
using System.IO;
using System.Data.SqlServerCe;
using System.Management;
using System.Text;

namespace w_panel_opr
{
	public partial class Form2 : System.Windows.Forms.Form
	{
		private void timer5_Tick(object sender, EventArgs e)
		{
			// The bar only shows activity: once the value passes 127 it goes back to 0 before the
			// increment, so it stays in 1..128.
			progressBar1.Maximum = 128;
			if (progressBar1.Value > (127))
			{
				progressBar1.Value = 0;
			}
			progressBar1.Value++;
			if (aynit != 1)
			{
				// A new row starts with a receive buffer of 3,040,000 space bytes and zeroed
				// length, request counter and checksum.
				string tmpbuffer;
				tmpbuffer = new String(' ', 3040000);

				data = Encoding.ASCII.GetBytes((tmpbuffer));
				datau = 0;
				datasayisi = 0;
				chksum = 0;

				nbag++;

				// Since the button sets nbag to -1, the first tick handles row 0, and reaching
				// RowCount - 1 stops the run without polling the grid's last row; one summary is
				// logged: lang135 if that is the only row, lang136 if no records were collected,
				// else lang137.
				if (nbag >= dataGridView1.RowCount - 1)
				{
					nbag = 0; timer5.Enabled = false;

					if (dataGridView1.RowCount == 1)
					{
						listBox6.Items.Add(lang135);
						listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
					}
					else if (listBox5.Items.Count < 1)
					{
						listBox6.Items.Add(lang136);
						listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
					}
					else
					{
						listBox6.Items.Add(lang137);
						listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);
					}

					pictureBox67.Visible = false;

					rchmesaj.Text = lang107;

					textBox31.Text = Convert.ToString(listBox5.Items.Count);

					progressBar1.Value = 0;

					onl = 0;
					tusaktif = 0;

					Application.DoEvents();

					return;

				}

				// An unticked row is skipped: baglantiyiKapat clears aynit and re-arms timer5, so
				// the next tick moves to the following row.
				if (!Convert.ToBoolean(dataGridView1[0, nbag].Value))
				{
					baglantiyiKapat();
					return;
				}

				object kodoku;

				kodoku = dataGridView1[1, nbag].Value;
				port = Convert.ToInt32(dataGridView1[2, nbag].Value);

				tpsonl = System.Convert.ToString(kodoku);

				// An empty host also skips the row, since aynit stays below 1 and the next tick
				// advances nbag.
				if ((tpsonl) == "")
				{
					timer5.Enabled = true;
					return;
				}

				terminalid = Convert.ToInt16(dataGridView1[3, nbag].Value);
				// A slot with no client is connected first; a client kept from an earlier pass is
				// reused and checked by the loop below.
				if (tcpClient[nbag] == null && !terminaleBaglan())
				{
					pictureBox67.Visible = false;
					timer5.Enabled = true;
					return;
				}
			}

			// Each failed reconnect ends the tick with aynit unchanged, so a partial transfer
			// retries the same row while a new one moves on.
			while (!tcpClient[nbag].Connected)
			{
				if (!terminaleBaglan())
				{
					pictureBox67.Visible = false;
					timer5.Enabled = true;
					return;
				}
			}

			byte xx = 0;

			// Byte 1 carries the number of partial replies already taken from this terminal, byte
			// 7 is the sum of bytes 0 to 6 modulo 256 and byte 8 is fixed at 0x09; with datasayisi
			// = 2 the sum is 0x97 + 2 = 0x99.
			ethtx9[0] = 0x97;
			ethtx9[1] = datasayisi;// buradaki sayi FF ctrl key yaratmamali
			ethtx9[2] = 0x00;
			ethtx9[3] = 0x00;
			ethtx9[4] = 0x00;
			ethtx9[5] = 0x00;
			ethtx9[6] = 0x00;
			ethtx9[8] = 0x09;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 0x100);

			no(1);

			// Any other reply falls through to baglantiyiKapat, so the row ends with no records.
			if ((bytes[0] == 49 || bytes[0] == 50) && bytes[1] != 32)
			{
				// Walks up to 33 blocks at offsets 1, 17, ..., 513: a block starting with 32 ends
				// the reply, one starting with 64 is the trailer, and every other block is
				// appended to data at datau.
				for (uint s = 1; s < 514; s = s + 16)
				{
					if (bytes[s] == 32)
					{
						break;
					}
					if (bytes[s] == 64)
					{
						chksum = bytes[s + 1];
						datasum = bytes[s + 2];
						break;
					}

					for (uint k = 0; k < 16; k++)
					{
						data[datau] = bytes[s + k];
						datau++;
					}
				}

				// 49 means more data follows: the counter rises (held at most 10), aynit = 1 keeps
				// buffer and row for the next tick, and the connection stays open.
				if (bytes[0] == 49)
				{
					datasayisi++;
					if (datasayisi > 10) datasayisi = 10;

					timer1.Enabled = true;
					transferhata = 0;
					aynit = 1;

					timer5.Enabled = true;
					return;
				}

				// Two checks guard decoding: the low byte of the total length must equal datasum,
				// and the byte sum of data must equal chksum; for 48 bytes, datasum must be 48. A
				// mismatch drops the records and the row still ends below.
				UInt32 dta = datau % 256;
				if ((Byte)dta == datasum)
				{
					xx = 0;
					for (uint xi = 0; xi < datau; xi++)
					{
						xx = (Byte)(xx + data[xi]);
					}

					if (chksum == xx)
					{
						// A record whose first five bytes are all zero is skipped.
						for (uint s = 0; s < datau; s = s + 16)
						{
							byte ayy = data[s];
							byte aay = data[s + 1];
							byte gun = data[s + 2];
							byte saat = data[s + 3];
							byte dakika = data[s + 4];
							byte san = data[s + 5];
							byte b2 = data[s + 6];
							byte b1 = data[s + 7];
							byte b0 = data[s + 8];
							byte b3 = data[s + 9];
							byte mp = data[s + 10];
							byte hg = data[s + 11];
							byte help = data[s + 12];
							byte hc = data[s + 13];
							byte hd = data[s + 14];
							byte hp = data[s + 15];

							if (ayy != 0 || aay != 0 || gun != 0 || saat != 0 || dakika != 0)
							{
								string b1hg = "00000";

								// Only the low four bits of hg are kept, so 0x1A shows as 10.
								hg = Convert.ToByte(Convert.ToInt16(hg) % 16);
								// The record number is built big-endian from b2, b1, b0 and b3 in
								// that order: b2 = 0, b1 = 1, b0 = 2, b3 = 3 gives 65536 + 512 + 3
								// = 66051.
								Int64 b1i = b2;
								b1i <<= 24;

								Int64 b0i = b1;
								b0i <<= 16;

								Int64 b3i = b0;
								b3i <<= 8;

								Int64 b4l = b1i + b0i + b3i + b3;

								// With n from 1 to 13 in textBox32, the number keeps its last n
								// digits and is zero-padded to n, so with n = 4, 66051 prints as
								// 6051; any other text leaves it whole with a five-zero pad.
								switch (textBox32.Text)
								{
									case "1":
										b1hg = "0";
										b4l = b4l % 10;
										break;
									case "2":
										b1hg = "00";
										b4l = b4l % 100;
										break;
									case "3":
										b1hg = "000";
										b4l = b4l % 1000;
										break;
									case "4":
										b1hg = "0000";
										b4l = b4l % 10000;
										break;
									case "5":
										b1hg = "00000";
										b4l = b4l % 100000;
										break;
									case "6":
										b1hg = "000000";
										b4l = b4l % 1000000;
										break;
									case "7":
										b1hg = "0000000";
										b4l = b4l % 10000000;
										break;
									case "8":
										b1hg = "00000000";
										b4l = b4l % 100000000;
										break;
									case "9":
										b1hg = "000000000";
										b4l = b4l % 1000000000;
										break;
									case "10":
										b1hg = "0000000000";
										b4l = b4l % 10000000000;
										break;
									case "11":
										b1hg = "00000000000";
										b4l = b4l % 100000000000;
										break;
									case "12":
										b1hg = "000000000000";
										b4l = b4l % 1000000000000;
										break;
									case "13":
										b1hg = "0000000000000";
										b4l = b4l % 10000000000000;
										break;
								}

								// Two-byte values are high byte times 256 plus low byte, and 65535
								// is shown as 0; jaminfo is then divided by 10, so hc = 1, help =
								// 44 gives 300, shown as 30.
								int yervbas = 0;
								yervbas = hp * 256 + hd;
								if (yervbas == 65535) yervbas = 0;

								double jaminfo = 0;
								jaminfo = hc * 256 + help;
								if (jaminfo == 65535) jaminfo = 0;
								jaminfo = jaminfo / 10;

								// The export button depends on this choice, reading the number
								// from offset 22 with seconds or 19 without.
								if (radioButton13.Checked)
								{
									string stcek11 = ayy.ToString("00") + "-" + aay.ToString("00") + "-20" + gun.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + ":" + san.ToString("00") + "  " + b4l.ToString(b1hg) + "  " + hg.ToString("00") + "  " + mp.ToString("00") + "  " + yervbas.ToString().PadLeft(5) + "  " + jaminfo.ToString().PadLeft(7);
									listBox5.Items.Add(stcek11);
								}
								else
								{
									string stcek11 = ayy.ToString("00") + "-" + aay.ToString("00") + "-20" + gun.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + "  " + b4l.ToString(b1hg) + "  " + hg.ToString("00") + "  " + mp.ToString("00") + "  " + yervbas.ToString().PadLeft(5) + "  " + jaminfo.ToString().PadLeft(7);
									listBox5.Items.Add(stcek11);
								}
							}
						}

						listBox6.Items.Add(lang104 + " " + terminalid + " " + lang139);
						listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);

						aynit = 0;
					}
				}
			}

			// Every path that reaches here ends the current row; with aynit cleared the next tick
			// moves on.
			baglantiyiKapat();
		}

		/// <summary>
		/// Creates a fresh client in slot nbag and waits at most 1000 ms for tpsonl:port, which
		/// timer5 set just before; a timeout or any exception logs lang138 with the terminal id and
		/// returns false, leaving the new client in the slot.
		/// </summary>
		private bool terminaleBaglan()
		{
			tcpClient[nbag] = new TcpClient();

			try
			{
				if (!tcpClient[nbag].ConnectAsync(tpsonl, port).Wait(1000))
				{
					listBox6.Items.Add(lang104 + " " + terminalid + " " + lang138);
					listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);

					return false;
				}
				tcpClient[nbag].ReceiveBufferSize = 516;
			}
			catch
			{
				listBox6.Items.Add(lang104 + " " + terminalid + " " + lang138);
				listBox6.TopIndex = Math.Max(listBox6.Items.Count - visibleItems6 + 1, 0);

				return false;
			}

			return true;
		}

		/// <summary>
		/// When turb is 0 the client is closed with errors ignored; in every case aynit and
		/// tusaktif are cleared and timer5 re-armed, and the slot is not set to null.
		/// </summary>
		private void baglantiyiKapat()
		{
			if (turb == 0)
			{
				try
				{
					tcpClient[nbag].Close();
				}
				catch { }
			}

			aynit = 0;
			tusaktif = 0;
			timer5.Enabled = true;
		}

		private void btndatalarigoruntule_Click(object sender, EventArgs e)
		{
			// Ignored while onl is 1 or while tusaktif marks other work as running.
			if (onl == 1) return;

			if (tusaktif == 0)
			{
				listBox5.Items.Clear();
				listBox7.Items.Clear();

				listBox6.Items.Clear();
				listBox12.Items.Clear();

				transferhata = 0;
				tusaktif = 1;

				timer2.Enabled = false;

				progressBar1.Maximum = 128;
				progressBar1.Value = 0;

				pictureBox67.Visible = true;
				rchmesaj.Text = lang108;
				timer1.Enabled = true;
				rchmesaj.Visible = true;
				tools = 0;

				timer5.Enabled = true;

				datasayisi = 0;

				Message.Beep(700, 10);

				listBox5.Items.Clear();
				listBox7.Items.Clear();

				listBox6.Items.Clear();
				listBox12.Items.Clear();

				// Ticks are only handled while messages are pumped, as in DoEvents, so the first
				// tick already sees nbag = -1 and aynit = 0.
				aynit = 0;
				nbag = -1;

				Application.DoEvents();

				if ((textBox33.Text.Length == 0) || (textBox34.Text.Length == 0)) { MessageBox.Show(lang11); return; };

				// Each folder path gets a trailing backslash so file names can be appended
				// directly.
				if (textBox33.Text.Substring((textBox33.Text.Length - 1), 1) != (@"\")) textBox33.Text = textBox33.Text + @"\";
				if (textBox34.Text.Substring((textBox34.Text.Length - 1), 1) != (@"\")) textBox34.Text = textBox34.Text + @"\";
			}
		}

		/// <summary>
		/// A click while tusaktif is 1 only clears the flag and returns.
		/// </summary>
		private void btnkartdosyasi_Click(object sender, EventArgs e)
		{
			if (tusaktif == 1)
			{
				tusaktif = 0;
				return;
			}
			tusaktif = 1;
			string stcek11;

			string transferTarihi;
			string[] ss;
			long cardnumber;
			long tifno;
			DateTime parsedDate;

			string fl = directorym + "kartlar.txt";

			progressBar1.Value = 0;

			for (int i = 0; i < listBox5.Items.Count; i++)
			{
				progressBar1.Maximum = listBox5.Items.Count;
				progressBar1.Value++;
				stcek11 = Convert.ToString(listBox5.Items[i]);
				// Takes the n-character number column: "ab-cd-20ef  hh:mm:ss" plus two spaces is
				// 22 characters, and without seconds it is 19.
				if (radioButton13.Checked) stcek11 = stcek11.Substring(22, Convert.ToInt16(textBox32.Text));
				else stcek11 = stcek11.Substring(19, Convert.ToInt16(textBox32.Text));
				if (stcek11 == "") { continue; }

				// Numbers shorter than four characters are left-padded, so 123 becomes 0123.
				while (stcek11.Length < 4)
				{
					stcek11 = "0" + stcek11;
				}
				// A line is appended only when no existing line has the same trimmed first field;
				// it is the number followed by 13 semicolons. The file is reread from the start
				// for each record.
				if (!File.Exists(fl))
				{
					StreamWriter sw1;
					sw1 = File.AppendText(fl);

					string buf;
					buf = stcek11 + "; ; ; ; ; ; ; ; ; ; ; ; ;";
					sw1.WriteLine(buf);
					sw1.Close();
				}
				else
				{

					StreamReader sr1;
					sr1 = new StreamReader(fl);
					bool bulundu = false;

					while (sr1.Peek() >= 0)
					{
						string cbilgi = "";
						string ctip = "";

						cbilgi = sr1.ReadLine();
						ss = cbilgi.Split(';');
						ctip = ss[0].Trim();

						if (ctip == stcek11)
						{
							bulundu = true;
							break;
						}
					}

					sr1.Close();

					if (!bulundu)
					{
						StreamWriter sw1;
						sw1 = File.AppendText(fl);

						string buf;
						buf = stcek11 + "; ; ; ; ; ; ; ; ; ; ; ; ;";
						sw1.WriteLine(buf);
						sw1.Close();
					}
				}

			}//for

			using (SqlCeConnection cn = new SqlCeConnection(conString))
			{
				cn.Open();

				for (int i = 0; i < listBox7.Items.Count; i++)
				{
					transferTarihi = Convert.ToString(listBox7.Items[i]);

					if (transferTarihi == "") { continue; }


					// Each listBox7 line holds a 13-character number at offset 22: tifno takes all
					// of it and cardnumber its last n digits; with n = 5 and 0000000012345,
					// cardnumber reads from offset 30 and both are 12345.
					cardnumber = Convert.ToInt64(transferTarihi.Substring(22 + (13 - Convert.ToInt16(textBox32.Text)), Convert.ToInt16(textBox32.Text)));
					tifno = Convert.ToInt64(transferTarihi.Substring(22, 13));

					try
					{
						// A line whose first 20 characters do not match this pattern in culture is
						// skipped.
						parsedDate = DateTime.ParseExact(transferTarihi.Substring(0, 20), "dd-MM-yyyy  HH:mm:ss", culture);
					}
					catch
					{
						continue;
					}



					// A SqlCeException from one insert is ignored and the loop carries on.
					using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kartlar(kartno,giris_tarih,kart,hesap) VALUES (@kartno,@giris_tarih,@kart,@hesap )", cn))
					{

						cmd.Parameters.AddWithValue("@kartno", (object)cardnumber);
						cmd.Parameters.AddWithValue("@giris_tarih", (object)parsedDate);
						cmd.Parameters.AddWithValue("@kart", (object)tifno);
						cmd.Parameters.AddWithValue("@hesap", "0");

						try
						{
							cmd.ExecuteNonQuery();
						}
						catch (SqlCeException)
						{

						}


					}
				}//for

				cn.Close();
			}

			rchmesaj.Text = lang109;
			timer1.Enabled = true;
			rchmesaj.Visible = true;
			tools = 0;
			tusaktif = 0;
			progressBar1.Value = 0;

			tusaktif = 0;
		}

		/// <summary>
		/// Disables itself first, so only a usable partial reply re-arms it; data and datau are not
		/// reset here, so new blocks append to what they already hold.
		/// </summary>
		private void timer6_Tick(object sender, System.EventArgs e)
		{
			timer6.Enabled = false;
			byte xx = 0;

			ethtx9[0] = 0x97;
			ethtx9[1] = datasayisi; // buradaki sayi FF ctrl key yaratmamali
			ethtx9[2] = 0x01; // data cekilecek netice 0 ise data yok demek
			ethtx9[3] = 0x00;
			ethtx9[4] = 0x00;
			ethtx9[5] = 0x00;
			ethtx9[6] = 0x00;
			ethtx9[8] = 0x09;
			ethtx9[7] = Convert.ToByte((ethtx9[0] + ethtx9[1] + ethtx9[2] + ethtx9[3] + ethtx9[4] + ethtx9[5] + ethtx9[6]) % 0x100);

			no(1);

			if ((bytes[0] == 49 || bytes[0] == 50) && bytes[1] != 32)
			{
				progressBar1.Value++;
				progressBar1.Maximum = 128;
				if (progressBar1.Value > (127))
				{
					progressBar1.Value = 0;
				}

				for (uint s = 1; s < 514; s = s + 16)
				{
					if (bytes[s] == 32)
					{
						break;
					}
					if (bytes[s] == 64)
					{
						chksum = bytes[s + 1];
						datasum = bytes[s + 2];
						break;
					}

					for (uint k = 0; k < 16; k++)
					{
						data[datau] = bytes[s + k];
						datau++;
					}
				}

				if (bytes[0] == 49)
				{
					datasayisi++;
					if (datasayisi > 10) datasayisi = 10;

					// Starting from zero, every 40 partial replies raise yuzde by one, and the
					// text appears once yuzde exceeds 5, reading 6 % after 240 replies.
					yuzdes++;
					if (yuzdes > 39)
					{
						yuzdes = 0;
						yuzde++;
						if (!rchmesaj.Visible)
						{
							rchmesaj.Visible = true;
						}
						if (yuzde > 5)
							rchmesaj.Text = yuzde + " %";
					}

					timer6.Enabled = true;
					transferhata = 0;
					return;
				}

				UInt32 dta = datau % 256;
				if ((Byte)dta == datasum || datau >= 2047000) //SISTEM 2Mbyte data gönderince yazmadan alamıyor dosya boyutu ile alıkarsitirma sorun olmadi
				{
					for (uint i = 0; i < datau; i++)
					{
						xx = (Byte)(xx + data[i]);
					}

					if (chksum == xx || datau >= 2047000) //SISTEM 2Mbyte data gönderince yazmadan alamıyor dosya boyutu ile alıkarsitirma sorun olmadi
					{
						//------------- DATA GELDİ BURADAN SONRAKİ KISIM ISLENIYOR--------------
						listBox5.Items.Clear();

						// Only 12 bytes of each record are used, and the number always prints with
						// 13 digits then hg and terminalid; b2 = 1 with the rest 0 gives
						// 4294967296, printed as 0004294967296.
						for (uint s = 0; s < datau; s = s + 16)
						{
							byte ayy = data[s];
							byte aay = data[s + 1];
							byte gun = data[s + 2];
							byte saat = data[s + 3];
							byte dakika = data[s + 4];
							byte san = data[s + 5];
							byte b2 = data[s + 6];
							byte b1 = data[s + 7];
							byte b0 = data[s + 8];
							byte b3 = data[s + 9];
							byte mp = data[s + 10];
							byte hg = data[s + 11];

							if (ayy != 0 || aay != 0 || gun != 0 || saat != 0 || dakika != 0)
							{
								Int64 hzb4i = b2;
								hzb4i <<= 32;

								Int64 hzb1i = b1;
								hzb1i <<= 24;

								Int64 hzb0i = b0;
								hzb0i <<= 16;

								Int64 hzb3i = b3;
								hzb3i <<= 8;

								// This layout differs from timer5: a five-byte number with b2 as
								// the top byte, then b1, b0, b3 and mp as the lowest.
								Int64 b4l = hzb4i + hzb1i + hzb0i + hzb3i + mp;

								string stcek11 = ayy.ToString("00") + "-" + aay.ToString("00") + "-20" + gun.ToString("00") + "  " + saat.ToString("00") + ":" + dakika.ToString("00") + ":" + san.ToString("00") + "  " + b4l.ToString("0000000000000") + "  " + hg.ToString("00") + "  " + terminalid.ToString("00");
								listBox5.Items.Add(stcek11);
							}
						}

						rchmesaj.Text = "";

						timer2.Enabled = true;

						textBox31.Text = Convert.ToString(listBox5.Items.Count);

						// lang107 is shown when records were found and lang110 when none were;
						// either way timer2 is re-armed and tusaktif cleared.
						if (listBox5.Items.Count > 0)
						{
							rchmesaj.Text = lang107;
							progressBar1.Value = 0;
							timer1.Enabled = true;
							rchmesaj.Visible = true;
							tools = 0;
						}
						else
						{
							rchmesaj.Text = lang110;
							timer1.Enabled = true;
							rchmesaj.Visible = true;
							tools = 0;
						}

						tusaktif = 0;
						return;
					}
				}
			}

			// Every rejected reply ends here: transferhata is counted, lang111 shown, and listBox5
			// keeps its earlier lines.
			transferhata++;

			rchmesaj.Text = lang111;
			timer1.Enabled = true;
			rchmesaj.Visible = true;
			tools = 0;

			timer6.Enabled = false;

			timer2.Enabled = true;

			tusaktif = 0;
		}

        private void listBox5_MouseDown(object sender, MouseEventArgs e)
        {

        }


    }
}
