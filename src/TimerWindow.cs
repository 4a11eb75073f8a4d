using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    public class TimerWindow : BaseForm
    {
        public TimerWindow()
        {
            lblTime = new Label();
        }
        public int Lives, MaxLives;
        public Label lblTime;
        public bool Placed;
    }
}
