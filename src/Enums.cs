namespace WCryptoPics2011
{
    public enum GameType { File, Random, Nonosweeper, RandomChallenge, PictureChallenge }

    public enum MenuMode { TitleScreen, Standard, Random, Challenge, Editing }

    /// <summary>
    /// None (0) is a loaded puzzle played under Minesweeper rules; the levels index nonoSettings
    /// as (int)level - 1.
    /// </summary>
    public enum NonosweeperLevel { None, Beginner, Intermediate, Expert }

    /// <summary>
    /// Saved as an int and used as the position in RandomGameDialog's shapes list.
    /// </summary>
    public enum RandomShapes { White_Noise, Ellipses, Lines, Rectangles, Mixed_Shapes, Pot_Pourri }

    public enum AmbiguitiesFixMethodEnum { Move, Add, Remove }

    public enum BlockDisplayTypeEnum { Solid, Pattern, Image }

    public enum BlockPatternEnum { Dot, Cross, Diagonal, Hatch }

    public enum LineSelectorPositionEnum { Off, AboveGrid, BelowGrid }
}
