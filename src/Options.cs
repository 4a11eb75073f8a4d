/*
 * Holds option settings for the game and for display, plus BlockDisplayInfo, which says how a
 * block is drawn: as a pattern, a solid color or an image. Each constructor that takes an argument
 * sets the matching DisplayType and its own field. The image constructor also loads the file right
 * away through LoadImage, which copies the picture into ImageData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace WCryptoPics2011
{
    public class Options
    {
        public bool PrintSolution;
        public bool PrintClueBorder;
        public bool FixAmbiguities = true;
        public string Name = "";
        public AmbiguitiesFixMethodEnum AmbFixMethod = AmbiguitiesFixMethodEnum.Move;
        public int ClueFontSize = 9;
        public GameRules Rules;
        public bool ShowTimer = false;
    }

    public class DisplayOptions
    {
        public GridSettings customGridSettings = new GridSettings(Color.White, Color.Black, null, null);
        public int SelectedSkin = 0;
        public List<Skin> SkinList = new List<Skin>();
        public bool CustomizeGrid;
    }

    public class BlockDisplayInfo
    {
        public BlockDisplayTypeEnum DisplayType = BlockDisplayTypeEnum.Pattern;

        public BlockPatternEnum Pattern;

        public Image ImageData;

        public Color BGColor = Color.Gray;

        /// <summary>
        /// This default path is kept even by the pattern and color constructors, since they do not
        /// overwrite it.
        /// </summary>
        public string ImagePath = Globals.appDataDir + "\\" + Globals.blockDir + "\\grey.png";

        public BlockDisplayInfo()
        {
        }
        
        public BlockDisplayInfo(BlockPatternEnum pattern)
        {
            this.DisplayType = BlockDisplayTypeEnum.Pattern;
            this.Pattern = pattern;
        }

        public BlockDisplayInfo(Color color)
        {
            this.DisplayType = BlockDisplayTypeEnum.Solid;
            BGColor = color;
        }

        public BlockDisplayInfo(string imagePath)
        {
            this.DisplayType = BlockDisplayTypeEnum.Image;
            this.ImagePath = imagePath;
            // If the file cannot be read, DisplayType stays Image while ImageData is left null.
            LoadImage(ImagePath);
        }

        /// <summary>
        /// Returns true on success. Any exception from opening or decoding the file sets ImageData
        /// to null and returns false. ImagePath and DisplayType are not changed either way.
        /// </summary>
        public bool LoadImage(string imagePath)
        {
            try
            {
                // The image is copied, as an image read from a stream needs that stream while it
                // lives.
                using (FileStream stream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
                using (Image image = Image.FromStream(stream))
                {
                    ImageData = new Bitmap(image);
                }
            }
            catch (Exception)
            {
                this.ImageData = null;
                return false;
            }

            return true;
        }
    }
}
