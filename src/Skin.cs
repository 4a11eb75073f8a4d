/*
 * Plain data holders for a visual theme. Skin carries the background and arrow images, three clue
 * colours and a GridSettings. GridSettings carries grid colours and two BlockDisplayInfo entries.
 * Every member is a public field with no validation, so callers may replace any value directly.
 */
using System.Drawing;

namespace WCryptoPics2011
{
    public class Skin
    {
        public string name;
        public Image mainBGImage;
        public Image upArrowImage;
        public Image gridArrowImage;

        public Color ClueBackColor;
        public Color ClueSelectedColor;
        public Color ClueHighlightColor;

        public GridSettings gridSettings;

        /// <summary>
        /// Leaves every image, name and settings reference null and every colour Color.Empty;
        /// Globals.skin starts this way.
        /// </summary>
        public Skin()
        {
        }

        public Skin(string Name, Image mainBG, Image upArrow, Image gridArrow, Color clue, Color clueSel, Color clueHighlight, GridSettings grid)
        {
            name = Name;
            mainBGImage = mainBG;
            upArrowImage = upArrow;
            gridArrowImage = gridArrow;
            ClueBackColor = clue;
            ClueSelectedColor = clueSel;
            ClueHighlightColor = clueHighlight;
            gridSettings = grid;
        }
    }

    public class GridSettings
    {
        public Color GridBackColor;
        public Color GridLineColor;

        /// <summary>
        /// These initializers run before either constructor body, so the four-argument constructor
        /// allocates both and then overwrites them with its arguments, which may be null.
        /// </summary>
        public BlockDisplayInfo BlackBlock = new BlockDisplayInfo();
        public BlockDisplayInfo WhiteBlock = new BlockDisplayInfo();

        public GridSettings() 
        {
        }

        public GridSettings(Color gridBack, Color gridLine, BlockDisplayInfo blackBlock, BlockDisplayInfo whiteBlock)
        {
            GridBackColor = gridBack;
            GridLineColor = gridLine;

            BlackBlock = blackBlock;
            WhiteBlock = whiteBlock;
        }
    }
}
