using System;
using System.Reflection;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The About box: program name, the assembly's version and the edition.
    /// </summary>
    public partial class VersionInfoDialog : BaseForm
    {
        public VersionInfoDialog()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
