namespace WCryptoPics2011
{
    partial class LoadPuzzleForm
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private WCryptoPics2011.BaseControls.BaseButton btnCancel;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnWeb = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnAdd = new WCryptoPics2011.BaseControls.BaseButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblDifficulty = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnEdit = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnPlay = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.puzzleListBox = new System.Windows.Forms.ListBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.btnWeb);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Location = new System.Drawing.Point(189, 215);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(199, 81);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // btnWeb
            // 
            this.btnWeb.BackColor = System.Drawing.Color.Transparent;
            this.btnWeb.DisabledBackgroundImage = null;
            this.btnWeb.EnableCustomDraw = false;
            this.btnWeb.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnWeb.Location = new System.Drawing.Point(32, 48);
            this.btnWeb.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWeb.Name = "btnWeb";
            this.btnWeb.Pressed = false;
            this.btnWeb.PressedBackgroundImage = null;
            this.btnWeb.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnWeb.ShowCustomFocus = true;
            this.btnWeb.Size = new System.Drawing.Size(139, 26);
            this.btnWeb.TabIndex = 1;
            this.btnWeb.Text = "Web CryptoPic Library";
            this.btnWeb.UseVisualStyleBackColor = true;
            this.btnWeb.Click += new System.EventHandler(this.btnWeb_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.DisabledBackgroundImage = null;
            this.btnAdd.EnableCustomDraw = false;
            this.btnAdd.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnAdd.Location = new System.Drawing.Point(32, 15);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Pressed = false;
            this.btnAdd.PressedBackgroundImage = null;
            this.btnAdd.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnAdd.ShowCustomFocus = true;
            this.btnAdd.Size = new System.Drawing.Size(139, 26);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add to list";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblAuthor);
            this.groupBox1.Controls.Add(this.lblDifficulty);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Location = new System.Drawing.Point(189, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 204);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(14, 117);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(176, 56);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "Desc";
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(14, 173);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(176, 20);
            this.lblTime.TabIndex = 0;
            this.lblTime.Text = "Best Time:";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Location = new System.Drawing.Point(14, 83);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(176, 20);
            this.lblAuthor.TabIndex = 0;
            this.lblAuthor.Text = "Author";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDifficulty
            // 
            this.lblDifficulty.Location = new System.Drawing.Point(14, 63);
            this.lblDifficulty.Name = "lblDifficulty";
            this.lblDifficulty.Size = new System.Drawing.Size(176, 20);
            this.lblDifficulty.TabIndex = 0;
            this.lblDifficulty.Text = "Difficulty";
            this.lblDifficulty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(14, 43);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(176, 20);
            this.lblSize.TabIndex = 0;
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(6, 13);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(187, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "label1";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.UseCompatibleTextRendering = true;
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.DisabledBackgroundImage = null;
            this.btnEdit.EnableCustomDraw = false;
            this.btnEdit.Enabled = false;
            this.btnEdit.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnEdit.Location = new System.Drawing.Point(160, 315);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Pressed = false;
            this.btnEdit.PressedBackgroundImage = null;
            this.btnEdit.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnEdit.ShowCustomFocus = true;
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.BackColor = System.Drawing.Color.Transparent;
            this.btnPlay.DisabledBackgroundImage = null;
            this.btnPlay.EnableCustomDraw = false;
            this.btnPlay.Enabled = false;
            this.btnPlay.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnPlay.Location = new System.Drawing.Point(35, 315);
            this.btnPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Pressed = false;
            this.btnPlay.PressedBackgroundImage = null;
            this.btnPlay.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnPlay.ShowCustomFocus = true;
            this.btnPlay.Size = new System.Drawing.Size(90, 26);
            this.btnPlay.TabIndex = 1;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(285, 315);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // puzzleListBox
            // 
            this.puzzleListBox.FormattingEnabled = true;
            this.puzzleListBox.ItemHeight = 15;
            this.puzzleListBox.Location = new System.Drawing.Point(12, 12);
            this.puzzleListBox.Name = "puzzleListBox";
            this.puzzleListBox.Size = new System.Drawing.Size(160, 289);
            this.puzzleListBox.TabIndex = 0;
            this.puzzleListBox.SelectedIndexChanged += new System.EventHandler(this.puzzleListBox_SelectedIndexChanged);
            this.puzzleListBox.DoubleClick += new System.EventHandler(this.puzzleListBox_DoubleClick);
            // 
            // LoadPuzzleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(406, 348);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.puzzleListBox);
            this.Name = "LoadPuzzleForm";
            this.Text = "Load Puzzle";
            this.Load += new System.EventHandler(this.LoadPuzzleForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public PuzzleData puzzleData;
        private bool edit;
        private string filePath;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblDifficulty;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox groupBox2;
        private WCryptoPics2011.BaseControls.BaseButton btnWeb;
        private WCryptoPics2011.BaseControls.BaseButton btnAdd;
        public System.Windows.Forms.ListBox puzzleListBox;
        public WCryptoPics2011.BaseControls.BaseButton btnPlay;
        public WCryptoPics2011.BaseControls.BaseButton btnEdit;
    }
}
