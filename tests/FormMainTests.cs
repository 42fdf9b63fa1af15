/*
 * Tests FormMain by showing it in a real message loop, working its controls and then checking the
 * message boxes, the defaults it reads from the registry, the installed files and the thumbnails.
 * Every test gets a fresh temporary account folder that holds a counter-strike subfolder, and the
 * Steam registry keys are cleared before and after it. Run sets the form's private setup path by
 * reflection, then uses two timers: one runs the test action once the form is shown, and the other
 * records and closes any other form as a message box. Tests that take data away first copy dist
 * with ScratchDist and point Run at that copy.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// WinForms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace elneVio.Tests
{
  /// <summary>
  /// xUnit builds a new instance for each test, so the constructor and Dispose wrap every test.
  /// </summary>
  public class FormMainTests : IDisposable
  {
    // The build puts installer.exe into dist/setup/, beside the data it reads.
    private static readonly string strDist = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../dist"));
    /// <summary>
    /// The eight thumbnail boxes, in the order that ShownImages reports them and the thumbnail
    /// tests expect.
    /// </summary>
    private static readonly string[] arrPictureBoxes = {"pictureBoxMain", "pictureBoxLoading", "pictureBoxOptions", "pictureBoxServers",
                                                        "pictureBoxViewdemo", "pictureBoxScoreboard", "pictureBoxSpraylogo", "pictureBoxMotd"};

    /// <summary>
    /// A Guid in "N" format is 32 hex digits with no dashes, so each test instance gets its own
    /// folder.
    /// </summary>
    private readonly string strAccount = Path.Combine(Path.GetTempPath(), "installer-test-" + Guid.NewGuid().ToString("N"));
    // Each message box the form showed, as "caption: text".
    private readonly List<string> messages = new List<string>();

    /// <summary>
    /// The counter-strike subfolder is what Install looks for inside the typed folder, and clearing
    /// the keys makes Steam detection start from the no-Steam case.
    /// </summary>
    public FormMainTests()
    {
      Directory.CreateDirectory(strAccount + "/counter-strike");
      DeleteSteamKeys();
    }

    /// <summary>
    /// Clears the keys again so a test that created them can't affect the next one, then removes
    /// the account folder with everything in it, including installed files and any scratch copy of
    /// dist.
    /// </summary>
    public void Dispose()
    {
      DeleteSteamKeys();
      Directory.Delete(strAccount, true);
    }

    private static void DeleteSteamKeys()
    {
      // Passing false means a missing key raises no error, which is the usual case here.
      Registry.CurrentUser.DeleteSubKeyTree("Software\\Valve\\Steam", false);
      Registry.CurrentUser.DeleteSubKeyTree("Software\\Valve\\Half-Life\\Settings", false);
    }

    /// <summary>
    /// Searches child controls recursively and takes the first match, so an unknown name throws
    /// IndexOutOfRangeException and fails the test.
    /// </summary>
    private static T Find<T>(Form form, string strName) where T : Control
    {
      return (T)form.Controls.Find(strName, true)[0];
    }

    // Runs the form as Program does, from the given setup folder, calls act once it has been shown
    // and closes each message box as it opens. Returns whether act left the form closed.
    private bool Run(Action<FormMain> act, string strSetup = null)
    {
      FormMain form = new FormMain();
      // Points the form at the chosen setup folder, with a trailing backslash, so tests can swap
      // dist/setup for a scratch copy.
      typeof(FormMain).GetField("strPath", BindingFlags.NonPublic | BindingFlags.Instance)
                      .SetValue(form, (strSetup ?? strDist + "/setup") + "\\");
      bool bShown = false, bClosed = false;
      // An exception thrown inside a Tick handler would surface in the message loop, so it is kept
      // here and rethrown once Run returns.
      Exception failure = null;
      form.Shown += delegate { bShown = true; };
      // A timer's Tick doesn't fire again while it runs, so one timer closes the message boxes that
      // act opens and another runs act.
      Timer closer = new Timer {Interval = 50}, starter = new Timer {Interval = 50};
      // Any open form other than the one under test is taken to be a message box, and its caption
      // and the private msgbox_text field are recorded in the order the boxes appear.
      closer.Tick += delegate
      {
        // ToList takes a copy first, because closing a box changes Application.OpenForms during
        // the loop.
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
        {
          messages.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
          box.Close();
        }
      };
      starter.Tick += delegate
      {
        // Ticks that come before Shown return without stopping, so the starter checks every 50 ms
        // until the form has been displayed.
        if (!bShown) {return;}
        // Stopping before act means act runs once, even after this handler returns.
        starter.Stop();
        try {act(form);}
        catch (Exception ex) {failure = ex;}
        // A form that act closed is either disposed or hidden, and both count as closed.
        bClosed = form.IsDisposed || !form.Visible;
        // Closing a form that is still open ends Application.Run so the test can go on.
        if (!bClosed) {form.Close();}
      };
      closer.Start();
      starter.Start();
      // Blocks in the form's message loop until the form closes, either through act or through the
      // starter.
      Application.Run(form);
      closer.Dispose();
      starter.Dispose();
      if (failure != null) {throw new Exception("act failed", failure);}
      return bClosed;
    }

    /// <summary>
    /// Throws if the file wasn't installed, which fails the test.
    /// </summary>
    private string Installed(string strFile)
    {
      return File.ReadAllText(strAccount + "/counter-strike/cstrike/resource/" + strFile);
    }

    // A copy of dist/ without the named data folder (whole for null), for tests that lack or move data.
    private string ScratchDist(string strMissing)
    {
      // The copy sits inside the account folder, so Dispose removes it.
      string strScratch = strAccount + "/dist";
      Directory.CreateDirectory(strScratch + "/setup");
      // A null strMissing matches no name, so all three folders are copied. A name leaves out only
      // that folder. setup is created empty.
      foreach (string strData in new[] {"gui", "alternative_background", "gui_screenshots"}.Where(d => d != strMissing))
      {
        Directory.CreateDirectory(strScratch + "/" + strData);
        // Copies only the top-level files of each folder.
        foreach (string strFile in Directory.GetFiles(strDist + "/" + strData))
        {
          File.Copy(strFile, strScratch + "/" + strData + "/" + Path.GetFileName(strFile));
        }
      }
      return strScratch;
    }

    #region Start, Steam detection and Cancel

    /// <summary>
    /// With the keys set, ModInstallPath ends in half-life and the expected folder is its parent
    /// with a trailing slash, and 640x480 checks the 640 button. Without them the folder stays
    /// empty and 800 is checked.
    /// </summary>
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void StartShowsWindowWithSteamSettings(bool bSteamKeys)
    {
      if (bSteamKeys)
      {
        Registry.CurrentUser.CreateSubKey("Software\\Valve\\Steam").SetValue("ModInstallPath", strAccount + "/half-life");
        RegistryKey hSettings = Registry.CurrentUser.CreateSubKey("Software\\Valve\\Half-Life\\Settings");
        hSettings.SetValue("EngineModeW", 640);
        hSettings.SetValue("EngineModeH", 480);
      }
      // Values are captured inside act and asserted after Run returns, once the message loop has
      // ended.
      string strTitle = null, strFolder = null;
      Size iconSize = Size.Empty;
      bool bRes640 = false, bRes800 = false;
      Run(form =>
      {
        strTitle = form.Text;
        iconSize = form.Icon.Size;
        strFolder = Find<TextBox>(form, "textBoxSteamAccountFolder").Text;
        bRes640 = Find<RadioButton>(form, "radioButtonRes640").Checked;
        bRes800 = Find<RadioButton>(form, "radioButtonRes800").Checked;
      });

      Assert.Equal("evnoNor GUI 2006 Installer", strTitle);
      Assert.Equal(new Size(16, 16), iconSize);
      Assert.Equal(bSteamKeys ? strAccount + "/" : "", strFolder);
      Assert.Equal(bSteamKeys, bRes640);
      Assert.Equal(!bSteamKeys, bRes800);
    }

    [Fact]
    public void CancelClosesWindow()
    {
      // Run returns true only if the form is closed or hidden, and Cancel must show no message
      // box.
      Assert.True(Run(form => Find<Button>(form, "buttonCancel").PerformClick()));
      Assert.Empty(messages);
    }

    #endregion

    #region Install

    [Fact]
    public void InstallPutsChosenGuiIntoTypedAccountFolder()
    {
      string strOld = strAccount + "/counter-strike/cstrike/resource/gui.txt";
      Directory.CreateDirectory(Path.GetDirectoryName(strOld));
      File.WriteAllText(strOld, "old");
      // A read-only gui.txt already in place must still be replaced by the installed one.
      File.SetAttributes(strOld, FileAttributes.ReadOnly);

      bool bClosed = Run(form =>
      {
        // No trailing slash here, while the next test uses one, so both forms must be accepted.
        Find<TextBox>(form, "textBoxSteamAccountFolder").Text = strAccount;
        Find<RadioButton>(form, "radioButtonThemeBright").Checked = true;
        Find<RadioButton>(form, "radioButtonRes640").Checked = true;
        Find<CheckBox>(form, "checkBoxDefaultFont").Checked = true;
        Find<CheckBox>(form, "checkBoxAltBackground").Checked = true;
        Find<Button>(form, "buttonInstall").PerformClick();
      });

      Assert.Equal(new[] {"Installation Complete: Done! evnoNor GUI 2006 installed successfully."}, messages);
      Assert.True(bClosed);
      // The placeholder text names each chosen option, which shows which archive was extracted.
      Assert.Equal("placeholder GUI: theme bright, resolution 640, default_font\n", Installed("gui.txt"));
      Assert.Equal("placeholder alternative background: theme bright, resolution 640\n", Installed("background/background.txt"));
      // The temporary folder under setup must be gone after the install.
      Assert.False(Directory.Exists(strDist + "/setup/temp"));
    }

    [Theory]
    [InlineData("800", false)]
    [InlineData("1024", true)]
    public void InstallTakesArchivesOfChosenOptions(string strRes, bool bAltBackground)
    {
      Run(form =>
      {
        Find<TextBox>(form, "textBoxSteamAccountFolder").Text = strAccount + "/";
        Find<RadioButton>(form, "radioButtonRes" + strRes).Checked = true;
        Find<CheckBox>(form, "checkBoxAltBackground").Checked = bAltBackground;
        Find<Button>(form, "buttonInstall").PerformClick();
      });

      // Split(':')[0] keeps only the caption, because closer joins caption and text with ": ".
      Assert.Equal("Installation Complete", messages.Single().Split(':')[0]);
      Assert.Equal("placeholder GUI: theme dark, resolution " + strRes + ", modified_font\n", Installed("gui.txt"));
      Assert.Equal("placeholder " + (bAltBackground ? "alternative " : "") + "background: theme dark, resolution " + strRes + "\n",
                   Installed("background/background.txt"));
      Assert.Equal(bAltBackground, File.Exists(strAccount + "/counter-strike/cstrike/resource/background/alternative.txt"));
    }

    [Theory]
    [InlineData(null, "Error: You need to enter a valid Steam account folder first.")]
    [InlineData("/missing", "Error: You need to enter a valid Steam account folder first.")]
    [InlineData("/counter-strike", "Error: Can't find folder \"counter-strike\"")]
    public void InstallRefusesBadAccountFolder(string strFolder, string strMessage)
    {
      bool bClosed = Run(form =>
      {
        Find<TextBox>(form, "textBoxSteamAccountFolder").Text = strFolder == null ? "" : strAccount + strFolder;
        Find<Button>(form, "buttonInstall").PerformClick();
      });

      Assert.Equal(new[] {strMessage}, messages);
      Assert.False(bClosed);
    }

    [Fact]
    public void InstallReportsFileThatFailsToCopyInSubfolder()
    {
      // The game holds its gui.txt locked, so that one copy fails.
      string strLocked = strAccount + "/counter-strike/cstrike/resource/gui.txt";
      Directory.CreateDirectory(Path.GetDirectoryName(strLocked));
      bool bClosed;
      // FileShare.None keeps the installer from opening gui.txt until this stream is closed after
      // Run.
      using (new FileStream(strLocked, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
      {
        bClosed = Run(form =>
        {
          Find<TextBox>(form, "textBoxSteamAccountFolder").Text = strAccount;
          Find<Button>(form, "buttonInstall").PerformClick();
        });
      }

      // On a failed copy the form stays open and the temporary folder is still removed.
      Assert.StartsWith("Exception Occurred: Error during recursive copy", messages.Single());
      Assert.False(bClosed);
      Assert.False(Directory.Exists(strDist + "/setup/temp"));
    }

    [Theory]
    [InlineData("gui", "col_dark_800.zip")]
    [InlineData("alternative_background", "dark_alt_800.zip")]
    public void InstallWithMissingArchiveCopiesNothing(string strMissing, string strZipFileName)
    {
      string strScratch = ScratchDist(strMissing);
      bool bClosed = Run(form =>
      {
        Find<TextBox>(form, "textBoxSteamAccountFolder").Text = strAccount;
        Find<CheckBox>(form, "checkBoxAltBackground").Checked = true;
        Find<Button>(form, "buttonInstall").PerformClick();
      }, strScratch + "/setup");

      Assert.StartsWith("Exception Occurred: Error extracting " + strZipFileName, messages.Single());
      Assert.False(bClosed);
      // An empty counter-strike folder shows that nothing is copied when an archive can't be
      // extracted.
      Assert.Empty(Directory.GetFileSystemEntries(strAccount + "/counter-strike"));
      Assert.False(Directory.Exists(strScratch + "/setup/temp"));
    }

    #endregion

    #region Thumbnails

    /// <summary>
    /// Gives null for a box with no image, otherwise its Tag, which names the full-size screenshot.
    /// </summary>
    private static string[] ShownImages(Form form)
    {
      return arrPictureBoxes.Select(n => Find<PictureBox>(form, n)).Select(pb => pb.Image == null ? null : (string)pb.Tag).ToArray();
    }

    [Fact]
    public void ThumbnailsFollowThemeAndAlternateBackground()
    {
      // Snapshots are taken at the start, after switching to the bright theme, and after turning
      // on the alternative background.
      List<string[]> shown = new List<string[]>();
      Run(form =>
      {
        shown.Add(ShownImages(form));
        Find<RadioButton>(form, "radioButtonThemeBright").Checked = true;
        shown.Add(ShownImages(form));
        Find<CheckBox>(form, "checkBoxAltBackground").Checked = true;
        shown.Add(ShownImages(form));
      });

      Assert.Empty(messages);
      Assert.Equal(new[] {"dark_main", "dark_loading", "dark_options", "dark_servers", "dark_viewdemo", "scoreboard", "spraylogo", "motd"}, shown[0]);
      Assert.Equal(new[] {"bright_main", "bright_loading", "bright_options", "bright_servers", "bright_viewdemo", "scoreboard", "spraylogo", "motd"}, shown[1]);
      // Only the main box changes when the alternative background is turned on.
      Assert.Equal(new[] {"alternative_bg_bright"}.Concat(shown[1].Skip(1)), shown[2]);
      // A click opens the full-size image that the Tag names.
      Assert.All(shown.SelectMany(s => s), strName => Assert.True(File.Exists(strDist + "/gui_screenshots/" + strName + ".jpg"), strName));
    }

    [Fact]
    public void MissingThumbnailKeepsOldImageAndLoadsAtNextUpdate()
    {
      // Works on a scratch copy because the test moves a thumbnail away. The thumbnail files carry
      // a _t suffix that the Tags lack.
      string strThumbnail = ScratchDist(null) + "/gui_screenshots/bright_loading_t.jpg";
      Image imageBefore = null, imageAfterError = null;
      string strTagAfterError = null, strTagAfterRetry = null;
      Run(form =>
      {
        PictureBox pb = Find<PictureBox>(form, "pictureBoxLoading");
        imageBefore = pb.Image;
        File.Move(strThumbnail, strThumbnail + ".away");
        Find<RadioButton>(form, "radioButtonThemeBright").Checked = true;
        imageAfterError = pb.Image;
        strTagAfterError = (string)pb.Tag;
        File.Move(strThumbnail + ".away", strThumbnail);
        // Turning on the alternative background triggers another update, which loads the restored
        // thumbnail this time.
        Find<CheckBox>(form, "checkBoxAltBackground").Checked = true;
        strTagAfterRetry = (string)pb.Tag;
      }, strAccount + "/dist/setup");

      // Both theme buttons' handlers update the thumbnails, so the switch may report it twice.
      Assert.NotEmpty(messages);
      Assert.All(messages, m => Assert.Matches("^Exception Occurred: Error loading .*bright_loading_t.jpg", m));
      // When a load fails, the box keeps both its previous Image object and its previous Tag.
      Assert.Same(imageBefore, imageAfterError);
      Assert.Equal("dark_loading", strTagAfterError);
      Assert.Equal("bright_loading", strTagAfterRetry);
    }

    #endregion
  }
}
