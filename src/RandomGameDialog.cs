/*
 * Lets the user choose grid size, black percentage, pattern type and rules for a random puzzle,
 * and shows a score for that choice. Every control change runs DataChanged, which copies all
 * control values into the public settings object and refreshes the percentage and score labels
 * using RandomGameSettings.GetScore.
 */
using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public partial class RandomGameDialog : BaseForm
    {
        public RandomGameSettings settings = new RandomGameSettings();

        public RandomGameDialog(RandomGameSettings randomSettings)
        {
            InitializeComponent();
            udXSize.Value = randomSettings.XSize;
            udYSize.Value = randomSettings.YSize;
            blackPctTrackBar.Value = randomSettings.Black;
            // Enum values are used directly as list indexes, so the combo box items must stay in
            // the same order as RandomShapes and GameRules.
            cbPatternType.SelectedIndex = Convert.ToInt32(randomSettings.Shapes);
            cbRules.SelectedIndex = Convert.ToInt32(randomSettings.Rules);
            // Called directly because ValueChanged does not fire when a value equals the designer
            // default, which would leave the placeholder label texts.
            DataChanged(this, null);
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DataChanged(object sender, EventArgs e)
        {
            // settings is set by its field initializer before the constructor body runs, so it
            // already exists when the constructor's assignments raise these events.
            if (settings != null)
            {
                settings.XSize = Convert.ToInt32(udXSize.Value);
                settings.YSize = Convert.ToInt32(udYSize.Value);
                settings.Black = blackPctTrackBar.Value;
                settings.Shapes = (RandomShapes)cbPatternType.SelectedIndex;
                settings.Rules = (GameRules)cbRules.SelectedIndex;

                lblBlackPct.Text = blackPctTrackBar.Value.ToString() + "% black";
                lblScore.Text = "Score: " + settings.GetScore().ToString();
            }
        }
    }

    public class RandomGameSettings
    {
        public int XSize = 10;
        public int YSize = 10;
        public int Black = 60;
        public RandomShapes Shapes;
        public GameRules Rules;

        public RandomGameSettings() { }
        public RandomGameSettings(int xSize, int ySize, int black, RandomShapes shapes, GameRules rules)
        {
            XSize = xSize;
            YSize = ySize;
            Black = black;
            Shapes = shapes;
            Rules = rules;
        }

        // number of points in settings:
        public int GetScore()
        {
            double score = 0;
            if (Shapes == RandomShapes.White_Noise)
                score = XSize * YSize;
            else if (Shapes == RandomShapes.Lines || Shapes == RandomShapes.Pot_Pourri)
                score = Math.Pow(XSize * YSize, 0.85);
            else if (Shapes == RandomShapes.Mixed_Shapes)
                score = Math.Pow(XSize * YSize, 0.75);
            else
                score = Math.Pow(XSize * YSize, 0.65);

            if (Rules == GameRules.Arcade_Easy)
                score *= 1.5;
            if (Rules == GameRules.Arcade_Medium)
                score *= 2;
            if (Rules == GameRules.Arcade_Hard)
                score *= 3;
            if (Rules == GameRules.Minesweeper)
                score *= 1.5;

            // The factor rises to 100 at 20 percent, stays flat up to 30, then falls to 30 at 60
            // and 0 at 100. The expressions Black * 3 / 2 and Black / 2 use integer division.
            if (Black <= 10)
                score *= 4 * Black;
            else if (Black > 10 && Black <= 20)
                score *= 6 * Black - 20;
            else if (Black > 20 && Black <= 30)
                score *= 100;
            else if (Black > 30 && Black <= 40)
                score *= 220 - 4 * Black;
            else if (Black > 40 && Black <= 60)
                score *= 120 - Black * 3 / 2;
            else if (Black > 60 && Black <= 80)
                score *= 90 - Black;
            else if (Black > 80 && Black <= 100)
                score *= 50 - Black / 2;
            else
                Black = 0;

            // The cast drops the fraction, and then integer division by 100 turns any raw score
            // below 100 into 0.
            return ((int)score) / 100;
        }
    }
}
