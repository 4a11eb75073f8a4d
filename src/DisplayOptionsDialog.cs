/*
 * Loads a DisplayOptions object into the controls in the constructor and keeps the two chosen
 * image paths in fields until OK. btnOK_Click then writes the cell looks back through SaveBlock,
 * before the OK button's DialogResult closes the form. Cancel never reaches btnOK_Click, so
 * customGridSettings keeps its old cell looks. ShowBlock and SaveBlock mirror each other, one call
 * per cell kind, and the image path is passed alongside because no control holds it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The skin, with a live preview through DataChanged, and the player's own grid. MainForm copies
    /// back the skin, the customize flag and the two grid colours after OK; the looks of the filled
    /// and the white cells are written here, into displayOptions.customGridSettings, on OK only.
    /// </summary>
    public partial class DisplayOptionsDialog : BaseForm
    {
        private DisplayOptions displayOptions;
        /// <summary>
        /// Kept apart from the controls because the labels show only the file name; these full
        /// paths are what SaveBlock stores.
        /// </summary>
        private string blackImagePath;
        private string whiteImagePath;

        /// <summary>
        /// Raised with this dialog as sender when another skin is chosen.
        /// </summary>
        public event EventHandler DataChanged;

        public DisplayOptionsDialog(DisplayOptions displayOptions)
        {
            InitializeComponent();
            this.displayOptions = displayOptions;
            foreach (Skin skin in displayOptions.SkinList)
            {
                cbSkin.Items.Add(skin.name);
            }
            // Setting the index raises SelectedIndexChanged, but inside the constructor nothing
            // can have subscribed to DataChanged yet, so no preview is triggered.
            cbSkin.SelectedIndex = displayOptions.SelectedSkin;
            chkCustomize.Checked = displayOptions.CustomizeGrid;
            GridSettings grid = displayOptions.customGridSettings;
            BGColorChooser.SelectedColor = grid.GridBackColor;
            LineColorChooser.SelectedColor = grid.GridLineColor;
            ShowBlock(grid.BlackBlock, rdBlackColor, rdBlackPattern, rdBlackImage, blackColorChooser, blackPatternChooser);
            ShowBlock(grid.WhiteBlock, rdWhiteColor, rdWhitePattern, rdWhiteImage, whiteColorChooser, whitePatternChooser);
            blackImagePath = grid.BlackBlock.ImagePath;
            whiteImagePath = grid.WhiteBlock.ImagePath;
            lblBlackImage.Text = FileName(blackImagePath);
            lblWhiteImage.Text = FileName(whiteImagePath);
        }

        private void ShowBlock(BlockDisplayInfo block, RadioButton rdColor, RadioButton rdPattern, RadioButton rdImage, ColorChooser colorChooser, PatternChooser patternChooser)
        {
            // At most one radio button ends up checked; a DisplayType other than these three
            // leaves all three clear.
            rdColor.Checked = block.DisplayType == BlockDisplayTypeEnum.Solid;
            rdPattern.Checked = block.DisplayType == BlockDisplayTypeEnum.Pattern;
            rdImage.Checked = block.DisplayType == BlockDisplayTypeEnum.Image;
            // Colour and pattern are loaded whatever the type, so switching radio buttons later
            // finds the stored values ready.
            colorChooser.SelectedColor = block.BGColor;
            patternChooser.SelectedPattern = block.Pattern;
        }

        private void SaveBlock(BlockDisplayInfo block, RadioButton rdColor, RadioButton rdPattern, ColorChooser colorChooser, PatternChooser patternChooser, string imagePath)
        {
            // Image is the fallback: when neither Colour nor Pattern is checked, even with no
            // button checked at all, the block becomes Image.
            if (rdColor.Checked)
                block.DisplayType = BlockDisplayTypeEnum.Solid;
            else if (rdPattern.Checked)
                block.DisplayType = BlockDisplayTypeEnum.Pattern;
            else
                block.DisplayType = BlockDisplayTypeEnum.Image;
            block.BGColor = colorChooser.SelectedColor;
            block.Pattern = patternChooser.SelectedPattern;
            block.ImagePath = imagePath;
            // The image is loaded from the stored path whatever DisplayType was chosen.
            block.LoadImage(imagePath);
        }

        /// <summary>
        /// The part after the last separator; the program's own paths use backslashes.
        /// </summary>
        private static string FileName(string path)
        {
            // LastIndexOfAny returns -1 when there is no separator, so adding one gives 0 and the
            // whole string comes back. For "pics\cell.png" the result is "cell.png"; a path ending
            // in a separator gives the empty string.
            return path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
        }

        /// <summary>
        /// Asks for an image file; null when the player cancels.
        /// </summary>
        private string ChooseImage()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Choose a cell image";
                dlg.Filter = "Images (*.png;*.gif;*.jpg;*.bmp)|*.png;*.gif;*.jpg;*.jpeg;*.bmp|All files (*.*)|*.*";
                // The block folder is stored with backslashes and converted to the running
                // system's separator before it is joined to the application data folder.
                dlg.InitialDirectory = Path.Combine(Globals.appDataDir, Globals.blockDir.Replace('\\', Path.DirectorySeparatorChar));
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    return dlg.FileName;
                }
            }
            return null;
        }

        private void btnBlackImage_Click(object sender, EventArgs e)
        {
            string path = ChooseImage();
            if (path != null)
            {
                // A cancelled dialog returns null and leaves the path, label and radio button
                // unchanged. A chosen file also selects Image, so the choice takes effect on OK.
                blackImagePath = path;
                lblBlackImage.Text = FileName(path);
                rdBlackImage.Checked = true;
            }
        }

        private void btnWhiteImage_Click(object sender, EventArgs e)
        {
            string path = ChooseImage();
            if (path != null)
            {
                whiteImagePath = path;
                lblWhiteImage.Text = FileName(path);
                rdWhiteImage.Checked = true;
            }
        }

        private void cbSkin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised on every index change, so a listener sees each skin as it is picked, before
            // either OK or Cancel.
            if (DataChanged != null)
            {
                DataChanged(this, EventArgs.Empty);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GridSettings grid = displayOptions.customGridSettings;
            SaveBlock(grid.BlackBlock, rdBlackColor, rdBlackPattern, blackColorChooser, blackPatternChooser, blackImagePath);
            SaveBlock(grid.WhiteBlock, rdWhiteColor, rdWhitePattern, whiteColorChooser, whitePatternChooser, whiteImagePath);
        }
    }
}
