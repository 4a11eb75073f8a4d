using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class PuzzleInfoForm : BaseForm
    {
        public PuzzleInfoForm(PuzzleData puzzle)
        {
            throw new NotImplementedException();
        }
        public PuzzleInfoForm(RandomGameSettings settings) { throw new NotImplementedException(); }
        public PuzzleInfoForm(string title, int xSize, int ySize, string desc) { throw new NotImplementedException(); }
    }
}
