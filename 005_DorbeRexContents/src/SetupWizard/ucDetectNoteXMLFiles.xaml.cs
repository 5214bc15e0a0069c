/*
 * Wizard panel that finds the two notes files the application reads, one parsed by FullTiltNotes
 * and one by PokerStarsNotes, and stores their paths in the shared settings. At construction, Run
 * and then Run2 try to detect each file, fill a text box and colour a status label green or red.
 * The Browse buttons let the user pick a file instead. A path reaches a text box or a setting here
 * only after its LoadFile call returned without throwing, so loading also serves as validation.
 * IsCanProceed checks both boxes again and is the only method here that calls Settings.Save.
 */
using System;
using System.IO;
using System.Windows;
using RennoRio.Controls;
using Microsoft.Win32;
using DorbeRex.Business;
using DorbeRex.Business.Synchronization;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    ///     Interaction logic for ucDetectNoteXMLFiles.xaml
    /// </summary>
    public partial class ucDetectNoteXMLFiles : BaseWizardPanel
    {
        /// <summary>
        /// Captured in the constructor before Run2, which chooses its search folders from the major
        /// version number.
        /// </summary>
        OperatingSystem os;

        /// <summary>
        /// Folder that Run scans when no FtpNotes path is saved; only Run uses it.
        /// </summary>
        DirectoryInfo dir;
        DirectoryInfo p2pDir;

        public ucDetectNoteXMLFiles()
        {
            // Must be set before Run2 runs, because Run2 reads os.Version.
            this.os = Environment.OSVersion;

            this.InitializeComponent();

            // Both detections run synchronously, once per construction, and Run2 does not depend
            // on what Run found.
            this.Run();
            this.Run2();
        }

        public override bool IsCanProceed()
        {
            // If both boxes are blank after trimming, the user has no notes file. A Yes answer
            // lets the wizard move on without saving anything.
            if (this.txtStarsNoteFile.Text.Trim() == "" && this.txtTiltNoteFile.Text.Trim() == "")
            {
                if (System.Windows.MessageBox.Show(LanguageStrings.NoFtpOrStarsFileSelected, LanguageStrings.QuestionSymbol, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Each filled box is checked by loading its file, and the first file that throws
                // shows its own error and blocks the step. A Stars failure returns before Save,
                // but FtpNotes already holds the new Tilt path in memory.
                if (this.txtTiltNoteFile.Text != "")
                {
                    try
                    {
                        FullTiltNotes.LoadFile(this.txtTiltNoteFile.Text.Trim());
                        GlobalVariables.Model.Settings.FtpNotes = this.txtTiltNoteFile.Text.Trim();
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(LanguageStrings.FtpNotesFileInvalid, LanguageStrings.ErrorSymbol, MessageBoxButton.OK, MessageBoxImage.Hand);

                        return false;
                    }
                }

                if (this.txtStarsNoteFile.Text != "")
                {
                    try
                    {
                        PokerStarsNotes.LoadFile(this.txtStarsNoteFile.Text.Trim());
                        GlobalVariables.Model.Settings.StarsNotes = this.txtStarsNoteFile.Text.Trim();
                    }
                    catch
                    {
                        System.Windows.MessageBox.Show(LanguageStrings.StarsNotesFileInvalid, LanguageStrings.ErrorSymbol, MessageBoxButton.OK, MessageBoxImage.Hand);

                        return false;
                    }
                }

                // Reached only when every filled box loaded. This persists the paths set here and
                // any set earlier by the Browse handlers.
                GlobalVariables.Model.Settings.Save();

                return true;
            }
        }

        /// <summary>
        ///     Main point of entry for reading the file
        /// </summary>
        void Run()
        {
            try
            {
                string groupsFilePath = "";

                // A previously saved path takes priority and is shown without being reloaded here.
                if (GlobalVariables.Model.Settings.FtpNotes != "")
                {
                    groupsFilePath = GlobalVariables.Model.Settings.FtpNotes;
                }
                else
                {
                    // First we get all the files - try the default path first
                    if (Directory.Exists(@"C:\ProgramData\"))
                    {
                        this.dir = new DirectoryInfo(@"C:\ProgramData\");
                    }
                    else if (Directory.Exists(@"C:\Windows\Temp"))
                    {
                        this.dir = new DirectoryInfo(@"C:\Windows\Temp");
                    }

                    // Only the top level of the chosen folder is searched. The first .xml file
                    // that FullTiltNotes.LoadFile accepts is taken, and files that throw are
                    // skipped silently.
                    FileInfo[] files = this.dir.GetFiles("*.xml");

                    foreach (FileInfo file in files)
                    {
                        // Backup copies are skipped, so a file such as notes.bak.xml is never
                        // chosen, even if it parses.
                        if (!file.Name.EndsWith(".bak.xml") && !file.Name.EndsWith(".bk2.xml"))
                        {
                            try
                            {
                                FullTiltNotes.LoadFile(file.FullName);
                                groupsFilePath = file.FullName;

                                break;
                            }
                            catch { }
                        }
                    }
                }

                if (groupsFilePath != "")
                {
                    this.lblTiltAutoDetect.Foreground = System.Windows.Media.Brushes.Green;
                    this.lblTiltAutoDetect.Content = "Detected FullTilt notes file";

                    this.txtTiltNoteFile.Text = groupsFilePath;
                }
                else
                {
                    this.lblTiltAutoDetect.Foreground = System.Windows.Media.Brushes.Red;
                    this.lblTiltAutoDetect.Content = "Unable to automatically detect FullTilt notes file";
                }
            }
            catch
            {
                // Any exception raised during the search, such as one while listing the folder,
                // ends detection with the same red label and leaves the text box unchanged.
                this.lblTiltAutoDetect.Foreground = System.Windows.Media.Brushes.Red;
                this.lblTiltAutoDetect.Content = "Unable to automatically detect FullTilt notes file";
            }
        }

        /// <summary>
        ///     Main point of entry for reading the file
        /// </summary>
        void Run2()
        {
            try
            {
                string groupsFilePath = "";
                string starsNotesDir = "";
                string username;

                // Major version 5 selects two fixed shared folders, checked in order. Any other
                // version uses a per-user folder built from the account name.
                if (this.os.Version.Major == 5)
                {
                    if (Directory.Exists(@"C:\Documents and Settings\All Users\Application Data\PokerStars\HandHistory\"))
                    {
                        starsNotesDir = @"C:\Documents and Settings\All Users\Application Data\PokerStars\HandHistory\";
                    }
                    else if (Directory.Exists(@"C:\Program Files\PokerStars\HandHistory\"))
                    {
                        starsNotesDir = @"C:\Program Files\PokerStars\HandHistory\";
                    }
                }
                else
                {
                    username = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    string[] usernames = username.Split('\\');

                    username = usernames[username.Split('\\').Length - 1];

                    starsNotesDir = "C:\\Users\\" + username + "\\AppData\\Local\\PokerStars.UK\\HandHistory\\";
                }

                // If no folder was found, starsNotesDir stays empty, Directory.Exists returns
                // false and the red label is shown.
                if (Directory.Exists(starsNotesDir))
                {
                    // This scan looks for *.xml files, as the Browse dialog does, and the backup
                    // filter skips .bak.xml and .bk2.xml copies.
                    FileInfo[] files = new DirectoryInfo(starsNotesDir).GetFiles("*.xml");

                    foreach (FileInfo file in files)
                    {
                        if (!file.Name.EndsWith(".bak.xml") && !file.Name.EndsWith(".bk2.xml"))
                        {
                            try
                            {
                                PokerStarsNotes.LoadFile(file.FullName);
                                groupsFilePath = file.FullName;

                                break;
                            }
                            catch { }
                        }
                    }
                }

                if (groupsFilePath != "")
                {
                    try
                    {
                        // The chosen file is loaded a second time. If that load throws, the label
                        // turns red and the text box is cleared.
                        PokerStarsNotes.LoadFile(groupsFilePath);

                        this.lblStarsAutoDetect.Foreground = System.Windows.Media.Brushes.Green;
                        this.lblStarsAutoDetect.Content = "Detected PokerStars notes file";

                        this.txtStarsNoteFile.Text = groupsFilePath;
                    }
                    catch
                    {
                        this.lblStarsAutoDetect.Foreground = System.Windows.Media.Brushes.Red;
                        this.lblStarsAutoDetect.Content = "Unable to automatically detect PokerStars notes file";
                        this.txtStarsNoteFile.Text = "";
                    }
                }
                else
                {
                    this.lblStarsAutoDetect.Foreground = System.Windows.Media.Brushes.Red;
                    this.lblStarsAutoDetect.Content = "Unable to automatically detect PokerStars notes file";
                }
            }
            catch
            {
                // Exceptions outside the inner handlers, such as one raised while reading the
                // current Windows identity, end here with the red label.
                this.lblStarsAutoDetect.Foreground = System.Windows.Media.Brushes.Red;
                this.lblStarsAutoDetect.Content = "Unable to automatically detect PokerStars notes file";
            }
        }

        private void btnStarsBrowse_Click(object sender, RoutedEventArgs e)
        {
            // A picked file is kept only if PokerStarsNotes.LoadFile accepts it. The setting is
            // updated in memory and saved later by IsCanProceed; on failure the box keeps its old
            // text.
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Multiselect = false;
            dialog.Filter = "XML Files (*.xml)|*.xml";

            if (dialog.ShowDialog() == true)
            {
                try
                {
                    PokerStarsNotes.LoadFile(dialog.FileName);
                    this.txtStarsNoteFile.Text = dialog.FileName;

                    GlobalVariables.Model.Settings.StarsNotes = this.txtStarsNoteFile.Text.Trim();
                }
                catch
                {
                    System.Windows.MessageBox.Show(LanguageStrings.StarsFileDoesNotContainPeople, LanguageStrings.ErrorSymbol, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }

        private void btnTiltBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Same flow as the Stars handler, but it validates with FullTiltNotes.LoadFile and
            // writes the path to FtpNotes.
            OpenFileDialog dialog = new OpenFileDialog();

            dialog.Multiselect = false;
            dialog.Filter = "XML Files (*.xml)|*.xml";

            if (dialog.ShowDialog() == true)
            {
                try
                {
                    FullTiltNotes.LoadFile(dialog.FileName);

                    this.txtTiltNoteFile.Text = dialog.FileName;
                    GlobalVariables.Model.Settings.FtpNotes = this.txtTiltNoteFile.Text.Trim();
                }
                catch
                {
                    System.Windows.MessageBox.Show(LanguageStrings.FtpFileDoesNotContainPeople, LanguageStrings.ErrorSymbol, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
        }
    }
}
