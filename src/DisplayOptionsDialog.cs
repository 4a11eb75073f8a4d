using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class DisplayOptionsDialog : BaseForm
    {
        public DisplayOptionsDialog(DisplayOptions displayOptions)
        {
            throw new NotImplementedException();
        }
        public event EventHandler DataChanged;
        public ComboBox cbSkin;
        public CheckBox chkCustomize;
        public ColorChooser BGColorChooser, LineColorChooser;
    }
}
