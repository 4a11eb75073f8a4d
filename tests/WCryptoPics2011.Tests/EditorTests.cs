/*
 * Drives MainForm end to end through its own handlers, with every dialog and message box a step
 * will open answered in advance through TestSupport so no test blocks on a modal window. Each test
 * starts from a fresh data folder with NewAppDir, queues the answers, calls a handler or presses a
 * control, then checks the grid's cell arrays, the clue arrays or the files written under
 * DataPath. AssertAllAnswered runs once the form is disposed, after the last step of each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WCryptoPics2011.Tests
{
    /// <summary>
    /// The editor, puzzles made from a picture, and changing the rules during a library puzzle,
    /// driven through MainForm's own handlers.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// A shown MainForm (the grid repaints only once it has a window), past the nag screen.
        /// </summary>
        private static MainForm ShowMainForm()
        {
            // Set by the NagDialog answer; the loop below stops as soon as the nag screen has
            // opened and been closed.
            bool nagged = false;
            // Registered before the form exists, since the nag screen can open as soon as the form
            // is shown.
            TestSupport.Answer<NagDialog>(d => { nagged = true; d.Close(); });
            MainForm form = new MainForm();
            form.Show();
            // Pumps Windows messages so the nag screen gets its chance to open, giving up after
            // ten seconds and returning the form either way.
            for (DateTime until = DateTime.Now.AddSeconds(10); !nagged && DateTime.Now < until; )
            {
                Application.DoEvents();
            }
            return form;
        }

        /// <summary>
        /// Runs a MainForm handler by name as a menu click would, with the form itself as sender
        /// and EventArgs.Empty.
        /// </summary>
        private static void Call(MainForm form, string handler)
        {
            TestSupport.Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Reads the clue arrays held by game.vCluePanel; index 0 is column 0, so after the invert
        /// below a 12 x 8 grid black on rows 1 to 7 of that column gives { 7 }.
        /// </summary>
        private static int[][] Clues(GamePanel game)
        {
            return TestSupport.Get<int[][]>(game.vCluePanel, "clues");
        }

        [Fact]
        public void AnEditedPuzzleSavesListsPlaysAndSavesAsABitmap()
        {
            TestSupport.NewAppDir();
            string bmp = TestSupport.DataPath("Puzzles", "Corners.bmp");
            using (MainForm form = ShowMainForm())
            {
                GamePanel game = form.gamePanel;
                GridPanel grid = game.gridPanel;
                TestSupport.Call(TestSupport.Get<StartupScreen>(form, "startupScreen").editorPic, "OnClick", EventArgs.Empty);
                // Clicking the editor picture on the startup screen switches the grid straight to
                // editing.
                Assert.Equal(PlayState.Editing, grid.Playing);
                game.udXSize.Value = 12;
                game.udYSize.Value = 8;
                // Only two opposite corners are black: (0, 0) and (11, 7).
                grid.BlackButton(0, 0);
                grid.BlackButton(11, 7);
                Call(form, "miAddWhiteBorder_Click");
                // The border adds one white cell on each side: 12 x 8 grows to 14 x 10, (0, 0) is
                // border white and the corners move to (1, 1) and (12, 8).
                Assert.Equal(new object[] { 14, 10, 0, 1, 1 }, new object[] { grid.XSize, grid.YSize, grid.displayBlock[0, 0], grid.displayBlock[1, 1], grid.displayBlock[12, 8] });
                Call(form, "miCrop_Click");
                // Cropping brings the grid back to 12 x 8 with the corners at (0, 0) and (11, 7)
                // again.
                Assert.Equal(new object[] { 12m, 8m, 1, 1 }, new object[] { game.udXSize.Value, game.udYSize.Value, grid.displayBlock[0, 0], grid.displayBlock[11, 7] });
                Call(form, "miInvert_Click");
                Assert.Equal(new[] { 7 }, Clues(game)[0]);

                // Two white corners could be either diagonal: Remove (from Preferences) fixes it by taking black cells away.
                TestSupport.Answer<PreferencesDialog>(d => { d.rdRemove.Checked = true; d.btnOK.PerformClick(); });
                Call(form, "miPreferences_Click");
                TestSupport.AnswerMessage("Ambiguities fixed", DialogResult.OK);
                Call(form, "miFixAmbiguities_Click");
                int[,] cells = (int[,])grid.displayBlock.Clone();
                // After the invert 94 of the 96 cells are black, and Remove only takes cells away,
                // so the sum lands between 1 and 93.
                Assert.InRange(cells.Cast<int>().Sum(), 1, 93);
                // Solving from the row and column clues must give back exactly this grid, so only
                // one solution remains.
                Assert.Equal(cells, Ambiguities.Solve(CluePanel.MakeClues(cells, false), CluePanel.MakeClues(cells, true)));
                Assert.Equal(CluePanel.MakeClues(cells, true)[0], Clues(game)[0]);

                TestSupport.Answer<InputPuzzleInfoDialog>(d => { TestSupport.Get<TextBox>(d, "txtTitle").Text = "Corners"; TestSupport.Get<Button>(d, "btnOK").PerformClick(); });
                Call(form, "miEditPuzzleInfo_Click");
                // A new puzzle's file dialog joins the name to the library folder as the program wrote it, with backslashes.
                TestSupport.AnswerFileDialog("Corners.bmp", "Save", 1);
                // Ctrl+S takes the queued Corners.bmp answer and writes the bitmap checked after
                // the form closes.
                TestSupport.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S));
                TestSupport.AnswerFileDialog("Corners.cry", "Save");
                Call(form, "miSavePuzzle_Click");

                TestSupport.Answer<LoadPuzzleForm>(d => { d.puzzleListBox.SelectedItem = "Corners"; d.btnPlay.PerformClick(); });
                // Playing the saved puzzle puts its cells into realBlock, which must match the
                // fixed grid.
                Call(form, "miLoadPuzzle_Click");
                Assert.Equal(new object[] { PlayState.Playing, cells }, new object[] { grid.Playing, grid.realBlock });
                TestSupport.AnswerMessage("This will end the current game", DialogResult.OK);
                // Editing the puzzle being played asks first, then puts the same cells back into
                // displayBlock.
                Call(form, "miEditThisPuzzle_Click");
                Assert.Equal(new object[] { PlayState.Editing, cells }, new object[] { grid.Playing, grid.displayBlock });
            }
            TestSupport.AssertAllAnswered();
            using (Bitmap picture = new Bitmap(bmp))
            {
                Assert.Equal(new Size(12, 8), picture.Size);
                // One pixel per cell: cell (1, 1), white before the invert, is now a black pixel.
                Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(1, 1).ToArgb());
            }
        }

        [Fact]
        public void TheToolbarSaveTakesTheGridAfterUndoCtrlWSavesNothingAndABitmapExportKeepsThePuzzlesFile()
        {
            TestSupport.NewAppDir();
            string cry = TestSupport.DataPath("Puzzles", "Dot.cry");
            string bmp = TestSupport.DataPath("Puzzles", "Dot.bmp");
            PuzzleData saved = new PuzzleData();
            using (MainForm form = ShowMainForm())
            {
                GridPanel grid = form.gamePanel.gridPanel;
                TestSupport.Call(TestSupport.Get<StartupScreen>(form, "startupScreen").editorPic, "OnClick", EventArgs.Empty);
                form.gamePanel.udXSize.Value = 3;
                form.gamePanel.udYSize.Value = 2;
                grid.BlackButton(0, 0);
                // The undo point is taken after the first black cell, so the undo below drops only
                // (1, 0).
                grid.SaveUndoPos();
                grid.BlackButton(1, 0);
                Call(form, "miUndo_Click");
                TestSupport.Answer<InputPuzzleInfoDialog>(d => { TestSupport.Get<TextBox>(d, "txtTitle").Text = "Dot"; TestSupport.Get<Button>(d, "btnOK").PerformClick(); });
                TestSupport.AnswerFileDialog("Dot.cry", "Save");
                Call(form, "btnSaveIcon_Click");
                Assert.True(saved.Load(cry, true));
                // Block is indexed [x, y]: three columns of two rows, with only (0, 0) black.
                Assert.Equal(new int[,] { { 1, 0 }, { 0, 0 }, { 0, 0 } }, saved.Block);

                TestSupport.AnswerFileDialog("Dot.bmp", "Save", 1);
                // Ctrl+W writes no bitmap; the bitmap checked at the end comes from the Ctrl+S
                // that follows.
                TestSupport.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.W));
                Assert.False(File.Exists(bmp));
                TestSupport.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S));

                // A win writes the best time to the puzzle's own file, not to the exported bitmap.
                Call(form, "miPlayPuzzle_Click");
                // Backdating the start by five seconds makes the winning time at least 5000, the
                // lower bound checked after the form closes.
                form.gamePanel.startTime = DateTime.Now.AddSeconds(-5);
                TestSupport.Answer<GridCompleteForm>(f => f.Close());
                // (0, 0) is the only black cell, so one click solves the puzzle and ends the game.
                grid.BlackButton(0, 0);
                Assert.Equal(PlayState.GameEnded, grid.Playing);
            }
            TestSupport.AssertAllAnswered();
            using (Bitmap picture = new Bitmap(bmp))
            {
                Assert.Equal(new Size(3, 2), picture.Size);
            }
            Assert.True(saved.Load(cry, true));
            // The best time went to Dot.cry even though the last file written was Dot.bmp.
            Assert.InRange(saved.Time, 5000, 60000);
        }

        [Fact]
        public void APictureMakesAGridThatFollowsToleranceInvertAndRatioAndSavesPlaysAndEdits()
        {
            TestSupport.NewAppDir();
            // 40 x 20: black left half, white, then a dark grey quarter (39% bright).
            string png = TestSupport.DataPath("half.png");
            using (Bitmap picture = new Bitmap(40, 20))
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 0, 0, 20, 20);
                using (SolidBrush grey = new SolidBrush(Color.FromArgb(100, 100, 100)))
                {
                    g.FillRectangle(grey, 30, 0, 10, 20);
                }
                picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            }
            // Reads row 0 of the dialog's puzzle as a string of cell values, such as "1111100011".
            Func<GameFromImageDialog, string> row = d => string.Concat(Enumerable.Range(0, d.puzzle.XSize).Select(x => d.puzzle.Block[x, 0]));
            string[] rows = new string[4];
            int[,] made = null;
            using (MainForm form = new MainForm())
            {
                // The dialog opens on the last picture chosen.
                TestSupport.Get<ImageGameSettings>(form, "imageSettings").ImageFile = png;
                TestSupport.Answer<GameFromImageDialog>(d =>
                {
                    // At the default size 10 cells cover the 40 pixels, 4 each: five black cells,
                    // three white, and the grey quarter counted black.
                    rows[0] = row(d);
                    // At tolerance 30 the two grey cells turn white.
                    TestSupport.Get<TrackBar>(d, "toleranceTrackBar").Value = 30;
                    rows[1] = row(d);
                    // Invert flips the tolerance-30 row, so the first five cells become white and
                    // the last five black.
                    d.chkInvert.Checked = true;
                    rows[2] = row(d);
                    d.chkInvert.Checked = false;
                    TestSupport.Get<NumericUpDown>(d, "udXSize").Value = 20;
                    // Ratio sets the height from the width by the picture's 40:20 shape, giving 20
                    // x 10.
                    TestSupport.Get<Button>(d, "btnRatio").PerformClick();
                    rows[3] = d.puzzle.XSize + "x" + d.puzzle.YSize;
                    d.btnFixNow.PerformClick();
                    Assert.False(d.btnFixNow.Enabled);
                    d.btnSave.PerformClick();
                    made = d.puzzle.Block;
                    d.btnPlay.PerformClick();
                });
                // Queued before the dialog opens because the save button inside the image dialog's
                // answer asks for the title and the file name.
                TestSupport.Answer<InputPuzzleInfoDialog>(d => { TestSupport.Get<TextBox>(d, "txtTitle").Text = "Half"; TestSupport.Get<Button>(d, "btnOK").PerformClick(); });
                TestSupport.AnswerFileDialog("Half.cry", "Save");
                form.OpenImageDialog();
                Assert.Equal(new[] { "1111100011", "1111100000", "0000011111", "20x10" }, rows);
                Assert.True(File.Exists(TestSupport.DataPath("Puzzles", "Half.cry")));
                Assert.Equal(new object[] { PlayState.Playing, made }, new object[] { form.gamePanel.gridPanel.Playing, form.gamePanel.gridPanel.realBlock });

                // The dialog opens again on the same picture and settings.
                TestSupport.Answer<GameFromImageDialog>(d => d.btnEdit.PerformClick());
                form.OpenImageDialog();
                Assert.Equal(new object[] { PlayState.Editing, made }, new object[] { form.gamePanel.gridPanel.Playing, form.gamePanel.gridPanel.displayBlock });
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void NewRulesInPreferencesRestartALibraryPuzzleOnlyWhenAccepted()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                GridPanel grid = form.gamePanel.gridPanel;
                TestSupport.Answer<LoadPuzzleForm>(d => { d.puzzleListBox.SelectedItem = "Heart"; d.btnPlay.PerformClick(); });
                Call(form, "miLoadPuzzle_Click");
                // A white mark stores 2 in displayBlock; whether it survives shows below whether
                // the puzzle restarted.
                grid.WhiteButton(0, 0);

                // SelectedIndex is the enum value cast to int, so the rules list must follow the
                // GameRules order.
                TestSupport.Answer<PreferencesDialog>(d => { d.cbRules.SelectedIndex = (int)GameRules.Arcade_Easy; d.btnOK.PerformClick(); });
                TestSupport.AnswerMessage("Restart puzzle with new rules?", DialogResult.Cancel);
                Call(form, "miPreferences_Click");
                // Cancelling keeps the new rules in options but leaves the running puzzle on
                // Traditional with its mark.
                Assert.Equal(new object[] { GameRules.Arcade_Easy, GameRules.Traditional, 2 }, new object[] { TestSupport.Get<Options>(form, "options").Rules, grid.Rules, grid.displayBlock[0, 0] });

                TestSupport.Answer<PreferencesDialog>(d => { d.cbRules.SelectedIndex = (int)GameRules.Arcade_Hard; d.btnOK.PerformClick(); });
                TestSupport.AnswerMessage("Restart puzzle with new rules?", DialogResult.OK);
                Call(form, "miPreferences_Click");
                // Accepting restarts the puzzle: the grid takes Arcade_Hard, starts with 3 lives
                // and the mark is cleared to 0.
                Assert.Equal(new object[] { GameRules.Arcade_Hard, 3, 0, PlayState.Playing }, new object[] { grid.Rules, form.gamePanel.Lives, grid.displayBlock[0, 0], grid.Playing });
            }
            TestSupport.AssertAllAnswered();
        }
    }
}
