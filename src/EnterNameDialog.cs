namespace WCryptoPics2011
{
    /// <summary>
    /// Asks for the player's name. OK and Cancel set the DialogResult.
    /// </summary>
    public partial class EnterNameDialog : BaseForm
    {
        public EnterNameDialog(string defaultName)
        {
            InitializeComponent();
            txtName.Text = defaultName;
        }
    }
}
