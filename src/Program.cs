/*
 * Starts the Windows Forms program on a single-threaded apartment thread with visual styles and
 * runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace w_panel_opr
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
