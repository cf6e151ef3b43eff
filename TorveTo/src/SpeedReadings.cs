using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorveTo
{
    public partial class SpeedReadings : Form
    {
        /// <summary>
        /// This must stay longer than COM_PORT_RECEIVE_TIMEOUT_INTERVAL, because each tick may
        /// block for that long while reading.
        /// </summary>
        const int       SPD_RCV_SPEED_INTERVAL              = 300;  // time interval to receive speed data from the sensor (in msec)
        const int       START_DELAY_TIMER_INTERVAL          = 500;  // initial delay while sensor setup is performed (in milliseconds)
        const int       COM_PORT_RECEIVE_TIMEOUT_INTERVAL   = 100;  // serial port receiver will wait this long before timing out (in milliseconds)
        

        string unitResolutionItem = "";

        Main            main;
        Config          cfg;
        MessageHandler  msg;
        ConfigData      savedConfig;
        Timer           SpdRcvTimer;
        Timer           StartDelayTimer;

        bool            startDelay;
        bool            endDelay;

 

        /// <summary>
        /// Setup this form
        /// </summary>
        /// <param name="main"></param>
        public SpeedReadings(Main main)
            {
            InitializeComponent();
            this.main = main;

            this.cfg = main.cfg;
            this.msg = main.msg;
            }

        /// <summary>
        /// Load actions when the form is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedReadings_Load(object sender, EventArgs e)
            {


            UpdateControlTextLanguage();


                // start the speed readings timer
            SpdRcvTimer             = new Timer();
            // Created here but started only once the start delay tick has loaded the defaults.
            SpdRcvTimer.Interval    = SPD_RCV_SPEED_INTERVAL;
            SpdRcvTimer.Tick        += new EventHandler(SpdRcvTimer_Tick);

                // get things setup for the sensor being tested 
            StartDelayTimer         = new Timer();
            StartDelayTimer.Interval = START_DELAY_TIMER_INTERVAL;
            StartDelayTimer.Tick    += new EventHandler(StartDelayTimer_Tick);
            // The delay lets Load return and the window appear before the blocking sensor setup
            // starts.
            StartDelayTimer.Start();
            }

        ///<summary>
        /// Update all the program controls based upon the language chosen
        /// </summary>
        void UpdateControlTextLanguage()
            {

        
            try
                {
                List<Control> controls = main.GetControls(this);

                foreach (Control control in controls)
                    {
                    // Only these control types are translated. Any other type keeps its designer
                    // text.
                    if (control is TextBox || control is Button || control is Label || control is RichTextBox ||
                            control is RichText50W || control is CheckBox || control is RadioButton)
                        {
                        // Looked up by control name. A control with no entry keeps its current
                        // text.
                        if (TextStrings.TextComponents.ContainsKey(control.Name))
                            control.Text = TextStrings.TextComponents[control.Name];
                        }

                    }
 

                }
            catch (Exception e)
                {
                LogHandler.LogException(e);
                }


            }


        /// <summary>
        /// Closing of this window results in the loss of this mode of operation.  Therefore we need to reset everything
        /// back to the previous state prior to allowing this window to close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpeedReadings_FormClosing(object sender, FormClosingEventArgs e)
            {
            this.UseWaitCursor = true;

          


            try 
                {
                // Closing is cancelled while the start delay tick is swapping in the default
                // settings, so the close-time restore cannot run over a half-finished setup.
                if (startDelay)             // true so do nothing while the start delay timer is expiring
                    {
                    // Keeps the window open. The user has to close it again after setup finishes.
                    e.Cancel = true;
                    return;
                    }

                // FormClosing can fire more than once. The restore below runs only on the first
                // pass, and later passes just let the form close.
                if (!endDelay)              // keep this from executing twice
                    {
                    endDelay = true;
                    // Closed before the start delay tick: the defaults are then never sent.
                    StartDelayTimer.Stop();

                    // Polling stops first so a speed tick does not use the serial port while the
                    // saved settings are sent back.
                    SpdRcvTimer.Stop();
                    ControlsEnabled(false);

                    labelSpeedReadingsWaitIndicator.Text    = TextStrings.TextComponents[TextStrings.strSpeedReadingsRestoring.Name];
                    labelSpeedReadingsWaitIndicator.Visible = true;
                    
                    // Repaints the wait text now, because the send below blocks the UI thread and
                    // nothing else would be drawn until it returns.
                    this.Update();

                    // time to send the sensor settings back to what it was before, if the tick saved them
                    if (savedConfig != null)
                        {
                        cfg.CopyConfigData  (ref savedConfig, ref Config.currentConfig);
                        main.SendSensorSettings (SettingsType.All);
                        }
                    }
                }
            catch (Exception ex)
                {
                LogHandler.LogException (ex);
                }

            this.UseWaitCursor = false;



            }

        /// <summary>
        /// Enable this form to be moved around
        /// </summary>
        private void pictureBoxHeader_MouseDown(object sender, MouseEventArgs e)
            {

                // The following enables the user to move this form (without any borders at all) using the mouse to the left
                // mouse click on the title bar of the form
            if(e.Button == MouseButtons.Left)
                {
                // The mouse capture is released first so that Windows can start the move.
                Main.ReleaseCapture();
                // This makes Windows treat the press as a press on a title bar, which lets the
                // borderless window be dragged.
                Main.SendMessage(this.Handle, Main.WM_NCLBUTTONDOWN, Main.HT_CAPTION, 0);
                }

            }

        /// <summary>
        /// Intial post open delay to allow the sensor setup 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartDelayTimer_Tick(object sender, EventArgs e)
            {
            this.UseWaitCursor = true;

            try
                {
                // Stopped at once so the setup runs a single time.
                StartDelayTimer.Stop();

                startDelay = true;  // makes the window not cloeable at this time

                ControlsEnabled (false);

                labelSpeedReadingsWaitIndicator.Text    = TextStrings.TextComponents[TextStrings.strSpeedReadingsPreparing.Name];
                labelSpeedReadingsWaitIndicator.Visible = true;
                    
                // Forces the "preparing" text to paint before the blocking settings send.
                this.Update();
                

                    // save the current settings and load the defaults so the sensor reports speed data
                savedConfig = new ConfigData();
                // The order matters: the current settings must be copied out before the master
                // settings overwrite them. Otherwise the close-time restore would send the
                // defaults back.
                cfg.CopyConfigData      (ref Config.currentConfig, ref savedConfig);
                cfg.CopyConfigData      (ref Config.masterConfig, ref Config.currentConfig);

                main.RestoreDefaultSettings (SettingsType.All);
                main.SendSensorSettings     (SettingsType.All);


                    // get the units string from the config file that defines it (either KPH or MPH
                labelSpeedReadingsSensorUnits.Text      = cfg.GetConfigSettingValueString(Config.CmdString[(int)CmdNames.cmdUNITS], 
                                                            System.Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE));

                // This is read after the defaults are loaded. The value "1" selects the
                // one-decimal display in the poll tick.
                unitResolutionItem = Config.currentConfig.ConfigFileStrings[Config.CmdString[(int)CmdNames.cmdUNITRES]][System.Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE)];


                labelSpeedReadingsHeartBeat.Text = "\u0007";

                labelSpeedReadingsHeartBeat.Visible     = false;
                labelSpeedReadingsWaitIndicator.Visible = false;

                ControlsEnabled(true);
              
                startDelay = false; // this the start delay is done

                // time to start polling the sensor for speed readings
                SpdRcvTimer.Start();
               
                }
            catch (Exception ex)
                {
                LogHandler.LogException(ex);
                // A failed setup still lets the window close and restore the saved settings.
                startDelay = false;
                }

            this.UseWaitCursor = false;
            }

            
       


        /// <summary>
        /// Poll the sensor for its latest speed reading and show it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SpdRcvTimer_Tick(object sender, EventArgs e)
            {
            try
                {
   
        
                // The timer stays stopped while the blocking read below waits up to 100 ms, so
                // ticks cannot stack up. It is started again at the end of the tick.
                SpdRcvTimer.Stop();         // stop the timer till we know what to do next

                    // Blinks once per poll as a sign that polling is running.
                    labelSpeedReadingsHeartBeat.Visible = !labelSpeedReadingsHeartBeat.Visible;

                // This matches the speed box's initial text in the designer.
                const string DATA_LINE_UNAVAILABLE = "------";
                    
                    // the value could be "------" if EA sensor is off
                string eaRead = DATA_LINE_UNAVAILABLE;

                #region Get the EA data

                        // scarf up waiting ea command echo from sensor, no harm done if nothing waiting as
                        // this always ends in a time out condition

                    try
                        {
                            // make sure the buffer is clear and we are about to read the latest data from the sensor
                        main.comPort.DiscardInBuffer();

                            // query the sensor for its latest EA reading
                        msg.SendEAPollingMessage();                                                           
                                  
                        // The 100 ms timeout is shorter than the 300 ms poll interval, so a silent
                        // sensor cannot hold the UI thread for a whole poll period.
                        main.comPort.ReadTimeout = COM_PORT_RECEIVE_TIMEOUT_INTERVAL;

                        // On a timeout, ReadLine throws and the exception is swallowed below.
                        // eaRead then keeps "------", and the box shows that text.
                        eaRead = main.comPort.ReadLine();                   
                        }
                    catch
                        {
                            // This can lead to a serial port time out error that is ignored
                            // However, the string read remains unchanged so this reverts to the previous EA reading
                        }


                        // we now have an EA reading. 

                            // Since the reading is leading 0 justified,  we need to right justify it and we know that it is 3 digits
                            // starting at 4th place in the buffer from the right
                        if (eaRead != DATA_LINE_UNAVAILABLE && eaRead.Length >= 3)
                            {
                            // Only the last three characters are used. For example, a line ending
                            // "123" gives 123.
                            string justNum = eaRead.Substring(eaRead.Length - 3, 3);

                            float val       = 0;
                            // If the three characters are not a number, TryParse leaves val at 0,
                            // so "0" or "0.0" is shown.
                            float.TryParse(justNum, out val);

                            if(unitResolutionItem == "1")   // if the strings stored down in the .config file ever change this will fail
                                {
                                // For example, 123 becomes 12.3. The "0.0" format always keeps one
                                // decimal, so 120 shows as "12.0".
                                val /= 10;         // need to divide by 10 since MPH allows a 1 decimal place resolution
                                textBoxSpeedReadingsSensorSpeed.Text = val.ToString("0.0");
                                }
                            else
                                textBoxSpeedReadingsSensorSpeed.Text = val.ToString();
                            }
                    
                        else
                            textBoxSpeedReadingsSensorSpeed.Text = eaRead;

                        #endregion



               

                    // re-start the timer
                SpdRcvTimer.Start();
                }

            catch (Exception ex)
                {
                LogHandler.LogException(ex);
                }
            }

        



        #region Misc local methods

        // simply close this form
        private void buttonClose_Click(object sender, EventArgs e)
            {
            this.Close();
            }

        /// <summary>
        /// Some of the controls are only active when the form is doing something, not in its initial state
        /// </summary>
        /// <param name="show"></param>
        private void ControlsEnabled (bool show)
            {
            // This also controls whether the units label and the heartbeat are visible, not only
            // whether controls are enabled.
            labelSpeedReadingsTargetSpeed.Enabled       = show;
            labelSpeedReadingsSensorUnits.Visible       = show;
            labelSpeedReadingsHeartBeat.Visible         = show;
            textBoxSpeedReadingsSensorSpeed.Enabled     = show;
            richTextBoxSpeedReadingsSensorDirected.Enabled      = show;
            }


        #endregion
        }
    }
