namespace WCryptoPics2011
{
    partial class GridCompleteForm : BaseForm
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(8, 46);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(328, 52);
            this.lblText.TabIndex = 7;
            this.lblText.Text = "";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(344, 40);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "Grid Complete!";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(127, 106);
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // GridCompleteForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(344, 140);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblTitle);
            this.Name = "GridCompleteForm";
            this.Text = "Congratulations";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lblText;
        public System.Windows.Forms.Label lblTitle;
        private BaseControls.BaseButton btnOK;
    }
}
