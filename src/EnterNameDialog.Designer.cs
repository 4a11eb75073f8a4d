namespace WCryptoPics2011
{
    partial class EnterNameDialog : BaseForm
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Location = new System.Drawing.Point(12, 12);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(256, 20);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "Well done! Please enter your name:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(12, 36);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(256, 20);
            this.txtName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(40, 68);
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
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(150, 68);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // EnterNameDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 104);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblText);
            this.Name = "EnterNameDialog";
            this.Text = "New High Score";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblText;
        public System.Windows.Forms.TextBox txtName;
        private BaseControls.BaseButton btnOK;
        private BaseControls.BaseButton btnCancel;
    }
}
