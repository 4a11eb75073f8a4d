/*
 * Checks the options dialogs, help, web links and printing through MainForm's private handlers,
 * with each dialog's choices made by a queued TestSupport answer before the handler opens it.
 * Prefs turns ten settings into one comparable string, and a second MainForm in the same app
 * directory shows which choices were saved. External programs are stood in for by an xdg-open stub
 * found above the test binaries. The stub is reached through environment variables and writes the
 * arguments it gets to a log, which WaitForLines polls because the launch does not finish at once.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WCryptoPics2011.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Joins ten settings with spaces in a fixed order: highlight clues, sounds, auto size,
        /// show timer, swap buttons, line selector position, ambiguity fix method, auto font size,
        /// font size and rules. The expected strings below follow that order.
        /// </summary>
        private static string Prefs(MainForm form)
        {
            GamePanel panel = TestSupport.Get<GamePanel>(form, "gamePanel");
            Options options = TestSupport.Get<Options>(form, "options");
            return string.Join(" ", panel.HighlightClues, panel.playSounds, panel.AutoSizeGrid, options.ShowTimer,
                panel.gridPanel.SwapButtons, panel.LineSelPos, options.AmbFixMethod, panel.FontSizeAuto, panel.FontSize, options.Rules);
        }

        [Fact]
        public void PreferencesConfirmedWithOKTakeEffectAndOutliveARestartWhileCancelChangesNothing()
        {
            TestSupport.NewAppDir();
            using (MainForm form = new MainForm())
            {
                // Gives the font size a known starting value, so that the 15 set through the
                // dialog is a real change.
                TestSupport.Get<GamePanel>(form, "gamePanel").FontSize = 10;
                string before = Prefs(form);
                // Changes three choices and then cancels; the Prefs string must come back exactly
                // as before.
                TestSupport.Answer<PreferencesDialog>(d =>
                {
                    d.chkPlaySounds.Checked = !d.chkPlaySounds.Checked;
                    d.rdAbove.Checked = true;
                    d.cbRules.SelectedIndex = 4;
                    d.btnCancel.PerformClick();
                });
                TestSupport.Call(form, "miPreferences_Click", null, EventArgs.Empty);
                Assert.Equal(before, Prefs(form));

                TestSupport.Answer<PreferencesDialog>(d =>
                {
                    d.chkHighlightClues.Checked = d.chkPlaySounds.Checked = d.chkAutoResize.Checked = true;
                    d.chkShowTimer.Checked = d.chkSwapButtons.Checked = d.chkAutoFontSize.Checked = true;
                    d.rdAbove.Checked = true;
                    d.rdRemove.Checked = true;
                    d.udFontSize.Value = 15;
                    // Rules index 2 comes out as Arcade_Medium in the expected string.
                    d.cbRules.SelectedIndex = 2;
                    d.btnOK.PerformClick();
                });
                TestSupport.Call(form, "miPreferences_Click", null, EventArgs.Empty);
                TestSupport.AssertAllAnswered();
                Assert.Equal("True True True True True AboveGrid Remove True 15 Arcade_Medium", Prefs(form));
            }
            using (MainForm form = new MainForm())
            {
                // The same string on a new MainForm shows that OK saved every setting, not just
                // applied it.
                Assert.Equal("True True True True True AboveGrid Remove True 15 Arcade_Medium", Prefs(form));
            }
        }

        [Fact]
        public void DisplayOptionsPreviewTheSkinAndTheCustomGridOutlivesARestart()
        {
            TestSupport.NewAppDir();
            string preview = null;
            string image = TestSupport.DataPath("Blocks", "wood.png");
            using (MainForm form = new MainForm())
            {
                TestSupport.Answer<DisplayOptionsDialog>(d =>
                {
                    // Picking a skin in the list changes Globals.skin at once, before OK, which is
                    // what the "Water" assertion checks.
                    d.cbSkin.SelectedIndex = 2;
                    preview = Globals.skin.name;
                    d.chkCustomize.Checked = true;
                    d.BGColorChooser.SelectedColor = Color.FromArgb(10, 20, 30);
                    d.LineColorChooser.SelectedColor = Color.FromArgb(40, 50, 60);
                    TestSupport.Get<RadioButton>(d, "rdBlackPattern").Checked = true;
                    TestSupport.Get<PatternChooser>(d, "blackPatternChooser").SelectedPattern = BlockPatternEnum.Cross;
                    TestSupport.Get<RadioButton>(d, "rdWhiteImage").Checked = true;
                    // The image path is set straight into the dialog's field, which skips any file
                    // chooser.
                    TestSupport.Set(d, "whiteImagePath", image);
                    d.btnOK.PerformClick();
                });
                TestSupport.Call(form, "miDisplayOptions_Click", null, EventArgs.Empty);
                TestSupport.AssertAllAnswered();
                Assert.Equal("Water", preview);
                // The settings are written out before the form is disposed, so that the second
                // MainForm can read them.
                TestSupport.Call(form, "SaveSettings");
            }
            using (MainForm form = new MainForm())
            {
                DisplayOptions options = TestSupport.Get<DisplayOptions>(form, "displayOptions");
                GridSettings grid = options.customGridSettings;
                Assert.Equal(new object[] { 2, true, Color.FromArgb(10, 20, 30).ToArgb(), Color.FromArgb(40, 50, 60).ToArgb() },
                    new object[] { options.SelectedSkin, options.CustomizeGrid, grid.GridBackColor.ToArgb(), grid.GridLineColor.ToArgb() });
                Assert.Equal(new object[] { BlockDisplayTypeEnum.Pattern, BlockPatternEnum.Cross, BlockDisplayTypeEnum.Image, image },
                    new object[] { grid.BlackBlock.DisplayType, grid.BlackBlock.Pattern, grid.WhiteBlock.DisplayType, grid.WhiteBlock.ImagePath });
                Assert.NotNull(grid.WhiteBlock.ImageData);
                // With customizing on, the active skin uses the very GridSettings object held by
                // the display options, not a copy of it.
                Assert.Same(grid, Globals.skin.gridSettings);
            }
        }

        private static string StubPath()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries one folder at a time until a folder holds
            // stubs/xdg-open.
            while (!File.Exists(Path.Combine(dir, "stubs", "xdg-open")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(dir, "stubs", "xdg-open");
        }

        /// <summary>
        /// The lines of the log once it has the given count, or what it has after five seconds.
        /// </summary>
        private static string[] WaitForLines(string log, int count)
        {
            // Checks up to 100 times, 50 ms apart, for about five seconds in all. It stops as soon
            // as the log has at least count lines.
            for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
            {
                Thread.Sleep(50);
            }
            // Returns an empty array if the log was never created, so callers fail on an
            // assertion.
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        [Fact]
        public void HelpContentsHandsTheHelpFileBuiltBesideTheExeToTheHelpViewer()
        {
            TestSupport.NewAppDir();
            string log = Path.Combine(Globals.appDataDir, "viewer.log");
            // The help viewer variable points at the stub, and the log variable tells the stub
            // where to write what it was given.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", StubPath());
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            using (MainForm form = new MainForm())
            {
                TestSupport.Call(form, "miHelp_Click", null, EventArgs.Empty);
            }
            Assert.Contains("WCryptoPics.chm", WaitForLines(log, 1)[0]);
            byte[] chm = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WCryptoPics.chm"));
            // The first four bytes "ITSF" are the CHM file signature, which shows the file beside
            // the exe is a real help file.
            Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(chm, 0, 4));
        }

        [Fact]
        public void EachWebItemHandsItsAddressToTheBrowser()
        {
            TestSupport.NewAppDir();
            string log = Path.Combine(Globals.appDataDir, "browser.log");
            // Putting the stub's folder first on PATH makes the browser launch find the stub
            // before any real opener.
            Environment.SetEnvironmentVariable("PATH", Path.GetDirectoryName(StubPath()) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
            string[] items = { "miGameWebSite_Click", "miBrameMexWebSite_Click", "miNonosweeperWebSite_Click", "miOrder_Click" };
            using (MainForm form = new MainForm())
            {
                for (int i = 0; i < items.Length; i++)
                {
                    TestSupport.Call(form, items[i], null, EventArgs.Empty);
                    // Waiting for each line before the next click keeps the log in the same order
                    // as the items.
                    WaitForLines(log, i + 1);
                }
            }
            Assert.Equal(new string[] { "http://www.cryptopics.example/", "http://www.puzzlewright.example/",
                "http://www.nonosweeper.example/", "http://www.cryptopics.example/registration.htm" }, WaitForLines(log, 4));
        }

        [Fact]
        public void PrintWritesTheChoicesBackAndPrintsOnePage()
        {
            TestSupport.NewAppDir();
            // Whether a printer is installed decides which outcome is expected: a preview page, or
            // the "Could not print" message.
            bool printer = PrinterSettings.InstalledPrinters.Count > 0;
            PreviewPrintController preview = new PreviewPrintController();
            using (MainForm form = new MainForm())
            {
                // Gives the grid a 2 x 3 solution to draw on the page.
                TestSupport.Get<GamePanel>(form, "gamePanel").gridPanel.realBlock = new int[,] { { 1, 0, 1 }, { 1, 1, 0 } };
                TestSupport.Answer<PrintPuzzleDialog>(d =>
                {
                    d.rdoSolution.Checked = true;
                    d.chkOutline.Checked = true;
                    // The preview controller draws the pages in memory instead of sending them to
                    // a printer.
                    TestSupport.Get<PrintDocument>(d, "printDocument").PrintController = preview;
                    d.btnPrint.PerformClick();
                });
                if (!printer)
                {
                    // Mono cannot print, even to a preview, without a printer.
                    TestSupport.AnswerMessage("Could not print", DialogResult.OK);
                }
                TestSupport.Call(form, "miPrint_Click", null, EventArgs.Empty);
                TestSupport.AssertAllAnswered();
                Options options = TestSupport.Get<Options>(form, "options");
                // The solution and outline choices are stored in Options even when printing itself
                // fails.
                Assert.True(options.PrintSolution && options.PrintClueBorder);
            }
            if (printer)
            {
                // The whole puzzle must fit on exactly one page.
                Assert.Single(preview.GetPreviewPageInfo());
            }
        }
    }
}
