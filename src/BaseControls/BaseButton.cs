/*
 * Button that starts with a transparent background, so custom drawing fills it with the parent's
 * colour.
 */
namespace WCryptoPics2011.BaseControls
{
	public partial class BaseButton : ExtendedButton
	{
        public BaseButton() : base()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;
        }
	}
}
