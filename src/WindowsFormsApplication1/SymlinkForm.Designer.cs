namespace WindowsFormsApplication1
{
    partial class SymlinkForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SymlinkForm));
            this.sourceLabel = new System.Windows.Forms.Label();
            this.destinationLabel = new System.Windows.Forms.Label();
            this.generateButton = new System.Windows.Forms.Button();
            this.sourceFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.sourceFolderTextBox = new System.Windows.Forms.TextBox();
            this.sourceBrowserButton = new System.Windows.Forms.Button();
            this.destFolderTextBox = new System.Windows.Forms.TextBox();
            this.destFolderButton = new System.Windows.Forms.Button();
            this.destFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.fileFieldset = new System.Windows.Forms.GroupBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.iconsTextBox = new System.Windows.Forms.TextBox();
            this.iconsButton = new System.Windows.Forms.Button();
            this.useIconsCheckBox = new System.Windows.Forms.CheckBox();
            this.genreIconsGroup = new System.Windows.Forms.GroupBox();
            this.statsGroupBox = new System.Windows.Forms.GroupBox();
            this.numSymlinksSkippedLabel = new System.Windows.Forms.Label();
            this.symlinksSkippedLabel = new System.Windows.Forms.Label();
            this.progressLabel = new System.Windows.Forms.Label();
            this.progressStatsLabel = new System.Windows.Forms.Label();
            this.numIconsCopiedLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.iconsCopiedLabel = new System.Windows.Forms.Label();
            this.numSymlinksFailedLabel = new System.Windows.Forms.Label();
            this.numSymlinksCreatedLabel = new System.Windows.Forms.Label();
            this.numGenresLabel = new System.Windows.Forms.Label();
            this.numSourceFoldersLabel = new System.Windows.Forms.Label();
            this.genreFoldersLabel = new System.Windows.Forms.Label();
            this.symlinksFailedLabel = new System.Windows.Forms.Label();
            this.symlinksSuccessLabel = new System.Windows.Forms.Label();
            this.sourceFolderLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.iconsFolderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.fileFieldset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.genreIconsGroup.SuspendLayout();
            this.statsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Location = new System.Drawing.Point(25, 29);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(81, 13);
            this.sourceLabel.TabIndex = 0;
            this.sourceLabel.Text = "Source location";
            // 
            // destinationLabel
            // 
            this.destinationLabel.AutoSize = true;
            this.destinationLabel.Location = new System.Drawing.Point(6, 59);
            this.destinationLabel.Name = "destinationLabel";
            this.destinationLabel.Size = new System.Drawing.Size(100, 13);
            this.destinationLabel.TabIndex = 1;
            this.destinationLabel.Text = "Destination location";
            // 
            // generateButton
            // 
            this.generateButton.Location = new System.Drawing.Point(9, 87);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(75, 23);
            this.generateButton.TabIndex = 2;
            this.generateButton.Text = "Generate";
            this.generateButton.UseVisualStyleBackColor = true;
            this.generateButton.Click += new System.EventHandler(this.generateButton_Click);
            // 
            // sourceFolderBrowser
            // 
            this.sourceFolderBrowser.Description = "Select the source movies folder";
            // 
            // sourceFolderTextBox
            // 
            this.sourceFolderTextBox.Location = new System.Drawing.Point(112, 26);
            this.sourceFolderTextBox.Name = "sourceFolderTextBox";
            this.sourceFolderTextBox.Size = new System.Drawing.Size(311, 20);
            this.sourceFolderTextBox.TabIndex = 4;
            // 
            // sourceBrowserButton
            // 
            this.sourceBrowserButton.Location = new System.Drawing.Point(429, 24);
            this.sourceBrowserButton.Name = "sourceBrowserButton";
            this.sourceBrowserButton.Size = new System.Drawing.Size(75, 23);
            this.sourceBrowserButton.TabIndex = 5;
            this.sourceBrowserButton.Text = "Find";
            this.sourceBrowserButton.UseVisualStyleBackColor = true;
            this.sourceBrowserButton.Click += new System.EventHandler(this.sourceBrowserButton_Click);
            // 
            // destFolderTextBox
            // 
            this.destFolderTextBox.Location = new System.Drawing.Point(112, 56);
            this.destFolderTextBox.Name = "destFolderTextBox";
            this.destFolderTextBox.Size = new System.Drawing.Size(311, 20);
            this.destFolderTextBox.TabIndex = 6;
            // 
            // destFolderButton
            // 
            this.destFolderButton.Location = new System.Drawing.Point(429, 54);
            this.destFolderButton.Name = "destFolderButton";
            this.destFolderButton.Size = new System.Drawing.Size(75, 23);
            this.destFolderButton.TabIndex = 7;
            this.destFolderButton.Text = "Find";
            this.destFolderButton.UseVisualStyleBackColor = true;
            this.destFolderButton.Click += new System.EventHandler(this.destFolderButton_Click);
            // 
            // fileFieldset
            // 
            this.fileFieldset.Controls.Add(this.cancelButton);
            this.fileFieldset.Controls.Add(this.destFolderTextBox);
            this.fileFieldset.Controls.Add(this.statusLabel);
            this.fileFieldset.Controls.Add(this.destFolderButton);
            this.fileFieldset.Controls.Add(this.sourceLabel);
            this.fileFieldset.Controls.Add(this.destinationLabel);
            this.fileFieldset.Controls.Add(this.generateButton);
            this.fileFieldset.Controls.Add(this.sourceBrowserButton);
            this.fileFieldset.Controls.Add(this.sourceFolderTextBox);
            this.fileFieldset.Location = new System.Drawing.Point(5, 202);
            this.fileFieldset.Name = "fileFieldset";
            this.fileFieldset.Size = new System.Drawing.Size(513, 126);
            this.fileFieldset.TabIndex = 8;
            this.fileFieldset.TabStop = false;
            this.fileFieldset.Text = "Locations";
            // 
            // cancelButton
            // 
            this.cancelButton.Enabled = false;
            this.cancelButton.Location = new System.Drawing.Point(90, 87);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(171, 92);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(280, 13);
            this.statusLabel.TabIndex = 8;
            this.statusLabel.Text = "Select the source and destination and then click generate";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(525, 90);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // iconsTextBox
            // 
            this.iconsTextBox.Enabled = false;
            this.iconsTextBox.Location = new System.Drawing.Point(90, 24);
            this.iconsTextBox.Name = "iconsTextBox";
            this.iconsTextBox.Size = new System.Drawing.Size(333, 20);
            this.iconsTextBox.TabIndex = 11;
            // 
            // iconsButton
            // 
            this.iconsButton.Enabled = false;
            this.iconsButton.Location = new System.Drawing.Point(429, 22);
            this.iconsButton.Name = "iconsButton";
            this.iconsButton.Size = new System.Drawing.Size(75, 23);
            this.iconsButton.TabIndex = 12;
            this.iconsButton.Text = "Find";
            this.iconsButton.UseVisualStyleBackColor = true;
            this.iconsButton.Click += new System.EventHandler(this.iconsButton_Click);
            // 
            // useIconsCheckBox
            // 
            this.useIconsCheckBox.AutoSize = true;
            this.useIconsCheckBox.Location = new System.Drawing.Point(11, 26);
            this.useIconsCheckBox.Name = "useIconsCheckBox";
            this.useIconsCheckBox.Size = new System.Drawing.Size(73, 17);
            this.useIconsCheckBox.TabIndex = 13;
            this.useIconsCheckBox.Text = "Use icons";
            this.useIconsCheckBox.UseVisualStyleBackColor = true;
            this.useIconsCheckBox.CheckedChanged += new System.EventHandler(this.useIconsCheckBox_CheckedChanged);
            // 
            // genreIconsGroup
            // 
            this.genreIconsGroup.Controls.Add(this.useIconsCheckBox);
            this.genreIconsGroup.Controls.Add(this.iconsTextBox);
            this.genreIconsGroup.Controls.Add(this.iconsButton);
            this.genreIconsGroup.Location = new System.Drawing.Point(5, 334);
            this.genreIconsGroup.Name = "genreIconsGroup";
            this.genreIconsGroup.Size = new System.Drawing.Size(513, 59);
            this.genreIconsGroup.TabIndex = 14;
            this.genreIconsGroup.TabStop = false;
            this.genreIconsGroup.Text = "Genre icons";
            // 
            // statsGroupBox
            // 
            this.statsGroupBox.Controls.Add(this.numSymlinksSkippedLabel);
            this.statsGroupBox.Controls.Add(this.symlinksSkippedLabel);
            this.statsGroupBox.Controls.Add(this.progressLabel);
            this.statsGroupBox.Controls.Add(this.progressStatsLabel);
            this.statsGroupBox.Controls.Add(this.numIconsCopiedLabel);
            this.statsGroupBox.Controls.Add(this.progressBar);
            this.statsGroupBox.Controls.Add(this.iconsCopiedLabel);
            this.statsGroupBox.Controls.Add(this.numSymlinksFailedLabel);
            this.statsGroupBox.Controls.Add(this.numSymlinksCreatedLabel);
            this.statsGroupBox.Controls.Add(this.numGenresLabel);
            this.statsGroupBox.Controls.Add(this.numSourceFoldersLabel);
            this.statsGroupBox.Controls.Add(this.genreFoldersLabel);
            this.statsGroupBox.Controls.Add(this.symlinksFailedLabel);
            this.statsGroupBox.Controls.Add(this.symlinksSuccessLabel);
            this.statsGroupBox.Controls.Add(this.sourceFolderLabel);
            this.statsGroupBox.Location = new System.Drawing.Point(5, 97);
            this.statsGroupBox.Name = "statsGroupBox";
            this.statsGroupBox.Size = new System.Drawing.Size(513, 99);
            this.statsGroupBox.TabIndex = 15;
            this.statsGroupBox.TabStop = false;
            this.statsGroupBox.Text = "Statistics";
            // 
            // numSymlinksSkippedLabel
            // 
            this.numSymlinksSkippedLabel.AutoSize = true;
            this.numSymlinksSkippedLabel.Location = new System.Drawing.Point(471, 44);
            this.numSymlinksSkippedLabel.Name = "numSymlinksSkippedLabel";
            this.numSymlinksSkippedLabel.Size = new System.Drawing.Size(13, 13);
            this.numSymlinksSkippedLabel.TabIndex = 14;
            this.numSymlinksSkippedLabel.Text = "0";
            // 
            // symlinksSkippedLabel
            // 
            this.symlinksSkippedLabel.AutoSize = true;
            this.symlinksSkippedLabel.Location = new System.Drawing.Point(366, 44);
            this.symlinksSkippedLabel.Name = "symlinksSkippedLabel";
            this.symlinksSkippedLabel.Size = new System.Drawing.Size(101, 13);
            this.symlinksSkippedLabel.TabIndex = 13;
            this.symlinksSkippedLabel.Text = "# Symlinks skipped:";
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(8, 71);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(48, 13);
            this.progressLabel.TabIndex = 12;
            this.progressLabel.Text = "Progress";
            // 
            // progressStatsLabel
            // 
            this.progressStatsLabel.AutoSize = true;
            this.progressStatsLabel.Location = new System.Drawing.Point(461, 73);
            this.progressStatsLabel.Name = "progressStatsLabel";
            this.progressStatsLabel.Size = new System.Drawing.Size(24, 13);
            this.progressStatsLabel.TabIndex = 11;
            this.progressStatsLabel.Text = "0/0";
            // 
            // numIconsCopiedLabel
            // 
            this.numIconsCopiedLabel.AutoSize = true;
            this.numIconsCopiedLabel.Location = new System.Drawing.Point(470, 20);
            this.numIconsCopiedLabel.Name = "numIconsCopiedLabel";
            this.numIconsCopiedLabel.Size = new System.Drawing.Size(13, 13);
            this.numIconsCopiedLabel.TabIndex = 9;
            this.numIconsCopiedLabel.Text = "0";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(64, 71);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(387, 17);
            this.progressBar.TabIndex = 10;
            // 
            // iconsCopiedLabel
            // 
            this.iconsCopiedLabel.AutoSize = true;
            this.iconsCopiedLabel.Location = new System.Drawing.Point(366, 20);
            this.iconsCopiedLabel.Name = "iconsCopiedLabel";
            this.iconsCopiedLabel.Size = new System.Drawing.Size(81, 13);
            this.iconsCopiedLabel.TabIndex = 8;
            this.iconsCopiedLabel.Text = "# Icons copied:";
            // 
            // numSymlinksFailedLabel
            // 
            this.numSymlinksFailedLabel.AutoSize = true;
            this.numSymlinksFailedLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.numSymlinksFailedLabel.Location = new System.Drawing.Point(286, 44);
            this.numSymlinksFailedLabel.Name = "numSymlinksFailedLabel";
            this.numSymlinksFailedLabel.Size = new System.Drawing.Size(13, 13);
            this.numSymlinksFailedLabel.TabIndex = 7;
            this.numSymlinksFailedLabel.Text = "0";
            // 
            // numSymlinksCreatedLabel
            // 
            this.numSymlinksCreatedLabel.AutoSize = true;
            this.numSymlinksCreatedLabel.ForeColor = System.Drawing.Color.DarkGreen;
            this.numSymlinksCreatedLabel.Location = new System.Drawing.Point(110, 44);
            this.numSymlinksCreatedLabel.Name = "numSymlinksCreatedLabel";
            this.numSymlinksCreatedLabel.Size = new System.Drawing.Size(13, 13);
            this.numSymlinksCreatedLabel.TabIndex = 6;
            this.numSymlinksCreatedLabel.Text = "0";
            // 
            // numGenresLabel
            // 
            this.numGenresLabel.AutoSize = true;
            this.numGenresLabel.Location = new System.Drawing.Point(286, 20);
            this.numGenresLabel.Name = "numGenresLabel";
            this.numGenresLabel.Size = new System.Drawing.Size(13, 13);
            this.numGenresLabel.TabIndex = 5;
            this.numGenresLabel.Text = "0";
            // 
            // numSourceFoldersLabel
            // 
            this.numSourceFoldersLabel.AutoSize = true;
            this.numSourceFoldersLabel.Location = new System.Drawing.Point(110, 20);
            this.numSourceFoldersLabel.Name = "numSourceFoldersLabel";
            this.numSourceFoldersLabel.Size = new System.Drawing.Size(13, 13);
            this.numSourceFoldersLabel.TabIndex = 4;
            this.numSourceFoldersLabel.Text = "0";
            // 
            // genreFoldersLabel
            // 
            this.genreFoldersLabel.AutoSize = true;
            this.genreFoldersLabel.Location = new System.Drawing.Point(191, 20);
            this.genreFoldersLabel.Name = "genreFoldersLabel";
            this.genreFoldersLabel.Size = new System.Drawing.Size(93, 13);
            this.genreFoldersLabel.TabIndex = 3;
            this.genreFoldersLabel.Text = "# Genres created:";
            // 
            // symlinksFailedLabel
            // 
            this.symlinksFailedLabel.AutoSize = true;
            this.symlinksFailedLabel.Location = new System.Drawing.Point(191, 44);
            this.symlinksFailedLabel.Name = "symlinksFailedLabel";
            this.symlinksFailedLabel.Size = new System.Drawing.Size(89, 13);
            this.symlinksFailedLabel.TabIndex = 2;
            this.symlinksFailedLabel.Text = "# Symlinks failed:";
            // 
            // symlinksSuccessLabel
            // 
            this.symlinksSuccessLabel.AutoSize = true;
            this.symlinksSuccessLabel.Location = new System.Drawing.Point(8, 44);
            this.symlinksSuccessLabel.Name = "symlinksSuccessLabel";
            this.symlinksSuccessLabel.Size = new System.Drawing.Size(100, 13);
            this.symlinksSuccessLabel.TabIndex = 1;
            this.symlinksSuccessLabel.Text = "# Symlinks created:";
            // 
            // sourceFolderLabel
            // 
            this.sourceFolderLabel.AutoSize = true;
            this.sourceFolderLabel.Location = new System.Drawing.Point(8, 20);
            this.sourceFolderLabel.Name = "sourceFolderLabel";
            this.sourceFolderLabel.Size = new System.Drawing.Size(88, 13);
            this.sourceFolderLabel.TabIndex = 0;
            this.sourceFolderLabel.Text = "# Source folders:";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.BackColor = System.Drawing.Color.White;
            this.versionLabel.Location = new System.Drawing.Point(399, 69);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(0, 13);
            this.versionLabel.TabIndex = 16;
            // 
            // SymlinkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 407);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.statsGroupBox);
            this.Controls.Add(this.genreIconsGroup);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.fileFieldset);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SymlinkForm";
            this.Text = "Genre Symlink Generator";
            this.fileFieldset.ResumeLayout(false);
            this.fileFieldset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.genreIconsGroup.ResumeLayout(false);
            this.genreIconsGroup.PerformLayout();
            this.statsGroupBox.ResumeLayout(false);
            this.statsGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.Label destinationLabel;
        private System.Windows.Forms.Button generateButton;
        private System.Windows.Forms.FolderBrowserDialog sourceFolderBrowser;
        private System.Windows.Forms.TextBox sourceFolderTextBox;
        private System.Windows.Forms.Button sourceBrowserButton;
        private System.Windows.Forms.TextBox destFolderTextBox;
        private System.Windows.Forms.Button destFolderButton;
        private System.Windows.Forms.FolderBrowserDialog destFolderBrowser;
        private System.Windows.Forms.GroupBox fileFieldset;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.CheckBox useIconsCheckBox;
        private System.Windows.Forms.Button iconsButton;
        private System.Windows.Forms.TextBox iconsTextBox;
        private System.Windows.Forms.GroupBox genreIconsGroup;
        private System.Windows.Forms.GroupBox statsGroupBox;
        private System.Windows.Forms.Label numSymlinksFailedLabel;
        private System.Windows.Forms.Label numSymlinksCreatedLabel;
        private System.Windows.Forms.Label numGenresLabel;
        private System.Windows.Forms.Label numSourceFoldersLabel;
        private System.Windows.Forms.Label genreFoldersLabel;
        private System.Windows.Forms.Label symlinksFailedLabel;
        private System.Windows.Forms.Label symlinksSuccessLabel;
        private System.Windows.Forms.Label sourceFolderLabel;
        private System.Windows.Forms.Label numIconsCopiedLabel;
        private System.Windows.Forms.Label iconsCopiedLabel;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label numSymlinksSkippedLabel;
        private System.Windows.Forms.Label symlinksSkippedLabel;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.Label progressStatsLabel;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.FolderBrowserDialog iconsFolderBrowser;
    }
}
