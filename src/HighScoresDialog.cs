using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class HighScoresDialog : BaseForm
    {
        public HighScoresDialog(ScoreTable table)
        {
            throw new NotImplementedException();
        }

    }
}
