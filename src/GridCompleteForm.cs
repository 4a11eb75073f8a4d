using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The congratulations box: a title and a message that callers fill in.
    /// </summary>
    public partial class GridCompleteForm : BaseForm
    {
        public GridCompleteForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
