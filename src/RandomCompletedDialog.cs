using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class RandomCompletedDialog : BaseForm
    {
        public RandomCompletedDialog(int record, int score, long timeMs)
        {
            throw new NotImplementedException();
        }
        public Button btnHiScores;
    }
}
