using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class SorryDialog : BaseForm
    {
        public SorryDialog()
        {
            throw new NotImplementedException();
        }

    }
}
