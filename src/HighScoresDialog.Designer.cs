namespace WCryptoPics2011
{
    partial class HighScoresDialog : BaseForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.lvScores = new System.Windows.Forms.ListView();
            this.colRank = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colScore = new System.Windows.Forms.ColumnHeader();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colSize = new System.Windows.Forms.ColumnHeader();
            this.colBlack = new System.Windows.Forms.ColumnHeader();
            this.colShape = new System.Windows.Forms.ColumnHeader();
            this.colRules = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(584, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "High Scores";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lvScores
            // 
            this.lvScores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRank,
            this.colName,
            this.colScore,
            this.colTime,
            this.colSize,
            this.colBlack,
            this.colShape,
            this.colRules});
            this.lvScores.FullRowSelect = true;
            this.lvScores.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvScores.Location = new System.Drawing.Point(12, 46);
            this.lvScores.MultiSelect = false;
            this.lvScores.Name = "lvScores";
            this.lvScores.Size = new System.Drawing.Size(560, 330);
            this.lvScores.TabIndex = 1;
            this.lvScores.UseCompatibleStateImageBehavior = false;
            this.lvScores.View = System.Windows.Forms.View.Details;
            // 
            // colRank
            // 
            this.colRank.Text = "Rank";
            this.colRank.Width = 40;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 130;
            // 
            // colScore
            // 
            this.colScore.Text = "Score";
            this.colScore.Width = 55;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 60;
            // 
            // colSize
            // 
            this.colSize.Text = "Size";
            this.colSize.Width = 60;
            // 
            // colBlack
            // 
            this.colBlack.Text = "Black";
            this.colBlack.Width = 45;
            // 
            // colShape
            // 
            this.colShape.Text = "Shape";
            this.colShape.Width = 80;
            // 
            // colRules
            // 
            this.colRules.Text = "Rules";
            this.colRules.Width = 85;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(247, 386);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pressed = false;
            this.btnOK.PressedBackgroundImage = null;
            this.btnOK.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnOK.ShowCustomFocus = true;
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // HighScoresDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(584, 422);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvScores);
            this.Controls.Add(this.label1);
            this.Name = "HighScoresDialog";
            this.Text = "High Scores";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvScores;
        private System.Windows.Forms.ColumnHeader colRank;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colScore;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colSize;
        private System.Windows.Forms.ColumnHeader colBlack;
        private System.Windows.Forms.ColumnHeader colShape;
        private System.Windows.Forms.ColumnHeader colRules;
        private BaseControls.BaseButton btnOK;
    }
}
