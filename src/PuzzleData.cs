using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace WCryptoPics2011
{
    /// <summary>
    /// One puzzle: the solution grid (1 filled, 0 empty) and its header. A .cry file is text:
    /// "CRYPTOPIC 1", then KEY= value lines (TITLE, AUTHOR, DIFFICULTY, TIME, DESC, GRIDSIZE), then
    /// the grid as SaveGrid writes it. TIME is the best time in ms, or a challenge's time limit.
    /// </summary>
    public class PuzzleData
    {
        public string Title = "";
        public string Desc = "";
        public string Author = "";
        public int Difficulty = 5;
        public string FileName = "";
        public long Time = 0;
        public int[,] Block;

        public int XSize
        {
            get { return Block.GetLength(0); }
        }

        public int YSize
        {
            get { return Block.GetLength(1); }
        }

        public PuzzleData() : this(10, 10)
        {
        }

        public PuzzleData(int xSize, int ySize)
        {
            Block = new int[xSize, ySize];
        }

        /// <summary>
        /// A placeholder challenge that has only a title.
        /// </summary>
        public PuzzleData(string title) : this()
        {
            Title = title;
        }

        /// <summary>
        /// With full false only the header is read and Block is left empty at the header's size.
        /// Returns false when the file is missing or is not a puzzle.
        /// </summary>
        public bool Load(string path, bool full)
        {
            try
            {
                using (StreamReader reader = new StreamReader(path))
                {
                    if (!reader.ReadLine().StartsWith("CRYPTOPIC ")) return false;
                    string title = "", author = "", desc = "";
                    int difficulty = 0;
                    long time = 0;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int split = line.IndexOf("= ");
                        if (split < 0) return false;
                        string value = line.Substring(split + 2);
                        switch (line.Substring(0, split))
                        {
                            case "TITLE": title = value; break;
                            case "AUTHOR": author = value; break;
                            case "DIFFICULTY": difficulty = Convert.ToInt32(value); break;
                            case "TIME": time = Convert.ToInt64(value); break;
                            case "DESC": desc = value; break;
                            case "GRIDSIZE":
                                string[] args = value.Split(' ');
                                int[,] block = new int[Convert.ToInt32(args[0]), Convert.ToInt32(args[2])];
                                if (full) LoadGrid(reader, block);
                                Title = title;
                                Author = author;
                                Desc = desc;
                                Difficulty = difficulty;
                                Time = time;
                                Block = block;
                                FileName = path;
                                return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Picture challenge index (0 to 5), from challenge1.cry to challenge6.cry in the
        /// Challenge folder. Their TIME is the time limit.
        /// </summary>
        public bool LoadChallenge(int index)
        {
            return Load(Globals.appDataDir + "\\" + Globals.challengeDir + "\\challenge" + (index + 1).ToString() + ".cry", true);
        }

        public bool Save(string path)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine("CRYPTOPIC 1");
                writer.WriteLine("TITLE= " + OneLine(Title));
                writer.WriteLine("AUTHOR= " + OneLine(Author));
                writer.WriteLine("DIFFICULTY= " + Difficulty.ToString());
                writer.WriteLine("TIME= " + Time.ToString());
                writer.WriteLine("DESC= " + OneLine(Desc));
                writer.WriteLine("GRIDSIZE= " + XSize.ToString() + " x " + YSize.ToString());
                SaveGrid(writer, Block);
            }
            return true;
        }

        private static string OneLine(string text)
        {
            return text.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
        }

        /// <summary>
        /// One line a row, one digit a cell.
        /// </summary>
        public static void SaveGrid(StreamWriter writer, int[,] grid)
        {
            for (int y = 0; y < grid.GetLength(1); y++)
            {
                StringBuilder row = new StringBuilder();
                for (int x = 0; x < grid.GetLength(0); x++)
                {
                    row.Append(grid[x, y]);
                }
                writer.WriteLine(row.ToString());
            }
        }

        /// <summary>
        /// Fills a grid that the caller has allocated. A solution (display false) holds only 0 and
        /// 1; a player's grid keeps every state.
        /// </summary>
        public static void LoadGrid(StreamReader reader, int[,] grid, bool display = false)
        {
            for (int y = 0; y < grid.GetLength(1); y++)
            {
                string row = reader.ReadLine();
                for (int x = 0; x < grid.GetLength(0); x++)
                {
                    int value = row[x] - '0';
                    grid[x, y] = display ? value : Math.Min(value, 1);
                }
            }
        }

        private static Random random = new Random();

        /// <summary>
        /// A new Block of the settings' size with about Black percent of its cells filled, drawn
        /// in the settings' shapes. A shape that would overshoot is kept only when it leaves the
        /// count nearer the target. worker and e may be null; when cancelled, Block is left as it
        /// was.
        /// </summary>
        public void GenerateRandom(object settings, BackgroundWorker worker, DoWorkEventArgs e)
        {
            RandomGameSettings s = (RandomGameSettings)settings;
            int[,] block = new int[s.XSize, s.YSize];
            int target = (int)Math.Round(s.XSize * s.YSize * s.Black / 100.0);
            if (s.Shapes == RandomShapes.White_Noise)
            {
                FillRandomCells(block, target);
            }
            else
            {
                int count = 0;
                int percent = -1;
                while (count < target)
                {
                    if (worker != null)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (100 * count / target != percent)
                        {
                            percent = 100 * count / target;
                            worker.ReportProgress(percent);
                        }
                    }
                    RandomShapes shape = s.Shapes;
                    if (shape == RandomShapes.Mixed_Shapes)
                    {
                        shape = (RandomShapes)random.Next(1, 4);
                    }
                    else if (shape == RandomShapes.Pot_Pourri)
                    {
                        shape = (RandomShapes)random.Next(0, 4);
                    }
                    List<Point> cells;
                    if (shape == RandomShapes.White_Noise) cells = RandomNoise(block);
                    else if (shape == RandomShapes.Ellipses) cells = RandomEllipse(block);
                    else if (shape == RandomShapes.Lines) cells = RandomLine(block);
                    else cells = RandomRectangle(block);

                    // New cells are marked 2 until the shape is kept or dropped.
                    int added = 0;
                    foreach (Point p in cells)
                    {
                        if (block[p.X, p.Y] == 0)
                        {
                            block[p.X, p.Y] = 2;
                            added++;
                        }
                    }
                    bool keep = count + added - target < target - count;
                    foreach (Point p in cells)
                    {
                        if (block[p.X, p.Y] == 2) block[p.X, p.Y] = keep ? 1 : 0;
                    }
                    if (keep) count += added;
                }
            }
            // A random puzzle is a new one, with no file or header of its own.
            FileName = Title = Author = Desc = "";
            Time = 0;
            Block = block;
        }

        /// <summary>
        /// Fills exactly count cells, chosen at random.
        /// </summary>
        private static void FillRandomCells(int[,] block, int count)
        {
            int xSize = block.GetLength(0);
            int[] cells = new int[block.Length];
            for (int i = 0; i < cells.Length; i++) cells[i] = i;
            for (int i = 0; i < count; i++)
            {
                int j = i + random.Next(cells.Length - i);
                int t = cells[i];
                cells[i] = cells[j];
                cells[j] = t;
                block[cells[i] % xSize, cells[i] / xSize] = 1;
            }
        }

        /// <summary>
        /// A few cells anywhere, about 1% of the grid at most.
        /// </summary>
        private static List<Point> RandomNoise(int[,] block)
        {
            List<Point> cells = new List<Point>();
            int n = 1 + random.Next(Math.Max(1, block.Length / 100));
            for (int i = 0; i < n; i++)
            {
                cells.Add(new Point(random.Next(block.GetLength(0)), random.Next(block.GetLength(1))));
            }
            return cells;
        }

        /// <summary>
        /// A filled ellipse with radii up to a quarter of the grid's sides, cut off at the edges.
        /// </summary>
        private static List<Point> RandomEllipse(int[,] block)
        {
            int xSize = block.GetLength(0);
            int ySize = block.GetLength(1);
            int cx = random.Next(xSize);
            int cy = random.Next(ySize);
            double rx = 0.5 + random.NextDouble() * Math.Max(1, xSize / 4.0);
            double ry = 0.5 + random.NextDouble() * Math.Max(1, ySize / 4.0);
            List<Point> cells = new List<Point>();
            for (int x = Math.Max(0, (int)(cx - rx)); x <= Math.Min(xSize - 1, (int)(cx + rx)); x++)
            {
                for (int y = Math.Max(0, (int)(cy - ry)); y <= Math.Min(ySize - 1, (int)(cy + ry)); y++)
                {
                    double dx = (x - cx) / rx;
                    double dy = (y - cy) / ry;
                    if (dx * dx + dy * dy <= 1) cells.Add(new Point(x, y));
                }
            }
            return cells;
        }

        /// <summary>
        /// A straight line in one of the eight directions, cut off at the grid's edge.
        /// </summary>
        private static List<Point> RandomLine(int[,] block)
        {
            int xSize = block.GetLength(0);
            int ySize = block.GetLength(1);
            int x = random.Next(xSize);
            int y = random.Next(ySize);
            int dx = 0, dy = 0;
            while (dx == 0 && dy == 0)
            {
                dx = random.Next(-1, 2);
                dy = random.Next(-1, 2);
            }
            int length = 2 + random.Next(Math.Max(xSize, ySize) / 2);
            List<Point> cells = new List<Point>();
            for (int i = 0; i < length && x >= 0 && x < xSize && y >= 0 && y < ySize; i++)
            {
                cells.Add(new Point(x, y));
                x += dx;
                y += dy;
            }
            return cells;
        }

        /// <summary>
        /// A filled rectangle with sides up to a third of the grid's.
        /// </summary>
        private static List<Point> RandomRectangle(int[,] block)
        {
            int xSize = block.GetLength(0);
            int ySize = block.GetLength(1);
            int width = 1 + random.Next(Math.Max(1, xSize / 3));
            int height = 1 + random.Next(Math.Max(1, ySize / 3));
            int left = random.Next(xSize - width + 1);
            int top = random.Next(ySize - height + 1);
            List<Point> cells = new List<Point>();
            for (int x = left; x < left + width; x++)
            {
                for (int y = top; y < top + height; y++)
                {
                    cells.Add(new Point(x, y));
                }
            }
            return cells;
        }

        /// <summary>
        /// A new Block of the given size. A cell is filled when the average brightness of its part
        /// of the picture (transparent parts count as white) is below tolerance percent of full
        /// brightness; invert swaps filled and empty.
        /// </summary>
        public void MakeGridFromImage(Bitmap bmp, int xSize, int ySize, int tolerance, bool invert)
        {
            int width = bmp.Width;
            int height = bmp.Height;
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int stride = data.Stride / 4;
            int[] pixels = new int[stride * height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            bmp.UnlockBits(data);

            int[,] block = new int[xSize, ySize];
            for (int x = 0; x < xSize; x++)
            {
                int left = x * width / xSize;
                int right = Math.Max(left + 1, (x + 1) * width / xSize);
                for (int y = 0; y < ySize; y++)
                {
                    int top = y * height / ySize;
                    int bottom = Math.Max(top + 1, (y + 1) * height / ySize);
                    double sum = 0;
                    for (int px = left; px < right; px++)
                    {
                        for (int py = top; py < bottom; py++)
                        {
                            int p = pixels[py * stride + px];
                            int a = (p >> 24) & 255;
                            double grey = (((p >> 16) & 255) + ((p >> 8) & 255) + (p & 255)) / 3.0;
                            sum += (grey * a + 255 * (255 - a)) / 255;
                        }
                    }
                    bool dark = sum / ((right - left) * (bottom - top)) < tolerance * 255 / 100.0;
                    block[x, y] = (dark != invert) ? 1 : 0;
                }
            }
            Block = block;
        }

        /// <summary>
        /// One pixel a cell: filled cells black, the others white.
        /// </summary>
        public void SaveAsBitmap(string path)
        {
            using (Bitmap bmp = new Bitmap(XSize, YSize))
            {
                for (int x = 0; x < XSize; x++)
                {
                    for (int y = 0; y < YSize; y++)
                    {
                        bmp.SetPixel(x, y, Block[x, y] == 1 ? Color.Black : Color.White);
                    }
                }
                // A FileStream, unlike GDI+, takes the backslashed paths that the file dialog can return.
                using (FileStream stream = new FileStream(path, FileMode.Create))
                {
                    bmp.Save(stream, ImageFormat.Bmp);
                }
            }
        }
    }
}
