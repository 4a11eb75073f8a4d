/*
 * Plays a small saved puzzle through MainForm and GamePanel, calling private methods and handlers
 * by name through TestSupport. Each test starts from StartPuzzle, which saves the Tee puzzle in a
 * new app directory, loads it back and starts it as a file game under the chosen rules. The tests
 * then click grid cells directly and check displayBlock, the lives and Playing state, the clue
 * panels' arrays, the dialogs queued beforehand, the saved files and the layout. The covered areas
 * are winning with a best time, arcade lives and time limits, Nonosweeper rules, the game menu,
 * saving and loading a game, layout options and editing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WCryptoPics2011.Tests
{
    public class PlayTests
    {
        /// <summary>
        /// 3 x 2, rows "101" and "111": Block[x, y].
        /// </summary>
        private static int[,] Tee()
        {
            // The array is indexed [x, y], so each inner pair is a column: column 0 is {1, 1},
            // column 1 is {0, 1} and column 2 is {1, 1}. Read by rows, that gives "101" for y = 0
            // and "111" for y = 1.
            return new int[,] { { 1, 1 }, { 0, 1 }, { 1, 1 } };
        }

        /// <summary>
        /// A new MainForm playing the saved puzzle tee.cry as Load Puzzle > Play does.
        /// </summary>
        private static MainForm StartPuzzle(GameRules rules, out PuzzleData puzzle)
        {
            TestSupport.NewAppDir();
            Directory.CreateDirectory(TestSupport.DataPath("Puzzles"));
            puzzle = new PuzzleData();
            puzzle.Title = "Tee";
            puzzle.Block = Tee();
            // Saving and then loading the puzzle gives it a FileName, and the first test reads the
            // stored best time back from that file.
            puzzle.Save(TestSupport.DataPath("Puzzles", "tee.cry"));
            puzzle.Load(TestSupport.DataPath("Puzzles", "tee.cry"), true);
            MainForm form = new MainForm();
            // Rules must be set before StartGame, which reads them when it sets up the grid.
            TestSupport.Get<Options>(form, "options").Rules = rules;
            TestSupport.Set(form, "puzzle", puzzle);
            TestSupport.Call(form, "SetGameType", GameType.File);
            TestSupport.Call(form, "StartGame", puzzle, MenuMode.Standard);
            return form;
        }

        private static string AllText(Control control)
        {
            string text = control.Text;
            // Gathers the text of the control and of all its child controls, depth first, one per
            // line.
            foreach (Control child in control.Controls) text += "\n" + AllText(child);
            return text;
        }

        [Fact]
        public void APuzzlePlayedToTheEndShowsItsTimeAndKeepsTheBestTime()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Traditional, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;
            // Row clues: row "101" gives {1, 1} and row "111" gives {3}. The column clues below
            // are 2, 1 and 2 for the three columns.
            Assert.Equal(new int[][] { new[] { 1, 1 }, new[] { 3 } }, TestSupport.Get<int[][]>(game.hCluePanel, "clues"));
            Assert.Equal(new int[][] { new[] { 2 }, new[] { 1 }, new[] { 2 } }, TestSupport.Get<int[][]>(game.vCluePanel, "clues"));

            // After the line fill, one black cell and a right click on the line selector, row 0
            // reads 1, 2, 2 and row 1 reads 1, 1, 1.
            grid.FillLine(false, 1, 1, true);
            grid.BlackButton(0, 0);
            TestSupport.Call(game, "gridSelectArrow_MouseDown", game.gridSelectArrow, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
            Assert.Equal(new int[,] { { 1, 1 }, { 2, 1 }, { 2, 1 } }, grid.displayBlock);
            // Clearing (2, 0) leaves one solution cell unset, so the game must still be playing.
            grid.ClearButton(2, 0);
            Assert.Equal(PlayState.Playing, grid.Playing);

            // With 65 s elapsed, the completion text shows 1:05.
            game.startTime = DateTime.Now.AddSeconds(-65);
            string text = null;
            TestSupport.Answer<GridCompleteForm>(f => { text = f.lblText.Text; f.Close(); });
            grid.BlackButton(2, 0);
            TestSupport.AssertAllAnswered();
            Assert.Equal("Tee completed in a time of 1:05.", text);
            Assert.Equal(PlayState.GameEnded, grid.Playing);
            PuzzleData saved = new PuzzleData();
            saved.Load(puzzle.FileName, true);
            // The best time is stored in milliseconds; the range allows for the time the test
            // itself takes.
            Assert.InRange(saved.Time, 65000, 70000);
            form.Dispose();
        }

        [Fact]
        public void ArcadeMistakesCostLivesAndNoLivesOrNoTimeLeftLosesTheGame()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Arcade_Easy, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;
            int losses = 0;
            game.LoseGame += (s, e) => losses++;

            // (1, 0) is a blank cell in the solution, so blacking it is a mistake: lives go from 7
            // to 6 and the grid's animation timer starts.
            grid.BlackButton(1, 0);
            Assert.Equal(6, game.Lives);
            Assert.True(grid.AnimationTimer.Enabled);
            TestSupport.Call(form, "UpdateTimerDisplay");
            TimerWindow timerWindow = TestSupport.Get<TimerWindow>(form, "timerWindow");
            // Just after the start, the timer window shows 6 of 7 lives and 0:36 on the clock.
            Assert.Equal(new object[] { 6, 7, "0:36" }, new object[] { timerWindow.Lives, timerWindow.MaxLives, timerWindow.lblTime.Text });
            Assert.Equal(0, losses);

            // With one life left, whiting out (0, 0), a solution cell, takes the last life and
            // fires LoseGame once.
            game.Lives = 1;
            grid.WhiteButton(0, 0);
            Assert.Equal(new object[] { 0, 1, PlayState.GameEnded }, new object[] { game.Lives, losses, grid.Playing });

            TestSupport.Call(form, "SetGameType", GameType.File);
            // The restart resets lives to 7. Then a tick with 37 s elapsed ends the game on time,
            // firing the second LoseGame.
            TestSupport.Call(form, "StartGame", puzzle, MenuMode.Standard);
            game.startTime = DateTime.Now.AddSeconds(-37);
            TestSupport.Call(form, "timer_Tick", null, EventArgs.Empty);
            Assert.Equal(new object[] { 7, 2, PlayState.GameEnded }, new object[] { game.Lives, losses, grid.Playing });
            form.Dispose();
        }

        [Fact]
        public void UnderMinesweeperRulesAMineLosesAtOnceAndUncoveringEverySafeCellWins()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Traditional, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;
            // Under Nonosweeper rules the same puzzle's 0 cells are the safe ones. Tee has only
            // one, (1, 0), so a single click wins.
            TestSupport.Call(form, "SetGameType", GameType.Nonosweeper);
            TestSupport.Call(form, "StartGame", puzzle, MenuMode.Standard);
            int losses = 0;
            game.LoseGame += (s, e) => losses++;

            TestSupport.Answer<GridCompleteForm>(f => f.Close());
            grid.WhiteButton(1, 0);
            TestSupport.AssertAllAnswered();
            Assert.Equal(PlayState.GameEnded, grid.Playing);
            Assert.Equal(0, losses);

            TestSupport.Call(form, "StartGame", puzzle, MenuMode.Standard);
            // (0, 0) is a mine: the loss is immediate and the cell shows 3.
            grid.WhiteButton(0, 0);
            Assert.Equal(new object[] { 1, PlayState.GameEnded, 3 }, new object[] { losses, grid.Playing, grid.displayBlock[0, 0] });
            form.Dispose();
        }

        [Fact]
        public void TheGameMenuUndoesRedoesShowsInfoAndTimerRestartsAndReveals()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Traditional, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;
            // Showing the form brings up a nag dialog, so its answer must be queued first.
            TestSupport.Answer<NagDialog>(d => d.Close());
            form.Show();

            // An undo point is saved before the move, so the undo has a state to go back to.
            grid.SaveUndoPos();
            grid.BlackButton(0, 0);
            Assert.True(game.btnUndo.Enabled);
            TestSupport.Call(form, "miUndo_Click", null, EventArgs.Empty);
            Assert.Equal(0, grid.displayBlock[0, 0]);
            Assert.True(game.btnRedo.Enabled);
            TestSupport.Call(form, "miRedo_Click", null, EventArgs.Empty);
            Assert.Equal(1, grid.displayBlock[0, 0]);

            string info = null;
            TestSupport.Answer<PuzzleInfoForm>(f => { info = AllText(f); f.Close(); });
            TestSupport.Call(form, "miPuzzleInfo_Click", null, EventArgs.Empty);
            Assert.Contains("Size: 3 x 2", info);

            // Ctrl+W hides the timer window and Ctrl+T shows it again.
            TestSupport.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.W));
            Assert.False(TestSupport.Get<TimerWindow>(form, "timerWindow").Visible);
            TestSupport.Call(form, "MainForm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.T));
            Assert.True(TestSupport.Get<TimerWindow>(form, "timerWindow").Visible);

            TestSupport.AnswerMessage("Restart this puzzle?", DialogResult.Yes);
            TestSupport.Call(form, "miRestart_Click", null, EventArgs.Empty);
            // After the confirmed restart every cell is back to 0.
            Assert.Equal(new int[3, 2], grid.displayBlock);

            TestSupport.AnswerMessage("Reveal solution?", DialogResult.Yes);
            TestSupport.Call(form, "miReveal_Click", null, EventArgs.Empty);
            TestSupport.AssertAllAnswered();
            // The reveal shows the solution, with 2 in the one blank cell; the game ends and undo
            // is turned off.
            Assert.Equal(new int[,] { { 1, 1 }, { 2, 1 }, { 1, 1 } }, grid.displayBlock);
            Assert.Equal(PlayState.GameEnded, grid.Playing);
            Assert.False(game.btnUndo.Enabled);
            form.Dispose();
        }

        [Fact]
        public void ASavedGameLoadsBackWithItsCellsCluesRulesLivesAndTime()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Arcade_Medium, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;
            // (0, 0) and (1, 0) are correct, but whiting out (2, 0) is a mistake, which brings the
            // medium lives from 5 to 4.
            grid.BlackButton(0, 0);
            grid.WhiteButton(1, 0);
            grid.WhiteButton(2, 0);
            // A click near the right edge of the row clue panel, just inside its second row,
            // crosses that row's only clue, giving crossed = {{false, false}, {true}}.
            TestSupport.Call(game.hCluePanel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, game.hCluePanel.Width - 2, game.hCluePanel.BlockSize + 2, 0));
            game.startTime = DateTime.Now.AddSeconds(-65);
            int[,] cells = (int[,])grid.displayBlock.Clone();
            string path = TestSupport.DataPath("SavedGames", "game.sav");
            TestSupport.AnswerFileDialog(path, "Save");
            TestSupport.Call(form, "SaveGame");
            Assert.True(File.Exists(path));

            // Switching to Traditional and restarting first means the load has to restore the
            // rules, lives, cells and crossed clues itself.
            TestSupport.Get<Options>(form, "options").Rules = GameRules.Traditional;
            TestSupport.Call(form, "SetGameType", GameType.File);
            TestSupport.Call(form, "StartGame", puzzle, MenuMode.Standard);
            TestSupport.AnswerFileDialog(path, "Open");
            TestSupport.Call(form, "LoadGame");

            Assert.Equal(cells, grid.displayBlock);
            Assert.Equal(new object[] { GameRules.Arcade_Medium, 4, 5 }, new object[] { grid.Rules, game.Lives, game.MaxLives });
            Assert.Equal(new[] { new[] { false, false }, new[] { true } }, TestSupport.Get<bool[][]>(game.hCluePanel, "crossed"));
            // The elapsed time is saved with the game, so after loading it is about 65 s again.
            Assert.InRange((DateTime.Now - game.startTime).TotalSeconds, 65, 75);
            form.Dispose();
        }

        [Fact]
        public void BlockSizeAutoSizeFontSizeAndSelectorPlaceChangeTheLayout()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Traditional, out puzzle);
            GamePanel game = form.gamePanel;
            GridPanel grid = game.gridPanel;

            game.AutoSizeGrid = false;
            // With auto size off, the spinner sets BlockSize directly, and the clue font follows
            // at 0.45 of it: 25 × 0.45 = 11.25.
            game.udBlockSize.Value = 25;
            Assert.Equal(25, grid.BlockSize);
            Assert.Equal(25 * 0.45f, game.vCluePanel.Font.Size, 2);
            // The column clues sit above the grid, flush with its left edge; the row clues sit
            // left of it, flush with its top; the line selector starts below the grid.
            Assert.Equal(new object[] { grid.Left, grid.Top, grid.Top, grid.Left }, new object[] { game.vCluePanel.Left, game.vCluePanel.Bottom, game.hCluePanel.Top, game.hCluePanel.Right });
            Assert.True(game.vLineSelectPanel.Top > grid.Bottom);

            game.LineSelPos = LineSelectorPositionEnum.AboveGrid;
            Assert.True(game.vLineSelectPanel.Bottom < game.vCluePanel.Top);
            game.FontSizeAuto = false;
            game.FontSize = 14;
            Assert.Equal(14f, game.vCluePanel.Font.Size);

            // Turning auto size back on grows the blocks past 25 while the grid still fits inside
            // backPanel's client area.
            game.AutoSizeGrid = true;
            Assert.True(grid.BlockSize > 25);
            Assert.True(grid.Bottom <= game.backPanel.ClientSize.Height && grid.Right <= game.backPanel.ClientSize.Width);
            form.Dispose();
        }

        [Fact]
        public void WhileEditingTheCluesFollowTheDrawing()
        {
            PuzzleData puzzle;
            MainForm form = StartPuzzle(GameRules.Traditional, out puzzle);
            GamePanel game = form.gamePanel;
            TestSupport.Call(form, "EditThisPuzzle");
            // Editing takes the loaded puzzle's size into the X and Y spinners.
            Assert.Equal(new object[] { 3m, 2m }, new object[] { game.udXSize.Value, game.udYSize.Value });

            game.gridPanel.BlackButton(0, 0);
            // In edit mode the clues are worked out again as soon as a cell is drawn.
            Assert.Equal(new[] { 1 }, TestSupport.Get<int[][]>(game.vCluePanel, "clues")[0]);
            Assert.Equal(PlayState.Editing, game.gridPanel.Playing);
            form.Dispose();
        }
    }
}
