using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public partial class RandomCompletedDialog : BaseForm
    {
        /// <summary>
        /// record is the 0-based rank in the high score table, or -1 when the score was not
        /// entered.
        /// </summary>
        public RandomCompletedDialog(int record, int score, long timeMs)
        {
            InitializeComponent();
            lblText.Text = "Score: " + score + "\r\nTime: " + Functions.MSToText(timeMs);
            if (record >= 0)
            {
                lblText.Text += "\r\n\r\nYou are number " + (record + 1) + " in the high score table!";
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
