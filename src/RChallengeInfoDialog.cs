using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The random-challenge twin of PChallengeInfoDialog: name, grid size, time limit and
    /// description. Play gives DialogResult.OK and Cancel gives Cancel.
    /// </summary>
    public partial class RChallengeInfoDialog : BaseForm
    {
        public RChallengeInfoDialog(RandomChallenge challenge)
        {
            InitializeComponent();

            lblTitle.Text = challenge.name;
            lblSizeVal.Text = challenge.randomSettings.XSize + " x " + challenge.randomSettings.YSize;
            lblTimeVal.Text = Functions.MSToText(challenge.timeLimit);
            lblDesc.Text = challenge.desc;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
