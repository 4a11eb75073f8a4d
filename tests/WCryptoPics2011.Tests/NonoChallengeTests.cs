using System;
using System.Linq;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;
using Xunit;

namespace WCryptoPics2011.Tests
{
    public class NonoChallengeTests
    {
        /// <summary>
        /// Uncovers (Minesweeper) or fills (other rules) every cell that the solution asks for.
        /// </summary>
        private static void Solve(GridPanel grid)
        {
            for (int x = 0; x < grid.XSize; x++)
            {
                for (int y = 0; y < grid.YSize; y++)
                {
                    if (grid.Rules == GameRules.Minesweeper && grid.realBlock[x, y] == 0) grid.WhiteButton(x, y);
                    if (grid.Rules != GameRules.Minesweeper && grid.realBlock[x, y] == 1) grid.BlackButton(x, y);
                }
            }
        }

        private static void Click(Form form, string handler)
        {
            TestSupport.Call(form, handler, form, EventArgs.Empty);
        }

        private static BaseButton[] Ladder(Form challenges, string box)
        {
            return TestSupport.Get<GroupBox>(challenges, box).Controls.OfType<BaseButton>().ToArray();
        }

        [Fact]
        public void NonosweeperBeginnerWinsWithABestTimeKeptAfterARestartAndLosesOnAMine()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                GridPanel grid = form.gamePanel.gridPanel;
                Click(form, "miNonoBeginner_Click");
                Assert.Equal(new object[] { GameRules.Minesweeper, 6, 6, PlayState.Playing }, new object[] { grid.Rules, grid.XSize, grid.YSize, grid.Playing });
                bool shown = false;
                TestSupport.Answer<EnterNameDialog>(d => { d.txtName.Text = "Neo"; d.DialogResult = DialogResult.OK; });
                TestSupport.Answer<NonoBestTimesDialog>(d => { shown = true; d.Close(); });
                Solve(grid);
                TestSupport.AssertAllAnswered();
                Assert.True(shown);
                Assert.Equal(PlayState.GameEnded, grid.Playing);

                Click(form, "miNonoBeginner_Click");
                int mine = Enumerable.Range(0, 36).First(i => grid.realBlock[i % 6, i / 6] == 1);
                grid.WhiteButton(mine % 6, mine / 6);
                Assert.Equal(PlayState.GameEnded, grid.Playing);
                Assert.Equal(3, grid.displayBlock[mine % 6, mine / 6]);
            }
            using (MainForm form = new MainForm())
            {
                Assert.Equal("Neo", TestSupport.Get<string[]>(form, "nonoBestName")[0]);
                Assert.True(TestSupport.Get<int[]>(form, "nonoBestTime")[0] < 999);
            }
        }

        [Fact]
        public void AWonChallengeUnlocksTheNextAfterARestartAndOneLostOnTimeReturnsToTheList()
        {
            TestSupport.NewAppDir();
            bool randomTwo = false, pictureTwo = false, backToList = false;
            using (MainForm form = new MainForm())
            {
                GridPanel grid = form.gamePanel.gridPanel;
                // STAR TIER, the first random challenge, won: the list shows again.
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => Ladder(d, "gbRandom")[0].PerformClick());
                TestSupport.Answer<RChallengeInfoDialog>(d => TestSupport.Get<Button>(d, "btnPlay").PerformClick());
                Click(form, "miChallengeMode_Click");
                Assert.Equal(new object[] { GameRules.Arcade_Hard, 3, 3 }, new object[] { grid.Rules, grid.XSize, grid.YSize });
                TestSupport.Answer<GridCompleteForm>(d => d.Close());
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => { randomTwo = Ladder(d, "gbRandom")[1].Enabled; d.Close(); });
                Solve(grid);

                // Picture challenge 1, played from its file and won.
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => Ladder(d, "gbPicture")[0].PerformClick());
                TestSupport.Answer<PChallengeInfoDialog>(d => TestSupport.Get<Button>(d, "btnPlay").PerformClick());
                Click(form, "miChallengeMode_Click");
                Assert.Equal(new object[] { 5, 5, PlayState.Playing }, new object[] { grid.XSize, grid.YSize, grid.Playing });
                TestSupport.Answer<GridCompleteForm>(d => d.Close());
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => { pictureTwo = Ladder(d, "gbPicture")[1].Enabled; d.Close(); });
                Solve(grid);

                // Picture challenge 2 runs out of time: the list shows again.
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => Ladder(d, "gbPicture")[1].PerformClick());
                TestSupport.Answer<PChallengeInfoDialog>(d => TestSupport.Get<Button>(d, "btnPlay").PerformClick());
                Click(form, "miChallengeMode_Click");
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d => { backToList = true; d.Close(); });
                form.gamePanel.startTime = DateTime.Now.AddHours(-1);
                Click(form, "timer_Tick");
                TestSupport.AssertAllAnswered();
                Assert.Equal(PlayState.GameEnded, grid.Playing);
            }
            Assert.True(randomTwo && pictureTwo && backToList);
            using (MainForm form = new MainForm())
            {
                ChallengeData data = TestSupport.Get<ChallengeData>(form, "challengeData");
                Assert.Equal(new[] { 1, 1 }, new[] { data.rChallengesComplete, data.pChallengesComplete });
            }
        }
    }
}
