/*
 * Process-wide shared drawing resources and folder names, held in static fields. The StringFormats
 * are built in the static constructor and the brushes and pens in field initializers. All of them
 * exist once the class is first touched, and callers share them rather than creating their own.
 * The folder names are relative paths built from baseDir. appDataDir is the current user's roaming
 * application data folder, resolved once.
 */
using System;
using System.Drawing;

namespace WCryptoPics2011
{
    public static class Globals
    {
        /// <summary>
        /// Starts as an empty Skin; its images and colours are null or Color.Empty until replaced.
        /// </summary>
        public static Skin skin = new Skin();

        /// <summary>
        /// All three are centred vertically and differ only in horizontal alignment: near, centre
        /// and far.
        /// </summary>
        public static StringFormat stringFormatCentred;
        public static StringFormat stringFormatLeft;
        public static StringFormat stringFormatRight;

        /// <summary>
        /// A system brush that follows the Control system colour.
        /// </summary>
        public static Brush greyBrush = SystemBrushes.Control;
        public static Brush dgreyBrush = new SolidBrush(Color.FromArgb(31, 31, 31));

        public static Brush blackBrush = new SolidBrush(Color.Black);
        public static Brush whiteBrush = new SolidBrush(Color.White);
        public static Brush redBrush = new SolidBrush(Color.Red);

        public static Pen thickBlackPen = new Pen(Color.Black, 2);
        public static Pen dgreyPen = new Pen(Color.FromArgb(127, 127, 127));

        /// <summary>
        /// The subfolders are relative paths joined with backslashes and do not include appDataDir.
        /// </summary>
        public static string baseDir = "World of CryptoPics";
        public static string dataDir = baseDir + "\\Puzzles";
        public static string blockDir = baseDir + "\\Blocks";
        public static string challengeDir = baseDir + "\\Challenge";
        public static string saveGameDir = baseDir + "\\SavedGames";

        public static string appDataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

        static Globals()
		{
            // stringFormatCentred
            stringFormatCentred = new StringFormat();
            stringFormatCentred.Alignment = StringAlignment.Center;
            stringFormatCentred.LineAlignment = StringAlignment.Center;

            // stringFormatLeft
            stringFormatLeft = new StringFormat();
            stringFormatLeft.Alignment = StringAlignment.Near;
            stringFormatLeft.LineAlignment = StringAlignment.Center;

            // stringFormatRight
            stringFormatRight = new StringFormat();
            stringFormatRight.Alignment = StringAlignment.Far;
            stringFormatRight.LineAlignment = StringAlignment.Center;
		}
    }
}
