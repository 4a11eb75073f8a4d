using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class NewNonosweeperDialog : BaseForm
    {
        public NewNonosweeperDialog(bool swapButtons)
        {
            throw new NotImplementedException();
        }
        public Button btnBeginner, btnIntermediate, btnExpert, btnPic;
        public CheckBox chkSwapButtons;
    }
}
