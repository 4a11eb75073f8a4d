using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Media;
using WCryptoPics2011.BaseControls;

namespace WCryptoPics2011
{
	public class MainForm : YExtendedForm
	{
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private Options options = new Options();
      private DisplayOptions displayOptions = new DisplayOptions();
      private PuzzleData puzzle = new PuzzleData();
      private RandomGameSettings randomSettings = new RandomGameSettings();
      private ImageGameSettings imageSettings = new ImageGameSettings();
      private TimerWindow timerWindow = new TimerWindow();
      private HiScores hiScores = new HiScores(1, 20);
      private ChallengeData challengeData = new ChallengeData();

      private int[] nonoBestTime = new int[3];
      private string[] nonoBestName = new string[3];
      private GameType gameType;
      private NonosweeperLevel nonosweeperLevel;
      private int currentChallengeIndex = -1;
      private long timeLimit;

      #region Global Constants
      private static RandomGameSettings[] nonoSettings = new RandomGameSettings[]
      {
         new RandomGameSettings(6, 6, 78, RandomShapes.White_Noise, GameRules.Minesweeper),
         new RandomGameSettings(10, 10, 64, RandomShapes.White_Noise, GameRules.Minesweeper),
         new RandomGameSettings(15, 12, 50, RandomShapes.White_Noise, GameRules.Minesweeper),
      };
      #endregion
      #region Properties
      #endregion

      #region Constructors
      public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
         Text += " Shareware";
         puzzle = new PuzzleData(10, 10);
         gamePanel.udBlockSize.Value = 19;
         gamePanel.btnNew.Click += new System.EventHandler(GamePanel_btnNew_Click);
         gamePanel.btnLoad.Click += new System.EventHandler(btnLoadIcon_Click);
         gamePanel.btnSave.Click += new System.EventHandler(btnSaveIcon_Click);
         startupScreen.startGamePic.Click += new EventHandler(GamePanel_btnNew_Click);
         startupScreen.nonosweeperPic.Click += new EventHandler(StartupScreen_nonosweeperPic_Click);
         startupScreen.challengePic.Click += new EventHandler(miChallengeMode_Click);
         startupScreen.editorPic.Click += new EventHandler(miCreateNewPuzzle_Click);
         timerWindow.FormClosing += new FormClosingEventHandler(timerWindow_FormClosing);
         gamePanel.udXSize.ValueChanged += new System.EventHandler(this.udEditorSize_ValueChanged);
         gamePanel.udYSize.ValueChanged += new System.EventHandler(this.udEditorSize_ValueChanged);
         SetSkinList();
         hiScores.Load();
         LoadNonoTimes();
         challengeData.Init();
         LoadSettings();
         SetSkin(displayOptions.SkinList[displayOptions.SelectedSkin]);
         GoToTitleScreen();
      }
      #endregion
      #region Methods
      public void UpdateTimerDisplay()
      {
         if (gamePanel.gridPanel.Playing != PlayState.Playing)
         {
            timerWindow.Visible = false;
         }
         else
         {
            if (!options.ShowTimer &&
                (gamePanel.gridPanel.Rules == GameRules.Minesweeper ||
                 gamePanel.gridPanel.Rules == GameRules.Traditional))
            {
               timerWindow.Visible = false;
            }
            else
            {
               timerWindow.Lives = gamePanel.Lives;
               timerWindow.MaxLives = gamePanel.MaxLives;
               if (timeLimit > 0)
               {
                  timerWindow.lblTime.Text = Functions.MSToText(Math.Max(0, timeLimit - Convert.ToInt64((DateTime.Now-gamePanel.startTime).TotalMilliseconds)));
               }
               else
               {
                  timerWindow.lblTime.Text = Functions.MSToText(Convert.ToInt64((DateTime.Now-gamePanel.startTime).TotalMilliseconds));
               }
               if (!timerWindow.Placed)
               {
                  timerWindow.Location = this.PointToScreen(new Point(ClientRectangle.Right-timerWindow.Width, backPanel.Top+gamePanel.Top+gamePanel.toolbarPanel.Bottom));
                  timerWindow.Show(this);
                  timerWindow.Placed = true;
               }
               timerWindow.Visible = true;
            }
         }
      }

      private void timerWindow_FormClosing(object sender, FormClosingEventArgs e)
      {
         if (gamePanel.gridPanel.Rules == GameRules.Minesweeper ||
             gamePanel.gridPanel.Rules == GameRules.Traditional)
         {
            options.ShowTimer = false;
            timerWindow.Visible = false;
         }
         e.Cancel = true;
      }
      #endregion

      #region Overriden Methods (from Form)
      #endregion

      #region Global event handlers
      private void StartGame(PuzzleData puzzle, MenuMode menuMode)
      {
         miShowMistakes.Checked = false;
         this.SetMode(PlayState.Playing, menuMode);

         gamePanel.backPanel.Visible = false;
         gamePanel.StartGame(puzzle);
         gamePanel.backPanel.Visible = true;
         gamePanel.Visible = true;
      }

      private void timer_Tick(object sender, EventArgs e)
      {
         UpdateTimerDisplay();
         if (gamePanel.gridPanel.Playing == PlayState.Playing &&
             timeLimit > 0)
         {
            if (Convert.ToInt64((DateTime.Now-gamePanel.startTime).TotalMilliseconds) >= timeLimit)
            {
               gamePanel.TimeUp();
            }
         }
      }
      #endregion
      #region Event handlers for main form
      private void GamePanel_btnNew_Click(object sender, EventArgs e)
      {
         this.OpenNewGameDialog();
      }

      private void StartupScreen_nonosweeperPic_Click(object sender, EventArgs e)
      {
         NewNonosweeperDialog dlg = new NewNonosweeperDialog(gamePanel.gridPanel.SwapButtons);
         dlg.btnBeginner.Click += new System.EventHandler(NonosweeperDialog_SaveSwapSetting);
         dlg.btnBeginner.Click += new System.EventHandler(miNonoBeginner_Click);
         dlg.btnIntermediate.Click += new System.EventHandler(NonosweeperDialog_SaveSwapSetting);
         dlg.btnIntermediate.Click += new System.EventHandler(miNonoIntermediate_Click);
         dlg.btnExpert.Click += new System.EventHandler(NonosweeperDialog_SaveSwapSetting);
         dlg.btnExpert.Click += new System.EventHandler(miNonoExpert_Click);
         dlg.btnPic.Click += new System.EventHandler(NonosweeperDialog_SaveSwapSetting);
         dlg.btnPic.Click += new System.EventHandler(miNonoPicture_Click);
         dlg.ShowDialog(this);
      }

      private void NonosweeperDialog_SaveSwapSetting(object sender, EventArgs e)
      {
         NewNonosweeperDialog dlg = (NewNonosweeperDialog) ((Button)sender).Parent;
         gamePanel.gridPanel.SwapButtons = dlg.chkSwapButtons.Checked;
      }

      public void OpenNewGameDialog()
      {
         NewGameDialog dlg = new NewGameDialog();
         dlg.btnLoad.Click += new System.EventHandler(miLoadPuzzle_Click);
         dlg.btnNewRandom.Click += new System.EventHandler(btnNewRandom_Click);
         dlg.btnNewImage.Click += new System.EventHandler(btnNewImage_Click);
         dlg.ShowDialog(this);
      }

      private void btnLoadIcon_Click(object sender, EventArgs e)
      {
         if (gamePanel.gridPanel.Playing == PlayState.Editing)
         {
            this.OpenLoadPuzzleDialog(false, true);
         }
         else
         {
            this.LoadGame();
         }
      }

      private void btnSaveIcon_Click(object sender, EventArgs e)
      {
         if (gamePanel.gridPanel.Playing == PlayState.Editing)
         {
            miSavePuzzle_Click(sender, e);
         }
         else if (gamePanel.gridPanel.Playing == PlayState.Playing)
         {
            this.SaveGame();
         }
      }

      private void SavePuzzle(PuzzleData savePuzzle)
      {
         InputPuzzleInfoDialog dlg = new InputPuzzleInfoDialog(savePuzzle);
         if (savePuzzle.Title.Length > 0 || (dlg.ShowDialog(this) == DialogResult.OK))
         {
            //OK
            try
            {
               SaveFileDialog dlgSave = new SaveFileDialog();
               dlgSave.Filter = "CryptoPic Puzzle File (*.cry)|*.cry|Bitmap (*.bmp)|*.bmp";
               dlgSave.FilterIndex = 1;
               dlgSave.InitialDirectory = Globals.appDataDir + "\\" + Globals.dataDir;
               dlgSave.RestoreDirectory = true;
               dlgSave.Title = "Save Puzzle";
               if (savePuzzle.FileName.Length > 0)
               {
                  dlgSave.FileName = savePuzzle.FileName;
               }
               else if (savePuzzle.Title.Length > 0)
               {
                  dlgSave.FileName = savePuzzle.Title + ".cry";
               }
               if (dlgSave.ShowDialog() == DialogResult.OK)
               {
                  if (dlgSave.FilterIndex == 1)
                  {
                     savePuzzle.FileName = dlgSave.FileName;
                     savePuzzle.Save(savePuzzle.FileName);
                  }
                  else
                  {
                     savePuzzle.SaveAsBitmap(dlgSave.FileName);
                  }
               }
            }
            catch (Exception)
            {
               MessageBox.Show("Error saving data");
            }
         }
      }

      private void btnNewRandom_Click(object sender, EventArgs e)
      {
         this.OpenRandomPuzzleDialog();
      }

      private void btnNewImage_Click(object sender, EventArgs e)
      {
         this.OpenImageDialog();
      }

      public void OpenLoadPuzzleDialog(bool nonosweeper, bool editing)
      {
         LoadPuzzleForm dlg = new LoadPuzzleForm(editing);
         if (nonosweeper)
         {
            dlg.btnPlay.Click += new System.EventHandler(this.LoadPuzzleDialog_btnPlayNono_Click);
         }
         else
         {
            dlg.btnPlay.Click += new System.EventHandler(this.LoadPuzzleDialog_btnPlay_Click);
         }
         dlg.btnEdit.Click += new System.EventHandler(this.LoadPuzzleDialog_btnEdit_Click);
         dlg.ShowDialog(this);
      }

      private void LoadPuzzleDialog_btnEdit_Click(object sender, EventArgs e)
      {
         LoadPuzzleForm dlg = (LoadPuzzleForm) ((Button)sender).Parent;
         puzzle = dlg.puzzleData;
         SetGameType(GameType.File);
         EditThisPuzzle();
         dlg.Close();
      }

      private void LoadPuzzleDialog_btnPlay_Click(object sender, EventArgs e)
      {
         LoadPuzzleForm dlg = (LoadPuzzleForm) ((Button)sender).Parent;
         puzzle = dlg.puzzleData;
         SetGameType(GameType.File);
         StartGame(puzzle, MenuMode.Standard);
         dlg.Close();
      }

      private void LoadPuzzleDialog_btnPlayNono_Click(object sender, EventArgs e)
      {
         LoadPuzzleForm dlg = (LoadPuzzleForm) ((Button)sender).Parent;
         puzzle = dlg.puzzleData;
         nonosweeperLevel = NonosweeperLevel.None;
         SetGameType(GameType.Nonosweeper);
         StartGame(puzzle, MenuMode.Standard);
         dlg.Close();
      }

      public void OpenRandomPuzzleDialog()
      {
         RandomGameDialog dlg = new RandomGameDialog(randomSettings);
         dlg.chkAmbiguities.Checked = options.FixAmbiguities;
         dlg.btnOK.Click += new System.EventHandler(this.RandomGameDialog_btnOK_Click);
         dlg.ShowDialog(this);
      }

      private void RandomGameDialog_btnOK_Click(object sender, EventArgs e)
      {
         RandomGameDialog dlg = (RandomGameDialog) ((Button)sender).Parent;
         if (dlg.settings.Rules != GameRules.Traditional ||
             (dlg.settings.Shapes != RandomShapes.White_Noise && dlg.settings.Shapes != RandomShapes.Ellipses))
         {
            SorryDialog sorry = new SorryDialog();
            sorry.ShowDialog(this);
         }
         else
         {
            options.FixAmbiguities = dlg.chkAmbiguities.Checked;
            if (this.GenerateRandomGrid(dlg.settings, options.AmbFixMethod))
            {
               randomSettings = dlg.settings;
               SetGameType(GameType.Random);
               StartGame(puzzle, MenuMode.Random);
               dlg.Close();
            }
         }
      }

      public bool GenerateRandomGrid(RandomGameSettings settings, AmbiguitiesFixMethodEnum fixMethod)
      {
         if (settings.Shapes == RandomShapes.White_Noise)
         {
            puzzle.GenerateRandom(settings, null, null);
         }
         else
         {
            ProgressDialog dlg = new ProgressDialog(this, "Generating puzzle...", new ProgressDialog.FuncDelegate(this.puzzle.GenerateRandom), settings);
            if (dlg.Cancelled) return false;
         }
         if (options.FixAmbiguities)
         {
            ArrayList args = new ArrayList();
            args.Add(puzzle.Block);
            args.Add(fixMethod);
            ProgressDialog dlg2 = new ProgressDialog(this, "Fixing ambiguities...", new ProgressDialog.FuncDelegate(Ambiguities.FixAmbiguities), args);
            if (dlg2.Cancelled) return false;
         }
         return true;
      }

