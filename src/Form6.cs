/*
 * Lists the rows of the kapi table in a grid and saves one gate at a time from six text boxes,
 * trying an INSERT first and falling back to an UPDATE of the same gate number. The connection
 * string comes from form2 when the form loads, so form2 must be set before the form is shown. The
 * grid's six columns and the six boxes share one order, which is kapi, tanim, giris_id, giris_rd,
 * cikis_id, cikis_rd. Saving and clicking a row both rely on that order. Every successful save
 * reloads the whole grid.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// Gate definitions: a gate (table kapi) is a number and a name with the entry reader
    /// (panel id, reader id) and the exit reader. The door reports and the report page's gate
    /// filter read these rows.
    /// </summary>
    public partial class Form6 : Form
    {
        /// <summary>
        /// Set by the opener before Show; Form6_Load dereferences it, so a null here throws when
        /// the form loads.
        /// </summary>
        public Form2 form2;
        public String conString;

        public Form6()
        {
            InitializeComponent();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            conString = form2.baglantı1;
            kapi_listele();
        }

        /// <summary>
        /// Rebuilds the grid from scratch, sorted by gate number, so saving the same gate twice
        /// never leaves duplicate rows on screen.
        /// </summary>
        void kapi_listele()
        {
            dataGridView1.Rows.Clear();
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("SELECT kapi,tanim,giris_id,giris_rd,cikis_id,cikis_rd FROM kapi order by kapi", baglanti))
                {
                    SqlCeDataReader dr = cmd.ExecuteReader();
                    int i = 0;
                    while (dr.Read())
                    {
                        dataGridView1.Rows.Add();
                        for (int j = 0; j < 6; j++)
                        {
                            // Reader field j goes into grid column j, which works only while the
                            // SELECT lists its fields in the same order as Column1 to Column6.
                            dataGridView1[j, i].Value = dr[j];
                        }
                        i++;
                    }
                }
                baglanti.Close();
            }
        }

        /// <summary>
        /// KAYDET: adds the gate, or, when its number exists (native error 25016), updates it.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int kapi, giris_id, giris_rd, cikis_id, cikis_rd;
            // A gate number of zero is refused along with non-numeric text, so "0" and "ab" both
            // stop here before any database work.
            if (!int.TryParse(textBox1.Text, out kapi) || kapi == 0)
            {
                MessageBox.Show("NO BOŞ VEYA SIFIR OLAMAZ");
                return;
            }
            // Each of the four reader fields must parse as an int, and the first one that fails
            // ends the check. The name in textBox2 is not checked and may be empty.
            if (!int.TryParse(textBox3.Text, out giris_id) || !int.TryParse(textBox4.Text, out giris_rd)
                || !int.TryParse(textBox5.Text, out cikis_id) || !int.TryParse(textBox6.Text, out cikis_rd))
            {
                MessageBox.Show("NUMERİK GİRİŞ YAPILMALI");
                return;
            }
            using (SqlCeConnection baglanti = new SqlCeConnection(conString))
            {
                baglanti.Open();
                using (SqlCeCommand cmd = new SqlCeCommand("INSERT INTO kapi(kapi,tanim,giris_id,giris_rd,cikis_id,cikis_rd) VALUES (@kapi,@tanim,@giris_id,@giris_rd,@cikis_id,@cikis_rd)", baglanti))
                {
                    cmd.Parameters.AddWithValue("@kapi", kapi);
                    cmd.Parameters.AddWithValue("@tanim", textBox2.Text);
                    cmd.Parameters.AddWithValue("@giris_id", giris_id);
                    cmd.Parameters.AddWithValue("@giris_rd", giris_rd);
                    cmd.Parameters.AddWithValue("@cikis_id", cikis_id);
                    cmd.Parameters.AddWithValue("@cikis_rd", cikis_rd);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException e1)
                    {
                        // Any other database error shows its native code and returns before the
                        // grid is refreshed.
                        if (e1.NativeError != 25016)
                        {
                            MessageBox.Show("insert gate " + e1.NativeError);
                            return;
                        }
                        // This runs on the connection that is still open, and any exception it
                        // throws is not caught here.
                        using (SqlCeCommand cmd1 = new SqlCeCommand("UPDATE kapi SET tanim=@tanim,giris_id=@giris_id,giris_rd=@giris_rd,cikis_id=@cikis_id,cikis_rd=@cikis_rd WHERE kapi=@kapi", baglanti))
                        {
                            cmd1.Parameters.AddWithValue("@kapi", kapi);
                            cmd1.Parameters.AddWithValue("@tanim", textBox2.Text);
                            cmd1.Parameters.AddWithValue("@giris_id", giris_id);
                            cmd1.Parameters.AddWithValue("@giris_rd", giris_rd);
                            cmd1.Parameters.AddWithValue("@cikis_id", cikis_id);
                            cmd1.Parameters.AddWithValue("@cikis_rd", cikis_rd);
                            cmd1.ExecuteNonQuery();
                        }
                    }
                }
                baglanti.Close();
            }
            kapi_listele();
        }

        /// <summary>
        /// A click on a listed gate puts it in the boxes, to be changed and saved again.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a header reports a RowIndex of -1, which this check ignores.
            if (e.RowIndex < 0 || e.RowIndex >= dataGridView1.RowCount)
                return;
            TextBox[] kutu = { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6 };
            for (int j = 0; j < 6; j++)
            {
                // Each column goes back to the box it came from, so pressing KAYDET right away
                // rewrites the same row through the UPDATE path.
                kutu[j].Text = Convert.ToString(dataGridView1[j, e.RowIndex].Value);
            }
        }
    }
}
