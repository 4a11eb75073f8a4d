using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class VersionInfoDialog : BaseForm
    {
        public VersionInfoDialog()
        {
            throw new NotImplementedException();
        }

    }
}
