/*
 * Drives the Nonosweeper Beginner and Challenge Mode games through MainForm's private handlers.
 * Every modal dialog a step will open is queued with a TestSupport answer before the step runs, in
 * the order the dialogs appear, and AssertAllAnswered then checks that each one came up. Games are
 * won by setting startTime back and clicking the solution cells straight on the GridPanel. Each
 * test gets a fresh app directory and uses a second MainForm to show what outlives a restart: the
 * saved best times, or which challenges are unlocked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;
using Xunit;

namespace WCryptoPics2011.Tests
{
    /// <summary>
    /// Nonosweeper Beginner and Challenge Mode played to their ends through MainForm's handlers.
    /// </summary>
    public class NonoChallengeTests
    {
        /// <summary>
        /// The cells whose solution value is the one given, listed before any of them is clicked:
        /// the last click may end the game and start another on the same grid.
        /// </summary>
        private static List<int[]> Cells(GridPanel grid, int value)
        {
            // Scans columns first (x outer, y inner), so a cell's place in the list follows that
            // order; Cells(grid, 1)[0] below is simply the first mine found this way.
            List<int[]> cells = new List<int[]>();
            for (int x = 0; x < grid.XSize; x++)
                for (int y = 0; y < grid.YSize; y++)
                    if (grid.realBlock[x, y] == value) cells.Add(new[] { x, y });
            return cells;
        }

        /// <summary>
        /// Uncovers every safe cell of a Nonosweeper game, as right clicks do, after the given time.
        /// </summary>
        private static void Sweep(MainForm form, int seconds)
        {
            // Puts startTime slightly more than the given seconds in the past, so the win reports
            // that whole number: Sweep(form, 30) leaves about 30.2 s elapsed, and that is shown as
            // "30 seconds".
            form.gamePanel.startTime = DateTime.Now.AddSeconds(-seconds - 0.2);
            // WhiteButton on every cell whose solution is 0 uncovers all safe cells, and the last
            // one wins the game.
            foreach (int[] c in Cells(form.gamePanel.gridPanel, 0)) form.gamePanel.gridPanel.WhiteButton(c[0], c[1]);
        }

        private static string[] Beginner(NonoBestTimesDialog d)
        {
            // Reads only the top row of the best-times table, then closes the dialog so the modal
            // call that showed it can return.
            string[] shown = { TestSupport.Get<Label>(d, "lblTime0").Text, TestSupport.Get<Label>(d, "lblName0").Text };
            d.Close();
            return shown;
        }

        /// <summary>
        /// ChallengeDialog is internal, so it is found by its name.
        /// </summary>
        private static void AnswerChallenges(Action<Form> act)
        {
            // Matches on the runtime type name because the type cannot be named here; the action
            // runs on whichever open form matches.
            TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", act);
        }

        private static BaseButton[] Ladder(Form dialog, string box)
        {
            // Returns the group box's buttons in Controls order; index 0 is the first challenge of
            // that ladder.
            return TestSupport.Get<GroupBox>(dialog, box).Controls.OfType<BaseButton>().ToArray();
        }

        /// <summary>
        /// How many random and picture challenges the dialog lets the player start.
        /// </summary>
        private static int[] Playable(Form dialog)
        {
            // Element 0 counts the enabled random challenges and element 1 the enabled picture
            // ones; a fresh profile gives {1, 1}.
            return new[] { Ladder(dialog, "gbRandom").Count(b => b.Enabled), Ladder(dialog, "gbPicture").Count(b => b.Enabled) };
        }

        private static void StartStarTier(MainForm form)
        {
            // The answers are queued before the handler runs: the challenge list starts the first
            // random challenge, and its info dialog then presses Play. The tests below assert the
            // game this opens is STAR TIER.
            AnswerChallenges(d => Ladder(d, "gbRandom")[0].PerformClick());
            TestSupport.Answer<RChallengeInfoDialog>(d => d.btnPlay.PerformClick());
            TestSupport.Call(form, "miChallengeMode_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void NonosweeperBeginnerKeepsABestTimeAcrossARestartWhileASlowerWinOrAMineDoesNot()
        {
            // A new app directory starts with no nstimes.dat, so the first win here is certain to
            // be a best time.
            TestSupport.NewAppDir();
            string[] best = null, listed = null;
            string slower = null;
            using (MainForm form = new MainForm())
            {
                // The Intermediate menu item only shows a message saying that just Beginner is
                // available; it starts no game.
                TestSupport.AnswerMessage("only Nonosweeper Beginner", DialogResult.OK);
                TestSupport.Call(form, "miNonoIntermediate_Click", form, EventArgs.Empty);

                // Clicking the startup screen's Nonosweeper picture opens the new-game dialog, and
                // Beginner is chosen there.
                TestSupport.Answer<NewNonosweeperDialog>(d => d.btnBeginner.PerformClick());
                TestSupport.Call(TestSupport.Get<StartupScreen>(form, "startupScreen").nonosweeperPic, "OnClick", EventArgs.Empty);
                GridPanel grid = form.gamePanel.gridPanel;
                Assert.Equal(new object[] { 6, 6, GameRules.Minesweeper, PlayState.Playing }, new object[] { grid.XSize, grid.YSize, grid.Rules, grid.Playing });
                // A new best time asks for a name first and then shows the best-times table, so
                // both answers go in before the sweep that wins.
                TestSupport.Answer<EnterNameDialog>(d => { d.txtName.Text = "Ada"; TestSupport.Get<Button>(d, "btnOK").PerformClick(); });
                TestSupport.Answer<NonoBestTimesDialog>(d => best = Beginner(d));
                Sweep(form, 30);
                TestSupport.AssertAllAnswered();
            }
            Assert.Equal(new[] { "30 seconds", "Ada" }, best);
            // The saved file has a header line and then a name and a seconds value for each of
            // three places; the unfilled places read Anonymous and 999.
            string[] saved = { "NonosweeperTimes 1", "Ada", "30", "Anonymous", "999", "Anonymous", "999" };
            Assert.Equal(saved, File.ReadAllLines(TestSupport.DataPath("nstimes.dat")));

            using (MainForm form = new MainForm())
            {
                TestSupport.Call(form, "miNonoBeginner_Click", form, EventArgs.Empty);
                // A win that is not a best time shows the completed dialog instead of the name
                // prompt; its high-scores button opens the table queued next.
                TestSupport.Answer<NonoCompletedDialog>(d => { slower = d.lblText.Text; d.btnHiScores.PerformClick(); d.Close(); });
                TestSupport.Answer<NonoBestTimesDialog>(d => listed = Beginner(d));
                Sweep(form, 40);
                TestSupport.AssertAllAnswered();

                TestSupport.Call(form, "miNonoBeginner_Click", form, EventArgs.Empty);
                GridPanel grid = form.gamePanel.gridPanel;
                // Clicking any mine loses at once; the lost cell then shows the value 3.
                int[] mine = Cells(grid, 1)[0];
                grid.WhiteButton(mine[0], mine[1]);
                Assert.Equal(new object[] { PlayState.GameEnded, 3 }, new object[] { grid.Playing, grid.displayBlock[mine[0], mine[1]] });
            }
            // Neither the slower win nor the mine may add to or change the saved times, so the
            // file must match the one written after the first run.
            TestSupport.AssertAllAnswered();
            Assert.Equal("Nonosweeper Beginner completed in 40 seconds.", slower);
            Assert.Equal(new[] { "30 seconds", "Ada" }, listed);
            Assert.Equal(saved, File.ReadAllLines(TestSupport.DataPath("nstimes.dat")));
        }

        [Fact]
        public void WinningTheFirstRandomAndPictureChallengesUnlocksTheSecondOfEachAlsoAfterARestart()
        {
            // Nothing is unlocked in a new app directory, so only the first challenge of each
            // ladder can be played.
            TestSupport.NewAppDir();
            List<string> texts = new List<string>();
            int[] afterRandom = null, afterPicture = null, afterRestart = null;
            using (MainForm form = new MainForm())
            {
                StartStarTier(form);
                GridPanel grid = form.gamePanel.gridPanel;
                Assert.Equal(new object[] { 3, 3, GameRules.Arcade_Hard }, new object[] { grid.XSize, grid.YSize, grid.Rules });
                // The answers are consumed in this order: completion message, challenge list
                // (which records the unlock counts and starts the first picture), picture info
                // dialog.
                TestSupport.Answer<GridCompleteForm>(f => { texts.Add(f.lblText.Text); f.Close(); });
                AnswerChallenges(d => { afterRandom = Playable(d); Ladder(d, "gbPicture")[0].PerformClick(); });
                TestSupport.Answer<PChallengeInfoDialog>(d => d.btnPlay.PerformClick());
                // With 10.5 s elapsed, both completion texts below report 1:49 remaining.
                form.gamePanel.startTime = DateTime.Now.AddSeconds(-10.5);
                // Blacking every solution cell wins the random challenge, and that shows the three
                // queued dialogs.
                foreach (int[] c in Cells(grid, 1)) grid.BlackButton(c[0], c[1]);
                TestSupport.AssertAllAnswered();

                // SMILE, drawn as in Challenge/challenge1.cry.
                string[] rows = { "01010", "01010", "00000", "11111", "01110" };
                // The same GridPanel object now holds the 5 x 5 picture challenge.
                Assert.Equal(new object[] { 5, 5, PlayState.Playing }, new object[] { grid.XSize, grid.YSize, grid.Playing });
                TestSupport.Answer<GridCompleteForm>(f => { texts.Add(f.lblText.Text); f.Close(); });
                // Cancel closes the challenge list without starting anything, leaving the form
                // with the ended game.
                AnswerChallenges(d => { afterPicture = Playable(d); d.DialogResult = DialogResult.Cancel; });
                form.gamePanel.startTime = DateTime.Now.AddSeconds(-10.5);
                // rows[y][x]: each string is a grid row, and its characters are the columns.
                for (int y = 0; y < 5; y++)
                    for (int x = 0; x < 5; x++)
                        if (rows[y][x] == '1') grid.BlackButton(x, y);
                TestSupport.AssertAllAnswered();
            }
            using (MainForm form = new MainForm())
            {
                // A second MainForm reads the unlocks back from the app directory; the expected
                // {2, 2} shows both were saved.
                AnswerChallenges(d => { afterRestart = Playable(d); d.DialogResult = DialogResult.Cancel; });
                TestSupport.Call(form, "miChallengeMode_Click", form, EventArgs.Empty);
            }
            TestSupport.AssertAllAnswered();

            Assert.Equal("STAR TIER completed with 1:49 remaining!\r\n\r\nNow you can play EEZYWUN!", texts[0]);
            Assert.Equal("SMILE completed with 1:49 remaining!\r\n\r\nNow you can play THIS WAY UP!", texts[1]);
            // After the random win only the random ladder has grown ({2, 1}); the picture win then
            // brings it to {2, 2}.
            Assert.Equal(new[] { 2, 1 }, afterRandom);
            Assert.Equal(new[] { 2, 2 }, afterPicture);
            Assert.Equal(new[] { 2, 2 }, afterRestart);
        }

        [Fact]
        public void AChallengeLostOnTimeGoesBackToTheChallengeList()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                StartStarTier(form);
                GamePanel game = form.gamePanel;
                Assert.Equal(3, game.MaxLives);
                // At 119 s elapsed the tick leaves the game playing; at 122 s the next tick ends
                // it.
                game.startTime = DateTime.Now.AddSeconds(-119);
                TestSupport.Call(form, "timer_Tick", null, EventArgs.Empty);
                Assert.Equal(PlayState.Playing, game.gridPanel.Playing);

                int[] playable = null;
                AnswerChallenges(d => { playable = Playable(d); d.DialogResult = DialogResult.Cancel; });
                game.startTime = DateTime.Now.AddSeconds(-122);
                // The time loss reopens the challenge list. Nothing was won, so it still offers
                // one challenge of each kind.
                TestSupport.Call(form, "timer_Tick", null, EventArgs.Empty);
                TestSupport.AssertAllAnswered();
                Assert.Equal(new[] { 1, 1 }, playable);
                Assert.Equal(PlayState.GameEnded, game.gridPanel.Playing);
            }
        }
    }
}
