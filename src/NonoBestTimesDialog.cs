using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class NonoBestTimesDialog : BaseForm
    {
        public NonoBestTimesDialog(int[] seconds, string[] names)
        {
            throw new NotImplementedException();
        }

    }
}
