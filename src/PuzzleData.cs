using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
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

        public void GenerateRandom(object settings, BackgroundWorker worker, DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void MakeGridFromImage(Bitmap bmp, int xSize, int ySize, int tolerance, bool invert)
        {
            throw new NotImplementedException();
        }

        public void SaveAsBitmap(string path)
        {
            throw new NotImplementedException();
        }
    }
}
