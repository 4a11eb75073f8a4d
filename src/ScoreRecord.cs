namespace WCryptoPics2011
{
    /// <summary>
    /// One random puzzle won: who, how well, and the settings it was played with.
    /// </summary>
    public class ScoreRecord
    {
        public int XSize;
        public int YSize;
        public int Black;
        public RandomShapes Pattern;
        public GameRules Rules;
        public int Score;
        public long Time;
        public string Name = "";
    }
}
