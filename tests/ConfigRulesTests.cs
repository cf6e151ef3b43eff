/*
 * Checks the Config layer without clicks. It covers how LoadConfigFile splits a file into
 * sections, comments, menu membership and a command-ID map, and whether SaveConfigFile
 * round-trips. It also covers refusal of a bare section list, how BuildCurrentConfig merges a
 * sparser file, how stored numbers turn into display text, and refusal of a file for another
 * sensor type.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using TorveTo;
using Xunit;

namespace Tests
{
    public class ConfigRulesTests
    {
        [Fact]
        public void AConfigFileIsReadIntoMenusCommentsDefaultsAndCommandIds()
        {
            Main main = Ui.StartMain();
            ConfigData file = main.cfg.LoadConfigFile(ConfigFileJobTests.Master(main));
            // MENU_NAMES is both a section and a key: its own entry lists every menu, and each
            // setting's MENU_NAMES entry names its menu.
            Assert.Equal("[Menu Basic Settings],[Menu Speed Settings],[Menu Output Settings],[Menu Display Settings]", file.ConfigFileStrings["MENU_NAMES"]["MENU_NAMES"]);
            Assert.Equal("[Menu Basic Settings]", file.ConfigFileStrings["[Units]"]["MENU_NAMES"]);
            Assert.Equal("[Menu Output Settings]", file.ConfigFileStrings["[Output Interval]"]["MENU_NAMES"]);
            // A menu section carries DISPLAY, NEW_VALUE starts as the file's default of 300, and
            // SENSOR_VALUE starts empty.
            Assert.Equal("0", file.ConfigFileStrings["[Menu Output Settings]"]["DISPLAY"]);
            Assert.Equal("300", file.ConfigFileStrings["[Output Interval]"]["NEW_VALUE"]);
            Assert.Equal("", file.ConfigFileStrings["[Output Interval]"]["SENSOR_VALUE"]);
            Assert.Contains("; Units of the speeds the sensor reports", file.ConfigFileStrings["[Units]"]["COMMENT"]);
            // CIDMap keys are Points of command ID and packet type, so command 41 with packet type
            // 16 finds Output Interval.
            Assert.Equal("[Output Interval]", file.CIDMap[new Point(41, 16)]);
            ConfigFileProductInfo product = main.cfg.GetConfigFileProductInfo(file);
            Assert.Equal(new[] { "Stationary II", "000302", "2026-01-15" }, new[] { product.fileProductID, product.fileProductType, product.fileDate });
            main.Close();
        }

        [Fact]
        public void ASavedFileReadsBackAsTheSameConfiguration()
        {
            Main main = Ui.StartMain();
            ConfigData file = main.cfg.LoadConfigFile(ConfigFileJobTests.Master(main));
            file.ConfigFileStrings["[Sensitivity]"]["NEW_VALUE"] = "70";
            string copy = Path.Combine(main.DocDir, "Copy.txt");
            Assert.True(main.cfg.SaveConfigFile(file, copy));
            // Saving renames the in-memory data after the target file, without its extension.
            Assert.Equal("Copy", file.fileName);

            ConfigData reread = main.cfg.LoadConfigFile(copy);
            // Every section must come back, and all but the edited Sensitivity section must match
            // exactly.
            Assert.Equal(file.ConfigFileStrings.Keys, reread.ConfigFileStrings.Keys);
            foreach (string key in file.ConfigFileStrings.Keys.Where(key => key != "[Sensitivity]"))
            {
                Assert.Equal(file.ConfigFileStrings[key], reread.ConfigFileStrings[key]);
            }
            // Only DEFAULT_VALUE is kept, so an unsaved new value reads back as the default.
            Assert.Equal("50", reread.ConfigFileStrings["[Sensitivity]"]["NEW_VALUE"]);
            main.Close();
        }

        [Fact]
        public void AFileThatIsNotAConfigFileIsRefusedWithItsMessage()
        {
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = Ui.StartMain();
                string notes = Path.Combine(main.DocDir, "Notes.txt");
                File.WriteAllText(notes, "[Units]\nPACKET_TYPE=16\nCOMMAND_ID=20\n");
                // The loader returns empty data instead of throwing. LoadManageConfigFile turns
                // that into false, a message naming the file without its extension, and no current
                // config.
                Assert.Empty(main.cfg.LoadConfigFile(notes).ConfigFileStrings);
                Assert.False(main.LoadManageConfigFile(notes));
                Assert.Null(Config.currentConfig);
                Assert.Equal("Error reading config file: Notes", boxes.Texts.First());
                main.Close();
            }
        }

        [Fact]
        public void BuildCurrentConfigTakesTheFilesDefaultsAndHidesWhatItLacks()
        {
            Main main = Ui.StartMain();
            string master = File.ReadAllText(ConfigFileJobTests.Master(main));
            int peak = master.IndexOf("; Hold the highest speed");
            // The lacking file drops every section from the peak-hold comment up to the Output
            // menu, and it moves the Units default from 0 to 3.
            string lacking = master.Remove(peak, master.IndexOf("[Menu Output Settings]") - peak).Replace("VALUE_ITEMS_FIRMWARE=0,1,2,3\r\nDEFAULT_VALUE=0", "VALUE_ITEMS_FIRMWARE=0,1,2,3\r\nDEFAULT_VALUE=3");
            string path = Path.Combine(main.DocDir, "Lacking.txt");
            File.WriteAllText(path, lacking);

            Config.currentConfig = main.cfg.LoadConfigFile(ConfigFileJobTests.Master(main));
            Config.fileConfig = main.cfg.LoadConfigFile(path);
            // The current config keeps its sections. Peak Speed Hold, which the file lacks, gets
            // DISPLAY 0, while Speed Averaging stays at 1. The Units default and the name come
            // from the file.
            main.cfg.BuildCurrentConfig();
            Assert.Equal("0", Config.currentConfig.ConfigFileStrings["[Peak Speed Hold]"]["DISPLAY"]);
            Assert.Equal("1", Config.currentConfig.ConfigFileStrings["[Speed Averaging]"]["DISPLAY"]);
            Assert.Equal("3", Config.currentConfig.ConfigFileStrings["[Units]"]["DEFAULT_VALUE"]);
            Assert.Equal("Lacking", Config.currentConfig.fileName);
            main.Close();
        }

        [Fact]
        public void SettingValuesShowAsListTextsOrNumbersInRange()
        {
            Main main = Ui.StartMain();
            Config.currentConfig = main.cfg.LoadConfigFile(ConfigFileJobTests.Master(main));
            // Writes a raw SENSOR_VALUE into the current config and returns the text
            // GetConfigSettingValueString makes of it.
            Func<string, string, string> shown = (key, value) =>
            {
                Config.currentConfig.ConfigFileStrings[key]["SENSOR_VALUE"] = value;
                return main.cfg.GetConfigSettingValueString(key, "SENSOR_VALUE");
            };
            Assert.Equal("FPS", shown("[Units]", "2"));
            // List settings show the display item at the firmware value's position, so 2 gives FPS
            // and 7, past the list, gives an empty string.
            Assert.Equal("", shown("[Units]", "7"));
            Assert.Equal("100", shown("[Low Speed Threshold]", "100"));
            Assert.Equal("", shown("[Low Speed Threshold]", "101"));
            // Numbers show only inside the setting's range: 100 passes, while 101, 0 and
            // non-numbers give an empty string.
            Assert.Equal("", shown("[Low Speed Threshold]", "0"));
            Assert.Equal("", shown("[Low Speed Threshold]", "ten"));
            main.Close();
        }

        [Fact]
        public void ConfigureSensorRefusesAFileForAnotherProduct()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = SensorJobTests.StartWithSensor();
                Ui.Click(main, "buttonHomeConfigSensor");
                string other = Path.Combine(main.DocDir, "Other.txt");
                File.WriteAllText(other, File.ReadAllText(ConfigFileJobTests.Master(main)).Replace("VALUE_ITEMS_DISPLAY=Stationary II", "VALUE_ITEMS_DISPLAY=Stationary III"));
                // The copy differs only in the product name, so loading returns false with a
                // single message and Factory Default stays current.
                Assert.False(main.LoadConfigFile(other));
                Assert.Equal("Config file does not match sensor type.  Config not loaded.", boxes.Texts.Single());
                Assert.Equal("Factory Default", Config.currentConfig.fileName);
                main.Close();
            }
        }
    }
}
