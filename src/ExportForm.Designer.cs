namespace QuranSearch
{
    partial class ExportForm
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
            this.PrevLabel = new System.Windows.Forms.Label();
            this.PrevAyasTB = new System.Windows.Forms.TextBox();
            this.NextLabel = new System.Windows.Forms.Label();
            this.NextAyasTB = new System.Windows.Forms.TextBox();
            this.TashkeelCB = new System.Windows.Forms.CheckBox();
            this.CopyToMemRB = new System.Windows.Forms.RadioButton();
            this.FileRB = new System.Windows.Forms.RadioButton();
            this.FileNameTB = new System.Windows.Forms.TextBox();
            this.BrowseButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // PrevLabel
            // 
            this.PrevLabel.Location = new System.Drawing.Point(191, 20);
            this.PrevLabel.Name = "PrevLabel";
            this.PrevLabel.Size = new System.Drawing.Size(160, 29);
            this.PrevLabel.TabIndex = 0;
            this.PrevLabel.Text = "عدد الآيات السابقة";
            // 
            // PrevAyasTB
            // 
            this.PrevAyasTB.Location = new System.Drawing.Point(74, 20);
            this.PrevAyasTB.Name = "PrevAyasTB";
            this.PrevAyasTB.Size = new System.Drawing.Size(89, 29);
            this.PrevAyasTB.TabIndex = 1;
            this.PrevAyasTB.Text = "0";
            // 
            // NextLabel
            // 
            this.NextLabel.Location = new System.Drawing.Point(191, 58);
            this.NextLabel.Name = "NextLabel";
            this.NextLabel.Size = new System.Drawing.Size(160, 29);
            this.NextLabel.TabIndex = 2;
            this.NextLabel.Text = "عدد الآيات اللاحقة";
            // 
            // NextAyasTB
            // 
            this.NextAyasTB.Location = new System.Drawing.Point(74, 58);
            this.NextAyasTB.Name = "NextAyasTB";
            this.NextAyasTB.Size = new System.Drawing.Size(89, 29);
            this.NextAyasTB.TabIndex = 3;
            this.NextAyasTB.Text = "0";
            // 
            // TashkeelCB
            // 
            this.TashkeelCB.Checked = true;
            this.TashkeelCB.Location = new System.Drawing.Point(191, 96);
            this.TashkeelCB.Name = "TashkeelCB";
            this.TashkeelCB.Size = new System.Drawing.Size(160, 29);
            this.TashkeelCB.TabIndex = 4;
            this.TashkeelCB.Text = "مع التشكيل";
            // 
            // CopyToMemRB
            // 
            this.CopyToMemRB.Checked = true;
            this.CopyToMemRB.Location = new System.Drawing.Point(191, 134);
            this.CopyToMemRB.Name = "CopyToMemRB";
            this.CopyToMemRB.Size = new System.Drawing.Size(160, 29);
            this.CopyToMemRB.TabIndex = 5;
            this.CopyToMemRB.Text = "نسخ إلى الذاكرة";
            // 
            // FileRB
            // 
            this.FileRB.Location = new System.Drawing.Point(191, 172);
            this.FileRB.Name = "FileRB";
            this.FileRB.Size = new System.Drawing.Size(160, 29);
            this.FileRB.TabIndex = 6;
            this.FileRB.Text = "حفظ في ملف";
            // 
            // FileNameTB
            // 
            this.FileNameTB.ReadOnly = true;
            this.FileNameTB.Location = new System.Drawing.Point(74, 210);
            this.FileNameTB.Name = "FileNameTB";
            this.FileNameTB.Size = new System.Drawing.Size(277, 29);
            this.FileNameTB.TabIndex = 7;
            // 
            // BrowseButton
            // 
            this.BrowseButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.BrowseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BrowseButton.Location = new System.Drawing.Point(74, 172);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new System.Drawing.Size(89, 31);
            this.BrowseButton.TabIndex = 8;
            this.BrowseButton.Text = "استعراض...";
            this.BrowseButton.UseVisualStyleBackColor = true;
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.OkButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OkButton.Location = new System.Drawing.Point(192, 260);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(101, 37);
            this.OkButton.TabIndex = 9;
            this.OkButton.Text = "موافق";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CloseButton.Location = new System.Drawing.Point(74, 260);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(101, 37);
            this.CloseButton.TabIndex = 10;
            this.CloseButton.Text = "رجوع";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 320);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.BrowseButton);
            this.Controls.Add(this.FileNameTB);
            this.Controls.Add(this.FileRB);
            this.Controls.Add(this.CopyToMemRB);
            this.Controls.Add(this.TashkeelCB);
            this.Controls.Add(this.NextAyasTB);
            this.Controls.Add(this.NextLabel);
            this.Controls.Add(this.PrevAyasTB);
            this.Controls.Add(this.PrevLabel);
            this.Font = new System.Drawing.Font("Tahoma", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نسخ جميع النتائج";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label PrevLabel;
        public System.Windows.Forms.TextBox PrevAyasTB;
        private System.Windows.Forms.Label NextLabel;
        public System.Windows.Forms.TextBox NextAyasTB;
        public System.Windows.Forms.CheckBox TashkeelCB;
        public System.Windows.Forms.RadioButton CopyToMemRB;
        private System.Windows.Forms.RadioButton FileRB;
        public System.Windows.Forms.TextBox FileNameTB;
        private System.Windows.Forms.Button BrowseButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CloseButton;
    }
}
