/*
 * Menu strip whose background gradient colours can be set from outside. It keeps one private
 * colour table, passes it to a ToolStripProfessionalRenderer, and makes that renderer its
 * Renderer. GradientBegin and GradientEnd write straight into the table and then invalidate the
 * strip. The renderer reads the new colours through the table's MenuStripGradient overrides on the
 * next paint.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WCryptoPics2011.BaseControls
{
    public class YExtendedMenuStrip : MenuStrip
    {
        ToolStripRenderer renderer;
        CustomProfessionalColors profColorTable = new CustomProfessionalColors();

        public Color GradientBegin
        {
            get { return profColorTable.GradientBegin; }
            set
            {
                profColorTable.GradientBegin = value;
                this.Invalidate();
            }
        }

        public Color GradientEnd
        {
            get { return profColorTable.GradientEnd; }
            set
            {
                profColorTable.GradientEnd = value;
                this.Invalidate();
            }
        }

        public YExtendedMenuStrip()
        {
            this.Paint += new PaintEventHandler(YExtendedMenuStrip_Paint);
            // The renderer wraps this same table instance, so later gradient changes reach it
            // without building a new renderer.
            renderer = new ToolStripProfessionalRenderer(profColorTable);
            this.Renderer = renderer;
        }

        private void YExtendedMenuStrip_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Overrides only the two menu-strip gradient entries; every other colour comes from the
        /// base ProfessionalColorTable. Both colours stay Color.Empty until assigned.
        /// </summary>
        private class CustomProfessionalColors : ProfessionalColorTable
        {
            private Color gradientBegin;
            private Color gradientEnd;

            public Color GradientBegin 
            {
                get { return this.gradientBegin; }
                set { this.gradientBegin = value; }
            }

            public Color GradientEnd
            {
                get { return this.gradientEnd; }
                set { this.gradientEnd = value; }
            }

            public override Color MenuStripGradientBegin
            {
                get { return GradientBegin; }
            }

            public override Color MenuStripGradientEnd
            {
                get { return GradientEnd; }
            }
        }
    }
}
