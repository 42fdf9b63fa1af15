using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using Microsoft.Win32;

using ICSharpCode.SharpZipLib.Zip;


namespace elneVio
{
  /// <summary>
  /// Summary description for FormMain.
  /// </summary>
  public partial class FormMain : System.Windows.Forms.Form
  {
    #region GUI Stuff

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button buttonSteamAccountFolder;
    private System.Windows.Forms.TextBox textBoxSteamAccountFolder;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.RadioButton radioButtonThemeBright;
    private System.Windows.Forms.RadioButton radioButtonThemeDark;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.RadioButton radioButtonRes1024;
    private System.Windows.Forms.RadioButton radioButtonRes800;
    private System.Windows.Forms.RadioButton radioButtonRes640;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Button buttonInstall;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.CheckBox checkBoxAltBackground;
    private System.Windows.Forms.CheckBox checkBoxDefaultFont;
    private System.Windows.Forms.PictureBox pictureBoxMain;
    private System.Windows.Forms.PictureBox pictureBoxLoading;
    private System.Windows.Forms.PictureBox pictureBoxOptions;
    private System.Windows.Forms.PictureBox pictureBoxServers;
    private System.Windows.Forms.PictureBox pictureBoxViewdemo;
    private System.Windows.Forms.PictureBox pictureBoxScoreboard;
    private System.Windows.Forms.PictureBox pictureBoxSpraylogo;
    private System.Windows.Forms.PictureBox pictureBoxMotd;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.Button buttonReadme;

    #endregion

    private string strPath;
    private string strSteamAccountFolder;

    public FormMain()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Since we are going to use relative paths for a lot of things,
      // such as zipfiles, graphics, etc, get the full pathname of our
      // executable so that we can always get back to it...
	    string[] arrCommandLineArgs = System.Environment.GetCommandLineArgs();
	    // strPath is the executable's folder with a trailing backslash, e.g.
	    // "C:\Games\setup\installer.exe" gives "C:\Games\setup\". Every archive, screenshot and
	    // temp path below is built from it.
	    int pos = arrCommandLineArgs[0].LastIndexOf(Path.DirectorySeparatorChar);
	    strPath = arrCommandLineArgs[0].Remove(pos) + "\\";
    }

    #region Filesystem functions

    // Checks a file to see if its read-only attribute is set, and
    // if so, clears it...
    private void FileRemoveReadonlyAttrib(string strFilename)
    {
      // Nothing to do if the file doesn't exist...
      if (!File.Exists(strFilename)) {return;}

      FileAttributes attribs = File.GetAttributes(strFilename);
      if ((attribs & FileAttributes.ReadOnly) != 0)
      {
        // Subtract the ReadOnly attrib...
        attribs -= FileAttributes.ReadOnly;
        // Write it back to the file...
        File.SetAttributes(strFilename, attribs);
      }
    }

    // Recursively copies all files and folders from srcFolder
    // to destFolder
    private bool RecursiveCopy(string strSrcFolder, string strDestFolder)
    {
      // This is just like a standard directory-copying function, except that
      // its 'recursive', that is, it calls itself again whenever it encounters
      // a directory in the directory it is trying to copy..
      DirectoryInfo hDirInfo;
      FileInfo[] arrFiles;
      DirectoryInfo[] arrDirectories;

      try
      {
        hDirInfo = new DirectoryInfo(strSrcFolder);
        arrFiles = hDirInfo.GetFiles("*.*");                // Get all files and directories in the current directory...
        arrDirectories = hDirInfo.GetDirectories();
      }
      catch (Exception ex)
      {
        ErrorMsg("Error initialising recursive copy.", ex);
        return false;
      }

      // Copy all the directories after checking if they already exist...
      foreach (DirectoryInfo directory in arrDirectories)
      {
        // Both folder arguments must end with a backslash, since entry names are appended
        // directly.
        if (!Directory.Exists(strDestFolder + directory.Name))
        {
          Directory.CreateDirectory(strDestFolder + directory.Name);
        }
        // Recurse to copy this directory too...
        if (!RecursiveCopy(strSrcFolder + directory.Name + "\\", strDestFolder + directory.Name + "\\")) {return false;}
      }

      // Copy all of the files...
      if (arrFiles.Length <= 0) {return true;}      // no files in this folder, we're done...
      foreach (FileInfo file in arrFiles)
      {
        // Copying over an existing readonly file will throw an exception, so
        // we need to clear the readonly attrib before we copy any files...
        FileRemoveReadonlyAttrib(strDestFolder + file.Name);
        // Now copy the file...
        try
        {
          File.Copy(strSrcFolder + file.Name, strDestFolder + file.Name, true);
        }
        catch (Exception ex)
        {
          ErrorMsg("Error during recursive copy", ex);
          return false;
        }
      }
      return true;
    }

