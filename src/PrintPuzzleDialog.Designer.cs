using System;
using System.Windows.Forms;
using System.Drawing;

namespace WCryptoPics2011
{
    partial class PrintPuzzleDialog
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
            this.grpPrint = new System.Windows.Forms.GroupBox();
            this.rdoPuzzle = new System.Windows.Forms.RadioButton();
            this.rdoSolution = new System.Windows.Forms.RadioButton();
            this.chkOutline = new System.Windows.Forms.CheckBox();
            this.btnPrint = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.grpPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrint
            // 
            this.grpPrint.BackColor = System.Drawing.Color.Transparent;
            this.grpPrint.Controls.Add(this.rdoPuzzle);
            this.grpPrint.Controls.Add(this.rdoSolution);
            this.grpPrint.Location = new System.Drawing.Point(14, 10);
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.Size = new System.Drawing.Size(262, 80);
            this.grpPrint.TabIndex = 0;
            this.grpPrint.TabStop = false;
            this.grpPrint.Text = "Print";
            // 
            // rdoPuzzle
            // 
            this.rdoPuzzle.AutoSize = true;
            this.rdoPuzzle.Checked = true;
            this.rdoPuzzle.Location = new System.Drawing.Point(12, 22);
            this.rdoPuzzle.Name = "rdoPuzzle";
            this.rdoPuzzle.TabIndex = 0;
            this.rdoPuzzle.TabStop = true;
            this.rdoPuzzle.Text = "The puzzle: clues and an empty grid";
            this.rdoPuzzle.UseVisualStyleBackColor = false;
            // 
            // rdoSolution
            // 
            this.rdoSolution.AutoSize = true;
            this.rdoSolution.Location = new System.Drawing.Point(12, 48);
            this.rdoSolution.Name = "rdoSolution";
            this.rdoSolution.TabIndex = 1;
            this.rdoSolution.Text = "The solution: clues and the filled grid";
            this.rdoSolution.UseVisualStyleBackColor = false;
            // 
            // chkOutline
            // 
            this.chkOutline.AutoSize = true;
            this.chkOutline.BackColor = System.Drawing.Color.Transparent;
            this.chkOutline.Location = new System.Drawing.Point(14, 100);
            this.chkOutline.Name = "chkOutline";
            this.chkOutline.TabIndex = 1;
            this.chkOutline.Text = "Draw an outline round the clues";
            this.chkOutline.UseVisualStyleBackColor = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPrint.DisabledBackgroundImage = null;
            this.btnPrint.EnableCustomDraw = false;
            this.btnPrint.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnPrint.Location = new System.Drawing.Point(44, 134);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Pressed = false;
            this.btnPrint.PressedBackgroundImage = null;
            this.btnPrint.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnPrint.ShowCustomFocus = true;
            this.btnPrint.Size = new System.Drawing.Size(90, 26);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(156, 134);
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
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "World of CryptoPics puzzle";
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // PrintPuzzleDialog
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 172);
            this.Controls.Add(this.grpPrint);
            this.Controls.Add(this.chkOutline);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Name = "PrintPuzzleDialog";
            this.Text = "Print Puzzle";
            this.grpPrint.ResumeLayout(false);
            this.grpPrint.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private GroupBox grpPrint;
        public RadioButton rdoPuzzle;
        public RadioButton rdoSolution;
        public CheckBox chkOutline;
        public BaseControls.BaseButton btnPrint;
        public BaseControls.BaseButton btnCancel;
        private System.Drawing.Printing.PrintDocument printDocument;
        #endregion
    }
}
