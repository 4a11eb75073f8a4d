using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class NagDialog : BaseForm
    {
        public NagDialog()
        {
            btnBuyNow = new Button(); Controls.Add(btnBuyNow);
        }
        public Button btnBuyNow;
    }
}
