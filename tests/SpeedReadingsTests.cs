/*
 * Runs the Test Sensor panel against a sensor process that reports a fixed speed and checks the
 * number the speed readings window shows. Units and resolution come from the master defaults. The
 * tests also check that the sensor's Units setting is put back afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using TorveTo;
using Xunit;

namespace Tests
{
    public class SpeedReadingsTests
    {
        // Starts the test from its panel, reads the shown speed after a while and closes it.
        static string ReadSpeed(Main main)
        {
            string shown = null;
            Timer close = new Timer();
            close.Interval = 2500;
            // After 2.5 seconds, during the click below, this tick reads the shown speed and
            // closes the window. If the window is still visible, the result becomes "not closed"
            // and the window is disposed.
            close.Tick += delegate
            {
                close.Stop();
                SpeedReadings readings = Application.OpenForms.OfType<SpeedReadings>().Single();
                shown = Ui.Get<TextBox>(readings, "textBoxSpeedReadingsSensorSpeed").Text;
                readings.Close();
                if (readings.Visible)
                {
                    shown = "not closed";
                    readings.Dispose();
                }
            };
            close.Start();
            Ui.Click(main, "buttonTestSensorStart");
            return shown;
        }

        [Fact]
        public void TestSensorShowsSpeedsWithTheDefaultsAndRestoresTheSettingsAfter()
        {
            using (SensorStandIn sensor = new SensorStandIn("--set 20=1 --speed 45"))
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Main main = SensorJobTests.StartWithSensor();
                Ui.Click(main, "buttonHomeConfigSensor");
                Ui.Click(main, "buttonBasicCfgTestSensor");
                Assert.Equal(new[] { "panelTestSensor" }, Ui.VisiblePanels(main));

                Assert.Equal("45", ReadSpeed(main));
                string log = sensor.Output;
                // The run sets Units to 0 and then back to the sensor's 1, so the first set to 0
                // comes before the last set to 1.
                Assert.True(log.IndexOf("set 20 = 0") < log.LastIndexOf("set 20 = 1"));
                Assert.Equal("1", Config.currentConfig.ConfigFileStrings["[Units]"]["SENSOR_VALUE"]);

                // With tenths as the default resolution the speed has one decimal.
                Config.masterConfig.ConfigFileStrings["[Unit Resolution]"]["DEFAULT_VALUE"] = "1";
                // With a default resolution of 1, the speed is shown as 45 followed by one decimal
                // digit.
                Assert.Matches(@"^45\.\d$", ReadSpeed(main));
                Assert.Empty(boxes.Texts);

                // Without the resolution setting the test shows no speed, but still closes and restores.
                Config.masterConfig.ConfigFileStrings.Remove("[Unit Resolution]");
                Assert.Equal("------", ReadSpeed(main));
                log = sensor.Output;
                // The last set to 0 still comes before the last set to 1, so Units was restored on
                // this run too, even with no resolution setting.
                Assert.True(log.LastIndexOf("set 20 = 0") < log.LastIndexOf("set 20 = 1"));
                main.Close();
            }
        }
    }
}
