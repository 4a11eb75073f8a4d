using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class PreferencesDialog : BaseForm
    {
        public PreferencesDialog()
        {
            throw new NotImplementedException();
        }
        public CheckBox chkHighlightClues, chkPlaySounds, chkAutoResize, chkShowTimer, chkSwapButtons, chkAutoFontSize;
        public RadioButton rdOff, rdAbove, rdBelow, rdMove, rdAdd, rdRemove;
        public NumericUpDown udFontSize;
        public ComboBox cbRules;
    }
}
