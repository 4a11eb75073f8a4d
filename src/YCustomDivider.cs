/*
 * Paints only two one-pixel lines across the full length of the control, the first in BackColor on
 * the top or left edge and the second in ForeColor just inside it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// A two-pixel etched line: BackColor above (or left of) ForeColor.
    /// </summary>
    public class YCustomDivider : Control
    {
        private Orientation orientation = Orientation.Horizontal;

        public Orientation Orientation
        {
            get { return orientation; }
            // Invalidate repaints at once, so a changed orientation shows without waiting for a
            // resize.
            set { orientation = value; Invalidate(); }
        }

        public YCustomDivider()
        {
            // ResizeRedraw repaints the whole control on every resize, so the lines always reach
            // the current Width or Height.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen dark = new Pen(BackColor))
            using (Pen light = new Pen(ForeColor))
            {
                if (orientation == Orientation.Horizontal)
                {
                    e.Graphics.DrawLine(dark, 0, 0, Width, 0);
                    e.Graphics.DrawLine(light, 0, 1, Width, 1);
                }
                else
                {
                    e.Graphics.DrawLine(dark, 0, 0, 0, Height);
                    e.Graphics.DrawLine(light, 1, 0, 1, Height);
                }
            }
        }
    }
}
