using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;

namespace WCryptoPics2011
{
    /// <summary>
    /// The common base of the dialogs: a fixed, centred box with the menu strip's gradient.
    /// </summary>
    public class BaseForm : YExtendedForm
    {
        public BaseForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.GradientMode = LinearGradientMode.Vertical;
            this.ShadingStartColor = ProfessionalColors.MenuStripGradientBegin;
            this.ShadingEndColor = ProfessionalColors.MenuStripGradientEnd;
            this.BorderColor = Color.FromArgb(157, 157, 161);
        }
    }
}
