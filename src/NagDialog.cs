using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The shareware notice shown at start. MainForm wires btnBuyNow to the order page;
    /// Continue closes the box.
    /// </summary>
    public partial class NagDialog : BaseForm
    {
        public NagDialog()
        {
            InitializeComponent();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
