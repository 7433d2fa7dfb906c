namespace Suction
{
    partial class Configuration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.chkLogFileMoves = new System.Windows.Forms.CheckBox();
            this.chkLogErrors = new System.Windows.Forms.CheckBox();
            this.chkUndo = new System.Windows.Forms.CheckBox();
            this.chkCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.chkRecycle = new System.Windows.Forms.CheckBox();
            this.chkExit = new System.Windows.Forms.CheckBox();
            this.chkEmptyDirs = new System.Windows.Forms.CheckBox();
            this.chkDupeFiles = new System.Windows.Forms.CheckBox();
            this.chkContextMenu = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpAddedText = new System.Windows.Forms.GroupBox();
            this.lblDir = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.radText = new System.Windows.Forms.RadioButton();
            this.radNumbers = new System.Windows.Forms.RadioButton();
            this.grpRename = new System.Windows.Forms.GroupBox();
            this.radAppend = new System.Windows.Forms.RadioButton();
            this.radPrepend = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtMisc = new System.Windows.Forms.TextBox();
            this.lblMisc = new System.Windows.Forms.Label();
            this.txtImages = new System.Windows.Forms.TextBox();
            this.lblImages = new System.Windows.Forms.Label();
            this.txtMovies = new System.Windows.Forms.TextBox();
            this.lblMovies = new System.Windows.Forms.Label();
            this.txtMusic = new System.Windows.Forms.TextBox();
            this.lblMusic = new System.Windows.Forms.Label();
            this.chkEnableSort = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.chkKeepOnTop = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpAddedText.SuspendLayout();
            this.grpRename.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(26, 312);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(123, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(216, 300);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.chkKeepOnTop);
            this.tabPage1.Controls.Add(this.btnClearLog);
            this.tabPage1.Controls.Add(this.chkLogFileMoves);
            this.tabPage1.Controls.Add(this.chkLogErrors);
            this.tabPage1.Controls.Add(this.chkUndo);
            this.tabPage1.Controls.Add(this.chkCheckForUpdates);
            this.tabPage1.Controls.Add(this.chkRecycle);
            this.tabPage1.Controls.Add(this.chkExit);
            this.tabPage1.Controls.Add(this.chkEmptyDirs);
            this.tabPage1.Controls.Add(this.chkDupeFiles);
            this.tabPage1.Controls.Add(this.chkContextMenu);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(208, 274);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Program";
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(67, 245);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 32;
            this.btnClearLog.Text = "&Clear Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // chkLogFileMoves
            // 
            this.chkLogFileMoves.AutoSize = true;
            this.chkLogFileMoves.Location = new System.Drawing.Point(11, 217);
            this.chkLogFileMoves.Name = "chkLogFileMoves";
            this.chkLogFileMoves.Size = new System.Drawing.Size(94, 17);
            this.chkLogFileMoves.TabIndex = 31;
            this.chkLogFileMoves.Text = "Log file moves";
            this.chkLogFileMoves.UseVisualStyleBackColor = true;
            // 
            // chkLogErrors
            // 
            this.chkLogErrors.AutoSize = true;
            this.chkLogErrors.Location = new System.Drawing.Point(11, 194);
            this.chkLogErrors.Name = "chkLogErrors";
            this.chkLogErrors.Size = new System.Drawing.Size(73, 17);
            this.chkLogErrors.TabIndex = 30;
            this.chkLogErrors.Text = "Log errors";
            this.chkLogErrors.UseVisualStyleBackColor = true;
            // 
            // chkUndo
            // 
            this.chkUndo.AutoSize = true;
            this.chkUndo.Location = new System.Drawing.Point(11, 148);
            this.chkUndo.Name = "chkUndo";
            this.chkUndo.Size = new System.Drawing.Size(88, 17);
            this.chkUndo.TabIndex = 26;
            this.chkUndo.Text = "Enable Undo";
            this.chkUndo.UseVisualStyleBackColor = true;
            // 
            // chkCheckForUpdates
            // 
            this.chkCheckForUpdates.AutoSize = true;
            this.chkCheckForUpdates.Location = new System.Drawing.Point(11, 125);
            this.chkCheckForUpdates.Name = "chkCheckForUpdates";
            this.chkCheckForUpdates.Size = new System.Drawing.Size(167, 17);
            this.chkCheckForUpdates.TabIndex = 25;
            this.chkCheckForUpdates.Text = "Check for application updates";
            this.chkCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // chkRecycle
            // 
            this.chkRecycle.AutoSize = true;
            this.chkRecycle.Location = new System.Drawing.Point(11, 102);
            this.chkRecycle.Name = "chkRecycle";
            this.chkRecycle.Size = new System.Drawing.Size(145, 17);
            this.chkRecycle.TabIndex = 23;
            this.chkRecycle.Text = "Delete using Recycle Bin";
            this.chkRecycle.UseVisualStyleBackColor = true;
            // 
            // chkExit
            // 
            this.chkExit.AutoSize = true;
            this.chkExit.Location = new System.Drawing.Point(11, 171);
            this.chkExit.Name = "chkExit";
            this.chkExit.Size = new System.Drawing.Size(111, 17);
            this.chkExit.TabIndex = 22;
            this.chkExit.Text = "Exit when finished";
            this.chkExit.UseVisualStyleBackColor = true;
            // 
            // chkEmptyDirs
            // 
            this.chkEmptyDirs.AutoSize = true;
            this.chkEmptyDirs.Location = new System.Drawing.Point(11, 79);
            this.chkEmptyDirs.Name = "chkEmptyDirs";
            this.chkEmptyDirs.Size = new System.Drawing.Size(148, 17);
            this.chkEmptyDirs.TabIndex = 19;
            this.chkEmptyDirs.Text = "Remove empty directories";
            this.chkEmptyDirs.UseVisualStyleBackColor = true;
            // 
            // chkDupeFiles
            // 
            this.chkDupeFiles.AutoSize = true;
            this.chkDupeFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkDupeFiles.Location = new System.Drawing.Point(11, 56);
            this.chkDupeFiles.Name = "chkDupeFiles";
            this.chkDupeFiles.Size = new System.Drawing.Size(133, 17);
            this.chkDupeFiles.TabIndex = 18;
            this.chkDupeFiles.Text = "Remove duplicate files";
            this.chkDupeFiles.UseVisualStyleBackColor = true;
            // 
            // chkContextMenu
            // 
            this.chkContextMenu.AutoSize = true;
            this.chkContextMenu.Location = new System.Drawing.Point(11, 11);
            this.chkContextMenu.Name = "chkContextMenu";
            this.chkContextMenu.Size = new System.Drawing.Size(163, 17);
            this.chkContextMenu.TabIndex = 17;
            this.chkContextMenu.Text = "Add Suction to context menu";
            this.chkContextMenu.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.grpAddedText);
            this.tabPage2.Controls.Add(this.grpRename);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(208, 274);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "File Naming";
            // 
            // grpAddedText
            // 
            this.grpAddedText.Controls.Add(this.lblDir);
            this.grpAddedText.Controls.Add(this.txtText);
            this.grpAddedText.Controls.Add(this.radText);
            this.grpAddedText.Controls.Add(this.radNumbers);
            this.grpAddedText.Location = new System.Drawing.Point(17, 132);
            this.grpAddedText.Name = "grpAddedText";
            this.grpAddedText.Size = new System.Drawing.Size(174, 117);
            this.grpAddedText.TabIndex = 27;
            this.grpAddedText.TabStop = false;
            this.grpAddedText.Text = "When Renaming, add...";
            // 
            // lblDir
            // 
            this.lblDir.AutoSize = true;
            this.lblDir.Location = new System.Drawing.Point(15, 97);
            this.lblDir.Name = "lblDir";
            this.lblDir.Size = new System.Drawing.Size(151, 13);
            this.lblDir.TabIndex = 20;
            this.lblDir.Text = "Use %Dir% for source directory";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(18, 74);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(143, 20);
            this.txtText.TabIndex = 19;
            // 
            // radText
            // 
            this.radText.AutoSize = true;
            this.radText.Location = new System.Drawing.Point(18, 51);
            this.radText.Name = "radText";
            this.radText.Size = new System.Drawing.Size(46, 17);
            this.radText.TabIndex = 18;
            this.radText.TabStop = true;
            this.radText.Text = "Text";
            this.radText.UseVisualStyleBackColor = true;
            this.radText.CheckedChanged += new System.EventHandler(this.radText_CheckedChanged);
            // 
            // radNumbers
            // 
            this.radNumbers.AutoSize = true;
            this.radNumbers.Location = new System.Drawing.Point(18, 28);
            this.radNumbers.Name = "radNumbers";
            this.radNumbers.Size = new System.Drawing.Size(67, 17);
            this.radNumbers.TabIndex = 17;
            this.radNumbers.TabStop = true;
            this.radNumbers.Text = "Numbers";
            this.radNumbers.UseVisualStyleBackColor = true;
            // 
            // grpRename
            // 
            this.grpRename.Controls.Add(this.radAppend);
            this.grpRename.Controls.Add(this.radPrepend);
            this.grpRename.Location = new System.Drawing.Point(17, 26);
            this.grpRename.Name = "grpRename";
            this.grpRename.Size = new System.Drawing.Size(174, 84);
            this.grpRename.TabIndex = 25;
            this.grpRename.TabStop = false;
            this.grpRename.Text = "When Renaming Files...";
            // 
            // radAppend
            // 
            this.radAppend.AutoSize = true;
            this.radAppend.Location = new System.Drawing.Point(18, 50);
            this.radAppend.Name = "radAppend";
            this.radAppend.Size = new System.Drawing.Size(103, 17);
            this.radAppend.TabIndex = 18;
            this.radAppend.TabStop = true;
            this.radAppend.Text = "Append to name";
            this.radAppend.UseVisualStyleBackColor = true;
            // 
            // radPrepend
            // 
            this.radPrepend.AutoSize = true;
            this.radPrepend.Location = new System.Drawing.Point(18, 27);
            this.radPrepend.Name = "radPrepend";
            this.radPrepend.Size = new System.Drawing.Size(106, 17);
            this.radPrepend.TabIndex = 17;
            this.radPrepend.TabStop = true;
            this.radPrepend.Text = "Prepend to name";
            this.radPrepend.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.lblDescription);
            this.tabPage3.Controls.Add(this.txtMisc);
            this.tabPage3.Controls.Add(this.lblMisc);
            this.tabPage3.Controls.Add(this.txtImages);
            this.tabPage3.Controls.Add(this.lblImages);
            this.tabPage3.Controls.Add(this.txtMovies);
            this.tabPage3.Controls.Add(this.lblMovies);
            this.tabPage3.Controls.Add(this.txtMusic);
            this.tabPage3.Controls.Add(this.lblMusic);
            this.tabPage3.Controls.Add(this.chkEnableSort);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(208, 274);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Sorting";
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(7, 214);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(194, 31);
            this.lblDescription.TabIndex = 36;
            this.lblDescription.Text = "Enter a comma-separated list of file extensions to sort into folders";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtMisc
            // 
            this.txtMisc.Enabled = false;
            this.txtMisc.Location = new System.Drawing.Point(11, 186);
            this.txtMisc.Name = "txtMisc";
            this.txtMisc.Size = new System.Drawing.Size(191, 20);
            this.txtMisc.TabIndex = 35;
            // 
            // lblMisc
            // 
            this.lblMisc.AutoSize = true;
            this.lblMisc.Location = new System.Drawing.Point(8, 169);
            this.lblMisc.Name = "lblMisc";
            this.lblMisc.Size = new System.Drawing.Size(29, 13);
            this.lblMisc.TabIndex = 34;
            this.lblMisc.Text = "Misc";
            // 
            // txtImages
            // 
            this.txtImages.Enabled = false;
            this.txtImages.Location = new System.Drawing.Point(11, 146);
            this.txtImages.Name = "txtImages";
            this.txtImages.Size = new System.Drawing.Size(191, 20);
            this.txtImages.TabIndex = 33;
            // 
            // lblImages
            // 
            this.lblImages.AutoSize = true;
            this.lblImages.Location = new System.Drawing.Point(8, 130);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(41, 13);
            this.lblImages.TabIndex = 32;
            this.lblImages.Text = "Images";
            // 
            // txtMovies
            // 
            this.txtMovies.Enabled = false;
            this.txtMovies.Location = new System.Drawing.Point(11, 106);
            this.txtMovies.Name = "txtMovies";
            this.txtMovies.Size = new System.Drawing.Size(191, 20);
            this.txtMovies.TabIndex = 31;
            // 
            // lblMovies
            // 
            this.lblMovies.AutoSize = true;
            this.lblMovies.Location = new System.Drawing.Point(8, 90);
            this.lblMovies.Name = "lblMovies";
            this.lblMovies.Size = new System.Drawing.Size(41, 13);
            this.lblMovies.TabIndex = 30;
            this.lblMovies.Text = "Movies";
            // 
            // txtMusic
            // 
            this.txtMusic.Enabled = false;
            this.txtMusic.Location = new System.Drawing.Point(11, 69);
            this.txtMusic.Name = "txtMusic";
            this.txtMusic.Size = new System.Drawing.Size(191, 20);
            this.txtMusic.TabIndex = 29;
            // 
            // lblMusic
            // 
            this.lblMusic.AutoSize = true;
            this.lblMusic.Location = new System.Drawing.Point(8, 53);
            this.lblMusic.Name = "lblMusic";
            this.lblMusic.Size = new System.Drawing.Size(35, 13);
            this.lblMusic.TabIndex = 28;
            this.lblMusic.Text = "Music";
            // 
            // chkEnableSort
            // 
            this.chkEnableSort.AutoSize = true;
            this.chkEnableSort.Location = new System.Drawing.Point(11, 29);
            this.chkEnableSort.Name = "chkEnableSort";
            this.chkEnableSort.Size = new System.Drawing.Size(129, 17);
            this.chkEnableSort.TabIndex = 27;
            this.chkEnableSort.Text = "Sort files after Suction";
            this.chkEnableSort.UseVisualStyleBackColor = true;
            this.chkEnableSort.CheckedChanged += new System.EventHandler(this.chkEnableSort_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 73);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(143, 20);
            this.textBox1.TabIndex = 19;
            // 
            // chkKeepOnTop
            // 
            this.chkKeepOnTop.AutoSize = true;
            this.chkKeepOnTop.Location = new System.Drawing.Point(11, 33);
            this.chkKeepOnTop.Name = "chkKeepOnTop";
            this.chkKeepOnTop.Size = new System.Drawing.Size(123, 17);
            this.chkKeepOnTop.TabIndex = 33;
            this.chkKeepOnTop.Text = "Keep Suction on top";
            this.chkKeepOnTop.UseVisualStyleBackColor = true;
            // 
            // Configuration
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(223, 347);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configuration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.Load += new System.EventHandler(this.Configuration_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpAddedText.ResumeLayout(false);
            this.grpAddedText.PerformLayout();
            this.grpRename.ResumeLayout(false);
            this.grpRename.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox chkCheckForUpdates;
        private System.Windows.Forms.CheckBox chkRecycle;
        private System.Windows.Forms.CheckBox chkExit;
        private System.Windows.Forms.CheckBox chkEmptyDirs;
        private System.Windows.Forms.CheckBox chkDupeFiles;
        private System.Windows.Forms.CheckBox chkContextMenu;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grpAddedText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.RadioButton radText;
        private System.Windows.Forms.RadioButton radNumbers;
        private System.Windows.Forms.GroupBox grpRename;
        private System.Windows.Forms.RadioButton radAppend;
        private System.Windows.Forms.RadioButton radPrepend;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblDir;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox chkUndo;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.CheckBox chkLogFileMoves;
        private System.Windows.Forms.CheckBox chkLogErrors;
        private System.Windows.Forms.CheckBox chkEnableSort;
        private System.Windows.Forms.Label lblMusic;
        private System.Windows.Forms.TextBox txtMisc;
        private System.Windows.Forms.Label lblMisc;
        private System.Windows.Forms.TextBox txtImages;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.TextBox txtMovies;
        private System.Windows.Forms.Label lblMovies;
        private System.Windows.Forms.TextBox txtMusic;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.CheckBox chkKeepOnTop;
    }
}
