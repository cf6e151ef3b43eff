/*
 * Walks the Configure Sensor wizard against a sensor process. The tests read settings into the
 * details grid, change a value and send it, connect by hand when auto search is off, refuse an
 * out-of-range number, and restore defaults from two panels. The helpers find a grid row by the
 * name in its first column and read the current configuration's strings. Their NEW_VALUE and
 * SENSOR_VALUE entries show what the wizard will send and what the sensor last reported, while
 * sensor.Output shows the set commands the sensor received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class SensorJobTests
    {
        /// <summary>
        /// Starts Main pointed at the sensor process's port at 115200 baud. The autoSearch flag
        /// decides whether the wizard finds the sensor itself or shows the connection panel.
        /// </summary>
        internal static Main StartWithSensor(bool autoSearch = true)
        {
            return Ui.StartMain(settings =>
            {
                settings.AutoSearchSensor = autoSearch;
                settings.ComPort = SensorStandIn.Port;
                settings.BaudRate = 115200;
            });
        }

        static string Setting(string name, string value)
        {
            // Wraps the name in brackets, so Setting("Units", "NEW_VALUE") reads
            // ConfigFileStrings["[Units]"]["NEW_VALUE"].
            return Config.currentConfig.ConfigFileStrings["[" + name + "]"][value];
        }

        internal static DataGridViewRow Row(Main main, string name)
        {
            // Single throws when no row, or more than one row, has that name in column 0.
            return Ui.Get<DataGridView>(main, "dataGridViewConfigDetails").Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells[0].Value == name);
        }

        // As a user picks a value in a row's New Value list.
        internal static void Choose(Main main, string name, string value)
        {
            DataGridViewRow row = Row(main, name);
            // The New Value cell is made current before its value is set, the same order as a
            // user's pick.
            row.DataGridView.CurrentCell = row.Cells[2];
            row.Cells[2].Value = value;
        }

        [Fact]
        public void ConfigureSensorReadsEditsAndUpdatesTheSensor()
        {
            // The sensor starts with setting 20 at 1, which the grid shows as KPH. Picking FPS
            // stores 2 as the new value, and the update sends set 20 = 2.
            using (SensorStandIn sensor = new SensorStandIn("--set 20=1"))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = StartWithSensor();
                Ui.Click(main, "buttonHomeConfigSensor");
                Assert.Equal("Stationary II", main.SensorInfo.SensorType);
                Assert.Equal(new[] { "panelBasicConfig" }, Ui.VisiblePanels(main));

                Ui.Click(main, "buttonBasicCfgGoToSettings");
                Assert.Equal(new[] { "panelAdvConfigDetails" }, Ui.VisiblePanels(main));
                Assert.Equal("KPH", Row(main, "Units").Cells[1].Value);

                Choose(main, "Units", "FPS");
                Assert.Equal("2", Setting("Units", "NEW_VALUE"));
                Ui.Click(main, "buttonConfigUpdateSensor");
                Assert.Contains("set 20 = 2", sensor.Output);

                // Reading the sensor back shows FPS as the current value, so the update reached
                // the sensor.
                Ui.Click(main, "buttonConfigReadSensor");
                Assert.Equal("FPS", Row(main, "Units").Cells[1].Value);
                Assert.Empty(boxes.Texts);
                main.Close();
            }
        }

        [Fact]
        public void ConnectsWithTheConnectionPanelsPortWhenAutoSearchIsOff()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = StartWithSensor(autoSearch: false);
                Ui.Click(main, "buttonHomeConfigSensor");
                Assert.Equal(new[] { "panelSensorConnect" }, Ui.VisiblePanels(main));
                // With auto search off, the port, baud rate and handshake come from the connection
                // panel, and the chosen 57600 replaces the 115200 from the settings.
                Ui.Get<ComboBox>(main, "comboBoxComPort").SelectedItem = SensorStandIn.Port;
                Ui.Get<ComboBox>(main, "comboBoxBaudrate").SelectedItem = 57600;
                Ui.Get<ComboBox>(main, "comboBoxHandshake").SelectedItem = "RequestToSend";
                Ui.Click(main, "buttonSensorConnectOpenConnection");
                Assert.True(main.SensorInfo.SensorConnected);
                Assert.Equal(57600, main.comPort.BaudRate);
                Assert.Equal(new[] { "panelBasicConfig" }, Ui.VisiblePanels(main));
                main.Close();
            }
        }

        [Fact]
        public void ARangeValueOutsideItsLimitsIsRefusedAndKeepsTheCell()
        {
            using (SensorStandIn sensor = new SensorStandIn())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = StartWithSensor();
                Ui.Click(main, "buttonHomeConfigSensor");
                Ui.Click(main, "buttonBasicCfgGoToSettings");
                DataGridView grid = Ui.Get<DataGridView>(main, "dataGridViewConfigDetails");
                DataGridViewRow row = Row(main, "Low Speed Threshold");

                grid.CurrentCell = row.Cells[2];
                grid.BeginEdit(true);
                // Picking an item of a range's list lets the user type any number.
                ComboBox combo = (ComboBox)grid.EditingControl;
                combo.SelectedIndex = 0;
                combo.Text = "300";
                // 300 is above the limit of 100, so EndEdit fails, a single message names the row
                // and its limits, and the cell stays current for another try.
                Assert.False(grid.EndEdit());
                Assert.Equal("Low Speed Threshold-Value must be a whole number between 1 and 100", boxes.Texts.Single());
                Assert.Same(row.Cells[2], grid.CurrentCell);

                combo.Text = "30";
                Assert.True(grid.EndEdit());
                Assert.Equal("30", Setting("Low Speed Threshold", "NEW_VALUE"));
                // An accepted new value marks the row's current-value cell yellow.
                Assert.Equal(System.Drawing.Color.Yellow, row.Cells[1].Style.BackColor);

                // Closing with a value not yet sent asks first; No keeps the wizard open.
                boxes.Answer = DialogResult.No;
                main.Close();
                Assert.True(main.Visible);
                Assert.Contains("[Low Speed Threshold] - setting not updated", boxes.Texts.Last());
                boxes.Answer = DialogResult.Yes;
                main.Close();
            }
        }

        [Fact]
        public void RestoreDefaultsAndTheConfigureSensorPanelProgramEverySetting()
        {
            using (SensorStandIn sensor = new SensorStandIn("--set 23=12 --set 41=900"))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = StartWithSensor();
                Ui.Click(main, "buttonHomeConfigSensor");
                Ui.Click(main, "buttonBasicCfgGoToSettings");
                // Restoring defaults here sends Low Speed Threshold's default of 5 but nothing for
                // setting 41, which Output Interval shows later.
                Ui.Click(main, "buttonConfigRestoreDefaults");
                Assert.Contains("set 23 = 5", sensor.Output);
                Assert.DoesNotContain("set 41 =", sensor.Output);
                Assert.Equal("5", Row(main, "Low Speed Threshold").Cells[1].Value);

                // One nav button per menu with settings to show; each loads its group.
                Ui.Click(main, "buttonNavAdvConfig");
                // AdvCfgButtons holds the buttons in the reverse of their menu order, so the list
                // is reversed before the comparison.
                Assert.Equal(new[] { "Speed Settings", "Output Settings", "Display Settings" }, main.AdvCfgButtons.Select(b => b.Text).Reverse());
                main.AdvCfgButtons.Single(b => b.Text == "Output Settings").PerformClick();
                Assert.Equal("900", Row(main, "Output Interval").Cells[1].Value);

                // NEW_VALUE is written straight into the configuration, so the Configure Sensor
                // panel's update sends it without going through the grid.
                Config.currentConfig.ConfigFileStrings["[Output Interval]"]["NEW_VALUE"] = "1000";
                Ui.Click(main, "buttonNavConfigSensor");
                Assert.Equal(new[] { "panelConfigureSensor" }, Ui.VisiblePanels(main));
                Ui.Click(main, "buttonConfigSensorUpdateSettings");
                Assert.Contains("set 41 = 1000", sensor.Output);
                // That panel's restore sends the Output Interval default of 300 and records it as
                // the sensor's value.
                Ui.Click(main, "buttonConfigSensorRestoreDefaults");
                Assert.Contains("set 41 = 300", sensor.Output);
                Assert.Equal("300", Setting("Output Interval", "SENSOR_VALUE"));
                Assert.Equal(2, boxes.Texts.Count);
                main.Close();
            }
        }
    }
}
