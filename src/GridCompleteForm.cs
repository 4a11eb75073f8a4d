using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class GridCompleteForm : BaseForm
    {
        public GridCompleteForm()
        {
            throw new NotImplementedException();
        }
        public Label lblText, lblTitle;
    }
}
