using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// A small floating window with the time (lblTime, which MainForm fills) and, in games with
    /// lives, a row of MaxLives hearts of which Lives are full.
    /// </summary>
    public partial class TimerWindow : BaseForm
    {
        private int lives;
        private int maxLives;

        /// <summary>
        /// Set by MainForm once it has placed the window for the first time.
        /// </summary>
        public bool Placed;

        public TimerWindow()
        {
            InitializeComponent();
        }

        public int Lives
        {
            get { return lives; }
            set
            {
                lives = value;
                Invalidate();
            }
        }

        public int MaxLives
        {
            get { return maxLives; }
            set
            {
                maxLives = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            const int size = 12;
            const int step = 16;
            int left = (ClientSize.Width - MaxLives * step) / 2 + (step - size) / 2;
            int top = lblTime.Bottom + 2;
            for (int i = 0; i < MaxLives; i++)
            {
                Rectangle heart = new Rectangle(left + i * step, top, size, size);
                if (i < Lives)
                {
                    e.Graphics.FillEllipse(Globals.redBrush, heart);
                }
                e.Graphics.DrawEllipse(Globals.dgreyPen, heart);
            }
        }
    }
}
