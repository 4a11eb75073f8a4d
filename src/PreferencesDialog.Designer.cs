using System;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    partial class PreferencesDialog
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
            this.chkHighlightClues = new System.Windows.Forms.CheckBox();
            this.chkPlaySounds = new System.Windows.Forms.CheckBox();
            this.chkAutoResize = new System.Windows.Forms.CheckBox();
            this.chkShowTimer = new System.Windows.Forms.CheckBox();
            this.chkSwapButtons = new System.Windows.Forms.CheckBox();
            this.chkAutoFontSize = new System.Windows.Forms.CheckBox();
            this.grpLineSelectors = new System.Windows.Forms.GroupBox();
            this.rdOff = new System.Windows.Forms.RadioButton();
            this.rdAbove = new System.Windows.Forms.RadioButton();
            this.rdBelow = new System.Windows.Forms.RadioButton();
            this.grpFixMethod = new System.Windows.Forms.GroupBox();
            this.rdMove = new System.Windows.Forms.RadioButton();
            this.rdAdd = new System.Windows.Forms.RadioButton();
            this.rdRemove = new System.Windows.Forms.RadioButton();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.udFontSize = new System.Windows.Forms.NumericUpDown();
            this.lblRules = new System.Windows.Forms.Label();
            this.cbRules = new System.Windows.Forms.ComboBox();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.grpLineSelectors.SuspendLayout();
            this.grpFixMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFontSize)).BeginInit();
            this.SuspendLayout();
            // 
            // chkHighlightClues
            // 
            this.chkHighlightClues.AutoSize = true;
            this.chkHighlightClues.BackColor = System.Drawing.Color.Transparent;
            this.chkHighlightClues.Location = new System.Drawing.Point(14, 12);
            this.chkHighlightClues.Name = "chkHighlightClues";
            this.chkHighlightClues.TabIndex = 0;
            this.chkHighlightClues.Text = "Highlight clues of the line under the mouse";
            this.chkHighlightClues.UseVisualStyleBackColor = false;
            // 
            // chkPlaySounds
            // 
            this.chkPlaySounds.AutoSize = true;
            this.chkPlaySounds.BackColor = System.Drawing.Color.Transparent;
            this.chkPlaySounds.Location = new System.Drawing.Point(14, 36);
            this.chkPlaySounds.Name = "chkPlaySounds";
            this.chkPlaySounds.TabIndex = 1;
            this.chkPlaySounds.Text = "Play sounds";
            this.chkPlaySounds.UseVisualStyleBackColor = false;
            // 
            // chkAutoResize
            // 
            this.chkAutoResize.AutoSize = true;
            this.chkAutoResize.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoResize.Location = new System.Drawing.Point(14, 60);
            this.chkAutoResize.Name = "chkAutoResize";
            this.chkAutoResize.TabIndex = 2;
            this.chkAutoResize.Text = "Resize the grid to fit the window";
            this.chkAutoResize.UseVisualStyleBackColor = false;
            // 
            // chkShowTimer
            // 
            this.chkShowTimer.AutoSize = true;
            this.chkShowTimer.BackColor = System.Drawing.Color.Transparent;
            this.chkShowTimer.Location = new System.Drawing.Point(14, 84);
            this.chkShowTimer.Name = "chkShowTimer";
            this.chkShowTimer.TabIndex = 3;
            this.chkShowTimer.Text = "Always show the timer";
            this.chkShowTimer.UseVisualStyleBackColor = false;
            // 
            // chkSwapButtons
            // 
            this.chkSwapButtons.AutoSize = true;
            this.chkSwapButtons.BackColor = System.Drawing.Color.Transparent;
            this.chkSwapButtons.Location = new System.Drawing.Point(14, 108);
            this.chkSwapButtons.Name = "chkSwapButtons";
            this.chkSwapButtons.TabIndex = 4;
            this.chkSwapButtons.Text = "Swap left and right mouse buttons";
            this.chkSwapButtons.UseVisualStyleBackColor = false;
            // 
            // grpLineSelectors
            // 
            this.grpLineSelectors.BackColor = System.Drawing.Color.Transparent;
            this.grpLineSelectors.Controls.Add(this.rdOff);
            this.grpLineSelectors.Controls.Add(this.rdAbove);
            this.grpLineSelectors.Controls.Add(this.rdBelow);
            this.grpLineSelectors.Location = new System.Drawing.Point(14, 138);
            this.grpLineSelectors.Name = "grpLineSelectors";
            this.grpLineSelectors.Size = new System.Drawing.Size(170, 100);
            this.grpLineSelectors.TabIndex = 5;
            this.grpLineSelectors.TabStop = false;
            this.grpLineSelectors.Text = "Line selectors";
            // 
            // rdOff
            // 
            this.rdOff.AutoSize = true;
            this.rdOff.Location = new System.Drawing.Point(12, 20);
            this.rdOff.Name = "rdOff";
            this.rdOff.TabIndex = 0;
            this.rdOff.TabStop = true;
            this.rdOff.Text = "Off";
            this.rdOff.UseVisualStyleBackColor = false;
            // 
            // rdAbove
            // 
            this.rdAbove.AutoSize = true;
            this.rdAbove.Location = new System.Drawing.Point(12, 44);
            this.rdAbove.Name = "rdAbove";
            this.rdAbove.TabIndex = 1;
            this.rdAbove.TabStop = true;
            this.rdAbove.Text = "Above the grid";
            this.rdAbove.UseVisualStyleBackColor = false;
            // 
            // rdBelow
            // 
            this.rdBelow.AutoSize = true;
            this.rdBelow.Location = new System.Drawing.Point(12, 68);
            this.rdBelow.Name = "rdBelow";
            this.rdBelow.TabIndex = 2;
            this.rdBelow.TabStop = true;
            this.rdBelow.Text = "Below the grid";
            this.rdBelow.UseVisualStyleBackColor = false;
            // 
            // grpFixMethod
            // 
            this.grpFixMethod.BackColor = System.Drawing.Color.Transparent;
            this.grpFixMethod.Controls.Add(this.rdMove);
            this.grpFixMethod.Controls.Add(this.rdAdd);
            this.grpFixMethod.Controls.Add(this.rdRemove);
            this.grpFixMethod.Location = new System.Drawing.Point(196, 138);
            this.grpFixMethod.Name = "grpFixMethod";
            this.grpFixMethod.Size = new System.Drawing.Size(170, 100);
            this.grpFixMethod.TabIndex = 6;
            this.grpFixMethod.TabStop = false;
            this.grpFixMethod.Text = "Fix ambiguities by";
            // 
            // rdMove
            // 
            this.rdMove.AutoSize = true;
            this.rdMove.Location = new System.Drawing.Point(12, 20);
            this.rdMove.Name = "rdMove";
            this.rdMove.TabIndex = 0;
            this.rdMove.TabStop = true;
            this.rdMove.Text = "Moving blocks";
            this.rdMove.UseVisualStyleBackColor = false;
            // 
            // rdAdd
            // 
            this.rdAdd.AutoSize = true;
            this.rdAdd.Location = new System.Drawing.Point(12, 44);
            this.rdAdd.Name = "rdAdd";
            this.rdAdd.TabIndex = 1;
            this.rdAdd.TabStop = true;
            this.rdAdd.Text = "Adding blocks";
            this.rdAdd.UseVisualStyleBackColor = false;
            // 
            // rdRemove
            // 
            this.rdRemove.AutoSize = true;
            this.rdRemove.Location = new System.Drawing.Point(12, 68);
            this.rdRemove.Name = "rdRemove";
            this.rdRemove.TabIndex = 2;
            this.rdRemove.TabStop = true;
            this.rdRemove.Text = "Removing blocks";
            this.rdRemove.UseVisualStyleBackColor = false;
            // 
            // chkAutoFontSize
            // 
            this.chkAutoFontSize.AutoSize = true;
            this.chkAutoFontSize.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoFontSize.Location = new System.Drawing.Point(14, 252);
            this.chkAutoFontSize.Name = "chkAutoFontSize";
            this.chkAutoFontSize.TabIndex = 7;
            this.chkAutoFontSize.Text = "Fit the clue font size to the grid";
            this.chkAutoFontSize.UseVisualStyleBackColor = false;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.BackColor = System.Drawing.Color.Transparent;
            this.lblFontSize.Location = new System.Drawing.Point(14, 282);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.TabIndex = 8;
            this.lblFontSize.Text = "Clue font size:";
            // 
            // udFontSize
            // 
            this.udFontSize.Location = new System.Drawing.Point(130, 280);
            this.udFontSize.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udFontSize.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.udFontSize.Name = "udFontSize";
            this.udFontSize.Size = new System.Drawing.Size(50, 23);
            this.udFontSize.TabIndex = 9;
            this.udFontSize.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // lblRules
            // 
            this.lblRules.AutoSize = true;
            this.lblRules.BackColor = System.Drawing.Color.Transparent;
            this.lblRules.Location = new System.Drawing.Point(14, 316);
            this.lblRules.Name = "lblRules";
            this.lblRules.TabIndex = 10;
            this.lblRules.Text = "Rules for puzzles:";
            // 
            // cbRules
            // 
            this.cbRules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRules.FormattingEnabled = true;
            this.cbRules.Items.AddRange(new object[] {
            "Standard",
            "Arcade: Easy",
            "Arcade: Medium",
            "Arcade: Hard",
            "Minesweeper"});
            this.cbRules.Location = new System.Drawing.Point(130, 313);
            this.cbRules.Name = "cbRules";
            this.cbRules.Size = new System.Drawing.Size(131, 23);
            this.cbRules.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(86, 358);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pressed = false;
            this.btnOK.PressedBackgroundImage = null;
            this.btnOK.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnOK.ShowCustomFocus = true;
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(204, 358);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PreferencesDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 398);
            this.Controls.Add(this.chkHighlightClues);
            this.Controls.Add(this.chkPlaySounds);
            this.Controls.Add(this.chkAutoResize);
            this.Controls.Add(this.chkShowTimer);
            this.Controls.Add(this.chkSwapButtons);
            this.Controls.Add(this.grpLineSelectors);
            this.Controls.Add(this.grpFixMethod);
            this.Controls.Add(this.chkAutoFontSize);
            this.Controls.Add(this.lblFontSize);
            this.Controls.Add(this.udFontSize);
            this.Controls.Add(this.lblRules);
            this.Controls.Add(this.cbRules);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "PreferencesDialog";
            this.Text = "Preferences";
            this.grpLineSelectors.ResumeLayout(false);
            this.grpLineSelectors.PerformLayout();
            this.grpFixMethod.ResumeLayout(false);
            this.grpFixMethod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFontSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public CheckBox chkHighlightClues;
        public CheckBox chkPlaySounds;
        public CheckBox chkAutoResize;
        public CheckBox chkShowTimer;
        public CheckBox chkSwapButtons;
        public CheckBox chkAutoFontSize;
        private GroupBox grpLineSelectors;
        public RadioButton rdOff;
        public RadioButton rdAbove;
        public RadioButton rdBelow;
        private GroupBox grpFixMethod;
        public RadioButton rdMove;
        public RadioButton rdAdd;
        public RadioButton rdRemove;
        private Label lblFontSize;
        public NumericUpDown udFontSize;
        private Label lblRules;
        public ComboBox cbRules;
        public BaseControls.BaseButton btnOK;
        public BaseControls.BaseButton btnCancel;
        #endregion
    }
}
