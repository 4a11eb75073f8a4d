using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// Prints the puzzle (the clues and an empty grid) or its solution (the clues and the filled
    /// grid) on the default printer. Print writes the choices back into options.
    /// </summary>
    public partial class PrintPuzzleDialog : BaseForm
    {
        private int[,] grid;
        private Options options;

        public PrintPuzzleDialog(int[,] grid, Options options)
        {
            InitializeComponent();
            this.grid = grid;
            this.options = options;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            options.PrintSolution = rdoSolution.Checked;
            options.PrintClueBorder = chkOutline.Checked;
            try
            {
                printDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Could not print: " + ex.Message, "Print Puzzle");
            }
        }

        /// <summary>
        /// One page: the column clues above the grid and the row clues on its left, all in cells of
        /// one size, shrunk with the font when the puzzle would not fit the margins. An empty line's
        /// clue is 0.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Mono places printed text in points whatever the page unit, so the whole page is
            // drawn in points; MarginBounds is in hundredths of an inch.
            g.PageUnit = GraphicsUnit.Point;
            Rectangle margins = e.MarginBounds;
            RectangleF area = new RectangleF(margins.X * 0.72f, margins.Y * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f);
            int xSize = grid.GetLength(0);
            int ySize = grid.GetLength(1);
            int[][] colClues = CluePanel.MakeClues(grid, true);
            int[][] rowClues = CluePanel.MakeClues(grid, false);
            int colDepth = 1;
            int rowDepth = 1;
            foreach (int[] clues in colClues)
                colDepth = Math.Max(colDepth, clues.Length);
            foreach (int[] clues in rowClues)
                rowDepth = Math.Max(rowDepth, clues.Length);

            float fontSize = options.ClueFontSize;
            float cell;
            using (Font font = new Font("Arial", fontSize))
            {
                cell = font.GetHeight(g) * 1.5f;
            }
            float fit = Math.Min(area.Width / (rowDepth + xSize), area.Height / (colDepth + ySize));
            if (cell > fit)
            {
                fontSize = fontSize * fit / cell;
                cell = fit;
            }
            float gridLeft = area.Left + rowDepth * cell;
            float gridTop = area.Top + colDepth * cell;

            using (Font font = new Font("Arial", fontSize))
            {
                for (int x = 0; x < xSize; x++)
                {
                    int[] clues = colClues[x].Length > 0 ? colClues[x] : new int[] { 0 };
                    for (int i = 0; i < clues.Length; i++)
                    {
                        RectangleF rect = new RectangleF(gridLeft + x * cell, gridTop - (clues.Length - i) * cell, cell, cell);
                        g.DrawString(clues[i].ToString(), font, Brushes.Black, rect, Globals.stringFormatCentred);
                    }
                }
                for (int y = 0; y < ySize; y++)
                {
                    int[] clues = rowClues[y].Length > 0 ? rowClues[y] : new int[] { 0 };
                    for (int i = 0; i < clues.Length; i++)
                    {
                        RectangleF rect = new RectangleF(gridLeft - (clues.Length - i) * cell, gridTop + y * cell, cell, cell);
                        g.DrawString(clues[i].ToString(), font, Brushes.Black, rect, Globals.stringFormatCentred);
                    }
                }
            }

            if (options.PrintSolution)
            {
                for (int x = 0; x < xSize; x++)
                {
                    for (int y = 0; y < ySize; y++)
                    {
                        if (grid[x, y] == 1)
                            g.FillRectangle(Brushes.Black, gridLeft + x * cell, gridTop + y * cell, cell, cell);
                    }
                }
            }

            // Thin lines, with a thick one every fifth line and round the grid.
            using (Pen thin = new Pen(Color.Gray, 1))
            using (Pen thick = new Pen(Color.Black, 2))
            {
                for (int x = 0; x <= xSize; x++)
                {
                    Pen pen = (x % 5 == 0 || x == xSize) ? thick : thin;
                    g.DrawLine(pen, gridLeft + x * cell, gridTop, gridLeft + x * cell, gridTop + ySize * cell);
                }
                for (int y = 0; y <= ySize; y++)
                {
                    Pen pen = (y % 5 == 0 || y == ySize) ? thick : thin;
                    g.DrawLine(pen, gridLeft, gridTop + y * cell, gridLeft + xSize * cell, gridTop + y * cell);
                }
                if (options.PrintClueBorder)
                {
                    g.DrawRectangle(thick, gridLeft, area.Top, xSize * cell, colDepth * cell);
                    g.DrawRectangle(thick, area.Left, gridTop, rowDepth * cell, ySize * cell);
                }
            }
            e.HasMorePages = false;
        }
    }
}
