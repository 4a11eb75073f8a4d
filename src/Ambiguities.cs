using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace WCryptoPics2011
{
    /// <summary>
    /// Makes a grid's clues have one solution that solving line by line finds.
    /// </summary>
    public static class Ambiguities
    {
        private static Random random = new Random();

        /// <summary>
        /// arg is an ArrayList { int[,] grid, AmbiguitiesFixMethodEnum method }. The grid is
        /// changed in place, only at cells that line solving leaves undecided, until none are
        /// left. worker may be null.
        /// </summary>
        public static void FixAmbiguities(object arg, BackgroundWorker worker, DoWorkEventArgs e)
        {
            ArrayList args = (ArrayList)arg;
            int[,] grid = (int[,])args[0];
            AmbiguitiesFixMethodEnum method = (AmbiguitiesFixMethodEnum)args[1];
            int first = -1;
            int best = int.MaxValue;
            int roundsSinceBest = 0;
            Point taken = new Point(-1, -1);
            int takenFrom = 0;
            while (true)
            {
                if (worker != null && worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                int[,] solved = Solve(CluePanel.MakeClues(grid, false), CluePanel.MakeClues(grid, true));
                List<Point> filled = new List<Point>();
                List<Point> empty = new List<Point>();
                for (int x = 0; x < grid.GetLength(0); x++)
                {
                    for (int y = 0; y < grid.GetLength(1); y++)
                    {
                        if (solved[x, y] < 0)
                        {
                            if (grid[x, y] == 1) filled.Add(new Point(x, y));
                            else empty.Add(new Point(x, y));
                        }
                    }
                }
                int undecided = filled.Count + empty.Count;
                if (taken.X >= 0 && undecided >= takenFrom)
                {
                    // The block that Remove took away did not help: it goes back, and blocks are moved, or
                    // added when moving stalls, as for Move.
                    grid[taken.X, taken.Y] = 1;
                    taken.X = -1;
                    continue;
                }
                taken.X = -1;
                if (first < 0) first = undecided;
                if (worker != null) worker.ReportProgress(first == 0 ? 100 : Math.Max(0, 100 * (first - undecided) / first));
                if (undecided == 0) return;

                if (undecided < best)
                {
                    best = undecided;
                    roundsSinceBest = 0;
                }
                else
                {
                    roundsSinceBest++;
                }

                // A few cells a round, spread at random over the undecided ones.
                int changes = Math.Max(1, undecided / 20);
                Shuffle(filled);
                Shuffle(empty);
                if (method == AmbiguitiesFixMethodEnum.Remove && roundsSinceBest == 0 && filled.Count > 0)
                {
                    // After each step forward one block is taken away, and kept away only if that
                    // leaves fewer cells undecided.
                    taken = filled[0];
                    takenFrom = undecided;
                    grid[taken.X, taken.Y] = 0;
                }
                else if (method == AmbiguitiesFixMethodEnum.Add || roundsSinceBest >= 10)
                {
                    // Moving does not always converge; when it stalls, a round of adding does.
                    for (int i = 0; i < changes && i < empty.Count; i++)
                    {
                        grid[empty[i].X, empty[i].Y] = 1;
                    }
                    roundsSinceBest = 0;
                }
                else
                {
                    Move(grid, solved, filled, empty, changes);
                }
            }
        }

        /// <summary>
        /// Moves filled undecided cells to an undecided empty neighbour, or to any undecided empty
        /// cell when no neighbour is one.
        /// </summary>
        private static void Move(int[,] grid, int[,] solved, List<Point> filled, List<Point> empty, int changes)
        {
            int xSize = grid.GetLength(0);
            int ySize = grid.GetLength(1);
            for (int i = 0; i < changes && i < filled.Count; i++)
            {
                Point from = filled[i];
                if (grid[from.X, from.Y] != 1) continue;
                List<Point> targets = new List<Point>();
                foreach (Point p in new Point[] { new Point(from.X - 1, from.Y), new Point(from.X + 1, from.Y), new Point(from.X, from.Y - 1), new Point(from.X, from.Y + 1) })
                {
                    if (p.X >= 0 && p.X < xSize && p.Y >= 0 && p.Y < ySize && solved[p.X, p.Y] < 0 && grid[p.X, p.Y] != 1)
                    {
                        targets.Add(p);
                    }
                }
                if (targets.Count == 0)
                {
                    foreach (Point p in empty)
                    {
                        if (grid[p.X, p.Y] != 1) targets.Add(p);
                    }
                }
                if (targets.Count == 0) return;
                Point to = targets[random.Next(targets.Count)];
                grid[from.X, from.Y] = 0;
                grid[to.X, to.Y] = 1;
            }
        }

        private static void Shuffle(List<Point> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                Point t = list[i];
                list[i] = list[j];
                list[j] = t;
            }
        }

        /// <summary>
        /// Solves line by line from the clues: 1 filled, 0 empty, -1 undecided. The result is
        /// indexed [x, y] like the grids.
        /// </summary>
        public static int[,] Solve(int[][] rowClues, int[][] columnClues)
        {
            int xSize = columnClues.Length;
            int ySize = rowClues.Length;
            int[,] state = new int[xSize, ySize];
            for (int x = 0; x < xSize; x++)
            {
                for (int y = 0; y < ySize; y++)
                {
                    state[x, y] = -1;
                }
            }
            bool[] rowDirty = new bool[ySize];
            bool[] columnDirty = new bool[xSize];
            for (int y = 0; y < ySize; y++) rowDirty[y] = true;
            for (int x = 0; x < xSize; x++) columnDirty[x] = true;
            int[] line = new int[Math.Max(xSize, ySize)];
            bool changed = true;
            while (changed)
            {
                changed = false;
                for (int y = 0; y < ySize; y++)
                {
                    if (!rowDirty[y]) continue;
                    rowDirty[y] = false;
                    for (int x = 0; x < xSize; x++) line[x] = state[x, y];
                    SolveLine(rowClues[y], line, xSize);
                    for (int x = 0; x < xSize; x++)
                    {
                        if (line[x] != state[x, y])
                        {
                            state[x, y] = line[x];
                            columnDirty[x] = true;
                            changed = true;
                        }
                    }
                }
                for (int x = 0; x < xSize; x++)
                {
                    if (!columnDirty[x]) continue;
                    columnDirty[x] = false;
                    for (int y = 0; y < ySize; y++) line[y] = state[x, y];
                    SolveLine(columnClues[x], line, ySize);
                    for (int y = 0; y < ySize; y++)
                    {
                        if (line[y] != state[x, y])
                        {
                            state[x, y] = line[y];
                            rowDirty[y] = true;
                            changed = true;
                        }
                    }
                }
            }
            return state;
        }

        /// <summary>
        /// Sets the cells of one line (-1 undecided) that are filled, or empty, in every
        /// arrangement of the clue that agrees with the known cells. Each run is taken with the
        /// empty cell after it, and a known-empty cell is added past the end of the line.
        /// Returns false when no arrangement fits.
        /// </summary>
        private static bool SolveLine(int[] clue, int[] cells, int n)
        {
            int k = clue.Length;
            int m = n + 1;
            int[] emptyCount = new int[m + 1];
            for (int i = 0; i < m; i++)
            {
                emptyCount[i + 1] = emptyCount[i] + (Cell(cells, n, i) == 0 ? 1 : 0);
            }
            // before[i, j]: cells 0..i-1 hold the first j runs; after[i, j]: cells i..m-1 hold
            // runs j..k-1.
            bool[,] before = new bool[m + 1, k + 1];
            bool[,] after = new bool[m + 1, k + 1];
            before[0, 0] = true;
            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j <= k; j++)
                {
                    if (!before[i, j]) continue;
                    if (Cell(cells, n, i) != 1) before[i + 1, j] = true;
                    if (j < k && Fits(cells, n, emptyCount, i, clue[j])) before[i + clue[j] + 1, j + 1] = true;
                }
            }
            if (!before[m, k]) return false;
            after[m, k] = true;
            for (int i = m - 1; i >= 0; i--)
            {
                for (int j = k; j >= 0; j--)
                {
                    after[i, j] = (Cell(cells, n, i) != 1 && after[i + 1, j]) ||
                                  (j < k && Fits(cells, n, emptyCount, i, clue[j]) && after[i + clue[j] + 1, j + 1]);
                }
            }
            bool[] canBeEmpty = new bool[n];
            int[] runStarts = new int[n + 1];
            for (int i = 0; i < n; i++)
            {
                for (int j = 0; j <= k; j++)
                {
                    if (!before[i, j]) continue;
                    if (Cell(cells, n, i) != 1 && after[i + 1, j]) canBeEmpty[i] = true;
                    if (j < k && Fits(cells, n, emptyCount, i, clue[j]) && after[i + clue[j] + 1, j + 1])
                    {
                        runStarts[i]++;
                        runStarts[i + clue[j]]--;
                        if (i + clue[j] < n) canBeEmpty[i + clue[j]] = true;
                    }
                }
            }
            int runsHere = 0;
            for (int i = 0; i < n; i++)
            {
                runsHere += runStarts[i];
                if (runsHere > 0 && !canBeEmpty[i]) cells[i] = 1;
                else if (runsHere == 0 && canBeEmpty[i]) cells[i] = 0;
            }
            return true;
        }

        /// <summary>
        /// The cell, or known empty just past the end of the line.
        /// </summary>
        private static int Cell(int[] cells, int n, int i)
        {
            return i < n ? cells[i] : 0;
        }

        /// <summary>
        /// A run of this length can start at i: no known-empty cell under it, and the cell after
        /// it (inside the line or the one past its end) is not known filled.
        /// </summary>
        private static bool Fits(int[] cells, int n, int[] emptyCount, int i, int length)
        {
            return i + length <= n && emptyCount[i + length] == emptyCount[i] && Cell(cells, n, i + length) != 1;
        }
    }
}
