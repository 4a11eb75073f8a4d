/*
 * Stores the random-puzzle high score tables as a text file in the data folder. The constructor
 * allocates a fixed number of tables. Load reads them back in the same table and record order that
 * Save writes. Neither method throws: each returns false on failure.
 */
using System;
using System.IO;

namespace WCryptoPics2011
{
    /// <summary>
    /// The random puzzle high score tables, kept in hiscores.dat in the data folder: a
    /// "HiScores 1" line, then for each table its record count and, for each record, the name on
    /// one line and "score time xsize ysize black shapes rules" on the next.
    /// </summary>
    public class HiScores
    {
        private const string FileName = "hiscores.dat";

        /// <summary>
        /// The file holds no table count, so Load reads exactly Tables.Length tables; the
        /// constructor's table count must match the one used when saving.
        /// </summary>
        public ScoreTable[] Tables;

        public HiScores(int tables, int entries)
        {
            Tables = new ScoreTable[tables];
            for (int i = 0; i < tables; i++)
            {
                Tables[i] = new ScoreTable(entries);
            }
        }

        private static string FilePath()
        {
            return Globals.appDataDir + "\\" + Globals.baseDir + "\\" + FileName;
        }

        /// <summary>
        /// With no file, or a file that cannot be read, the tables are left empty and false is
        /// returned.
        /// </summary>
        public bool Load()
        {
            Clear();
            if (!File.Exists(FilePath()))
            {
                return false;
            }
            try
            {
                using (StreamReader reader = new StreamReader(FilePath()))
                {
                    // Skips the header line without checking its text.
                    reader.ReadLine();
                    foreach (ScoreTable table in Tables)
                    {
                        // At end of file ReadLine returns null and Convert.ToInt32 turns that into
                        // 0, so a file that stops early leaves the remaining tables empty rather
                        // than failing.
                        int count = Convert.ToInt32(reader.ReadLine());
                        for (int i = 0; i < count; i++)
                        {
                            ScoreRecord r = new ScoreRecord();
                            r.Name = reader.ReadLine();
                            // A short or missing data line throws, either on the Split of null or
                            // on a missing index; the catch below handles both.
                            string[] args = reader.ReadLine().Split(' ');
                            r.Score = Convert.ToInt32(args[0]);
                            r.Time = Convert.ToInt64(args[1]);
                            r.XSize = Convert.ToInt32(args[2]);
                            r.YSize = Convert.ToInt32(args[3]);
                            r.Black = Convert.ToInt32(args[4]);
                            r.Pattern = (RandomShapes)Convert.ToInt32(args[5]);
                            r.Rules = (GameRules)Convert.ToInt32(args[6]);
                            table.InsertRecord(r);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Clears again so a half-read file leaves no partial tables behind.
                Clear();
                return false;
            }
            return true;
        }

        private void Clear()
        {
            foreach (ScoreTable table in Tables)
            {
                table.Records.Clear();
            }
        }

        public bool Save()
        {
            try
            {
                // CreateDirectory does nothing when the folder already exists; StreamWriter cannot
                // create it.
                Directory.CreateDirectory(Globals.appDataDir + "\\" + Globals.baseDir);
                using (StreamWriter writer = new StreamWriter(FilePath()))
                {
                    writer.WriteLine("HiScores 1");
                    foreach (ScoreTable table in Tables)
                    {
                        // The count comes first so Load knows how many name and data line pairs
                        // follow.
                        writer.WriteLine(table.Records.Count.ToString());
                        foreach (ScoreRecord r in table.Records)
                        {
                            writer.WriteLine(r.Name);
                            // The field order must match the args indices in Load; the enums are
                            // written as their int values.
                            writer.WriteLine(r.Score + " " + r.Time + " " + r.XSize + " " + r.YSize + " " + r.Black + " " + (int)r.Pattern + " " + (int)r.Rules);
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
