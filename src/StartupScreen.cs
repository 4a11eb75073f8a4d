using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The title screen: four pictures to click (New Game, Nonosweeper, Challenge, Editor) and the
    /// skin list. MainForm wires the clicks and fills cbSkin.
    /// </summary>
    public partial class StartupScreen : UserControl
    {
        public StartupScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the pictures and the skin list in the middle of the screen.
        /// </summary>
        private void StartupScreen_Resize(object sender, EventArgs e)
        {
            pnlCentre.Location = new Point(Math.Max(0, (Width - pnlCentre.Width) / 2), Math.Max(0, (Height - pnlCentre.Height) / 2));
        }
    }
}
