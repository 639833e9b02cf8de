using System;
using System.Drawing;
using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// The photo of a card holder. There is no camera here: the picture comes from an image file
    /// the user picks. TAMAM puts it on the page that opened the window (form2.foto 1: the staff
    /// photo pictureBox16, 2: the visitor photo pictureBox28) and sets form2.fotovarmi, so the
    /// next save of that page stores it.
    /// </summary>
    public partial class Form8 : Form
    {
        public Form2 form2;

        public Form8()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (pictureBox1.Image == null)
                return;
            // form2.foto is set by the caller right after Show, so it is read here, not at load.
            if (form2.foto == 1)
                form2.pictureBox16.Image = pictureBox1.Image;
            else if (form2.foto == 2)
                form2.pictureBox28.Image = pictureBox1.Image;
            form2.fotovarmi = 1;
            Close();
        }
    }
}
