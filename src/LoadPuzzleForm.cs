/*
 * Dialog that lists the puzzle files in the data folder, previews the selected one and loads it
 * into the public puzzleData. Selecting a name rebuilds its full path in filePath, loads a
 * preview, and enables Play and Edit only when that preview loads. Play and Edit both load
 * filePath in full into puzzleData; the edit flag only decides which of them a double-click
 * triggers. Adding files copies them into the folder and then rebuilds the list.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace WCryptoPics2011
{
    public partial class LoadPuzzleForm : BaseForm
    {
        public LoadPuzzleForm(bool editing)
        {
            edit = editing;
            InitializeComponent();
            // Creating puzzleData here keeps it non-null, so callers can read it even when nothing
            // has been loaded.
            puzzleData = new PuzzleData(0, 0);
        }

        private void LoadPuzzleForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// A missing folder leaves the list empty without raising an error; details are cleared and
        /// filePath reset, because any earlier selection is gone.
        /// </summary>
        private void RefreshList()
        {
            string fileType = "*.cry";
            string fileDir = Globals.appDataDir + "\\" + Globals.dataDir;
            puzzleListBox.Items.Clear();
            if (Directory.Exists(fileDir))
            {
                var fileArray = Directory.GetFiles(fileDir, fileType);
                foreach (string file in fileArray)
                {
                    // Names are shown without the extension; the selection handler appends ".cry"
                    // again to find the file.
                    puzzleListBox.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
            ClearData();
            filePath = "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void puzzleListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (puzzleListBox.SelectedItem == null)
            {
                ClearData();
                return;
            }
            PuzzleData preview = new PuzzleData();
            string fileName = puzzleListBox.SelectedItem.ToString() + ".cry";
            // filePath is set before the load is attempted, so it may name a file that failed to
            // load; the buttons are disabled in that case.
            this.filePath = Globals.appDataDir + "\\" + Globals.dataDir + "\\" + fileName;
            if (preview.Load(filePath,false))
            {
                this.lblTitle.Text = preview.Title;
                this.lblSize.Text = "Size: " + preview.XSize.ToString() + " x " + preview.YSize.ToString();
                this.lblDifficulty.Text = "Difficulty: " + preview.Difficulty.ToString() + "/10";
                this.lblAuthor.Text = "Author: " + preview.Author;
                this.lblDesc.Text = preview.Desc;
                // A time of zero or less is shown as not completed; any positive time is formatted
                // as the best time.
                if (preview.Time > 0)
                {
                    this.lblTime.Text = "Best time: " + Functions.MSToText(preview.Time);
                }
                else
                {
                    this.lblTime.Text = "Not completed";
                }
                this.btnPlay.Enabled = true;
                this.btnEdit.Enabled = true;
            }
            else
            {
                ClearData();
            }
        }

        private void ClearData()
        {
            this.lblAuthor.Text = "";
            this.lblDesc.Text = "";
            this.lblDifficulty.Text = "";
            this.lblSize.Text = "";
            this.lblTime.Text = "";
            this.lblTitle.Text = "";
            this.btnPlay.Enabled = false;
            this.btnEdit.Enabled = false;
        }

        private void LoadData()
        {
            // The result of Load is not checked, so puzzleData may not hold the selected file
            // afterwards.
            puzzleData.Load(filePath, true);
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string fileDir = Globals.appDataDir + "\\" + Globals.dataDir;
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "CryptoPic Puzzle File (*.cry)|*.cry|All Files (*.*)|*.*";
            of.FilterIndex = 1;
            of.Multiselect = true;
            of.RestoreDirectory = true;
            if (of.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < of.FileNames.Length; i++) {
                    try
                    {
                        if (File.Exists(of.FileNames[i]))
                        {
                            // File.Copy is called without overwrite, so a file of the same name
                            // already in the folder throws and is reported like any other copy
                            // failure.
                            File.Copy(of.FileNames[i], (fileDir + "\\" + of.SafeFileNames[i]));
                        }
                        else
                        {
                            // A missing source is routed into the same catch, so every failed file
                            // gets one message and the loop moves on to the next.
                            throw new Exception();
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error copying " + of.SafeFileNames[i]);
                    }
                }
            }
            // Runs even when the dialog is cancelled, which also clears the current selection and
            // details.
            RefreshList();
        }

        private void btnWeb_Click(object sender, EventArgs e)
        {
            WebLink.Open("http://www.puzzle-library.example/cryptopics/library.htm");
        }

        /// <summary>
        /// PerformClick does nothing on a disabled button, so double-clicking an entry whose
        /// preview failed loads nothing.
        /// </summary>
        private void puzzleListBox_DoubleClick(object sender, EventArgs e)
        {
            if (edit)
            {
                this.btnEdit.PerformClick();
            }
            else
            {
                this.btnPlay.PerformClick();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}
