namespace WCryptoPics2011
{
    partial class RandomCompletedDialog : BaseForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.btnHiScores = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(8, 50);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(336, 62);
            this.lblText.TabIndex = 7;
            this.lblText.Text = "label2";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(344, 38);
            this.label1.TabIndex = 6;
            this.label1.Text = "Grid Complete!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnHiScores
            // 
            this.btnHiScores.BackColor = System.Drawing.Color.Transparent;
            this.btnHiScores.DisabledBackgroundImage = null;
            this.btnHiScores.EnableCustomDraw = false;
            this.btnHiScores.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnHiScores.Location = new System.Drawing.Point(196, 120);
            this.btnHiScores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnHiScores.Name = "btnHiScores";
            this.btnHiScores.Pressed = false;
            this.btnHiScores.PressedBackgroundImage = null;
            this.btnHiScores.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnHiScores.ShowCustomFocus = true;
            this.btnHiScores.Size = new System.Drawing.Size(90, 26);
            this.btnHiScores.TabIndex = 9;
            this.btnHiScores.Text = "High Scores";
            this.btnHiScores.UseVisualStyleBackColor = true;
            this.btnHiScores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(58, 120);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pressed = false;
            this.btnOK.PressedBackgroundImage = null;
            this.btnOK.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnOK.ShowCustomFocus = true;
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // RandomCompletedDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(344, 154);
            this.Controls.Add(this.btnHiScores);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.label1);
            this.Name = "RandomCompletedDialog";
            this.Text = "Congratulations";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Label label1;
        public BaseControls.BaseButton btnHiScores;
        private BaseControls.BaseButton btnOK;
    }
}
