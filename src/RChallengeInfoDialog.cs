using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The random-challenge twin of PChallengeInfoDialog, which shows the name, grid size, time
    /// limit and description. Play gives DialogResult.OK and Cancel gives Cancel.
    /// </summary>
    public class RChallengeInfoDialog : PChallengeInfoDialog
    {
        public RChallengeInfoDialog(RandomChallenge challenge)
            : base(new PictureChallenge(new PuzzleData(challenge.randomSettings.XSize, challenge.randomSettings.YSize)
            {
                Title = challenge.name,
                Time = challenge.timeLimit,
                Desc = challenge.desc
            }))
        {
            this.Name = "RChallengeInfoDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Random Challenge";
        }
    }
}
