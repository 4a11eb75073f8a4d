/*
 * Public fields for an image puzzle, defaulting to a 10 by 10 grid and tolerance 50.
 */
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class ImageGameSettings
    {
        public string ImageFile = "";
        public int Tolerance = 50;
        public int XSize = 10;
        public int YSize = 10;
        public string ImageDirectory = "";
        public bool Invert = false;
    }
}
