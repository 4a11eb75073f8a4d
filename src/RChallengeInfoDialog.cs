using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class RChallengeInfoDialog : BaseForm
    {
        public RChallengeInfoDialog(RandomChallenge challenge)
        {
            throw new NotImplementedException();
        }

    }
}
