/*
 * Paints the form's client area with a linear gradient from a start colour to an end colour, in a
 * chosen direction, and then outlines it with a one-pixel border. Each appearance property's
 * setter stores its value and calls Invalidate, so the next OnPaint uses the change. The start
 * colour is also copied into BackColor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WCryptoPics2011.BaseControls
{
    public class YExtendedForm : Form
    {
        #region Border
        [Description("The color of the border of the component.")]
        [Category("Appearance")]
        private Color borderColor;

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }
        #endregion

        #region Background Shading
        [Description("The start color used for gradient shading."), Category("Appearance")]
        private Color shadingStartColor;
        [Description("The end color used for gradient shading."), Category("Appearance")]
        private Color shadingEndColor;

        [Description("The direction of the gradient shading."), Category("Appearance")]
        private LinearGradientMode gradientMode;

        public Color ShadingStartColor
        {
            get
            {
                return shadingStartColor;
            }
            set
            {
                shadingStartColor = value;
                // Keeps BackColor equal to the colour the gradient starts from, so the form's
                // standard background colour matches the start of the shading.
                BackColor = value;
                Invalidate();
            }
        }
        public Color ShadingEndColor
        {
            get
            {
                return shadingEndColor;
            }
            set
            {
                shadingEndColor = value;
                Invalidate();
            }
        }
        public LinearGradientMode GradientMode
        {
            get
            {
                return gradientMode;
            }
            set
            {
                gradientMode = value;
                Invalidate();
            }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics; // Shortcut for the Graphics object

            // Create a Rectangle the same size as the form's client area
            Rectangle bounds = new Rectangle(0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);

            // Create a linear gradient brush from the StartColor
            // to the EndColor, respecting mode
            Brush brush = new LinearGradientBrush(bounds, shadingStartColor, shadingEndColor, gradientMode);
            g.FillRectangle(brush, bounds);

            Pen borderpen = new Pen(BorderColor);
            // DrawRectangle covers one pixel more than the width and height it is given, so
            // subtracting 1 keeps the right and bottom edges inside the client area; for a 200×100
            // client area the border spans pixels 0 to 199 across and 0 to 99 down.
            g.DrawRectangle(borderpen, this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
            // Both GDI+ objects were created in this method, so they are released here once
            // drawing is finished.
            brush.Dispose();
            borderpen.Dispose();
        }
    }
}
