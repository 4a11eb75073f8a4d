using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// Edits a puzzle's title, author, difficulty and description. OK writes them back into the
    /// puzzle; Cancel leaves it as it was.
    /// </summary>
    public partial class InputPuzzleInfoDialog : BaseForm
    {
        private PuzzleData puzzle;

        public InputPuzzleInfoDialog(PuzzleData puzzleData)
        {
            InitializeComponent();
            puzzle = puzzleData;
            txtTitle.Text = puzzle.Title;
            txtAuthor.Text = puzzle.Author;
            // A file without a DIFFICULTY line loads as 0, below the box's range.
            udDifficulty.Value = Math.Max(1, Math.Min(10, puzzle.Difficulty));
            txtDesc.Text = puzzle.Desc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            puzzle.Title = txtTitle.Text;
            puzzle.Author = txtAuthor.Text;
            puzzle.Difficulty = Convert.ToInt32(udDifficulty.Value);
            puzzle.Desc = txtDesc.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
