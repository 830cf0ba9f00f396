/*
 * Fills the read-only text box with the lines of Util.ErrorLog when the form loads.
 */
using System;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// Shows the lines of Util.ErrorLog.
    /// </summary>
    public partial class FormLog : Form
    {
        public FormLog()
        {
            InitializeComponent();
        }

        private void FormLog_Load(object sender, EventArgs e)
        {
            txtLog.Lines = Util.ErrorLog.ToArray();
        }
    }
}
