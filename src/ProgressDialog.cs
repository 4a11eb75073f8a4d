using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The constructor runs func(arg, worker, e) on a background worker while a modal box shows
    /// the message, the progress and Cancel; it returns when the work is done or cancelled.
    /// func reports progress (0 to 100) and, when worker.CancellationPending, sets e.Cancel and
    /// returns.
    /// </summary>
    public partial class ProgressDialog : BaseForm
    {
        public delegate void FuncDelegate(object arg, BackgroundWorker worker, DoWorkEventArgs e);

        private BackgroundWorker worker = new BackgroundWorker();
        private bool cancelled;
        private Exception error;

        public bool Cancelled
        {
            get { return cancelled; }
        }

        public ProgressDialog(Form owner, string message, FuncDelegate func, object arg)
        {
            InitializeComponent();
            lblMessage.Text = message;
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += delegate(object sender, DoWorkEventArgs e) { func(arg, worker, e); };
            worker.ProgressChanged += delegate(object sender, ProgressChangedEventArgs e) { progressBar.Value = e.ProgressPercentage; };
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                cancelled = e.Cancelled;
                error = e.Error;
                Close();
            };
            Shown += delegate { worker.RunWorkerAsync(); };
            ShowDialog(owner);
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            worker.CancelAsync();
        }
    }
}
