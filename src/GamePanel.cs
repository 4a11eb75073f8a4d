using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    /// <summary>
    /// The play area: a toolbar, and below it the grid with its row and column clues, the line
    /// selectors, the whole-grid arrow and a small picture of the grid. MainForm sets Playing,
    /// Rules, Lives and MaxLives before StartGame.
    /// </summary>
    public partial class GamePanel : UserControl
    {
        private const int Gap = 4;
        private const int Edge = 8;

        private int lives;
        private int maxLives;
        private bool highlightClues;
        private bool autoSizeGrid;
        private bool fontSizeAuto;
        private int fontSize = 10;
        private int lineSelWidth = 35;
        private bool showMistakes;
        private LineSelectorPositionEnum lineSelPos = LineSelectorPositionEnum.BelowGrid;
        private Image arrowImage;
        private Image gridSelectArrowImage;

        public DateTime startTime;
        public DateTime endTime;
        public bool playSounds;

        public event EventHandler UndoStateChanged;
        public event EventHandler WinGame;
        public event EventHandler LoseGame;

        public GamePanel()
        {
            InitializeComponent();
            vCluePanel.SetClues(CluePanel.MakeClues(gridPanel.realBlock, true));
            hCluePanel.SetClues(CluePanel.MakeClues(gridPanel.realBlock, false));
        }

        #region Properties
        public int Lives
        {
            get { return lives; }
            set { lives = value; }
        }

        public int MaxLives
        {
            get { return maxLives; }
            set { maxLives = value; }
        }

        public bool HighlightClues
        {
            get { return highlightClues; }
            set
            {
                highlightClues = value;
                vCluePanel.HighlightLine = -1;
                hCluePanel.HighlightLine = -1;
            }
        }

        public bool AutoSizeGrid
        {
            get { return autoSizeGrid; }
            set
            {
                autoSizeGrid = value;
                udBlockSize.Enabled = !value;
                ArrangeLayout();
            }
        }

        public bool FontSizeAuto
        {
            get { return fontSizeAuto; }
            set
            {
                fontSizeAuto = value;
                ArrangeLayout();
            }
        }

        public int FontSize
        {
            get { return fontSize; }
            set
            {
                fontSize = value;
                ArrangeLayout();
            }
        }

        public LineSelectorPositionEnum LineSelPos
        {
            get { return lineSelPos; }
            set
            {
                lineSelPos = value;
                ShowGridSelectArrowImage();
                ArrangeLayout();
            }
        }

        /// <summary>
        /// The thickest the line selectors get, in pixels; they are never thicker than a block.
        /// </summary>
        public int LineSelWidth
        {
            get { return lineSelWidth; }
            set
            {
                lineSelWidth = value;
                ArrangeLayout();
            }
        }

        /// <summary>
        /// Kept for the settings only: the shareware version has no Show Mistakes.
        /// </summary>
        public bool ShowMistakes
        {
            get { return showMistakes; }
            set { showMistakes = value; }
        }

        /// <summary>
        /// The up arrow of the line selectors (LineSelectPanel.UpImage, shared by both).
        /// </summary>
        public Image ArrowImage
        {
            get { return arrowImage; }
            set
            {
                arrowImage = value;
                if (value != null)
                {
                    LineSelectPanel.UpImage = value;
                }
                vLineSelectPanel.Invalidate();
                hLineSelectPanel.Invalidate();
            }
        }

        /// <summary>
        /// The corner arrow that fills the whole grid. It points up and left, at the grid, when it
        /// sits below and right of it, and is turned round when the selectors are above.
        /// </summary>
        public Image GridSelectArrowImage
        {
            get { return gridSelectArrowImage; }
            set
            {
                gridSelectArrowImage = value;
                ShowGridSelectArrowImage();
            }
        }
        #endregion

        #region Game control
        public void StartGame(PuzzleData puzzle)
        {
            InitGame(puzzle);
            startTime = DateTime.Now;
        }

        /// <summary>
        /// Loads the puzzle and its clues without starting the clock.
        /// </summary>
        public void InitGame(PuzzleData puzzle)
        {
            gridPanel.InitGrid(puzzle);
            vCluePanel.SetClues(CluePanel.MakeClues(gridPanel.realBlock, true));
            hCluePanel.SetClues(CluePanel.MakeClues(gridPanel.realBlock, false));
            ArrangeLayout();
            Invalidate(true);
        }

        /// <summary>
        /// Opens the puzzle in the editor: the grid shows its picture and the clues follow it.
        /// </summary>
        public void StartEdit(PuzzleData puzzle)
        {
            gridPanel.InitGridForEdit(puzzle);
            udXSize.Value = puzzle.XSize;
            udYSize.Value = puzzle.YSize;
            ArrangeLayout();
            Invalidate(true);
        }

        public void EndGame()
        {
            endTime = DateTime.Now;
            gridPanel.Playing = PlayState.GameEnded;
            SetUndoButtonState();
            Invalidate(true);
        }

        public void TimeUp()
        {
            EndGame();
            if (playSounds)
            {
                SystemSounds.Hand.Play();
            }
            if (LoseGame != null)
            {
                LoseGame(this, EventArgs.Empty);
            }
        }

        public void Reveal()
        {
            gridPanel.Reveal();
            miniGridPanel.Invalidate();
        }

        public void SetUndoButtonState()
        {
            bool ended = gridPanel.Playing == PlayState.GameEnded;
            btnUndo.Enabled = !(gridPanel.undoIndex == 0 || ended);
            btnRedo.Enabled = !(gridPanel.undoIndex + 1 >= gridPanel.undoStack.Count || ended);
            if (UndoStateChanged != null)
            {
                UndoStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The editor's width and height boxes show only while editing.
        /// </summary>
        public void SetEditorModeControls(PlayState state)
        {
            bool editing = state == PlayState.Editing;
            lblXSize.Visible = editing;
            udXSize.Visible = editing;
            lblYSize.Visible = editing;
            udYSize.Visible = editing;
            SetUndoButtonState();
        }

        /// <summary>
        /// Solved when the filled cells are exactly the black ones; under Minesweeper rules, when
        /// every safe cell is uncovered.
        /// </summary>
        private bool IsSolved()
        {
            for (int x = 0; x < gridPanel.XSize; x++)
            {
                for (int y = 0; y < gridPanel.YSize; y++)
                {
                    int real = gridPanel.realBlock[x, y];
                    int shown = gridPanel.displayBlock[x, y];
                    if (gridPanel.Rules == GameRules.Minesweeper)
                    {
                        if (real == 0 && shown != 2) return false;
                    }
                    else if ((real == 1) != (shown == 1))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region Layout
        private Font ClueFont(int blockSize)
        {
            float size = FontSizeAuto ? Math.Max(5f, blockSize * 0.45f) : FontSize;
            return new Font(this.Font.FontFamily, size, FontStyle.Bold);
        }

        /// <summary>
        /// Places everything for the given block size, or with place false only measures. From
        /// the top left: the column clues above the grid, the row clues to its left, the mini grid
        /// in the corner between them, and the line selectors with the corner arrow outside the
        /// clues (AboveGrid) or below and right of the grid (BelowGrid).
        /// </summary>
        private Size Arrange(int blockSize, bool place)
        {
            using (Font font = ClueFont(blockSize))
            {
                int cellHeight = Math.Max(blockSize, font.Height);
                int cellWidth = Math.Max(blockSize, TextRenderer.MeasureText("00", font).Width);
                int clueHeight = vCluePanel.MaxCount * cellHeight;
                int clueWidth = hCluePanel.MaxCount * cellWidth;
                int gridWidth = gridPanel.XSize * blockSize + 1;
                int gridHeight = gridPanel.YSize * blockSize + 1;
                int sel = LineSelPos == LineSelectorPositionEnum.Off ? 0 : Math.Min(LineSelWidth, blockSize);
                int selSpace = sel == 0 ? 0 : sel + Gap;
                Size total = new Size(clueWidth + gridWidth + selSpace, clueHeight + gridHeight + selSpace);
                if (!place)
                {
                    return total;
                }

                bool above = LineSelPos == LineSelectorPositionEnum.AboveGrid;
                int left = Math.Max(Edge, (backPanel.ClientSize.Width - total.Width) / 2) + backPanel.AutoScrollPosition.X;
                int top = Math.Max(Edge, (backPanel.ClientSize.Height - total.Height) / 2) + backPanel.AutoScrollPosition.Y;
                int gridX = left + clueWidth + (above ? selSpace : 0);
                int gridY = top + clueHeight + (above ? selSpace : 0);

                gridPanel.BlockSize = blockSize;
                gridPanel.Location = new Point(gridX, gridY);

                vCluePanel.Font = new Font(font, font.Style);
                vCluePanel.BlockSize = blockSize;
                vCluePanel.CellSize = cellHeight;
                vCluePanel.Bounds = new Rectangle(gridX, gridY - clueHeight, gridWidth, clueHeight);
                hCluePanel.Font = new Font(font, font.Style);
                hCluePanel.BlockSize = blockSize;
                hCluePanel.CellSize = cellWidth;
                hCluePanel.Bounds = new Rectangle(gridX - clueWidth, gridY, clueWidth, gridHeight);

                vLineSelectPanel.Visible = sel > 0;
                hLineSelectPanel.Visible = sel > 0;
                gridSelectArrow.Visible = sel > 0;
                if (sel > 0)
                {
                    vLineSelectPanel.AboveGrid = above;
                    hLineSelectPanel.AboveGrid = above;
                    if (above)
                    {
                        vLineSelectPanel.Bounds = new Rectangle(gridX, top, gridPanel.XSize * blockSize, sel);
                        hLineSelectPanel.Bounds = new Rectangle(left, gridY, sel, gridPanel.YSize * blockSize);
                        gridSelectArrow.Bounds = new Rectangle(left, top, sel, sel);
                    }
                    else
                    {
                        vLineSelectPanel.Bounds = new Rectangle(gridX, gridY + gridHeight + Gap, gridPanel.XSize * blockSize, sel);
                        hLineSelectPanel.Bounds = new Rectangle(gridX + gridWidth + Gap, gridY, sel, gridPanel.YSize * blockSize);
                        gridSelectArrow.Bounds = new Rectangle(gridX + gridWidth + Gap, gridY + gridHeight + Gap, sel, sel);
                    }
                }

                // The mini grid gets whole pixels a cell, in the corner left of the column clues.
                int miniCell = Math.Min((clueWidth - Gap) / gridPanel.XSize, (clueHeight - Gap) / gridPanel.YSize);
                miniGridPanel.Visible = miniCell >= 1;
                if (miniCell >= 1)
                {
                    Size mini = new Size(gridPanel.XSize * miniCell + 2, gridPanel.YSize * miniCell + 2);
                    miniGridPanel.Bounds = new Rectangle(gridX - clueWidth + (clueWidth - mini.Width) / 2,
                        gridY - clueHeight + (clueHeight - mini.Height) / 2, mini.Width, mini.Height);
                }
                return total;
            }
        }

        /// <summary>
        /// The largest block size (7 to 99) at which everything fits in the panel.
        /// </summary>
        private int FitBlockSize()
        {
            Size area = backPanel.ClientSize;
            for (int blockSize = 99; blockSize > 7; blockSize--)
            {
                Size total = Arrange(blockSize, false);
                if (total.Width + 2 * Edge <= area.Width && total.Height + 2 * Edge <= area.Height)
                {
                    return blockSize;
                }
            }
            return 7;
        }

        public void ArrangeLayout()
        {
            if (gridPanel.Playing == PlayState.Editing)
            {
                vCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, true));
                hCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, false));
            }
            int blockSize = AutoSizeGrid ? FitBlockSize() : Convert.ToInt32(udBlockSize.Value);
            Arrange(blockSize, true);
            backPanel.Invalidate(true);
        }

        private void ShowGridSelectArrowImage()
        {
            Image image = gridSelectArrowImage;
            if (image != null && LineSelPos == LineSelectorPositionEnum.AboveGrid)
            {
                image = (Image)image.Clone();
                image.RotateFlip(RotateFlipType.Rotate180FlipNone);
            }
            gridSelectArrow.Image = image;
        }
        #endregion

        #region Event handlers
        private void backPanel_Resize(object sender, EventArgs e)
        {
            ArrangeLayout();
        }

        private void udBlockSize_ValueChanged(object sender, EventArgs e)
        {
            ArrangeLayout();
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            gridPanel.Undo();
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            gridPanel.Redo();
        }

        private void gridPanel_UndoStateChanged(object sender, EventArgs e)
        {
            SetUndoButtonState();
        }

        private void gridPanel_GridUpdated(object sender, EventArgs e)
        {
            miniGridPanel.Invalidate();
            if (gridPanel.Playing == PlayState.Editing)
            {
                // Undo can bring back a grid of another size.
                if (vCluePanel.Lines != gridPanel.XSize || hCluePanel.Lines != gridPanel.YSize)
                {
                    udXSize.Value = gridPanel.XSize;
                    udYSize.Value = gridPanel.YSize;
                    ArrangeLayout();
                }
                else
                {
                    vCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, true));
                    hCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, false));
                }
            }
            else if (gridPanel.Playing == PlayState.Playing && IsSolved())
            {
                endTime = DateTime.Now;
                gridPanel.Playing = PlayState.GameEnded;
                if (playSounds)
                {
                    SystemSounds.Exclamation.Play();
                }
                if (WinGame != null)
                {
                    WinGame(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// The editor's Invert and Fix Ambiguities change the cells in place and only repaint the
        /// grid, so while editing a repaint brings the clues and the small picture up to date.
        /// </summary>
        private void gridPanel_Invalidated(object sender, InvalidateEventArgs e)
        {
            if (gridPanel.Playing == PlayState.Editing && vCluePanel.Lines == gridPanel.XSize && hCluePanel.Lines == gridPanel.YSize)
            {
                vCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, true));
                hCluePanel.SetClues(CluePanel.MakeClues(gridPanel.displayBlock, false));
                miniGridPanel.Invalidate();
            }
        }

        /// <summary>
        /// A wrong cell: one life less and the explosion. The game is lost when a game with lives
        /// has none left, or at once when a Minesweeper mine is hit.
        /// </summary>
        private void gridPanel_LoseLife(object sender, EventArgs e)
        {
            if (Lives > 0)
            {
                Lives--;
            }
            gridPanel.AnimationTimer.Start();
            if (playSounds)
            {
                SystemSounds.Hand.Play();
            }
            if ((MaxLives > 0 && Lives == 0) || gridPanel.Rules == GameRules.Minesweeper)
            {
                endTime = DateTime.Now;
                gridPanel.Playing = PlayState.GameEnded;
                if (LoseGame != null)
                {
                    LoseGame(this, EventArgs.Empty);
                }
            }
        }

        private void gridSelectArrow_MouseDown(object sender, MouseEventArgs e)
        {
            int state = gridPanel.DrawStateFromButtons(Control.MouseButtons | e.Button);
            if (state != -1)
            {
                gridPanel.FillGrid(state);
            }
        }

        private void gridPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (!HighlightClues)
            {
                return;
            }
            int x = e.X / gridPanel.BlockSize;
            int y = e.Y / gridPanel.BlockSize;
            bool inside = e.X >= 0 && e.Y >= 0 && x < gridPanel.XSize && y < gridPanel.YSize;
            vCluePanel.HighlightLine = inside ? x : -1;
            hCluePanel.HighlightLine = inside ? y : -1;
        }

        private void gridPanel_MouseLeave(object sender, EventArgs e)
        {
            vCluePanel.HighlightLine = -1;
            hCluePanel.HighlightLine = -1;
        }
        #endregion
    }
}
