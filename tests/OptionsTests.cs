/*
 * Drives the Options menu of a started Main window through reflection helpers. The tests check
 * that help windows open scrolled to the section asked for, that a language choice relabels the
 * wizard and switches the help file, and that Check For Updates either downloads newer files or
 * reports that nothing is new. Message boxes are answered by a MessageBoxes instance, which also
 * records their texts so the tests can count and compare them. Each test starts its own Main and
 * closes it at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class OptionsTests
    {
        static RichTextBox HelpText(Main main)
        {
            // Reads the rtb5 text box of the most recently opened help window, so each call checks
            // the window that the last action opened.
            return Ui.Get<RichTextBox>(main.HelpList.Last(), "rtb5");
        }

        [Fact]
        public void HelpOpensAtTheTopicAskedFor()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = Ui.StartMain();
                Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsViewHelp").PerformClick();
                // Opened from the menu with no topic, the help starts at the top of its text.
                Assert.Equal(0, HelpText(main).SelectionStart);

                Ui.Click(main, "buttonHomeConfigSensor");
                Ui.Click(main, "buttonSensorConnectPhysicalConnection");
                // The connection help opens a second window instead of reusing the first, so two
                // windows are listed.
                Assert.Equal(2, main.HelpList.Count);
                // SelectionStart is compared with the position of the heading text, which proves
                // the window was scrolled to that heading.
                Assert.Equal(HelpText(main).Text.IndexOf("How to Connect Your Sensor"), HelpText(main).SelectionStart);
                main.ShowHelp(main.HelpFilename, "[Output Interval]");
                Assert.Equal(HelpText(main).Text.IndexOf("[Output Interval]"), HelpText(main).SelectionStart);
                // Both sections were found, so no message box was shown yet.
                Assert.Empty(boxes.Texts);

                main.ShowHelp(main.HelpFilename, "[Radar Mode]");
                // A section missing from the help file is reported in exactly one message box,
                // with the section name placed before the text.
                Assert.Equal("[Radar Mode] - Section not found.", boxes.Texts.Single());
                // HelpList is copied before the loop because, as the next assertion shows, closing
                // a help window removes it from HelpList.
                main.HelpList.ToList().ForEach(help => help.Close());
                Assert.Empty(main.HelpList);
                main.Close();
            }
        }

        [Fact]
        public void SelectLanguageSwitchesTextsAndHelpAndKeepsTheChoice()
        {
            Main main = Ui.StartMain();
            // The German language file and help file are copied from the update site's
            // localization folder into Main's localization folder. Main is then closed and started
            // again with keepDocuments, so StartMain does not delete the copied files.
            string site = Path.Combine(TestPaths.Stubs, "update-site", "localization");
            foreach (string file in new[] { "Deutsch.xml", "Stationary II Sensor Hilfe.rtf" })
            {
                File.Copy(Path.Combine(site, file), Path.Combine(main.DocLocalizationDir, file));
            }
            main.Close();
            using (SensorStandIn sensor = new SensorStandIn("--serial SN-777"))
            {
                main = Ui.StartMain(settings =>
                {
                    // Deutsch is set before Main is built, so its labels can only come from the
                    // copied language file.
                    settings.Language = "Deutsch";
                    settings.AutoSearchSensor = true;
                    settings.ComPort = SensorStandIn.Port;
                    settings.BaudRate = 115200;
                }, keepDocuments: true);
                ToolStripComboBox languages = Ui.Get<ToolStripComboBox>(main, "menuItemOptionsComboBoxLanguages");
                // The items are sorted before the comparison, so only the set of languages is
                // checked, not their order.
                Assert.Equal(new object[] { "Deutsch", "English" }, languages.Items.Cast<object>().OrderBy(item => item));
                Assert.Equal("Deutsch", languages.SelectedItem);
                Assert.Equal("Sensor konfigurieren", Ui.Get<Button>(main, "buttonHomeConfigSensor").Text);
                Assert.Equal("Sprache wählen", Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsSelectLanguage").Text);
                Assert.Equal("Neuer Wert", Ui.Get<DataGridView>(main, "dataGridViewConfigDetails").Columns[2].HeaderText);
                Assert.EndsWith("Stationary II Sensor Hilfe.rtf", main.HelpFilename);

                // The panel on screen keeps what came from the sensor, under the new language's labels.
                Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsGetSensorInfo").PerformClick();
                // Setting SelectedItem switches the texts and the help file at once, without a
                // restart.
                languages.SelectedItem = "English";
                Assert.Equal("Configure Sensor", Ui.Get<Button>(main, "buttonHomeConfigSensor").Text);
                Assert.EndsWith("Stationary II Sensor Help File.rtf", main.HelpFilename);
                Assert.Equal("Serial Number:", Ui.Get<TextBox>(main, "textBoxSensorInfoSerialNumberLabel").Text);
                Assert.Equal("Stationary II", Ui.Get<TextBox>(main, "textBoxSensorInfoType").Text);
                Assert.Equal("SN-777", Ui.Get<TextBox>(main, "textBoxSensorInfoSerNum").Text);
                main.Close();
            }
            // After Main closes, the saved setting holds the last language picked, not the one
            // Main started with.
            Assert.Equal("English", TorveTo.Properties.Settings.Default.Language);
        }

        // Runs Check For Updates from the Options menu and returns the status text once it is done.
        static string CheckForUpdates(Main main)
        {
            // Stays null until the timer finds the finished update window.
            string status = null;
            Timer done = new Timer();
            done.Interval = 200;
            // The timer keeps ticking while the menu click below runs. Every 200 ms it looks for
            // the Update window and waits until the window's title ends with the complete text. It
            // then copies the status text and presses Close.
            done.Tick += delegate
            {
                TorveTo.Update update = Application.OpenForms.OfType<TorveTo.Update>().SingleOrDefault();
                if (update != null && Ui.Get<Label>(update, "labelUpdateTitle").Text.EndsWith(TextStrings.strUpdateCOMPLETE.Value))
                {
                    done.Stop();
                    status = Ui.Get<TextBox>(update, "textBoxUpdateStatus").Text;
                    Ui.Click(update, "buttonUpdateClose1");
                }
            };
            done.Start();
            Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsCheckUpdates").PerformClick();
            return status;
        }

        [Fact]
        public void CheckForUpdatesFetchesTheNewerProgramConfigLanguageAndHelp()
        {
            using (UpdateSite site = new UpdateSite())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Every box is answered Yes except the install-now question, which gets No, so the
                // installer is only downloaded, as the msi check below shows.
                boxes.AnswerFor = text => text.StartsWith(TextStrings.strUpdateInstallNowQuestion.Value) ? DialogResult.No : DialogResult.Yes;
                Main main = Ui.StartMain();
                string status = CheckForUpdates(main);

                Assert.Contains("New version available: 1.1.0.0", status);
                Assert.True(File.Exists(Path.Combine(main.DocDir, "TorveToSetup-1.1.0.msi")));
                // The newer master config from the site has replaced the shipped one: it carries
                // the site's file date, it is left read-only, and a .bak copy sits beside it.
                string master = ConfigFileJobTests.Master(main);
                Assert.Equal("2026-06-01", main.cfg.GetConfigFileProductInfo(main.cfg.LoadConfigFile(master)).fileDate);
                Assert.True(new FileInfo(master).IsReadOnly);
                Assert.True(File.Exists(master + ".bak"));
                Assert.True(File.Exists(Path.Combine(main.DocLocalizationDir, "Deutsch.xml")));
                Assert.Contains("Deutsch", Ui.Get<ToolStripComboBox>(main, "menuItemOptionsComboBoxLanguages").Items.Cast<string>());
                // The help file is compared with the site's copy by length only.
                Assert.Equal(new FileInfo(Path.Combine(site.Folder, "localization", "Stationary II Sensor Help File.rtf")).Length, new FileInfo(main.HelpFilename).Length);
                Assert.Equal(5, boxes.Texts.Count);
                main.Close();
            }
        }

        [Fact]
        public void NothingIsOfferedWhenTheSiteHasNothingNewerOrIsDown()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = Ui.StartMain();
                // No UpdateSite exists yet, so collecting version information fails, yet the check
                // still runs through to its complete line.
                string down = CheckForUpdates(main);
                Assert.Contains("Collecting version information... Failed.", down);
                Assert.EndsWith("Check For Updates Complete.", down);

                using (UpdateSite site = new UpdateSite())
                {
                    // The site is made to offer nothing new. Its program version is the running
                    // assembly's own, its config's file date is replaced by an earlier one, and
                    // its help file is a copy of the one in use.
                    File.WriteAllText(Path.Combine(site.Folder, "ProgramVersion.txt"), "Version=" + typeof(Main).Assembly.GetName().Version + "\nFile=x.msi\n");
                    string config = Path.Combine(site.Folder, "config", "Configure Stationary II.txt");
                    File.WriteAllText(config, File.ReadAllText(config).Replace("2026-06-01", "2025-12-01"));
                    File.Copy(main.HelpFilename, Path.Combine(site.Folder, "localization", "Stationary II Sensor Help File.rtf"), true);
                    string status = CheckForUpdates(main);
                    Assert.Contains("Newer version not found.", status);
                    Assert.Contains("Updating Help file...Update skipped.", status);
                }
                // Only "Check online for application updates?", twice.
                Assert.Equal(2, boxes.Texts.Count);
                // The site's older config did not replace the master, whose file date is still the
                // shipped one.
                Assert.Equal("2026-01-15", main.cfg.GetConfigFileProductInfo(main.cfg.LoadConfigFile(ConfigFileJobTests.Master(main))).fileDate);
                main.Close();
            }
        }
    }
}
