namespace elneVio {
    using System;
    
    
    /// <summary>
    ///    Summary description for FormMain.
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form {
        
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSteamAccountFolder = new System.Windows.Forms.Button();
            this.textBoxSteamAccountFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButtonThemeBright = new System.Windows.Forms.RadioButton();
            this.radioButtonThemeDark = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButtonRes1024 = new System.Windows.Forms.RadioButton();
            this.radioButtonRes800 = new System.Windows.Forms.RadioButton();
            this.radioButtonRes640 = new System.Windows.Forms.RadioButton();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonInstall = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxAltBackground = new System.Windows.Forms.CheckBox();
            this.checkBoxDefaultFont = new System.Windows.Forms.CheckBox();
            this.pictureBoxMain = new System.Windows.Forms.PictureBox();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            this.pictureBoxOptions = new System.Windows.Forms.PictureBox();
            this.pictureBoxServers = new System.Windows.Forms.PictureBox();
            this.pictureBoxViewdemo = new System.Windows.Forms.PictureBox();
            this.pictureBoxScoreboard = new System.Windows.Forms.PictureBox();
            this.pictureBoxSpraylogo = new System.Windows.Forms.PictureBox();
            this.pictureBoxMotd = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonReadme = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxViewdemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScoreboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpraylogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSteamAccountFolder);
            this.groupBox1.Controls.Add(this.textBoxSteamAccountFolder);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Steam Account Folder";
            // 
            // buttonSteamAccountFolder
            // 
            this.buttonSteamAccountFolder.Location = new System.Drawing.Point(408, 40);
            this.buttonSteamAccountFolder.Name = "buttonSteamAccountFolder";
            this.buttonSteamAccountFolder.Size = new System.Drawing.Size(75, 23);
            this.buttonSteamAccountFolder.TabIndex = 1;
            this.buttonSteamAccountFolder.Text = "&Browse...";
            this.toolTip1.SetToolTip(this.buttonSteamAccountFolder, "Browse for your Steam account folder.");
            this.buttonSteamAccountFolder.UseVisualStyleBackColor = true;
            this.buttonSteamAccountFolder.Click += new System.EventHandler(this.buttonSteamAccountFolder_Click);
            // 
            // textBoxSteamAccountFolder
            // 
            this.textBoxSteamAccountFolder.Location = new System.Drawing.Point(18, 42);
            this.textBoxSteamAccountFolder.Name = "textBoxSteamAccountFolder";
            this.textBoxSteamAccountFolder.Size = new System.Drawing.Size(373, 20);
            this.textBoxSteamAccountFolder.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter the location of your Steam account folder.";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButtonThemeBright);
            this.groupBox2.Controls.Add(this.radioButtonThemeDark);
            this.groupBox2.Location = new System.Drawing.Point(12, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(92, 107);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "GUI Theme";
            // 
            // radioButtonThemeBright
            // 
            this.radioButtonThemeBright.AutoSize = true;
            this.radioButtonThemeBright.Location = new System.Drawing.Point(18, 53);
            this.radioButtonThemeBright.Name = "radioButtonThemeBright";
            this.radioButtonThemeBright.Size = new System.Drawing.Size(52, 17);
            this.radioButtonThemeBright.TabIndex = 2;
            this.radioButtonThemeBright.Text = "Bright";
            this.radioButtonThemeBright.UseVisualStyleBackColor = true;
            this.radioButtonThemeBright.CheckedChanged += new System.EventHandler(this.radioButtonThemeBright_CheckedChanged);
            // 
            // radioButtonThemeDark
            // 
            this.radioButtonThemeDark.AutoSize = true;
            this.radioButtonThemeDark.Checked = true;
            this.radioButtonThemeDark.Location = new System.Drawing.Point(18, 29);
            this.radioButtonThemeDark.Name = "radioButtonThemeDark";
            this.radioButtonThemeDark.Size = new System.Drawing.Size(48, 17);
            this.radioButtonThemeDark.TabIndex = 2;
            this.radioButtonThemeDark.TabStop = true;
            this.radioButtonThemeDark.Text = "Dark";
            this.radioButtonThemeDark.UseVisualStyleBackColor = true;
            this.radioButtonThemeDark.CheckedChanged += new System.EventHandler(this.radioButtonThemeDark_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButtonRes1024);
            this.groupBox3.Controls.Add(this.radioButtonRes800);
            this.groupBox3.Controls.Add(this.radioButtonRes640);
            this.groupBox3.Location = new System.Drawing.Point(120, 112);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(112, 107);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Resolution";
            // 
            // radioButtonRes1024
            // 
            this.radioButtonRes1024.AutoSize = true;
            this.radioButtonRes1024.Location = new System.Drawing.Point(16, 76);
            this.radioButtonRes1024.Name = "radioButtonRes1024";
            this.radioButtonRes1024.Size = new System.Drawing.Size(72, 17);
            this.radioButtonRes1024.TabIndex = 3;
            this.radioButtonRes1024.Text = "1024x768";
            this.radioButtonRes1024.UseVisualStyleBackColor = true;
            // 
            // radioButtonRes800
            // 
            this.radioButtonRes800.AutoSize = true;
            this.radioButtonRes800.Checked = true;
            this.radioButtonRes800.Location = new System.Drawing.Point(16, 53);
            this.radioButtonRes800.Name = "radioButtonRes800";
            this.radioButtonRes800.Size = new System.Drawing.Size(66, 17);
            this.radioButtonRes800.TabIndex = 3;
            this.radioButtonRes800.TabStop = true;
            this.radioButtonRes800.Text = "800x600";
            this.radioButtonRes800.UseVisualStyleBackColor = true;
            // 
            // radioButtonRes640
            // 
            this.radioButtonRes640.AutoSize = true;
            this.radioButtonRes640.Location = new System.Drawing.Point(16, 30);
            this.radioButtonRes640.Name = "radioButtonRes640";
            this.radioButtonRes640.Size = new System.Drawing.Size(66, 17);
            this.radioButtonRes640.TabIndex = 3;
            this.radioButtonRes640.Text = "640x480";
            this.radioButtonRes640.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(436, 196);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.buttonCancel, "Cancel Installation.");
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonInstall
            // 
            this.buttonInstall.Location = new System.Drawing.Point(436, 138);
            this.buttonInstall.Name = "buttonInstall";
            this.buttonInstall.Size = new System.Drawing.Size(75, 23);
            this.buttonInstall.TabIndex = 6;
            this.buttonInstall.Text = "&Install";
            this.toolTip1.SetToolTip(this.buttonInstall, "Install the GUI.");
            this.buttonInstall.UseVisualStyleBackColor = true;
            this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxAltBackground);
            this.groupBox4.Controls.Add(this.checkBoxDefaultFont);
            this.groupBox4.Location = new System.Drawing.Point(249, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(172, 107);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Misc Options";
            // 
            // checkBoxAltBackground
            // 
            this.checkBoxAltBackground.AutoSize = true;
            this.checkBoxAltBackground.Location = new System.Drawing.Point(15, 54);
            this.checkBoxAltBackground.Name = "checkBoxAltBackground";
            this.checkBoxAltBackground.Size = new System.Drawing.Size(149, 17);
            this.checkBoxAltBackground.TabIndex = 5;
            this.checkBoxAltBackground.Text = "Use alternate background";
            this.checkBoxAltBackground.UseVisualStyleBackColor = true;
            this.checkBoxAltBackground.CheckedChanged += new System.EventHandler(this.checkBoxAltBackground_CheckedChanged);
            // 
            // checkBoxDefaultFont
            // 
            this.checkBoxDefaultFont.AutoSize = true;
            this.checkBoxDefaultFont.Location = new System.Drawing.Point(15, 30);
            this.checkBoxDefaultFont.Name = "checkBoxDefaultFont";
            this.checkBoxDefaultFont.Size = new System.Drawing.Size(101, 17);
            this.checkBoxDefaultFont.TabIndex = 4;
            this.checkBoxDefaultFont.Text = "Use default font";
            this.checkBoxDefaultFont.UseVisualStyleBackColor = true;
            // 
            // pictureBoxMain
            // 
            this.pictureBoxMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMain.Location = new System.Drawing.Point(13, 269);
            this.pictureBoxMain.Name = "pictureBoxMain";
            this.pictureBoxMain.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxMain.TabIndex = 6;
            this.pictureBoxMain.TabStop = false;
            this.pictureBoxMain.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxLoading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxLoading.Location = new System.Drawing.Point(139, 269);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxLoading.TabIndex = 7;
            this.pictureBoxLoading.TabStop = false;
            this.pictureBoxLoading.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxOptions
            // 
            this.pictureBoxOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxOptions.Location = new System.Drawing.Point(265, 269);
            this.pictureBoxOptions.Name = "pictureBoxOptions";
            this.pictureBoxOptions.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxOptions.TabIndex = 8;
            this.pictureBoxOptions.TabStop = false;
            this.pictureBoxOptions.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxServers
            // 
            this.pictureBoxServers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxServers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxServers.Location = new System.Drawing.Point(391, 269);
            this.pictureBoxServers.Name = "pictureBoxServers";
            this.pictureBoxServers.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxServers.TabIndex = 9;
            this.pictureBoxServers.TabStop = false;
            this.pictureBoxServers.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxViewdemo
            // 
            this.pictureBoxViewdemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxViewdemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxViewdemo.Location = new System.Drawing.Point(13, 365);
            this.pictureBoxViewdemo.Name = "pictureBoxViewdemo";
            this.pictureBoxViewdemo.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxViewdemo.TabIndex = 10;
            this.pictureBoxViewdemo.TabStop = false;
            this.pictureBoxViewdemo.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxScoreboard
            // 
            this.pictureBoxScoreboard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxScoreboard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxScoreboard.Location = new System.Drawing.Point(139, 365);
            this.pictureBoxScoreboard.Name = "pictureBoxScoreboard";
            this.pictureBoxScoreboard.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxScoreboard.TabIndex = 11;
            this.pictureBoxScoreboard.TabStop = false;
            this.pictureBoxScoreboard.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxSpraylogo
            // 
            this.pictureBoxSpraylogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxSpraylogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSpraylogo.Location = new System.Drawing.Point(265, 365);
            this.pictureBoxSpraylogo.Name = "pictureBoxSpraylogo";
            this.pictureBoxSpraylogo.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxSpraylogo.TabIndex = 12;
            this.pictureBoxSpraylogo.TabStop = false;
            this.pictureBoxSpraylogo.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // pictureBoxMotd
            // 
            this.pictureBoxMotd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxMotd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMotd.Location = new System.Drawing.Point(391, 365);
            this.pictureBoxMotd.Name = "pictureBoxMotd";
            this.pictureBoxMotd.Size = new System.Drawing.Size(120, 90);
            this.pictureBoxMotd.TabIndex = 13;
            this.pictureBoxMotd.TabStop = false;
            this.pictureBoxMotd.Click += new System.EventHandler(this.pictureBox_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 244);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(214, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Click on a thumbnail to see a full size image.";
            // 
            // buttonReadme
            // 
            this.buttonReadme.Location = new System.Drawing.Point(436, 167);
            this.buttonReadme.Name = "buttonReadme";
            this.buttonReadme.Size = new System.Drawing.Size(75, 23);
            this.buttonReadme.TabIndex = 15;
            this.buttonReadme.Text = "&Readme";
            this.toolTip1.SetToolTip(this.buttonReadme, "Display the readme.txt file.");
            this.buttonReadme.UseVisualStyleBackColor = true;
            this.buttonReadme.Click += new System.EventHandler(this.buttonReadme_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(525, 471);
            this.Controls.Add(this.buttonReadme);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pictureBoxMotd);
            this.Controls.Add(this.pictureBoxSpraylogo);
            this.Controls.Add(this.pictureBoxScoreboard);
            this.Controls.Add(this.pictureBoxViewdemo);
            this.Controls.Add(this.pictureBoxServers);
            this.Controls.Add(this.pictureBoxOptions);
            this.Controls.Add(this.pictureBoxLoading);
            this.Controls.Add(this.pictureBoxMain);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonInstall);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "evnoNor GUI 2006 Installer";
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxServers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxViewdemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxScoreboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSpraylogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMotd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
