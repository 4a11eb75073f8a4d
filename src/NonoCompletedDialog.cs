/*
 * Completion dialog whose message names the level and the elapsed seconds. OK closes it.
 */
using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public partial class NonoCompletedDialog : BaseForm
    {
        public NonoCompletedDialog(NonosweeperLevel level, int seconds)
        {
            InitializeComponent();

            // For example, seconds = 95 yields "... completed in 95 seconds."; the level appears
            // through its ToString.
            lblText.Text = "Nonosweeper " + level + " completed in " + seconds + " seconds.";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
