/*
 * Runs an update dialog that compares local files with remote copies and replaces them when the
 * user agrees. After Load, a one-shot start timer runs CheckForUpdates, which in order checks the
 * program version, the local .txt config files, the language files named in a remote index, and
 * the current help file; the shared cancel flag is checked between steps. Every transfer goes
 * through DownloadFile, which gets the expected size with a HEAD request, pumps an async WebClient
 * with Application.DoEvents, and cancels when WaitTimer sees no progress. Downloads first land in
 * a temp folder that is emptied on init and on close, except .msi files. Each replaced local file
 * is first copied to a .bak file and is left read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using TorveTo.Properties;

namespace TorveTo
{
    public partial class Update : Form
    {
        /// <summary>
        /// Interval WaitTimer uses during a download; 15 s without a progress event sets
        /// waitTimeout, and the download loop then cancels the transfer.
        /// </summary>
        private const int WAIT_TIMER_FILE_INTERVAL = 15000;
        /// <summary>
        /// Delay between Load and the first tick, so the update sequence starts from a timer tick
        /// after the Load handler has returned.
        /// </summary>
        private const int START_DELAY_TIMER_INTERVAL = 500;
        /// <summary>
        /// Used both as WaitTimer's interval when InitUpdateForm creates it and as the timeout of
        /// every HEAD request.
        /// </summary>
        private const int WEB_CONNECTION_TIMEOUT = 10000;  //10 seconds in milliseconds

        /// <summary>
        /// Supplies the document and localization folders, the control list for text replacement,
        /// the help file name and the product code.
        /// </summary>
        private Main main;
        /// <summary>
        /// Loads config files so ConfigFileIsNewer can compare their dates.
        /// </summary>
        private Config cfg;
        private System.Windows.Forms.Timer WaitTimer;
        private System.Windows.Forms.Timer StartDelayTimer;
        /// <summary>
        /// Set by both buttons and just before the installer hand-off; CheckForUpdates checks it
        /// between steps, CheckForConfigFileUpdates between files, and DownloadFile on every pass
        /// of its wait loop.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Set only by WaitTimer_Tick; DownloadFile clears it before each transfer and cancels the
        /// client when it turns true.
        /// </summary>
        private bool waitTimeout;
        /// <summary>
        /// Holds the client of the current download so buttonClose_Click can cancel it; the using
        /// block in DownloadFile disposes it, but the field keeps pointing at it afterwards.
        /// </summary>
        private WebClient webClient;

        /// <summary>
        /// Filled through the out parameter of GetProgramUpdateFile; CheckForUpdates later reads
        /// its updateFileUrl to fetch the installer.
        /// </summary>
        private ProgramUpdateInfo programUpdateInfo;

        /// <summary>
        /// Set by InitUpdateForm; CloseUpdateForm and most download paths depend on it, so
        /// InitUpdateForm must run first.
        /// </summary>
        private string tempDir;

        private bool configFileUpdateFound;
        private bool languageFileUpdateFound;
        /// <summary>
        /// Set by the completed event; it lets DownloadFile stop waiting for a transfer that
        /// finished before IsBusy was ever seen true.
        /// </summary>
        private bool downloadCompleted;
        /// <summary>
        /// Last total size reported by a progress event.
        /// </summary>
        private long TotalBytesToReceive;

        public Update(Main main)
        {
            // Controls must exist before Load runs InitUpdateForm, which writes to them.
            InitializeComponent();
            this.main = main;
            // The config loader is taken from main once, at construction.
            this.cfg = main.cfg;
        }

        /// <summary>
        /// InitUpdateForm must come first, because it creates StartDelayTimer; starting it earlier
        /// would dereference null.
        /// </summary>
        private void Update_Load(object sender, EventArgs e)
        {
            InitUpdateForm();
            StartDelayTimer.Start();
        }

        /// <summary>
        /// Applies localized texts, recreates an empty temp folder and creates both timers. It runs
        /// from Load and from CheckForConfigFileUpdate, and each call builds new timer objects with
        /// their own handlers.
        /// </summary>
        private void InitUpdateForm()
        {
            this.UpdateControlTextLanguage();

            // The temp folder sits under the localization folder, not under the document folder
            // where config files live.
            tempDir = Path.Combine(main.DocLocalizationDir, "temp");

            // create the temp directory
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }
            // Leftover files from an earlier run are removed so no stale download can pass the
            // size check in FileIsValid; subfolders are left alone.
            string[] files = Directory.GetFiles(tempDir);
            foreach (string file in files)
            {
                File.Delete(file);
            }

            // set up timers to allow for unresponsive connections / slow loading on some platforms
            WaitTimer = new System.Windows.Forms.Timer();
            // The timer is created here but not started; DownloadFile sets its own interval before
            // each start.
            WaitTimer.Interval = WEB_CONNECTION_TIMEOUT;
            WaitTimer.Tick += new System.EventHandler(WaitTimer_Tick);

            StartDelayTimer = new System.Windows.Forms.Timer();
            StartDelayTimer.Interval = START_DELAY_TIMER_INTERVAL;
            StartDelayTimer.Tick += new System.EventHandler(StartDelayTimer_Tick);

            // Clears the designer placeholder texts until a step writes its own.
            labelUpdateProcess.Text = "";
            labelUpdateProcessDetails.Text = "";
        }


        /// <summary>
        /// Replaces the text of each text-bearing control whose Name is a key in
        /// TextStrings.TextComponents; controls without a key keep their designer text. Any
        /// exception is logged, so a partial replacement leaves the form usable.
        /// </summary>
        private void UpdateControlTextLanguage()
        {
            try
            {
                List<Control> controls = main.GetControls(this);
                foreach (Control ctrl in controls)
                {
                    // Only these control types take localized text; panels, progress bars and
                    // picture boxes are skipped.
                    if (ctrl is TextBox || ctrl is Button || ctrl is Label || ctrl is RichTextBox || ctrl is RichText50W || ctrl is CheckBox || ctrl is RadioButton)
                    {
                        if (TextStrings.TextComponents.ContainsKey(ctrl.Name))
                        {
                            ctrl.Text = TextStrings.TextComponents[ctrl.Name];
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogHandler.LogException(exc);
            }
        }


        private void Update_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing from either button or by any other path runs the same temp cleanup.
            CloseUpdateForm();
        }

        /// <summary>
        /// Deletes every temp file except .msi files, then removes the folder only if it ended up
        /// empty. A kept installer therefore keeps the folder, and a missing folder is simply
        /// skipped.
        /// </summary>
        private void CloseUpdateForm()
        {
            if (Directory.Exists(tempDir))
            {
                string[] files = Directory.GetFiles(tempDir);
                foreach (string file in files)
                {
                    // don't delete the installation files - user may want to keep a local copy
                    if (Path.GetExtension(file) != ".msi")
                    {
                        File.Delete(file);
                    }
                }
                // The listing is read again after deletion, because only an empty folder is
                // removed.
                files = Directory.GetFiles(tempDir);
                if (files.Length == 0)
                {
                    Directory.Delete(tempDir, true);
                }
            }
        }

        /// <summary>
        /// The form shows no control box, so a left press on the header image releases mouse
        /// capture and sends the window a caption-area button-down. Windows then moves the form as
        /// if the title bar were being dragged.
        /// </summary>
        private void pictureBoxHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Main.ReleaseCapture();
                Main.SendMessage(this.Handle, Main.WM_NCLBUTTONDOWN, Main.HT_CAPTION, 0);
            }
        }


        /// <summary>
        /// The timer is stopped first, so the update sequence runs only once per start; any
        /// exception escaping the sequence is logged here.
        /// </summary>
        private void StartDelayTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                this.StartDelayTimer.Stop();
                this.CheckForUpdates();
            }
            catch (Exception exc)
            {
                LogHandler.LogException(exc);
            }
        }


        /// <summary>
        /// Only raises the flag and stops the timer; DownloadFile's wait loop notices the flag and
        /// cancels the client.
        /// </summary>
        private void WaitTimer_Tick(object sender, EventArgs e)
        {
            WaitTimer.Stop();
            waitTimeout = true;
        }


        /// <summary>
        /// Stops the timeout and sets cancel; if a download is running, it requests cancellation
        /// and pumps messages until the client is no longer busy. Only then does it close the form,
        /// which runs the temp cleanup through FormClosing.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            WaitTimer.Stop();
            cancel = true;
            if (webClient != null && webClient.IsBusy)
            {
                webClient.CancelAsync();
                while (webClient.IsBusy)
                {
                    Application.DoEvents();
                }
            }
            this.Close();
        }

        /// <summary>
        /// Unlike Close, this only sets the flag: the running download is cancelled on the next
        /// pass of its loop, the sequence stops at its next check, and the form stays open.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            WaitTimer.Stop();
            cancel = true;
        }


        /// <summary>
        /// Both wide footer buttons share these hover handlers, which swap the background image
        /// between the hover and normal bitmaps.
        /// </summary>
        private void buttonMediumNarrow_MouseEnter(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_MO;
        }

        private void buttonMediumNarrow_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            button.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
        }


        /// <summary>
        /// Runs the steps in a fixed order: program version, config files, language files, help
        /// file. A set cancel flag ends the sequence before the next step. Each label change is
        /// followed by Update so the text repaints, because the whole sequence runs on the UI
        /// thread without returning to the message loop.
        /// </summary>
        private void CheckForUpdates()
        {
            try
            {
                // Clears the flag so a cancel from an earlier run does not stop this one.
                cancel = false;
                textBoxUpdateStatus.Text = "";
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateConnecting.Name]);

                if (cancel) return;
                this.UseWaitCursor = true;
                try
                {
                    textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name]);
                }
                catch
                {
                    // not important, don't affect operation of program
                }

                this.UseWaitCursor = false;
                if (cancel) return;

                // check for program update
                bool installNewVersion = this.CheckForProgramUpdates();
                if (installNewVersion)
                {
                    // The installer is saved in the document folder under the last path segment of
                    // the URL from the version file.
                    DialogResult result = MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateNewVersionAvailQuestion.Name], TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name], System.Windows.Forms.MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        string programFilename = Path.Combine(main.DocDir, Path.GetFileName(programUpdateInfo.updateFileUrl));
                        bool programOk = this.GetProgramFileUpdate(programUpdateInfo.updateFileUrl, programFilename);
                        // Installation is offered only when the download passed the size check and
                        // the file is present.
                        if (programOk && File.Exists(programFilename))
                        {
                            result = MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateInstallNowQuestion.Name] + TextStrings.TextComponents[TextStrings.strUpdateConfigLossWarning.Name], TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name], System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                try
                                {
                                    // Cancel is set before the hand-off, so the sequence returns
                                    // at the next check whether or not the installer started; on
                                    // success UpdateInstalledApplication also exits the
                                    // application.
                                    cancel = true;
                                    this.UpdateInstalledApplication(programFilename);
                                }
                                catch
                                {
                                    MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateErrorStartingInstallation.Name], TextStrings.TextComponents[TextStrings.strConfigMessageBoxTitle.Name]);
                                }
                            }
                            else
                            {
                                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateSkipped.Name]);
                            }
                        }
                    }
                    else
                    {
                        textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateSkipped.Name]);
                    }
                }
                // Declining the install or skipping the version leaves cancel clear, so the file
                // checks still run.
                if (cancel) return;

                // check for config file updates
                labelUpdateProcess.Text = TextStrings.TextComponents[TextStrings.strUpdateCheckConfigFileUpdate.Name];
                // Update forces an immediate repaint of the label, since no message pumping
                // happens between here and the next download.
                labelUpdateProcess.Update();
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateCheckConfigFileUpdate.Name] + "...");

                configFileUpdateFound = this.CheckForConfigFileUpdates();
                textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name]);
                // A false result means no config file was newer; the user may still have declined
                // some replacements when it is true.
                if (!configFileUpdateFound)
                    textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateNoConfigUpdateFound.Name]);
                if (cancel) return;

                // check for language changes
                labelUpdateProcess.Text = TextStrings.TextComponents[TextStrings.strUpdateCheckLanguageFileUpdate.Name];
                labelUpdateProcess.Update();
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateCheckLanguageFileUpdate.Name] + "...");

                languageFileUpdateFound = this.CheckForLanguageFileUpdates();
                textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name]);
                if (!languageFileUpdateFound)
                    textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateNoLanguageUpdateFound.Name]);
                if (cancel) return;


                // update the help file
                labelUpdateProcess.Text = TextStrings.TextComponents[TextStrings.strUpdateCheckHelpFileUpdate.Name];
                labelUpdateProcess.Update();
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateCheckHelpFileUpdate.Name] + "...");

                // UpdateHelpFile returns its own status text, either completion, skip or failure.
                textBoxUpdateStatus.AppendText(this.UpdateHelpFile());
                
                labelUpdateProcess.Text = TextStrings.TextComponents[TextStrings.strUpdateProcessComplete.Name];
                labelUpdateProcess.Update();
                textBoxUpdateStatus.AppendText("\r\n" + TextStrings.TextComponents[TextStrings.strUpdateProcessComplete.Name]);
                // The completion marker is appended to the existing title rather than replacing
                // it.
                labelUpdateTitle.Text += TextStrings.TextComponents[TextStrings.strUpdateCOMPLETE.Name];
            }
            catch (Exception exc)
            {
                LogHandler.LogException(exc);
            }
        }

        /// <summary>
        /// Sends a HEAD request to the update directory setting with the shared timeout; any
        /// response gives true, and any exception, including a timeout, gives false.
        /// </summary>
        private bool CheckConnection()
        {
            bool connected = false;
            string webUrl = Settings.Default.UpdateDirectoryLocation;
            try
            {
                WebRequest request = WebRequest.Create(webUrl);
                Application.DoEvents();
                request.Method = "HEAD";
                request.Timeout = WEB_CONNECTION_TIMEOUT;
                using (WebResponse response = request.GetResponse())
                {
                    if (response != null)
                        connected = true;
                }
            }
            catch
            {
                // not needed - do nothing
            }
            return connected;
        }

        private bool CheckForProgramUpdates()
        {
            bool updateFound = false;

            Version v = Assembly.GetExecutingAssembly().GetName().Version;

            labelUpdateProcess.Text = TextStrings.TextComponents[TextStrings.strUpdateCheckProgramUpdate.Name];
            labelUpdateProcessDetails.Text = TextStrings.TextComponents[TextStrings.strUpdateCurrentVersionBase.Name] + " " + v.ToString();
            // Because the form class is named Update, this call is Control.Update repainting the
            // form, not a recursive start of the update.
            this.Update();

            textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateCollectingVersionInfo.Name]);
            // The local copy goes into the temp folder under the file name taken from settings.
            string updateFilename = Path.Combine(tempDir, Settings.Default.UpdateTextFileName);

            if (this.GetProgramUpdateFile(updateFilename, out programUpdateInfo) == false)
            {
                textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateFailed.Name]);
                return false;
            }
            textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name]);

            textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateProcessingVersionInfo.Name]);
            Version latestVersion;
            // If parsing fails, latestVersion stays null, and the check below treats that as no
            // new version.
            Version.TryParse(programUpdateInfo.latestVersion, out latestVersion);
            textBoxUpdateStatus.AppendText(" " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name]);

            if ((latestVersion == null) || (latestVersion <= v))
            {
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateNewVersionNotFound.Name] + "\r\n");
            }
            else
            {
                textBoxUpdateStatus.AppendText(TextStrings.TextComponents[TextStrings.strUpdateNewVersionAvailable.Name] + " ");
                textBoxUpdateStatus.AppendText(latestVersion.ToString() + "\r\n");
                updateFound = true;
            }
            return updateFound;
        }

        /// <summary>
        /// Builds the URL by joining the directory setting and the file name as plain strings, so
        /// the setting needs its trailing separator. An existing local copy is first copied to
        /// .tmp, and the file is downloaded without progress display and parsed. Both copies are
        /// then deleted, so only the parsed values remain; the result is true only when the
        /// download passed the size check.
        /// </summary>
        private bool GetProgramUpdateFile(string updateFilename, out ProgramUpdateInfo programUpdateInfo)
        {
            bool updateFileFound = false;
            programUpdateInfo = new ProgramUpdateInfo();
            string updateUrl = Settings.Default.UpdateDirectoryLocation;

            string updateFileURLAddress = updateUrl + Path.GetFileName(updateFilename);
            if (File.Exists(updateFilename))
                File.Copy(updateFilename, updateFilename + ".tmp", true);
            if (this.DownloadFile(updateFileURLAddress, updateFilename, false))
            {
                programUpdateInfo = this.GetUpdateInfo(updateFilename);
                updateFileFound = true;
            }
            if (File.Exists(updateFilename)) File.Delete(updateFilename);
            if (File.Exists(updateFilename + ".tmp")) File.Delete(updateFilename + ".tmp"); 

            return updateFileFound;
        }

        /// <summary>
        /// Reads key=value lines and matches each key against the version and file labels from
        /// settings. The split is made at every '=', so only the text between the first and second
        /// '=' is kept as the value. If reading fails, a message is shown and the fields parsed so
        /// far are returned.
        /// </summary>
        private ProgramUpdateInfo GetUpdateInfo(string updateFilename)
        {
            ProgramUpdateInfo programUpdateInfo = new ProgramUpdateInfo();

            string str = "";
            try
            {
                using (StreamReader sr = new StreamReader(updateFilename))
                {
                    while ((str = sr.ReadLine()) != null)
                    {
                        if (str != "")
                        {
                            string[] parts = str.Split(new char[] { '=' });
                            if (parts[0] == Settings.Default.UpdateVersionLabel)
                                programUpdateInfo.latestVersion = parts[1];
                            if (parts[0] == Settings.Default.UpdateFileLabel)
                                programUpdateInfo.updateFileUrl = parts[1];
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateOpenFileError.Name] + " ", TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name]);
                return programUpdateInfo;
            }
            return programUpdateInfo;
        }

        /// <summary>
        /// Copies an existing file to .tmp, downloads with progress, and on failure copies the .tmp
        /// back so a failed transfer does not leave a partial installer in place.
        /// </summary>
        private bool GetProgramFileUpdate(string programFileURLAddress, string programFilename)
        {
            bool programFileFound = false;

            labelUpdateProcessDetails.Text = Path.GetFileName(programFilename);
            labelUpdateProcessDetails.Update();

            if (File.Exists(programFilename))
                File.Copy(programFilename, programFilename + ".tmp", true);
            if (this.DownloadFile(programFileURLAddress, programFilename, true))
            {
                programFileFound = true;
            }
            else
            {
                if (File.Exists(programFilename + ".tmp"))
                    File.Copy(programFilename + ".tmp", programFilename, true);
            }

            labelUpdateProcessDetails.Update();
            return programFileFound;
        }


        /// <summary>
        /// For each .txt file in the document folder, downloads a file of the same name from the
        /// config location into the temp folder. When the download's file date is later, the user
        /// is asked whether to replace the local file. The result is true when any newer file was
        /// found, whatever the user answered.
        /// </summary>
        private bool CheckForConfigFileUpdates()
        {
            bool updateFound = false;

            string[] currentFiles = Directory.GetFiles(main.DocDir, "*.txt");
            string url = Settings.Default.UpdateFileLocation;

            foreach (string currentFile in currentFiles)
            {
                // Cancel is checked between files; the download in progress is cancelled
                // separately by DownloadFile.
                if (cancel) break;

                string updateFileURLAddress = url + Path.GetFileName(currentFile);
                string updateFileName = Path.Combine(tempDir, Path.GetFileName(currentFile));
                // A stale temp copy is removed so FileIsValid can only match this run's download.
                if (File.Exists(updateFileName))
                    File.Delete(updateFileName);

                labelUpdateProcessDetails.Text = Path.GetFileName(updateFileName);
                labelUpdateProcessDetails.Update();

                if (this.DownloadFile(updateFileURLAddress, updateFileName, true))
                {
                    string storedFilename = currentFile;
                    if (this.ConfigFileIsNewer(updateFileName, storedFilename))
                    {
                        updateFound = true;
                        DialogResult result = MessageBox.Show(Path.GetFileName(currentFile) + TextStrings.TextComponents[TextStrings.strUpdateNewConfigQuestion.Name], TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name], System.Windows.Forms.MessageBoxButtons.YesNo);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (File.Exists(storedFilename))
                            {
                                if (File.Exists(storedFilename + ".bak"))
                                {
                                    // The old backup is a copy of a read-only file and keeps that
                                    // attribute, so it must be made writable before File.Delete,
                                    // which refuses read-only files.
                                    this.SetReadOnlyAttribute(storedFilename + ".bak", false);
                                    File.Delete(storedFilename + ".bak");
                                }
                                // A fresh backup of the current file is taken before the local
                                // copy is removed and overwritten.
                                File.Copy(storedFilename, storedFilename + ".bak");
                                this.SetReadOnlyAttribute(storedFilename, false);
                                File.Delete(storedFilename);
                            }
                            File.Copy(updateFileName, storedFilename, true);
                            // The installed copy is left read-only, so any later replacement must
                            // clear the attribute first, as above.
                            this.SetReadOnlyAttribute(storedFilename, true);
                        }
                    }
                }
            }
            labelUpdateProcessDetails.Update();

            return updateFound;
        }


        /// <summary>
        /// Reads the remote language index, then for each entry looks for an installed file with
        /// the same name. The entry's XML is downloaded unless the installed file's version is at
        /// least the listed one; entries with no installed file are always downloaded. If a
        /// downloaded file turns out older than the installed one, the backup is restored. Any
        /// exception is logged and ends the loop, and the result reports whether any download
        /// succeeded.
        /// </summary>
        private bool CheckForLanguageFileUpdates()
        {
            bool updateFound = false;

            try
            {
                string updateFilename = Path.Combine(main.DocLocalizationDir, Settings.Default.LanguageUpdateTextFileName);
                LanguageUpdateInfo[] languages = GetLanguageUpdateFilesInfo(updateFilename);

                // get the currently installed language files and their version numbers
                string[] currentFiles = Directory.GetFiles(main.DocLocalizationDir, TextStrings.languageFileExtensionSearch);

                // fileFound means the entry still needs a download; it and both versions are reset
                // at the end of each outer pass.
                bool fileFound = true;
                Version currentFileVersion = new Version();
                Version checkFileVersion = new Version();

                
                //now find the matching files and do update should the version number be less than the one existing.
                for (int i = 0; i < languages.Length; i++)
                {
                    for (int j = 0; j < currentFiles.Length; j++)
                    { 
                        if (languages[i].langFilename == Path.GetFileName(currentFiles[j]))
                        {
                            // A listed version that is not a valid version string throws here, and
                            // the outer catch ends the processing of all remaining entries.
                            Version latestVersion = new Version(languages[i].latestVersion);

                            LanguageFileInfo currentFileInfo = TextStrings.GetLanguageFileInfo(main.DocLocalizationDir, currentFiles[j]);
                            if (currentFileInfo.FileValid)
                            {
                                // An installed file that fails validation keeps version 0.0, so
                                // any listed version is at least as high and the entry is
                                // downloaded.
                                currentFileVersion = new Version(currentFileInfo.Version);
                            }

                            // With installed 2.1 and listed 2.0 or 2.1 the entry is skipped; with
                            // listed 2.2 it is downloaded.
                            if (currentFileVersion >= latestVersion)
                            {
                                fileFound = false;
                            }
                            break;
                        }
                    }
                    if (fileFound)
                    {
                        // The target name comes from the last segment of the XML URL and is
                        // written straight into the localization folder, not the temp folder.
                        string xmlFilename = Path.GetFileName(languages[i].updateXMLFileUrl);
                        string checkFileName = Path.Combine(main.DocLocalizationDir, xmlFilename);

                        labelUpdateProcessDetails.Text = xmlFilename;
                        labelUpdateProcessDetails.Update();

                        if (File.Exists(checkFileName))
                        {
                            this.SetReadOnlyAttribute(checkFileName, false);
                            // The backup allows the old file to be restored if the download fails
                            // or is older.
                            File.Copy(checkFileName, checkFileName + ".bak", true);
                        }
                        if (this.DownloadFile(languages[i].updateXMLFileUrl, checkFileName, true))
                        {
                            updateFound = true;
                            LanguageFileInfo checkFileInfo = TextStrings.GetLanguageFileInfo(main.DocLocalizationDir, checkFileName);
                            checkFileVersion = new Version(checkFileInfo.Version);

                            // For an entry with no installed file, currentFileVersion is 0.0, so
                            // the download is never rolled back.
                            if (checkFileVersion < currentFileVersion)
                                File.Copy(checkFileName + ".bak", checkFileName, true);
                        }
                        else if (File.Exists(checkFileName + ".bak"))
                        {
                            File.Copy(checkFileName + ".bak", checkFileName, true);
                        }
                        // The backup is always removed, and whichever file remains is left
                        // read-only.
                        if (File.Exists(checkFileName + ".bak"))
                            File.Delete(checkFileName + ".bak");

                        if (File.Exists(checkFileName))
                            this.SetReadOnlyAttribute(checkFileName, true);
                    }
                    fileFound = true;
                    currentFileVersion = new Version();
                    checkFileVersion = new Version();
                }
            }
            catch (Exception exc)
            {
                LogHandler.LogException(exc);
            }
            return updateFound;
        }

        /// <summary>
        /// Backs up any existing index file, downloads it with progress, and parses it. The index
        /// file and its backup are then deleted, and an empty array is returned when the download
        /// fails.
        /// </summary>
        private LanguageUpdateInfo[] GetLanguageUpdateFilesInfo(string updateFilename)
        {
            LanguageUpdateInfo[] languages = new LanguageUpdateInfo[0];
            string updateUrl = Settings.Default.LanguageUpdateTextFileLocation;

            string updateFileURLAddress = updateUrl + Path.GetFileName(updateFilename);
            if (File.Exists(updateFilename))
                File.Copy(updateFilename, updateFilename + ".bak", true);
            labelUpdateProcessDetails.Text = Path.GetFileName(updateFilename);
            labelUpdateProcessDetails.Update();

            if (this.DownloadFile(updateFileURLAddress, updateFilename, true))
            {
                languages = this.GetLanguageUpdateInfo(updateFilename);
            }

            if (File.Exists(updateFilename))
                File.Delete(updateFilename);
            if (File.Exists(updateFilename + ".bak"))
                File.Delete(updateFilename + ".bak");

            return languages;
        }

        /// <summary>
        /// Parses an INI-like index: a line of the form [name] starts an entry whose name must
        /// equal the installed file name, and the following key=value lines fill that entry's
        /// version, XML URL and help URL. The array is sized by a first pass in GetNumberLanguages.
        /// Lines before the first header are ignored because table is still empty.
        /// </summary>
        private LanguageUpdateInfo[] GetLanguageUpdateInfo(string updateFilename)
        {
            LanguageUpdateInfo[] languages = new LanguageUpdateInfo[0];
            string table = "";
            string str = "";
            try
            {
                int n = this.GetNumberLanguages(updateFilename);
                languages = new LanguageUpdateInfo[n];
                int index = -1;

                using (StreamReader sr = new StreamReader(updateFilename))
                {
                    while ((str = sr.ReadLine()) != null)
                    {
                        if (str != "")
                        {
                            if (str[0] == '[')
                            { // new line
                                // The first and last characters are dropped, so the header line
                                // [abc] gives the file name abc.
                                table = str.Substring(1, str.Length - 2);
                                index++;
                                languages[index] = new LanguageUpdateInfo();
                                languages[index].langFilename = table;
                            }
                            else if(table != "")
                            {
                                // As in GetUpdateInfo, only the text between the first and second
                                // '=' becomes the value.
                                string[] parts = str.Split(new char[] { '=' });
                                if (parts[0] == Settings.Default.LanguageUpdateVersionLabel)
                                    languages[index].latestVersion = parts[1];
                                else if (parts[0] == Settings.Default.LanguageUpdateXmlFileLabel)
                                    languages[index].updateXMLFileUrl = parts[1];
                                else if (parts[0] == Settings.Default.LanguageUpdateHelpFileLabel)
                                    languages[index].updateHelpFileUrl = parts[1];
                            }
                        }
                    }
                }
            }
            catch
            {
                // On any failure a message naming the file is shown, and the entries filled so far
                // are returned.
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateOpenFileError.Name] + " " + updateFilename, TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name]);
            }
            return languages;
        }

        /// <summary>
        /// Counts distinct header lines, comparing whole lines including the brackets, to size the
        /// entry array in GetLanguageUpdateInfo.
        /// </summary>
        private int GetNumberLanguages(string updateFilename)
        {
            int n = 0;
            string str = "";
            List<string> tables = new List<string>();

            try
            {
                using (StreamReader sr = new StreamReader(updateFilename))
                {
                    while ((str = sr.ReadLine()) != null)
                    {
                        if (str != "")
                        {
                            if (str[0] == '['
                                && tables.Contains(str) == false)
                            { // new line
                                tables.Add(str);
                                n++;
                            }
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateOpenFileError.Name] + " " + updateFilename, TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name]);
                return n;
            }
            return n;
        }

        /// <summary>
        /// Compares the remote help file's length from a HEAD request with the installed file's
        /// length and treats equal lengths, or a length of 0, as already current. Otherwise it asks
        /// the user, downloads into the temp folder, backs up the installed file, and replaces it.
        /// The status starts as failed and stays so on any exception, on a declined prompt, or when
        /// the server reports length -1.
        /// </summary>
        private string UpdateHelpFile()
        {
            string returnString = " " + TextStrings.TextComponents[TextStrings.strUpdateFailed.Name];
            try
            {
                // set up variables for reference
                string updateUrl = Settings.Default.LanguageUpdateTextFileLocation;
                // The help file lives next to the language index, so the language location setting
                // is reused.
                string helpUrlAddress = updateUrl + Path.GetFileName(main.CurrLanguageHelpFilename);
                string checkFilename = Path.Combine(tempDir, Path.GetFileName(main.CurrLanguageHelpFilename));
                if (File.Exists(checkFilename))
                {
                    SetReadOnlyAttribute(checkFilename, false);
                    File.Delete(checkFilename);
                }
                labelUpdateProcessDetails.Text = Path.GetFileName(checkFilename) ;
                labelUpdateProcessDetails.Update();

                // The installed help file is looked up in the localization folder under the same
                // file name.
                string currentFilename = Path.Combine(main.DocLocalizationDir, Path.GetFileName(main.CurrLanguageHelpFilename));

                bool needsDownload = true; // assume file is needed
                long totalBytesToReceive = this.GetDownloadFileLength(helpUrlAddress);

                if (File.Exists(currentFilename))
                {
                    FileInfo info = new FileInfo(currentFilename);
                    long installedFileLength = info.Length;
                    // Length is the only test here, so a changed file of exactly the same size
                    // counts as current.
                    if (totalBytesToReceive == 0 || totalBytesToReceive == installedFileLength)
                    {
                        needsDownload = false;
                        returnString = TextStrings.TextComponents[TextStrings.strUpdateSkipped.Name];
                    }
                }

                if (needsDownload && totalBytesToReceive != -1L)
                {
                    // The size is shown in whole KB by integer division: 2,500,000 bytes shows as
                    // 2441 KB.
                    DialogResult result = MessageBox.Show(TextStrings.TextComponents[TextStrings.strUpdateNewHelpFileQuestion.Name] + Path.GetFileName(currentFilename)+ " - " + totalBytesToReceive/1024L + " KB", TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name], System.Windows.Forms.MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (this.DownloadFile(helpUrlAddress, checkFilename, true))
                        {
                            // if update file, create backup, copy over and delete temp
                            if (File.Exists(currentFilename))
                            {
                                if (File.Exists(currentFilename + ".bak"))
                                {
                                    this.SetReadOnlyAttribute(currentFilename + ".bak", false);
                                    File.Delete(currentFilename + ".bak");
                                }
                                File.Copy(currentFilename, currentFilename + ".bak");
                                this.SetReadOnlyAttribute(currentFilename, false);
                                File.Delete(currentFilename);
                            }
                            File.Copy(checkFilename, currentFilename, true);
                            this.SetReadOnlyAttribute(currentFilename, true);

                            returnString = " " + TextStrings.TextComponents[TextStrings.strUpdateComplete.Name];
                        }
                    }
                }
            }
            catch
            {
                // do nothing
            }
            return returnString;
        }


        //returns true if file is found and is the right size
        private bool FileIsValid(string filename, long totalBytesToReceive)
        {
            bool valid = false;
            if (File.Exists(filename))
            {
                FileInfo info = new FileInfo(filename);
                if (info.Length == totalBytesToReceive)
                    valid = true;
            }
            return valid;
        }

        /// <summary>
        /// Loads both files through cfg and compares their fileDate strings parsed as DateTime. A
        /// date that fails to parse becomes DateTime.MinValue, so an unparseable new date is never
        /// newer, while a parseable new date beats an unparseable current one. Any exception gives
        /// false.
        /// </summary>
        private bool ConfigFileIsNewer(string newFilename, string currentFilename)
        {
            bool isNewer = false;
            try
            {
                ConfigData newConfig = cfg.LoadConfigFile(newFilename);
                ConfigData currConfig = cfg.LoadConfigFile(currentFilename);

                string newDate = cfg.GetConfigFileProductInfo(newConfig).fileDate;
                string currDate = cfg.GetConfigFileProductInfo(currConfig).fileDate;

                DateTime newDateTime = new DateTime();
                DateTime.TryParse(newDate, out newDateTime);
                DateTime currDateTime = new DateTime();
                DateTime.TryParse(currDate, out currDateTime);

                if (newDateTime > currDateTime)
                    isNewer = true;

            }
            catch
            {
                // not important, do nothing
            }
            return isNewer;
        }


        //returns true if config file returned and has successfully replaced local file
        internal bool CheckForConfigFileUpdate(string filename)
        {
            bool validFile = false;
            this.InitUpdateForm();
            try
            {
                string url = Settings.Default.UpdateFileLocation;
                string updateFileURLAddress = url + Path.GetFileName(filename);
                string updateFileName = Path.Combine(tempDir, Path.GetFileName(filename));
                if (File.Exists(updateFileName))
                    File.Delete(updateFileName);

                if (this.DownloadFile(updateFileURLAddress, updateFileName, true))
                {
                    bool replaceFile = false;
                    string storedFilename = filename;
                    if (File.Exists(storedFilename))
                    {
                        if (this.ConfigFileIsNewer(updateFileName, storedFilename))
                        {
                            DialogResult result = MessageBox.Show(Path.GetFileName(filename) + TextStrings.TextComponents[TextStrings.strUpdateNewConfigQuestion.Name], TextStrings.TextComponents[TextStrings.strUpdateMessageBoxTitle.Name], System.Windows.Forms.MessageBoxButtons.YesNo);
                            if (result == System.Windows.Forms.DialogResult.Yes)
                            {
                                replaceFile = true;
                            }
                        }
                    }
                    else
                    {
                        replaceFile = true;
                    }

                    if (replaceFile)
                    {
                        if (File.Exists(storedFilename))
                        {
                            if (File.Exists(storedFilename + ".bak"))
                            {
                                this.SetReadOnlyAttribute(storedFilename + ".bak", false);
                                File.Delete(storedFilename + ".bak");
                            }
                            File.Copy(storedFilename, storedFilename + ".bak");
                            this.SetReadOnlyAttribute(storedFilename, false);
                            File.Delete(storedFilename);
                        }
                        File.Copy(updateFileName, storedFilename, true);
                        this.SetReadOnlyAttribute(storedFilename, true);
                        validFile = true;
                    }
                }
            }
            catch
            {
                // not important, do nothing
            }
            this.CloseUpdateForm();
            return validFile;
        }


        /// <summary>
        /// Starts UpdateProcess.exe from the application folder without a window, passing the
        /// product code and the quoted installer path, then exits the application. If Start throws,
        /// Exit is never reached and the caller's catch shows the error.
        /// </summary>
        private void UpdateInstalledApplication(string setupFilename)
        {
            string productCode = GetApplicationProductCode();
            
            Process updateProcess = new Process();
            updateProcess.StartInfo.UseShellExecute = false;
            updateProcess.StartInfo.CreateNoWindow = true;
            updateProcess.StartInfo.FileName = System.IO.Path.Combine(main.AppDir, "UpdateProcess.exe");
            updateProcess.StartInfo.Arguments = productCode + " \"" + setupFilename + "\"";
            updateProcess.Start();
            Application.Exit();
        }

        private string GetApplicationProductCode()
        {
            return main.ProductCode;
        }

        /// <summary>
        /// Sets or clears only the ReadOnly bit and keeps the other attributes; File.GetAttributes
        /// throws for a missing file, so each caller checks existence first.
        /// </summary>
        private void SetReadOnlyAttribute(string filepath, bool setReadOnly)
        {
            if (setReadOnly)
            {
                File.SetAttributes(filepath, File.GetAttributes(filepath) | FileAttributes.ReadOnly);
            }
            else
            {
                FileAttributes attributes = File.GetAttributes(filepath);
                attributes = attributes & ~FileAttributes.ReadOnly;
                File.SetAttributes(filepath, attributes);
            }
        }

        //returns true on success
        private bool DownloadFile(string fileURLAddress, string storeLocation, bool showProgress)
        {
            bool fileReceived = false;

            try
            {
                string fileExtension = Path.GetExtension(fileURLAddress).ToUpper();
                long totalBytesToReceive = 0L;

                string fileURLAddress2 = fileURLAddress;
                // For a .cfg URL the .txt file of the same name is probed and downloaded instead;
                // for example, a URL ending in a.cfg fetches a.txt.
                if (fileExtension.Contains(".CFG"))
                {
                    fileURLAddress2 = Path.ChangeExtension(fileURLAddress, ".txt");
                    totalBytesToReceive = GetDownloadFileLength(fileURLAddress2);
                }
                else
                {
                    totalBytesToReceive = GetDownloadFileLength(fileURLAddress);
                }
                // Zero means the HEAD request failed or the file is empty, so no transfer is
                // attempted.
                if (totalBytesToReceive == 0L)
                {
                    return false;
                }


                
                // Assigning the field inside the using lets buttonClose_Click reach this client
                // while the loop below runs.
                using (webClient = new WebClient())
                {
                    webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(webclient_DownloadFileCompleted);
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(webclient_DownloadProgressChanged);
                    Uri downloadUri = new Uri(fileURLAddress2);

                    if (showProgress)
                    {
                        labelUpdateDownloadProgress.Enabled = true;
                        labelUpdateDownloadProgress.Text = "0.0 KB / 0.0 KB";

                        progressBarUpdateDownloadPercent.Enabled = true;
                        progressBarUpdateDownloadPercent.Value = 0;

                        labelPercentComplete.Enabled = true;
                        labelPercentComplete.Text = "0 %";
                    }
                    this.Update();

                    // Replaces the 10 s interval set by InitUpdateForm with the per-file interval
                    // and restarts the countdown with the timeout flag cleared.
                    WaitTimer.Stop();
                    WaitTimer.Interval = WAIT_TIMER_FILE_INTERVAL;
                    waitTimeout = false;
                    WaitTimer.Start();
                    try
                    {
                        downloadCompleted = false;
                        // DownloadFileAsync returns at once; its progress and completed events
                        // reach this thread only through the message pumping done by the DoEvents
                        // loops.
                        webClient.DownloadFileAsync(downloadUri, storeLocation);
                        // A download that ends at once is never seen busy; its completed event
                        // ends this wait instead.
                        while (webClient.IsBusy == false && !downloadCompleted)
                        {
                            Application.DoEvents();
                            // waiting for file to start...
                        }
                        // Each pass cancels if the user cancelled or the timer expired; a
                        // cancelled transfer leaves a short or absent file, which the size check
                        // then rejects.
                        while (webClient.IsBusy)
                        {
                            Application.DoEvents();
                            if (cancel || waitTimeout)
                                webClient.CancelAsync();
                            // waiting for file to complete...
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
                // The progress controls are disabled rather than cleared, so the last figures stay
                // visible in gray.
                WaitTimer.Stop();
                labelUpdateDownloadProgress.Enabled = false;

                progressBarUpdateDownloadPercent.Enabled = false;

                labelPercentComplete.Enabled = false;
                this.Update();

                // A length of -1 from a server that sends no size never equals a real file length,
                // so such a download reports false.
                if (this.FileIsValid(storeLocation, totalBytesToReceive))
                    fileReceived = true;
            }
            catch
            {
                return false;
            }

            return fileReceived;
        }


        /// <summary>
        /// Updates the bar, the percent label and the KB label; for example, 1536 of 10240 bytes
        /// shows "1.5 KB / 10.0 KB". Restarting WaitTimer here makes the timeout count from the
        /// last progress event, not from the start of the download.
        /// </summary>
        private void webclient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            TotalBytesToReceive = e.TotalBytesToReceive;
            progressBarUpdateDownloadPercent.Value = e.ProgressPercentage;
            labelPercentComplete.Text = e.ProgressPercentage.ToString() + " %";

            labelUpdateDownloadProgress.Text = string.Format("{0} KB / {1} KB", (e.BytesReceived / 1024d).ToString("0.0"), (e.TotalBytesToReceive / 1024d).ToString("0.0"));
            labelUpdateDownloadProgress.Update();
            this.WaitTimer.Stop();
            this.WaitTimer.Start();
        }

        /// <summary>
        /// Raised for success, error and cancellation alike; it only ends DownloadFile's start
        /// wait, and success is judged later by the size check.
        /// </summary>
        void webclient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            downloadCompleted = true;
        }

        //returns the size of the remote file, or 0 if it cannot be determined
        private long GetDownloadFileLength(string fileURLAddress)
        {
            long totalBytesToReceive = 0L;
            try
            {
                WebRequest request = WebRequest.Create(fileURLAddress);
                Application.DoEvents();
                request.Method = "HEAD";
                request.Timeout = WEB_CONNECTION_TIMEOUT;

                try
                {
                    using (WebResponse response = request.GetResponse())
                    {
                        totalBytesToReceive = response.ContentLength;
                    }
                }
                catch
                {
                }
            }
            catch
            {
                return totalBytesToReceive;
            }
            return totalBytesToReceive;
        }
    }
}
