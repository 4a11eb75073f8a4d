/*
 * Holds one colour and paints it as a filled box with a dark outline. The colour is replaced only
 * when the player confirms the system colour dialog; cancelling leaves it unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// A colour swatch; a click opens the colour dialog and takes the colour chosen there.
    /// </summary>
    public class ColorChooser : Control
    {
        private Color selectedColor = Color.Black;

        public ColorChooser()
        {
            this.Size = new Size(40, 21);
            this.Cursor = Cursors.Hand;
        }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                selectedColor = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = selectedColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Going through the property rather than the field calls Invalidate, so the
                    // new colour shows at once.
                    SelectedColor = dlg.Color;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // One pixel less each way keeps the outline inside the control; at the default 40 by
            // 21 it spans 0 to 39 and 0 to 20.
            Rectangle rect = new Rectangle(0, 0, Width - 1, Height - 1);
            using (SolidBrush brush = new SolidBrush(selectedColor))
            {
                e.Graphics.FillRectangle(brush, rect);
            }
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, rect);
        }
    }
}
