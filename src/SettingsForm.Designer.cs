namespace QuranSearch
{
    partial class SettingsForm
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
            this.SearchLabel = new System.Windows.Forms.Label();
            this.AyaLabel = new System.Windows.Forms.Label();
            this.AyaNumLabel = new System.Windows.Forms.Label();
            this.AyaNumButton = new System.Windows.Forms.Button();
            this.RestoreDefaults = new System.Windows.Forms.Button();
            this.SearchChangeButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.SearchChange = new System.Windows.Forms.Button();
            this.SearchColorPicture = new System.Windows.Forms.PictureBox();
            this.BackChange = new System.Windows.Forms.Button();
            this.BackColorPicture = new System.Windows.Forms.PictureBox();
            this.AyaChange = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.SearchColorPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackColorPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // SearchLabel
            // 
            this.SearchLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SearchLabel.Location = new System.Drawing.Point(191, 116);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(130, 37);
            this.SearchLabel.TabIndex = 39;
            this.SearchLabel.Text = "نص البحث";
            this.SearchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AyaLabel
            // 
            this.AyaLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AyaLabel.Location = new System.Drawing.Point(191, 22);
            this.AyaLabel.Name = "AyaLabel";
            this.AyaLabel.Size = new System.Drawing.Size(130, 37);
            this.AyaLabel.TabIndex = 23;
            this.AyaLabel.Text = "آيات القرآن";
            this.AyaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AyaNumLabel
            // 
            this.AyaNumLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AyaNumLabel.Location = new System.Drawing.Point(191, 68);
            this.AyaNumLabel.Name = "AyaNumLabel";
            this.AyaNumLabel.Size = new System.Drawing.Size(130, 37);
            this.AyaNumLabel.TabIndex = 42;
            this.AyaNumLabel.Text = "أرقام الآيات";
            this.AyaNumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AyaNumButton
            // 
            this.AyaNumButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AyaNumButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.AyaNumButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AyaNumButton.Location = new System.Drawing.Point(74, 68);
            this.AyaNumButton.Name = "AyaNumButton";
            this.AyaNumButton.Size = new System.Drawing.Size(89, 37);
            this.AyaNumButton.TabIndex = 43;
            this.AyaNumButton.Text = "تغيير";
            this.AyaNumButton.UseVisualStyleBackColor = true;
            this.AyaNumButton.Click += new System.EventHandler(this.AyaNumButton_Click);
            // 
            // RestoreDefaults
            // 
            this.RestoreDefaults.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.RestoreDefaults.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.RestoreDefaults.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.RestoreDefaults.Location = new System.Drawing.Point(135, 270);
            this.RestoreDefaults.Name = "RestoreDefaults";
            this.RestoreDefaults.Size = new System.Drawing.Size(101, 47);
            this.RestoreDefaults.TabIndex = 41;
            this.RestoreDefaults.Text = "استرجاع الإعدادات الإفتراضية";
            this.RestoreDefaults.UseVisualStyleBackColor = true;
            this.RestoreDefaults.Click += new System.EventHandler(this.RestoreDefaults_Click);
            // 
            // SearchChangeButton
            // 
            this.SearchChangeButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SearchChangeButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.SearchChangeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchChangeButton.Location = new System.Drawing.Point(74, 116);
            this.SearchChangeButton.Name = "SearchChangeButton";
            this.SearchChangeButton.Size = new System.Drawing.Size(89, 37);
            this.SearchChangeButton.TabIndex = 40;
            this.SearchChangeButton.Text = "تغيير";
            this.SearchChangeButton.UseVisualStyleBackColor = true;
            this.SearchChangeButton.Click += new System.EventHandler(this.SearchChangeButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CloseButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.CloseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Location = new System.Drawing.Point(17, 270);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(101, 47);
            this.CloseButton.TabIndex = 38;
            this.CloseButton.Text = "رجوع";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkButton.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.OkButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.OkButton.Location = new System.Drawing.Point(250, 270);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(101, 47);
            this.OkButton.TabIndex = 37;
            this.OkButton.Text = "موافق";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SearchChange
            // 
            this.SearchChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SearchChange.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.SearchChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SearchChange.Location = new System.Drawing.Point(60, 169);
            this.SearchChange.Name = "SearchChange";
            this.SearchChange.Size = new System.Drawing.Size(119, 37);
            this.SearchChange.TabIndex = 36;
            this.SearchChange.Text = "تغيير أرضية نص البحث";
            this.SearchChange.UseVisualStyleBackColor = true;
            this.SearchChange.Click += new System.EventHandler(this.SearchChange_Click);
            // 
            // SearchColorPicture
            // 
            this.SearchColorPicture.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SearchColorPicture.Location = new System.Drawing.Point(212, 169);
            this.SearchColorPicture.Name = "SearchColorPicture";
            this.SearchColorPicture.Size = new System.Drawing.Size(90, 37);
            this.SearchColorPicture.TabIndex = 35;
            this.SearchColorPicture.TabStop = false;
            // 
            // BackChange
            // 
            this.BackChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BackChange.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.BackChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BackChange.Location = new System.Drawing.Point(60, 212);
            this.BackChange.Name = "BackChange";
            this.BackChange.Size = new System.Drawing.Size(119, 37);
            this.BackChange.TabIndex = 34;
            this.BackChange.Text = "تغيير لون الأرضية";
            this.BackChange.UseVisualStyleBackColor = true;
            this.BackChange.Click += new System.EventHandler(this.BackChange_Click);
            // 
            // BackColorPicture
            // 
            this.BackColorPicture.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BackColorPicture.Location = new System.Drawing.Point(212, 212);
            this.BackColorPicture.Name = "BackColorPicture";
            this.BackColorPicture.Size = new System.Drawing.Size(90, 37);
            this.BackColorPicture.TabIndex = 33;
            this.BackColorPicture.TabStop = false;
            // 
            // AyaChange
            // 
            this.AyaChange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.AyaChange.BackgroundImage = global::QuranSearch.Properties.Resources.buttonback9;
            this.AyaChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.AyaChange.Location = new System.Drawing.Point(74, 22);
            this.AyaChange.Name = "AyaChange";
            this.AyaChange.Size = new System.Drawing.Size(89, 37);
            this.AyaChange.TabIndex = 24;
            this.AyaChange.Text = "تغيير";
            this.AyaChange.UseVisualStyleBackColor = true;
            this.AyaChange.Click += new System.EventHandler(this.AyaChange_Click);
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(370, 340);
            this.Controls.Add(this.AyaNumButton);
            this.Controls.Add(this.AyaNumLabel);
            this.Controls.Add(this.RestoreDefaults);
            this.Controls.Add(this.SearchChangeButton);
            this.Controls.Add(this.SearchLabel);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.SearchChange);
            this.Controls.Add(this.SearchColorPicture);
            this.Controls.Add(this.BackChange);
            this.Controls.Add(this.BackColorPicture);
            this.Controls.Add(this.AyaChange);
            this.Controls.Add(this.AyaLabel);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إعدادات";
            ((System.ComponentModel.ISupportInitialize)(this.SearchColorPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackColorPicture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button RestoreDefaults;
        private System.Windows.Forms.Button SearchChangeButton;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button SearchChange;
        private System.Windows.Forms.Button BackChange;
        private System.Windows.Forms.Button AyaChange;
        public System.Windows.Forms.Label SearchLabel;
        public System.Windows.Forms.PictureBox SearchColorPicture;
        public System.Windows.Forms.PictureBox BackColorPicture;
        public System.Windows.Forms.Label AyaLabel;
        private System.Windows.Forms.Button AyaNumButton;
        public System.Windows.Forms.Label AyaNumLabel;
    }
}
