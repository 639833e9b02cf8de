/*
 * Shows the user a 25-character challenge, accepts a numeric activation code and checks it against
 * a value recomputed from that challenge and from `form2.firmalisans`. Load builds the challenge
 * (`sfrl`) from tick counts and derives `nk`, `nk2` and `nk3` from file timestamps. The Enter key
 * handler reads the same `sfrl`, so Load must run first. On a match it writes `nk2` to the admin
 * row of `kullanici`, inserts or updates a `kart_index` row keyed by domain name plus OS serial
 * with `nk3`, then exits the application. `form2` must be assigned before the form is shown,
 * because Load reads its language, connection string and license fields.
 */
namespace w_panel_opr
{
    using System;
    using System.Windows.Forms;
    using System.Data.SqlServerCe;
    using System.IO;
    using System.Net.NetworkInformation;
    using System.Management;

    public partial class Form4 : Form
    {
        /// <summary>
        /// Must be set by the caller before Show. Load dereferences it at once, with no null check.
        /// </summary>
        public Form2 form2;
        /// <summary>
        /// Copied from `form2.baglantı1` in Load. It is used only when a correct code is entered.
        /// </summary>
        public string conString = "";
        /// <summary>
        /// `wsn` holds the OS serial number from `getSerialNumber`. `directorym` is the working
        /// directory whose timestamps feed the key math.
        /// </summary>
        public string directorym = "", wsn = "";
        /// <summary>
        /// `sfrl` is the 25-character challenge shared between Load and KeyUp. `aaaa` is the user
        /// domain name, which becomes the `kart_ind` key together with `wsn`.
        /// </summary>
        public string sfrl = "", aaaa = "";
        /// <summary>
        /// Filled by Load from timestamp sums. `nk2` is stored for the admin user and `nk3` in
        /// `kart_index` after a successful activation.
        /// </summary>
        public int nk = 0, nk2 = 0, nk3 = 0;

        /// <summary>
        /// Message texts for restart, wrong code and the non-numeric input error, set in Load
        /// according to the selected language.
        /// </summary>
        string lang225 = "";
        string lang226 = "";
        string lang227 = "";
        string lang228 = "";

