namespace DVDLibraryManager
{
    partial class OptionsForm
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
            this.grpCoverArt = new System.Windows.Forms.GroupBox();
            this.rbMovieFolder = new System.Windows.Forms.RadioButton();
            this.rbDirectory = new System.Windows.Forms.RadioButton();
            this.txtCoverArtDirectory = new System.Windows.Forms.TextBox();
            this.btnBrowseCoverArt = new System.Windows.Forms.Button();
            this.lblAdditionalFolders = new System.Windows.Forms.Label();
            this.lstAdditionalFolders = new System.Windows.Forms.ListBox();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnRemoveFolder = new System.Windows.Forms.Button();
            this.lblExcludedFolders = new System.Windows.Forms.Label();
            this.lstExcludedFolders = new System.Windows.Forms.ListBox();
            this.btnAddExcluded = new System.Windows.Forms.Button();
            this.btnRemoveExcluded = new System.Windows.Forms.Button();
            this.chkLoadDVRMS = new System.Windows.Forms.CheckBox();
            this.chkShowXMLFiles = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.grpCoverArt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCoverArt
            // 
            this.grpCoverArt.Controls.Add(this.rbMovieFolder);
            this.grpCoverArt.Controls.Add(this.rbDirectory);
            this.grpCoverArt.Controls.Add(this.txtCoverArtDirectory);
            this.grpCoverArt.Controls.Add(this.btnBrowseCoverArt);
            this.grpCoverArt.Location = new System.Drawing.Point(12, 12);
            this.grpCoverArt.Name = "grpCoverArt";
            this.grpCoverArt.Size = new System.Drawing.Size(460, 80);
            this.grpCoverArt.TabIndex = 0;
            this.grpCoverArt.TabStop = false;
            this.grpCoverArt.Text = "Cover Art";
            // 
            // rbMovieFolder
            // 
            this.rbMovieFolder.AutoSize = true;
            this.rbMovieFolder.Location = new System.Drawing.Point(10, 20);
            this.rbMovieFolder.Name = "rbMovieFolder";
            this.rbMovieFolder.Size = new System.Drawing.Size(250, 17);
            this.rbMovieFolder.TabIndex = 0;
            this.rbMovieFolder.TabStop = true;
            this.rbMovieFolder.Text = "Save as folder.jpg in the movie\'s folder";
            this.rbMovieFolder.UseVisualStyleBackColor = true;
            // 
            // rbDirectory
            // 
            this.rbDirectory.AutoSize = true;
            this.rbDirectory.Location = new System.Drawing.Point(10, 46);
            this.rbDirectory.Name = "rbDirectory";
            this.rbDirectory.Size = new System.Drawing.Size(90, 17);
            this.rbDirectory.TabIndex = 1;
            this.rbDirectory.TabStop = true;
            this.rbDirectory.Text = "Save in:";
            this.rbDirectory.UseVisualStyleBackColor = true;
            // 
            // txtCoverArtDirectory
            // 
            this.txtCoverArtDirectory.Location = new System.Drawing.Point(100, 45);
            this.txtCoverArtDirectory.Name = "txtCoverArtDirectory";
            this.txtCoverArtDirectory.Size = new System.Drawing.Size(270, 20);
            this.txtCoverArtDirectory.TabIndex = 2;
            // 
            // btnBrowseCoverArt
            // 
            this.btnBrowseCoverArt.Location = new System.Drawing.Point(376, 43);
            this.btnBrowseCoverArt.Name = "btnBrowseCoverArt";
            this.btnBrowseCoverArt.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseCoverArt.TabIndex = 3;
            this.btnBrowseCoverArt.Text = "Browse...";
            this.btnBrowseCoverArt.UseVisualStyleBackColor = true;
            this.btnBrowseCoverArt.Click += new System.EventHandler(this.btnBrowseCoverArt_Click);
            // 
            // lblAdditionalFolders
            // 
            this.lblAdditionalFolders.AutoSize = true;
            this.lblAdditionalFolders.Location = new System.Drawing.Point(12, 100);
            this.lblAdditionalFolders.Name = "lblAdditionalFolders";
            this.lblAdditionalFolders.Size = new System.Drawing.Size(150, 13);
            this.lblAdditionalFolders.TabIndex = 1;
            this.lblAdditionalFolders.Text = "Additional movie folders:";
            // 
            // lstAdditionalFolders
            // 
            this.lstAdditionalFolders.FormattingEnabled = true;
            this.lstAdditionalFolders.Location = new System.Drawing.Point(12, 118);
            this.lstAdditionalFolders.Name = "lstAdditionalFolders";
            this.lstAdditionalFolders.Size = new System.Drawing.Size(379, 82);
            this.lstAdditionalFolders.TabIndex = 2;
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(397, 118);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(75, 23);
            this.btnAddFolder.TabIndex = 3;
            this.btnAddFolder.Text = "Add...";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnRemoveFolder
            // 
            this.btnRemoveFolder.Location = new System.Drawing.Point(397, 147);
            this.btnRemoveFolder.Name = "btnRemoveFolder";
            this.btnRemoveFolder.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveFolder.TabIndex = 4;
            this.btnRemoveFolder.Text = "Remove";
            this.btnRemoveFolder.UseVisualStyleBackColor = true;
            this.btnRemoveFolder.Click += new System.EventHandler(this.btnRemoveFolder_Click);
            // 
            // lblExcludedFolders
            // 
            this.lblExcludedFolders.AutoSize = true;
            this.lblExcludedFolders.Location = new System.Drawing.Point(12, 208);
            this.lblExcludedFolders.Name = "lblExcludedFolders";
            this.lblExcludedFolders.Size = new System.Drawing.Size(150, 13);
            this.lblExcludedFolders.TabIndex = 5;
            this.lblExcludedFolders.Text = "Excluded folders:";
            // 
            // lstExcludedFolders
            // 
            this.lstExcludedFolders.FormattingEnabled = true;
            this.lstExcludedFolders.Location = new System.Drawing.Point(12, 226);
            this.lstExcludedFolders.Name = "lstExcludedFolders";
            this.lstExcludedFolders.Size = new System.Drawing.Size(379, 82);
            this.lstExcludedFolders.TabIndex = 6;
            // 
            // btnAddExcluded
            // 
            this.btnAddExcluded.Location = new System.Drawing.Point(397, 226);
            this.btnAddExcluded.Name = "btnAddExcluded";
            this.btnAddExcluded.Size = new System.Drawing.Size(75, 23);
            this.btnAddExcluded.TabIndex = 7;
            this.btnAddExcluded.Text = "Add...";
            this.btnAddExcluded.UseVisualStyleBackColor = true;
            this.btnAddExcluded.Click += new System.EventHandler(this.btnAddExcluded_Click);
            // 
            // btnRemoveExcluded
            // 
            this.btnRemoveExcluded.Location = new System.Drawing.Point(397, 255);
            this.btnRemoveExcluded.Name = "btnRemoveExcluded";
            this.btnRemoveExcluded.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveExcluded.TabIndex = 8;
            this.btnRemoveExcluded.Text = "Remove";
            this.btnRemoveExcluded.UseVisualStyleBackColor = true;
            this.btnRemoveExcluded.Click += new System.EventHandler(this.btnRemoveExcluded_Click);
            // 
            // chkLoadDVRMS
            // 
            this.chkLoadDVRMS.AutoSize = true;
            this.chkLoadDVRMS.Location = new System.Drawing.Point(12, 318);
            this.chkLoadDVRMS.Name = "chkLoadDVRMS";
            this.chkLoadDVRMS.Size = new System.Drawing.Size(200, 17);
            this.chkLoadDVRMS.TabIndex = 9;
            this.chkLoadDVRMS.Text = "List DVR-MS recordings";
            this.chkLoadDVRMS.UseVisualStyleBackColor = true;
            // 
            // chkShowXMLFiles
            // 
            this.chkShowXMLFiles.AutoSize = true;
            this.chkShowXMLFiles.Location = new System.Drawing.Point(12, 341);
            this.chkShowXMLFiles.Name = "chkShowXMLFiles";
            this.chkShowXMLFiles.Size = new System.Drawing.Size(300, 17);
            this.chkShowXMLFiles.TabIndex = 10;
            this.chkShowXMLFiles.Text = "List DVD cache XML files that no DVD folder owns";
            this.chkShowXMLFiles.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(316, 370);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 405);
            this.Controls.Add(this.grpCoverArt);
            this.Controls.Add(this.lblAdditionalFolders);
            this.Controls.Add(this.lstAdditionalFolders);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.btnRemoveFolder);
            this.Controls.Add(this.lblExcludedFolders);
            this.Controls.Add(this.lstExcludedFolders);
            this.Controls.Add(this.btnAddExcluded);
            this.Controls.Add(this.btnRemoveExcluded);
            this.Controls.Add(this.chkLoadDVRMS);
            this.Controls.Add(this.chkShowXMLFiles);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advanced Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.grpCoverArt.ResumeLayout(false);
            this.grpCoverArt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCoverArt;
        private System.Windows.Forms.RadioButton rbMovieFolder;
        private System.Windows.Forms.RadioButton rbDirectory;
        private System.Windows.Forms.TextBox txtCoverArtDirectory;
        private System.Windows.Forms.Button btnBrowseCoverArt;
        private System.Windows.Forms.Label lblAdditionalFolders;
        private System.Windows.Forms.ListBox lstAdditionalFolders;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.Button btnRemoveFolder;
        private System.Windows.Forms.Label lblExcludedFolders;
        private System.Windows.Forms.ListBox lstExcludedFolders;
        private System.Windows.Forms.Button btnAddExcluded;
        private System.Windows.Forms.Button btnRemoveExcluded;
        private System.Windows.Forms.CheckBox chkLoadDVRMS;
        private System.Windows.Forms.CheckBox chkShowXMLFiles;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
