using System;
using System.Data.SqlServerCe;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The login. A user of table kullanici opens the main window with the rights string
    /// kullanici.sistemler.
    /// </summary>
    public partial class Form1 : Form
    {
        public static int hangiform = 0;
        public string text = "";
        public string ss = "";
        public string baglantı = "DataSource=\"" + Application.StartupPath + "\\demoinc1.sdf\";Password=\"YOUR_DB_PASSWORD\"";

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form a password is stored in: a random 8-byte salt and the 20-byte PBKDF2 of the
        /// password with it, in Base64 (40 characters).
        /// </summary>
        public static string sifre_ozet(string sifre)
        {
            byte[] tuz = new byte[8];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(tuz);
            return sifre_ozet(sifre, tuz);
        }

        static string sifre_ozet(string sifre, byte[] tuz)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(sifre, tuz, 10000))
                return Convert.ToBase64String(tuz.Concat(pbkdf2.GetBytes(20)).ToArray());
        }

        /// <summary>
        /// Checks a typed password against the stored one. A stored value that is not in the form
        /// of sifre_ozet is a password saved before they were stored so, and is compared as it is.
        /// </summary>
        public static bool sifre_dogru(string sifre, string kayitli)
        {
            byte[] b = null;
            try { b = Convert.FromBase64String(kayitli); } catch (FormatException) { }
            if (b == null || b.Length != 28) return sifre == kayitli;
            return sifre_ozet(sifre, b.Take(8).ToArray()) == kayitli;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Trim() == "" || textBox2.Text == "")
            {
                MessageBox.Show("KULLANICI ADI VE ŞİFRE GİRİNİZ");
                return;
            }
            string rights = null;
            try
            {
                using (SqlCeConnection connection = new SqlCeConnection(baglantı))
                {
                    connection.Open();
                    using (SqlCeCommand command = new SqlCeCommand("SELECT sistemler,sifre FROM kullanici WHERE kullanici=@kullanici", connection))
                    {
                        command.Parameters.AddWithValue("@kullanici", textBox1.Text.Trim());
                        SqlCeDataReader reader = command.ExecuteReader();
                        if (reader.Read() && sifre_dogru(textBox2.Text, Convert.ToString(reader[1])))
                        {
                            rights = Convert.ToString(reader[0]);
                        }
                        reader.Close();
                    }
                    connection.Close();
                }
            }
            catch (SqlCeException ex)
            {
                MessageBox.Show("VERİTABANI HATASI: " + ex.NativeError.ToString());
                return;
            }
            if (rights == null)
            {
                MessageBox.Show("KULLANICI ADI VEYA ŞİFRE HATALI");
                textBox2.Text = "";
                return;
            }
            text = textBox1.Text.Trim();
            ss = rights;
            Form2 form2 = new Form2();
            form2.form1 = this;
            Hide();
            form2.Show();
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1_Click(sender, e);
            }
        }
    }
}