      public void OpenImageDialog()
      {
         GameFromImageDialog dlg = new GameFromImageDialog(imageSettings, options.AmbFixMethod);
         dlg.chkAmbiguities.Checked = options.FixAmbiguities;
         dlg.btnPlay.Click += new System.EventHandler(this.GameFromImageDialog_btnPlay_Click);
         dlg.btnEdit.Click += new System.EventHandler(this.GameFromImageDialog_btnEdit_Click);
         dlg.btnSave.Click += new System.EventHandler(this.GameFromImageDialog_btnSave_Click);
         dlg.ShowDialog(this);
      }

      private void GameFromImageDialog_btnSave_Click(object sender, EventArgs e)
      {
         GameFromImageDialog dlg = (GameFromImageDialog) ((Button)sender).Parent;
         SavePuzzle(dlg.puzzle);
      }

      private void GameFromImageDialog_btnPlay_Click(object sender, EventArgs e)
      {
         GameFromImageDialog dlg = (GameFromImageDialog) ((Button)sender).Parent;
         imageSettings = dlg.settings;
         options.FixAmbiguities = dlg.chkAmbiguities.Checked;
         puzzle = dlg.puzzle;
         SetGameType(GameType.File);
         StartGame(puzzle, MenuMode.Standard);
         dlg.Close();
      }

      private void GameFromImageDialog_btnEdit_Click(object sender, EventArgs e)
      {
         GameFromImageDialog dlg = (GameFromImageDialog) ((Button)sender).Parent;
         imageSettings = dlg.settings;
         options.FixAmbiguities = dlg.chkAmbiguities.Checked;
         puzzle = dlg.puzzle;
         this.EditThisPuzzle();
         dlg.Close();
      }

      private void miLoadPuzzle_Click(object sender, EventArgs e)
      {
         OpenLoadPuzzleDialog(false, gamePanel.gridPanel.Playing == PlayState.Editing);
      }

      private void miExit_Click(object sender, EventArgs e)
      {
         this.Close();
      }

      private void miReveal_Click(object sender, EventArgs e)
      {
         if (MessageBox.Show(this, "Reveal solution?", "Quitter Alert!", MessageBoxButtons.YesNo)==DialogResult.Yes)
         {
            this.SetMode(PlayState.GameEnded, MenuMode.Standard);
            gamePanel.Reveal();
         }
      }

      private void miPuzzleInfo_Click(object sender, EventArgs e)
      {
         if ((gameType == GameType.File) ||
             (gameType == GameType.Nonosweeper && nonosweeperLevel == NonosweeperLevel.None))
         {
            PuzzleInfoForm dlg = new PuzzleInfoForm(puzzle);
            dlg.ShowDialog(this);
         }
         else if (gameType == GameType.Random)
         {
            PuzzleInfoForm dlg = new PuzzleInfoForm(randomSettings);
            dlg.ShowDialog(this);
         }
         else if (gameType == GameType.Nonosweeper)
         {
            PuzzleInfoForm dlg = new PuzzleInfoForm("NONOSWEEPER " + nonosweeperLevel.ToString().ToUpper(), nonoSettings[(int) nonosweeperLevel-1].XSize, nonoSettings[(int) nonosweeperLevel-1].YSize, "");
            dlg.ShowDialog(this);
         }
         else if (gameType == GameType.RandomChallenge)
         {
            RandomChallenge rc = challengeData.rChallenge[currentChallengeIndex];
            PuzzleInfoForm dlg = new PuzzleInfoForm(rc.name.ToUpper(), rc.randomSettings.XSize, rc.randomSettings.YSize, rc.desc);
            dlg.ShowDialog(this);
         }
         else if (gameType == GameType.PictureChallenge)
         {
            PuzzleData pc = challengeData.pChallenge[currentChallengeIndex].puzzleData;
            PuzzleInfoForm dlg = new PuzzleInfoForm(pc.Title.ToUpper(), pc.XSize, pc.YSize, pc.Desc);
            dlg.ShowDialog(this);
         }
      }

      private void gamePanel_LoseGame(object sender, EventArgs e)
      {
         gamePanel.SetUndoButtonState();
         UpdateTimerDisplay();
         if (gameType == GameType.PictureChallenge || gameType == GameType.RandomChallenge)
         {
            this.SetMode(PlayState.GameEnded, MenuMode.Challenge);
            OpenChallengeDialog();
         }
         else
         {
            this.SetMode(PlayState.GameEnded, MenuMode.Standard);
         }
      }

      private void gamePanel_WinGame(object sender, EventArgs e)
      {
         if (gameType == GameType.PictureChallenge || gameType == GameType.RandomChallenge)
         {
            this.SetMode(PlayState.GameEnded, MenuMode.Challenge);
         }
         else
         {
            this.SetMode(PlayState.GameEnded, MenuMode.Standard);
         }

         gamePanel.SetUndoButtonState();
         UpdateTimerDisplay();
         TimeSpan time = (gamePanel.endTime-gamePanel.startTime);
         Int64 ms = Convert.ToInt64(time.TotalMilliseconds);
         if ((gameType == GameType.File) ||
             (gameType == GameType.Nonosweeper && nonosweeperLevel == NonosweeperLevel.None))
         {
            GridCompleteForm dlg = new GridCompleteForm();
            dlg.lblText.Text = puzzle.Title + " completed in a time of " + Functions.MSToText(ms) + ".";
            dlg.ShowDialog(this);
            if (puzzle.Time == 0 || ms < puzzle.Time)
            {
               puzzle.Time = ms;
               if (puzzle.FileName.Length > 0)
               {
                  puzzle.Save(puzzle.FileName);
               }
            }
         }
         else if (gameType == GameType.Random)
         {
            ScoreRecord sr = new ScoreRecord();
            sr.XSize = randomSettings.XSize;
            sr.YSize = randomSettings.YSize;
            sr.Black = randomSettings.Black;
            sr.Pattern = randomSettings.Shapes;
            sr.Rules = randomSettings.Rules;
            sr.Score = randomSettings.GetScore();
            sr.Time = Convert.ToInt64((gamePanel.endTime-gamePanel.startTime).TotalMilliseconds);
            if (hiScores.Tables[0].CanInsert(sr))
            {
               int record = -1;
               EnterNameDialog enterName = new EnterNameDialog(options.Name);
               if (enterName.ShowDialog(this) == DialogResult.OK)
               {
                  sr.Name = enterName.txtName.Text;
                  options.Name = sr.Name;
                  record = hiScores.Tables[0].InsertRecord(sr);
                  hiScores.Save();
               }

               RandomCompletedDialog dlg = new RandomCompletedDialog(record, sr.Score, sr.Time);
               dlg.btnHiScores.Click += new System.EventHandler(this.miHighScores_Click);
               dlg.ShowDialog(this);
            }
         }
         else if (gameType == GameType.Nonosweeper && nonosweeperLevel != NonosweeperLevel.None)
         {
            int seconds = Convert.ToInt32(ms/1000);
            int levelIndex = (int) nonosweeperLevel-1;
            if (seconds < nonoBestTime[levelIndex])
            {
               EnterNameDialog enterName = new EnterNameDialog(options.Name);
               if (enterName.ShowDialog(this) == DialogResult.OK)
               {
                  nonoBestTime[levelIndex] = seconds;
                  nonoBestName[levelIndex] = enterName.txtName.Text;
                  options.Name = nonoBestName[levelIndex];
                  SaveNonoTimes();
                  NonoBestTimesDialog nbtDlg = new NonoBestTimesDialog(nonoBestTime, nonoBestName);
                  nbtDlg.ShowDialog(this);
               }
            }
            else
            {
               NonoCompletedDialog dlg = new NonoCompletedDialog(nonosweeperLevel, seconds);
               dlg.btnHiScores.Click += new System.EventHandler(this.miNonoBestTimes_Click);
               dlg.ShowDialog(this);
            }
         }
         else if (gameType == GameType.RandomChallenge)
         {
            Int64 remaining = challengeData.rChallenge[currentChallengeIndex].timeLimit-ms;
            GridCompleteForm dlg = new GridCompleteForm();
            dlg.lblText.Text = challengeData.rChallenge[currentChallengeIndex].name + " completed with " + Functions.MSToText(remaining) + " remaining!";
            if (currentChallengeIndex < 15 && challengeData.rChallengesComplete == currentChallengeIndex)
               dlg.lblText.Text += "\r\n\r\nNow you can play " + challengeData.rChallenge[currentChallengeIndex+1].name + "!";
            dlg.ShowDialog(this);
            if (currentChallengeIndex >= 15)
            {
               RChallengesComplete();
            }
            else if (challengeData.rChallengesComplete == currentChallengeIndex)
            {
               challengeData.rChallengesComplete++;
            }
            SaveSettings();
            OpenChallengeDialog();
         }
         else if (gameType == GameType.PictureChallenge)
         {
            Int64 remaining = challengeData.pChallenge[currentChallengeIndex].puzzleData.Time-ms;
            GridCompleteForm dlg = new GridCompleteForm();
            dlg.lblText.Text = challengeData.pChallenge[currentChallengeIndex].puzzleData.Title + " completed with " + Functions.MSToText(remaining) + " remaining!";
            if (currentChallengeIndex < 15 && challengeData.pChallengesComplete == currentChallengeIndex)
               dlg.lblText.Text += "\r\n\r\nNow you can play " + challengeData.pChallenge[currentChallengeIndex+1].puzzleData.Title + "!";

            dlg.ShowDialog(this);
            if (currentChallengeIndex >= 15)
            {
               PChallengesComplete();
            }
            else if (challengeData.pChallengesComplete == currentChallengeIndex)
            {
               challengeData.pChallengesComplete++;
            }
            SaveSettings();
            OpenChallengeDialog();
         }
      }
      #endregion

      #region Event handlers for play menu

      private void gamePanel_UndoStateChanged(object sender, EventArgs e)
      {
         if (gamePanel.gridPanel.undoIndex == 0 || gamePanel.gridPanel.Playing == PlayState.GameEnded)
         {
            miUndo.Enabled = false;
         }
         else
         {
            miUndo.Enabled = true;
         }
         if (gamePanel.gridPanel.undoIndex + 1 >= gamePanel.gridPanel.undoStack.Count || gamePanel.gridPanel.Playing == PlayState.GameEnded)
         {
            miRedo.Enabled = false;
         }
         else
         {
            miRedo.Enabled = true;
         }
      }

      private void miVersionInformation_Click(object sender, EventArgs e)
      {
         VersionInfoDialog dlg = new VersionInfoDialog();
         dlg.ShowDialog();
      }
      #endregion

      private void miUndo_Click(object sender, EventArgs e)
      {
         gamePanel.btnUndo.PerformClick();
      }

      private void miRedo_Click(object sender, EventArgs e)
      {
         gamePanel.btnRedo.PerformClick();
      }

      private void miHelp_Click(object sender, EventArgs e)
      {
         try
         {
            Help.ShowHelp(this, "WCryptoPics.chm");
         }
         catch (Exception)
         {
            MessageBox.Show("Could not open help file");
         }
      }

      private void RestartGame(bool confirm)
      {
         if (gamePanel.gridPanel.Playing == PlayState.Playing || gamePanel.gridPanel.Playing == PlayState.GameEnded)
         {
            if (gameType == GameType.File)
            {
               if (!confirm || (MessageBox.Show(this, "Restart this puzzle?", "Restart", MessageBoxButtons.YesNo)==DialogResult.Yes))
               {
                  SetGameType(GameType.File);
                  StartGame(puzzle, MenuMode.Standard);
               }
            }
            if (gameType == GameType.Random)
            {
               if (!confirm || (MessageBox.Show(this, "Regenerate puzzle?", "Restart", MessageBoxButtons.YesNo)==DialogResult.Yes))
               {
                  if (this.GenerateRandomGrid(randomSettings, options.AmbFixMethod))
                  {
                     SetGameType(GameType.Random);
                     StartGame(puzzle, MenuMode.Random);
                  }
                  else
                  {
                     this.SetMode(PlayState.GameEnded, MenuMode.Standard);
                     gamePanel.EndGame();
                  }
               }
            }
            if (gameType == GameType.Nonosweeper)
            {
               if (nonosweeperLevel == NonosweeperLevel.None)
               {
                  if (!confirm || (MessageBox.Show(this, "Restart this puzzle?", "Restart", MessageBoxButtons.YesNo)==DialogResult.Yes))
                  {
                     SetGameType(GameType.Nonosweeper);
                     StartGame(puzzle, MenuMode.Standard);
                  }
               }
               else
               {
                  StartNonosweeper(nonosweeperLevel);
               }
            }
            if (gameType == GameType.RandomChallenge)
            {
               if (MessageBox.Show(this, "Regenerate puzzle?", "Restart", MessageBoxButtons.YesNo)==DialogResult.Yes)
               {
                  if (this.GenerateRandomGrid(challengeData.rChallenge[currentChallengeIndex].randomSettings, AmbiguitiesFixMethodEnum.Move))
                  {
                     SetGameType(GameType.RandomChallenge);
                     StartGame(puzzle, MenuMode.Challenge);
                  }
                  else
                  {
                     this.SetMode(PlayState.GameEnded, MenuMode.Standard);
                     gamePanel.EndGame();
                  }
               }
            }
            if (gameType == GameType.PictureChallenge)
            {
               if (MessageBox.Show(this, "Restart this puzzle?", "Restart", MessageBoxButtons.YesNo)==DialogResult.Yes)
               {
                  SetGameType(GameType.PictureChallenge);
                  StartGame(challengeData.pChallenge[currentChallengeIndex].puzzleData, MenuMode.Challenge);
               }
            }
         }
      }

      private void miRestart_Click(object sender, EventArgs e)
      {
         RestartGame(true);
      }

