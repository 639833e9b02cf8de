// Placeholder so the build compiles; issue 12 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2
    {
        void button10_Click(object s, EventArgs e) { }
        void button9_Click(object s, EventArgs e) { }
        void pictureBox14_Click(object s, EventArgs e) { }
    }
}
