namespace WCryptoPics2011
{
    partial class GameFromImageDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.CheckBox chkAmbiguities;
        public BaseControls.BaseButton btnPlay;
        private BaseControls.BaseButton btnCancel;
        private System.Windows.Forms.TrackBar toleranceTrackBar;
        private YCustomDivider yCustomDivider1;
        private System.Windows.Forms.NumericUpDown udYSize;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown udXSize;
        private System.Windows.Forms.Label lblTolerance;
        private System.Windows.Forms.Label label1;
        private BaseControls.BaseButton btnRatio;
        private YCustomDivider yCustomDivider2;
        public BaseControls.BaseButton btnLoad;
        private YCustomDivider yCustomDivider3;
        private MiniGridPanel miniGridPanel;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckBox chkInvert;
        public BaseControls.BaseButton btnFixNow;
        public BaseControls.BaseButton btnEdit;
        public BaseControls.BaseButton btnSave;
        private System.Windows.Forms.Panel imagePanel;
        private System.Windows.Forms.Label lblImageText;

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
            chkAmbiguities = new System.Windows.Forms.CheckBox();
            btnPlay = new BaseControls.BaseButton();
            btnCancel = new BaseControls.BaseButton();
            toleranceTrackBar = new System.Windows.Forms.TrackBar();
            yCustomDivider1 = new WCryptoPics2011.YCustomDivider();
            udYSize = new System.Windows.Forms.NumericUpDown();
            label2 = new System.Windows.Forms.Label();
            udXSize = new System.Windows.Forms.NumericUpDown();
            lblTolerance = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnRatio = new BaseControls.BaseButton();
            yCustomDivider2 = new WCryptoPics2011.YCustomDivider();
            btnLoad = new BaseControls.BaseButton();
            yCustomDivider3 = new WCryptoPics2011.YCustomDivider();
            miniGridPanel = new WCryptoPics2011.MiniGridPanel();
            panel1 = new System.Windows.Forms.Panel();
            chkInvert = new System.Windows.Forms.CheckBox();
            btnFixNow = new BaseControls.BaseButton();
            btnEdit = new BaseControls.BaseButton();
            btnSave = new BaseControls.BaseButton();
            imagePanel = new System.Windows.Forms.Panel();
            lblImageText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)toleranceTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udYSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udXSize).BeginInit();
            panel1.SuspendLayout();
            imagePanel.SuspendLayout();
            SuspendLayout();
            // 
            // chkAmbiguities
            // 
            chkAmbiguities.AutoSize = true;
            chkAmbiguities.BackColor = System.Drawing.Color.Transparent;
            chkAmbiguities.Location = new System.Drawing.Point(123, 301);
            chkAmbiguities.Name = "chkAmbiguities";
            chkAmbiguities.Size = new System.Drawing.Size(109, 19);
            chkAmbiguities.TabIndex = 19;
            chkAmbiguities.Text = "Fix ambiguities";
            chkAmbiguities.UseVisualStyleBackColor = false;
            // 
            // btnPlay
            // 
            btnPlay.BackColor = System.Drawing.Color.Transparent;
            btnPlay.DisabledBackgroundImage = null;
            btnPlay.EnableCustomDraw = false;
            btnPlay.FocusPadding = new System.Windows.Forms.Padding(2);
            btnPlay.Location = new System.Drawing.Point(25, 347);
            btnPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnPlay.Name = "btnPlay";
            btnPlay.Pressed = false;
            btnPlay.PressedBackgroundImage = null;
            btnPlay.PressedOffset = new System.Drawing.Point(0, 0);
            btnPlay.ShowCustomFocus = true;
            btnPlay.Size = new System.Drawing.Size(90, 26);
            btnPlay.TabIndex = 18;
            btnPlay.Text = "Play";
            btnPlay.UseVisualStyleBackColor = true;
            btnPlay.Click += btnPlay_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.Transparent;
            btnCancel.DisabledBackgroundImage = null;
            btnCancel.EnableCustomDraw = false;
            btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            btnCancel.Location = new System.Drawing.Point(403, 347);
            btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCancel.Name = "btnCancel";
            btnCancel.Pressed = false;
            btnCancel.PressedBackgroundImage = null;
            btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            btnCancel.ShowCustomFocus = true;
            btnCancel.Size = new System.Drawing.Size(90, 26);
            btnCancel.TabIndex = 17;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // toleranceTrackBar
            // 
            toleranceTrackBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            toleranceTrackBar.AutoSize = false;
            toleranceTrackBar.BackColor = System.Drawing.SystemColors.Control;
            toleranceTrackBar.LargeChange = 10;
            toleranceTrackBar.Location = new System.Drawing.Point(300, 212);
            toleranceTrackBar.Maximum = 100;
            toleranceTrackBar.Name = "toleranceTrackBar";
            toleranceTrackBar.Size = new System.Drawing.Size(180, 37);
            toleranceTrackBar.TabIndex = 16;
            toleranceTrackBar.TickFrequency = 10;
            toleranceTrackBar.Value = 50;
            toleranceTrackBar.ValueChanged += DataChanged;
            // 
            // yCustomDivider1
            // 
            yCustomDivider1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            yCustomDivider1.BackColor = System.Drawing.Color.FromArgb(157, 157, 161);
            yCustomDivider1.ForeColor = System.Drawing.Color.White;
            yCustomDivider1.Location = new System.Drawing.Point(-2, 54);
            yCustomDivider1.Name = "yCustomDivider1";
            yCustomDivider1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            yCustomDivider1.Size = new System.Drawing.Size(520, 2);
            yCustomDivider1.TabIndex = 15;
            yCustomDivider1.Text = "yCustomDivider1";
            // 
            // udYSize
            // 
            udYSize.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            udYSize.Location = new System.Drawing.Point(259, 17);
            udYSize.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            udYSize.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            udYSize.Name = "udYSize";
            udYSize.Size = new System.Drawing.Size(40, 23);
            udYSize.TabIndex = 13;
            udYSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            udYSize.ValueChanged += DataChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(226, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(19, 15);
            label2.TabIndex = 10;
            label2.Text = "by";
            // 
            // udXSize
            // 
            udXSize.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            udXSize.Location = new System.Drawing.Point(175, 17);
            udXSize.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            udXSize.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            udXSize.Name = "udXSize";
            udXSize.Size = new System.Drawing.Size(40, 23);
            udXSize.TabIndex = 12;
            udXSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            udXSize.ValueChanged += DataChanged;
            // 
            // lblTolerance
            // 
            lblTolerance.AutoSize = true;
            lblTolerance.BackColor = System.Drawing.Color.Transparent;
            lblTolerance.Location = new System.Drawing.Point(344, 196);
            lblTolerance.Name = "lblTolerance";
            lblTolerance.Size = new System.Drawing.Size(93, 15);
            lblTolerance.TabIndex = 11;
            lblTolerance.Text = "Tolerance: XX%";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(109, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 15);
            label1.TabIndex = 12;
            label1.Text = "Grid size:";
            // 
            // btnRatio
            // 
            btnRatio.BackColor = System.Drawing.Color.Transparent;
            btnRatio.DisabledBackgroundImage = null;
            btnRatio.EnableCustomDraw = false;
            btnRatio.FocusPadding = new System.Windows.Forms.Padding(2);
            btnRatio.Location = new System.Drawing.Point(349, 16);
            btnRatio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnRatio.Name = "btnRatio";
            btnRatio.Pressed = false;
            btnRatio.PressedBackgroundImage = null;
            btnRatio.PressedOffset = new System.Drawing.Point(0, 0);
            btnRatio.ShowCustomFocus = true;
            btnRatio.Size = new System.Drawing.Size(90, 26);
            btnRatio.TabIndex = 17;
            btnRatio.Text = "Original ratio";
            btnRatio.UseVisualStyleBackColor = true;
            btnRatio.Click += btnRatio_Click;
            // 
            // yCustomDivider2
            // 
            yCustomDivider2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            yCustomDivider2.BackColor = System.Drawing.Color.FromArgb(157, 157, 161);
            yCustomDivider2.ForeColor = System.Drawing.Color.White;
            yCustomDivider2.Location = new System.Drawing.Point(-2, 285);
            yCustomDivider2.Name = "yCustomDivider2";
            yCustomDivider2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            yCustomDivider2.Size = new System.Drawing.Size(520, 2);
            yCustomDivider2.TabIndex = 15;
            yCustomDivider2.Text = "yCustomDivider1";
            // 
            // btnLoad
            // 
            btnLoad.BackColor = System.Drawing.Color.Transparent;
            btnLoad.DisabledBackgroundImage = null;
            btnLoad.EnableCustomDraw = false;
            btnLoad.FocusPadding = new System.Windows.Forms.Padding(2);
            btnLoad.Location = new System.Drawing.Point(83, 234);
            btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnLoad.Name = "btnLoad";
            btnLoad.Pressed = false;
            btnLoad.PressedBackgroundImage = null;
            btnLoad.PressedOffset = new System.Drawing.Point(0, 0);
            btnLoad.ShowCustomFocus = true;
            btnLoad.Size = new System.Drawing.Size(90, 26);
            btnLoad.TabIndex = 18;
            btnLoad.Text = "Load";
            btnLoad.UseVisualStyleBackColor = true;
            btnLoad.Click += btnLoad_Click;
            // 
            // yCustomDivider3
            // 
            yCustomDivider3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            yCustomDivider3.BackColor = System.Drawing.Color.FromArgb(157, 157, 161);
            yCustomDivider3.ForeColor = System.Drawing.Color.White;
            yCustomDivider3.Location = new System.Drawing.Point(-2, 332);
            yCustomDivider3.Name = "yCustomDivider3";
            yCustomDivider3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            yCustomDivider3.Size = new System.Drawing.Size(520, 2);
            yCustomDivider3.TabIndex = 15;
            yCustomDivider3.Text = "yCustomDivider1";
            // 
            // miniGridPanel
            // 
            miniGridPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            miniGridPanel.BackColor = System.Drawing.Color.White;
            miniGridPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            miniGridPanel.GameGridPanel = null;
            miniGridPanel.Location = new System.Drawing.Point(0, 0);
            miniGridPanel.Name = "miniGridPanel";
            miniGridPanel.Size = new System.Drawing.Size(102, 102);
            miniGridPanel.TabIndex = 21;
            // 
            // panel1
            // 
            panel1.Controls.Add(miniGridPanel);
            panel1.Location = new System.Drawing.Point(339, 79);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(102, 102);
            panel1.TabIndex = 22;
            // 
            // chkInvert
            // 
            chkInvert.AutoSize = true;
            chkInvert.BackColor = System.Drawing.Color.Transparent;
            chkInvert.Location = new System.Drawing.Point(363, 255);
            chkInvert.Name = "chkInvert";
            chkInvert.Size = new System.Drawing.Size(55, 19);
            chkInvert.TabIndex = 19;
            chkInvert.Text = "Invert";
            chkInvert.UseVisualStyleBackColor = false;
            chkInvert.CheckedChanged += DataChanged;
            // 
            // btnFixNow
            // 
            btnFixNow.BackColor = System.Drawing.Color.Transparent;
            btnFixNow.DisabledBackgroundImage = null;
            btnFixNow.EnableCustomDraw = false;
            btnFixNow.FocusPadding = new System.Windows.Forms.Padding(2);
            btnFixNow.Location = new System.Drawing.Point(277, 297);
            btnFixNow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFixNow.Name = "btnFixNow";
            btnFixNow.Pressed = false;
            btnFixNow.PressedBackgroundImage = null;
            btnFixNow.PressedOffset = new System.Drawing.Point(0, 0);
            btnFixNow.ShowCustomFocus = true;
            btnFixNow.Size = new System.Drawing.Size(90, 26);
            btnFixNow.TabIndex = 18;
            btnFixNow.Text = "Fix Now";
            btnFixNow.UseVisualStyleBackColor = true;
            btnFixNow.Click += btnFixNow_Click;
            // 
            // btnEdit
            // 
            btnEdit.BackColor = System.Drawing.Color.Transparent;
            btnEdit.DisabledBackgroundImage = null;
            btnEdit.EnableCustomDraw = false;
            btnEdit.FocusPadding = new System.Windows.Forms.Padding(2);
            btnEdit.Location = new System.Drawing.Point(151, 347);
            btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnEdit.Name = "btnEdit";
            btnEdit.Pressed = false;
            btnEdit.PressedBackgroundImage = null;
            btnEdit.PressedOffset = new System.Drawing.Point(0, 0);
            btnEdit.ShowCustomFocus = true;
            btnEdit.Size = new System.Drawing.Size(90, 26);
            btnEdit.TabIndex = 18;
            btnEdit.Text = "Edit";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += btnEdit_Click;
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.DisabledBackgroundImage = null;
            btnSave.EnableCustomDraw = false;
            btnSave.FocusPadding = new System.Windows.Forms.Padding(2);
            btnSave.Location = new System.Drawing.Point(277, 347);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Pressed = false;
            btnSave.PressedBackgroundImage = null;
            btnSave.PressedOffset = new System.Drawing.Point(0, 0);
            btnSave.ShowCustomFocus = true;
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 18;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            // 
            // imagePanel
            // 
            imagePanel.BackColor = System.Drawing.Color.White;
            imagePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            imagePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            imagePanel.Controls.Add(lblImageText);
            imagePanel.Location = new System.Drawing.Point(52, 75);
            imagePanel.Name = "imagePanel";
            imagePanel.Size = new System.Drawing.Size(152, 152);
            imagePanel.TabIndex = 23;
            // 
            // lblImageText
            // 
            lblImageText.BackColor = System.Drawing.Color.Transparent;
            lblImageText.Location = new System.Drawing.Point(0, 0);
            lblImageText.Name = "lblImageText";
            lblImageText.Size = new System.Drawing.Size(150, 150);
            lblImageText.TabIndex = 0;
            lblImageText.Text = "No Image Loaded";
            lblImageText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GameFromImageDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(518, 377);
            Controls.Add(imagePanel);
            Controls.Add(panel1);
            Controls.Add(chkInvert);
            Controls.Add(chkAmbiguities);
            Controls.Add(btnFixNow);
            Controls.Add(btnLoad);
            Controls.Add(btnSave);
            Controls.Add(btnEdit);
            Controls.Add(btnPlay);
            Controls.Add(btnRatio);
            Controls.Add(btnCancel);
            Controls.Add(toleranceTrackBar);
            Controls.Add(yCustomDivider3);
            Controls.Add(yCustomDivider2);
            Controls.Add(yCustomDivider1);
            Controls.Add(udYSize);
            Controls.Add(label2);
            Controls.Add(udXSize);
            Controls.Add(lblTolerance);
            Controls.Add(label1);
            Name = "GameFromImageDialog";
            Text = "Create Puzzle From Image";
            ((System.ComponentModel.ISupportInitialize)toleranceTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)udYSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)udXSize).EndInit();
            panel1.ResumeLayout(false);
            imagePanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
