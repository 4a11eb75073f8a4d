using System;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    partial class NewGameDialog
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
            this.btnLoad = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnNewRandom = new WCryptoPics2011.BaseControls.BaseButton();
            this.btnNewImage = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(20, 10);
            this.btnLoad.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(240, 30);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "Load Puzzle";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(95, 130);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnNewRandom
            // 
            this.btnNewRandom.Location = new System.Drawing.Point(20, 50);
            this.btnNewRandom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewRandom.Name = "btnNewRandom";
            this.btnNewRandom.Size = new System.Drawing.Size(240, 30);
            this.btnNewRandom.TabIndex = 1;
            this.btnNewRandom.Text = "Generate New Random Puzzle";
            this.btnNewRandom.UseVisualStyleBackColor = true;
            this.btnNewRandom.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnNewImage
            // 
            this.btnNewImage.Location = new System.Drawing.Point(20, 90);
            this.btnNewImage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewImage.Name = "btnNewImage";
            this.btnNewImage.Size = new System.Drawing.Size(240, 30);
            this.btnNewImage.TabIndex = 2;
            this.btnNewImage.Text = "Create New Puzzle From Image";
            this.btnNewImage.UseVisualStyleBackColor = true;
            this.btnNewImage.Click += new System.EventHandler(this.btn_Click);
            // 
            // NewGameDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 167);
            this.Controls.Add(this.btnNewImage);
            this.Controls.Add(this.btnNewRandom);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLoad);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "NewGameDialog";
            this.Text = "Start New Game";
            this.ResumeLayout(false);
        }
        private BaseControls.BaseButton btnCancel;
        public BaseControls.BaseButton btnLoad;
        public BaseControls.BaseButton btnNewRandom;
        public BaseControls.BaseButton btnNewImage;


        #endregion
    }
}