      private void miGameWebSite_Click(object sender, EventArgs e)
      {
         WebLink.Open("http://www.cryptopics.example/");
      }

      private void miBrameMexWebSite_Click(object sender, EventArgs e)
      {
         WebLink.Open("http://www.puzzlewright.example/");
      }

      private void miNonosweeperWebSite_Click(object sender, EventArgs e)
      {
         WebLink.Open("http://www.nonosweeper.example/");
      }

      private void miShowMistakes_CheckedChanged(object sender, EventArgs e)
      {
         if (miShowMistakes.Checked)
         {
            miShowMistakes.Checked = false;
            MessageBox.Show(this, "Sorry, this feature is not available in the shareware version. Get the full version now to access it!", "Full version only", MessageBoxButtons.OK);
         }
      }

      private void miNewRandom_Click(object sender, EventArgs e)
      {
         this.OpenRandomPuzzleDialog();
      }

      private void miNewImage_Click(object sender, EventArgs e)
      {
         this.OpenImageDialog();
      }

      private void miSaveGame_Click(object sender, EventArgs e)
      {
         this.SaveGame();
      }

      private void SaveGame()
      {
         SaveFileDialog dlg = new SaveFileDialog();
         dlg.Title = "Save Game";
         dlg.Filter = "Saved Game (*.sav)|*.sav|All Files (*.*)|*.*";
         dlg.FilterIndex = 1;
         dlg.RestoreDirectory = true;
         dlg.InitialDirectory = Globals.appDataDir + "\\" + Globals.saveGameDir;

         if (dlg.ShowDialog() == DialogResult.OK)
         {
            try
            {
               string filename = dlg.FileName;
               FileInfo fi = new FileInfo(filename);
               if (!Directory.Exists(fi.DirectoryName))
               {
                  Directory.CreateDirectory(fi.DirectoryName);
               }
               using (StreamWriter m_objStreamWriter = new StreamWriter(filename))
               {
                  m_objStreamWriter.WriteLine(Convert.ToInt64((DateTime.Now-gamePanel.startTime).TotalMilliseconds).ToString());
                  int type = 1;
                  if (puzzle.FileName.Length == 0)
                     type = 2;
                  m_objStreamWriter.WriteLine("GAMETYPE= " + type.ToString());
                  if (gamePanel.gridPanel.Rules != GameRules.Traditional)
                  {
                     m_objStreamWriter.WriteLine("RULES= " + Convert.ToInt32(gamePanel.gridPanel.Rules).ToString());
                     m_objStreamWriter.WriteLine("LIVES= " + gamePanel.Lives.ToString());
                  }
                  if (type == 1)
                  {
                     m_objStreamWriter.WriteLine(puzzle.FileName);
                  }
                  else
                  {
                     m_objStreamWriter.WriteLine("GRIDSIZE= " + gamePanel.gridPanel.XSize.ToString() + " x " + gamePanel.gridPanel.YSize.ToString());
                     PuzzleData.SaveGrid(m_objStreamWriter, gamePanel.gridPanel.realBlock);
                  }
                  PuzzleData.SaveGrid(m_objStreamWriter, gamePanel.gridPanel.displayBlock);
                  gamePanel.vCluePanel.SaveSelectionData(m_objStreamWriter);
                  gamePanel.hCluePanel.SaveSelectionData(m_objStreamWriter);
               }
            }
            catch (Exception)
            {
               MessageBox.Show("Error saving data");
            }
         }
      }

      private void miLoadGame_Click(object sender, EventArgs e)
      {
         this.LoadGame();
      }

      private void LoadGame()
      {
         OpenFileDialog dlg = new OpenFileDialog();
         dlg.Title = "Load Game";
         dlg.Filter = "Saved Game (*.sav)|*.sav|All Files (*.*)|*.*";
         dlg.FilterIndex = 1;
         dlg.RestoreDirectory = true;
         dlg.InitialDirectory = Globals.appDataDir + "\\" + Globals.saveGameDir;

         if (dlg.ShowDialog() == DialogResult.OK)
         {
            StreamReader objReader = null;
            try
            {
               if (!File.Exists(dlg.FileName)) throw new Exception();
               Int64 time;
               string str;
               string[] args;

               GameRules rules;
               int lives;

               PuzzleData newPuzzle = new PuzzleData();
               objReader = new StreamReader(dlg.FileName);

               time = Convert.ToInt64(objReader.ReadLine());
               args = objReader.ReadLine().Split(' ');
               int type = Convert.ToInt32(args[1]);

               rules = GameRules.Traditional;
               lives = 0;

               str = objReader.ReadLine();
               args = str.Split(' ');
               if (args[0] == "RULES=")
               {
                  rules = (GameRules) Convert.ToInt32(args[1]);
                  args = objReader.ReadLine().Split(' ');
                  lives = Convert.ToInt32(args[1]);
                  str = objReader.ReadLine();
                  args = str.Split(' ');
               }

               if (type == 1)
               {
                  newPuzzle.FileName = str;
                  FileInfo fi = new FileInfo(newPuzzle.FileName);
                  if (fi.Name == newPuzzle.FileName)
                  {
                     newPuzzle.FileName = Globals.appDataDir + "\\" + Globals.dataDir + "\\" + newPuzzle.FileName;
                  }
                  newPuzzle.Load(newPuzzle.FileName, true);
               }
               else
               {
                  newPuzzle.Block = new Int32[Convert.ToInt32(args[1]), Convert.ToInt32(args[3])];
                  PuzzleData.LoadGrid(objReader, newPuzzle.Block);
               }
               Int32[,] displayBlock = new Int32[newPuzzle.XSize, newPuzzle.YSize];
               PuzzleData.LoadGrid(objReader, displayBlock, true);

               SetMode(PlayState.Playing, MenuMode.Standard);
               puzzle = newPuzzle;
               gameType = GameType.File;
               gamePanel.gridPanel.Rules = rules;
               nonosweeperLevel = NonosweeperLevel.None;
               currentChallengeIndex = -1;
               gamePanel.MaxLives = GetMaxLives(gamePanel.gridPanel.Rules);
               timeLimit = GetTimeLimit(gameType, gamePanel.gridPanel.Rules, puzzle.XSize, puzzle.YSize);
               gamePanel.Lives = lives;

               miShowMistakes.Checked = false;

               gamePanel.InitGame(puzzle);
               gamePanel.gridPanel.displayBlock = displayBlock;
               gamePanel.vCluePanel.LoadSelectionData(objReader);
               gamePanel.hCluePanel.LoadSelectionData(objReader);
               gamePanel.startTime = DateTime.Now - new TimeSpan(time * 10000);
               gamePanel.Refresh();
               gamePanel.Visible = true;
            }
            catch (Exception)
            {
               MessageBox.Show("Error loading data");
            }
            finally
            {
               if (objReader != null) objReader.Close();
            }
         }
      }

      private void miPrint_Click(object sender, EventArgs e)
      {
         PrintPuzzleDialog dlg;
         if (gamePanel.gridPanel.Playing == PlayState.Editing)
         {
            dlg = new PrintPuzzleDialog(gamePanel.gridPanel.displayBlock, options);
         }
         else
         {
            dlg = new PrintPuzzleDialog(gamePanel.gridPanel.realBlock, options);
         }
         dlg.rdoPuzzle.Checked = !options.PrintSolution;
         dlg.rdoSolution.Checked = options.PrintSolution;
         dlg.chkOutline.Checked = options.PrintClueBorder;
         dlg.ShowDialog(this);
      }

      private void miHighScores_Click(object sender, EventArgs e)
      {
         HighScoresDialog dlg = new HighScoresDialog(hiScores.Tables[0]);
         dlg.ShowDialog(this);
      }

      public void StartNonosweeper(NonosweeperLevel level)
      {
         if (this.GenerateRandomGrid(nonoSettings[(int)level-1], AmbiguitiesFixMethodEnum.Move))
         {
            SetGameType(GameType.Nonosweeper);
            nonosweeperLevel = level;
            StartGame(puzzle, MenuMode.Random);
         }
         else
         {
            this.GoToTitleScreen();
            gamePanel.EndGame();
         }
      }

      private void miNonoBeginner_Click(object sender, EventArgs e)
      {
         StartNonosweeper(NonosweeperLevel.Beginner);
      }

      private void miNonoIntermediate_Click(object sender, EventArgs e)
      {
         MessageBox.Show(this, "Sorry, only Nonosweeper Beginner is available in the shareware version. Get the full version now to access all levels, or play any puzzle with these rules!", "Full version only", MessageBoxButtons.OK);
      }

      private void miNonoExpert_Click(object sender, EventArgs e)
      {
         MessageBox.Show(this, "Sorry, only Nonosweeper Beginner is available in the shareware version. Get the full version now to access all levels, or play any puzzle with these rules!", "Full version only", MessageBoxButtons.OK);
      }

      private void miNonoPicture_Click(object sender, EventArgs e)
      {
         MessageBox.Show(this, "Sorry, only Nonosweeper Beginner is available in the shareware version. Get the full version now to access all levels, or play any puzzle with these rules!", "Full version only", MessageBoxButtons.OK);
      }

      private void miNonoBestTimes_Click(object sender, EventArgs e)
      {
         NonoBestTimesDialog dlg = new NonoBestTimesDialog(nonoBestTime, nonoBestName);
         dlg.ShowDialog(this);
      }

      private bool LoadNonoTimes()
      {
         StreamReader m_objStreamReader;
         string path;
         string filename = "nstimes.dat";
         string[] args;
         path = Globals.appDataDir + "\\" + Globals.baseDir + "\\" + filename;
         if (!File.Exists(path))
         {
            path = Environment.CurrentDirectory + "\\" + filename;
            if (!File.Exists(path))
            {
               for (int x = 0; x < 3; x++)
               {
                  nonoBestName[x] = "Anonymous";
                  nonoBestTime[x] = 999;
               }
               return false;
            }
         }

         try
         {
            m_objStreamReader = new StreamReader(path);

            args = m_objStreamReader.ReadLine().Split(' ');
            int version = Convert.ToInt32(args[1]);

            for (int i = 0; i < 3; i++)
            {
               nonoBestName[i] = m_objStreamReader.ReadLine();
               nonoBestTime[i] = Convert.ToInt32(m_objStreamReader.ReadLine());
               if (nonoBestTime[i] == 599) nonoBestTime[i] = 999;
            }
            m_objStreamReader.Close();
         }
         catch (Exception)
         {
            for (int i = 0; i < 3; i++)
            {
               nonoBestName[i] = "Anonymous";
               nonoBestTime[i] = 999;
            }
            return false;
         }
         return true;
      }

      private bool SaveNonoTimes()
      {
         string filename = "nstimes.dat";
         string path;
         path = Globals.appDataDir + "\\" + Globals.baseDir + "\\" + filename;
         try
         {
            if (!Directory.Exists(Globals.appDataDir + "\\" + Globals.baseDir))
            {
               Directory.CreateDirectory(Globals.appDataDir + "\\" + Globals.baseDir);
            }
            StreamWriter m_objStreamWriter = new StreamWriter(path);
            m_objStreamWriter.WriteLine("NonosweeperTimes 1");
            for (int i = 0; i < 3; i++)
            {
               m_objStreamWriter.WriteLine(nonoBestName[i]);
               m_objStreamWriter.WriteLine(nonoBestTime[i].ToString());
            }
            m_objStreamWriter.Close();
         }
         catch (Exception)
         {
            MessageBox.Show("Error updating best times file");
            return false;
         }
         return true;
      }

      private int GetTimeLimit(GameType type, GameRules rules, int xSize, int ySize)
      {
         int limit = 0;

         if (type == GameType.File)
         {
            if (rules == GameRules.Arcade_Easy || rules == GameRules.Arcade_Medium || rules == GameRules.Arcade_Hard)
            {
               limit = (int)((1000*xSize*ySize)*(1 + (3-(int)rules)*(3.5-(int)rules)))+999;
            }
         }
         if (type == GameType.Random)
         {
            if (rules == GameRules.Arcade_Easy || rules == GameRules.Arcade_Medium || rules == GameRules.Arcade_Hard)
            {
               limit = (int)((1000*xSize*ySize)*(1 + (3.5-(int)rules)*(4-(int)rules)))+999;
            }
         }
         return limit;
      }

      private static int GetMaxLives(GameRules rules)
      {
         if (rules == GameRules.Arcade_Easy) return 7;
         else if (rules == GameRules.Arcade_Medium) return 5;
         else if (rules == GameRules.Arcade_Hard) return 3;
         return 0;
      }
      private void SetGameType(GameType type)
      {
         gameType = type;
         if (gameType == GameType.File)
         {
            gamePanel.gridPanel.Rules = options.Rules;
            nonosweeperLevel = NonosweeperLevel.None;
            currentChallengeIndex = -1;
         }
         else if (gameType == GameType.Random)
         {
            gamePanel.gridPanel.Rules = randomSettings.Rules;
            nonosweeperLevel = NonosweeperLevel.None;
            currentChallengeIndex = -1;
         }
         else if (gameType == GameType.Nonosweeper)
         {
            gamePanel.gridPanel.Rules = GameRules.Minesweeper;
            currentChallengeIndex = -1;
         }
         else if (gameType == GameType.RandomChallenge || gameType == GameType.PictureChallenge)
         {
            gamePanel.gridPanel.Rules = GameRules.Arcade_Hard;
            nonosweeperLevel = NonosweeperLevel.None;
         }
         else
         {
            gamePanel.gridPanel.Rules = GameRules.Traditional;
            nonosweeperLevel = NonosweeperLevel.None;
            currentChallengeIndex = -1;
         }
         gamePanel.MaxLives = GetMaxLives(gamePanel.gridPanel.Rules);
         gamePanel.Lives = gamePanel.MaxLives;
         if (gameType == GameType.RandomChallenge)
         {
            timeLimit = challengeData.rChallenge[currentChallengeIndex].timeLimit + 999;
         }
         else if (gameType == GameType.PictureChallenge)
         {
            timeLimit = challengeData.pChallenge[currentChallengeIndex].puzzleData.Time + 999;
         }
         else
         {
            timeLimit = GetTimeLimit(gameType, gamePanel.gridPanel.Rules, puzzle.XSize, puzzle.YSize);
         }
         UpdateTimerDisplay();
      }

