using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The player's preferences. MainForm fills the controls before showing it and reads them back
    /// after OK.
    /// </summary>
    public partial class PreferencesDialog : BaseForm
    {
        public PreferencesDialog()
        {
            InitializeComponent();
        }
    }
}
