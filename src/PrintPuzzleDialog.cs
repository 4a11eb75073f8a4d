using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class PrintPuzzleDialog : BaseForm
    {
        public PrintPuzzleDialog(int[,] grid, Options options)
        {
            throw new NotImplementedException();
        }
        public RadioButton rdoPuzzle, rdoSolution;
        public CheckBox chkOutline;
    }
}
