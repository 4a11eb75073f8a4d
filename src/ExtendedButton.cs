/*
 * Button that can either paint itself in layers or fall back to the standard button look.
 * EnableCustomDraw chooses between the two. Key and mouse handlers keep a pressed flag, and
 * OnPaint uses it to pick a state image and to shift the image and text by PressedOffset. The
 * layers are painted in order: background fill, state image, Image, centred text inside Padding,
 * then a dotted focus rectangle inset by FocusPadding.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace WCryptoPics2011
{
    public class ExtendedButton : Button
    {
        private bool enableCustomDraw;
        private bool showCustomFocus;
        private Padding focusPadding;
        /// <summary>
        /// Shifts both Image and the text while pressed, but not the background image. For example,
        /// (1,1) moves both one pixel right and down.
        /// </summary>
        private Point pressedOffset;
        private Image pressedBackgroundImage, disabledBackgroundImage;
        /// <summary>
        /// Set by a mouse press or the Space key going down, and cleared on release. It selects the
        /// pressed image and the pressed offset in OnPaint.
        /// </summary>
        private bool pressed;

        public bool EnableCustomDraw
        {
            get { return this.enableCustomDraw; }
            set
            {
                this.enableCustomDraw = value;
                this.Invalidate();
            }
        }

        public bool ShowCustomFocus
        {
            get { return this.showCustomFocus; }
            set
            {
                showCustomFocus = value;
                this.Invalidate();
            }
        }

        public Padding FocusPadding
        {
            get { return this.focusPadding; }
            set
            {
                this.focusPadding = value;
                this.Invalidate();
            }
        }

        public Point PressedOffset
        {
            get { return this.pressedOffset; }
            set
            {
                this.pressedOffset = value;
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// Unlike the layout properties above, these two setters do not call Invalidate, so a new
        /// image shows only at the next repaint.
        /// </summary>
        public virtual Image PressedBackgroundImage
        {
            get { return this.pressedBackgroundImage; }
            set { this.pressedBackgroundImage = value; }
        }
        
        public virtual Image DisabledBackgroundImage
        {
            get { return this.disabledBackgroundImage; }
            set { this.disabledBackgroundImage = value; }
        }

        public bool Pressed
        {
            get { return pressed; }
            set { pressed = value; }
        }

        /// <summary>
        /// Double buffering reduces flicker from the layered drawing. The focus inset defaults to 2
        /// pixels on each side.
        /// </summary>
        public ExtendedButton()
        {
            this.DoubleBuffered = true;
            this.Pressed = false;
            this.ShowCustomFocus = true;
            this.FocusPadding = new Padding(2, 2, 2, 2);
        }

        private void ResetState()
        {

            if (Pressed)
            {
                this.Pressed = false;
            }
        }

        private void OnFrameChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyData includes modifier keys, so Shift+Space or Ctrl+Space does not count as
            // pressing the button.
            if (e.KeyData == Keys.Space)
            {
                this.Pressed = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space)
            {
                this.Pressed = false;
            }
            base.OnKeyUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Any mouse button marks the button as pressed, not just the left one.
            Pressed = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Pressed = false;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // When custom drawing is off, none of the steps below run and the standard Button
            // paint is used instead.
            if (this.EnableCustomDraw)
            {
                Graphics g = e.Graphics;

                Rectangle cr = this.ClientRectangle;

                // Fill Background
                if (this.BackColor == Color.Transparent)
                {
                    // A transparent BackColor is imitated by filling with the parent's colour, so
                    // this path needs the button to have a Parent.
                    using (SolidBrush backBrush = new SolidBrush(this.Parent.BackColor)) g.FillRectangle(backBrush, cr);
                }
                else
                {
                    using (SolidBrush backBrush = new SolidBrush(this.BackColor)) g.FillRectangle(backBrush, cr);
                }

                // Draw Image
                if (!this.Enabled && this.DisabledBackgroundImage != null)
                {
                    g.DrawImage(this.DisabledBackgroundImage, cr);
                }
                else if (this.Pressed && this.PressedBackgroundImage != null)
                {
                    g.DrawImage(this.PressedBackgroundImage, cr);
                }
                else if (this.BackgroundImage != null)
                {
                    g.DrawImage(this.BackgroundImage, cr);
                }

                if (this.Image != null)
                {
                    // Image is also stretched to the full client rectangle rather than drawn at
                    // its own size.
                    Rectangle ir = cr;

                    if (this.Pressed)
                    {
                        ir.Offset(this.PressedOffset);
                    }
                    g.DrawImage(this.Image, ir);
                }

                // Text area is the client area shrunk by Padding. For example, a 90x26 button with
                // Padding 3 on all sides gives a 84x20 rectangle at (3,3).
                Rectangle textRect = new Rectangle(cr.Location, cr.Size);
                textRect.Offset(this.Padding.Left, this.Padding.Top);
                textRect.Width -= this.Padding.Left + this.Padding.Right;
                textRect.Height -= this.Padding.Top + this.Padding.Bottom;

                // NoClip lets long text spill past the padded rectangle instead of being cut off.
                StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;

                Brush textBrush;

                // Disabled text is silver and is never offset, even while Pressed is set.
                if (!this.Enabled)
                {
                    textBrush = new SolidBrush(Color.Silver);
                }
                else if (Pressed)
                {
                    textRect.Offset(this.PressedOffset);
                    textBrush = new SolidBrush(this.ForeColor);
                }
                else
                {
                    textBrush = new SolidBrush(this.ForeColor);
                }

                // Draw text
                g.DrawString(this.Text, this.Font, textBrush, textRect, sf);
                textBrush.Dispose();
                sf.Dispose();

                if (this.Focused && this.ShowCustomFocus)
                {
                    Pen focusPen = new Pen(Color.Black);
                    focusPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

                    // The extra 1 is needed because DrawRectangle puts the right and bottom edges
                    // at x+width and y+height. For example, 90x26 with padding 2 gives 85x21 at
                    // (2,2), so the outline ends at (87,23) and leaves 2 pixels on every side.
                    Rectangle focusRect = new Rectangle(cr.Location, cr.Size);
                    focusRect.Offset(this.FocusPadding.Left, this.FocusPadding.Top);
                    focusRect.Width -= this.FocusPadding.Left + this.FocusPadding.Right + 1;
                    focusRect.Height -= this.FocusPadding.Top + this.FocusPadding.Bottom + 1;

                    // Draw custom focus rectangle
                    g.DrawRectangle(focusPen, focusRect);
                    focusPen.Dispose();
                }
            }
            else
            {
                base.OnPaint(e);
            }
        }
    }
}
