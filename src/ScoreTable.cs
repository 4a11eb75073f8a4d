using System.Collections.Generic;

namespace WCryptoPics2011
{
    /// <summary>
    /// Up to Size records, the highest score first; on equal scores the faster time first.
    /// </summary>
    public class ScoreTable
    {
        public int Size;
        public List<ScoreRecord> Records = new List<ScoreRecord>();

        public ScoreTable(int size)
        {
            Size = size;
        }

        public bool CanInsert(ScoreRecord r)
        {
            return Records.Count < Size || Beats(r, Records[Records.Count - 1]);
        }

        /// <summary>
        /// Returns the 0-based rank, or -1 when the record falls off the end.
        /// </summary>
        public int InsertRecord(ScoreRecord r)
        {
            int rank = 0;
            while (rank < Records.Count && !Beats(r, Records[rank]))
            {
                rank++;
            }
            Records.Insert(rank, r);
            if (Records.Count > Size)
            {
                Records.RemoveAt(Size);
            }
            return rank < Size ? rank : -1;
        }

        private static bool Beats(ScoreRecord a, ScoreRecord b)
        {
            return a.Score > b.Score || (a.Score == b.Score && a.Time < b.Time);
        }
    }
}
