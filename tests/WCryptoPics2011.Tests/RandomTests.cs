/*
 * Exercises random puzzle generation, the line solver, ambiguity fixing, high scores, and grid
 * import and export. Solve builds clues for both directions with CluePanel.MakeClues and runs
 * Ambiguities.Solve on them; a grid that comes back equal to itself is fully decided by its clues,
 * and -1 marks a cell left open. Form-driven tests start from TestSupport.NewAppDir, reach private
 * MainForm members by name, and queue an answer for each dialog before the action that opens it.
 * They end with AssertAllAnswered, so every queued answer must have been used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WCryptoPics2011.Tests
{
    public class RandomTests
    {
        /// <summary>
        /// Returns 0 or 1 where the clues force a cell and -1 where they leave it open, so
        /// comparing the result with the input shows whether line solving alone fixes the picture.
        /// </summary>
        private static int[,] Solve(int[,] grid)
        {
            return Ambiguities.Solve(CluePanel.MakeClues(grid, false), CluePanel.MakeClues(grid, true));
        }

        [Fact]
        public void NewRandomPuzzleWithFixedAmbiguitiesHasOneLineSolvableSolution()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                // A fresh MainForm is expected to have ambiguity fixing on by default.
                Assert.True(TestSupport.Get<Options>(form, "options").FixAmbiguities);
                foreach (RandomGameSettings settings in new[] {
                    new RandomGameSettings(15, 10, 50, RandomShapes.White_Noise, GameRules.Traditional),
                    new RandomGameSettings(20, 20, 50, RandomShapes.Ellipses, GameRules.Traditional) })
                {
                    // GenerateRandomGrid shows the progress box for shapes only when randomSettings has them.
                    TestSupport.Set(form, "randomSettings", settings);
                    // GenerateRandomGrid returns true on success and stores the new grid in the
                    // form's puzzle, which is read back next.
                    Assert.True((bool)TestSupport.Call(form, "GenerateRandomGrid", settings, AmbiguitiesFixMethodEnum.Move));
                    int[,] grid = TestSupport.Get<PuzzleData>(form, "puzzle").Block;
                    Assert.Equal(new[] { settings.XSize, settings.YSize }, new[] { grid.GetLength(0), grid.GetLength(1) });
                    // Fixing changes cells, so the black share may drift from the requested 50% to
                    // anywhere from 40 to 65; for example 75 filled of 150 cells gives 75 * 100 /
                    // 150 = 50.
                    Assert.InRange(grid.Cast<int>().Sum() * 100 / grid.Length, 40, 65);
                    // An exact match means every cell is forced by the clues, which is what a
                    // fixed puzzle must deliver.
                    Assert.Equal(grid, Solve(grid));
                }
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void TheDialogsFixAmbiguitiesTickDecidesForThePuzzleThatTheSameOKMakes()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                foreach (bool fix in new[] { false, true })
                {
                    // The answer runs when the dialog opens inside OpenRandomPuzzleDialog, so it
                    // has to be queued before that call.
                    TestSupport.Answer<RandomGameDialog>(d =>
                    {
                        TestSupport.Get<NumericUpDown>(d, "udXSize").Value = 30;
                        TestSupport.Get<NumericUpDown>(d, "udYSize").Value = 30;
                        TestSupport.Get<TrackBar>(d, "blackPctTrackBar").Value = 50;
                        // The first pass leaves fixing off and the second turns it on, so the same
                        // settings are tried both ways.
                        d.chkAmbiguities.Checked = fix;
                        d.btnOK.PerformClick();
                    });
                    form.OpenRandomPuzzleDialog();
                    int[,] grid = TestSupport.Get<PuzzleData>(form, "puzzle").Block;
                    Assert.Equal(30, grid.GetLength(0));
                    // Unfixed 30x30 noise at 50% is expected to leave some cells open, so the
                    // solved grid differs; with fixing it must match exactly.
                    Assert.Equal(fix, grid.Cast<int>().SequenceEqual(Solve(grid).Cast<int>()));
                }
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void RemovingKeepsMostOfAWhiteNoisePicture()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                RandomGameSettings settings = new RandomGameSettings(30, 30, 50, RandomShapes.White_Noise, GameRules.Traditional);
                TestSupport.Set(form, "randomSettings", settings);
                for (int i = 0; i < 4; i++)
                {
                    // Remove clears cells to break ambiguities instead of moving or adding them.
                    Assert.True((bool)TestSupport.Call(form, "GenerateRandomGrid", settings, AmbiguitiesFixMethodEnum.Remove));
                    int[,] grid = TestSupport.Get<PuzzleData>(form, "puzzle").Block;
                    // About 450 of the 900 cells start filled at 50%; at least 315 must stay,
                    // which is 70% of that.
                    Assert.InRange(grid.Cast<int>().Sum(), 315, 900);
                    Assert.Equal(grid, Solve(grid));
                }
            }
        }

        [Fact]
        public void CancelOnTheProgressBoxReturnsToTheRandomPuzzleDialog()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                bool stillOpen = false;
                TestSupport.Answer<RandomGameDialog>(d =>
                {
                    TestSupport.Get<NumericUpDown>(d, "udXSize").Value = 99;
                    TestSupport.Get<NumericUpDown>(d, "udYSize").Value = 99;
                    // Fixing 99x99 white noise at 50% takes seconds, so Cancel comes first.
                    TestSupport.Get<TrackBar>(d, "blackPctTrackBar").Value = 50;
                    d.btnOK.PerformClick();
                    // Visible is read right after OK: once Cancel on the progress box ends
                    // generation, the random puzzle dialog is expected to still be showing. It is
                    // then closed by hand so OpenRandomPuzzleDialog can return.
                    stillOpen = d.Visible;
                    d.Close();
                });
                // The progress box only appears once OK starts generating, so its answer is queued
                // after the dialog's.
                TestSupport.Answer<ProgressDialog>(d => TestSupport.Get<Button>(d, "btnCancel").PerformClick());
                form.OpenRandomPuzzleDialog();
                Assert.True(stillOpen);
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void OtherRulesOrShapesShowTheSharewareNotice()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                TestSupport.Answer<RandomGameDialog>(d =>
                {
                    TestSupport.Get<NumericUpDown>(d, "udXSize").Value = 12;
                    // Rules other than Traditional bring up a SorryDialog instead of a puzzle, and
                    // the random dialog stays open for another try.
                    TestSupport.Get<ComboBox>(d, "cbRules").SelectedIndex = (int)GameRules.Arcade_Easy;
                    d.btnOK.PerformClick();
                    TestSupport.Get<ComboBox>(d, "cbRules").SelectedIndex = (int)GameRules.Traditional;
                    // A Lines pattern is the second path to the notice; the two queued SorryDialog
                    // answers match these two OK clicks.
                    TestSupport.Get<ComboBox>(d, "cbPatternType").SelectedIndex = (int)RandomShapes.Lines;
                    d.btnOK.PerformClick();
                    d.Close();
                });
                TestSupport.Answer<SorryDialog>(d => d.DialogResult = DialogResult.OK);
                TestSupport.Answer<SorryDialog>(d => d.DialogResult = DialogResult.OK);
                form.OpenRandomPuzzleDialog();
                // Neither attempt made a puzzle, so the width of 12 typed into the dialog never
                // reaches it and XSize stays 10.
                Assert.Equal(10, TestSupport.Get<PuzzleData>(form, "puzzle").XSize);
            }
            TestSupport.AssertAllAnswered();
        }

        /// <summary>
        /// Returns each list row as its sub-item texts; column 1 holds the name, as the assertions
        /// below rely on.
        /// </summary>
        private static string[][] Rows(HighScoresDialog dialog)
        {
            return TestSupport.Get<ListView>(dialog, "lvScores").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        [Fact]
        public void AWinningScoreIsNamedRankedSavedAndListedAfterARestart()
        {
            TestSupport.NewAppDir();
            // Expected row: rank, name, score, time as m:ss, size, black share, shape, and a rules
            // label in which Traditional shows as "Standard".
            string[] ann = { "2", "Ann", "11", "1:35", "15 x 10", "50%", "Ellipses", "Standard" };
            using (MainForm form = new MainForm())
            {
                // A 500-point entry is placed first so that the new score lands at rank 2.
                TestSupport.Get<HiScores>(form, "hiScores").Tables[0].InsertRecord(new ScoreRecord { Name = "Bob", Score = 500, Time = 1000 });
                TestSupport.Set(form, "gameType", GameType.Random);
                TestSupport.Set(form, "randomSettings", new RandomGameSettings(15, 10, 50, RandomShapes.Ellipses, GameRules.Traditional));
                GamePanel panel = TestSupport.Get<GamePanel>(form, "gamePanel");
                DateTime start = new DateTime(2011, 1, 1, 12, 0, 0);
                // The start and end times are 95 seconds apart, which gives the 1:35 in the
                // completion text and the table.
                panel.startTime = start;
                panel.endTime = start.AddSeconds(95);
                string text = null;
                string[][] rows = null;
                TestSupport.Answer<EnterNameDialog>(d => { d.txtName.Text = "Ann"; d.DialogResult = DialogResult.OK; });
                TestSupport.Answer<RandomCompletedDialog>(d => { text = d.lblText.Text; d.btnHiScores.PerformClick(); d.Close(); });
                TestSupport.Answer<HighScoresDialog>(d => { rows = Rows(d); d.Close(); });
                // gamePanel_WinGame runs the whole path: name entry, then the completion box, then
                // the high score dialog from that box's button, in the queued order.
                TestSupport.Call(form, "gamePanel_WinGame", form, EventArgs.Empty);
                Assert.Equal("Score: 11\r\nTime: 1:35\r\n\r\nYou are number 2 in the high score table!", text);
                Assert.Equal(new[] { "Bob", "Ann" }, rows.Select(r => r[1]));
                Assert.Equal(ann, rows[1]);
            }
            // A second MainForm reads the table back from the folder, which shows that the win was
            // saved.
            using (MainForm form = new MainForm())
            {
                string[][] rows = null;
                TestSupport.Answer<HighScoresDialog>(d => { rows = Rows(d); d.Close(); });
                TestSupport.Call(form, "miHighScores_Click", form, EventArgs.Empty);
                Assert.Equal(ann, rows[1]);
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void RestartMakesANewRandomPuzzleWithTheSameSettings()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                TestSupport.Set(form, "gameType", GameType.Random);
                TestSupport.Set(form, "randomSettings", new RandomGameSettings(12, 8, 50, RandomShapes.White_Noise, GameRules.Traditional));
                // With the grid marked as playing, miRestart_Click is expected to ask before
                // regenerating; AnswerMessage matches that box by its text.
                TestSupport.Get<GamePanel>(form, "gamePanel").gridPanel.Playing = PlayState.Playing;
                PuzzleData puzzle = TestSupport.Get<PuzzleData>(form, "puzzle");
                int[,] before = puzzle.Block;
                TestSupport.AnswerMessage("Regenerate puzzle?", DialogResult.Yes);
                TestSupport.Call(form, "miRestart_Click", form, EventArgs.Empty);
                // The same PuzzleData object is expected to get a new Block array rather than
                // being replaced.
                Assert.NotSame(before, puzzle.Block);
                Assert.Equal(new[] { 12, 8 }, new[] { puzzle.XSize, puzzle.YSize });
                Assert.Equal(puzzle.Block, Solve(puzzle.Block));
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void LineSolvingIsSoundOnEverySmallGridAndSolvesOneNeedingBothDirections()
        {
            // Every 4x3 grid: a cell that line solving decides has that value in every grid with the same clues.
            Dictionary<string, List<int[,]>> byClues = new Dictionary<string, List<int[,]>>();
            // 4096 masks cover every 4x3 grid; bit i goes to column i % 4 and row i / 4, so bit 5
            // sets cell (1, 1).
            for (int bits = 0; bits < 1 << 12; bits++)
            {
                int[,] grid = new int[4, 3];
                for (int i = 0; i < 12; i++) grid[i % 4, i / 4] = (bits >> i) & 1;
                // The key joins both clue sets, so the grids under one key cannot be told apart by
                // their clues.
                string key = string.Join("/", CluePanel.MakeClues(grid, false).Concat(CluePanel.MakeClues(grid, true)).Select(c => string.Join(",", c)));
                if (!byClues.ContainsKey(key)) byClues[key] = new List<int[,]>();
                byClues[key].Add(grid);
            }
            foreach (List<int[,]> grids in byClues.Values)
            {
                // All grids in a group share their clues, so solving the first one stands for all
                // of them.
                int[,] solved = Solve(grids[0]);
                foreach (int[,] grid in grids)
                {
                    for (int x = 0; x < 4; x++)
                        for (int y = 0; y < 3; y++)
                            Assert.True(solved[x, y] < 0 || solved[x, y] == grid[x, y]);
                }
            }

            // Each string is a row and each character a column, so rows[y][x] fills e[x, y]; every
            // cell of this shape must come back decided.
            string[] rows = { "XXXX.", "X....", "XXX..", "X...X", "XXXX." };
            int[,] e = new int[5, 5];
            for (int x = 0; x < 5; x++)
                for (int y = 0; y < 5; y++)
                    e[x, y] = rows[y][x] == 'X' ? 1 : 0;
            Assert.Equal(e, Solve(e));
        }

        [Theory]
        [InlineData(AmbiguitiesFixMethodEnum.Move, 2)]
        [InlineData(AmbiguitiesFixMethodEnum.Add, 3)]
        [InlineData(AmbiguitiesFixMethodEnum.Remove, 1)]
        public void EachFixMethodMakesTheDiagonalUnique(AmbiguitiesFixMethodEnum method, int filled)
        {
            // Two filled cells on a diagonal give the same clues as the other diagonal, so Solve
            // leaves all four cells at -1.
            int[,] diagonal = { { 1, 0 }, { 0, 1 } };
            Assert.Equal(new int[,] { { -1, -1 }, { -1, -1 } }, Solve(diagonal));
            // The grid and method go in packed in an ArrayList and the grid is changed in place.
            // Move keeps two filled cells, Add ends with three and Remove with one.
            Ambiguities.FixAmbiguities(new ArrayList { diagonal, method }, null, null);
            Assert.Equal(diagonal, Solve(diagonal));
            Assert.Equal(filled, diagonal.Cast<int>().Sum());
        }

        [Fact]
        public void ScoreTableKeepsRankOrderAndItsSize()
        {
            ScoreTable table = new ScoreTable(3);
            Func<string, int, long, ScoreRecord> record = (name, score, time) => new ScoreRecord { Name = name, Score = score, Time = time };
            // The return value is the new record's rank from 0; the higher score ranks first.
            Assert.Equal(0, table.InsertRecord(record("a", 10, 5000)));
            Assert.Equal(0, table.InsertRecord(record("b", 20, 9000)));
            // "c" ties "a" on 10 points but is faster (4000 against 5000), so it goes above "a" at
            // index 1.
            Assert.Equal(1, table.InsertRecord(record("c", 10, 4000)));
            // The table is full at size 3, and "d" exactly ties the last entry, so it cannot get
            // in; "e" at 4500 beats that entry on time.
            Assert.False(table.CanInsert(record("d", 10, 5000)));
            Assert.True(table.CanInsert(record("e", 10, 4500)));
            // Inserting "e" pushes "a" out, so the table keeps three records.
            Assert.Equal(2, table.InsertRecord(record("e", 10, 4500)));
            Assert.Equal(new[] { "b", "c", "e" }, table.Records.Select(r => r.Name));
        }

        [Fact]
        public void MakeGridFromImageFillsCellsDarkerThanTheTolerance()
        {
            // Three 2x2 cells: dark grey (25%), half black and half white (50%), transparent black.
            using (Bitmap bmp = new Bitmap(6, 2))
            {
                for (int y = 0; y < 2; y++)
                {
                    bmp.SetPixel(0, y, Color.FromArgb(64, 64, 64));
                    bmp.SetPixel(1, y, Color.FromArgb(64, 64, 64));
                    bmp.SetPixel(2, y, Color.Black);
                    bmp.SetPixel(3, y, Color.White);
                    bmp.SetPixel(4, y, Color.FromArgb(0, 0, 0, 0));
                    bmp.SetPixel(5, y, Color.FromArgb(0, 0, 0, 0));
                }
                PuzzleData puzzle = new PuzzleData();
                // At tolerance 40 only the dark grey cell fills, and at 60 the half black cell
                // fills too. The transparent black cell never fills, and passing true as the last
                // argument flips every result.
                puzzle.MakeGridFromImage(bmp, 3, 1, 40, false);
                Assert.Equal(new int[,] { { 1 }, { 0 }, { 0 } }, puzzle.Block);
                puzzle.MakeGridFromImage(bmp, 3, 1, 60, false);
                Assert.Equal(new int[,] { { 1 }, { 1 }, { 0 } }, puzzle.Block);
                puzzle.MakeGridFromImage(bmp, 3, 1, 40, true);
                Assert.Equal(new int[,] { { 0 }, { 1 }, { 1 } }, puzzle.Block);
            }
        }

        [Fact]
        public void SaveAsBitmapWritesOnePixelACell()
        {
            TestSupport.NewAppDir();
            PuzzleData puzzle = new PuzzleData(3, 2);
            puzzle.Block[0, 0] = 1;
            puzzle.Block[2, 1] = 1;
            string path = TestSupport.DataPath("grid.bmp");
            puzzle.SaveAsBitmap(path);
            // The first two bytes must be the BMP signature "BM".
            Assert.Equal("BM", new string(File.ReadAllBytes(path).Take(2).Select(b => (char)b).ToArray()));
            using (Bitmap bmp = new Bitmap(path))
            {
                Assert.Equal(new Size(3, 2), bmp.Size);
                for (int x = 0; x < 3; x++)
                    for (int y = 0; y < 2; y++)
                        Assert.Equal((puzzle.Block[x, y] == 1 ? Color.Black : Color.White).ToArgb(), bmp.GetPixel(x, y).ToArgb());
            }
        }
    }
}
