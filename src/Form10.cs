/*
 * Keeps the card-to-visitor-ID table ziyaretci_kod in step with a grid: loading fills the grid
 * from the table, saving and deleting change the table and then reload the grid, and clicking a
 * row copies it into the two boxes. Every query opens its own connection from the owning Form2's
 * conString.
 */
using System;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The visitor cards: which card number goes with which visitor ID (table ziyaretci_kod), as
    /// the visitor page looks them up by ID and by card.
    /// </summary>
    public partial class Form10 : Form
    {
        /// <summary>
        /// Must be set before the window is shown, because Load and every button read
        /// form2.conString.
        /// </summary>
        public Form2 form2;

        public Form10()
        {
            InitializeComponent();
        }

        private void Form10_Load(object sender, EventArgs e)
        {
            kod_oku();
        }

        /// <summary>
        /// Clears the grid and fills it again in card number order, so after any change the grid
        /// shows exactly what the table holds.
        /// </summary>
        void kod_oku()
        {
            dataGridView1.Rows.Clear();
            using (SqlCeConnection conn = new SqlCeConnection(form2.conString))
            {
                conn.Open();
                using (SqlCeCommand com = new SqlCeCommand("SELECT kartno, id FROM ziyaretci_kod ORDER BY kartno", conn))
                {
                    SqlCeDataReader dr = com.ExecuteReader();
                    while (dr.Read())
                    {
                        dataGridView1.Rows.Add(dr[0].ToString(), dr[1].ToString());
                    }
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Saves the card with its ID; a card already defined gets the new ID.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Int64 kartno;
            // Accepts only whole card numbers from 1 to 4294967294 and a non-blank ID; letters,
            // zero, negatives or an empty ID stop here with a message and nothing is written.
            if (!Int64.TryParse(textBox1.Text, out kartno) || kartno <= 0 || kartno > 4294967294 || textBox2.Text.Trim() == "")
            {
                MessageBox.Show("KART NO VE ID GİRİNİZ");
                return;
            }
            using (SqlCeConnection conn = new SqlCeConnection(form2.conString))
            {
                conn.Open();
                // Deleting the card first means the insert below replaces the old pair. For
                // example, card 12 with ID " A7 " removes any row for 12 and then stores (12,
                // "A7").
                using (SqlCeCommand com = new SqlCeCommand("DELETE FROM ziyaretci_kod WHERE kartno=@kartno", conn))
                {
                    com.Parameters.AddWithValue("@kartno", kartno);
                    com.ExecuteNonQuery();
                }
                using (SqlCeCommand com = new SqlCeCommand("INSERT INTO ziyaretci_kod (kartno, id) VALUES (@kartno, @id)", conn))
                {
                    com.Parameters.AddWithValue("@kartno", kartno);
                    com.Parameters.AddWithValue("@id", textBox2.Text.Trim());
                    com.ExecuteNonQuery();
                }
                conn.Close();
            }
            kod_oku();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            using (SqlCeConnection conn = new SqlCeConnection(form2.conString))
            {
                conn.Open();
                using (SqlCeCommand com = new SqlCeCommand("DELETE FROM ziyaretci_kod WHERE kartno=@kartno", conn))
                {
                    // The card number is read back from the selected row's first cell, which
                    // kod_oku filled with the stored kartno.
                    com.Parameters.AddWithValue("@kartno", Convert.ToInt64(dataGridView1[0, dataGridView1.CurrentRow.Index].Value));
                    com.ExecuteNonQuery();
                }
                conn.Close();
            }
            kod_oku();
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Copying the row into the boxes lets KAYDET save it again under an edited ID.
                textBox1.Text = Convert.ToString(dataGridView1[0, dataGridView1.CurrentRow.Index].Value);
                textBox2.Text = Convert.ToString(dataGridView1[1, dataGridView1.CurrentRow.Index].Value);
            }
        }
    }
}
