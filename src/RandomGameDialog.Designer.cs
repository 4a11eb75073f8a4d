using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    partial class RandomGameDialog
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblScore = new System.Windows.Forms.Label();
            this.chkAmbiguities = new System.Windows.Forms.CheckBox();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.cbRules = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbPatternType = new System.Windows.Forms.ComboBox();
            this.blackPctTrackBar = new System.Windows.Forms.TrackBar();
            this.udYSize = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.udXSize = new System.Windows.Forms.NumericUpDown();
            this.lblBlackPct = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.yCustomDivider1 = new YCustomDivider();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blackPctTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udYSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udXSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.lblScore);
            this.groupBox1.Location = new System.Drawing.Point(142, 220);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 45);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.BackColor = System.Drawing.Color.Transparent;
            this.lblScore.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScore.Location = new System.Drawing.Point(9, 14);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(116, 22);
            this.lblScore.TabIndex = 0;
            this.lblScore.Text = "Score: XXX";
            // 
            // chkAmbiguities
            // 
            this.chkAmbiguities.AutoSize = true;
            this.chkAmbiguities.BackColor = System.Drawing.Color.Transparent;
            this.chkAmbiguities.Location = new System.Drawing.Point(14, 237);
            this.chkAmbiguities.Name = "chkAmbiguities";
            this.chkAmbiguities.Size = new System.Drawing.Size(109, 19);
            this.chkAmbiguities.TabIndex = 9;
            this.chkAmbiguities.Text = "Fix ambiguities";
            this.chkAmbiguities.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.DisabledBackgroundImage = null;
            this.btnOK.EnableCustomDraw = false;
            this.btnOK.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnOK.Location = new System.Drawing.Point(31, 287);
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
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(173, 287);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.cbRules.Location = new System.Drawing.Point(144, 175);
            this.cbRules.Name = "cbRules";
            this.cbRules.Size = new System.Drawing.Size(131, 23);
            this.cbRules.TabIndex = 6;
            this.cbRules.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(81, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "Rules:";
            // 
            // cbPatternType
            // 
            this.cbPatternType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPatternType.FormattingEnabled = true;
            this.cbPatternType.Items.AddRange(new object[] {
            "White Noise",
            "Ellipses",
            "Lines",
            "Rectangles",
            "Mixed Shapes",
            "Pot Pourri"});
            this.cbPatternType.Location = new System.Drawing.Point(144, 142);
            this.cbPatternType.Name = "cbPatternType";
            this.cbPatternType.Size = new System.Drawing.Size(131, 23);
            this.cbPatternType.TabIndex = 4;
            this.cbPatternType.SelectedIndexChanged += new System.EventHandler(this.DataChanged);
            // 
            // blackPctTrackBar
            // 
            this.blackPctTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.blackPctTrackBar.LargeChange = 10;
            this.blackPctTrackBar.Location = new System.Drawing.Point(6, 92);
            this.blackPctTrackBar.Maximum = 100;
            this.blackPctTrackBar.Name = "blackPctTrackBar";
            this.blackPctTrackBar.Size = new System.Drawing.Size(283, 42);
            this.blackPctTrackBar.TabIndex = 3;
            this.blackPctTrackBar.TickFrequency = 10;
            this.blackPctTrackBar.Value = 50;
            this.blackPctTrackBar.ValueChanged += new System.EventHandler(this.DataChanged);
            // 
            // udYSize
            // 
            this.udYSize.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udYSize.Location = new System.Drawing.Point(195, 17);
            this.udYSize.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udYSize.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udYSize.Name = "udYSize";
            this.udYSize.Size = new System.Drawing.Size(40, 23);
            this.udYSize.TabIndex = 1;
            this.udYSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udYSize.ValueChanged += new System.EventHandler(this.DataChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(162, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "by";
            // 
            // udXSize
            // 
            this.udXSize.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.udXSize.Location = new System.Drawing.Point(111, 17);
            this.udXSize.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.udXSize.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.udXSize.Name = "udXSize";
            this.udXSize.Size = new System.Drawing.Size(40, 23);
            this.udXSize.TabIndex = 0;
            this.udXSize.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.udXSize.ValueChanged += new System.EventHandler(this.DataChanged);
            // 
            // lblBlackPct
            // 
            this.lblBlackPct.AutoSize = true;
            this.lblBlackPct.BackColor = System.Drawing.Color.Transparent;
            this.lblBlackPct.Location = new System.Drawing.Point(108, 70);
            this.lblBlackPct.Name = "lblBlackPct";
            this.lblBlackPct.Size = new System.Drawing.Size(64, 15);
            this.lblBlackPct.TabIndex = 0;
            this.lblBlackPct.Text = "XX% black";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(46, 145);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pattern Type:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(45, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Grid Size:";
            // 
            // yCustomDivider1
            // 
            this.yCustomDivider1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.yCustomDivider1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(161)))));
            this.yCustomDivider1.ForeColor = System.Drawing.Color.White;
            this.yCustomDivider1.Location = new System.Drawing.Point(0, 55);
            this.yCustomDivider1.Name = "yCustomDivider1";
            this.yCustomDivider1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.yCustomDivider1.Size = new System.Drawing.Size(298, 2);
            this.yCustomDivider1.TabIndex = 2;
            this.yCustomDivider1.Text = "yCustomDivider1";
            // 
            // RandomGameDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(294, 319);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkAmbiguities);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbRules);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbPatternType);
            this.Controls.Add(this.blackPctTrackBar);
            this.Controls.Add(this.yCustomDivider1);
            this.Controls.Add(this.udYSize);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.udXSize);
            this.Controls.Add(this.lblBlackPct);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Name = "RandomGameDialog";
            this.Text = "Generate Random Game";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.blackPctTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udYSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udXSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private GroupBox groupBox1;
        private Label lblScore;
        public CheckBox chkAmbiguities;
        public BaseControls.BaseButton btnOK;
        private BaseControls.BaseButton btnCancel;
        private ComboBox cbRules;
        private Label label4;
        private ComboBox cbPatternType;
        private TrackBar blackPctTrackBar;
        private YCustomDivider yCustomDivider1;
        private NumericUpDown udYSize;
        private Label label2;
        private NumericUpDown udXSize;
        private Label lblBlackPct;
        private Label label3;
        private Label label1;
        #endregion
    }
}
