using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WCryptoPics2011.BaseControls;

namespace WCryptoPics2011
{
    public class PatternChooser : Control
    {
        public static void DrawPattern(Graphics g, Rectangle rect, BlockPatternEnum pattern) { throw new NotImplementedException(); }
    }

    public class ColorChooser : Control
    {
        public Color SelectedColor;
    }

    public class MiniGridPanel : Panel
    {
        public GridPanel GameGridPanel;
        public int[,] Block;
    }

    public class StartupScreen : UserControl
    {
        public PictureBox startGamePic = new PictureBox(), nonosweeperPic = new PictureBox(), challengePic = new PictureBox(), editorPic = new PictureBox();
        public ComboBox cbSkin = new ComboBox();
        public StartupScreen() { Controls.Add(cbSkin); }
    }

    public class GamePanel : UserControl
    {
        public GridPanel gridPanel = new GridPanel();
        public MiniGridPanel miniGridPanel = new MiniGridPanel();
        public CluePanel vCluePanel = new CluePanel(), hCluePanel = new CluePanel();
        public YExtendedPanel toolbarPanel = new YExtendedPanel();
        public Control backPanel = new Panel();
        public NumericUpDown udBlockSize = new NumericUpDown(), udXSize = new NumericUpDown(), udYSize = new NumericUpDown();
        public Button btnNew = new Button(), btnLoad = new Button(), btnSave = new Button(), btnUndo = new Button(), btnRedo = new Button();
        public int Lives { get; set; }
        public int MaxLives { get; set; }
        public DateTime startTime, endTime;
        public bool HighlightClues { get; set; }
        public bool playSounds;
        public bool AutoSizeGrid { get; set; }
        public LineSelectorPositionEnum LineSelPos { get; set; }
        public int LineSelWidth { get; set; }
        public bool FontSizeAuto { get; set; }
        public int FontSize { get; set; }
        public bool ShowMistakes { get; set; }
        public Image ArrowImage { get; set; }
        public Image GridSelectArrowImage { get; set; }
        public event EventHandler UndoStateChanged, WinGame, LoseGame;
        public GamePanel() { udBlockSize.Maximum = 99; }
        public void StartGame(PuzzleData p) { throw new NotImplementedException(); }
        public void InitGame(PuzzleData p) { throw new NotImplementedException(); }
        public void StartEdit(PuzzleData p) { throw new NotImplementedException(); }
        public void EndGame() { throw new NotImplementedException(); }
        public void TimeUp() { throw new NotImplementedException(); }
        public void Reveal() { throw new NotImplementedException(); }
        public void SetUndoButtonState() { }
        public void SetEditorModeControls(PlayState state) { }
        public void ArrangeLayout() { throw new NotImplementedException(); }
    }
}
