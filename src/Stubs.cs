using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;

namespace WCryptoPics2011
{
    public static class Ambiguities
    {
        public static void FixAmbiguities(object arg, BackgroundWorker worker, DoWorkEventArgs e) { throw new NotImplementedException(); }
    }

    public class ScoreRecord
    {
        public int XSize, YSize, Black, Score;
        public RandomShapes Pattern;
        public GameRules Rules;
        public long Time;
        public string Name = "";
    }

    public class ScoreTable
    {
        public bool CanInsert(ScoreRecord r) { throw new NotImplementedException(); }
        public int InsertRecord(ScoreRecord r) { throw new NotImplementedException(); }
    }

    public class HiScores
    {
        public ScoreTable[] Tables;
        public HiScores(int tables, int entries) { Tables = new ScoreTable[tables]; for (int i = 0; i < tables; i++) Tables[i] = new ScoreTable(); }
        public bool Load() { return false; }
        public bool Save() { throw new NotImplementedException(); }
    }

}
