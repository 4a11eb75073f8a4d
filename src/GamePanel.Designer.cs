namespace WCryptoPics2011
{
    partial class GamePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolbarPanel = new WCryptoPics2011.BaseControls.YExtendedPanel();
            this.btnNew = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnLoad = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnSave = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnUndo = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnRedo = new WCryptoPics2011.BaseControls.BaseButton();
            this.lblBlockSize = new System.Windows.Forms.Label();
            this.udBlockSize = new System.Windows.Forms.NumericUpDown();
            this.lblXSize = new System.Windows.Forms.Label();
            this.udXSize = new System.Windows.Forms.NumericUpDown();
            this.lblYSize = new System.Windows.Forms.Label();
            this.udYSize = new System.Windows.Forms.NumericUpDown();
            this.backPanel = new System.Windows.Forms.Panel();
            this.gridPanel = new WCryptoPics2011.GridPanel();
            this.vCluePanel = new WCryptoPics2011.CluePanel();
            this.hCluePanel = new WCryptoPics2011.CluePanel();
            this.vLineSelectPanel = new WCryptoPics2011.LineSelectPanel();
            this.hLineSelectPanel = new WCryptoPics2011.LineSelectPanel();
            this.gridSelectArrow = new System.Windows.Forms.PictureBox();
            this.miniGridPanel = new WCryptoPics2011.MiniGridPanel();
            this.toolbarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udBlockSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udXSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udYSize)).BeginInit();
            this.backPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarPanel
            // 
            this.toolbarPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(161)))));
            this.toolbarPanel.Controls.Add(this.btnNew);
            this.toolbarPanel.Controls.Add(this.btnLoad);
            this.toolbarPanel.Controls.Add(this.btnSave);
            this.toolbarPanel.Controls.Add(this.btnUndo);
            this.toolbarPanel.Controls.Add(this.btnRedo);
            this.toolbarPanel.Controls.Add(this.lblBlockSize);
            this.toolbarPanel.Controls.Add(this.udBlockSize);
            this.toolbarPanel.Controls.Add(this.lblXSize);
            this.toolbarPanel.Controls.Add(this.udXSize);
            this.toolbarPanel.Controls.Add(this.lblYSize);
            this.toolbarPanel.Controls.Add(this.udYSize);
            this.toolbarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.toolbarPanel.Location = new System.Drawing.Point(0, 0);
            this.toolbarPanel.Name = "toolbarPanel";
            this.toolbarPanel.ShadingEndColor = System.Windows.Forms.ProfessionalColors.MenuStripGradientEnd;
            this.toolbarPanel.ShadingStartColor = System.Windows.Forms.ProfessionalColors.MenuStripGradientBegin;
            this.toolbarPanel.Size = new System.Drawing.Size(792, 32);
            this.toolbarPanel.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(4, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 26);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(68, 3);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(60, 26);
            this.btnLoad.TabIndex = 1;
            this.btnLoad.Text = "Load";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(132, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            // 
            // btnUndo
            // 
            this.btnUndo.Enabled = false;
            this.btnUndo.Location = new System.Drawing.Point(204, 3);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(60, 26);
            this.btnUndo.TabIndex = 3;
            this.btnUndo.Text = "Undo";
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.Enabled = false;
            this.btnRedo.Location = new System.Drawing.Point(268, 3);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(60, 26);
            this.btnRedo.TabIndex = 4;
            this.btnRedo.Text = "Redo";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // lblBlockSize
            // 
            this.lblBlockSize.BackColor = System.Drawing.Color.Transparent;
            this.lblBlockSize.Location = new System.Drawing.Point(340, 3);
            this.lblBlockSize.Name = "lblBlockSize";
            this.lblBlockSize.Size = new System.Drawing.Size(66, 26);
            this.lblBlockSize.TabIndex = 5;
            this.lblBlockSize.Text = "Block size:";
            this.lblBlockSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // udBlockSize
            // 
            this.udBlockSize.Location = new System.Drawing.Point(408, 6);
            this.udBlockSize.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.udBlockSize.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.udBlockSize.Name = "udBlockSize";
            this.udBlockSize.Size = new System.Drawing.Size(46, 20);
            this.udBlockSize.TabIndex = 6;
            this.udBlockSize.Value = new decimal(new int[] { 19, 0, 0, 0 });
            this.udBlockSize.ValueChanged += new System.EventHandler(this.udBlockSize_ValueChanged);
            // 
            // lblXSize
            // 
            this.lblXSize.BackColor = System.Drawing.Color.Transparent;
            this.lblXSize.Location = new System.Drawing.Point(462, 3);
            this.lblXSize.Name = "lblXSize";
            this.lblXSize.Size = new System.Drawing.Size(44, 26);
            this.lblXSize.TabIndex = 7;
            this.lblXSize.Text = "Width:";
            this.lblXSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblXSize.Visible = false;
            // 
            // udXSize
            // 
            this.udXSize.Location = new System.Drawing.Point(508, 6);
            this.udXSize.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.udXSize.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.udXSize.Name = "udXSize";
            this.udXSize.Size = new System.Drawing.Size(46, 20);
            this.udXSize.TabIndex = 8;
            this.udXSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.udXSize.Visible = false;
            // 
            // lblYSize
            // 
            this.lblYSize.BackColor = System.Drawing.Color.Transparent;
            this.lblYSize.Location = new System.Drawing.Point(560, 3);
            this.lblYSize.Name = "lblYSize";
            this.lblYSize.Size = new System.Drawing.Size(48, 26);
            this.lblYSize.TabIndex = 9;
            this.lblYSize.Text = "Height:";
            this.lblYSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblYSize.Visible = false;
            // 
            // udYSize
            // 
            this.udYSize.Location = new System.Drawing.Point(610, 6);
            this.udYSize.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.udYSize.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.udYSize.Name = "udYSize";
            this.udYSize.Size = new System.Drawing.Size(46, 20);
            this.udYSize.TabIndex = 10;
            this.udYSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.udYSize.Visible = false;
            // 
            // backPanel
            // 
            this.backPanel.AutoScroll = true;
            this.backPanel.BackColor = System.Drawing.Color.Transparent;
            this.backPanel.Controls.Add(this.gridPanel);
            this.backPanel.Controls.Add(this.vCluePanel);
            this.backPanel.Controls.Add(this.hCluePanel);
            this.backPanel.Controls.Add(this.vLineSelectPanel);
            this.backPanel.Controls.Add(this.hLineSelectPanel);
            this.backPanel.Controls.Add(this.gridSelectArrow);
            this.backPanel.Controls.Add(this.miniGridPanel);
            this.backPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPanel.Location = new System.Drawing.Point(0, 32);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(792, 517);
            this.backPanel.TabIndex = 1;
            this.backPanel.Resize += new System.EventHandler(this.backPanel_Resize);
            // 
            // gridPanel
            // 
            this.gridPanel.Location = new System.Drawing.Point(100, 100);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.TabIndex = 0;
            this.gridPanel.GridUpdated += new System.EventHandler(this.gridPanel_GridUpdated);
            this.gridPanel.Invalidated += new System.Windows.Forms.InvalidateEventHandler(this.gridPanel_Invalidated);
            this.gridPanel.UndoStateChanged += new System.EventHandler(this.gridPanel_UndoStateChanged);
            this.gridPanel.LoseLife += new System.EventHandler(this.gridPanel_LoseLife);
            this.gridPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridPanel_MouseMove);
            this.gridPanel.MouseLeave += new System.EventHandler(this.gridPanel_MouseLeave);
            // 
            // vCluePanel
            // 
            this.vCluePanel.Columns = true;
            this.vCluePanel.GameGridPanel = this.gridPanel;
            this.vCluePanel.Name = "vCluePanel";
            this.vCluePanel.TabIndex = 1;
            // 
            // hCluePanel
            // 
            this.hCluePanel.Columns = false;
            this.hCluePanel.GameGridPanel = this.gridPanel;
            this.hCluePanel.Name = "hCluePanel";
            this.hCluePanel.TabIndex = 2;
            // 
            // vLineSelectPanel
            // 
            this.vLineSelectPanel.GameGridPanel = this.gridPanel;
            this.vLineSelectPanel.Name = "vLineSelectPanel";
            this.vLineSelectPanel.TabIndex = 3;
            this.vLineSelectPanel.Vertical = true;
            // 
            // hLineSelectPanel
            // 
            this.hLineSelectPanel.GameGridPanel = this.gridPanel;
            this.hLineSelectPanel.Name = "hLineSelectPanel";
            this.hLineSelectPanel.TabIndex = 4;
            this.hLineSelectPanel.Vertical = false;
            // 
            // gridSelectArrow
            // 
            this.gridSelectArrow.BackColor = System.Drawing.Color.Transparent;
            this.gridSelectArrow.Name = "gridSelectArrow";
            this.gridSelectArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gridSelectArrow.TabIndex = 5;
            this.gridSelectArrow.TabStop = false;
            this.gridSelectArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridSelectArrow_MouseDown);
            // 
            // miniGridPanel
            // 
            this.miniGridPanel.BackColor = System.Drawing.Color.White;
            this.miniGridPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miniGridPanel.GameGridPanel = this.gridPanel;
            this.miniGridPanel.Name = "miniGridPanel";
            this.miniGridPanel.TabIndex = 6;
            // 
            // GamePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.backPanel);
            this.Controls.Add(this.toolbarPanel);
            this.Name = "GamePanel";
            this.Size = new System.Drawing.Size(792, 549);
            this.toolbarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.udBlockSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udXSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udYSize)).EndInit();
            this.backPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSelectArrow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public WCryptoPics2011.BaseControls.YExtendedPanel toolbarPanel;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnLoad;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Button btnUndo;
        public System.Windows.Forms.Button btnRedo;
        private System.Windows.Forms.Label lblBlockSize;
        public System.Windows.Forms.NumericUpDown udBlockSize;
        private System.Windows.Forms.Label lblXSize;
        public System.Windows.Forms.NumericUpDown udXSize;
        private System.Windows.Forms.Label lblYSize;
        public System.Windows.Forms.NumericUpDown udYSize;
        public System.Windows.Forms.Panel backPanel;
        public GridPanel gridPanel;
        public CluePanel vCluePanel;
        public CluePanel hCluePanel;
        public LineSelectPanel vLineSelectPanel;
        public LineSelectPanel hLineSelectPanel;
        public System.Windows.Forms.PictureBox gridSelectArrow;
        public MiniGridPanel miniGridPanel;
    }
}
