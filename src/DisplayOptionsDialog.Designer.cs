using System;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    partial class DisplayOptionsDialog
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
            this.lblSkin = new System.Windows.Forms.Label();
            this.cbSkin = new System.Windows.Forms.ComboBox();
            this.chkCustomize = new System.Windows.Forms.CheckBox();
            this.grpGrid = new System.Windows.Forms.GroupBox();
            this.lblBGColor = new System.Windows.Forms.Label();
            this.BGColorChooser = new WCryptoPics2011.ColorChooser();
            this.lblLineColor = new System.Windows.Forms.Label();
            this.LineColorChooser = new WCryptoPics2011.ColorChooser();
            this.grpBlack = new System.Windows.Forms.GroupBox();
            this.rdBlackColor = new System.Windows.Forms.RadioButton();
            this.blackColorChooser = new WCryptoPics2011.ColorChooser();
            this.rdBlackPattern = new System.Windows.Forms.RadioButton();
            this.blackPatternChooser = new WCryptoPics2011.PatternChooser();
            this.rdBlackImage = new System.Windows.Forms.RadioButton();
            this.btnBlackImage = new WCryptoPics2011.BaseControls.BaseButton();
            this.lblBlackImage = new System.Windows.Forms.Label();
            this.grpWhite = new System.Windows.Forms.GroupBox();
            this.rdWhiteColor = new System.Windows.Forms.RadioButton();
            this.whiteColorChooser = new WCryptoPics2011.ColorChooser();
            this.rdWhitePattern = new System.Windows.Forms.RadioButton();
            this.whitePatternChooser = new WCryptoPics2011.PatternChooser();
            this.rdWhiteImage = new System.Windows.Forms.RadioButton();
            this.btnWhiteImage = new WCryptoPics2011.BaseControls.BaseButton();
            this.lblWhiteImage = new System.Windows.Forms.Label();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.grpGrid.SuspendLayout();
            this.grpBlack.SuspendLayout();
            this.grpWhite.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSkin
            // 
            this.lblSkin.AutoSize = true;
            this.lblSkin.BackColor = System.Drawing.Color.Transparent;
            this.lblSkin.Location = new System.Drawing.Point(14, 17);
            this.lblSkin.Name = "lblSkin";
            this.lblSkin.TabIndex = 0;
            this.lblSkin.Text = "Skin:";
            // 
            // cbSkin
            // 
            this.cbSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSkin.FormattingEnabled = true;
            this.cbSkin.Location = new System.Drawing.Point(70, 14);
            this.cbSkin.Name = "cbSkin";
            this.cbSkin.Size = new System.Drawing.Size(160, 23);
            this.cbSkin.TabIndex = 1;
            this.cbSkin.SelectedIndexChanged += new System.EventHandler(this.cbSkin_SelectedIndexChanged);
            // 
            // chkCustomize
            // 
            this.chkCustomize.AutoSize = true;
            this.chkCustomize.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomize.Location = new System.Drawing.Point(14, 48);
            this.chkCustomize.Name = "chkCustomize";
            this.chkCustomize.TabIndex = 2;
            this.chkCustomize.Text = "Use my own grid instead of the skin's grid";
            this.chkCustomize.UseVisualStyleBackColor = false;
            // 
            // grpGrid
            // 
            this.grpGrid.BackColor = System.Drawing.Color.Transparent;
            this.grpGrid.Controls.Add(this.lblBGColor);
            this.grpGrid.Controls.Add(this.BGColorChooser);
            this.grpGrid.Controls.Add(this.lblLineColor);
            this.grpGrid.Controls.Add(this.LineColorChooser);
            this.grpGrid.Controls.Add(this.grpBlack);
            this.grpGrid.Controls.Add(this.grpWhite);
            this.grpGrid.Location = new System.Drawing.Point(14, 76);
            this.grpGrid.Name = "grpGrid";
            this.grpGrid.Size = new System.Drawing.Size(392, 344);
            this.grpGrid.TabIndex = 3;
            this.grpGrid.TabStop = false;
            this.grpGrid.Text = "My grid";
            // 
            // lblBGColor
            // 
            this.lblBGColor.AutoSize = true;
            this.lblBGColor.BackColor = System.Drawing.Color.Transparent;
            this.lblBGColor.Location = new System.Drawing.Point(12, 27);
            this.lblBGColor.Name = "lblBGColor";
            this.lblBGColor.TabIndex = 0;
            this.lblBGColor.Text = "Background:";
            // 
            // BGColorChooser
            // 
            this.BGColorChooser.Location = new System.Drawing.Point(110, 24);
            this.BGColorChooser.Name = "BGColorChooser";
            this.BGColorChooser.Size = new System.Drawing.Size(40, 21);
            this.BGColorChooser.TabIndex = 1;
            // 
            // lblLineColor
            // 
            this.lblLineColor.AutoSize = true;
            this.lblLineColor.BackColor = System.Drawing.Color.Transparent;
            this.lblLineColor.Location = new System.Drawing.Point(200, 27);
            this.lblLineColor.Name = "lblLineColor";
            this.lblLineColor.TabIndex = 2;
            this.lblLineColor.Text = "Lines:";
            // 
            // LineColorChooser
            // 
            this.LineColorChooser.Location = new System.Drawing.Point(260, 24);
            this.LineColorChooser.Name = "LineColorChooser";
            this.LineColorChooser.Size = new System.Drawing.Size(40, 21);
            this.LineColorChooser.TabIndex = 3;
            // 
            // grpBlack
            // 
            this.grpBlack.BackColor = System.Drawing.Color.Transparent;
            this.grpBlack.Controls.Add(this.rdBlackColor);
            this.grpBlack.Controls.Add(this.blackColorChooser);
            this.grpBlack.Controls.Add(this.rdBlackPattern);
            this.grpBlack.Controls.Add(this.blackPatternChooser);
            this.grpBlack.Controls.Add(this.rdBlackImage);
            this.grpBlack.Controls.Add(this.btnBlackImage);
            this.grpBlack.Controls.Add(this.lblBlackImage);
            this.grpBlack.Location = new System.Drawing.Point(12, 58);
            this.grpBlack.Name = "grpBlack";
            this.grpBlack.Size = new System.Drawing.Size(368, 135);
            this.grpBlack.TabIndex = 4;
            this.grpBlack.TabStop = false;
            this.grpBlack.Text = "Filled cells";
            // 
            // grpWhite
            // 
            this.grpWhite.BackColor = System.Drawing.Color.Transparent;
            this.grpWhite.Controls.Add(this.rdWhiteColor);
            this.grpWhite.Controls.Add(this.whiteColorChooser);
            this.grpWhite.Controls.Add(this.rdWhitePattern);
            this.grpWhite.Controls.Add(this.whitePatternChooser);
            this.grpWhite.Controls.Add(this.rdWhiteImage);
            this.grpWhite.Controls.Add(this.btnWhiteImage);
            this.grpWhite.Controls.Add(this.lblWhiteImage);
            this.grpWhite.Location = new System.Drawing.Point(12, 200);
            this.grpWhite.Name = "grpWhite";
            this.grpWhite.Size = new System.Drawing.Size(368, 135);
            this.grpWhite.TabIndex = 5;
            this.grpWhite.TabStop = false;
            this.grpWhite.Text = "White cells";
            // 
            // rdBlackColor
            // 
            this.rdBlackColor.AutoSize = true;
            this.rdBlackColor.BackColor = System.Drawing.Color.Transparent;
            this.rdBlackColor.Location = new System.Drawing.Point(12, 24);
            this.rdBlackColor.Name = "rdBlackColor";
            this.rdBlackColor.TabIndex = 0;
            this.rdBlackColor.TabStop = true;
            this.rdBlackColor.Text = "Colour";
            this.rdBlackColor.UseVisualStyleBackColor = false;
            // 
            // blackColorChooser
            // 
            this.blackColorChooser.Location = new System.Drawing.Point(124, 22);
            this.blackColorChooser.Name = "blackColorChooser";
            this.blackColorChooser.Size = new System.Drawing.Size(40, 21);
            this.blackColorChooser.TabIndex = 1;
            // 
            // rdBlackPattern
            // 
            this.rdBlackPattern.AutoSize = true;
            this.rdBlackPattern.BackColor = System.Drawing.Color.Transparent;
            this.rdBlackPattern.Location = new System.Drawing.Point(12, 56);
            this.rdBlackPattern.Name = "rdBlackPattern";
            this.rdBlackPattern.TabIndex = 2;
            this.rdBlackPattern.TabStop = true;
            this.rdBlackPattern.Text = "Pattern";
            this.rdBlackPattern.UseVisualStyleBackColor = false;
            // 
            // blackPatternChooser
            // 
            this.blackPatternChooser.Location = new System.Drawing.Point(124, 53);
            this.blackPatternChooser.Name = "blackPatternChooser";
            this.blackPatternChooser.Size = new System.Drawing.Size(120, 23);
            this.blackPatternChooser.TabIndex = 3;
            // 
            // rdBlackImage
            // 
            this.rdBlackImage.AutoSize = true;
            this.rdBlackImage.BackColor = System.Drawing.Color.Transparent;
            this.rdBlackImage.Location = new System.Drawing.Point(12, 92);
            this.rdBlackImage.Name = "rdBlackImage";
            this.rdBlackImage.TabIndex = 4;
            this.rdBlackImage.TabStop = true;
            this.rdBlackImage.Text = "Image";
            this.rdBlackImage.UseVisualStyleBackColor = false;
            // 
            // btnBlackImage
            // 
            this.btnBlackImage.BackColor = System.Drawing.Color.Transparent;
            this.btnBlackImage.DisabledBackgroundImage = null;
            this.btnBlackImage.EnableCustomDraw = false;
            this.btnBlackImage.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnBlackImage.Location = new System.Drawing.Point(124, 87);
            this.btnBlackImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBlackImage.Name = "btnBlackImage";
            this.btnBlackImage.Pressed = false;
            this.btnBlackImage.PressedBackgroundImage = null;
            this.btnBlackImage.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnBlackImage.ShowCustomFocus = true;
            this.btnBlackImage.Size = new System.Drawing.Size(80, 26);
            this.btnBlackImage.TabIndex = 5;
            this.btnBlackImage.Text = "Browse...";
            this.btnBlackImage.UseVisualStyleBackColor = true;
            this.btnBlackImage.Click += new System.EventHandler(this.btnBlackImage_Click);
            // 
            // lblBlackImage
            // 
            this.lblBlackImage.AutoEllipsis = true;
            this.lblBlackImage.BackColor = System.Drawing.Color.Transparent;
            this.lblBlackImage.Location = new System.Drawing.Point(214, 92);
            this.lblBlackImage.Name = "lblBlackImage";
            this.lblBlackImage.Size = new System.Drawing.Size(146, 18);
            this.lblBlackImage.TabIndex = 6;
            this.lblBlackImage.Text = "";
            // 
            // rdWhiteColor
            // 
            this.rdWhiteColor.AutoSize = true;
            this.rdWhiteColor.BackColor = System.Drawing.Color.Transparent;
            this.rdWhiteColor.Location = new System.Drawing.Point(12, 24);
            this.rdWhiteColor.Name = "rdWhiteColor";
            this.rdWhiteColor.TabIndex = 0;
            this.rdWhiteColor.TabStop = true;
            this.rdWhiteColor.Text = "Colour";
            this.rdWhiteColor.UseVisualStyleBackColor = false;
            // 
            // whiteColorChooser
            // 
            this.whiteColorChooser.Location = new System.Drawing.Point(124, 22);
            this.whiteColorChooser.Name = "whiteColorChooser";
            this.whiteColorChooser.Size = new System.Drawing.Size(40, 21);
            this.whiteColorChooser.TabIndex = 1;
            // 
            // rdWhitePattern
            // 
            this.rdWhitePattern.AutoSize = true;
            this.rdWhitePattern.BackColor = System.Drawing.Color.Transparent;
            this.rdWhitePattern.Location = new System.Drawing.Point(12, 56);
            this.rdWhitePattern.Name = "rdWhitePattern";
            this.rdWhitePattern.TabIndex = 2;
            this.rdWhitePattern.TabStop = true;
            this.rdWhitePattern.Text = "Pattern";
            this.rdWhitePattern.UseVisualStyleBackColor = false;
            // 
            // whitePatternChooser
            // 
            this.whitePatternChooser.Location = new System.Drawing.Point(124, 53);
            this.whitePatternChooser.Name = "whitePatternChooser";
            this.whitePatternChooser.Size = new System.Drawing.Size(120, 23);
            this.whitePatternChooser.TabIndex = 3;
            // 
            // rdWhiteImage
            // 
            this.rdWhiteImage.AutoSize = true;
            this.rdWhiteImage.BackColor = System.Drawing.Color.Transparent;
            this.rdWhiteImage.Location = new System.Drawing.Point(12, 92);
            this.rdWhiteImage.Name = "rdWhiteImage";
            this.rdWhiteImage.TabIndex = 4;
            this.rdWhiteImage.TabStop = true;
            this.rdWhiteImage.Text = "Image";
            this.rdWhiteImage.UseVisualStyleBackColor = false;
            // 
            // btnWhiteImage
            // 
            this.btnWhiteImage.BackColor = System.Drawing.Color.Transparent;
            this.btnWhiteImage.DisabledBackgroundImage = null;
            this.btnWhiteImage.EnableCustomDraw = false;
            this.btnWhiteImage.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnWhiteImage.Location = new System.Drawing.Point(124, 87);
            this.btnWhiteImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWhiteImage.Name = "btnWhiteImage";
            this.btnWhiteImage.Pressed = false;
            this.btnWhiteImage.PressedBackgroundImage = null;
            this.btnWhiteImage.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnWhiteImage.ShowCustomFocus = true;
            this.btnWhiteImage.Size = new System.Drawing.Size(80, 26);
            this.btnWhiteImage.TabIndex = 5;
            this.btnWhiteImage.Text = "Browse...";
            this.btnWhiteImage.UseVisualStyleBackColor = true;
            this.btnWhiteImage.Click += new System.EventHandler(this.btnWhiteImage_Click);
            // 
            // lblWhiteImage
            // 
            this.lblWhiteImage.AutoEllipsis = true;
            this.lblWhiteImage.BackColor = System.Drawing.Color.Transparent;
            this.lblWhiteImage.Location = new System.Drawing.Point(214, 92);
            this.lblWhiteImage.Name = "lblWhiteImage";
            this.lblWhiteImage.Size = new System.Drawing.Size(146, 18);
            this.lblWhiteImage.TabIndex = 6;
            this.lblWhiteImage.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(110, 432);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pressed = false;
            this.btnOK.PressedBackgroundImage = null;
            this.btnOK.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnOK.ShowCustomFocus = true;
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(220, 432);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // DisplayOptionsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 472);
            this.Controls.Add(this.lblSkin);
            this.Controls.Add(this.cbSkin);
            this.Controls.Add(this.chkCustomize);
            this.Controls.Add(this.grpGrid);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "DisplayOptionsDialog";
            this.Text = "Display Options";
            this.grpBlack.ResumeLayout(false);
            this.grpBlack.PerformLayout();
            this.grpWhite.ResumeLayout(false);
            this.grpWhite.PerformLayout();
            this.grpGrid.ResumeLayout(false);
            this.grpGrid.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Label lblSkin;
        public ComboBox cbSkin;
        public CheckBox chkCustomize;
        private GroupBox grpGrid;
        private Label lblBGColor;
        public ColorChooser BGColorChooser;
        private Label lblLineColor;
        public ColorChooser LineColorChooser;
        private GroupBox grpBlack;
        private RadioButton rdBlackColor;
        private ColorChooser blackColorChooser;
        private RadioButton rdBlackPattern;
        private PatternChooser blackPatternChooser;
        private RadioButton rdBlackImage;
        private BaseControls.BaseButton btnBlackImage;
        private Label lblBlackImage;
        private GroupBox grpWhite;
        private RadioButton rdWhiteColor;
        private ColorChooser whiteColorChooser;
        private RadioButton rdWhitePattern;
        private PatternChooser whitePatternChooser;
        private RadioButton rdWhiteImage;
        private BaseControls.BaseButton btnWhiteImage;
        private Label lblWhiteImage;
        public BaseControls.BaseButton btnOK;
        public BaseControls.BaseButton btnCancel;
        #endregion
    }
}
