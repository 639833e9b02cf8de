/*
 * Holds the shared state of the Form7 window: the form2 reference and connection string its report
 * methods read, two en-GB culture objects, a set of lang strings, and its controls.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace w_panel_opr
{
    public partial class Form7 : Form
    {
        /// <summary>
        /// Both must be set before a report method runs, because the reports read their dates and
        /// filters from form2's controls and open conString.
        /// </summary>
        public Form2 form2;
        public string conString;
        /// <summary>
        /// Given to Convert.ToDateTime when a tarih value is read back from the database.
        /// </summary>
        IFormatProvider culture = new CultureInfo("en-GB", true);
        CultureInfo enGB = new CultureInfo("en-GB");
        string lang246, lang254, lang255, lang256, lang257, lang258, lang259, lang260, lang261, lang262, lang263, lang264, lang265;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button26;

        public Form7()
        {
            InitializeComponent();
        }
    }
}
