/*
 * A dialog with four buttons that share one click handler, and that handler only closes the form.
 */
using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public partial class NewGameDialog : BaseForm 
    {
        public NewGameDialog()
            : base()
        {
            InitializeComponent();
        }

        private void btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
