using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The Nonosweeper best times for Beginner, Intermediate and Expert, in seconds. 999 means the
    /// level has no time yet.
    /// </summary>
    public partial class NonoBestTimesDialog : BaseForm
    {
        public NonoBestTimesDialog(int[] seconds, string[] names)
        {
            InitializeComponent();
            Label[] times = { lblTime0, lblTime1, lblTime2 };
            Label[] holders = { lblName0, lblName1, lblName2 };
            for (int i = 0; i < 3; i++)
            {
                if (seconds[i] == 999)
                {
                    times[i].Text = "-";
                    holders[i].Text = "";
                }
                else
                {
                    times[i].Text = seconds[i] + " seconds";
                    holders[i].Text = names[i];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
