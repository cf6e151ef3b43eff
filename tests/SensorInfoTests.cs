/*
 * Opens the sensor info panel against a sensor process started with a given version and serial
 * number. It then sets the sensor clock, first by hand and then from the computer. Last, it
 * changes the unit ID through the input dialog, which a MessageBoxes instance fills from its
 * queue.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class SensorInfoTests
    {
        [Fact]
        public void GetSensorInfoShowsTheIdentityAndSetsClockAndUnitID()
        {
            using (SensorStandIn sensor = new SensorStandIn("--version 2.0.1 --serial SN-777"))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = SensorJobTests.StartWithSensor();
                Ui.Get<ToolStripMenuItem>(main, "menuItemOptionsGetSensorInfo").PerformClick();
                Assert.Equal(new[] { "panelSensorInfo" }, Ui.VisiblePanels(main));
                Assert.Equal("Stationary II", Ui.Get<TextBox>(main, "textBoxSensorInfoType").Text);
                Assert.Equal("2.0.1", Ui.Get<TextBox>(main, "textBoxSensorInfoSWVersion").Text);
                Assert.Equal("SN-777", Ui.Get<TextBox>(main, "textBoxSensorInfoSerNum").Text);
                Assert.Equal("2", Ui.Get<TextBox>(main, "textBoxSensorInfoID").Text);

                // Manual fields, then the computer's time; the sensor reports what was set.
                Ui.Get<RadioButton>(main, "radioButtonSensorInfoRTCManual").Checked = true;
                int year = DateTime.Now.Year;
                Ui.Get<ComboBox>(main, "comboBoxRTCYear").SelectedItem = year;
                Ui.Get<ComboBox>(main, "comboBoxRTCMonth").SelectedItem = 2;
                Ui.Get<ComboBox>(main, "comboBoxRTCDay").SelectedItem = 3;
                Ui.Get<ComboBox>(main, "comboBoxRTCHour").SelectedItem = 4;
                Ui.Get<ComboBox>(main, "comboBoxRTCMinute").SelectedItem = 5;
                Ui.Get<ComboBox>(main, "comboBoxRTCSecond").SelectedItem = 6;
                Ui.Click(main, "buttonSensorInfoSetRTC");
                // The reported time can only run ahead of the manually set time, by the seconds
                // the exchange took, so the offset must fall between 0 and 5 seconds. When the
                // time is set from the computer's clock, the offset may fall on either side, hence
                // the range of -5 to 5.
                TimeSpan off = DateTime.Parse(Ui.Get<TextBox>(main, "textBoxSensorInfoRTC").Text) - new DateTime(year, 2, 3, 4, 5, 6);
                Assert.InRange(off.TotalSeconds, 0, 5);
                Ui.Get<RadioButton>(main, "radioButtonSensorInfoRTCComputer").Checked = true;
                Ui.Click(main, "buttonSensorInfoSetRTC");
                off = DateTime.Parse(Ui.Get<TextBox>(main, "textBoxSensorInfoRTC").Text) - DateTime.Now;
                Assert.InRange(off.TotalSeconds, -5, 5);
                Assert.Empty(boxes.Texts);

                // 255 is out of range and asks again; 7 is taken, and the wizard goes on at 7.
                boxes.UnitIDs.Enqueue("255");
                boxes.UnitIDs.Enqueue("7");
                Ui.Click(main, "buttonSensorInfoSetUnitID");
                // Texts[1] holds the range message, so one box came before it; the last box
                // confirms the new ID.
                Assert.Equal("Unit ID must be between 2 and 254.", boxes.Texts[1]);
                Assert.Equal("Unit ID set to 7", boxes.Texts.Last());
                Assert.Equal("7", Ui.Get<TextBox>(main, "textBoxSensorInfoID").Text);
                // After a refresh reads the sensor again, the serial number still shows and
                // SensorInfo holds unit ID 7.
                Ui.Click(main, "buttonSensorInfoRefresh");
                Assert.Equal("SN-777", Ui.Get<TextBox>(main, "textBoxSensorInfoSerNum").Text);
                Assert.Equal(7, main.SensorInfo.UnitID);
                main.Close();
            }
        }
    }
}
