namespace WCryptoPics2011
{
    partial class NonoBestTimesDialog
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
            this.lblBeginner = new System.Windows.Forms.Label();
            this.lblTime0 = new System.Windows.Forms.Label();
            this.lblName0 = new System.Windows.Forms.Label();
            this.lblIntermediate = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblName1 = new System.Windows.Forms.Label();
            this.lblExpert = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblName2 = new System.Windows.Forms.Label();
            this.btnOK = new WCryptoPics2011.BaseControls.BaseButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(344, 40);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Nonosweeper Best Times";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBeginner
            // 
            this.lblBeginner.BackColor = System.Drawing.Color.Transparent;
            this.lblBeginner.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBeginner.Location = new System.Drawing.Point(14, 48);
            this.lblBeginner.Name = "lblBeginner";
            this.lblBeginner.Size = new System.Drawing.Size(96, 22);
            this.lblBeginner.TabIndex = 1;
            this.lblBeginner.Text = "Beginner:";
            this.lblBeginner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime0
            // 
            this.lblTime0.BackColor = System.Drawing.Color.Transparent;
            this.lblTime0.Location = new System.Drawing.Point(112, 48);
            this.lblTime0.Name = "lblTime0";
            this.lblTime0.Size = new System.Drawing.Size(90, 22);
            this.lblTime0.TabIndex = 2;
            this.lblTime0.Text = "-";
            this.lblTime0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName0
            // 
            this.lblName0.BackColor = System.Drawing.Color.Transparent;
            this.lblName0.Location = new System.Drawing.Point(204, 48);
            this.lblName0.Name = "lblName0";
            this.lblName0.Size = new System.Drawing.Size(130, 22);
            this.lblName0.TabIndex = 3;
            this.lblName0.Text = "";
            this.lblName0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIntermediate
            // 
            this.lblIntermediate.BackColor = System.Drawing.Color.Transparent;
            this.lblIntermediate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntermediate.Location = new System.Drawing.Point(14, 74);
            this.lblIntermediate.Name = "lblIntermediate";
            this.lblIntermediate.Size = new System.Drawing.Size(96, 22);
            this.lblIntermediate.TabIndex = 4;
            this.lblIntermediate.Text = "Intermediate:";
            this.lblIntermediate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime1
            // 
            this.lblTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblTime1.Location = new System.Drawing.Point(112, 74);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(90, 22);
            this.lblTime1.TabIndex = 5;
            this.lblTime1.Text = "-";
            this.lblTime1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName1
            // 
            this.lblName1.BackColor = System.Drawing.Color.Transparent;
            this.lblName1.Location = new System.Drawing.Point(204, 74);
            this.lblName1.Name = "lblName1";
            this.lblName1.Size = new System.Drawing.Size(130, 22);
            this.lblName1.TabIndex = 6;
            this.lblName1.Text = "";
            this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExpert
            // 
            this.lblExpert.BackColor = System.Drawing.Color.Transparent;
            this.lblExpert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExpert.Location = new System.Drawing.Point(14, 100);
            this.lblExpert.Name = "lblExpert";
            this.lblExpert.Size = new System.Drawing.Size(96, 22);
            this.lblExpert.TabIndex = 7;
            this.lblExpert.Text = "Expert:";
            this.lblExpert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime2
            // 
            this.lblTime2.BackColor = System.Drawing.Color.Transparent;
            this.lblTime2.Location = new System.Drawing.Point(112, 100);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(90, 22);
            this.lblTime2.TabIndex = 8;
            this.lblTime2.Text = "-";
            this.lblTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblName2
            // 
            this.lblName2.BackColor = System.Drawing.Color.Transparent;
            this.lblName2.Location = new System.Drawing.Point(204, 100);
            this.lblName2.Name = "lblName2";
            this.lblName2.Size = new System.Drawing.Size(130, 22);
            this.lblName2.TabIndex = 9;
            this.lblName2.Text = "";
            this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(127, 134);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // NonoBestTimesDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(344, 170);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblName2);
            this.Controls.Add(this.lblTime2);
            this.Controls.Add(this.lblExpert);
            this.Controls.Add(this.lblName1);
            this.Controls.Add(this.lblTime1);
            this.Controls.Add(this.lblIntermediate);
            this.Controls.Add(this.lblName0);
            this.Controls.Add(this.lblTime0);
            this.Controls.Add(this.lblBeginner);
            this.Controls.Add(this.lblTitle);
            this.Name = "NonoBestTimesDialog";
            this.Text = "Best Times";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblBeginner;
        private System.Windows.Forms.Label lblTime0;
        private System.Windows.Forms.Label lblName0;
        private System.Windows.Forms.Label lblIntermediate;
        private System.Windows.Forms.Label lblTime1;
        private System.Windows.Forms.Label lblName1;
        private System.Windows.Forms.Label lblExpert;
        private System.Windows.Forms.Label lblTime2;
        private System.Windows.Forms.Label lblName2;
        private BaseControls.BaseButton btnOK;
    }
}
