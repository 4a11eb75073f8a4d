using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class InputPuzzleInfoDialog : BaseForm
    {
        public InputPuzzleInfoDialog(PuzzleData puzzle)
        {
            throw new NotImplementedException();
        }

    }
}