        public Form4()
        {
            InitializeComponent();
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            // In Turkish the designer captions are kept and the messages are literals. Other
            // languages replace the captions and messages with cells from column 2 of
            // `form2.dataGridView32`, at fixed rows.
            if (form2.dilsecimi == "TURKISH")
            {
                lang225 = "PROGRAMI YENİDEN BAŞLATINIZ";
                lang226 = "HATALI AKTİVASYON KODU";
                lang227 = "Numerik giriş yapılmalı.";
                lang228 = "Giriş Hatası";
            }
            else
            {
                this.Text = System.Convert.ToString(form2.dataGridView32[2, 147].Value);
                label1.Text = System.Convert.ToString(form2.dataGridView32[2, 148].Value);
                label6.Text = System.Convert.ToString(form2.dataGridView32[2, 149].Value);
                lang225 = System.Convert.ToString(form2.dataGridView32[2, 496].Value);
                lang226 = System.Convert.ToString(form2.dataGridView32[2, 497].Value);
                lang227 = System.Convert.ToString(form2.dataGridView32[2, 323].Value);
                lang228 = System.Convert.ToString(form2.dataGridView32[2, 324].Value);
            }

            // Captured here so the database writes in KeyUp use the connection chosen in Form2.
            conString = form2.baglantı1;
            wsn = getSerialNumber();
            directorym = Directory.GetCurrentDirectory();
            // The two timestamps below are the inputs for `nk` and `nk3`. They are the last write
            // time of Pth.ini and the creation time of `directorym`.
            FileInfo costrlfileinfo = new FileInfo(directorym + "Pth.ini");
            // Times are turned into current-culture strings and parsed back with
            // `Convert.ToDateTime` under the same culture. Each component (year, month, day, hour,
            // minute, second) is then summed.
            string lastw = costrlfileinfo.LastWriteTime.ToString();
            aaaa = Environment.UserDomainName;
            costrlfileinfo = new FileInfo(directorym);
            string cr = costrlfileinfo.CreationTime.ToString();
            int fy, cy;
            // Every branch follows the same scheme with different multipliers. For example, in
            // branch 1 with a write-time sum of 100 and a creation-time sum of 200: `nk` = 100·33
            // + 200·73 = 17900 and `nk3` = 100·13 + 200·53 = 11900.
            if (form2.firmalisans == 1)
            {
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 33;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 73;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 13;
                lastsum2 = lastsum2 * 53;
                nk3 = firstsum2 + lastsum2;
                // `Next(0, 9)` yields 0 through 8, so the last digit of `nk2` is never 9.
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                // Shifts `nk3` two decimal places and appends the branch tag (10 here) plus the
                // random digit. Example: `nk3` = 11900 with `trl` = 4 gives 1190014.
                nk2 = (nk3 * 100) + 10 + trl;
            }
            else if (form2.firmalisans == 2)
            {
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 35;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 75;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 15;
                lastsum2 = lastsum2 * 55;
                nk3 = firstsum2 + lastsum2;
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                // Tag 20 marks `firmalisans` 2 in the tens digit of `nk2`.
                nk2 = (nk3 * 100) + 20 + trl;
            }
            else if (form2.firmalisans == 3)
            {
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 37;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 77;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 17;
                lastsum2 = lastsum2 * 57;
                nk3 = firstsum2 + lastsum2;
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                // Tag 30 marks `firmalisans` 3.
                nk2 = (nk3 * 100) + 30 + trl;
            }
            else if (form2.firmalisans == 4)
            {
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 39;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 79;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 19;
                lastsum2 = lastsum2 * 59;
                nk3 = firstsum2 + lastsum2;
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                // Tag 40 marks `firmalisans` 4.
                nk2 = (nk3 * 100) + 40 + trl;
            }
            else if (form2.firmalisans == 6)
            {
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 31;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 71;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 11;
                lastsum2 = lastsum2 * 51;
                nk3 = firstsum2 + lastsum2;
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                // Tag 60 marks `firmalisans` 6.
                nk2 = (nk3 * 100) + 60 + trl;
            }
            else
            {
                // Any `firmalisans` value not listed above, including 5, uses this mixed set of
                // multipliers and tag 50.
                int firstsum = System.Convert.ToInt32(Convert.ToDateTime(lastw).Year) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Month) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Day);
                firstsum = firstsum + System.Convert.ToInt32(Convert.ToDateTime(lastw).Hour) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Minute) + System.Convert.ToInt32(Convert.ToDateTime(lastw).Second);
                int firstsum2 = firstsum;
                firstsum = firstsum * 33;
                int lastsum = System.Convert.ToInt32(Convert.ToDateTime(cr).Year) + System.Convert.ToInt32(Convert.ToDateTime(cr).Month) + System.Convert.ToInt32(Convert.ToDateTime(cr).Day);
                lastsum = lastsum + System.Convert.ToInt32(Convert.ToDateTime(cr).Hour) + System.Convert.ToInt32(Convert.ToDateTime(cr).Minute) + System.Convert.ToInt32(Convert.ToDateTime(cr).Second);
                int lastsum2 = lastsum;
                lastsum = lastsum * 77;
                nk = firstsum + lastsum;
                firstsum2 = firstsum2 * 11;
                lastsum2 = lastsum2 * 55;
                nk3 = firstsum2 + lastsum2;
                Random gen = new Random();
                int trl = (gen.Next(0, 9));
                nk2 = (nk3 * 100) + 50 + trl;
            }
            // Reset so that a repeated Load builds exactly 25 characters again.
            sfrl = "";
            // Each pass adds one letter and four characters, giving the letters at indexes 0, 5,
            // 10, 15 and 20 that the labels and KeyUp rely on.
            for (fy = 0; fy < 5; fy++)
            {
                string lastTick = Environment.TickCount.ToString();
                // The last two tick digits modulo 90 give 0 to 89. The loop below lifts anything
                // under 65 in steps of 26, so the result always falls in 65 to 90, the letters A
                // to Z. Example: 07 → 33 → 59 → 85, which is 'U'.
                int rchar = (System.Convert.ToInt16(lastTick.Substring(lastTick.Length - 2, 2))) % 90;

                while (rchar < 65)
                {
                    rchar = rchar + 26;
                }

                char a = System.Convert.ToChar(rchar);
                {
                    // The last group takes only three tick digits followed by a literal "2". Index
                    // 24 of `sfrl` is therefore always '2'.
                    if (fy == 4)
                        sfrl = sfrl + a.ToString() + lastTick.Substring(lastTick.Length - 3, 3) + "2";
                    else
                        sfrl = sfrl + a.ToString() + lastTick.Substring(lastTick.Length - 4, 4);
                }
                // Burns time between passes so each group is taken from a later `TickCount` rather
                // than repeating the same digits.
                for (cy = 0; cy < 98765432; cy++)
                {
                }
            }
            // Shows the challenge as five 5-character groups across the labels, in left-to-right
            // screen order.
            label10.Text = sfrl.Substring(0, 5);
            label2.Text = sfrl.Substring(5, 5);
            label3.Text = sfrl.Substring(10, 5);
            label4.Text = sfrl.Substring(15, 5);
            label5.Text = sfrl.Substring(20, 5);

            // The code box starts hidden in the designer and only appears once a challenge exists.
            label1.Visible = true;
            textBox9.Visible = true;
            textBox9.Focus();
            textBox9.Select();
        }

        /// <summary>
        /// Only Enter triggers validation. The expected code is recomputed from `sfrl` every time,
        /// not stored.
        /// </summary>
        private void textBox9_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Ten two-digit values are taken from the digit positions of `sfrl`, paired across
                // groups. Letters at 0, 5, 10, 15 and 20 are never included. Because index 24 is
                // always '2', `l5` always ends in 2.
                int f1 = System.Convert.ToInt16(sfrl.Substring(1, 2));
                int l2 = System.Convert.ToInt16(sfrl.Substring(21, 2));
                int f3 = System.Convert.ToInt16(sfrl.Substring(3, 2));
                int mm = System.Convert.ToInt16(sfrl.Substring(18, 2));
                int f4 = System.Convert.ToInt16(sfrl.Substring(6, 2));
                int l5 = System.Convert.ToInt16(sfrl.Substring(23, 2));
                int f6 = System.Convert.ToInt16(sfrl.Substring(8, 2));
                int l7 = System.Convert.ToInt16(sfrl.Substring(16, 2));
                int f8 = System.Convert.ToInt16(sfrl.Substring(11, 2));
                int l9 = System.Convert.ToInt16(sfrl.Substring(13, 2));
                // Each pair is ORed and then complemented into a byte, giving 255 minus the OR.
                // For example, 12 | 34 = 46, which becomes 209. Since both inputs are at most 99,
                // each f ends up between 128 and 255.
                f1 = f1 | l2;
                f1 = (byte)(~f1);
                f3 = f3 | mm;
                f3 = (byte)(~f3);
                f4 = f4 | l5;
                f4 = (byte)(~f4);
                f6 = f6 | l7;
                f6 = (byte)(~f6);
                f8 = f8 | l9;
                f8 = (byte)(~f8);
                // The five challenge letters contribute their character codes weighted 1, 3, 5, 7
                // and 9.
                int lastsplit = System.Convert.ToInt32(Convert.ToChar(sfrl.Substring(0, 1)));
                int lastsplit2 = System.Convert.ToInt32(Convert.ToChar(sfrl.Substring(5, 1))) * 3;
                int lastsplit3 = System.Convert.ToInt32(Convert.ToChar(sfrl.Substring(10, 1))) * 5;
                int lastsplit4 = System.Convert.ToInt32(Convert.ToChar(sfrl.Substring(15, 1))) * 7;
                int lastsplit5 = System.Convert.ToInt32(Convert.ToChar(sfrl.Substring(20, 1))) * 9;
                lastsplit5 = lastsplit5 + lastsplit4 + lastsplit3 + lastsplit2 + lastsplit;
                // Branch weights for the f values follow `firmalisans` in the same order as in
                // Load. A challenge therefore only validates under the same `firmalisans` that
                // produced `nk2`.
                if (form2.firmalisans == 1)
                {
                    lastsplit5 = lastsplit5 + f1 * 33 + f3 * 73 + f4 * 53 + f6 * 13 + f8 * 99;
                }
                else if (form2.firmalisans == 2)
                {
                    lastsplit5 = lastsplit5 + f1 * 35 + f3 * 75 + f4 * 55 + f6 * 15 + f8 * 99;
                }
                else if (form2.firmalisans == 3)
                {
                    lastsplit5 = lastsplit5 + f1 * 37 + f3 * 77 + f4 * 57 + f6 * 17 + f8 * 99;
                }
                else if (form2.firmalisans == 4)
                {
                    lastsplit5 = lastsplit5 + f1 * 39 + f3 * 79 + f4 * 59 + f6 * 19 + f8 * 99;
                }
                else if (form2.firmalisans == 6)
                {
                    lastsplit5 = lastsplit5 + f1 * 31 + f3 * 71 + f4 * 51 + f6 * 11 + f8 * 99;
                }
                else
                {
                    // The fallback weights match the fallback multipliers used in Load.
                    lastsplit5 = lastsplit5 + f1 * 33 + f3 * 77 + f4 * 55 + f6 * 11 + f8 * 99;
                }

                int enteredCode;
                // Input that is empty, too large or holds non-ASCII digits fails `TryParse` and is
                // handled as a wrong code.
                if (int.TryParse(textBox9.Text, out enteredCode) && enteredCode == f1 + f3 + f4 + f6 + f8 + lastsplit5)
                {
                    // Both writes share one connection. Any failure in Open is not caught here.
                    using (SqlCeConnection connection = new SqlCeConnection(conString))
                    {
                        connection.Open();
                        using (SqlCeCommand command = new SqlCeCommand("UPDATE kullanici SET sayfalar=@nkodlar where kullanici=@kullanici", connection))
                        {
                            // Stores `nk2`, which carries the branch tag and random digit, in the
                            // admin user's `sayfalar` column. Errors from this update are silently
                            // ignored.
                            command.Parameters.AddWithValue("@kullanici", "admin");
                            command.Parameters.AddWithValue("@nkodlar", nk2);
                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch { }

                        }
                        DateTime dt = DateTime.Now.Date;
                        // `kart4` is fixed at 1. The row is keyed by domain name plus OS serial,
                        // so one key exists per machine and domain.
                        using (SqlCeCommand command = new SqlCeCommand("INSERT into kart_index(kart_ind,tarih,kart4,kart2) values (@gizli_yaz,@tarih,1,@kart)", connection))
                        {
                            command.Parameters.AddWithValue("@gizli_yaz", aaaa + wsn);
                            command.Parameters.AddWithValue("@tarih", dt);
                            command.Parameters.AddWithValue("@kart", nk3.ToString());
                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (SqlCeException ex)
                            {
                                // Only this native error falls back to updating the existing row
                                // with the new `nk3`. Other insert errors are dropped without
                                // notice.
                                if (ex.NativeError == 25016)
                                {
                                    using (SqlCeCommand command1 = new SqlCeCommand("UPDATE kart_index SET  kart4=1 ,kart2=@kart WHERE kart_ind = @ind", connection))
                                    {
                                        command1.Parameters.AddWithValue("@ind", aaaa + wsn);
                                        command1.Parameters.AddWithValue("@kart", nk3.ToString());
                                        try
                                        {
                                            command1.ExecuteNonQuery();
                                        }
                                        catch (SqlCeException ex1)
                                        {
                                            // Shows the native error code if the fallback update
                                            // also fails. Activation still proceeds to the exit
                                            // below.
                                            System.Windows.Forms.MessageBox.Show("UPD " + ex1.NativeError.ToString());
                                        }
                                    }
                                }
                            }
                        }
                        connection.Close();
                    }

                    // After a successful activation the whole application exits, so Form2 must
                    // pick up the new values at the next start.
                    System.Windows.Forms.MessageBox.Show(lang225);
                    Application.Exit();
                }
                else
                {
                    // A wrong code clears the box and closes the active form, so a new attempt
                    // needs a fresh challenge.
                    System.Windows.Forms.MessageBox.Show(lang226);
                    textBox9.Text = "";
                    ActiveForm.Close();
                    this.Hide();
                }
            }
        }

        /// <summary>
        /// Queries WMI for operating system objects and returns the `SerialNumber` of the last one
        /// found. It returns an empty string if the query yields none.
        /// </summary>
        public static String getSerialNumber()
        {
            //To get the serial number 
            string serialnumber = string.Empty;
            ManagementObjectSearcher search = new ManagementObjectSearcher("Select * from Win32_OperatingSystem");
            ManagementObjectCollection get = search.Get();
            foreach (ManagementObject obj in get)
            {
                serialnumber = obj["SerialNumber"].ToString();
            }
            return serialnumber;
        }

        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter pass through, so the box can be edited and KeyUp receives Enter.
            if ((e.KeyChar == (char)(Keys.Back)) || (e.KeyChar == (char)(Keys.Enter)))
            {
                //Cho phép nhập phím Back và số
            }
            else if (!Char.IsNumber(e.KeyChar))
            {
                //Nếu không phải là số và Back thì loại bỏ luôn
                MessageBox.Show(lang227, lang228, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Marking the key handled stops a rejected character from reaching the box.
                // `Char.IsNumber` also accepts non-ASCII numerals, which then fail `TryParse` in
                // KeyUp.
                e.Handled = true;
            }

        }
    }
}
