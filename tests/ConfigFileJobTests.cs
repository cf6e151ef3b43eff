/*
 * Drives whole jobs through the main window. One test loads the master config file, edits it,
 * saves it under an accepted name, writes a printable copy and loads the file again at the next
 * start. The other programs a loaded file into two sensors in turn. File choices and message texts
 * go through a MessageBoxes object, whose queues are filled before the click that needs an answer.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class ConfigFileJobTests
    {
        /// <summary>
        /// Path of the master config file in the started window's documents directory; the rule
        /// tests also read, copy or alter it.
        /// </summary>
        internal static string Master(Main main)
        {
            return Path.Combine(main.DocDir, "Configure Stationary II.txt");
        }

        [Fact]
        public void ManageConfigFilesLoadsEditsSavesPrintsAndLoadsTheFileAtTheNextStart()
        {
            Main main = Ui.StartMain();
            string saved = Path.Combine(main.DocDir, "Site A.txt");
            string printable = Path.Combine(main.DocDir, "Site A.rtf");
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.Click(main, "buttonHomeManageConfigFiles");
                Ui.Click(main, "buttonBasicCfgLoadConfig");
                boxes.FileNames.Enqueue(Master(main));
                Ui.Click(main, "buttonLoadConfigFile");
                // Loading from Manage Config Files shows only the details panel, with Units at the
                // file's MPH in the row's third cell.
                Assert.Equal(new[] { "panelAdvConfigDetails" }, Ui.VisiblePanels(main));
                Assert.Equal("MPH", SensorJobTests.Row(main, "Units").Cells[2].Value);
                SensorJobTests.Choose(main, "Units", "KPH");

                // The master file's name is refused; another name is saved and loads at startup.
                Ui.Click(main, "buttonNavSaveConfig");
                Ui.Get<CheckBox>(main, "checkBoxSaveConfigLoadAtStartup").Checked = true;
                boxes.FileNames.Enqueue(Master(main));
                Ui.Click(main, "buttonSaveConfigSaveFile");
                // Texts.Last() is the newest message, and no Site A file existing proves the
                // refusal saved nothing.
                Assert.Contains("is a reserved name", boxes.Texts.Last());
                Assert.False(File.Exists(saved));
                // So is that name in other letters, or with the .cfg of earlier versions.
                boxes.FileNames.Enqueue(Path.Combine(main.DocDir, "configure stationary ii.cfg"));
                Ui.Click(main, "buttonSaveConfigSaveFile");
                // A count of two shows the lower-case .cfg name drew a second refusal rather than
                // a save.
                Assert.Equal(2, boxes.Texts.Count(text => text.Contains("is a reserved name")));
                // Typed without an extension, the name takes the config files' .txt.
                boxes.FileNames.Enqueue(Path.Combine(main.DocDir, "Site A"));
                Ui.Click(main, "buttonSaveConfigSaveFile");
                // KPH is position 1 in VALUE_ITEMS_FIRMWARE, so the edit is written as
                // DEFAULT_VALUE=1; the expected text uses \n line ends.
                Assert.Contains("[Units]\nPACKET_TYPE=16\nCOMMAND_ID=20\nVALUE_BYTES=1\nDATA_TYPE=1\nVALUE_ITEMS_DISPLAY=MPH,KPH,FPS,MPS\nVALUE_ITEMS_FIRMWARE=0,1,2,3\nDEFAULT_VALUE=1\n", File.ReadAllText(saved));
                Assert.Equal("Site A", Ui.Get<Label>(main, "labelCfgMgmtFilename").Text);

                boxes.FileNames.Enqueue(printable);
                Ui.Click(main, "buttonSaveConfigSavePrintable");
                string rtf = File.ReadAllText(printable);
                Assert.Contains("[Menu Output Settings]", rtf);
                Assert.Contains("[Units]", rtf);
                Assert.Contains("KPH", rtf);
                Assert.DoesNotContain("[Display Test Pattern]", rtf);
                main.Close();
            }

            // These are read after the first window has closed, so they hold what the save with
            // Load at Startup checked stored, and they are passed to the second start.
            bool autoLoad = TorveTo.Properties.Settings.Default.AutoLoadCfg;
            string startupFile = TorveTo.Properties.Settings.Default.ConfigFile;
            Assert.True(autoLoad);
            // keepDocuments: true leaves Site A.txt in place for the restarted window to load.
            main = Ui.StartMain(settings => { settings.AutoLoadCfg = autoLoad; settings.ConfigFile = startupFile; }, keepDocuments: true);
            Ui.Click(main, "buttonHomeManageConfigFiles");
            Assert.Equal("Site A", Config.currentConfig.fileName);
            Assert.Equal(new[] { "panelAdvConfigDetails" }, Ui.VisiblePanels(main));
            Assert.Equal("KPH", Ui.Get<DataGridView>(main, "dataGridViewConfigDetails").Rows[0].Cells[3].Value);
            main.Close();
        }

        [Fact]
        public void ConfigureMultipleSensorsProgramsTheFileIntoEachSensor()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = SensorJobTests.StartWithSensor();
                string file = Path.Combine(main.DocDir, "Fleet.txt");
                // Fleet.txt is the master with the Output Interval default (command 41, by CIDMap)
                // raised from 300 to 1000; the match text uses \r\n line ends.
                File.WriteAllText(file, File.ReadAllText(Master(main)).Replace("VALUE_MAX=5000\r\nDEFAULT_VALUE=300", "VALUE_MAX=5000\r\nDEFAULT_VALUE=1000"));
                Ui.Click(main, "buttonHomeProgramSensors");
                boxes.FileNames.Enqueue(file);
                Ui.Click(main, "buttonLoadConfigFile");
                Assert.Equal("Fleet", Ui.Get<Label>(main, "labelLoadConfigFileName").Text);
                Ui.Click(main, "buttonNavConfigMultSensors");

                using (SensorStandIn first = new SensorStandIn("--serial A-1"))
                {
                    Ui.Click(main, "buttonConfigMultOpenConnection");
                    Assert.Equal("Stationary II", Ui.Get<TextBox>(main, "textBoxConfigMultSensorType").Text);
                    // The first sensor opens at unit ID 2, and the queued answer "9" makes Set
                    // Unit ID change the field to 9.
                    Assert.Equal("2", Ui.Get<TextBox>(main, "textBoxConfigMultUnitID").Text);
                    Assert.Equal("Fleet", Ui.Get<Label>(main, "labelConfgMultConfigFile").Text);
                    boxes.UnitIDs.Enqueue("9");
                    Ui.Click(main, "buttonConfigMultSetUnitID");
                    Assert.Equal("9", Ui.Get<TextBox>(main, "textBoxConfigMultUnitID").Text);
                    Ui.Click(main, "buttonConfigMultConfigSensor");
                    Assert.Contains("set 41 = 1000", first.Output);
                    // Units is command 20, and 0 is the firmware value for MPH in the file.
                    Assert.Contains("set 20 = 0", first.Output);
                }
                using (SensorStandIn second = new SensorStandIn("--unit-id 3 --serial B-2"))
                {
                    Ui.Click(main, "buttonConfigMultOpenConnection");
                    // The second sensor reports unit ID 3, and the file loaded earlier programs it
                    // without being loaded again.
                    Assert.Equal("3", Ui.Get<TextBox>(main, "textBoxConfigMultUnitID").Text);
                    Ui.Click(main, "buttonConfigMultConfigSensor");
                    Assert.Contains("set 41 = 1000", second.Output);
                }
                // Of all messages starting with "Unit ID", only the one for the change to 9
                // appeared.
                Assert.Equal(new[] { "Unit ID set to 9" }, boxes.Texts.Where(text => text.StartsWith("Unit ID")));
                main.Close();
            }
        }
    }
}
