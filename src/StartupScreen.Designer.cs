namespace WCryptoPics2011
{
    partial class StartupScreen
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
            this.pnlCentre = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.startGamePic = new System.Windows.Forms.PictureBox();
            this.nonosweeperPic = new System.Windows.Forms.PictureBox();
            this.challengePic = new System.Windows.Forms.PictureBox();
            this.editorPic = new System.Windows.Forms.PictureBox();
            this.lblStartGame = new System.Windows.Forms.Label();
            this.lblNonosweeper = new System.Windows.Forms.Label();
            this.lblChallenge = new System.Windows.Forms.Label();
            this.lblEditor = new System.Windows.Forms.Label();
            this.lblSkin = new System.Windows.Forms.Label();
            this.cbSkin = new System.Windows.Forms.ComboBox();
            this.pnlCentre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startGamePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonosweeperPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.challengePic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPic)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCentre
            // 
            this.pnlCentre.BackColor = System.Drawing.Color.Transparent;
            this.pnlCentre.Controls.Add(this.lblTitle);
            this.pnlCentre.Controls.Add(this.startGamePic);
            this.pnlCentre.Controls.Add(this.nonosweeperPic);
            this.pnlCentre.Controls.Add(this.challengePic);
            this.pnlCentre.Controls.Add(this.editorPic);
            this.pnlCentre.Controls.Add(this.lblStartGame);
            this.pnlCentre.Controls.Add(this.lblNonosweeper);
            this.pnlCentre.Controls.Add(this.lblChallenge);
            this.pnlCentre.Controls.Add(this.lblEditor);
            this.pnlCentre.Controls.Add(this.lblSkin);
            this.pnlCentre.Controls.Add(this.cbSkin);
            this.pnlCentre.Location = new System.Drawing.Point(104, 142);
            this.pnlCentre.Name = "pnlCentre";
            this.pnlCentre.Size = new System.Drawing.Size(584, 264);
            this.pnlCentre.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(584, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "World Of CryptoPics";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startGamePic
            // 
            this.startGamePic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.startGamePic.Image = Images.TitleNewGame;
            this.startGamePic.Location = new System.Drawing.Point(0, 60);
            this.startGamePic.Name = "startGamePic";
            this.startGamePic.Size = new System.Drawing.Size(128, 128);
            this.startGamePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.startGamePic.TabIndex = 1;
            this.startGamePic.TabStop = false;
            // 
            // nonosweeperPic
            // 
            this.nonosweeperPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nonosweeperPic.Image = Images.TitleNonosweeper;
            this.nonosweeperPic.Location = new System.Drawing.Point(152, 60);
            this.nonosweeperPic.Name = "nonosweeperPic";
            this.nonosweeperPic.Size = new System.Drawing.Size(128, 128);
            this.nonosweeperPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.nonosweeperPic.TabIndex = 2;
            this.nonosweeperPic.TabStop = false;
            // 
            // challengePic
            // 
            this.challengePic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.challengePic.Image = Images.TitleChallenge;
            this.challengePic.Location = new System.Drawing.Point(304, 60);
            this.challengePic.Name = "challengePic";
            this.challengePic.Size = new System.Drawing.Size(128, 128);
            this.challengePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.challengePic.TabIndex = 3;
            this.challengePic.TabStop = false;
            // 
            // editorPic
            // 
            this.editorPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.editorPic.Image = Images.TitleEditor;
            this.editorPic.Location = new System.Drawing.Point(456, 60);
            this.editorPic.Name = "editorPic";
            this.editorPic.Size = new System.Drawing.Size(128, 128);
            this.editorPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.editorPic.TabIndex = 4;
            this.editorPic.TabStop = false;
            // 
            // lblStartGame
            // 
            this.lblStartGame.BackColor = System.Drawing.Color.Transparent;
            this.lblStartGame.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartGame.Location = new System.Drawing.Point(0, 192);
            this.lblStartGame.Name = "lblStartGame";
            this.lblStartGame.Size = new System.Drawing.Size(128, 22);
            this.lblStartGame.TabIndex = 5;
            this.lblStartGame.Text = "New Game";
            this.lblStartGame.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNonosweeper
            // 
            this.lblNonosweeper.BackColor = System.Drawing.Color.Transparent;
            this.lblNonosweeper.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNonosweeper.Location = new System.Drawing.Point(152, 192);
            this.lblNonosweeper.Name = "lblNonosweeper";
            this.lblNonosweeper.Size = new System.Drawing.Size(128, 22);
            this.lblNonosweeper.TabIndex = 6;
            this.lblNonosweeper.Text = "Nonosweeper";
            this.lblNonosweeper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblChallenge
            // 
            this.lblChallenge.BackColor = System.Drawing.Color.Transparent;
            this.lblChallenge.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChallenge.Location = new System.Drawing.Point(304, 192);
            this.lblChallenge.Name = "lblChallenge";
            this.lblChallenge.Size = new System.Drawing.Size(128, 22);
            this.lblChallenge.TabIndex = 7;
            this.lblChallenge.Text = "Challenge";
            this.lblChallenge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEditor
            // 
            this.lblEditor.BackColor = System.Drawing.Color.Transparent;
            this.lblEditor.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditor.Location = new System.Drawing.Point(456, 192);
            this.lblEditor.Name = "lblEditor";
            this.lblEditor.Size = new System.Drawing.Size(128, 22);
            this.lblEditor.TabIndex = 8;
            this.lblEditor.Text = "Editor";
            this.lblEditor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSkin
            // 
            this.lblSkin.BackColor = System.Drawing.Color.Transparent;
            this.lblSkin.Location = new System.Drawing.Point(192, 236);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.Size = new System.Drawing.Size(48, 24);
            this.lblSkin.TabIndex = 9;
            this.lblSkin.Text = "Skin:";
            this.lblSkin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbSkin
            // 
            this.cbSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSkin.Location = new System.Drawing.Point(244, 237);
            this.cbSkin.Name = "cbSkin";
            this.cbSkin.Size = new System.Drawing.Size(150, 21);
            this.cbSkin.TabIndex = 10;
            // 
            // StartupScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlCentre);
            this.Name = "StartupScreen";
            this.Size = new System.Drawing.Size(792, 549);
            this.Resize += new System.EventHandler(this.StartupScreen_Resize);
            this.pnlCentre.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.startGamePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nonosweeperPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.challengePic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlCentre;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.PictureBox startGamePic;
        public System.Windows.Forms.PictureBox nonosweeperPic;
        public System.Windows.Forms.PictureBox challengePic;
        public System.Windows.Forms.PictureBox editorPic;
        private System.Windows.Forms.Label lblStartGame;
        private System.Windows.Forms.Label lblNonosweeper;
        private System.Windows.Forms.Label lblChallenge;
        private System.Windows.Forms.Label lblEditor;
        private System.Windows.Forms.Label lblSkin;
        public System.Windows.Forms.ComboBox cbSkin;
    }
}