      private void miTitleScreen_Click(object sender, EventArgs e)
      {
         GoToTitleScreen();
      }

      private void GoToTitleScreen()
      {
         this.SetMode(PlayState.GameEnded, MenuMode.TitleScreen);
         startupScreen.cbSkin.Items.Clear();
         for (int x = 0; x < displayOptions.SkinList.Count; x++)
         {
            startupScreen.cbSkin.Items.Add(displayOptions.SkinList[x].name);
         }
         startupScreen.cbSkin.SelectedIndex = displayOptions.SelectedSkin;
         startupScreen.cbSkin.SelectedIndexChanged -= new EventHandler(startupScreen_cbSkin_SelectedIndexChanged);
         startupScreen.cbSkin.SelectedIndexChanged += new EventHandler(startupScreen_cbSkin_SelectedIndexChanged);
         gamePanel.Visible = false;
      }

      private void startupScreen_cbSkin_SelectedIndexChanged(object sender, EventArgs e)
      {
         displayOptions.SelectedSkin = startupScreen.cbSkin.SelectedIndex;
         this.SetSkin(displayOptions.SkinList[displayOptions.SelectedSkin]);
      }

      public void OpenChallengeDialog()
      {
         ChallengeDialog dlg = new ChallengeDialog(challengeData);
         if (dlg.ShowDialog(this) == DialogResult.OK)
         {
            this.currentChallengeIndex = dlg.selectedIndex;
            if (dlg.selectedType == GameType.RandomChallenge)
            {
               if (this.GenerateRandomGrid(challengeData.rChallenge[this.currentChallengeIndex].randomSettings, AmbiguitiesFixMethodEnum.Move))
               {
                  this.SetGameType(GameType.RandomChallenge);
                  StartGame(puzzle, MenuMode.Challenge);
               }
               else
               {
                  this.GoToTitleScreen();
                  gamePanel.EndGame();
                  this.OpenChallengeDialog();
               }
            }
            else if (dlg.selectedType == GameType.PictureChallenge)
            {
               this.SetGameType(GameType.PictureChallenge);
               StartGame(challengeData.pChallenge[this.currentChallengeIndex].puzzleData, MenuMode.Challenge);
            }
         }
      }

      private void miChallengeMode_Click(object sender, EventArgs e)
      {
         this.OpenChallengeDialog();
      }

      private void RChallengesComplete()
      {
         challengeData.rChallengesComplete = 16;
         GridCompleteForm dlg = new GridCompleteForm();
         dlg.Text = "Woo Hoo!";
         dlg.lblTitle.Text = "RANDOM CHALLENGE COMPLETE!";
         dlg.lblText.Text = "\r\nNicely done! You are truly a CryptoPictic Master!";
         if (challengeData.pChallengesComplete < 16)
            dlg.lblText.Text += "\r\nNow you just have to complete the Picture Challenge...";
         dlg.ShowDialog(this);
         if (challengeData.pChallengesComplete == 16)
            AllChallengesComplete();
      }

      private void PChallengesComplete()
      {
         challengeData.pChallengesComplete = 16;
         GridCompleteForm dlg = new GridCompleteForm();
         dlg.Text = "Woo Hoo!";
         dlg.lblTitle.Text = "PICTURE CHALLENGE COMPLETE!";
         dlg.lblText.Text = "Great work! You've earned your place among the ranks of the CryptoPictically Superior!";
         if (challengeData.rChallengesComplete < 16)
            dlg.lblText.Text += "\r\nNow you just have to complete the Random Challenge...";
         dlg.ShowDialog(this);
         if (challengeData.rChallengesComplete == 16)
            AllChallengesComplete();
      }

      private void AllChallengesComplete()
      {
         GridCompleteForm dlg = new GridCompleteForm();
         dlg.Height += 45;
         dlg.lblTitle.Font = new Font(dlg.lblTitle.Font.FontFamily, 30.0f);
         dlg.Text = "Woo Hoo Hoo!";
         dlg.lblTitle.Text = "SUCCESS!";
         dlg.lblText.Text = "Wow! You've done it! I hereby crown you the Supreme High Overlord of CryptoPics, which makes you almost as important as the author of this program! May you live happily ever after in the light of eternal glory, usher in a new era of world peace, and bring joy to humankind by accidentally inventing a completely new type of biscuit!";
         dlg.ShowDialog(this);
      }

