/*
 * Checks startup and the Home screen flow. The first test runs the real executable under mono with
 * HOME set to a fresh temporary directory and waits for the shipped files to appear. It then
 * starts a window in process with chosen settings. The second test walks the Home buttons, the
 * navigation buttons each operation shows, and the Start Over confirmation.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class MainTests
    {
        [Fact]
        public void StartsToTheHomeScreenWithSettingsFilesLanguageAndFirstUseHelp()
        {
            // Started as users start it, the exe copies its shipped files into Documents.
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            ProcessStartInfo start = new ProcessStartInfo("mono", "TorveTo.exe");
            start.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            start.UseShellExecute = false;
            // An empty temporary HOME gives the process its own documents tree, so the file checks
            // see only what this run copied.
            start.EnvironmentVariables["HOME"] = home;
            string docs = Path.Combine(home, TextStrings.strMainDocSubDirectoryName);
            using (Process exe = Process.Start(start))
            {
                // Polls every 100 ms for up to 300 tries, about 30 seconds, then kills the process
                // whether or not the help file appeared; the asserts below report a failed copy.
                for (int i = 0; i < 300 && !File.Exists(Path.Combine(docs, "Localization", "Stationary II Sensor Help File.rtf")); i++)
                {
                    Thread.Sleep(100);
                }
                exe.Kill();
            }
            Assert.True(File.Exists(Path.Combine(docs, "Configure Stationary II.txt")));
            Assert.True(File.Exists(Path.Combine(docs, "Localization", "English.xml")));

            Main main = Ui.StartMain(settings =>
            {
                settings.FirstUse = true;
                settings.BaudRates = "9600,115200";
                settings.AutoLoadCfg = true;
                // A config file an earlier version saved beside the shipped one of the same name.
                File.WriteAllText(Path.Combine(Ui.Home, TextStrings.strMainDocSubDirectoryName, "Configure Stationary II.cfg"), "");
            });
            Ui.Pump(800);
            try
            {
                Assert.Equal(new[] { "panelHome" }, Ui.VisiblePanels(main));
                // The comma-separated setting "9600,115200" becomes the two ints 9600 and 115200.
                Assert.Equal(new[] { 9600, 115200 }, main.BaudRates);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsAutoLoadCfg").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsAutoSearch").Checked);
                Assert.Equal(TextStrings.labelHomeRalsatoSensors.Value, Ui.Get<Label>(main, "labelHomeRalsatoSensors").Text);
                Assert.Equal(Path.Combine(main.DocLocalizationDir, "Stationary II Sensor Help File.rtf"), main.HelpFilename);
                Assert.Single(main.HelpList);
                // First use opens one help window for the language's help file and clears
                // FirstUse.
                Assert.False(TorveTo.Properties.Settings.Default.FirstUse);
            }
            finally
            {
                // The cleanup sits in finally, so help windows and the main window close even when
                // an assert fails.
                main.HelpList.ToList().ForEach(help => help.Close());
                main.Close();
            }
        }

        // The operation buttons, Start Over and current-operation labels that the Home screen shows.
        static string[] HomeControls(Main main)
        {
            // Only visible controls count, sorted by name, so the expected arrays are alphabetical
            // regardless of layout.
            return Ui.Get<Panel>(main, "panelHome").Controls.Cast<Control>().Where(c => c.Visible && (c.Name.StartsWith("buttonHome") || c.Name.StartsWith("labelHomeCurrOperation"))).Select(c => c.Name).OrderBy(name => name).ToArray();
        }

        [Fact]
        public void HomeButtonsStartAnOperationAndStartOverAsksBeforeGoingBack()
        {
            Main main = Ui.StartMain();
            // Every message box is answered Cancel until Answer changes, and that is how Start
            // Over is declined first.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Cancel))
            {
                Ui.Click(main, "buttonHomeManageConfigFiles");
                Assert.Equal(OperState.ManageCfgFile, main.currOperState);
                Assert.Equal(new[] { "panelBasicConfig" }, Ui.VisiblePanels(main));
                Assert.True(Ui.Get<Button>(main, "buttonNavBasicConfig").Visible);
                Assert.False(Ui.Get<Button>(main, "buttonNavSensor").Visible);
                Assert.False(Ui.Get<Button>(main, "buttonNavBasicSettings").Enabled);

                // Start Over and the operation's name take the place of the operation buttons.
                Ui.Click(main, "buttonNavHome");
                Assert.Equal(new[] { "buttonHomeStartOver", "labelHomeCurrOperation", "labelHomeCurrOperationLabel" }, HomeControls(main));
                Assert.Equal("Manage Config Files", Ui.Get<Label>(main, "labelHomeCurrOperation").Text);
                Assert.Equal(Ui.Get<Button>(main, "buttonHomeConfigSensor").Bounds, Ui.Get<Button>(main, "buttonHomeStartOver").Bounds);
                Ui.Click(main, "buttonHomeStartOver");
                Assert.Single(boxes.Texts);
                // Declining the single confirmation keeps the operation and the Home controls as
                // they were.
                Assert.Equal(OperState.ManageCfgFile, main.currOperState);
                Assert.Equal(new[] { "buttonHomeStartOver", "labelHomeCurrOperation", "labelHomeCurrOperationLabel" }, HomeControls(main));

                boxes.Answer = DialogResult.OK;
                Ui.Click(main, "buttonHomeStartOver");
                // Confirming returns to Idle, brings back the three operation buttons and hides
                // the operation's navigation button.
                Assert.Equal(OperState.Idle, main.currOperState);
                Assert.Equal(new[] { "panelHome" }, Ui.VisiblePanels(main));
                Assert.Equal(new[] { "buttonHomeConfigSensor", "buttonHomeManageConfigFiles", "buttonHomeProgramSensors" }, HomeControls(main));
                Assert.False(Ui.Get<Button>(main, "buttonNavBasicConfig").Visible);

                Ui.Click(main, "buttonHomeProgramSensors");
                Assert.Equal(OperState.ConfigMultSensors, main.currOperState);
                // Program Sensors opens straight on the load-config panel with its own navigation
                // button.
                Assert.Equal(new[] { "panelBasicCfgLoadConfig" }, Ui.VisiblePanels(main));
                Assert.True(Ui.Get<Button>(main, "buttonNavConfigMultSensors").Visible);
                Assert.False(Ui.Get<Button>(main, "buttonNavBasicConfig").Visible);
            }
            main.Close();
        }
    }
}
