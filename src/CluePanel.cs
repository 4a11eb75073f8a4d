using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// Shows the row or column clues of GamePanel's grid.
    /// </summary>
    public class CluePanel : Control
    {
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

        public void SaveSelectionData(System.IO.StreamWriter w) { throw new NotImplementedException(); }
        public void LoadSelectionData(System.IO.StreamReader r) { throw new NotImplementedException(); }
    }
}
