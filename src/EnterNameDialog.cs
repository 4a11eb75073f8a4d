using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class EnterNameDialog : BaseForm
    {
        public EnterNameDialog(string defaultName)
        {
            throw new NotImplementedException();
        }
        public TextBox txtName;
    }
}
