using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The Nonosweeper level picker. The level buttons sit directly on the form, because MainForm
    /// finds the dialog through the clicked button's Parent, and MainForm reads chkSwapButtons back.
    /// </summary>
    public partial class NewNonosweeperDialog : BaseForm
    {
        public NewNonosweeperDialog(bool swapButtons)
        {
            InitializeComponent();
            chkSwapButtons.Checked = swapButtons;
        }

        /// <summary>
        /// Every button shares this handler; it only closes the form. MainForm's own handlers run
        /// after it.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
