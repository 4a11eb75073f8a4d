/*
 * Stores four paint settings whose setters each force a repaint, then draws them in OnPaint on top
 * of the normal background: the gradient first, then the border, so the border always sits above
 * the fill. Double buffering and ResizeRedraw make a resize repaint the whole area, not just the
 * newly exposed strip, which a gradient needs.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WCryptoPics2011.BaseControls
{
    /// <summary>
    /// Panel whose client area is painted with a linear gradient from ShadingStartColor to
    /// ShadingEndColor, inside a one-pixel border, like YExtendedForm. Empty shading colours leave
    /// the background as it is.
    /// </summary>
    public class YExtendedPanel : Panel
    {
        private Color borderColor;
        private Color shadingStartColor;
        private Color shadingEndColor;
        private LinearGradientMode gradientMode;

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public Color ShadingStartColor
        {
            get { return shadingStartColor; }
            set { shadingStartColor = value; Invalidate(); }
        }

        public Color ShadingEndColor
        {
            get { return shadingEndColor; }
            set { shadingEndColor = value; Invalidate(); }
        }

        public LinearGradientMode GradientMode
        {
            get { return gradientMode; }
            set { gradientMode = value; Invalidate(); }
        }

        public YExtendedPanel()
        {
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = this.ClientRectangle;
            // A zero width or height stops painting here, because a LinearGradientBrush cannot be
            // built on an empty rectangle.
            if (bounds.Width == 0 || bounds.Height == 0) return;
            // Both ends must be set; if either is Color.Empty, the background painted by
            // base.OnPaint stays visible.
            if (!shadingStartColor.IsEmpty && !shadingEndColor.IsEmpty)
            {
                using (Brush brush = new LinearGradientBrush(bounds, shadingStartColor, shadingEndColor, gradientMode))
                {
                    e.Graphics.FillRectangle(brush, bounds);
                }
            }
            if (!borderColor.IsEmpty)
            {
                using (Pen borderpen = new Pen(borderColor))
                {
                    // Subtracting one from width and height keeps the right and bottom lines
                    // inside the client area: for 100 by 50 the outline runs through pixels 0 to
                    // 99 and 0 to 49.
                    e.Graphics.DrawRectangle(borderpen, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                }
            }
        }
    }
}
