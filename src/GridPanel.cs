/*
 * Implements a black-and-white grid puzzle control with several rule sets, including arcade and
 * minesweeper variants, plus an editing mode. Two parallel arrays drive it: realBlock holds the
 * solution and fixes the grid's dimensions, while displayBlock holds the player's marks and is
 * what OnPaint draws. Mouse presses go through DrawStateFromButtons to pick a state, then through
 * the button handlers and SetBlock, which update displayBlock, check for mistakes with CheckBlock,
 * and raise GridUpdated and LoseLife. SaveUndoPos, Undo and Redo keep snapshots of displayBlock,
 * and a timer animates an explosion over the recorded mistake block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

/// <summary>
/// Game phase: mouse input and fills act only while Playing or Editing, and Undo and Redo do
/// nothing once the phase is GameEnded.
/// </summary>
public enum PlayState { GameEnded, Playing, Editing }
/// <summary>
/// Rule set read through Rules. Traditional skips mistake checks entirely, the three arcade sets
/// penalise marks that contradict the solution, and Minesweeper reveals cells and draws them as
/// tiles.
/// </summary>
public enum GameRules { Traditional, Arcade_Easy, Arcade_Medium, Arcade_Hard, Minesweeper }

namespace WCryptoPics2011
{
    public class GridPanel : UserControl
    {
        /// <summary>
        /// Drives the explosion animation; while it is enabled, DrawStateFromButtons returns -1, so
        /// clicks and drags are ignored.
        /// </summary>
        public Timer AnimationTimer;
        private System.ComponentModel.IContainer components;

        public event EventHandler GridUpdated;
        public event EventHandler UndoStateChanged;
        /// <summary>
        /// Raised when a move contradicts the solution under a non-Traditional rule set: at most
        /// once per single-block edit, per checked line fill, or per grid fill.
        /// </summary>
        public event EventHandler LoseLife;

        #region Variables
        /// <summary>
        /// -1 means no drag is in progress; otherwise it holds the state the last effective edit
        /// wrote, which MouseMove repeats on each block the pointer crosses.
        /// </summary>
        public int DrawState = -1;
        private PlayState playing = PlayState.GameEnded;
        /// <summary>
        /// When true, the left and right buttons trade roles in DrawStateFromButtons.
        /// </summary>
        public bool SwapButtons = false;

        /// <summary>
        /// Recomputed by CountMines as the mine count minus the flag count, and forced to 0 once
        /// the board is solved.
        /// </summary>
        public int MinesLeft = 0;

        /// <summary>
        /// Cell states as drawn: 0 unmarked, 1 black or flag, 2 white or revealed, 3 mine shown, 4
        /// flag placed on a non-mine.
        /// </summary>
        public int[,] displayBlock;
        /// <summary>
        /// Solution grid, where 1 marks a filled cell or mine and 0 an empty one. XSize and YSize
        /// read its dimensions, and the drawing and fill loops index displayBlock with them, so
        /// both arrays must share a size.
        /// </summary>
        public int[,] realBlock;

        // Block of the current explosion and its animation frame
        private System.Drawing.Point explosionBlock = new System.Drawing.Point(-1, -1);
        /// <summary>
        /// -1 before the first frame; AnimationTimer_Tick increments it before selecting a frame,
        /// so the first tick shows frame 0.
        /// </summary>
        private int explosionFrame = -1;

        /// <summary>
        /// Snapshots of displayBlock. undoIndex is the current position in this list, and entries
        /// from undoIndex onward are discarded when SaveUndoPos next stores a snapshot.
        /// </summary>
        public List<UndoRecord> undoStack = new List<UndoRecord>();
        public int undoIndex = 0;

        /// <summary>
        /// Edge length of one block in pixels; mouse positions are divided by it and painting
        /// multiplies by it.
        /// </summary>
        private int blockSize = 19;

        private GameRules rules;
        #endregion

        #region Properties

        public PlayState Playing
        {
            get { return playing; }
            set { playing = value; }
        }


        public int BlockSize
        {
            get
            {
                return blockSize;
            }
            set
            {
                // Values outside 0–99 are ignored. The control is resized to fit the grid plus one
                // pixel for the closing grid line, so a 10×10 grid at 19 pixels gives 191×191.
                if (value >= 0 && value <= 99)
                {
                    blockSize = value;
                    this.Size = new Size(XSize * BlockSize + 1, YSize * BlockSize + 1);
                    this.Invalidate();
                }
            }
        }


        public int XSize
        {
            get
            {
                return realBlock.GetLength(0);
            }
        }

        public int YSize
        {
            get
            {
                return realBlock.GetLength(1);
            }
        }


        public GameRules Rules
        {
            get { return rules; }
            set { rules = value; }
        }
        #endregion

        public GridPanel()
        {
            // Runs before InitializeComponent so that both arrays exist before anything reads
            // XSize or YSize.
            ResizeGrid(10, 10);
            InitializeComponent();

            DrawState = -1;
        }

        public void ResizeGrid(int xSize, int ySize)
        {
            // Both arrays are replaced with zero-filled ones. realBlock must be allocated before
            // the Size line because XSize and YSize read it.
            displayBlock = new int[xSize, ySize];
            realBlock = new int[xSize, ySize];
            this.Size = new Size(XSize * BlockSize + 1, YSize * BlockSize + 1);
        }

        public void ClearDisplayGrid()
        {
            // Zeros every cell in place, without repainting or raising any events.
            Array.Clear(displayBlock, 0, displayBlock.Length);
        }

        #region Grid Initializers

        /// <summary>
        /// As we get the blocks, we will load the real blocks
        /// </summary>
        /// <param name="puzzle">The actual blocks</param>
        public void InitGrid(PuzzleData puzzle)
        {
            // ResizeGrid leaves displayBlock fully unmarked at the puzzle's size; realBlock then
            // becomes the puzzle's own array, assigned rather than copied.
            ResizeGrid(puzzle.XSize, puzzle.YSize);
            realBlock = puzzle.Block;

            // Old snapshots belong to the previous puzzle, so the history is emptied and listeners
            // are told that undo availability changed.
            undoStack.Clear();
            undoIndex = 0;
            if (UndoStateChanged != null) { UndoStateChanged(this, null); }

            // No drag carries over into the new puzzle.
            DrawState = -1;
        }


        /// <summary>
        /// As we get the blocks, we will load the display blocks
        /// In addition, the undo stack is cleared
        /// </summary>
        /// <param name="puzzle"></param>
        public void InitGridForEdit(PuzzleData puzzle)
        {
            ResizeGrid(puzzle.XSize, puzzle.YSize);
            // displayBlock becomes the puzzle's own array, so edits write straight into
            // puzzle.Block until Undo or Redo swaps in a cloned snapshot. realBlock stays the zero
            // array that ResizeGrid made.
            displayBlock = puzzle.Block;

            undoStack.Clear();
            undoIndex = 0;
            if (UndoStateChanged != null) { UndoStateChanged(this, null); }

            DrawState = -1;
        }
        #endregion

        #region Reveal
        /// <summary>
        /// This function redraws the grid and notifies that it was updated
        /// </summary>
        public void RevealUnflagged()
        {
            // Changes no cells; it only repaints and raises GridUpdated.
            this.Invalidate();

            if (GridUpdated != null)
            {
                GridUpdated(this, null);
            }
        }



        /// <summary>
        /// This function is used to the complete puzzle and sets all the boxes to their
        /// proper display value
        /// </summary>
        public void Reveal()
        {
            for (int x = 0; x < XSize; x++)
            {
                for (int y = 0; y < YSize; y++)
                {
                    // Maps the solution to display states: a solution value of 1 becomes 1 (black)
                    // and 0 becomes 2 (white).
                    displayBlock[x, y] = 2 - realBlock[x, y];
                }
            }

            this.Invalidate();

            if (UndoStateChanged != null)
            {
                UndoStateChanged(this, null);
            }

            if (GridUpdated != null)
            {
                GridUpdated(this, null);
            }
        }
        #endregion

        #region Graphical Drawing


        /// <summary>
        /// Returns true when the block just marked counts as a mistake. Under arcade rules, that
        /// means any non-zero mark differing from 2 - realBlock, e.g. white (2) on a solution cell
        /// of 1, where 2 - 1 = 1. Under Minesweeper, revealing a mine shows it as 3 and also
        /// exposes every unmarked mine as 3 and every flag on an empty cell as 4. explosionBlock is
        /// set only if no explosion is already pending.
        /// </summary>
        private bool CheckBlock(int blX, int blY)
        {
            bool gotLife = false;

            if (Rules == GameRules.Arcade_Easy || Rules == GameRules.Arcade_Medium ||
                Rules == GameRules.Arcade_Hard)
            {
                // Action only done if the block is defined
                if (displayBlock[blX, blY] != 0 && displayBlock[blX, blY] != (2 - realBlock[blX, blY]))
                {
                    if (explosionBlock.X == -1 && explosionBlock.Y == -1)
                    {
                        explosionBlock = new System.Drawing.Point(blX, blY);
                    }

                    gotLife = true;
                }
            }
            else if (Rules == GameRules.Minesweeper)
            {
                if (displayBlock[blX, blY] == 2 && realBlock[blX, blY] != 0)
                {
                    displayBlock[blX, blY] = 3;
                    Rectangle rect = new Rectangle(blX * BlockSize, blY * BlockSize,
                        (blX + 1) * BlockSize, (blY + 1) * BlockSize);
                    this.Invalidate(rect);

                    for (int x = 0; x < XSize; x++)
                    {
                        for (int y = 0; y < YSize; y++)
                        {
                            if (displayBlock[x, y] == 0 && realBlock[x, y] == 1)
                            {
                                displayBlock[x, y] = 3;
                                rect = new Rectangle(x * BlockSize, y * BlockSize,
                                    (x + 1) * BlockSize, (y + 1) * BlockSize);
                                this.Invalidate(rect);
                            }

                            if (displayBlock[x, y] == 1 && realBlock[x, y] == 0)
                            {
                                displayBlock[x, y] = 4;
                                rect = new Rectangle(x * BlockSize, y * BlockSize,
                                    (x + 1) * BlockSize, (y + 1) * BlockSize);
                                this.Invalidate(rect);
                            }
                        }
                    }

                    if (explosionBlock.X == -1 && explosionBlock.Y == -1)
                    {
                        explosionBlock = new System.Drawing.Point(blX, blY);
                    }

                    gotLife = true;
                }

                // Runs on every Minesweeper check, not only on mistakes, so MinesLeft and the
                // solved state follow each reveal.
                CountMines();
            }

            return gotLife;
        }



        /// <summary>
        /// Counts mines in realBlock, and flags and revealed cells in displayBlock. The board is
        /// solved when every cell is either a mine or revealed: on a 10×10 grid with 15 mines, that
        /// happens once 85 cells show 2. All mines are then flagged and MinesLeft is set to 0.
        /// </summary>
        private void CountMines()
        {
            int mines = 0;
            int flags = 0;
            int found = 0;

            for (int x = 0; x < XSize; x++)
            {
                for (int y = 0; y < YSize; y++)
                {
                    if (realBlock[x, y] == 1) mines++;
                    if (displayBlock[x, y] == 1) flags++;
                    if (displayBlock[x, y] == 2) found++;
                }
            }
            // Goes negative when more flags than mines have been placed.
            MinesLeft = mines - flags;

            if (mines + found == XSize * YSize)
            {
                // solved. show all flags

                for (int x = 0; x < XSize; x++)
                {
                    for (int y = 0; y < YSize; y++)
                    {
                        if (realBlock[x, y] == 1) displayBlock[x, y] = 1;
                    }
                }
                this.Invalidate();
                MinesLeft = 0;
            }
        }

        #endregion

        #region Undo / Redo functions
        /// <summary>
        /// Creates an undo entry if the undo position is different from the last.
        /// </summary>
        /// <returns></returns>
        public bool SaveUndoPos()
        {
            // makeChange ends up true only when the grid matches the snapshot just below undoIndex
            // in size and in every cell; in that case nothing is pushed and false is returned.
            bool makeChange = true;

            // With no snapshot below the position there is nothing to compare against, so a
            // snapshot is always taken.
            if (undoIndex == 0)
            {
                makeChange = false;
            }
            else
            {
                if (undoIndex > 0 &&
                    (XSize != undoStack[undoIndex - 1].XSize ||
                    YSize != undoStack[undoIndex - 1].YSize))
                {
                    makeChange = false;
                }
                else
                {
                    for (int x = 0; x < XSize; x++)
                    {
                        for (int y = 0; y < YSize; y++)
                        {
                            if (undoStack[undoIndex - 1].Block[x, y] != displayBlock[x, y])
                            {
                                makeChange = false;
                            }
                        }
                    }
                }
            }

            if (makeChange)
            {
                return false;
            }

            // When a snapshot is taken after an Undo, the redo entries are dropped: with three
            // snapshots and undoIndex 1, entries 1 and 2 are removed before the new one is added.
            if (undoIndex < undoStack.Count)
            {
                undoStack.RemoveRange(undoIndex, undoStack.Count - undoIndex);
            }

            // Cloning keeps the stored snapshot unaffected by later writes to displayBlock.
            undoStack.Add(new UndoRecord((int[,])displayBlock.Clone()));

            undoIndex = undoStack.Count;
            if (UndoStateChanged != null) { UndoStateChanged(this, null); }

            return true;
        }


        /// <summary>
        /// Steps back one snapshot and shows it, refusing when the game has ended or undoIndex is
        /// 0. At the end of the stack, the current grid is saved first so Redo can return to it,
        /// and the extra decrement steps over that new entry. Example: with stack [A], undoIndex 1
        /// and a changed grid D, D is pushed (index 2), the index drops to 1 and then to 0, and A
        /// is shown with D available to Redo.
        /// </summary>
        public void Undo()
        {
            if (Playing == PlayState.GameEnded)
            {
                return;
            }

            // Don't undo past 0
            if (undoIndex == 0) { return; }
            // Properly save the current state if we want to redo
            if (undoIndex == undoStack.Count)
            {
                if (SaveUndoPos())
                {
                    undoIndex--;
                }
            }

            undoIndex -= 1;
            // A clone is taken so that further edits never alter the stored snapshot.
            displayBlock = (int[,])undoStack[undoIndex].Block.Clone();

            if (Playing == PlayState.Editing)
            {
                // In editing, the restored snapshot may have a different size. realBlock is
                // reallocated to match because XSize and YSize come from it, and the control is
                // resized from those values.
                realBlock = new int[displayBlock.GetLength(0), displayBlock.GetLength(1)];
            }

            this.Width = XSize * BlockSize + 1;
            this.Height = YSize * BlockSize + 1;
            this.Invalidate();
            if (UndoStateChanged != null)
            {
                UndoStateChanged(this, null);
            }
            if (GridUpdated != null)
            {
                GridUpdated(this, null);
            }
        }
        public void Redo()
        {
            if (Playing == PlayState.GameEnded)
            {
                return;
            }

            // Don't redo past the end
            if (undoIndex + 1 >= undoStack.Count) { return; }

            // Moves to the next snapshot; after an Undo, this is the entry that Undo stepped away
            // from.
            undoIndex += 1;

            displayBlock = (int[,])undoStack[undoIndex].Block.Clone();

            if (Playing == PlayState.Editing)
            {
                // Same reallocation as in Undo, keeping XSize and YSize in step with the restored
                // size.
                realBlock = new int[displayBlock.GetLength(0), displayBlock.GetLength(1)];
            }
            this.Width = XSize * BlockSize + 1;
            this.Height = YSize * BlockSize + 1;
            this.Invalidate();

            if (UndoStateChanged != null)
            {
                UndoStateChanged(this, null);
            }

            if (GridUpdated != null)
            {
                GridUpdated(this, null);
            }
        }
        #endregion

        #region Fill and block setting functions

        /// <summary>
        /// Writes one block and repaints it, doing nothing when the block already holds the
        /// requested state. During play under non-Traditional rules, the change is checked and
        /// LoseLife is raised on a mistake. DrawState is updated only on an actual change, and
        /// later MouseMove calls repeat that value.
        /// </summary>
        private void SetBlock(int blX, int blY, int state)
        {
            if (displayBlock[blX, blY] != state &&
                blX < XSize && blY < YSize)
            {
                displayBlock[blX, blY] = state;

                Rectangle rect = new Rectangle(blX * BlockSize, blY * BlockSize,
                    (blX + 1) * BlockSize, (blY + 1) * BlockSize);
                this.Invalidate(rect);
                if (Playing == PlayState.Playing)
                {
                    if (Rules != GameRules.Traditional)
                    {
                        if (CheckBlock(blX, blY))
                        {
                            if (LoseLife != null)
                            {
                                LoseLife(this, null);
                            }
                        }
                    }
                }
                if (GridUpdated != null)
                {
                    GridUpdated(this, null);
                }
                DrawState = state;
            }
        }


        /// <summary>
        /// Minesweeper only reveals unmarked blocks, so clicking never hides a revealed cell.
        /// Traditional toggles white off, and otherwise sets white even over a black block. The
        /// arcade rules toggle white on and off but leave black blocks untouched.
        /// </summary>
        public void WhiteButton(int clickX, int clickY)
        {
            if (Rules == GameRules.Minesweeper)
            {
                if (displayBlock[clickX, clickY] == 0)
                {
                    SetBlock(clickX, clickY, 2);
                }
            }
            else if (Rules == GameRules.Traditional)
            {
                if (displayBlock[clickX, clickY] == 2)
                {
                    SetBlock(clickX, clickY, 0);
                }
                else
	            {
		            SetBlock(clickX, clickY, 2);
	            }
            }
            else
            {
                if (displayBlock[clickX, clickY] == 2)
                {
                    SetBlock(clickX, clickY, 0);
                }
                else if (displayBlock[clickX, clickY] == 0)
                {
                    SetBlock(clickX, clickY, 2);
                }
            }
        }


        /// <summary>
        /// Clicking a black block clears it. Otherwise, Traditional paints black over anything,
        /// while the other rules paint black only on unmarked blocks.
        /// </summary>
        public void BlackButton(int clickX, int clickY)
        {
            if (displayBlock[clickX, clickY] == 1)
            {
                SetBlock(clickX, clickY, 0);
            }
            else if (Rules == GameRules.Traditional || displayBlock[clickX, clickY] == 0)
            {
                SetBlock(clickX, clickY, 1);
            }
        }


        public void ClearButton(int clickX, int clickY)
        {
            SetBlock(clickX, clickY, 0);
            // Set even when SetBlock changed nothing because the block was already 0, so a drag
            // that starts on an empty block still clears.
            DrawState = 0;
        }


        /// <summary>
        /// Applies state along one column (vertical, where line is the x index) or one row (where
        /// line is the y index). Only unmarked blocks are overwritten, unless the state is 0, which
        /// clears the whole line. Returns whether any written block was a mistake. With check false
        /// it raises no events and leaves that to the caller, as FillGrid does. No undo snapshot is
        /// taken here.
        /// </summary>
        public bool FillLine(bool vertical, int line, int state, bool check)
        {
            bool gotLife = false;

            // The editor has no white state, so white fills become clears.
            if (Playing == PlayState.Editing && state == 2)
                state = 0;

            if (Playing == PlayState.Playing || Playing == PlayState.Editing)
            {
                int max;

                if (vertical)
                {
                    max = YSize;
                }
                else
                {
                    max = XSize;
                }

                for (int offset = 0; offset < max; offset++)
                {
                    int blX, blY;

                    if (vertical)
                    {
                        blX = line;
                        blY = offset;
                    }
                    else
                    {
                        blX = offset;
                        blY = line;
                    }

                    if (displayBlock[blX, blY] == 0 || state == 0)
                    {
                        displayBlock[blX, blY] = state;

                        if (Playing == PlayState.Playing)
                        {
                            if (Rules != GameRules.Traditional)
                            {
                                if (CheckBlock(blX, blY))
                                {
                                    gotLife = true;
                                }
                            }
                        }
                    }
                }

                this.Invalidate();

                // Records the fill as state plus 3, so a black fill (1) leaves DrawState at 4,
                // outside the 0–2 range that single-block edits store.
                DrawState = state + 3;



                if (check)
                {
                    if (GridUpdated != null)
                    {
                        GridUpdated(this, null);
                    }

                    if (gotLife)
                    {
                        if (LoseLife != null)
                        {
                            LoseLife(this, null);
                        }
                    }
                }
            }

            return gotLife;
        }


        /// <summary>
        /// Takes one undo snapshot and fills every column with FillLine in quiet mode. It then
        /// raises GridUpdated once, and LoseLife at most once, however many blocks were mistakes.
        /// </summary>
        public void FillGrid(int state)
        {
            bool gotLife = false;

            if (Playing == PlayState.Playing || Playing == PlayState.Editing)
            {
                SaveUndoPos();

                for (int x = 0; x < XSize; x++)
                {
                    if (FillLine(true, x, state, false))
                    {
                        gotLife = true;
                    }
                }

                if (GridUpdated != null)
                {
                    GridUpdated(this, null);
                }
            }


            if (gotLife)
            {
                if (LoseLife != null)
                {
                    LoseLife(this, null);
                }
            }
        }

        #endregion

        #region Mouse Events

        /// <summary>
        /// Converts the pointer to a block by integer division: x = 40 with BlockSize 19 gives
        /// column 2. A snapshot is saved before the edit, so a whole press-and-drag undoes as one
        /// step, and DrawState is reset so that only an effective action starts a drag.
        /// </summary>
        private void GridPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (Playing == PlayState.Playing || Playing == PlayState.Editing)
            {
                int blX = (e.X / BlockSize);
                int blY = (e.Y / BlockSize);

                if (blX < XSize && blY < YSize)
                {
                    DrawState = -1;
                    SaveUndoPos();

                    // Control.MouseButtons reports every button held right now, so a
                    // left-plus-right chord is seen and maps to the clear action.
                    int state = DrawStateFromButtons(System.Windows.Forms.Control.MouseButtons);

                    if (state == 1)
                    {
                        BlackButton(blX, blY);
                    }
                    else if (state == 2)
                    {
                        WhiteButton(blX, blY);
                    }
                    else if (state == 0)
                    {
                        ClearButton(blX, blY);
                    }
                }
            }
        }




        /// <summary>
        /// Continues a drag begun by MouseDown: while DrawState is not -1, each block the pointer
        /// enters receives that state. Releasing all buttons, or a running explosion, makes
        /// DrawStateFromButtons return -1, which ends the drag. No snapshot is saved here.
        /// </summary>
        private void GridPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (Playing == PlayState.Playing || Playing == PlayState.Editing)
            {
                if (e.X >= 0 && e.Y >= 0 && DrawState != -1)
                {
                    int blX = (e.X / BlockSize);
                    int blY = (e.Y / BlockSize);

                    if (blX >= 0 && blY >= 0 && blX < XSize && blY < YSize)
                    {
                        int state = DrawStateFromButtons(System.Windows.Forms.Control.MouseButtons);

                        if (state != -1)
                        {
                            if (Rules == GameRules.Minesweeper)
                            {
                                // Minesweeper: holding the black button switches the drag to
                                // flagging unless it is a clearing drag, and the white button
                                // switches it to revealing. Only unmarked blocks, or flags during
                                // a clearing drag, are changed.
                                if (state == 1 && DrawState != 0)
                                {
                                    DrawState = 1;
                                }
                                else if (state == 2)
                                {
                                    DrawState = 2;
                                }

                                if (displayBlock[blX, blY] == 0 ||
                                    (displayBlock[blX, blY] == 1 && DrawState == 0))
                                {
                                    SetBlock(blX, blY, DrawState);
                                }
                            }
                            else
                            {
                                // Other rules: a chord clears each block it crosses; otherwise the
                                // state set by the starting click is repeated, even if the other
                                // button is now held alone.
                                if (state == 0)
                                {
                                    SetBlock(blX, blY, state);
                                }
                                else
                                {
                                    SetBlock(blX, blY, DrawState);
                                }
                            }
                        }
                        else
                        {
                            DrawState = -1;
                        }
                    }
                }
            }
        }

        #endregion

        #region Drawing Code

        /// <summary>
        /// Loaded once per type from the Images resources and shared by all grid instances.
        /// </summary>
        private static Image flagImage = (Image)Images.ResourceManager.GetObject("flag1");
        private static Image noflagImage = (Image)Images.ResourceManager.GetObject("flag2");
        private static Image mineImage = (Image)Images.ResourceManager.GetObject("mine");
        private static Image explodeImage = (Image)Images.ResourceManager.GetObject("Explode");

        /// <summary>
        /// Draws one minesweeper-style tile for a display state. States 0, 1 and 4 get a raised
        /// tile, with the flag image on 1 and the noflag image on 4. States 2 and 3 get a flat
        /// white cell edged in ControlDark, with the mine image on 3. Any other value draws
        /// nothing. Images are centred by half the leftover space: (19 - 7) / 2 = 6 pixels for the
        /// flag in a 19-pixel block.
        /// </summary>
        public static void DrawNonoBlock(Graphics g, Rectangle rect, int state)
        {
            SolidBrush sbrush = new SolidBrush(SystemColors.ControlDark);
            Pen shadowColor = new Pen(SystemColors.ControlLight);
            System.Drawing.Brush bgbrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
                SystemColors.Control, SystemColors.Control, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
            // Taken from the shared Brushes set, so it is not disposed along with the brushes
            // created here.
            System.Drawing.Brush bgbrushwhite = System.Drawing.Brushes.White;
            if (state == 0) // not checked
            {
                g.DrawLine(shadowColor, rect.Left, rect.Bottom - 1, rect.Right, rect.Top - 1);
                g.FillRectangle(sbrush, new Rectangle(rect.Left + 1, rect.Bottom - 1, rect.Width - 1, 1));
                g.FillRectangle(sbrush, new Rectangle(rect.Right - 1, rect.Top + 1, 1, rect.Height - 1));
                g.FillRectangle(sbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 2, rect.Height - 2));
                g.FillRectangle(bgbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 4, rect.Height - 4));
            }
            else if (state == 1) // flag
            {
                g.DrawLine(shadowColor, rect.Left, rect.Bottom - 1, rect.Right, rect.Top - 1);
                g.FillRectangle(sbrush, new Rectangle(rect.Left + 1, rect.Bottom - 1, rect.Width - 1, 1));
                g.FillRectangle(sbrush, new Rectangle(rect.Right - 1, rect.Top + 1, 1, rect.Height - 1));
                g.FillRectangle(sbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 2, rect.Height - 2));
                g.FillRectangle(bgbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 4, rect.Height - 4));
                g.DrawImageUnscaled(flagImage, rect.Left + (rect.Width - 7) / 2, rect.Top + (rect.Height - 9) / 2, 8, 10);
            }
            else if (state == 2 || state == 3) // bg
            {
                g.FillRectangle(sbrush, rect);
                g.FillRectangle(bgbrushwhite, new Rectangle(rect.Left + 1, rect.Top + 1, rect.Width - 1, rect.Height - 1));
                if (state == 3)
                {
                    g.DrawImageUnscaled(mineImage, rect.Left + (rect.Width - 11) / 2, rect.Top + (rect.Height - 11) / 2, 13, 13);
                }
            }
            else if (state == 4) // checked but flag wrong
            {
                g.DrawLine(shadowColor, rect.Left, rect.Bottom - 1, rect.Right, rect.Top - 1);
                g.FillRectangle(sbrush, new Rectangle(rect.Left + 1, rect.Bottom - 1, rect.Width - 1, 1));
                g.FillRectangle(sbrush, new Rectangle(rect.Right - 1, rect.Top + 1, 1, rect.Height - 1));

                g.FillRectangle(sbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 2, rect.Height - 2));
                g.FillRectangle(bgbrush, new Rectangle(rect.Left + 2, rect.Top + 2, rect.Width - 4, rect.Height - 4));
                g.DrawImageUnscaled(noflagImage, rect.Left + (rect.Width - 13) / 2, rect.Top + (rect.Height - 13) / 2, 15, 14);
            }
            sbrush.Dispose();
            shadowColor.Dispose();
            bgbrush.Dispose();
        }

        /// <summary>
        /// Fills a block using the skin's solid colour, pattern or image; an Image type with no
        /// ImageData draws nothing.
        /// </summary>
        public static void DrawBlock(Graphics g, Rectangle rect, BlockDisplayInfo blockInfo)
        {
            // offset the width and height of the rect so it's +1 looks correct.
            rect.Width += 1;
            // Rectangle is a value type, so the enlargement stays local. A 19-pixel block at
            // column 1 then fills pixels 19 through 38, reaching the next grid line.
            rect.Height += 1;

            if (blockInfo.DisplayType == BlockDisplayTypeEnum.Solid)
            {
                using (SolidBrush brush = new SolidBrush(blockInfo.BGColor)) g.FillRectangle(brush, rect);
            }
            else if (blockInfo.DisplayType == BlockDisplayTypeEnum.Pattern)
            {
                PatternChooser.DrawPattern(g, rect, blockInfo.Pattern);
            }
            else if (blockInfo.DisplayType == BlockDisplayTypeEnum.Image && blockInfo.ImageData != null)
            {
                g.DrawImage(blockInfo.ImageData, rect);
            }
        }

        /// <summary>
        /// Repaints the whole grid: background first, then each block, then grid lines on top so
        /// blocks never cover them. Minesweeper outside editing draws every block as a tile and
        /// only an outer frame. Other modes draw only states 1 and 2 from the skin, leave other
        /// states as background, and draw a line at every block boundary.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle rect = this.ClientRectangle;

            if (rect.Width > 0 && this.ClientRectangle.Height > 0)
            {
                Graphics g = e.Graphics;

                SolidBrush background = new SolidBrush(Globals.skin.gridSettings.GridBackColor);

                g.FillRectangle(background, this.ClientRectangle);
                background.Dispose();

                for (int x = 0; x < XSize; x++)
                {
                    for (int y = 0; y < YSize; y++)
                    {
                        Rectangle blockColorRect = new Rectangle(
                            BlockSize * x, BlockSize * y, BlockSize, BlockSize);

                        if (Rules == GameRules.Minesweeper && Playing != PlayState.Editing)
                        {
                            DrawNonoBlock(g, blockColorRect, displayBlock[x, y]);
                        }
                        else if (displayBlock[x, y] != 0) // Fill the block
                        {
                            if (displayBlock[x, y] == 1)
                            {
                                DrawBlock(g, blockColorRect, Globals.skin.gridSettings.BlackBlock);
                            }
                            else if (displayBlock[x, y] == 2)
                            {
                                DrawBlock(g, blockColorRect, Globals.skin.gridSettings.WhiteBlock);
                            }
                        }
                    }
                }

                Pen gridline = new Pen(Globals.skin.gridSettings.GridLineColor);

                if (Rules == GameRules.Minesweeper && Playing != PlayState.Editing)
                {
                    g.DrawRectangle(gridline, 0, 0, BlockSize * XSize, BlockSize * YSize);
                }
                else
                {
                    for (int x = 0; x <= XSize; x++)
                    {
                        g.DrawLine(gridline, BlockSize * x, 0, BlockSize * x, BlockSize * YSize);

                        // Every fifth inner boundary gets a second line one pixel further on, so a
                        // 15-wide grid has double lines at columns 5 and 10 but not at its edges.
                        if (x % 5 == 0 && x < XSize && x > 0)
                        {
                            g.DrawLine(gridline, BlockSize * x + 1, 0, BlockSize * x + 1, BlockSize * YSize);
                        }
                    }
                    for (int y = 0; y <= YSize; y++)
                    {
                        g.DrawLine(gridline, 0, BlockSize * y, BlockSize * XSize, BlockSize * y);

                        if (y % 5 == 0 && y < YSize && y > 0)
                        {
                            g.DrawLine(gridline, 0, BlockSize * y + 1, BlockSize * XSize, BlockSize * y + 1);
                        }
                    }
                }
                gridline.Dispose();
            }

        }

        /// <summary>
        /// Maps the held buttons to the state an edit should apply: -1 for none, 0 for clear, 1 for
        /// black or flag, 2 for white or reveal. The comparisons are exact, so any other
        /// combination, such as left plus middle, yields -1.
        /// </summary>
        public int DrawStateFromButtons(MouseButtons buttons)
        {
            // Button changes are paused for a cool transition and so it doesn't have
            // any state weirdness

            // Cancel if in explosion state

            if (AnimationTimer.Enabled)
            {
                return -1;
            }
            // Both buttons have the same effect

            if (buttons == (System.Windows.Forms.MouseButtons.Left |
                System.Windows.Forms.MouseButtons.Right) ||
                buttons == System.Windows.Forms.MouseButtons.Middle)
            {
                // Minesweeper has no clear chord.
                if (Rules == GameRules.Minesweeper)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            // Black on Left Click or Right Click, if swapped

            else if (((buttons == System.Windows.Forms.MouseButtons.Left) && (!SwapButtons))
                || ((buttons == System.Windows.Forms.MouseButtons.Right) && (SwapButtons)))
            {
                return 1;
            }
            // White on Left Click or Right Click, if swapped

            else if (((buttons == System.Windows.Forms.MouseButtons.Left) && (SwapButtons))
                      || ((buttons == System.Windows.Forms.MouseButtons.Right) && (!SwapButtons)))
            {
                // The editor has no white state, so the secondary button clears.
                if (Playing == PlayState.Editing)
                {
                    return 0;
                }

                return 2;
            }
            // Nothing on Click

            else
            {
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Draws the next explosion frame straight onto the control over explosionBlock, scaled to
        /// one block. The explosion image is static, so its active frame is shared by all
        /// instances.
        /// </summary>
        private void AnimationTimer_Tick(object sender, EventArgs e)
        {
            Graphics g = this.CreateGraphics();

            explosionFrame++;
            FrameDimension dimension = new FrameDimension(explodeImage.FrameDimensionsList[0]);
            explodeImage.SelectActiveFrame(dimension, explosionFrame);

            g.DrawImage(explodeImage, this.BlockSize * explosionBlock.X, this.BlockSize * explosionBlock.Y, this.BlockSize, this.BlockSize);
            g.Dispose();

            // Stop the animation at the last frame
            if (explosionFrame + 1 >= explodeImage.GetFrameCount(dimension))
            {
                // After the last frame, the animation state returns to -1 so CheckBlock can record
                // a new explosion block. The repaint then erases the overlay, which was drawn
                // outside OnPaint.
                AnimationTimer.Enabled = false;
                explosionFrame = -1;
                explosionBlock = new System.Drawing.Point(-1, -1);

                this.Invalidate();
            }
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // AnimationTimer was created inside components, so disposing the container also
            // disposes the timer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AnimationTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // AnimationTimer
            // 
            this.AnimationTimer.Interval = 25;
            this.AnimationTimer.Tick += new System.EventHandler(this.AnimationTimer_Tick);
            // 
            // GridPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "GridPanel";
            this.Size = new System.Drawing.Size(261, 215);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GridPanel_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GridPanel_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
