/*
 * Builds a puzzle grid from a picture file and shows it in a preview grid while the user adjusts
 * grid size, tolerance and inversion. Saved settings are copied into the controls, and an image is
 * loaded from disk either at construction or through the Load button. Every value change runs
 * DataChanged, which copies the control values into settings and rebuilds the puzzle from the
 * cached bitmap. Ambiguity fixing runs in a progress dialog; any rebuild of the grid clears
 * AmbigsFixed so the fix has to be run again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public partial class GameFromImageDialog : BaseForm
    {
        /// <summary>
        /// Passed along with the block to the ambiguity fixer; the constructor overwrites this
        /// default.
        /// </summary>
        private AmbiguitiesFixMethodEnum ambFixMethod = AmbiguitiesFixMethodEnum.Move;

        /// <summary>
        /// The loaded image is kept so FixRatio can read its width and height; bitmap is the copy
        /// that is shown and turned into a grid.
        /// </summary>
        private Image image;
        private Bitmap bitmap;

        public PuzzleData puzzle = new PuzzleData();
        public ImageGameSettings settings = new ImageGameSettings();
        private bool ambigsFixed;
        /// <summary>
        /// Setting this disables the ambiguities checkbox and Fix Now while the current grid is
        /// fixed, and re-enables them when a rebuild clears it.
        /// </summary>
        public bool AmbigsFixed
        {
            get { return ambigsFixed; }
            set
            {
                ambigsFixed = value;
                chkAmbiguities.Enabled = (!ambigsFixed);
                btnFixNow.Enabled = (!ambigsFixed);         
            }
        }

        public GameFromImageDialog(ImageGameSettings imageSettings, AmbiguitiesFixMethodEnum fixMethod) : base()
        {
            InitializeComponent();
            ambFixMethod = fixMethod;

            // Each assignment raises ValueChanged and so calls DataChanged, but no bitmap exists
            // yet, so no grid is built. Values outside 2..99 or 0..100 make NumericUpDown or
            // TrackBar throw.
            udXSize.Value = imageSettings.XSize;
            udYSize.Value = imageSettings.YSize;
            toleranceTrackBar.Value = imageSettings.Tolerance;
            chkInvert.Checked = imageSettings.Invert;
            settings.ImageFile = imageSettings.ImageFile;
            settings.ImageDirectory = imageSettings.ImageDirectory;

            // The stored ratio is kept (fixRatio false) because the sizes were just restored from
            // settings.
            if (System.IO.File.Exists(imageSettings.ImageFile))
                LoadImage(imageSettings.ImageFile, false);

            // Called directly so settings and the tolerance label match the controls even if no
            // value actually changed.
            DataChanged(this, null);
            EnableDisable();
        }

        private void EnableDisable()
        {
            // The panel's background image is the test for a loaded picture; LoadImage clears it
            // on failure, which turns these buttons off.
            if (imagePanel.BackgroundImage == null)
            {
                btnRatio.Enabled = false;
                btnPlay.Enabled = false;
                btnEdit.Enabled = false;
                btnFixNow.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                btnRatio.Enabled = true;
                btnPlay.Enabled = true;
                btnEdit.Enabled = true;
                btnFixNow.Enabled = true;
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the X size and derives Y from the image's aspect ratio. For a 200x100 image with
        /// X=10, Y becomes 5. For a 100x300 image with X=40, Y would be 120, so it is capped at 99
        /// and X becomes 33.
        /// </summary>
        private void FixRatio()
        {
            if (image != null)
            {
                int newX = Convert.ToInt32(udXSize.Value);
                int newY = Convert.ToInt32(((double)image.Height / image.Width) * newX);
                if (newY > 99)
                {
                    newY = 99;
                    newX = Convert.ToInt32(((double)image.Width / image.Height) * newY);
                }
                if (newY < 2)
                    newY = 2;
                // Each assignment fires DataChanged, so the grid may be rebuilt twice.
                udXSize.Value = newX;
                udYSize.Value = newY;
            }
        }

        private void LoadImage(string fileName, bool fixRatio)
        {
            try
            {
                if (image != null) image.Dispose();
                if (bitmap != null) bitmap.Dispose();
                // Previous resources are disposed first so that reloading does not leak them.
                image = Image.FromFile(fileName);
                bitmap = new Bitmap(image);
                imagePanel.BackgroundImage = bitmap;
                lblImageText.Text = "";

                if (fixRatio)
                    FixRatio();

                puzzle.MakeGridFromImage(bitmap, Convert.ToInt32(udXSize.Value), Convert.ToInt32(udYSize.Value), toleranceTrackBar.Value, chkInvert.Checked);

                // A freshly built grid has not been fixed yet.
                AmbigsFixed = false;
                miniGridPanel.Block = puzzle.Block;
                miniGridPanel.Invalidate();
            }
            catch (Exception)
            {
                // Any load error leaves the dialog in its no-image state.
                imagePanel.BackgroundImage = null;
                image = null;
                bitmap = null;
                lblImageText.Text = "Error loading file";
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "Supported File Types(*.bmp;*.gif;*.jpg;*.tiff;*.png)|*.bmp;*.gif;*.jpg;*.tiff;*.png|Bitmaps (*.bmp)|*.bmp|GIF Files (*.gif)|*.gif|JPEG Files (*.jpg)|*.jpg|TIFF Files (*.tiff)|*.tiff|Portable Network Graphics (*.png)|*.png|All Files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (settings.ImageDirectory.Length > 0)
                openFileDialog1.InitialDirectory = settings.ImageDirectory;
            
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                settings.ImageFile = openFileDialog1.FileName;
                // Remembers the folder so the next Load opens in it.
                settings.ImageDirectory = new System.IO.FileInfo(settings.ImageFile).DirectoryName;
                // Passing true means a newly chosen image resizes the grid to match its own
                // proportions.
                LoadImage(settings.ImageFile, true);
                EnableDisable();
            }
            openFileDialog1.Dispose();
        }

        private void DataChanged(object sender, EventArgs e)
        {
            settings.XSize = Convert.ToInt32(udXSize.Value);
            settings.YSize = Convert.ToInt32(udYSize.Value);
            settings.Tolerance = toleranceTrackBar.Value;
            settings.Invert = chkInvert.Checked;
            lblTolerance.Text = "Tolerance: " + settings.Tolerance.ToString() + "%";

            if (bitmap != null)
            {
                puzzle.MakeGridFromImage(bitmap, Convert.ToInt32(udXSize.Value), Convert.ToInt32(udYSize.Value), toleranceTrackBar.Value, chkInvert.Checked);
                AmbigsFixed = false;
                miniGridPanel.Block = puzzle.Block;
                miniGridPanel.Invalidate();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRatio_Click(object sender, EventArgs e)
        {
            FixRatio();        
        }

        private void btnFixNow_Click(object sender, EventArgs e)
        {
            FixAmbiguities();
            miniGridPanel.Invalidate();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            if (chkAmbiguities.Checked && (!AmbigsFixed))
                FixAmbiguities();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (chkAmbiguities.Checked && (!AmbigsFixed))
                FixAmbiguities();
        }

        /// <summary>
        /// The block and the fix method are packed into the list in that order as the fixer's
        /// argument. The grid is marked fixed only when the progress dialog was not cancelled.
        /// </summary>
        private void FixAmbiguities()
        {
            ArrayList a = new ArrayList {
                puzzle.Block,
                ambFixMethod
            };

            var dialog = new ProgressDialog(this, "Fixing ambiguities...", Ambiguities.FixAmbiguities, a);
            
            if (!dialog.Cancelled)
                AmbigsFixed = true;
        }
    }
}