      private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
         if (MessageBox.Show(this, "Close World of CryptoPics?", "Exit Program", MessageBoxButtons.OKCancel) == DialogResult.OK)
         {
            SaveSettings();
            e.Cancel = false;
         }
         else
         {
            e.Cancel = true;
         }
      }

      private void miPreferences_Click(object sender, EventArgs e)
      {
         PreferencesDialog dlg = new PreferencesDialog();
         dlg.chkHighlightClues.Checked = gamePanel.HighlightClues;
         dlg.chkPlaySounds.Checked = gamePanel.playSounds;
         dlg.chkAutoResize.Checked = gamePanel.AutoSizeGrid;
         dlg.chkShowTimer.Checked = options.ShowTimer;
         dlg.chkSwapButtons.Checked = gamePanel.gridPanel.SwapButtons;
         
         dlg.rdOff.Checked = (gamePanel.LineSelPos == LineSelectorPositionEnum.Off);
         dlg.rdAbove.Checked = (gamePanel.LineSelPos == LineSelectorPositionEnum.AboveGrid);
         dlg.rdBelow.Checked = (gamePanel.LineSelPos == LineSelectorPositionEnum.BelowGrid);

         dlg.rdMove.Checked = (options.AmbFixMethod == AmbiguitiesFixMethodEnum.Move);
         dlg.rdAdd.Checked = (options.AmbFixMethod == AmbiguitiesFixMethodEnum.Add);
         dlg.rdRemove.Checked = (options.AmbFixMethod == AmbiguitiesFixMethodEnum.Remove);
         dlg.chkAutoFontSize.Checked = gamePanel.FontSizeAuto;
         dlg.udFontSize.Value = gamePanel.FontSize;
         dlg.cbRules.SelectedIndex = Convert.ToInt32(options.Rules);
         if (dlg.ShowDialog(this) == DialogResult.OK)
         {
            gamePanel.HighlightClues = dlg.chkHighlightClues.Checked;
            gamePanel.playSounds = dlg.chkPlaySounds.Checked;
            gamePanel.AutoSizeGrid = dlg.chkAutoResize.Checked;
            options.ShowTimer = dlg.chkShowTimer.Checked;
            gamePanel.gridPanel.SwapButtons = dlg.chkSwapButtons.Checked;
            if (dlg.rdOff.Checked)
               gamePanel.LineSelPos = LineSelectorPositionEnum.Off;
            else if (dlg.rdAbove.Checked)
               gamePanel.LineSelPos = LineSelectorPositionEnum.AboveGrid;
            else
               gamePanel.LineSelPos = LineSelectorPositionEnum.BelowGrid;
            if (dlg.rdAdd.Checked)
               options.AmbFixMethod = AmbiguitiesFixMethodEnum.Add;
            else if (dlg.rdRemove.Checked)
               options.AmbFixMethod = AmbiguitiesFixMethodEnum.Remove;
            else
               options.AmbFixMethod = AmbiguitiesFixMethodEnum.Move;
            gamePanel.FontSizeAuto = dlg.chkAutoFontSize.Checked;
            gamePanel.FontSize = Convert.ToInt32(dlg.udFontSize.Value);

            if (dlg.cbRules.SelectedIndex != (int)options.Rules)
            {
               options.Rules = (GameRules)dlg.cbRules.SelectedIndex;
               if (gamePanel.gridPanel.Playing == PlayState.Playing && gameType == GameType.File)
               {
                  if (MessageBox.Show(this, "Rules changes cannot be applied to the game already in progress. Restart puzzle with new rules?", "Rules changed", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  {
                     SetGameType(GameType.File);
                     StartGame(puzzle, MenuMode.Standard);
                  }
               }
            }

            SaveSettings();
            gamePanel.Invalidate(true);
         }
      }

      private void miDisplayOptions_Click(object sender, EventArgs e)
      {
         DisplayOptionsDialog dlg = new DisplayOptionsDialog(displayOptions);
         dlg.DataChanged += new EventHandler(displayOptionsDialog_DataChanged);
         if (dlg.ShowDialog(this) == DialogResult.OK)
         {
            displayOptions.SelectedSkin = dlg.cbSkin.SelectedIndex;
            displayOptions.CustomizeGrid = dlg.chkCustomize.Checked;
            displayOptions.customGridSettings.GridBackColor = dlg.BGColorChooser.SelectedColor;
            displayOptions.customGridSettings.GridLineColor = dlg.LineColorChooser.SelectedColor;
            startupScreen.cbSkin.SelectedIndex = displayOptions.SelectedSkin;
         }
         this.SetSkin(displayOptions.SkinList[displayOptions.SelectedSkin]);
      }

      private void displayOptionsDialog_DataChanged(object sender, EventArgs e)
      {
         this.SetSkin(displayOptions.SkinList[((DisplayOptionsDialog) sender).cbSkin.SelectedIndex]);
      }
      private void EditNewPuzzle()
      {
         puzzle = new PuzzleData(puzzle.XSize, puzzle.YSize);
         SetMode(PlayState.Editing, MenuMode.Editing);
         SetGameType(GameType.File);
         gamePanel.StartEdit(puzzle);
         gamePanel.Visible = true;
      }
      private void EditThisPuzzle()
      {
         SetMode(PlayState.Editing, MenuMode.Editing);
         SetGameType(GameType.File);
         gamePanel.StartEdit(puzzle);
         gamePanel.Visible = true;
      }
      private void miCreateNewPuzzle_Click(object sender, EventArgs e)
      {
         if (gamePanel.gridPanel.Playing == PlayState.Playing || gamePanel.gridPanel.Playing == PlayState.Editing)
         {
            if (MessageBox.Show(this, "This will erase the current grid. Continue?", "Edit New Grid", MessageBoxButtons.OKCancel)==DialogResult.Cancel)
               return;
         }
         EditNewPuzzle();
      }

      private void miEditThisPuzzle_Click(object sender, EventArgs e)
      {
         if (gamePanel.gridPanel.Playing == PlayState.Playing)
         {
            if (MessageBox.Show(this, "This will end the current game. Continue?", "Edit Puzzle", MessageBoxButtons.OKCancel)==DialogResult.Cancel)
               return;
         }
         EditThisPuzzle();
      }

      private void SetMode(PlayState state, MenuMode menuMode)
      {
         gamePanel.gridPanel.Playing = state;
         gamePanel.SetEditorModeControls(state);

         bool showTitleMenu = (menuMode==MenuMode.TitleScreen);
         bool showEditorMenu = (menuMode==MenuMode.Editing);
         bool showGameMenu = (menuMode==MenuMode.Standard || menuMode==MenuMode.Random || menuMode==MenuMode.Challenge);
         bool showChallengeGameMenu = (menuMode==MenuMode.Standard || menuMode==MenuMode.Random);
         bool showChallengeGameList = (menuMode==MenuMode.Challenge);
         bool showPrint = (menuMode==MenuMode.Standard || menuMode==MenuMode.Editing);

         this.mnGame.Visible = showGameMenu;
         this.miSaveGame.Enabled = (showChallengeGameMenu && state == PlayState.Playing);
         this.miEditThisPuzzle.Enabled = (showChallengeGameMenu);
         this.miPrint.Enabled = showPrint;
         this.miSavePuzzle.Enabled = showEditorMenu;
         this.miAddWhiteBorder.Visible = showEditorMenu;
         this.miCrop.Visible = showEditorMenu;
         this.miEditPuzzleInfo.Visible = showEditorMenu;
         this.miFixAmbiguities.Visible = showEditorMenu;
         this.miInvert.Visible = showEditorMenu;
         this.miPlayPuzzle.Visible = showEditorMenu;
         this.spEditor1.Visible = showEditorMenu;
         this.spEditor2.Visible = showEditorMenu;
         this.spEditor3.Visible = showEditorMenu;
         this.miReveal.Visible = showChallengeGameMenu;
         gamePanel.btnLoad.Enabled = !showChallengeGameList;
         gamePanel.btnSave.Enabled = !showChallengeGameList;
         miTitleScreen.Enabled = (!showTitleMenu);
      }
      
      private void miSavePuzzle_Click(object sender, EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         SavePuzzle(puzzle);
      }

      private void udEditorSize_ValueChanged(object sender, System.EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         if (sender == gamePanel.udXSize && puzzle.XSize == Convert.ToInt32(gamePanel.udXSize.Value)) return;
         if (sender == gamePanel.udYSize && puzzle.YSize == Convert.ToInt32(gamePanel.udYSize.Value)) return;
         gamePanel.gridPanel.SaveUndoPos();
         int[,] block = puzzle.Block;
         if (sender == gamePanel.udXSize)
            gamePanel.gridPanel.ResizeGrid(Convert.ToInt32(gamePanel.udXSize.Value), puzzle.YSize);
         else
            gamePanel.gridPanel.ResizeGrid(puzzle.XSize, Convert.ToInt32(gamePanel.udYSize.Value));
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         Functions.Copy2DArray(block, puzzle.Block);
         gamePanel.ArrangeLayout();
      }

      private void miPlayPuzzle_Click(object sender, EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         SetGameType(GameType.File);
         StartGame(puzzle, MenuMode.Standard);
      }

      private void miAddWhiteBorder_Click(object sender, EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         if (puzzle.XSize > 97 || puzzle.YSize > 97) return;
         gamePanel.gridPanel.SaveUndoPos();
         int[,] block = puzzle.Block;
         gamePanel.gridPanel.ResizeGrid(puzzle.XSize + 2, puzzle.YSize + 2);
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         Functions.Copy2DArray(block, puzzle.Block, new Point(0,0), new Point(1,1), new Size(puzzle.XSize-2, puzzle.YSize-2));
         gamePanel.udXSize.Value = puzzle.XSize;
         gamePanel.udYSize.Value = puzzle.YSize;
         gamePanel.ArrangeLayout();
      }

      private void Crop()
      {
         gamePanel.gridPanel.SaveUndoPos();
         Point start = new Point(-1,-1);
         Point end = new Point(-1,-1);
         // find start point
         for (int y=0;y<puzzle.YSize;++y)
         {
            for (int x=0;x<puzzle.XSize;++x)
            {
               if (puzzle.Block[x,y] == 1)
               {
                  start.Y = y;
                  break;
               }
            }
            if (start.Y != -1) break;
         }
         for (int x=0;x<puzzle.XSize;++x)
         {
            for (int y=0;y<puzzle.YSize;++y)
            {
               if (puzzle.Block[x,y] == 1)
               {
                  start.X = x;
                  break;
               }
            }
            if (start.X != -1) break;
         }
         // if no black, do nothing
         if (start.X == -1) return;
         for (int y=puzzle.YSize-1;y>=0;--y)
         {
            for (int x=0;x<puzzle.XSize;++x)
            {
               if (puzzle.Block[x,y] == 1)
               {
                  end.Y = y;
                  break;
               }
            }
            if (end.Y != -1) break;
         }
         for (int x=puzzle.XSize-1;x>=0;--x)
         {
            for (int y=0;y<puzzle.YSize;++y)
            {
               if (puzzle.Block[x,y] == 1)
               {
                  end.X = x;
                  break;
               }
            }
            if (end.X != -1) break;
         }
         int[,] block = puzzle.Block;
         gamePanel.gridPanel.ResizeGrid(Math.Max(2, end.X - start.X + 1), Math.Max(2, end.Y - start.Y + 1));
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         Functions.Copy2DArray(block, puzzle.Block, start, new Point(0,0), new Size(end.X - start.X + 1, end.Y - start.Y  +1));
         gamePanel.udXSize.Value = puzzle.XSize;
         gamePanel.udYSize.Value = puzzle.YSize;
         gamePanel.ArrangeLayout();
      }

      private void miCrop_Click(object sender, EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         Crop();
      }

      private void miInvert_Click(object sender, EventArgs e)
      {
         puzzle.Block = gamePanel.gridPanel.displayBlock;
         gamePanel.gridPanel.SaveUndoPos();
         for (int x=0;x<puzzle.XSize;++x)
         {
            for (int y=0;y<puzzle.YSize;++y)
            {
               puzzle.Block[x,y] = 1-puzzle.Block[x,y];
            }
         }
         gamePanel.gridPanel.Invalidate();
      }

      private void miFixAmbiguities_Click(object sender, EventArgs e)
      {
         gamePanel.gridPanel.SaveUndoPos();
         ArrayList args = new ArrayList();
         args.Add(gamePanel.gridPanel.displayBlock);
         args.Add(options.AmbFixMethod);
         ProgressDialog dlg = new ProgressDialog(this, "Fixing ambiguities...", new ProgressDialog.FuncDelegate(Ambiguities.FixAmbiguities), args);
         gamePanel.gridPanel.Refresh();
         if (!dlg.Cancelled)
         {
            MessageBox.Show(this, "Ambiguities fixed");
         }
      }

      private void miEditPuzzleInfo_Click(object sender, EventArgs e)
      {
         InputPuzzleInfoDialog dlg = new InputPuzzleInfoDialog(puzzle);
         dlg.ShowDialog(this);
      }

      private void miOrder_Click(object sender, EventArgs e)
      {
         WebLink.Open("http://www.cryptopics.example/registration.htm");
      }

      private void MainForm_Shown(object sender, EventArgs e)
      {
         NagDialog dlg = new NagDialog();
         dlg.btnBuyNow.Click += new EventHandler(this.miOrder_Click);
         dlg.ShowDialog(this);
      }

      #region Shortcut Keys
      private void MainForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
      {
         if (e.KeyChar == 27) //Esc
         {
            this.Close();
         }
      }

      private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
      {
         if (e.KeyData == Keys.F2) //New
         {
            this.OpenNewGameDialog();
         }
         if (e.Control && e.KeyCode == Keys.T) //Timer
         {
            options.ShowTimer = !options.ShowTimer;
            this.UpdateTimerDisplay();
         }
         if (e.Control && e.KeyCode == Keys.S && gamePanel.gridPanel.Playing == PlayState.Editing) //Save puzzle
         {
            this.miSavePuzzle_Click(this, null);
         }
      }
      #endregion

      #region Dispose

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null) components.Dispose();
         }
         base.Dispose(disposing);
      }
      #endregion
      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
         this.menuStrip = new BaseControls.YExtendedMenuStrip();
         this.mnFile = new System.Windows.Forms.ToolStripMenuItem();
         this.miLoadPuzzle = new System.Windows.Forms.ToolStripMenuItem();
         this.miSavePuzzle = new System.Windows.Forms.ToolStripMenuItem();
         this.miNewRandom = new System.Windows.Forms.ToolStripMenuItem();
         this.miNewImage = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.miLoadGame = new System.Windows.Forms.ToolStripMenuItem();
         this.miSaveGame = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
         this.miPrint = new System.Windows.Forms.ToolStripMenuItem();
         this.msPrintPuzzleSeparator = new System.Windows.Forms.ToolStripSeparator();
         this.miNonosweeper = new System.Windows.Forms.ToolStripMenuItem();
         this.miNonoBeginner = new System.Windows.Forms.ToolStripMenuItem();
         this.miNonoIntermediate = new System.Windows.Forms.ToolStripMenuItem();
         this.miNonoExpert = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
         this.miNonoPicture = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
         this.miNonoBestTimes = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
         this.miChallengeMode = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
         this.miTitleScreen = new System.Windows.Forms.ToolStripMenuItem();
         this.miExit = new System.Windows.Forms.ToolStripMenuItem();
         this.mnOptions = new System.Windows.Forms.ToolStripMenuItem();
         this.miPreferences = new System.Windows.Forms.ToolStripMenuItem();
         this.miDisplayOptions = new System.Windows.Forms.ToolStripMenuItem();
         this.miHighScores = new System.Windows.Forms.ToolStripMenuItem();
         this.mnGame = new System.Windows.Forms.ToolStripMenuItem();
         this.miUndo = new System.Windows.Forms.ToolStripMenuItem();
         this.miRedo = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
         this.miReveal = new System.Windows.Forms.ToolStripMenuItem();
         this.miRestart = new System.Windows.Forms.ToolStripMenuItem();
         this.miShowMistakes = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
         this.miPuzzleInfo = new System.Windows.Forms.ToolStripMenuItem();
         this.mnEditor = new System.Windows.Forms.ToolStripMenuItem();
         this.miCreateNewPuzzle = new System.Windows.Forms.ToolStripMenuItem();
         this.miEditThisPuzzle = new System.Windows.Forms.ToolStripMenuItem();
         this.spEditor1 = new System.Windows.Forms.ToolStripSeparator();
         this.miAddWhiteBorder = new System.Windows.Forms.ToolStripMenuItem();
         this.miCrop = new System.Windows.Forms.ToolStripMenuItem();
         this.miInvert = new System.Windows.Forms.ToolStripMenuItem();
         this.miFixAmbiguities = new System.Windows.Forms.ToolStripMenuItem();
         this.spEditor2 = new System.Windows.Forms.ToolStripSeparator();
         this.miEditPuzzleInfo = new System.Windows.Forms.ToolStripMenuItem();
         this.spEditor3 = new System.Windows.Forms.ToolStripSeparator();
         this.miPlayPuzzle = new System.Windows.Forms.ToolStripMenuItem();
         this.mnHelp = new System.Windows.Forms.ToolStripMenuItem();
         this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
         this.miGameWebSite = new System.Windows.Forms.ToolStripMenuItem();
         this.miBrameMexWebSite = new System.Windows.Forms.ToolStripMenuItem();
         this.miNonosweeperWebSite = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
         this.miOrder = new System.Windows.Forms.ToolStripMenuItem();
         this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
         this.miVersionInformation = new System.Windows.Forms.ToolStripMenuItem();
         this.backPanel = new BaseControls.YExtendedPanel();
         this.gamePanel = new WCryptoPics2011.GamePanel();
         this.startupScreen = new WCryptoPics2011.StartupScreen();
         this.timer = new System.Windows.Forms.Timer(this.components);
         this.menuStrip.SuspendLayout();
         this.backPanel.SuspendLayout();
         this.SuspendLayout();
         // 
         // menuStrip
         // 
         this.menuStrip.GradientBegin = System.Drawing.Color.Magenta;
         this.menuStrip.GradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
         this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnFile,
            this.mnOptions,
            this.mnGame,
            this.mnEditor,
            this.mnHelp});
         this.menuStrip.Location = new System.Drawing.Point(0, 0);
         this.menuStrip.Name = "menuStrip";
         this.menuStrip.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
         this.menuStrip.Size = new System.Drawing.Size(792, 24);
         this.menuStrip.TabIndex = 1;
         this.menuStrip.Text = "menuStrip";
         // 
         // mnFile
         // 
         this.mnFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.mnFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miLoadPuzzle,
            this.miSavePuzzle,
            this.miNewRandom,
            this.miNewImage,
            this.toolStripSeparator1,
            this.miLoadGame,
            this.miSaveGame,
            this.toolStripSeparator5,
            this.miPrint,
            this.msPrintPuzzleSeparator,
            this.miNonosweeper,
            this.toolStripSeparator3,
            this.miChallengeMode,
            this.toolStripSeparator4,
            this.miTitleScreen,
            this.miExit});
         this.mnFile.Name = "mnFile";
         this.mnFile.Size = new System.Drawing.Size(36, 22);
         this.mnFile.Text = "File";
         // 
         // miLoadPuzzle
         // 
         this.miLoadPuzzle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
         this.miLoadPuzzle.ForeColor = System.Drawing.SystemColors.ControlText;
         this.miLoadPuzzle.Name = "miLoadPuzzle";
         this.miLoadPuzzle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
         this.miLoadPuzzle.Size = new System.Drawing.Size(211, 22);
         this.miLoadPuzzle.Text = "Load Puzzle";
         this.miLoadPuzzle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.miLoadPuzzle.Click += new System.EventHandler(this.miLoadPuzzle_Click);
         // 
         // miSavePuzzle
         // 
         this.miSavePuzzle.Name = "miSavePuzzle";
         this.miSavePuzzle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
         this.miSavePuzzle.Size = new System.Drawing.Size(211, 22);
         this.miSavePuzzle.Text = "Save Puzzle";
         this.miSavePuzzle.Click += new System.EventHandler(this.miSavePuzzle_Click);
         // 
         // miNewRandom
         // 
         this.miNewRandom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
         this.miNewRandom.Name = "miNewRandom";
         this.miNewRandom.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
         this.miNewRandom.Size = new System.Drawing.Size(211, 22);
         this.miNewRandom.Text = "New Random Puzzle";
         this.miNewRandom.Click += new System.EventHandler(this.miNewRandom_Click);
         // 
         // miNewImage
         // 
         this.miNewImage.Name = "miNewImage";
         this.miNewImage.Size = new System.Drawing.Size(211, 22);
         this.miNewImage.Text = "New Puzzle From Image";
         this.miNewImage.Click += new System.EventHandler(this.miNewImage_Click);
         // 
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(208, 6);
         // 
         // miLoadGame
         // 
         this.miLoadGame.Name = "miLoadGame";
         this.miLoadGame.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
         this.miLoadGame.Size = new System.Drawing.Size(211, 22);
         this.miLoadGame.Text = "Load Game";
         this.miLoadGame.Click += new System.EventHandler(this.miLoadGame_Click);
         // 
         // miSaveGame
         // 
         this.miSaveGame.Name = "miSaveGame";
         this.miSaveGame.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
         this.miSaveGame.Size = new System.Drawing.Size(211, 22);
         this.miSaveGame.Text = "Save Game";
         this.miSaveGame.Click += new System.EventHandler(this.miSaveGame_Click);
         // 
         // toolStripSeparator5
         // 
         this.toolStripSeparator5.Name = "toolStripSeparator5";
         this.toolStripSeparator5.Size = new System.Drawing.Size(208, 6);
         // 
         // miPrint
         // 
         this.miPrint.Name = "miPrint";
         this.miPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
         this.miPrint.Size = new System.Drawing.Size(211, 22);
         this.miPrint.Text = "Print Puzzle";
         this.miPrint.Click += new System.EventHandler(this.miPrint_Click);
         // 
         // msPrintPuzzleSeparator
         // 
         this.msPrintPuzzleSeparator.Name = "msPrintPuzzleSeparator";
         this.msPrintPuzzleSeparator.Size = new System.Drawing.Size(208, 6);
         // 
         // miNonosweeper
         // 
         this.miNonosweeper.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNonoBeginner,
            this.miNonoIntermediate,
            this.miNonoExpert,
            this.toolStripSeparator9,
            this.miNonoPicture,
            this.toolStripSeparator6,
            this.miNonoBestTimes});
         this.miNonosweeper.Name = "miNonosweeper";
         this.miNonosweeper.Size = new System.Drawing.Size(211, 22);
         this.miNonosweeper.Text = "Nonosweeper";
         // 
         // miNonoBeginner
         // 
         this.miNonoBeginner.Name = "miNonoBeginner";
         this.miNonoBeginner.ShortcutKeys = System.Windows.Forms.Keys.F6;
         this.miNonoBeginner.Size = new System.Drawing.Size(151, 22);
         this.miNonoBeginner.Text = "Beginner";
         this.miNonoBeginner.Click += new System.EventHandler(this.miNonoBeginner_Click);
         // 
         // miNonoIntermediate
         // 
         this.miNonoIntermediate.Name = "miNonoIntermediate";
         this.miNonoIntermediate.ShortcutKeys = System.Windows.Forms.Keys.F7;
         this.miNonoIntermediate.Size = new System.Drawing.Size(151, 22);
         this.miNonoIntermediate.Text = "Intermediate";
         this.miNonoIntermediate.Click += new System.EventHandler(this.miNonoIntermediate_Click);
         // 
         // miNonoExpert
         // 
         this.miNonoExpert.Name = "miNonoExpert";
         this.miNonoExpert.ShortcutKeys = System.Windows.Forms.Keys.F8;
         this.miNonoExpert.Size = new System.Drawing.Size(151, 22);
         this.miNonoExpert.Text = "Expert";
         this.miNonoExpert.Click += new System.EventHandler(this.miNonoExpert_Click);
         // 
         // toolStripSeparator9
         // 
         this.toolStripSeparator9.Name = "toolStripSeparator9";
         this.toolStripSeparator9.Size = new System.Drawing.Size(148, 6);
         // 
         // miNonoPicture
         // 
         this.miNonoPicture.Name = "miNonoPicture";
         this.miNonoPicture.ShortcutKeys = System.Windows.Forms.Keys.F9;
         this.miNonoPicture.Size = new System.Drawing.Size(151, 22);
         this.miNonoPicture.Text = "Picture";
         this.miNonoPicture.Click += new System.EventHandler(this.miNonoPicture_Click);
         // 
         // toolStripSeparator6
         // 
         this.toolStripSeparator6.Name = "toolStripSeparator6";
         this.toolStripSeparator6.Size = new System.Drawing.Size(148, 6);
         // 
         // miNonoBestTimes
         // 
         this.miNonoBestTimes.Name = "miNonoBestTimes";
         this.miNonoBestTimes.Size = new System.Drawing.Size(151, 22);
         this.miNonoBestTimes.Text = "Best Times";
         this.miNonoBestTimes.Click += new System.EventHandler(this.miNonoBestTimes_Click);
         // 
         // toolStripSeparator3
         // 
         this.toolStripSeparator3.Name = "toolStripSeparator3";
         this.toolStripSeparator3.Size = new System.Drawing.Size(208, 6);
         // 
         // miChallengeMode
         // 
         this.miChallengeMode.Name = "miChallengeMode";
         this.miChallengeMode.Size = new System.Drawing.Size(211, 22);
         this.miChallengeMode.Text = "Challenge Mode";
         this.miChallengeMode.Click += new System.EventHandler(this.miChallengeMode_Click);
         // 
         // toolStripSeparator4
         // 
         this.toolStripSeparator4.Name = "toolStripSeparator4";
         this.toolStripSeparator4.Size = new System.Drawing.Size(208, 6);
         // 
         // miTitleScreen
         // 
         this.miTitleScreen.Name = "miTitleScreen";
         this.miTitleScreen.Size = new System.Drawing.Size(211, 22);
         this.miTitleScreen.Text = "Return to Title Screen";
         this.miTitleScreen.Click += new System.EventHandler(this.miTitleScreen_Click);
         // 
         // miExit
         // 
         this.miExit.Name = "miExit";
         this.miExit.Size = new System.Drawing.Size(211, 22);
         this.miExit.Text = "Exit";
         this.miExit.Click += new System.EventHandler(this.miExit_Click);
         // 
         // mnOptions
         // 
         this.mnOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPreferences,
            this.miDisplayOptions,
            this.miHighScores});
         this.mnOptions.Name = "mnOptions";
         this.mnOptions.Size = new System.Drawing.Size(56, 22);
         this.mnOptions.Text = "Options";
         // 
         // miPreferences
         // 
         this.miPreferences.Name = "miPreferences";
         this.miPreferences.ShortcutKeys = System.Windows.Forms.Keys.F10;
         this.miPreferences.Size = new System.Drawing.Size(175, 22);
         this.miPreferences.Text = "Preferences";
         this.miPreferences.Click += new System.EventHandler(this.miPreferences_Click);
         // 
         // miDisplayOptions
         // 
         this.miDisplayOptions.Name = "miDisplayOptions";
         this.miDisplayOptions.ShortcutKeys = System.Windows.Forms.Keys.F11;
         this.miDisplayOptions.Size = new System.Drawing.Size(175, 22);
         this.miDisplayOptions.Text = "Display Options";
         this.miDisplayOptions.Click += new System.EventHandler(this.miDisplayOptions_Click);
         // 
         // miHighScores
         // 
         this.miHighScores.Name = "miHighScores";
         this.miHighScores.ShortcutKeys = System.Windows.Forms.Keys.F12;
         this.miHighScores.Size = new System.Drawing.Size(175, 22);
         this.miHighScores.Text = "High Scores";
         this.miHighScores.Click += new System.EventHandler(this.miHighScores_Click);
         // 
         // mnGame
         // 
         this.mnGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miUndo,
            this.miRedo,
            this.toolStripSeparator10,
            this.miReveal,
            this.miRestart,
            this.miShowMistakes,
            this.toolStripSeparator11,
            this.miPuzzleInfo});
         this.mnGame.Name = "mnGame";
         this.mnGame.Size = new System.Drawing.Size(46, 22);
         this.mnGame.Text = "Game";
         // 
         // miUndo
         // 
         this.miUndo.Name = "miUndo";
         this.miUndo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
         this.miUndo.Size = new System.Drawing.Size(162, 22);
         this.miUndo.Text = "Undo";
         this.miUndo.Click += new System.EventHandler(this.miUndo_Click);
         // 
         // miRedo
         // 
         this.miRedo.Name = "miRedo";
         this.miRedo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
         this.miRedo.Size = new System.Drawing.Size(162, 22);
         this.miRedo.Text = "Redo";
         this.miRedo.Click += new System.EventHandler(this.miRedo_Click);
         // 
         // toolStripSeparator10
         // 
         this.toolStripSeparator10.Name = "toolStripSeparator10";
         this.toolStripSeparator10.Size = new System.Drawing.Size(159, 6);
         // 
         // miReveal
         // 
         this.miReveal.Name = "miReveal";
         this.miReveal.Size = new System.Drawing.Size(162, 22);
         this.miReveal.Text = "Reveal Solution";
         this.miReveal.Click += new System.EventHandler(this.miReveal_Click);
         // 
         // miRestart
         // 
         this.miRestart.Name = "miRestart";
         this.miRestart.ShortcutKeys = System.Windows.Forms.Keys.F4;
         this.miRestart.Size = new System.Drawing.Size(162, 22);
         this.miRestart.Text = "Restart Puzzle";
         this.miRestart.Click += new System.EventHandler(this.miRestart_Click);
         // 
         // miShowMistakes
         // 
         this.miShowMistakes.CheckOnClick = true;
         this.miShowMistakes.Name = "miShowMistakes";
         this.miShowMistakes.Size = new System.Drawing.Size(162, 22);
         this.miShowMistakes.Text = "Show Mistakes";
         this.miShowMistakes.CheckedChanged += new System.EventHandler(this.miShowMistakes_CheckedChanged);
         // 
         // toolStripSeparator11
         // 
         this.toolStripSeparator11.Name = "toolStripSeparator11";
         this.toolStripSeparator11.Size = new System.Drawing.Size(159, 6);
         // 
         // miPuzzleInfo
         // 
         this.miPuzzleInfo.Name = "miPuzzleInfo";
         this.miPuzzleInfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
         this.miPuzzleInfo.Size = new System.Drawing.Size(162, 22);
         this.miPuzzleInfo.Text = "Puzzle Info";
         this.miPuzzleInfo.Click += new System.EventHandler(this.miPuzzleInfo_Click);
         // 
         // mnEditor
         // 
         this.mnEditor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miCreateNewPuzzle,
            this.miEditThisPuzzle,
            this.spEditor1,
            this.miAddWhiteBorder,
            this.miCrop,
            this.miInvert,
            this.miFixAmbiguities,
            this.spEditor2,
            this.miEditPuzzleInfo,
            this.spEditor3,
            this.miPlayPuzzle});
         this.mnEditor.Name = "mnEditor";
         this.mnEditor.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
         this.mnEditor.Size = new System.Drawing.Size(47, 22);
         this.mnEditor.Text = "Editor";
         // 
         // miCreateNewPuzzle
         // 
         this.miCreateNewPuzzle.Name = "miCreateNewPuzzle";
         this.miCreateNewPuzzle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
         this.miCreateNewPuzzle.Size = new System.Drawing.Size(204, 22);
         this.miCreateNewPuzzle.Text = "Create New Puzzle";
         this.miCreateNewPuzzle.Click += new System.EventHandler(this.miCreateNewPuzzle_Click);
         // 
         // miEditThisPuzzle
         // 
         this.miEditThisPuzzle.Name = "miEditThisPuzzle";
         this.miEditThisPuzzle.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
         this.miEditThisPuzzle.Size = new System.Drawing.Size(204, 22);
         this.miEditThisPuzzle.Text = "Edit This Puzzle";
         this.miEditThisPuzzle.Click += new System.EventHandler(this.miEditThisPuzzle_Click);
         // 
         // spEditor1
         // 
         this.spEditor1.Name = "spEditor1";
         this.spEditor1.Size = new System.Drawing.Size(201, 6);
         // 
         // miAddWhiteBorder
         // 
         this.miAddWhiteBorder.Name = "miAddWhiteBorder";
         this.miAddWhiteBorder.Size = new System.Drawing.Size(204, 22);
         this.miAddWhiteBorder.Text = "Add White Border";
         this.miAddWhiteBorder.Click += new System.EventHandler(this.miAddWhiteBorder_Click);
         // 
         // miCrop
         // 
         this.miCrop.Name = "miCrop";
         this.miCrop.Size = new System.Drawing.Size(204, 22);
         this.miCrop.Text = "Crop Blank Edges";
         this.miCrop.Click += new System.EventHandler(this.miCrop_Click);
         // 
         // miInvert
         // 
         this.miInvert.Name = "miInvert";
         this.miInvert.Size = new System.Drawing.Size(204, 22);
         this.miInvert.Text = "Invert";
         this.miInvert.Click += new System.EventHandler(this.miInvert_Click);
         // 
         // miFixAmbiguities
         // 
         this.miFixAmbiguities.Name = "miFixAmbiguities";
         this.miFixAmbiguities.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
         this.miFixAmbiguities.Size = new System.Drawing.Size(204, 22);
         this.miFixAmbiguities.Text = "Fix Ambiguities";
         this.miFixAmbiguities.Click += new System.EventHandler(this.miFixAmbiguities_Click);
         // 
         // spEditor2
         // 
         this.spEditor2.Name = "spEditor2";
         this.spEditor2.Size = new System.Drawing.Size(201, 6);
         // 
         // miEditPuzzleInfo
         // 
         this.miEditPuzzleInfo.Name = "miEditPuzzleInfo";
         this.miEditPuzzleInfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
         this.miEditPuzzleInfo.Size = new System.Drawing.Size(204, 22);
         this.miEditPuzzleInfo.Text = "Edit Puzzle Info";
         this.miEditPuzzleInfo.Click += new System.EventHandler(this.miEditPuzzleInfo_Click);
         // 
         // spEditor3
         // 
         this.spEditor3.Name = "spEditor3";
         this.spEditor3.Size = new System.Drawing.Size(201, 6);
         // 
         // miPlayPuzzle
         // 
         this.miPlayPuzzle.Name = "miPlayPuzzle";
         this.miPlayPuzzle.Size = new System.Drawing.Size(204, 22);
         this.miPlayPuzzle.Text = "Play Puzzle";
         this.miPlayPuzzle.Click += new System.EventHandler(this.miPlayPuzzle_Click);
         // 
         // mnHelp
         // 
         this.mnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miHelp,
            this.toolStripSeparator7,
            this.miGameWebSite,
            this.miBrameMexWebSite,
            this.miNonosweeperWebSite,
            this.toolStripSeparator2,
            this.miOrder,
            this.toolStripSeparator8,
            this.miVersionInformation});
         this.mnHelp.Name = "mnHelp";
         this.mnHelp.Size = new System.Drawing.Size(40, 22);
         this.mnHelp.Text = "Help";
         // 
         // miHelp
         // 
         this.miHelp.Name = "miHelp";
         this.miHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
         this.miHelp.Size = new System.Drawing.Size(223, 22);
         this.miHelp.Text = "Help Contents";
         this.miHelp.Click += new System.EventHandler(this.miHelp_Click);
         // 
         // toolStripSeparator7
         // 
         this.toolStripSeparator7.Name = "toolStripSeparator7";
         this.toolStripSeparator7.Size = new System.Drawing.Size(220, 6);
         // 
         // miGameWebSite
         // 
         this.miGameWebSite.Name = "miGameWebSite";
         this.miGameWebSite.Size = new System.Drawing.Size(223, 22);
         this.miGameWebSite.Text = "World Of CryptoPics Web Site";
         this.miGameWebSite.Click += new System.EventHandler(this.miGameWebSite_Click);
         // 
         // miBrameMexWebSite
         // 
         this.miBrameMexWebSite.Name = "miBrameMexWebSite";
         this.miBrameMexWebSite.Size = new System.Drawing.Size(223, 22);
         this.miBrameMexWebSite.Text = "Puzzlewright Studio Web Site";
         this.miBrameMexWebSite.Click += new System.EventHandler(this.miBrameMexWebSite_Click);
         // 
         // miNonosweeperWebSite
         // 
         this.miNonosweeperWebSite.Name = "miNonosweeperWebSite";
         this.miNonosweeperWebSite.Size = new System.Drawing.Size(223, 22);
         this.miNonosweeperWebSite.Text = "Nonosweeper Web Site";
         this.miNonosweeperWebSite.Click += new System.EventHandler(this.miNonosweeperWebSite_Click);
         // 
         // toolStripSeparator2
         // 
         this.toolStripSeparator2.Name = "toolStripSeparator2";
         this.toolStripSeparator2.Size = new System.Drawing.Size(220, 6);
         // 
         // miOrder
         // 
         this.miOrder.Name = "miOrder";
         this.miOrder.Size = new System.Drawing.Size(223, 22);
         this.miOrder.Text = "Buy Full Version";
         this.miOrder.Click += new System.EventHandler(this.miOrder_Click);
         // 
         // toolStripSeparator8
         // 
         this.toolStripSeparator8.Name = "toolStripSeparator8";
         this.toolStripSeparator8.Size = new System.Drawing.Size(220, 6);
         // 
         // miVersionInformation
         // 
         this.miVersionInformation.Name = "miVersionInformation";
         this.miVersionInformation.Size = new System.Drawing.Size(223, 22);
         this.miVersionInformation.Text = "Version Information";
         this.miVersionInformation.Click += new System.EventHandler(this.miVersionInformation_Click);
         // 
         // backPanel
         // 
         this.backPanel.BackColor = System.Drawing.Color.Transparent;
         this.backPanel.BorderColor = System.Drawing.Color.Empty;
         this.backPanel.Controls.Add(this.gamePanel);
         this.backPanel.Controls.Add(this.startupScreen);
         this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.backPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
         this.backPanel.Location = new System.Drawing.Point(0, 24);
         this.backPanel.Name = "backPanel";
         this.backPanel.ShadingEndColor = System.Drawing.Color.Empty;
         this.backPanel.ShadingStartColor = System.Drawing.Color.Empty;
         this.backPanel.Size = new System.Drawing.Size(792, 549);
         this.backPanel.TabIndex = 4;
         // 
         // gamePanel
         // 
         this.gamePanel.ArrowImage = Arrows.Arrow6;
         this.gamePanel.AutoSizeGrid = true;
         this.gamePanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gamePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.gamePanel.FontSize = 10;
         this.gamePanel.FontSizeAuto = true;
         this.gamePanel.GridSelectArrowImage = Arrows.Arrow5_45deg;
         this.gamePanel.HighlightClues = true;
         this.gamePanel.LineSelPos = WCryptoPics2011.LineSelectorPositionEnum.BelowGrid;
         this.gamePanel.LineSelWidth = 35;
         this.gamePanel.Lives = 0;
         this.gamePanel.Location = new System.Drawing.Point(0, 0);
         this.gamePanel.MaxLives = 0;
         this.gamePanel.Name = "gamePanel";
         this.gamePanel.ShowMistakes = false;
         this.gamePanel.Size = new System.Drawing.Size(792, 549);
         this.gamePanel.TabIndex = 3;
         this.gamePanel.Visible = false;
         this.gamePanel.UndoStateChanged += new System.EventHandler(this.gamePanel_UndoStateChanged);
         this.gamePanel.WinGame += new System.EventHandler(this.gamePanel_WinGame);
         this.gamePanel.LoseGame += new System.EventHandler(this.gamePanel_LoseGame);
         // 
         // startupScreen
         // 
         this.startupScreen.BackColor = System.Drawing.Color.Transparent;
         this.startupScreen.Dock = System.Windows.Forms.DockStyle.Fill;
         this.startupScreen.Location = new System.Drawing.Point(0, 0);
         this.startupScreen.Name = "startupScreen";
         this.startupScreen.Size = new System.Drawing.Size(792, 549);
         this.startupScreen.TabIndex = 2;
         // 
         // timer
         // 
         this.timer.Enabled = true;
         this.timer.Tick += new System.EventHandler(this.timer_Tick);
         // 
         // MainForm
         // 
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(151)))), ((int)(((byte)(183)))), ((int)(((byte)(255)))));
         this.ClientSize = new System.Drawing.Size(792, 573);
         this.Controls.Add(this.backPanel);
         this.Controls.Add(this.menuStrip);
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.KeyPreview = true;
         this.MinimumSize = new System.Drawing.Size(550, 440);
         this.Name = "MainForm";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "World Of CryptoPics";
         this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
         this.Shown += new System.EventHandler(this.MainForm_Shown);
         this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
         this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MainForm_KeyPress);
         this.menuStrip.ResumeLayout(false);
         this.menuStrip.PerformLayout();
         this.backPanel.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }
      #endregion
      #region Load & Save Settings
      private int Bound(int value, int lower, int upper)
      {
         int retVal = value;
         if (retVal < lower) retVal = lower;
         if (retVal > upper) retVal = upper;
         return retVal;
      }

      private bool LoadSettings()
      {
         StreamReader m_objStreamReader;
         string path;
         string filename = "WCryptoPics.ini";
         double version = 0;
         string[] args;
         path = Globals.appDataDir + "\\" + Globals.baseDir + "\\" + filename;
         if (!File.Exists(path))
         {
            path = Environment.CurrentDirectory + "\\" + filename;
            if (!File.Exists(path))
               return false;
         }

         try
         {
            m_objStreamReader = new StreamReader(path);

            m_objStreamReader.ReadLine();
            version = Convert.ToDouble(m_objStreamReader.ReadLine().Replace("v", ""));

            if (version >= 1.3)
            {
               args = m_objStreamReader.ReadLine().Split(' ');
               randomSettings.XSize = Bound(Convert.ToInt32(args[1]), 2, 99); //BYTE
               randomSettings.YSize = Bound(Convert.ToInt32(args[3]), 2, 99); //BYTE
               if (version >= 1.4)
                  args = m_objStreamReader.ReadLine().Split(' ');
               imageSettings.XSize = Bound(Convert.ToInt32(args[1]), 2, 99); //BYTE
               imageSettings.YSize = Bound(Convert.ToInt32(args[3]), 2, 99); //BYTE

               randomSettings.Black = Bound(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]), 0, 100); //BYTE
               options.FixAmbiguities = Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2])==1;

               options.Name = m_objStreamReader.ReadLine();

               imageSettings.Tolerance = Bound(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]), 0, 100); //BYTE
               gamePanel.udBlockSize.Value = Bound(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]), 7, 99);
               args = m_objStreamReader.ReadLine().Split(' ');
               if (args[0]=="PLAYSOUNDS=")
               {
                  gamePanel.playSounds = Convert.ToBoolean(Convert.ToInt32(args[1]));
               }
               gamePanel.FontSize = Bound(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]), 7, 99);
               gamePanel.FontSizeAuto = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[3])); //BYTE
               gamePanel.LineSelPos = (LineSelectorPositionEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[3]);
               gamePanel.HighlightClues = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2])); //BYTE
               options.AmbFixMethod = (AmbiguitiesFixMethodEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[3]);

               randomSettings.Shapes = (RandomShapes) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]);
               gamePanel.gridPanel.SwapButtons = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]));
               gamePanel.AutoSizeGrid = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]));
               options.Rules = (GameRules) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
               randomSettings.Rules = (GameRules) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
               options.ShowTimer = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]));
               challengeData.rChallengesComplete = Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]);
               challengeData.pChallengesComplete = Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[2]);
               Int64 key = Convert.ToInt64(m_objStreamReader.ReadLine().Split(' ')[2]);
               
               Int64 key2 = (Int64)(Math.Pow(challengeData.rChallengesComplete+7, 1.8) * Math.Pow(challengeData.pChallengesComplete+5, 2.1) - Math.Pow(challengeData.rChallengesComplete+challengeData.pChallengesComplete+1, 1.4));
               if (key != key2)
               {
                  challengeData.rChallengesComplete = 0;
                  challengeData.pChallengesComplete = 0;
               }
               imageSettings.ImageDirectory = m_objStreamReader.ReadLine();
               args = m_objStreamReader.ReadLine().Split(' ');
               if (version >= 2.0)
               {
                  this.StartPosition = FormStartPosition.Manual;
                  this.Location = new Point(Convert.ToInt32(args[1]), Convert.ToInt32(args[2]));
                  this.Size = new Size(Convert.ToInt32(args[3]), Convert.ToInt32(args[4]));
               }
               else
               {
                  this.Size = new Size(800, 500);
               }
               if (version >= 2.0)
               {
                  options.PrintSolution = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]));
                  options.PrintClueBorder = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]));
                  displayOptions.SelectedSkin = Bound(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]), 0, displayOptions.SkinList.Count-1);
                  displayOptions.CustomizeGrid = Convert.ToBoolean(Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]));
                  args = m_objStreamReader.ReadLine().Split(' ');
                  displayOptions.customGridSettings.GridBackColor = Color.FromArgb(Convert.ToInt32(args[1]),Convert.ToInt32(args[2]),Convert.ToInt32(args[3]));

                  args = m_objStreamReader.ReadLine().Split(' ');
                  displayOptions.customGridSettings.GridLineColor = Color.FromArgb(Convert.ToInt32(args[1]),Convert.ToInt32(args[2]),Convert.ToInt32(args[3]));
                  displayOptions.customGridSettings.BlackBlock.DisplayType = (BlockDisplayTypeEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
                  args = m_objStreamReader.ReadLine().Split(' ');
                  displayOptions.customGridSettings.BlackBlock.BGColor = Color.FromArgb(Convert.ToInt32(args[1]),Convert.ToInt32(args[2]),Convert.ToInt32(args[3]));
                  displayOptions.customGridSettings.BlackBlock.Pattern = (BlockPatternEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
                  displayOptions.customGridSettings.BlackBlock.ImagePath = m_objStreamReader.ReadLine();
                  displayOptions.customGridSettings.BlackBlock.LoadImage(displayOptions.customGridSettings.BlackBlock.ImagePath);

                  displayOptions.customGridSettings.WhiteBlock.DisplayType = (BlockDisplayTypeEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
                  args = m_objStreamReader.ReadLine().Split(' ');
                  displayOptions.customGridSettings.WhiteBlock.BGColor = Color.FromArgb(Convert.ToInt32(args[1]),Convert.ToInt32(args[2]),Convert.ToInt32(args[3]));
                  displayOptions.customGridSettings.WhiteBlock.Pattern = (BlockPatternEnum) Convert.ToInt32(m_objStreamReader.ReadLine().Split(' ')[1]);
                  displayOptions.customGridSettings.WhiteBlock.ImagePath = m_objStreamReader.ReadLine();
                  displayOptions.customGridSettings.WhiteBlock.LoadImage(displayOptions.customGridSettings.WhiteBlock.ImagePath);
               }
            }
            m_objStreamReader.Close();
         }
         catch (Exception)
         {
            return false;
         }
         return true;
      }

      private string ColorToString(Color color)
      {
         return color.R.ToString() + " " + color.G.ToString() + " " + color.B.ToString();
      }

      private bool SaveSettings()
      {
         string filename = "WCryptoPics.ini";
         string path;
         path = Globals.appDataDir + "\\" + Globals.baseDir + "\\" + filename;
         try
         {
            if (!Directory.Exists(Globals.appDataDir + "\\" + Globals.baseDir))
            {
               Directory.CreateDirectory(Globals.appDataDir + "\\" + Globals.baseDir);
            }
            StreamWriter m_objStreamWriter = new StreamWriter(path);
            m_objStreamWriter.WriteLine("Do not edit - you have been warned!");
            m_objStreamWriter.WriteLine("v2.0");
            m_objStreamWriter.WriteLine("RANDOMGRIDSIZE= " + randomSettings.XSize.ToString() + " x " + randomSettings.YSize.ToString());
            m_objStreamWriter.WriteLine("IMAGEGRIDSIZE= " + imageSettings.XSize.ToString() + " x " + imageSettings.YSize.ToString());
            m_objStreamWriter.WriteLine("BLACK= " + randomSettings.Black.ToString());
            m_objStreamWriter.WriteLine("FIX AMBIGUITIES= " + Convert.ToInt32(options.FixAmbiguities).ToString());
            m_objStreamWriter.WriteLine(options.Name);
            m_objStreamWriter.WriteLine("TOLERANCE= " + imageSettings.Tolerance.ToString());
            m_objStreamWriter.WriteLine("BLOCKSIZE= " + gamePanel.udBlockSize.Value.ToString());
            m_objStreamWriter.WriteLine("PLAYSOUNDS= " + Convert.ToInt32(gamePanel.playSounds).ToString());
            m_objStreamWriter.WriteLine("FONT SIZE= " + gamePanel.FontSize.ToString());
            m_objStreamWriter.WriteLine("AUTO FONT SIZE= " + Convert.ToInt32(gamePanel.FontSizeAuto).ToString());
            m_objStreamWriter.WriteLine("LINE SELECTOR POS= " + Convert.ToInt32(gamePanel.LineSelPos).ToString());
            m_objStreamWriter.WriteLine("HIGHLIGHT CLUES= " + Convert.ToInt32(gamePanel.HighlightClues).ToString());
            m_objStreamWriter.WriteLine("FIX BY ADD= " + Convert.ToInt32(options.AmbFixMethod).ToString());
            m_objStreamWriter.WriteLine("RANDOM TYPE= " + Convert.ToInt32(randomSettings.Shapes).ToString());
            m_objStreamWriter.WriteLine("SWAP BUTTONS= " + Convert.ToInt32(gamePanel.gridPanel.SwapButtons).ToString());
            m_objStreamWriter.WriteLine("AUTO SIZE= " + Convert.ToInt32(gamePanel.AutoSizeGrid).ToString());
            m_objStreamWriter.WriteLine("RULES= " + Convert.ToInt32(options.Rules).ToString());
            m_objStreamWriter.WriteLine("RANDOMRULES= " + Convert.ToInt32(randomSettings.Rules).ToString());
            m_objStreamWriter.WriteLine("SHOW TIMER= " + Convert.ToInt32(options.ShowTimer).ToString());

            m_objStreamWriter.WriteLine("CHECK 1= " + challengeData.rChallengesComplete.ToString());
            m_objStreamWriter.WriteLine("CHECK 2= " + challengeData.pChallengesComplete.ToString());
            Int64 key = (Int64)(Math.Pow(challengeData.rChallengesComplete+7, 1.8) * Math.Pow(challengeData.pChallengesComplete+5, 2.1) - Math.Pow(challengeData.rChallengesComplete+challengeData.pChallengesComplete+1, 1.4));
            m_objStreamWriter.WriteLine("CHECK 3= " + key.ToString());
            
            m_objStreamWriter.WriteLine(imageSettings.ImageDirectory);
            // A minimized window is saved where it will be restored, not at its place off screen.
            Rectangle windowRect = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_objStreamWriter.WriteLine("WINDOWRECT= " + windowRect.X.ToString() + " " + windowRect.Y.ToString() + " " + windowRect.Width.ToString() + " " + windowRect.Height.ToString());
            m_objStreamWriter.WriteLine("PRINTSOLUTION= " + Convert.ToInt32(options.PrintSolution).ToString());
            m_objStreamWriter.WriteLine("PRINTBORDER= " + Convert.ToInt32(options.PrintClueBorder).ToString());
            m_objStreamWriter.WriteLine("SKIN= " + displayOptions.SelectedSkin.ToString());
            m_objStreamWriter.WriteLine("CUSTOMGRID= " + Convert.ToInt32(displayOptions.CustomizeGrid).ToString());
            m_objStreamWriter.WriteLine("GRIDBACKCOLOR= " + ColorToString(displayOptions.customGridSettings.GridBackColor));
            m_objStreamWriter.WriteLine("GRIDLINECOLOR= " + ColorToString(displayOptions.customGridSettings.GridLineColor));
            m_objStreamWriter.WriteLine("BBLOCKTYPE= " + Convert.ToInt32(displayOptions.customGridSettings.BlackBlock.DisplayType).ToString());
            m_objStreamWriter.WriteLine("BBLOCKCOLOR= " + ColorToString(displayOptions.customGridSettings.BlackBlock.BGColor));
            m_objStreamWriter.WriteLine("BBLOCKPATTERN= " + Convert.ToInt32(displayOptions.customGridSettings.BlackBlock.Pattern).ToString());
            m_objStreamWriter.WriteLine(displayOptions.customGridSettings.BlackBlock.ImagePath);
            m_objStreamWriter.WriteLine("WBLOCKTYPE= " + Convert.ToInt32(displayOptions.customGridSettings.WhiteBlock.DisplayType).ToString());
            m_objStreamWriter.WriteLine("WBLOCKCOLOR= " + ColorToString(displayOptions.customGridSettings.WhiteBlock.BGColor));
            m_objStreamWriter.WriteLine("WBLOCKPATTERN= " + Convert.ToInt32(displayOptions.customGridSettings.WhiteBlock.Pattern).ToString());
            m_objStreamWriter.WriteLine(displayOptions.customGridSettings.WhiteBlock.ImagePath);
            m_objStreamWriter.Close();
         }
         catch (Exception)
         {
            MessageBox.Show("Error updating settings file");
            return false;
         }
         return true;
      }
      #endregion
      #region Setup Display Options

      private void SetSkinList()
      {
         string imgBase = Globals.appDataDir + "\\" + Globals.blockDir + "\\";
         GridSettings defaultSettings = new GridSettings(Color.Tomato, Color.Blue, new BlockDisplayInfo(Color.Yellow), new BlockDisplayInfo(Color.Purple));
         displayOptions.SkinList.Add(new Skin("White Marble", Backgrounds.marb082, Arrows.Arrow3, Arrows.Arrow3_45deg, Color.Transparent, Color.FromArgb(180,180,180), Color.FromArgb(240,120,120), new GridSettings(Color.White, Color.FromArgb(31,31,31), new BlockDisplayInfo(imgBase + "grey.png"), new BlockDisplayInfo(imgBase+"cross2.gif"))));
         displayOptions.SkinList.Add(new Skin("Wood", Backgrounds.honeywoodgrain, Arrows.Arrow5, Arrows.Arrow5_45deg, Color.Transparent, Color.FromArgb(160,80,30), Color.FromArgb(250,250,50), new GridSettings(Color.FromArgb(210,156,40), Color.FromArgb(128,0,0), new BlockDisplayInfo(imgBase + "wood2.jpg"), new BlockDisplayInfo(imgBase+"wood.png"))));
         displayOptions.SkinList.Add(new Skin("Water", Backgrounds.water003, Arrows.Arrow4, Arrows.Arrow4_45deg, Color.White, Color.SandyBrown, Color.FromArgb(80,130,200), new GridSettings(Color.White, Color.FromArgb(128,128,192), new BlockDisplayInfo(imgBase + "3DBlock.gif"), new BlockDisplayInfo(Color.FromArgb(140,200,255)))));
         displayOptions.SkinList.Add(new Skin("Smileys", Backgrounds.smileys, Arrows.Arrow9, Arrows.Arrow9_45deg, Color.Transparent, Color.FromArgb(255,190,100), Color.FromArgb(50,130,240), new GridSettings(Color.FromArgb(255,255,191), Color.Black, new BlockDisplayInfo(imgBase + "BlueFace.png"), new BlockDisplayInfo(imgBase+"face2.png"))));
         displayOptions.SkinList.Add(new Skin("Red Marble", Backgrounds.marb071, Arrows.Arrow4, Arrows.Arrow4_45deg, Color.Transparent, Color.Gray, Color.FromArgb(255,255,180), new GridSettings(Color.FromArgb(225,210,200), Color.FromArgb(128,64,0), new BlockDisplayInfo(imgBase + "MarbleBlock.png"), new BlockDisplayInfo(imgBase+"LightMarble.png"))));
         displayOptions.SkinList.Add(new Skin("Light Blue", null, Arrows.Arrow0, Arrows.Arrow0_45deg, Color.White, Color.LightGray, Color.FromArgb(200,120,120), new GridSettings(Color.White, Color.FromArgb(31,31,31), new BlockDisplayInfo(Color.Black), new BlockDisplayInfo(BlockPatternEnum.Dot))));
         displayOptions.customGridSettings = new GridSettings(Color.White, Color.Black, new BlockDisplayInfo(Color.Black), new BlockDisplayInfo(BlockPatternEnum.Dot));
      }

      private void SetSkin(Skin skin)
      {
         Globals.skin.name = skin.name;
         Globals.skin.mainBGImage = skin.mainBGImage;
         Globals.skin.upArrowImage = skin.upArrowImage;
         Globals.skin.gridArrowImage = skin.gridArrowImage;
         Globals.skin.ClueBackColor = skin.ClueBackColor;
         Globals.skin.ClueSelectedColor = skin.ClueSelectedColor;
         Globals.skin.ClueHighlightColor = skin.ClueHighlightColor;
         if (!displayOptions.CustomizeGrid)
         {
            Globals.skin.gridSettings = skin.gridSettings;
         }
         else
         {
            Globals.skin.gridSettings = displayOptions.customGridSettings;
         }
         this.ApplySkin();
      }

      private void ApplySkin()
      {
         this.BackgroundImage = Globals.skin.mainBGImage;
         this.gamePanel.toolbarPanel.ShadingStartColor = System.Windows.Forms.ProfessionalColors.MenuStripGradientBegin;
         this.gamePanel.toolbarPanel.ShadingEndColor = System.Windows.Forms.ProfessionalColors.MenuStripGradientEnd;
         this.gamePanel.ArrowImage = Globals.skin.upArrowImage;
         this.gamePanel.GridSelectArrowImage = Globals.skin.gridArrowImage;
         this.gamePanel.gridPanel.Invalidate();
         this.gamePanel.miniGridPanel.BackColor = Globals.skin.gridSettings.GridBackColor;
         this.gamePanel.miniGridPanel.Invalidate();
      }
      #endregion

      #region Variables
      private System.Windows.Forms.ToolStripMenuItem mnFile;
      private System.Windows.Forms.ToolStripMenuItem miLoadPuzzle;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripMenuItem miNewRandom;
      private System.Windows.Forms.ToolStripMenuItem miNewImage;
      private System.Windows.Forms.ToolStripMenuItem miSaveGame;
      private System.Windows.Forms.ToolStripMenuItem miLoadGame;
      private System.Windows.Forms.ToolStripMenuItem miChallengeMode;
      private System.Windows.Forms.ToolStripSeparator msPrintPuzzleSeparator;
      private System.Windows.Forms.ToolStripMenuItem miPrint;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
      private System.Windows.Forms.ToolStripMenuItem miNonosweeper;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
      private System.Windows.Forms.ToolStripMenuItem miExit;
      private System.Windows.Forms.ToolStripMenuItem mnOptions;
      private System.Windows.Forms.ToolStripMenuItem miPreferences;
      private System.Windows.Forms.ToolStripMenuItem miDisplayOptions;
      private System.Windows.Forms.ToolStripMenuItem miHighScores;
      private System.Windows.Forms.ToolStripMenuItem mnHelp;
      private System.Windows.Forms.ToolStripMenuItem miHelp;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
      private System.Windows.Forms.ToolStripMenuItem miGameWebSite;
      private System.Windows.Forms.ToolStripMenuItem miBrameMexWebSite;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
      private System.Windows.Forms.ToolStripMenuItem miVersionInformation;
      private System.Windows.Forms.ToolStripMenuItem mnEditor;
      private System.Windows.Forms.ToolStripMenuItem miCreateNewPuzzle;
      private System.Windows.Forms.ToolStripMenuItem miEditThisPuzzle;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
      private System.Windows.Forms.ToolStripMenuItem miNonoBeginner;
      private System.Windows.Forms.ToolStripMenuItem miNonoIntermediate;
      private System.Windows.Forms.ToolStripMenuItem miNonoExpert;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
      private System.Windows.Forms.ToolStripMenuItem miNonoPicture;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
      private System.Windows.Forms.ToolStripMenuItem miNonoBestTimes;
      private StartupScreen startupScreen;
      private YExtendedPanel backPanel;
      private System.Windows.Forms.ToolStripMenuItem mnGame;
      private System.Windows.Forms.ToolStripMenuItem miUndo;
      private System.Windows.Forms.ToolStripMenuItem miRedo;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
      private System.Windows.Forms.ToolStripMenuItem miReveal;
      private System.Windows.Forms.ToolStripMenuItem miRestart;
      private System.Windows.Forms.ToolStripMenuItem miShowMistakes;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
      private System.Windows.Forms.ToolStripMenuItem miPuzzleInfo;
      private System.Windows.Forms.Timer timer;
      private YExtendedMenuStrip menuStrip;
      public GamePanel gamePanel;
      private System.Windows.Forms.ToolStripMenuItem miTitleScreen;
      private System.Windows.Forms.ToolStripSeparator spEditor1;
      private System.Windows.Forms.ToolStripMenuItem miAddWhiteBorder;
      private System.Windows.Forms.ToolStripMenuItem miCrop;
      private System.Windows.Forms.ToolStripMenuItem miInvert;
      private System.Windows.Forms.ToolStripMenuItem miFixAmbiguities;
      private System.Windows.Forms.ToolStripSeparator spEditor2;
      private System.Windows.Forms.ToolStripMenuItem miEditPuzzleInfo;
      private System.Windows.Forms.ToolStripSeparator spEditor3;
      private System.Windows.Forms.ToolStripMenuItem miPlayPuzzle;
      private System.Windows.Forms.ToolStripMenuItem miSavePuzzle;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
      private System.Windows.Forms.ToolStripMenuItem miOrder;
      private System.Windows.Forms.ToolStripMenuItem miNonosweeperWebSite;
      #endregion
	}
}