    #endregion

    #region Error Handling Functions

    // Prints a simple error message with an "Error" titlebar
    private void ErrorMsg(string strErrorMsg)
    {
      // This passes two strings, so it resolves to the title-and-message overload with "Error" as
      // the title.
      ErrorMsg("Error", strErrorMsg);
    }

    // This function is to print a simple Error Message
    // The strErrorMsg MUST NOT be uninitialized
    private void ErrorMsg(string strTitle, string strErrorMsg)
    {
      MessageBox.Show(strErrorMsg, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    // Prints an error message AND the contents of an exception block...
    private void ErrorMsg(string strErrorMsg, Exception ex)
    {
      ErrorMsg("Exception Occurred", strErrorMsg, ex);
    }

    private void ErrorMsg(string strTitle, string strErrorMsg, Exception ex)
    {
      MessageBox.Show(strErrorMsg + 
                      "\n\nCause: " + ex.Message + 
                      "\n\nSource: " + ex.Source + 
                      "\n\nException Type: " + ex.GetType() +
                      "\n\nStack trace:\n" + ex.StackTrace, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    #endregion

    #region Registry Stuff

    // Read Steam info from registry...
    private void ReadSteamInfo()
    {
      RegistryKey hRegistry = Registry.CurrentUser;
      try
      {
        RegistryKey hSteamSettings = hRegistry.OpenSubKey("Software\\Valve\\Steam");
        // If the key is missing, strSteamAccountFolder stays null and the text box stays empty.
        if (hSteamSettings != null)
        {
          // Grab the ModInstallPath which is where our mod will be installed to!
          strSteamAccountFolder = (string)hSteamSettings.GetValue("ModInstallPath", "");

          // Remeber that ModInstallPath is ...\Steam Accounts\<username>\half-life
          // so we need to strip off the"half-life\" bit...
          if (strSteamAccountFolder != "")
          {
            // This removes every "half-life" in the value, case-sensitively. For example
            // "...\SteamApps\name\half-life" becomes "...\SteamApps\name\", and the trailing
            // backslash is kept, which later concatenation relies on.
            strSteamAccountFolder = strSteamAccountFolder.Replace("half-life", "");
          }

          hSteamSettings.Close();
        }
      }
      catch (Exception)
      {}

      try
      {
        int nEngineModeW = 800;
        int nEngineModeH = 600;
        RegistryKey hHalfLifeSettings = hRegistry.OpenSubKey("Software\\Valve\\Half-Life\\Settings");
        if (hHalfLifeSettings != null)
        {
          // Retrieve the current resolution...
          nEngineModeW = (int)hHalfLifeSettings.GetValue("EngineModeW", 800);
          nEngineModeH = (int)hHalfLifeSettings.GetValue("EngineModeH", 600);
          hHalfLifeSettings.Close();
        }
        // Decide which button to click...
        if (nEngineModeW == 640 && nEngineModeH == 480) {radioButtonRes640.Checked = true;}
        else if (nEngineModeW == 800 && nEngineModeH == 600) {radioButtonRes800.Checked = true;}
        else if (nEngineModeW == 1024 && nEngineModeH == 768) {radioButtonRes1024.Checked = true;}
      }
      catch (Exception)
      {}
    }

    #endregion

    private string BrowseForSteamAccountFolder(string strStartingFolder)
    {
      FolderBrowserDialog hFolderDlg = new FolderBrowserDialog();
      hFolderDlg.Description = "Browse for Steam account folder...";
      hFolderDlg.ShowNewFolderButton = false;
      if (strStartingFolder != "") {hFolderDlg.SelectedPath = strStartingFolder;}

      if (hFolderDlg.ShowDialog() == DialogResult.OK && Directory.Exists(hFolderDlg.SelectedPath))
      {
        string strPath = hFolderDlg.SelectedPath;
        // Callers append "counter-strike" straight onto this path, so it must end with a
        // backslash.
        if (!strPath.EndsWith("\\")) {strPath += "\\";}
        return strPath;
      }
      else
        return "";

    }


    private void DisplayScreenshot(PictureBox pb)
    {
      try
      {
        // The full-size image shares the thumbnail's name without the "_t" suffix, e.g.
        // "dark_loading.jpg" for "dark_loading_t.jpg".
        Process.Start(strPath + "..\\gui_screenshots\\" + (string)pb.Tag + ".jpg");
      }
      catch (Exception ex)
      {
        ErrorMsg("Error displaying full size image", ex);
      }
    }

    private void UpdateScreenshot(PictureBox pb, string strName)
    {
      // Tag holds the name of the image now shown, so an unchanged selection skips the reload. Tag
      // is set only after a successful load, so a failed load is retried on the next update.
      if (strName == (string)pb.Tag) {return;}

      string strThumbnailName = strPath + "..\\gui_screenshots\\" + strName + "_t.jpg";

      try {pb.Image = Image.FromFile(strThumbnailName.Replace('\\', Path.DirectorySeparatorChar));}
      catch (Exception ex) {ErrorMsg("Error loading " + strThumbnailName, ex); return;}

      pb.Tag = strName;
    }

    private void UpdateAllScreenshots()
    {
      string strScreenshotName;

      // For example, bright with the alternative background gives "alternative_bg_bright";
      // otherwise it gives "bright_main".
      if (checkBoxAltBackground.Checked)
      {
        strScreenshotName = "alternative_bg_";
        strScreenshotName += radioButtonThemeBright.Checked ? "bright" : "dark";
      }
      else
      {
        strScreenshotName = radioButtonThemeBright.Checked ? "bright" : "dark";
        strScreenshotName += "_main";
      }
      UpdateScreenshot(pictureBoxMain, strScreenshotName);
        
      UpdateScreenshot(pictureBoxLoading, radioButtonThemeBright.Checked ? "bright_loading" : "dark_loading");
      UpdateScreenshot(pictureBoxOptions, radioButtonThemeBright.Checked ? "bright_options" : "dark_options");
      UpdateScreenshot(pictureBoxServers, radioButtonThemeBright.Checked ? "bright_servers" : "dark_servers");
      UpdateScreenshot(pictureBoxViewdemo, radioButtonThemeBright.Checked ? "bright_viewdemo" : "dark_viewdemo");
      UpdateScreenshot(pictureBoxScoreboard, "scoreboard");
      UpdateScreenshot(pictureBoxSpraylogo, "spraylogo");
      UpdateScreenshot(pictureBoxMotd, "motd");

    }

    private bool ExtractGui()
    {
      // Extract the GUI files...
      string strZipFileName = "col_";
      // For example, dark theme at 800x600 gives "col_dark_800.zip". When neither 640 nor 800 is
      // checked, 1024 is assumed.
      if (radioButtonThemeBright.Checked) {strZipFileName += "bright_";}
      else {strZipFileName += "dark_";}
      if (radioButtonRes640.Checked) {strZipFileName += "640.zip";}
      else if (radioButtonRes800.Checked) {strZipFileName += "800.zip";}
      else {strZipFileName += "1024.zip";}

      // Extract the font file too...
      string strFontZipName;
      if (checkBoxDefaultFont.Checked) {strFontZipName = "default_font.zip";}
      else {strFontZipName = "modified_font.zip";}

      FastZip fz = new FastZip();
      try
      {
        // The third argument is SharpZipLib's name filter, so only entries matching the font
        // archive name are unpacked. That font archive must be in temp before the next extraction
        // reads it.
        fz.ExtractZip(strPath + "..\\gui\\" + strZipFileName, strPath + "\\temp", strFontZipName);
      }
      catch (Exception ex)
      {
        ErrorMsg("Error extracting " + strZipFileName, ex);
        return false;
      }
      try
      {
        // The filter is a regular expression matched anywhere in the entry name, so this takes
        // every entry whose path contains "counter-strike".
        fz.ExtractZip(strPath + "\\temp\\" + strFontZipName, strPath + "\\temp\\", @"counter-strike");
      }
      catch (Exception ex)
      {
        ErrorMsg("Error extracting " + strFontZipName, ex);
        return false;
      }

      return true;
    }

    private bool ExtractAltBackground()
    {
      // Extract the Alt background...
      string strZipFileName;
      if (radioButtonThemeBright.Checked) {strZipFileName = "bright_";}
      else {strZipFileName = "dark_";}
      strZipFileName += "alt_";
      if (radioButtonRes640.Checked) {strZipFileName += "640.zip";}
      else if (radioButtonRes800.Checked) {strZipFileName += "800.zip";}
      else {strZipFileName += "1024.zip";}

      string strFolder;
      // This is the folder inside the alternative archive that matches the chosen resolution, e.g.
      // "800x600" for "dark_alt_800.zip".
      if (radioButtonRes640.Checked) {strFolder = "640x480";}
      else if (radioButtonRes800.Checked) {strFolder = "800x600";}
      else {strFolder = "1024x768";}

      FastZip fz = new FastZip();
      try
      {
        // This must run after ExtractGui, because it copies into the temp\counter-strike tree that
        // ExtractGui creates. The alternative files then overwrite the theme's background in temp
        // before anything reaches the game folder.
        fz.ExtractZip(strPath + "..\\alternative_background\\" + strZipFileName, strPath + "\\temp\\", strFolder);
      }
      catch (Exception ex)
      {
        ErrorMsg("Error extracting " + strZipFileName, ex);
        return false;
      }
      // Now copy the files over...
      if (!RecursiveCopy(strPath + "\\temp\\" + strFolder + "\\",
                        strPath + "\\temp\\counter-strike\\cstrike\\resource\\background\\")) {return false;}

      return true;
    }

    private bool InstallGuiFiles()
    {
      // NOTE: This function will overwrite all of the GUI files for the Steam account 'hl.exe'... no going back when 
      // it starts, so best just to warn the users when they click the 'Install' button...


      if (!RecursiveCopy(strPath + "\\temp\\counter-strike\\", strSteamAccountFolder + "counter-strike\\")) {return false;}

      return true;
    }



    private void InstallCleanUp()
    {
      // Clean up the temp folder..
      try
      {
        // This runs on success and on every failure after extraction starts. A delete error is
        // ignored so the user still gets the result message.
        Directory.Delete(strPath + "\\temp", true);
      }
      catch (Exception) {}
    }

    private void InstallFinishedMessage()
    {
      // Tell the user it worked, and quit...
      MessageBox.Show("Done! evnoNor GUI 2006 installed successfully.", "Installation Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
      Close();
    }

    private void FormMain_Shown(object sender, System.EventArgs e)
    {
      ReadSteamInfo();
      textBoxSteamAccountFolder.Text = strSteamAccountFolder;
      UpdateAllScreenshots();
    }


    private void buttonSteamAccountFolder_Click(object sender, System.EventArgs e)
    {
      string strTempSteamAccountFolder = BrowseForSteamAccountFolder(strSteamAccountFolder);
      // An empty return means the dialog was cancelled or the folder is gone, so the previous
      // choice is kept.
      if (strTempSteamAccountFolder != "")
      {
        strSteamAccountFolder = strTempSteamAccountFolder;
        textBoxSteamAccountFolder.Text = strSteamAccountFolder;
      }
    }

    private void buttonInstall_Click(object sender, System.EventArgs e)
    {
      // Sanity checks...
      // check for valid steam account folder..
      strSteamAccountFolder = textBoxSteamAccountFolder.Text;
      if (Directory.Exists(strSteamAccountFolder) == false)
      {
        ErrorMsg("You need to enter a valid Steam account folder first.");
        return;
      }
      if (!strSteamAccountFolder.EndsWith("\\")) {strSteamAccountFolder += "\\";}
      // Check for 'counter-strike' folder...
      if (Directory.Exists(strSteamAccountFolder + "counter-strike") == false)
      {
        ErrorMsg("Can't find folder \"counter-strike\"");
        return;
      }

      // The order matters: theme and font first, then the optional background over them in temp,
      // then the copy into the game folder. Each failure path removes temp before returning.
      if (!ExtractGui()) {InstallCleanUp(); return;}

      if (checkBoxAltBackground.Checked)
      {
        if (!ExtractAltBackground()) {InstallCleanUp(); return;}
      }

      if (!InstallGuiFiles()) {InstallCleanUp(); return;}

      InstallCleanUp();
      InstallFinishedMessage();
    }

    private void buttonReadme_Click(object sender, System.EventArgs e)
    {
      try
      {
        Process.Start(strPath + "..\\README.TXT");
      }
      catch (Exception ex)
      {
        ErrorMsg("Error launching readme.txt", ex);
      }
    }


    private void buttonCancel_Click(object sender, System.EventArgs e)
    {
      Close();
    }

    private void radioButtonThemeDark_CheckedChanged(object sender, System.EventArgs e)
    {
      UpdateAllScreenshots();
    }

    private void radioButtonThemeBright_CheckedChanged(object sender, System.EventArgs e)
    {
      UpdateAllScreenshots();
    }

    private void checkBoxAltBackground_CheckedChanged(object sender, System.EventArgs e)
    {
      UpdateAllScreenshots();
    }


    private void pictureBox_Click(object sender, System.EventArgs e)
    {
      DisplayScreenshot((PictureBox)sender);
    }
  }
}
