/*
 * Shows a picture challenge's title, grid size, time limit and description before play. Play
 * closes with DialogResult.OK and Cancel closes with DialogResult.Cancel. The caller reads the
 * result after showing the dialog.
 */
using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
	public partial class PChallengeInfoDialog : BaseForm
	{
        public PChallengeInfoDialog(PictureChallenge challenge)
		{
			InitializeComponent();

            lblTitle.Text = challenge.puzzleData.Title;
            // Width first, then height; for example, XSize 15 and YSize 10 shows "15 x 10".
            lblSizeVal.Text = challenge.puzzleData.XSize + " x " + challenge.puzzleData.YSize;
            lblTimeVal.Text = Functions.MSToText(challenge.puzzleData.Time);
            lblDesc.Text = challenge.puzzleData.Desc;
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
