/*
 * Fills the list view with one row per record of the given score table, in the table's order,
 * ranking rows from 1 and turning time, size, black percentage, pattern and rules into display
 * text.
 */
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// Lists one high score table, best first.
    /// </summary>
    public partial class HighScoresDialog : BaseForm
    {
        // The names of the random puzzle dialog's lists, in enum order.
        private static string[] shapeNames = { "White Noise", "Ellipses", "Lines", "Rectangles", "Mixed Shapes", "Pot Pourri" };
        private static string[] ruleNames = { "Standard", "Arcade: Easy", "Arcade: Medium", "Arcade: Hard", "Minesweeper" };

        public HighScoresDialog(ScoreTable table)
        {
            InitializeComponent();
            for (int i = 0; i < table.Records.Count; i++)
            {
                ScoreRecord r = table.Records[i];
                // Pattern and Rules, cast to int, index the name arrays, so an enum value past an
                // array's end throws.
                lvScores.Items.Add(new ListViewItem(new string[] {
                    (i + 1).ToString(),
                    r.Name,
                    r.Score.ToString(),
                    Functions.MSToText(r.Time),
                    r.XSize + " x " + r.YSize,
                    r.Black + "%",
                    shapeNames[(int)r.Pattern],
                    ruleNames[(int)r.Rules] }));
            }
        }
    }
}
