using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class ProgressDialog : BaseForm
    {
        public ProgressDialog(Form owner, string message, FuncDelegate func, object arg)
        {
            throw new NotImplementedException();
        }
        public delegate void FuncDelegate(object arg, System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e);
        public bool Cancelled;
    }
}
