using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// A small picture of a grid: the player's grid of GameGridPanel when that is set, else
    /// Block. Filled cells (1) are drawn black on the BackColor, as large as the panel allows.
    /// </summary>
    public class MiniGridPanel : Panel
    {
        public GridPanel GameGridPanel;
        public int[,] Block;

        public MiniGridPanel()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int[,] grid = GameGridPanel != null ? GameGridPanel.displayBlock : Block;
            if (grid == null || grid.GetLength(0) == 0 || grid.GetLength(1) == 0)
            {
                return;
            }
            int xSize = grid.GetLength(0);
            int ySize = grid.GetLength(1);
            float cell = Math.Min((float)ClientSize.Width / xSize, (float)ClientSize.Height / ySize);
            float left = (ClientSize.Width - cell * xSize) / 2;
            float top = (ClientSize.Height - cell * ySize) / 2;
            for (int x = 0; x < xSize; x++)
            {
                for (int y = 0; y < ySize; y++)
                {
                    if (grid[x, y] == 1)
                    {
                        e.Graphics.FillRectangle(Globals.blackBrush, left + x * cell, top + y * cell, cell, cell);
                    }
                }
            }
        }
    }
}
