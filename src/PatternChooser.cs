using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// TEMPORARY twin of the PatternChooser written on another branch, only so that this branch
    /// compiles: drop this file at merge in favour of that one.
    /// </summary>
    public class PatternChooser : ComboBox
    {
        public PatternChooser()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.AddRange(Enum.GetNames(typeof(BlockPatternEnum)));
            this.SelectedIndex = 0;
        }

        public BlockPatternEnum SelectedPattern
        {
            get { return (BlockPatternEnum)SelectedIndex; }
            set { SelectedIndex = (int)value; }
        }

        public static void DrawPattern(Graphics g, Rectangle rect, BlockPatternEnum pattern)
        {
            g.FillRectangle(Brushes.White, rect);
            if (pattern == BlockPatternEnum.Dot)
            {
                g.FillEllipse(Brushes.Black, rect.X + rect.Width / 3, rect.Y + rect.Height / 3, rect.Width / 3, rect.Height / 3);
            }
            else if (pattern == BlockPatternEnum.Cross)
            {
                g.DrawLine(Pens.Black, rect.Left, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(Pens.Black, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Top);
            }
            else
            {
                HatchStyle style = pattern == BlockPatternEnum.Diagonal ? HatchStyle.ForwardDiagonal : HatchStyle.Cross;
                using (HatchBrush brush = new HatchBrush(style, Color.Black, Color.White))
                {
                    g.FillRectangle(brush, rect);
                }
            }
        }
    }
}
