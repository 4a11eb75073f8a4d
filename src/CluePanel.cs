using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// Shows the row or column clues of GamePanel's grid: the numbers of each line end at the
    /// grid's edge. A click crosses a clue off; HighlightLine marks the line under the mouse.
    /// </summary>
    public class CluePanel : Control
    {
        private int[][] clues = new int[0][];
        private bool[][] crossed = new bool[0][];
        private int highlightLine = -1;

        /// <summary>
        /// True: the column clues, above the grid. False: the row clues, left of it.
        /// </summary>
        public bool Columns;
        public GridPanel GameGridPanel;
        /// <summary>
        /// The width of a column or the height of a row, as in the grid.
        /// </summary>
        public int BlockSize = 19;
        /// <summary>
        /// The room a number takes along its line.
        /// </summary>
        public int CellSize = 19;

        public CluePanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public int Lines
        {
            get { return clues.Length; }
        }

        /// <summary>
        /// The most numbers in a line. While editing it is the most a line can hold, so the
        /// layout stays put while the picture is drawn.
        /// </summary>
        public int MaxCount
        {
            get
            {
                if (GameGridPanel != null && GameGridPanel.Playing == PlayState.Editing)
                {
                    return Math.Max(1, ((Columns ? GameGridPanel.YSize : GameGridPanel.XSize) + 1) / 2);
                }
                int max = 1;
                foreach (int[] line in clues)
                {
                    max = Math.Max(max, line.Length);
                }
                return max;
            }
        }

        public int HighlightLine
        {
            get { return highlightLine; }
            set
            {
                if (highlightLine != value)
                {
                    highlightLine = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Shows new clues (from MakeClues) with none crossed off. An empty line shows a 0.
        /// </summary>
        public void SetClues(int[][] runs)
        {
            clues = new int[runs.Length][];
            crossed = new bool[runs.Length][];
            for (int line = 0; line < runs.Length; line++)
            {
                clues[line] = runs[line].Length > 0 ? runs[line] : new int[] { 0 };
                crossed[line] = new bool[clues[line].Length];
            }
            Invalidate();
        }

        private Rectangle ClueRect(int line, int index)
        {
            int count = clues[line].Length;
            if (Columns)
            {
                return new Rectangle(line * BlockSize, Height - (count - index) * CellSize, BlockSize, CellSize);
            }
            return new Rectangle(Width - (count - index) * CellSize, line * BlockSize, CellSize, BlockSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(Globals.skin.ClueBackColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            if (highlightLine >= 0 && highlightLine < clues.Length)
            {
                using (SolidBrush highlight = new SolidBrush(Globals.skin.ClueHighlightColor))
                {
                    g.FillRectangle(highlight, Columns ? new Rectangle(highlightLine * BlockSize, 0, BlockSize, Height)
                        : new Rectangle(0, highlightLine * BlockSize, Width, BlockSize));
                }
            }
            using (SolidBrush selected = new SolidBrush(Globals.skin.ClueSelectedColor))
            {
                for (int line = 0; line < clues.Length; line++)
                {
                    for (int i = 0; i < clues[line].Length; i++)
                    {
                        Rectangle rect = ClueRect(line, i);
                        if (crossed[line][i])
                        {
                            g.FillRectangle(selected, rect);
                        }
                        g.DrawString(clues[line][i].ToString(), Font, Globals.blackBrush, rect, Globals.stringFormatCentred);
                    }
                }
            }
            // The grid's lines carry on between the lines of clues.
            for (int line = 0; line <= clues.Length; line++)
            {
                if (Columns)
                {
                    g.DrawLine(Globals.dgreyPen, line * BlockSize, 0, line * BlockSize, Height);
                }
                else
                {
                    g.DrawLine(Globals.dgreyPen, 0, line * BlockSize, Width, line * BlockSize);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (GameGridPanel == null || GameGridPanel.Playing != PlayState.Playing)
            {
                return;
            }
            int line = (Columns ? e.X : e.Y) / BlockSize;
            if (line < 0 || line >= clues.Length)
            {
                return;
            }
            for (int i = 0; i < clues[line].Length; i++)
            {
                if (ClueRect(line, i).Contains(e.Location))
                {
                    crossed[line][i] = !crossed[line][i];
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// The lengths of the runs of filled cells (1) in each column (columns true) or each row,
        /// in order. An empty line has no runs.
        /// </summary>
        public static int[][] MakeClues(int[,] grid, bool columns)
        {
            int lines = grid.GetLength(columns ? 0 : 1);
            int length = grid.GetLength(columns ? 1 : 0);
            int[][] clues = new int[lines][];
            for (int line = 0; line < lines; line++)
            {
                List<int> runs = new List<int>();
                int run = 0;
                for (int i = 0; i <= length; i++)
                {
                    if (i < length && (columns ? grid[line, i] : grid[i, line]) == 1)
                    {
                        run++;
                    }
                    else if (run > 0)
                    {
                        runs.Add(run);
                        run = 0;
                    }
                }
                clues[line] = runs.ToArray();
            }
            return clues;
        }

        /// <summary>
        /// One text line a grid line, one digit a clue: 1 crossed off, 0 not.
        /// </summary>
        public void SaveSelectionData(StreamWriter writer)
        {
            for (int line = 0; line < crossed.Length; line++)
            {
                char[] marks = new char[crossed[line].Length];
                for (int i = 0; i < marks.Length; i++)
                {
                    marks[i] = crossed[line][i] ? '1' : '0';
                }
                writer.WriteLine(new string(marks));
            }
        }

        /// <summary>
        /// Reads what SaveSelectionData wrote, for the clues already set.
        /// </summary>
        public void LoadSelectionData(StreamReader reader)
        {
            for (int line = 0; line < crossed.Length; line++)
            {
                string marks = reader.ReadLine();
                for (int i = 0; i < crossed[line].Length && i < marks.Length; i++)
                {
                    crossed[line][i] = marks[i] == '1';
                }
            }
            Invalidate();
        }
    }
}
