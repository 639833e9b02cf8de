using System.Windows.Forms;

namespace w_panel_opr
{
    /// <summary>
    /// Opened by the user page's comboBox14 (Form2.comboBox14_SelectedIndexChanged), which sets
    /// form2 and Form1.hangiform = 2 before showing it.
    /// </summary>
    public partial class Form14 : Form
    {
        public Form2 form2;

        public Form14()
        {
            InitializeComponent();
        }
    }
}
