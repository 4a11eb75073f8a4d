namespace WCryptoPics2011
{
    /// <summary>
    /// The shareware notice for random settings other than Standard rules with White Noise or
    /// Ellipses.
    /// </summary>
    public partial class SorryDialog : BaseForm
    {
        public SorryDialog()
        {
            InitializeComponent();
        }
    }
}
