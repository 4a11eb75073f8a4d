namespace WCryptoPics2011
{
    partial class NewNonosweeperDialog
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
            this.lblText = new System.Windows.Forms.Label();
            this.btnBeginner = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnIntermediate = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnExpert = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnPic = new WCryptoPics2011.BaseControls.BaseButton();
            this.chkSwapButtons = new System.Windows.Forms.CheckBox();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(20, 8);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(240, 32);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Flag the blocks and uncover the rest, as the clues tell. Uncover a block and it explodes!";
            // 
            // btnBeginner
            // 
            this.btnBeginner.Location = new System.Drawing.Point(20, 44);
            this.btnBeginner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBeginner.Name = "btnBeginner";
            this.btnBeginner.Size = new System.Drawing.Size(240, 30);
            this.btnBeginner.TabIndex = 1;
            this.btnBeginner.Text = "Beginner (6 x 6)";
            this.btnBeginner.UseVisualStyleBackColor = true;
            this.btnBeginner.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnIntermediate
            // 
            this.btnIntermediate.Location = new System.Drawing.Point(20, 80);
            this.btnIntermediate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIntermediate.Name = "btnIntermediate";
            this.btnIntermediate.Size = new System.Drawing.Size(240, 30);
            this.btnIntermediate.TabIndex = 2;
            this.btnIntermediate.Text = "Intermediate (10 x 10)";
            this.btnIntermediate.UseVisualStyleBackColor = true;
            this.btnIntermediate.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnExpert
            // 
            this.btnExpert.Location = new System.Drawing.Point(20, 116);
            this.btnExpert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExpert.Name = "btnExpert";
            this.btnExpert.Size = new System.Drawing.Size(240, 30);
            this.btnExpert.TabIndex = 3;
            this.btnExpert.Text = "Expert (15 x 12)";
            this.btnExpert.UseVisualStyleBackColor = true;
            this.btnExpert.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnPic
            // 
            this.btnPic.Location = new System.Drawing.Point(20, 152);
            this.btnPic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(240, 30);
            this.btnPic.TabIndex = 4;
            this.btnPic.Text = "Picture (a library puzzle)";
            this.btnPic.UseVisualStyleBackColor = true;
            this.btnPic.Click += new System.EventHandler(this.btn_Click);
            // 
            // chkSwapButtons
            // 
            this.chkSwapButtons.BackColor = System.Drawing.Color.Transparent;
            this.chkSwapButtons.Location = new System.Drawing.Point(20, 190);
            this.chkSwapButtons.Name = "chkSwapButtons";
            this.chkSwapButtons.Size = new System.Drawing.Size(240, 22);
            this.chkSwapButtons.TabIndex = 5;
            this.chkSwapButtons.Text = "Swap mouse buttons";
            this.chkSwapButtons.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(95, 220);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btn_Click);
            // 
            // NewNonosweeperDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(281, 260);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkSwapButtons);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.btnExpert);
            this.Controls.Add(this.btnIntermediate);
            this.Controls.Add(this.btnBeginner);
            this.Controls.Add(this.lblText);
            this.Name = "NewNonosweeperDialog";
            this.Text = "New Nonosweeper Game";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblText;
        public BaseControls.BaseButton btnBeginner;
        public BaseControls.BaseButton btnIntermediate;
        public BaseControls.BaseButton btnExpert;
        public BaseControls.BaseButton btnPic;
        public System.Windows.Forms.CheckBox chkSwapButtons;
        private BaseControls.BaseButton btnCancel;
    }
}
