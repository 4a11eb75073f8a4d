namespace WCryptoPics2011
{
    partial class NagDialog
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.btnBuyNow = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnContinue = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(384, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Shareware Version";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(14, 46);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(356, 140);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "Thank you for trying World Of CryptoPics! This is the shareware version.\r\n\r\n" +
                "The full version adds:\r\n" +
                "  - Challenge Mode levels 7 to 16, random and picture\r\n" +
                "  - Nonosweeper Intermediate, Expert and Picture\r\n" +
                "  - all the rules and shapes for random puzzles\r\n" +
                "  - Show Mistakes";
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Location = new System.Drawing.Point(62, 196);
            this.btnBuyNow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(120, 28);
            this.btnBuyNow.TabIndex = 3;
            this.btnBuyNow.Text = "Buy Now";
            this.btnBuyNow.UseVisualStyleBackColor = true;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(202, 196);
            this.btnContinue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(120, 28);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "Continue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // NagDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnContinue;
            this.ClientSize = new System.Drawing.Size(384, 236);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnBuyNow);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblTitle);
            this.Name = "NagDialog";
            this.Text = "World Of CryptoPics Shareware";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblText;
        public BaseControls.BaseButton btnBuyNow;
        private BaseControls.BaseButton btnContinue;
    }
}
