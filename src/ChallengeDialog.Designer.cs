using System;
using System.Drawing;
using System.Windows.Forms;

namespace WCryptoPics2011
{
    partial class ChallengeDialog : BaseForm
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
            this.lblFull = new System.Windows.Forms.Label();
            this.gbPicture = new System.Windows.Forms.GroupBox();
            this.yCustomDivider2 = new WCryptoPics2011.YCustomDivider();
            this.gbRandom = new System.Windows.Forms.GroupBox();
            this.yCustomDivider1 = new WCryptoPics2011.YCustomDivider();
            this.btnCancel = new WCryptoPics2011.BaseControls.BaseButton();
            this.gbPicture.SuspendLayout();
            this.gbRandom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFull
            // 
            this.lblFull.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFull.BackColor = System.Drawing.Color.Transparent;
            this.lblFull.Location = new System.Drawing.Point(340, 419);
            this.lblFull.Name = "lblFull";
            this.lblFull.Size = new System.Drawing.Size(181, 35);
            this.lblFull.TabIndex = 15;
            this.lblFull.Text = "Levels 7-16 are only available in the full version";
            this.lblFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbPicture
            // 
            this.gbPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbPicture.BackColor = System.Drawing.Color.Transparent;
            this.gbPicture.Controls.Add(this.yCustomDivider2);
            this.gbPicture.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbPicture.Location = new System.Drawing.Point(296, 8);
            this.gbPicture.Name = "gbPicture";
            this.gbPicture.Size = new System.Drawing.Size(189, 405);
            this.gbPicture.TabIndex = 14;
            this.gbPicture.TabStop = false;
            this.gbPicture.Text = "Picture Challenge";
            // 
            // yCustomDivider2
            // 
            this.yCustomDivider2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(161)))));
            this.yCustomDivider2.ForeColor = System.Drawing.Color.White;
            this.yCustomDivider2.Location = new System.Drawing.Point(1, 166);
            this.yCustomDivider2.Name = "yCustomDivider2";
            this.yCustomDivider2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.yCustomDivider2.Size = new System.Drawing.Size(186, 2);
            this.yCustomDivider2.TabIndex = 16;
            this.yCustomDivider2.Text = "yCustomDivider2";
            // 
            // gbRandom
            // 
            this.gbRandom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.gbRandom.BackColor = System.Drawing.Color.Transparent;
            this.gbRandom.Controls.Add(this.yCustomDivider1);
            this.gbRandom.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbRandom.Location = new System.Drawing.Point(47, 8);
            this.gbRandom.Name = "gbRandom";
            this.gbRandom.Size = new System.Drawing.Size(189, 405);
            this.gbRandom.TabIndex = 13;
            this.gbRandom.TabStop = false;
            this.gbRandom.Text = "Random Challenge";
            // 
            // yCustomDivider1
            // 
            this.yCustomDivider1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(161)))));
            this.yCustomDivider1.ForeColor = System.Drawing.Color.White;
            this.yCustomDivider1.Location = new System.Drawing.Point(1, 166);
            this.yCustomDivider1.Name = "yCustomDivider1";
            this.yCustomDivider1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.yCustomDivider1.Size = new System.Drawing.Size(186, 2);
            this.yCustomDivider1.TabIndex = 0;
            this.yCustomDivider1.Text = "yCustomDivider1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisabledBackgroundImage = null;
            this.btnCancel.EnableCustomDraw = false;
            this.btnCancel.FocusPadding = new System.Windows.Forms.Padding(2);
            this.btnCancel.Location = new System.Drawing.Point(221, 425);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pressed = false;
            this.btnCancel.PressedBackgroundImage = null;
            this.btnCancel.PressedOffset = new System.Drawing.Point(0, 0);
            this.btnCancel.ShowCustomFocus = true;
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            
            // 
            // ChallengeDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(533, 457);
            this.Controls.Add(this.lblFull);
            this.Controls.Add(this.gbPicture);
            this.Controls.Add(this.gbRandom);
            this.Controls.Add(this.btnCancel);
            this.Name = "ChallengeDialog";
            this.Text = "Challenge Mode";
            this.gbPicture.ResumeLayout(false);
            this.gbRandom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public ChallengeDialog(ChallengeData challengeData)
        {
            InitializeComponent();
            data = challengeData;
            AddButtons();
        }

        private void AddButtons()
        {
            int i;
            for (i=0; i<16; i++)
            {
                WCryptoPics2011.BaseControls.BaseButton btn = new WCryptoPics2011.BaseControls.BaseButton();
                btn.UseCompatibleTextRendering = true;
                btn.Width = 120;
                btn.Height = 20;
                btn.Location = new Point(35, 30 + i * 23);
                btn.Font = new Font(this.Font.FontFamily, 8);
                btn.Tag = i.ToString();
                btn.Text = data.rChallenge[i].name;
                btn.Click += new EventHandler(btnRandom_Click);
                if (data.rChallengesComplete < i) { btn.Enabled = false; }
                if (i > 5) { btn.Enabled = false; }

                gbRandom.Controls.Add(btn);
            }
            for (i = 0; i < 16; i++)
            {
                WCryptoPics2011.BaseControls.BaseButton btn = new WCryptoPics2011.BaseControls.BaseButton();
                btn.UseCompatibleTextRendering = true;
                btn.Width = 120;
                btn.Height = 20;
                btn.Location = new Point(35, 30 + i * 23);
                btn.Font = new Font(this.Font.FontFamily, 8);
                btn.Tag = i.ToString();
                if (data.pChallenge[i].puzzleData == null)
                {
                    btn.Text = "INVALID";
                    btn.Enabled = false;
                }
                else
                {
                    btn.Text = data.pChallenge[i].puzzleData.Title;
                }
                btn.Click += new EventHandler(btnPicture_Click);
                if (data.pChallengesComplete < i) { btn.Enabled = false; }
                if (i > 5) { btn.Enabled = false; }

                gbPicture.Controls.Add(btn);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void btnRandom_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt32((sender as WCryptoPics2011.BaseControls.BaseButton).Tag);
            RChallengeInfoDialog infoDlg = new RChallengeInfoDialog(data.rChallenge[index]);
            if (infoDlg.ShowDialog() == DialogResult.OK)
            {
                selectedType = GameType.RandomChallenge;
                selectedIndex = index;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            infoDlg.Dispose();
        }

        private void btnPicture_Click(object sender, EventArgs e)
        {
            int index = Convert.ToInt32((sender as WCryptoPics2011.BaseControls.BaseButton).Tag);
            PChallengeInfoDialog infoDlg = new PChallengeInfoDialog(data.pChallenge[index]);
            if (infoDlg.ShowDialog() == DialogResult.OK)
            {
                selectedType = GameType.PictureChallenge;
                selectedIndex = index;
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            infoDlg.Dispose();
        }

        private System.Windows.Forms.Label lblFull;
        private WCryptoPics2011.BaseControls.BaseButton btnCancel;
        private System.Windows.Forms.GroupBox gbRandom;
        private System.Windows.Forms.GroupBox gbPicture;
        private YCustomDivider yCustomDivider1;
        private YCustomDivider yCustomDivider2;
        private ChallengeData data;
        public GameType selectedType;
        public int selectedIndex;
    }
}
