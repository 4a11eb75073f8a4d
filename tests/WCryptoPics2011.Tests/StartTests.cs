/*
 * Drives the application as a user would. Each test starts from a fresh folder, queues answers for
 * the dialogs and message boxes an action will open, triggers the action through a private handler
 * or an OnClick call, then checks what the answers captured. Answers are used in the order their
 * forms appear, and AssertAllAnswered fails if one was never used. Settings that must persist,
 * such as the skin and the ini file, are checked by building a second MainForm on the same folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;
using Xunit;

namespace WCryptoPics2011.Tests
{
    /// <summary>
    /// The title screen, the start-up and exit boxes, the puzzle library, and the Nonosweeper and
    /// Challenge Mode dialogs, driven through MainForm's own handlers.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Shows a MainForm and waits until its Shown handler has put up the nag screen, which is
        /// answered with Continue.
        /// </summary>
        private static MainForm ShowMainForm()
        {
            bool nagged = false;
            TestSupport.Answer<NagDialog>(d => { nagged = true; TestSupport.Get<Button>(d, "btnContinue").PerformClick(); });
            MainForm form = new MainForm();
            form.Show();
            // The nag screen comes from the Shown event, which runs from the message loop, so the
            // loop is pumped with DoEvents for up to ten seconds instead of blocking.
            DateTime until = DateTime.Now.AddSeconds(10);
            while (!nagged && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            Assert.True(nagged);
            return form;
        }

        private static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by name; it raises Click without a real mouse
            // click or the control being on screen.
            TestSupport.Call(control, "OnClick", EventArgs.Empty);
        }

        private static string Texts(Control parent)
        {
            // Joins the Text of the direct children only, with "|" between, so Contains can find
            // any one label's text.
            return string.Join("|", parent.Controls.Cast<Control>().Select(c => c.Text));
        }

        [Fact]
        public void StartShowsTheNagAndTheTitleScreenAndTheChosenSkinSurvivesARestart()
        {
            TestSupport.NewAppDir();
            MainForm form = ShowMainForm();
            StartupScreen screen = TestSupport.Get<StartupScreen>(form, "startupScreen");
            Assert.False(form.gamePanel.Visible);
            foreach (PictureBox pic in new[] { screen.startGamePic, screen.nonosweeperPic, screen.challengePic, screen.editorPic })
            {
                Assert.True(pic.Visible && pic.Image != null);
            }
            Assert.Equal(new[] { "White Marble", "Wood", "Water", "Smileys", "Red Marble", "Light Blue" }, screen.cbSkin.Items.Cast<string>());
            // The menu bar is drawn in the gradient that MainForm gives it, from magenta to blue.
            YExtendedMenuStrip menu = TestSupport.Get<YExtendedMenuStrip>(form, "menuStrip");
            using (Bitmap drawn = new Bitmap(menu.Width, menu.Height))
            {
                menu.DrawToBitmap(drawn, new Rectangle(0, 0, menu.Width, menu.Height));
                // The pixels sit one in from each end, away from the edge. The left one must be
                // near magenta, and the right one a dark blue with its blue channel between 177
                // and 207.
                Color left = drawn.GetPixel(1, 1), right = drawn.GetPixel(menu.Width - 2, 1);
                Assert.True(left.R > 240 && left.G < 16 && left.B > 240, left.ToString());
                Assert.True(right.R < 16 && right.G < 16 && right.B > 176 && right.B < 208, right.ToString());
            }

            // Picking index 2 applies the skin at once, changing Globals.skin and the form's
            // background image.
            screen.cbSkin.SelectedIndex = 2;
            Assert.Equal("Water", Globals.skin.name);
            Assert.Same(Globals.skin.mainBGImage, form.BackgroundImage);

            // Closing asks first; OK lets the form close and dispose, which stores the skin that
            // the second form reads.
            TestSupport.AnswerMessage("Close World of CryptoPics?", DialogResult.OK);
            form.Close();
            Assert.True(form.IsDisposed);
            // A second MainForm on the same folder is expected to start with the saved skin at
            // index 2.
            using (MainForm again = new MainForm())
            {
                Assert.Equal(2, TestSupport.Get<StartupScreen>(again, "startupScreen").cbSkin.SelectedIndex);
                Assert.Equal("Water", Globals.skin.name);
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void ExitAndEscAskFirstAndOnlyOkSavesAndCloses()
        {
            TestSupport.NewAppDir();
            MainForm form = ShowMainForm();
            string ini = TestSupport.DataPath("WCryptoPics.ini");

            TestSupport.AnswerMessage("Close World of CryptoPics?", DialogResult.Cancel);
            // Cancel keeps the form open and saves nothing, so the ini file must not exist yet.
            TestSupport.Call(form, "miExit_Click", form, EventArgs.Empty);
            Assert.True(form.Visible);
            Assert.False(File.Exists(ini));

            TestSupport.AnswerMessage("Close World of CryptoPics?", DialogResult.OK);
            // Character 27 is Esc, which goes through the same question as Exit; OK saves the ini
            // file and disposes the form.
            TestSupport.Call(form, "MainForm_KeyPress", form, new KeyPressEventArgs((char)27));
            Assert.True(form.IsDisposed);
            Assert.True(File.Exists(ini));
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void VersionInformationShowsTheAboutBox()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                string text = null;
                TestSupport.Answer<VersionInfoDialog>(d => { text = Texts(d); TestSupport.Get<Button>(d, "btnOK").PerformClick(); });
                TestSupport.Call(form, "miVersionInformation_Click", form, EventArgs.Empty);
                Assert.Contains("World Of CryptoPics", text);
                // The expected text is built from the assembly's own version, so the check still
                // holds when that version changes.
                Assert.Contains("Version " + typeof(MainForm).Assembly.GetName().Version, text);
                Assert.Contains("Shareware", text);
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void LibraryListsAndPreviewsTheSamplesRejectsANonPuzzleAndAddsFiles()
        {
            string appDir = TestSupport.NewAppDir();
            // A text file with the .cry extension sits among the puzzles, so the library lists it
            // but must not offer to play it.
            File.WriteAllText(TestSupport.DataPath("Puzzles", "notes.cry"), "shopping list\r\n");
            string extra = Path.Combine(appDir, "Extra.cry");
            // The copy starts outside the puzzles folder, so Add has a file to bring in.
            File.Copy(TestSupport.DataPath("Puzzles", "Heart.cry"), extra);
            string[] listed = null, afterAdd = null;
            string preview = null;
            bool playable = false, notesPlayable = true;

            using (MainForm form = new MainForm())
            {
                // The start picture opens the new game dialog, whose Load button opens the
                // library; the answers are queued in that order.
                TestSupport.Answer<NewGameDialog>(d => d.btnLoad.PerformClick());
                TestSupport.Answer<LoadPuzzleForm>(d =>
                {
                    // Ordinal sorting puts uppercase before lowercase, so "notes" comes last.
                    listed = d.puzzleListBox.Items.Cast<string>().OrderBy(s => s, StringComparer.Ordinal).ToArray();
                    // Selecting an entry refreshes the preview group box and the Play and Edit
                    // buttons.
                    d.puzzleListBox.SelectedItem = "Little House";
                    preview = Texts(TestSupport.Get<GroupBox>(d, "groupBox1"));
                    playable = d.btnPlay.Enabled && d.btnEdit.Enabled;
                    d.puzzleListBox.SelectedItem = "notes";
                    // The non-puzzle entry stays in the list, but both buttons are expected to be
                    // disabled for it.
                    notesPlayable = d.btnPlay.Enabled || d.btnEdit.Enabled;
                    TestSupport.Get<Button>(d, "btnAdd").PerformClick();
                    afterAdd = d.puzzleListBox.Items.Cast<string>().ToArray();
                    d.Close();
                });
                // The file dialog opened by Add is answered with the outside file and its Open
                // button.
                TestSupport.AnswerFileDialog(extra, "Open");
                Click(TestSupport.Get<StartupScreen>(form, "startupScreen").startGamePic);
            }
            TestSupport.AssertAllAnswered();

            Assert.Equal(new[] { "Heart", "Little House", "Mushroom", "Sailing Boat", "notes" }, listed);
            foreach (string part in new[] { "Little House", "Size: 15 x 10", "Difficulty: 6/10", "Author: Anna Lee", "A house with a chimney", "Not completed" })
            {
                Assert.Contains(part, preview);
            }
            Assert.True(playable);
            Assert.False(notesPlayable);
            Assert.Contains("Extra", afterAdd);
            // Add is expected to copy the file into the puzzles folder, not only list it.
            Assert.True(File.Exists(TestSupport.DataPath("Puzzles", "Extra.cry")));
        }

        [Fact]
        public void NonosweeperDialogReadsBackTheSwapBoxAndShowsBestTimes()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                // The dialog's checkbox must start from the grid panel's setting, and the value
                // left in it must be written back, so true goes in and false should come out.
                form.gamePanel.gridPanel.SwapButtons = true;
                bool shown = false;
                TestSupport.Answer<NewNonosweeperDialog>(d =>
                {
                    shown = d.chkSwapButtons.Checked;
                    d.chkSwapButtons.Checked = false;
                    d.btnExpert.PerformClick();
                });
                // Expert brings up a message containing this text, answered with OK; the swap
                // setting is still carried back.
                TestSupport.AnswerMessage("only Nonosweeper Beginner", DialogResult.OK);
                Click(TestSupport.Get<StartupScreen>(form, "startupScreen").nonosweeperPic);
                Assert.True(shown);
                Assert.False(form.gamePanel.gridPanel.SwapButtons);

                // 999 means no time yet.
                TestSupport.Get<int[]>(form, "nonoBestTime")[1] = 75;
                TestSupport.Get<string[]>(form, "nonoBestName")[1] = "Bob";
                string[] times = null;
                TestSupport.Answer<NonoBestTimesDialog>(d =>
                {
                    times = new[] { "lblTime0", "lblName0", "lblTime1", "lblName1" }.Select(n => TestSupport.Get<Label>(d, n).Text).ToArray();
                    d.Close();
                });
                TestSupport.Call(form, "miNonoBestTimes_Click", form, EventArgs.Empty);
                Assert.Equal(new[] { "-", "", "75 seconds", "Bob" }, times);
            }
            TestSupport.AssertAllAnswered();
        }

        [Fact]
        public void ChallengeModeListsBothLaddersAndTheRandomInfoBoxPlaysOrCancels()
        {
            TestSupport.NewAppDir();
            string[] randoms = null, pictures = null;
            string info = null;
            using (MainForm form = new MainForm())
            {
                // ChallengeDialog is internal, so it is found by its name.
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d =>
                {
                    randoms = TestSupport.Get<GroupBox>(d, "gbRandom").Controls.OfType<BaseButton>().Select(b => b.Text).ToArray();
                    pictures = TestSupport.Get<GroupBox>(d, "gbPicture").Controls.OfType<BaseButton>().Select(b => b.Text).ToArray();
                    // The first random challenge opens its info box, whose Cancel returns here,
                    // and this dialog is then cancelled too, so no game starts and gamePanel stays
                    // hidden.
                    TestSupport.Get<GroupBox>(d, "gbRandom").Controls.OfType<BaseButton>().First().PerformClick();
                    d.DialogResult = DialogResult.Cancel;
                });
                TestSupport.Answer<RChallengeInfoDialog>(d => { info = Texts(d); TestSupport.Get<Button>(d, "btnCancel").PerformClick(); });
                Click(TestSupport.Get<StartupScreen>(form, "startupScreen").challengePic);
                TestSupport.AssertAllAnswered();
                Assert.False(form.gamePanel.Visible);

                ChallengeData data = TestSupport.Get<ChallengeData>(form, "challengeData");
                // Play closes the info box with OK; here the box is shown directly for the second
                // random challenge.
                TestSupport.Answer<RChallengeInfoDialog>(d => TestSupport.Get<Button>(d, "btnPlay").PerformClick());
                Assert.Equal(DialogResult.OK, new RChallengeInfoDialog(data.rChallenge[1]).ShowDialog());
            }
            TestSupport.AssertAllAnswered();

            // Each ladder is expected to hold 16 buttons.
            Assert.Equal(16, randoms.Length);
            Assert.Equal(16, pictures.Length);
            Assert.Equal(new[] { "SMILE", "THIS WAY UP", "TEA BREAK", "ANCHORS AWAY", "FIR TREE", "LIFT OFF" }, pictures.Take(6));
            foreach (string part in new[] { "STAR TIER", "3 x 3", "2:00", "For your first test" })
            {
                Assert.Contains(part, info);
            }

            // Without the challenge folder the picture challenges that it holds show as invalid.
            Directory.Delete(TestSupport.DataPath("Challenge"), true);
            Exception error;
            using (MainForm form = new MainForm())
            {
                TestSupport.Answer(f => f.GetType().Name == "ChallengeDialog", d =>
                {
                    pictures = TestSupport.Get<GroupBox>(d, "gbPicture").Controls.OfType<BaseButton>().Select(b => b.Text).ToArray();
                    d.DialogResult = DialogResult.Cancel;
                });
                // Record.Exception catches anything the handler throws, so the test can assert
                // that a missing folder raises nothing.
                error = Record.Exception(() => TestSupport.Call(form, "miChallengeMode_Click", form, EventArgs.Empty));
            }
            TestSupport.AssertAllAnswered();
            Assert.Null(error);
            Assert.Equal(16, pictures.Length);
            // The first six picture challenges show "INVALID" while the list still holds 16
            // buttons.
            Assert.Equal(Enumerable.Repeat("INVALID", 6), pictures.Take(6));
        }

        [Fact]
        public void ACustomDrawnButtonWithoutABackgroundImagePaintsItsText()
        {
            // Custom drawing is on with no background image, and the button is drawn to a bitmap
            // without being shown.
            using (ExtendedButton button = new ExtendedButton { EnableCustomDraw = true, Size = new Size(60, 20), Text = "OK", BackColor = Color.White, ForeColor = Color.Black })
            using (Bitmap drawn = new Bitmap(60, 20))
            {
                button.DrawToBitmap(drawn, new Rectangle(0, 0, 60, 20));
                // Any pixel that is not white shows that text was painted over the white
                // background.
                Assert.Contains(Enumerable.Range(0, 60 * 20).Select(i => drawn.GetPixel(i % 60, i / 60).ToArgb()), c => c != Color.White.ToArgb());
            }
        }

        [Fact]
        public void PuzzleInfoOkWritesBackAndCancelChangesNothing()
        {
            TestSupport.NewAppDir();
            PuzzleData puzzle = new PuzzleData();
            puzzle.Title = "Old";
            // One answer fills every field the same way and then presses the named button, so the
            // Cancel and OK runs differ only in that button.
            Action<InputPuzzleInfoDialog, string> answer = (d, button) =>
            {
                TestSupport.Get<TextBox>(d, "txtTitle").Text = "Star";
                TestSupport.Get<TextBox>(d, "txtAuthor").Text = "Kim";
                TestSupport.Get<NumericUpDown>(d, "udDifficulty").Value = 8;
                TestSupport.Get<TextBox>(d, "txtDesc").Text = "Five points.";
                TestSupport.Get<Button>(d, button).PerformClick();
            };
            TestSupport.Answer<InputPuzzleInfoDialog>(d => answer(d, "btnCancel"));
            Assert.Equal(DialogResult.Cancel, new InputPuzzleInfoDialog(puzzle).ShowDialog());
            // After Cancel the puzzle keeps the title set here and the defaults of an empty
            // author, difficulty 5 and an empty description.
            Assert.Equal(new object[] { "Old", "", 5, "" }, new object[] { puzzle.Title, puzzle.Author, puzzle.Difficulty, puzzle.Desc });

            TestSupport.Answer<InputPuzzleInfoDialog>(d => answer(d, "btnOK"));
            Assert.Equal(DialogResult.OK, new InputPuzzleInfoDialog(puzzle).ShowDialog());
            // OK writes every field back into the puzzle that was passed to the constructor.
            Assert.Equal(new object[] { "Star", "Kim", 8, "Five points." }, new object[] { puzzle.Title, puzzle.Author, puzzle.Difficulty, puzzle.Desc });
            TestSupport.AssertAllAnswered();
        }
    }
}
