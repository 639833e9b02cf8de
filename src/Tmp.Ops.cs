// Placeholder so the build compiles; issue 8 replaces this file with the real code.
using System;
using System.Windows.Forms;
namespace w_panel_opr
{
    public partial class Form2
    {
        void kartyukle_hepsi(int a) { }
    }
}
