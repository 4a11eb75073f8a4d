/*
 * Strip of arrow buttons placed along one side of a GridPanel. It draws one arrow per column
 * (Vertical) or per row, and clicks fill a whole line of that grid. It reads the grid's size,
 * block size, play state and draw state from GameGridPanel on every paint, resize and mouse event.
 * That property must be assigned before Vertical is set or any event arrives. A press saves one
 * undo point and fills the line under the cursor. Dragging then keeps filling lines under the same
 * rules.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    public partial class LineSelectPanel : UserControl
    {
        /// <summary>
        /// Static, so every panel shares the same four arrows; only the UpImage setter assigns
        /// them.
        /// </summary>
        private static Image upImage, leftImage, downImage, rightImage;

        private GridPanel gameGridPanel;

        private bool vertical;
        private bool aboveGrid;

        public static Image UpImage
        {
            get { return upImage; }
            // Clones the image three times and rotates the copies 90, 180 and 270 degrees to get
            // the right, down and left arrows. A null value throws on Clone.
            set
            {
                upImage = value;
                rightImage = (Image)value.Clone();
                downImage = (Image)value.Clone();
                leftImage = (Image)value.Clone();

                rightImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                downImage.RotateFlip(RotateFlipType.Rotate180FlipNone);
                leftImage.RotateFlip(RotateFlipType.Rotate270FlipNone);
            }
        }

        public GridPanel GameGridPanel
        {
            get { return gameGridPanel; }
            set { gameGridPanel = value; }
        }

        /// <summary>
        /// Setting this resizes the panel at once, which reads GameGridPanel.
        /// </summary>
        public bool Vertical
        {
            get { return vertical; }
            set
            {
                vertical = value;
                ResizePanel();
            }
        }

        public bool AboveGrid
        {
            get { return aboveGrid; }
            set 
            { 
                aboveGrid = value; 
                this.Invalidate();
            }
        }

        public LineSelectPanel()
        {
            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = this.ClientRectangle;

            // Nothing is drawn while the panel has no area or before UpImage has been set.
            if (r.Width > 0 && this.ClientRectangle.Height > 0 && upImage != null)
            {
                Graphics g = e.Graphics;

                if (Vertical)
                {
                    // Vertical: one arrow per column, each BlockSize wide and the full panel
                    // height. It points down when AboveGrid is set and up otherwise.
                    for (int i = 0; i < GameGridPanel.XSize; i++)
                    {
                        if (AboveGrid)
                        {
                            g.DrawImage(downImage, GameGridPanel.BlockSize * i, 0, GameGridPanel.BlockSize, this.Height);
                        }
                        else
                        {
                            g.DrawImage(UpImage, GameGridPanel.BlockSize * i, 0, GameGridPanel.BlockSize, this.Height);
                        }
                    }
                }
                else
                {
                    // Horizontal: one arrow per row, each BlockSize tall and the full panel width.
                    // It uses the right arrow when AboveGrid is set and the left arrow otherwise.
                    for (int i = 0; i < GameGridPanel.YSize; i++)
                    {
                        if (AboveGrid)
                        {
                            g.DrawImage(rightImage, 0, GameGridPanel.BlockSize * i, this.Width, GameGridPanel.BlockSize);
                        }
                        else
                        {
                            g.DrawImage(leftImage, 0, GameGridPanel.BlockSize * i, this.Width, GameGridPanel.BlockSize);
                        }
                    }
                }
            }
        }

        public void ResizePanel()
        {
            if (Vertical)
            {
                // Vertical gives one block tall by XSize blocks wide; for example, 15 columns at
                // 20 px gives 300x20. Horizontal is the transpose.
                this.Size = new Size(GameGridPanel.XSize * GameGridPanel.BlockSize, GameGridPanel.BlockSize);
            }
            else
            {
                this.Size = new Size(GameGridPanel.BlockSize, GameGridPanel.YSize * GameGridPanel.BlockSize);
            }
        }

        private void LineSelectPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (GameGridPanel.Playing == PlayState.Playing ||
                GameGridPanel.Playing == PlayState.Editing)
            {
                int i;

                if (Vertical)
                {
                    i = e.X / GameGridPanel.BlockSize;
                }
                else
                {
                    i = e.Y / GameGridPanel.BlockSize;
                }

                // The undo point is saved only here, so lines filled while dragging join the same
                // undo step as the press.
                gameGridPanel.SaveUndoPos();
                gameGridPanel.FillLine(Vertical, i, GameGridPanel.DrawStateFromButtons(MouseButtons), true);
            }
        }

        private void LineSelectPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (GameGridPanel.Playing == PlayState.Playing ||
                GameGridPanel.Playing == PlayState.Editing)
            {
                // Drag-filling happens only while the cursor is inside the panel and DrawState is
                // 3, 4 or 5.
                if (this.ClientRectangle.Contains(e.X, e.Y) &&
                    GameGridPanel.DrawState > 2 &&
                    GameGridPanel.DrawState < 6)
                {
                    int ds = GameGridPanel.DrawStateFromButtons(MouseButtons);

                    // For example, DrawState 4 with ds 1 fills, and DrawState 3 with ds 1 does
                    // not. A ds of 0 always fills.
                    if (ds == 0 || (GameGridPanel.DrawState != 3 && ds != -1))
                    {
                        int i;

                        if (Vertical)
                        {
                            i = e.X / GameGridPanel.BlockSize;
                        }
                        else
                        {
                            i = e.Y / GameGridPanel.BlockSize;
                        }

                        GameGridPanel.FillLine(Vertical, i, GameGridPanel.DrawStateFromButtons(MouseButtons), true);
                    }
                }
            }
        }
    }
}
