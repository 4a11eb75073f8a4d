/*
 * Fills the read-only info box from one of three sources: a stored puzzle, random-game settings,
 * or a bare title, size and description. Each constructor calls InitializeComponent first, because
 * the labels it fills are created there.
 */
using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The read-only Puzzle Info box of the Game menu.
    /// </summary>
    public partial class PuzzleInfoForm : BaseForm
    {
        public PuzzleInfoForm(PuzzleData puzzle)
        {
            InitializeComponent();
            lblTitle.Text = puzzle.Title;
            // Best time reads "none yet" when Time is zero or less; otherwise Functions.MSToText
            // formats it.
            lblInfo.Text = "Size: " + puzzle.XSize + " x " + puzzle.YSize
                + "\r\nAuthor: " + puzzle.Author
                + "\r\nDifficulty: " + puzzle.Difficulty + "/10"
                + "\r\nBest time: " + (puzzle.Time > 0 ? Functions.MSToText(puzzle.Time) : "none yet");
            lblDesc.Text = puzzle.Desc;
        }

        public PuzzleInfoForm(RandomGameSettings settings)
        {
            InitializeComponent();
            lblTitle.Text = "RANDOM PUZZLE";
            // Underscores in the Shapes and Rules enum names become spaces, so they read as words.
            lblInfo.Text = "Size: " + settings.XSize + " x " + settings.YSize
                + "\r\nBlack: " + settings.Black + "%"
                + "\r\nShapes: " + settings.Shapes.ToString().Replace('_', ' ')
                + "\r\nRules: " + settings.Rules.ToString().Replace('_', ' ');
            lblDesc.Text = "";
        }

        public PuzzleInfoForm(string title, int xSize, int ySize, string desc)
        {
            InitializeComponent();
            lblTitle.Text = title;
            lblInfo.Text = "Size: " + xSize + " x " + ySize;
            lblDesc.Text = desc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a ShowDialog caller see OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
