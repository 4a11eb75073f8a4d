/*
 * Shows every BlockPatternEnum value in a read-only drop-down, drawing each entry as a small
 * sample cell followed by the pattern's name. The constructor fills the list in enum order, and
 * SelectedPattern casts between list position and enum value, so the two agree only while
 * positions match values. DrawPattern is public and static, so cells can be drawn the same way
 * outside the list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// A drop-down list of the block patterns, each drawn with a sample cell.
    /// </summary>
    public class PatternChooser : ComboBox
    {
        /// <summary>
        /// Shared by every chooser and by all DrawPattern calls, so all marks use one dark grey.
        /// </summary>
        private static readonly Brush markBrush = new SolidBrush(Color.FromArgb(64, 64, 64));
        private static readonly Pen markPen = new Pen(Color.FromArgb(64, 64, 64));

        public PatternChooser()
        {
            // Owner drawing routes each entry through OnDrawItem instead of plain text, and
            // DropDownList stops free typing.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // Enum.GetValues returns the values sorted by value, so item i holds the i-th value.
            foreach (BlockPatternEnum pattern in Enum.GetValues(typeof(BlockPatternEnum)))
            {
                this.Items.Add(pattern);
            }
            this.SelectedIndex = 0;
        }

        public BlockPatternEnum SelectedPattern
        {
            // Holds only if the enum values run 0, 1, 2 and so on.
            get { return (BlockPatternEnum)this.SelectedIndex; }
            set { this.SelectedIndex = (int)value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when there is no item to draw, so only background and focus are painted
            // then.
            if (e.Index >= 0)
            {
                BlockPatternEnum pattern = (BlockPatternEnum)this.Items[e.Index];
                // Square sample inset by 2 pixels: a 16-pixel item gives a 12-pixel square, with
                // text starting at Left + 20.
                int side = e.Bounds.Height - 4;
                DrawPattern(e.Graphics, new Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, side, side), pattern);
                e.Graphics.DrawRectangle(Pens.Gray, e.Bounds.Left + 2, e.Bounds.Top + 2, side, side);
                using (Brush text = new SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(pattern.ToString(), e.Font, text,
                        new Rectangle(e.Bounds.Left + side + 8, e.Bounds.Top, e.Bounds.Width - side - 8, e.Bounds.Height),
                        Globals.stringFormatLeft);
                }
            }
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Fills one cell with white and a small dark mark in its middle: a dot, a cross, a
        /// diagonal stroke, or a hatch (#).
        /// </summary>
        public static void DrawPattern(Graphics g, Rectangle rect, BlockPatternEnum pattern)
        {
            g.FillRectangle(Brushes.White, rect);
            int side = Math.Min(rect.Width, rect.Height);
            // For side 12: mark 3, dot 2, hatch step 1; the Max calls keep marks visible in tiny
            // cells.
            int mark = Math.Max(2, side / 4);
            int cx = rect.Left + rect.Width / 2;
            int cy = rect.Top + rect.Height / 2;
            // Values without a case get only the white fill.
            switch (pattern)
            {
                case BlockPatternEnum.Dot:
                    int dot = Math.Max(2, side / 6);
                    g.FillEllipse(markBrush, cx - dot / 2, cy - dot / 2, dot, dot);
                    break;
                case BlockPatternEnum.Cross:
                    g.DrawLine(markPen, cx - mark / 2, cy - mark / 2, cx + mark / 2, cy + mark / 2);
                    g.DrawLine(markPen, cx - mark / 2, cy + mark / 2, cx + mark / 2, cy - mark / 2);
                    break;
                case BlockPatternEnum.Diagonal:
                    g.DrawLine(markPen, cx - mark, cy + mark, cx + mark, cy - mark);
                    break;
                case BlockPatternEnum.Hatch:
                    int step = Math.Max(1, mark / 3);
                    g.DrawLine(markPen, cx - step, cy - mark / 2, cx - step, cy + mark / 2);
                    g.DrawLine(markPen, cx + step, cy - mark / 2, cx + step, cy + mark / 2);
                    g.DrawLine(markPen, cx - mark / 2, cy - step, cx + mark / 2, cy - step);
                    g.DrawLine(markPen, cx - mark / 2, cy + step, cx + mark / 2, cy + step);
                    break;
            }
        }
    }
}
