/*
 * Finds a sensor on a serial port and reads its identity, and also serves later requests to read
 * or set the sensor clock and unit ID through the shared message handler. After the form loads, a
 * one-shot timer starts SensorAutoSearch. The search first tries the saved port and baud rate with
 * both handshake settings on the main program's port. If that finds nothing, it starts one
 * BackgroundWorker per port, and each worker walks the baud-rate list and sends its own framed
 * query through SendDetectMessage, ProcessDetectMessage, MsgRcvCheck and ParseDetectMessage.
 * Workers report progress and completion back to the form, which averages progress, applies the
 * first match to main.SensorInfo, reopens the main port and fills in the sensor details before
 * closing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace TorveTo
{
    public class ComHandler : Form
    {
        #region Constants
        /// <summary>
        /// Milliseconds the form waits after loading before the search starts; SensorAutoSearch
        /// also adds it to the pause before closing after a full search.
        /// </summary>
        private const int START_DELAY_TIMER_INTERVAL = 500;
        /// <summary>
        /// Write and read timeouts in milliseconds, applied alike to the main port in OpenComPort
        /// and to each worker's test port in OpenTestComPort.
        /// </summary>
        private const int COM_PORT_WRITE_TIMEOUT = 300;
        private const int COM_PORT_READ_TIMEOUT = 100;

        /// <summary>
        /// First byte of every frame SendDetectMessage builds, and the byte MsgRcvCheck waits for
        /// before it accepts anything else.
        /// </summary>
        private const byte START_BYTE_EF = 0xEF;
        /// <summary>
        /// Source ID written into outgoing detect frames; RCV_DEST_ID below is the destination byte
        /// a reply must carry or MsgRcvCheck drops back to looking for a start byte.
        /// </summary>
        private const byte TX_SOURCE_ID = 0x01;
        private const byte RCV_DEST_ID = 0x01;

        /// <summary>
        /// Each worker's MsgErrorTimer gets this interval, so a detect query waits about 300 ms for
        /// a complete frame before the timer tick marks it as a receive error.
        /// </summary>
        private const int MSG_RCV_RESPONSE_TIMER_INTERVAL = 300; //interval for message receive timeout
        /// <summary>
        /// With a value of 1, the loop in DetectSensor(ComPortInfo) sends the product ID query once
        /// per port, baud rate and handshake combination.
        /// </summary>
        private const int DETECT_MSG_NUM_TRIES = 1;//number of times to attempt to detect sensor on a port
        #endregion
        #region Declarations
        private IContainer components;
        private Label labelComHandlerTitle;
        private Label labelSettings;
        private Button buttonComHandlerCancel;
        private Label labelComHandlerSensorTypeLabel;
        private Label labelComHandlerSensorType;
        private Timer timerMsgWait;
        private PictureBox pictureBox1;
        private ComboBox comboBoxComPort;
        private ComboBox comboBoxBaudRate;
        private ProgressBar progressBarSearchPercent;
        private Button buttonClose;
        private Label labelPercentComplete;

        /// <summary>
        /// Owner form; supplies the main serial port, the baud-rate list, SensorInfo and the
        /// message handler, and this form writes its results back into SensorInfo.
        /// </summary>
        Main main;
        /// <summary>
        /// Port names read once in PopulateComStatusDialog and reused by SensorAutoSearch to size
        /// the worker list, one worker per entry in the same order.
        /// </summary>
        String[] comPortNames;
        private MessageHandler msg;
        /// <summary>
        /// Set only by the Cancel and close buttons; SensorAutoSearch polls it in its wait loop and
        /// uses it to skip reading sensor details and the closing pause.
        /// </summary>
        private bool cancel;
        Timer StartDelayTimer;

        /// <summary>
        /// Commands UpdateSensorInfo sends in list order once a sensor is connected; built in
        /// ComHandler_Load.
        /// </summary>
        List<int> SysCmdList;

        /// <summary>
        /// One worker per port, indexed the same as comPortNames; each worker's MsgErrorTimer
        /// carries its index in Tag so MsgErrorTimer_Tick can find it.
        /// </summary>
        List<ComBackgroundWorker> ComSearchWorkers;
        /// <summary>
        /// Cleared before the workers start and set by comBW_WorkerCompleted once every worker is
        /// done and idle; this ends the wait loop in SensorAutoSearch.
        /// </summary>
        bool SearchComplete;
        /// <summary>
        /// Average of the per-port percentages, written by comBW_ProgressChanged and clamped to 0
        /// through 100 in the wait loop before it is shown.
        /// </summary>
        int PercentComplete;
        #endregion

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires both the Cancel button and the small X button to
        /// buttonCancel_Click, lets the header picture drag the form, and hooks Load, which starts
        /// the whole search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComHandler));
            this.labelComHandlerTitle = new System.Windows.Forms.Label();
            this.labelSettings = new System.Windows.Forms.Label();
            this.buttonComHandlerCancel = new System.Windows.Forms.Button();
            this.labelComHandlerSensorTypeLabel = new System.Windows.Forms.Label();
            this.labelComHandlerSensorType = new System.Windows.Forms.Label();
            this.timerMsgWait = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.progressBarSearchPercent = new System.Windows.Forms.ProgressBar();
            this.buttonClose = new System.Windows.Forms.Button();
            this.labelPercentComplete = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelComHandlerTitle
            // 
            this.labelComHandlerTitle.AutoSize = true;
            this.labelComHandlerTitle.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComHandlerTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelComHandlerTitle.Location = new System.Drawing.Point(13, 62);
            this.labelComHandlerTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelComHandlerTitle.Name = "labelComHandlerTitle";
            this.labelComHandlerTitle.Size = new System.Drawing.Size(134, 29);
            this.labelComHandlerTitle.TabIndex = 0;
            this.labelComHandlerTitle.Text = "Auto Search\r\n";
            // 
            // labelSettings
            // 
            this.labelSettings.AutoSize = true;
            this.labelSettings.Location = new System.Drawing.Point(14, 105);
            this.labelSettings.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSettings.Name = "labelSettings";
            this.labelSettings.Size = new System.Drawing.Size(209, 24);
            this.labelSettings.TabIndex = 2;
            this.labelSettings.Text = "Trying current settings...";
            // 
            // buttonComHandlerCancel
            // 
            this.buttonComHandlerCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonComHandlerCancel.BackColor = System.Drawing.Color.White;
            this.buttonComHandlerCancel.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonComHandlerCancel.FlatAppearance.BorderSize = 0;
            this.buttonComHandlerCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonComHandlerCancel.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonComHandlerCancel.ForeColor = System.Drawing.Color.White;
            this.buttonComHandlerCancel.Location = new System.Drawing.Point(229, 292);
            this.buttonComHandlerCancel.Name = "buttonComHandlerCancel";
            this.buttonComHandlerCancel.Size = new System.Drawing.Size(140, 60);
            this.buttonComHandlerCancel.TabIndex = 4;
            this.buttonComHandlerCancel.Text = "Cancel";
            this.buttonComHandlerCancel.UseVisualStyleBackColor = false;
            this.buttonComHandlerCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonComHandlerCancel.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonComHandlerCancel.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // labelComHandlerSensorTypeLabel
            // 
            this.labelComHandlerSensorTypeLabel.AutoSize = true;
            this.labelComHandlerSensorTypeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelComHandlerSensorTypeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelComHandlerSensorTypeLabel.Location = new System.Drawing.Point(13, 225);
            this.labelComHandlerSensorTypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelComHandlerSensorTypeLabel.Name = "labelComHandlerSensorTypeLabel";
            this.labelComHandlerSensorTypeLabel.Size = new System.Drawing.Size(116, 24);
            this.labelComHandlerSensorTypeLabel.TabIndex = 5;
            this.labelComHandlerSensorTypeLabel.Text = "Sensor Type:";
            // 
            // labelComHandlerSensorType
            // 
            this.labelComHandlerSensorType.AutoSize = true;
            this.labelComHandlerSensorType.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.labelComHandlerSensorType.Location = new System.Drawing.Point(13, 249);
            this.labelComHandlerSensorType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelComHandlerSensorType.Name = "labelComHandlerSensorType";
            this.labelComHandlerSensorType.Size = new System.Drawing.Size(105, 24);
            this.labelComHandlerSensorType.TabIndex = 6;
            this.labelComHandlerSensorType.Text = "Searching...";
            this.labelComHandlerSensorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(382, 50);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHeader_MouseDown);
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(18, 135);
            this.comboBoxComPort.Name = "comboBoxComPort";
            this.comboBoxComPort.Size = new System.Drawing.Size(95, 32);
            this.comboBoxComPort.TabIndex = 9;
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Location = new System.Drawing.Point(152, 135);
            this.comboBoxBaudRate.Name = "comboBoxBaudRate";
            this.comboBoxBaudRate.Size = new System.Drawing.Size(106, 32);
            this.comboBoxBaudRate.TabIndex = 10;
            // 
            // progressBarSearchPercent
            // 
            this.progressBarSearchPercent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBarSearchPercent.ForeColor = System.Drawing.Color.Green;
            this.progressBarSearchPercent.Location = new System.Drawing.Point(18, 184);
            this.progressBarSearchPercent.Name = "progressBarSearchPercent";
            this.progressBarSearchPercent.Size = new System.Drawing.Size(240, 23);
            this.progressBarSearchPercent.Step = 1;
            this.progressBarSearchPercent.TabIndex = 11;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(359, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(23, 27);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.Text = "X";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelPercentComplete
            // 
            this.labelPercentComplete.AutoSize = true;
            this.labelPercentComplete.Location = new System.Drawing.Point(264, 184);
            this.labelPercentComplete.Name = "labelPercentComplete";
            this.labelPercentComplete.Size = new System.Drawing.Size(39, 24);
            this.labelPercentComplete.TabIndex = 13;
            this.labelPercentComplete.Text = "0 %";
            // 
            // ComHandler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(382, 364);
            this.ControlBox = false;
            this.Controls.Add(this.labelPercentComplete);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.progressBarSearchPercent);
            this.Controls.Add(this.comboBoxBaudRate);
            this.Controls.Add(this.comboBoxComPort);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelComHandlerSensorType);
            this.Controls.Add(this.labelComHandlerSensorTypeLabel);
            this.Controls.Add(this.buttonComHandlerCancel);
            this.Controls.Add(this.labelSettings);
            this.Controls.Add(this.labelComHandlerTitle);
            this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ComHandler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.ComHandler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        //Constructor
        public ComHandler(Main main)
        {
            // Controls must exist before Load runs; msg is the handler the main program uses, so
            // clock and unit ID requests go through the main port, while the detect path here only
            // borrows its checksum and byte conversion.
            InitializeComponent();
            this.main = main;
            this.msg = main.msg;
        }

        //Form Load
        private void ComHandler_Load(object sender, EventArgs e)
        {
            // Order matters: the combo boxes and labels are filled and translated first, the
            // command list is built, and only then does the delay timer start, so the search runs
            // with everything in place.
            try
            {
                PopulateComStatusDialog();
                UpdateControlTextLanguage(); //update all labels and buttons with language translation
                SysCmdList = new List<int>();//SysCmdList lists all system commands to load; unit cmd is stored at the end due to switching baud rates
                // UpdateSensorInfo sends these in this order: product ID, product type, version,
                // serial, then unit ID.
                SysCmdList.Add((int)SystemCmd.ProductIdCmd);
                SysCmdList.Add((int)SystemCmd.ProductTypeCmd);
                SysCmdList.Add((int)SystemCmd.VersionCmd);
                SysCmdList.Add((int)SystemCmd.SerialCmd);
                SysCmdList.Add((int)SystemCmd.UnitCmd);//this must always remain last due to switching com settings

                //set button image
                ImageList imageList = new ImageList();
                imageList.ColorDepth = ColorDepth.Depth32Bit;
                imageList.ImageSize = new Size(140, 60);//width, height set to BMP size of your image
                imageList.Images.Add(ImageKeyType.Normal.ToString(), Properties.Resources.mediumNarrowButton_Normal);
                imageList.Images.Add(ImageKeyType.MouseOver.ToString(), Properties.Resources.mediumNarrowButton_MO);
                buttonComHandlerCancel.ImageList = imageList;
                buttonComHandlerCancel.ImageKey = ImageKeyType.Normal.ToString();
                buttonComHandlerCancel.BackColor = Color.White;

                //allows form to show up as active
                StartDelayTimer = new Timer();
                // The search blocks the UI thread, so it runs from a timer tick after Load has
                // returned and the form has had time to show.
                StartDelayTimer.Interval = START_DELAY_TIMER_INTERVAL;
                StartDelayTimer.Tick += new System.EventHandler(this.StartDelayTimer_Tick);
                StartDelayTimer.Start();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        //Update controls in the wizard to reflect the user selected language
        private void UpdateControlTextLanguage()
        {
            try
            {
                // Only text-bearing control types are changed, and only when TextStrings has an
                // entry under the control's Name; any other control keeps the text set in the
                // designer.
                List<Control> controls = main.GetControls(this);
                foreach (Control c in controls)
                {
                    if (c is TextBox || c is Button || c is Label || c is RichTextBox || c is RichText50W || c is CheckBox || c is RadioButton)
                    {
                        if (TextStrings.TextComponents.ContainsKey(c.Name))
                        {
                            c.Text = TextStrings.TextComponents[c.Name];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        //Populate Controls for Serial Port
        private void PopulateComStatusDialog()
        {
            try
            {
                labelSettings.ForeColor = SystemColors.ControlText;

                // Port names are sorted as strings, so for example COM10 comes before COM2 in both
                // the combo box and the order workers are created.
                comPortNames = SerialPort.GetPortNames();
                if (comPortNames != null)
                {
                    Array.Sort(comPortNames);
                }

                comboBoxComPort.Items.Clear();
                for (int i = 0; i < comPortNames.Length; i++)
                {
                    comboBoxComPort.Items.Add(comPortNames[i]);
                }

                comboBoxBaudRate.Items.Clear();
                // Baud rates are listed from the last array entry to the first, the same order the
                // background search tries them.
                for (int i = main.BaudRates.Length - 1; i >= 0; i--)
                {
                    comboBoxBaudRate.Items.Add(main.BaudRates[i].ToString());
                }

                // A saved port name means a previous connection, so the combo boxes show the
                // values held in main.SensorInfo; a value not in the lists just leaves the
                // selection unchanged, and any exception is ignored.
                if (Properties.Settings.Default.ComPort != "")//update form settings from last time
                {
                    try
                    {
                        comboBoxComPort.SelectedItem = main.SensorInfo.ComPortName;
                        comboBoxBaudRate.SelectedItem = main.SensorInfo.BaudRate.ToString();
                    }
                    catch
                    { }

                    labelSettings.Text = TextStrings.TextComponents[TextStrings.strComHandlerTryingCurrentSettings.Name];
                }
                else
                {
                    // With no saved port, the first sorted port is preselected; an empty list
                    // leaves nothing selected.
                    if (comPortNames != null && comPortNames.Length > 0)
                    {
                        comboBoxComPort.SelectedItem = comPortNames[0];
                    }
                    labelSettings.Text = TextStrings.TextComponents[TextStrings.strComHandlerSearchingForSensor.Name];
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        #region Auto Search
        /// <summary>
        /// Pause in milliseconds before the form closes after a find; a full search adds
        /// START_DELAY_TIMER_INTERVAL to this field each time it runs, so it goes 200, 700, 1200 on
        /// repeated full searches from the same form.
        /// </summary>
        private int showPortDelay = 200;

        //Form Events

        //Header mouse - allows moving form around
        private void pictureBoxHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing mouse capture and sending a non-client left-button-down on the caption
            // lets Windows drag the form by its header picture.
            if (e.Button == MouseButtons.Left)
            {
                Main.ReleaseCapture();
                Main.SendMessage(Handle, Main.WM_NCLBUTTONDOWN, Main.HT_CAPTION, 0);
            }
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The flag is set before CancelSearch so that the wait loop in SensorAutoSearch,
            // resumed by DoEvents, sees it and stops waiting.
            cancel = true;
            CancelSearch();
            Close();
        }

        //Button Events
        private void buttonMediumNarrow_MouseEnter(object sender, EventArgs e)
        {
            // Shared by the medium narrow buttons; sender must be a Button or the cast throws.
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.mediumNarrowButton_MO;
        }
        private void buttonMediumNarrow_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackgroundImage = Properties.Resources.mediumNarrowButton_Normal;
        }

        //START DELAY TIMER
        //this prevents window from appearing behind main menu
        private void StartDelayTimer_Tick(object sender, EventArgs e)//this prevents window from appearing behind main menu
        {
            try
            {
                // Stopped before the search so the tick fires only once.
                StartDelayTimer.Stop();
                SensorAutoSearch();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        //searches for the sensor, first with the current settings, then on all com ports
        internal void SensorAutoSearch()
        {
            try
            {
                //reset for new search
                main.SensorInfo.SensorConnected = false;
                main.SensorInfo.SensorFound = false;
                // UnitID 0xFF makes MsgRcvCheck accept a reply from any source ID during
                // detection; a successful DetectSensor then stores the replying unit's ID.
                main.SensorInfo.UnitID = 0xFF;

                //clear any old progress
                progressBarSearchPercent.Value = 0;
                // The bar stays disabled while only the saved settings are tried and is enabled
                // when the all-port search begins.
                progressBarSearchPercent.Enabled = false;
                progressBarSearchPercent.Update();
                labelPercentComplete.Text = "0 %";



                //check and see if our current setting is not blank
                if (main.SensorInfo.ComPortName != "" &&
                    main.BaudRates.Contains(main.SensorInfo.BaudRate))
                {
                    //if so, we can try our current settings
                    //first lets try the current handshake setting...
                    if (OpenComPort(main.SensorInfo.ComPortName, main.SensorInfo.BaudRate, main.SensorInfo.UseHandshake))
                    {
                        //we were able to open the port without error

                        //detect what is on this port...
                        String sensorType = DetectSensor();
                        // An empty string from DetectSensor means no valid reply; any other value
                        // is the product ID with colons removed.
                        if (sensorType != "")//sensor found
                        {
                            Application.DoEvents();
                            // Saves the working port, baud rate and handshake into main.SensorInfo
                            // and marks the sensor connected and found.
                            PortFoundUpdateSettings(sensorType, main.SensorInfo.ComPortName, main.SensorInfo.BaudRate, main.SensorInfo.UseHandshake);
                            if (!cancel)
                            {
                                // Reads the remaining sensor details over the port that just
                                // answered; skipped if the user cancelled in the meantime.
                                UpdateSensorInfo();
                            }

                            //force update, signals to process bar we are done
                            labelPercentComplete.Text = "100 %";
                            labelPercentComplete.Update();

                            //get GUI to show port connected first, then close form
                            System.Threading.Thread.Sleep(showPortDelay);

                            // The quick path ends here and never starts background workers.
                            Close();
                            return;//end auto matic search
                        }
                    }

                    //if made it here, the current handshake setting doesnt work on the port so lets try toggling handshake
                    if (OpenComPort(main.SensorInfo.ComPortName, main.SensorInfo.BaudRate, !main.SensorInfo.UseHandshake))
                    {
                        //we were able to open the port without error

                        //detect what is on this port...
                        String sensorType = DetectSensor();
                        if (sensorType != "")//sensor found
                        {
                            // Lets pending UI events run before the labels change; same step as in
                            // the first handshake attempt above.
                            Application.DoEvents();
                            PortFoundUpdateSettings(sensorType, main.SensorInfo.ComPortName, main.SensorInfo.BaudRate, !main.SensorInfo.UseHandshake); //push not of setting
                            if (!cancel)
                            {
                                UpdateSensorInfo();
                            }

                            //force update, signals to process bar we are done
                            labelPercentComplete.Text = "100 %";
                            labelPercentComplete.Update();

                            //get GUI to show port connected first, then close form
                            System.Threading.Thread.Sleep(showPortDelay);

                            Close();
                            return;//end auto matic search
                        }
                    }
                }


                //at this point we are going to search all com ports...

                //update status labels and progress indicators
                labelSettings.Text = TextStrings.TextComponents[TextStrings.strComHandlerSearchingForSensor.Name];
                // Both combo boxes show the translated text for all ports and all rates while the
                // parallel search runs.
                comboBoxComPort.Text = TextStrings.TextComponents[TextStrings.strComHandlerAll.Name];
                comboBoxBaudRate.Text = TextStrings.TextComponents[TextStrings.strComHandlerAll.Name];
                progressBarSearchPercent.Enabled = true;
                this.Update();

                //close open port if we are searching for a new port...
                if (main.comPort != null && main.comPort.IsOpen)
                {
                    // Releases the main port so a worker can open the same port name for testing.
                    main.comPort.Close();
                }

                // With no ports there is nothing to search; the form closes with SensorInfo still
                // marked not connected and not found.
                if (comPortNames.Length < 1)
                {
                    Close();
                    return;//end auto matic search
                }

                //kick off searching of all com ports
                SearchComplete = false;
                // Each worker gets its own ComPortInfo (port, test SerialPort, response state and
                // timer), so workers share only the form's handlers and main.SensorInfo.
                ComSearchWorkers = new List<ComBackgroundWorker>();
                for (int i = 0; i < comPortNames.Length; i++)
                {
                    ComSearchWorkers.Add(new ComBackgroundWorker());
                    ComSearchWorkers[i].BW.ProgressChanged += new ProgressChangedEventHandler(comBW_ProgressChanged);
                    ComSearchWorkers[i].BW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(comBW_WorkerCompleted);
                    ComSearchWorkers[i].BW.DoWork += new DoWorkEventHandler(comBW_DoWork);
                    ComSearchWorkers[i].BW.WorkerReportsProgress = true;
                    ComSearchWorkers[i].BW.WorkerSupportsCancellation = true;

                    // Windows Forms timer whose tick runs on the UI thread; Tag holds the worker
                    // index so MsgErrorTimer_Tick finds the right ComPortInfo.
                    ComSearchWorkers[i].Info.MsgErrorTimer = new Timer();
                    ComSearchWorkers[i].Info.MsgErrorTimer.Tag = i;
                    ComSearchWorkers[i].Info.MsgErrorTimer.Interval = MSG_RCV_RESPONSE_TIMER_INTERVAL;
                    ComSearchWorkers[i].Info.MsgErrorTimer.Tick += new EventHandler(MsgErrorTimer_Tick);

                    ComSearchWorkers[i].Info.PortName = comPortNames[i];
                    // The ComPortInfo is the DoWork argument and comes back as the result in
                    // comBW_WorkerCompleted.
                    ComSearchWorkers[i].BW.RunWorkerAsync(ComSearchWorkers[i].Info);
                }

                //Waits for com searches to finish
                //OR user cancell the search
                while (!SearchComplete)
                {
                    // DoEvents here is what lets progress, completion and timer events from the
                    // workers run on this thread while the loop polls.
                    Application.DoEvents();

                    if (cancel)
                    {
                        CancelSearch();
                        break;
                    }

                    // Clamped because the progress bar throws if Value falls outside its 0 to 100
                    // range.
                    if (PercentComplete < 0)
                    {
                        PercentComplete = 0;
                    }
                    if (PercentComplete > 100)
                    {
                        PercentComplete = 100;
                    }
                    progressBarSearchPercent.Value = PercentComplete;
                    labelPercentComplete.Text = PercentComplete.ToString() + " %";
                }

                // Shown as complete whether the search found a port, found none or was cancelled.
                labelPercentComplete.Text = "100 %";
                labelPercentComplete.Update();

                // Workers close their test ports when they finish, so the found settings are
                // opened again on the main port; if that fails the sensor is marked not connected.
                if (main.SensorInfo.SensorFound)
                {
                    //reopen port...
                    if (!OpenComPort(main.SensorInfo.ComPortName, main.SensorInfo.BaudRate, main.SensorInfo.UseHandshake))
                    {
                        //if sensor opens fine in the com backgorund worker it should open here
                        main.SensorInfo.SensorConnected = false;
                    }

                }

                //update device info
                UpdateSensorInfo();


                // A cancelled search closes at once without the pause.
                if (!cancel)
                {
                    //pause to show sensor was found if cancel is pushed we dont pause
                    showPortDelay += START_DELAY_TIMER_INTERVAL;
                    System.Threading.Thread.Sleep(showPortDelay);
                }
                Close();
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }
        /// <summary>
        /// Called from both the quick path and the worker completion handler. Besides updating the
        /// labels and combo boxes, it writes all connection fields of main.SensorInfo and sets both
        /// the connected and found flags.
        /// </summary>
        private void PortFoundUpdateSettings(string sensorType, string portName, int baudrate, bool useHandshake)
        {
            //update labels
            labelSettings.Text = TextStrings.TextComponents[TextStrings.strComHandlerSensorFound.Name];
            labelSettings.ForeColor = Color.Red;
            labelComHandlerSensorType.Text = sensorType;

            //force update
            comboBoxComPort.Text = portName;
            comboBoxBaudRate.Text = baudrate.ToString();

            this.Update();//force the form to update.

            //update main settings
            main.SensorInfo.SensorConnected = true;
            main.SensorInfo.ProductType = sensorType;
            main.SensorInfo.ComPortName = portName;
            main.SensorInfo.BaudRate = baudrate;
            main.SensorInfo.UseHandshake = useHandshake;
            main.SensorInfo.SensorFound = true;//don't allow ui update, still "connected"
        }

        //opens a test port for a background work
        private bool OpenTestComPort(ComPortInfo ci)
        {
            // Sets up and opens the worker's own SerialPort with the same framing as the main
            // port: 8 data bits, no parity, one stop bit, carriage-return line ending.
            bool openSuccess = false;
            try
            {
                if (ci.SP.IsOpen)
                {
                    ci.SP.Close();
                    // A short pause after closing an already open test port before its settings
                    // change and it opens again.
                    System.Threading.Thread.Sleep(25);
                }

                ci.SP.PortName = ci.PortName;
                ci.SP.BaudRate = ci.Baudrate;
                if (ci.UseHandshake)
                {
                    ci.SP.Handshake = Handshake.RequestToSend;
                }
                else
                {
                    ci.SP.Handshake = Handshake.None;
                }
                ci.SP.DataBits = 8;
                ci.SP.Parity = Parity.None;
                ci.SP.StopBits = StopBits.One;
                ci.SP.Encoding = System.Text.Encoding.UTF8;
                ci.SP.WriteTimeout = COM_PORT_WRITE_TIMEOUT;
                ci.SP.ReadTimeout = COM_PORT_READ_TIMEOUT;
                ci.SP.NewLine = "\r";

                try
                {
                    // Open failures such as a port in use are swallowed and reported only through
                    // the false return; comBW_DoWork then marks the port searched with no sensor.
                    ci.SP.Open();
                    openSuccess = true;
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
            return openSuccess;
        }
        //opens a port for the main program
        private bool OpenComPort(string portName, int baud, bool useHandshake)
        {
            // Always replaces main.comPort with a new SerialPort after closing the old one, so
            // callers must use main.comPort afresh after this call.
            bool openSuccess = false;
            try
            {
                if (main.comPort.IsOpen)
                {
                    main.comPort.Close();
                    // 250 ms pause after closing before the port is created and opened again.
                    System.Threading.Thread.Sleep(250);
                }
                main.comPort = new SerialPort();
                main.comPort.PortName = portName;
                main.comPort.BaudRate = baud;
                main.comPort.DataBits = 8;
                main.comPort.Parity = Parity.None;
                main.comPort.StopBits = StopBits.One;
                main.comPort.Encoding = System.Text.Encoding.UTF8;
                main.comPort.WriteTimeout = COM_PORT_WRITE_TIMEOUT;
                main.comPort.ReadTimeout = COM_PORT_READ_TIMEOUT;
                main.comPort.NewLine = "\r";
                if (useHandshake)
                {
                    main.comPort.Handshake = Handshake.RequestToSend;
                }
                else
                {
                    main.comPort.Handshake = Handshake.None;
                }

                try
                {
                    main.comPort.Open();
                    System.Threading.Thread.Sleep(250);//port need to be giving time to come on line
                    openSuccess = true;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // An out-of-range baud rate is the one open failure shown to the user, with
                    // the rejected rate appended to the message; other exceptions just return
                    // false.
                    MessageBox.Show(TextStrings.TextComponents[TextStrings.strComHandlerBaudRateNotSupported.Name] + baud.ToString(), TextStrings.TextComponents[TextStrings.strComHandlerMessageBoxTitle.Name]);
                }
                catch (Exception)
                {
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }

            return openSuccess;
        }

        //Call this function after port is open to detect what is on the com port
        private String DetectSensor()
        {
            String output = "";
            try
            {
                // Runs on the main port through the shared message handler, so OpenComPort must
                // have succeeded first.
                MessageResponsePacket resp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.ProductIdCmd], MsgRequestType.Get);

                if (resp.MessageSuccess)
                {
                    // Storing the replying source ID makes later requests address this unit rather
                    // than the 0xFF wildcard set at the start of the search.
                    main.SensorInfo.UnitID = resp.rcvMsg.SourceID;

                    // Colons are removed from the product ID here; the background version below
                    // returns the string unchanged.
                    output = resp.StringReturnValue.Replace(":", "");
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }


            return output;
        }

        //this detect uses the test port of a background search
        private String DetectSensor(ComPortInfo info)
        {
            String output = "";
            try
            {
                //try to detect sensor on port
                for (int i = 0; i < DETECT_MSG_NUM_TRIES; i++)
                {
                    // Sends through the worker's own test port with the detect message code, not
                    // through the shared handler's port.
                    MessageResponsePacket resp = SendDetectMessage(info, Config.CmdId[(int)SystemCmd.ProductIdCmd], MsgRequestType.Get);

                    if (resp.MessageSuccess)
                    {
                        // Workers run concurrently, so whichever worker gets a reply writes its
                        // source ID into the shared SensorInfo.
                        main.SensorInfo.UnitID = resp.rcvMsg.SourceID;

                        output = resp.StringReturnValue;
                        break;//dont use retries just return the find
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }


            return output;
        }

        internal void UpdateSensorInfo()
        {
            // Without a connection, every text field gets the translated not-detected string and
            // the unit ID becomes 2.
            if (!main.SensorInfo.SensorConnected)
            {
                main.SensorInfo.SensorType = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.ProductType = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.ProductID = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.SoftwareVersion = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.SerialNumber = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.HardwareID = TextStrings.TextComponents[TextStrings.strComHandlerNotDetected.Name];
                main.SensorInfo.UnitID = 2;
                return;
            }
            else
            {
                MessageResponsePacket cmdResp;//response + status

                // Each command gets one retry; if both attempts fail the sensor is marked
                // disconnected and the loop stops, so fields for later commands keep their earlier
                // values.
                foreach (int scmd in SysCmdList)
                {
                    cmdResp = msg.SendSystemMessage(Config.CmdId[scmd], MsgRequestType.Get);
                    if (!cmdResp.MessageSuccess)//second try since this is the only way to know answer is valid
                    {
                        cmdResp = msg.SendSystemMessage(Config.CmdId[scmd], MsgRequestType.Get);
                        if (!cmdResp.MessageSuccess)
                        {
                            main.SensorInfo.SensorConnected = false;
                            break;
                        }
                    }

                    switch (scmd)
                    {
                        case (int)SystemCmd.ProductIdCmd:
                            // The product ID is trimmed and stored as both ProductID and
                            // SensorType.
                            main.SensorInfo.ProductID = main.SensorInfo.SensorType = cmdResp.StringReturnValue.Trim();
                            break;
                        case (int)SystemCmd.ProductTypeCmd:
                            // Formatted as six uppercase hex digits, for example 0x1A2B gives
                            // 001A2B.
                            main.SensorInfo.ProductType = cmdResp.IntegerReturnValue.ToString("X6");
                            break;
                        case (int)SystemCmd.VersionCmd:
                            main.SensorInfo.SoftwareVersion = cmdResp.StringReturnValue;
                            break;
                        case (int)SystemCmd.SerialCmd:
                            main.SensorInfo.SerialNumber = cmdResp.StringReturnValue;
                            break;
                        case (int)SystemCmd.UnitCmd:
                            // Only the low byte of the returned integer is kept as the unit ID.
                            main.SensorInfo.UnitID = (byte)cmdResp.IntegerReturnValue;
                            break;
                    }
                }
            }
        }

        internal DateTime GetSensorRTC()
        {
            DateTime readTime = DateTime.Now;

            try
            {
                MessageResponsePacket cmdResp;//response + status

                Int64 readFSec = 0;
                Int64 readSec = 0;
                Int64 readMin = 0;
                Int64 readHour = 0;
                Int64 readDay = 1;
                Int64 readMonth = 1;
                Int64 readYear = 2000;

                // Before any read, readTime becomes 2000-01-01 00:00:00.000, and every early
                // return below gives back this value.
                readTime = new DateTime((int)(readYear), (int)(readMonth), (int)(readDay), (int)(readHour), (int)(readMin), (int)(readSec), (int)(readFSec * 10));

                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcFSecCmd], MsgRequestType.Get);
                // A failed reply or a field value of 0xFF stops the read and returns the default
                // time.
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                // The fraction is multiplied by 10 to get milliseconds, so a reading of 25 becomes
                // 250 ms.
                readFSec = cmdResp.IntegerReturnValue;

                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcSecCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readSec = cmdResp.IntegerReturnValue;


                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcMinCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readMin = cmdResp.IntegerReturnValue;

                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcHourCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readHour = cmdResp.IntegerReturnValue;


                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcDayCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readDay = cmdResp.IntegerReturnValue;

                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcMonCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readMonth = cmdResp.IntegerReturnValue;

                cmdResp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcYearCmd], MsgRequestType.Get);
                if (!cmdResp.MessageSuccess || cmdResp.IntegerReturnValue == 0xFF)
                {
                    return readTime;
                }
                readYear = cmdResp.IntegerReturnValue;

                try
                {
                    // Fields that make an invalid date, such as month 13, throw here; the
                    // exception is swallowed and the default time is kept.
                    readTime = new DateTime((int)(readYear), (int)(readMonth), (int)(readDay), (int)(readHour), (int)(readMin), (int)(readSec), (int)(readFSec * 10));
                }
                catch
                { }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }

            return readTime;
        }

        internal DateTime SetSensorRTC(DateTime time)
        {
            // Returned unchanged if any write fails, so a caller can compare against 2000-01-01
            // midnight to detect failure.
            DateTime readTime = new DateTime(2000, 1, 1, 0, 0, 0);
            try
            {

                // The fractional-second field is written as 0 and the other fields come from the
                // given time, from seconds up to year; each reply is checked before the next field
                // is sent.
                Int64 readFSec = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcFSecCmd], MsgRequestType.Update, 0).IntegerReturnValue;
                // A field is treated as failed if its returned value equals the handler's null
                // marker or is 0xFF.
                if (readFSec == MessageHandler.numericReturnValueNull || readFSec == 0xFF)
                {
                    return readTime;
                }

                Int64 readSec = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcSecCmd], MsgRequestType.Update, time.Second).IntegerReturnValue;
                if (readSec == MessageHandler.numericReturnValueNull || readSec == 0xFF)
                {
                    return readTime;
                }

                Int64 readMin = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcMinCmd], MsgRequestType.Update, time.Minute).IntegerReturnValue;
                if (readMin == MessageHandler.numericReturnValueNull || readMin == 0xFF)
                {
                    return readTime;
                }

                Int64 readHour = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcHourCmd], MsgRequestType.Update, time.Hour).IntegerReturnValue;
                if (readHour == MessageHandler.numericReturnValueNull || readHour == 0xFF)
                {
                    return readTime;
                }

                Int64 readDay = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcDayCmd], MsgRequestType.Update, time.Day).IntegerReturnValue;
                if (readDay == MessageHandler.numericReturnValueNull || readDay == 0xFF)
                {
                    return readTime;
                }

                Int64 readMonth = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcMonCmd], MsgRequestType.Update, time.Month).IntegerReturnValue;
                if (readMonth == MessageHandler.numericReturnValueNull || readMonth == 0xFF)
                {
                    return readTime;
                }

                Int64 readYear = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.RtcYearCmd], MsgRequestType.Update, time.Year).IntegerReturnValue;
                if (readYear == MessageHandler.numericReturnValueNull || readYear == 0xFF)
                {
                    return readTime;
                }

                try
                {
                    // Builds the returned time from the values the sensor sent back, not from the
                    // time passed in; an invalid combination leaves the default.
                    readTime = new DateTime((int)(readYear), (int)(readMonth), (int)(readDay), (int)(readHour), (int)(readMin), (int)(readSec), (int)(readFSec * 10));
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }

            return readTime;


        }

        internal byte SetUnitID(byte UnitID)
        {
            // If the dialog is not confirmed, or the ID is not confirmed by read-back, the ID
            // passed in is returned.
            byte retID = UnitID;
            byte recvID = 0;

            try
            {
                        // The dialog supplies the new ID in selectedID; the current ID is passed
                        // in for it to show.
                        InputDialog input = new InputDialog(main, UnitID);
                        if (input.ShowDialog() == DialogResult.OK)
                        {
                            // Read the input param
                            byte ID = input.selectedID;
                            byte prevID = main.SensorInfo.UnitID;

                            // SensorInfo takes the new ID before the exchange and is set back to
                            // prevID if the read-back does not match.
                            main.SensorInfo.UnitID = ID;
                            main.UseWaitCursor = true;

                            //2 attempts to update unit id command
                            try
                            {
                                // At most two tries. A try ends the loop when the read-back
                                // matches, or when the update itself succeeded; only a failed
                                // update with a mismatched read-back leads to a second try.
                                for (int attempts = 0; attempts < 2; attempts++)
                                {
                                    MessageResponsePacket resp = msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.UnitCmd], MsgRequestType.Update, ID);
                                    if (!resp.MessageSuccess)
                                    {
                                        // 160 passes of 10 ms give about 1.6 s, with DoEvents
                                        // keeping the UI responsive while waiting.
                                        for (int i = 0; i < 160; i++)//wait for old port to time out, if its not available any longer
                                        {
                                            System.Threading.Thread.Sleep(10);
                                            Application.DoEvents();
                                        }

                                        recvID = (byte)msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.UnitCmd], MsgRequestType.Get, ID).IntegerReturnValue;
                                        if (ID != recvID)//check second time to see if it stuck
                                        {
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        // After a successful update the ID is read back once; the
                                        // comparison after the loop decides success.
                                        recvID = (byte)msg.SendSystemMessage(Config.CmdId[(int)SystemCmd.UnitCmd], MsgRequestType.Get, ID).IntegerReturnValue;
                                    }

                                    break;
                                }
                            }
                            catch
                            { }
                            main.UseWaitCursor = false;

                            // recvID starts at 0, so if no read-back happens the result counts as
                            // a mismatch unless the chosen ID is 0.
                            if (ID != recvID)
                            {
                                MessageBox.Show(TextStrings.TextComponents[TextStrings.strComHandlerErrorSettingUnitID.Name], TextStrings.TextComponents[TextStrings.strComHandlerMessageBoxUnitIDTitle.Name]);
                                main.SensorInfo.UnitID = prevID;
                            }
                            else
                            {
                                MessageBox.Show(TextStrings.TextComponents[TextStrings.strComHandlerUnitIDSetTo.Name] + " " + recvID.ToString(), TextStrings.TextComponents[TextStrings.strComHandlerMessageBoxUnitIDTitle.Name]);
                                retID = ID;
                            }
                        }
       
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
            return retID;
        }
        #endregion


        internal void CancelSearch()
        {
            try
            {
                // Safe to call before any worker exists, as happens when Cancel is pressed during
                // the quick path.
                if (ComSearchWorkers != null && ComSearchWorkers.Count > 0)
                {
                    foreach (ComBackgroundWorker cw in ComSearchWorkers)
                    {
                        if (cw.BW.IsBusy)
                        {
                            cw.BW.CancelAsync();
                        }
                        // Stopping the timer and setting the state to Cancel ends any
                        // ProcessDetectMessage wait loop, and MsgRcvCheck ignores further bytes.
                        cw.Info.MsgErrorTimer.Stop();
                        cw.Info.Resp.messageReceiveState = MsgRcvState.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }

        #region Background Worker
        //Background worker work for checking a port
        private void comBW_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The argument is the worker's own ComPortInfo, so each worker only touches its own
            // port, response and timer.
            ComPortInfo info = (ComPortInfo)e.Argument;

            try
            {
                // A port that cannot be opened counts as searched with no sensor, so it does not
                // hold up the check that all workers are done.
                if (!OpenTestComPort(info))
                {
                    info.SensorFound = false;
                    info.SearchComplete = true;
                    e.Result = info;
                    return;
                }

                // Baud rates are tried from the last array entry to the first; at each rate the
                // port is tried first without handshake and then with RTS handshake.
                for (int baudIndex = main.BaudRates.Length - 1; baudIndex >= 0; baudIndex--)
                {
                    // A cancellation stops before the next baud rate; the port is still closed and
                    // the result returned below.
                    if (worker.CancellationPending)
                    {
                        break;
                    }

                    // Percent of baud rates reached; with four rates it reports 25, 50, 75 and 100
                    // as baudIndex goes 3, 2, 1, 0.
                    worker.ReportProgress((main.BaudRates.Length - baudIndex) * 100 / main.BaudRates.Length, info.PortName);
                    try//this is in a try since not all baudrates are alowd on all systems
                    {
                        // A baud rate the port rejects skips to the next rate without a detect
                        // attempt.
                        info.SP.BaudRate = main.BaudRates[baudIndex];
                        info.SP.Handshake = Handshake.None;
                    }
                    catch
                    {
                        continue;
                    }

                    // An empty result means no valid reply at this rate without handshake.
                    string sensorType = DetectSensor(info);
                    if (sensorType != "")
                    {
                        info.Baudrate = main.BaudRates[baudIndex];
                        info.UseHandshake = false;//dont toggle handshake
                        info.SensorFound = true;
                        info.SensorType = sensorType;
                        break;
                    }
                    try//this is in a try since not all baudrates are alowd on all systems
                    {
                        info.SP.Handshake = Handshake.RequestToSend;//toggle handshake
                    }
                    catch
                    {
                        continue;
                    }

                    sensorType = DetectSensor(info);
                    if (sensorType != "")
                    {
                        info.Baudrate = main.BaudRates[baudIndex];
                        info.UseHandshake = true;//dont toggle handshake
                        info.SensorFound = true;
                        info.SensorType = sensorType;
                        break;
                    }
                }

                //done . . dont report cancels
                info.SearchComplete = true;
                // Closing the test port frees the port name so the main port can reopen it once
                // the search ends.
                if (info.SP != null && info.SP.IsOpen)
                {
                    info.SP.Close();
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
            // This final report carries no port name, so comBW_ProgressChanged changes no worker's
            // share and only re-averages; e.Result is set even after an exception.
            worker.ReportProgress(100);
            e.Result = info;
        }

        //User closes form before done
        //this is part of main thread and blocks util completed
        private void comBW_WorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, reached through the DoEvents calls in SensorAutoSearch's wait
            // loop.
            ComPortInfo info = (ComPortInfo)e.Result;

            // Port names identify workers, so the finished worker is matched by name and marked
            // complete.
            foreach (ComBackgroundWorker bw in ComSearchWorkers)
            {
                if (info.PortName == bw.Info.PortName)
                {
                    bw.Info.SearchComplete = true;
                    break;
                }
            }

            // A worker that found a sensor cancels the rest and writes its settings into
            // SensorInfo; if a second worker also reports a find, its settings replace the first.
            if (info.SensorFound)
            {
                CancelSearch();
                PortFoundUpdateSettings(info.SensorType, info.PortName, info.Baudrate, info.UseHandshake);
            }

            {
                // The search counts as finished only when every worker's Info is marked complete.
                bool done = true;
                foreach (ComBackgroundWorker bw in ComSearchWorkers)
                {
                    if (!bw.Info.SearchComplete)
                    {
                        done = false;
                        break;
                    }

                }
                if (done)
                {
                    foreach (ComBackgroundWorker bw in ComSearchWorkers)
                    {
                        while (bw.BW.IsBusy)//wait for thread to finishing close out before closing out the form
                        {
                            Application.DoEvents();
                        }
                    }
                    // Ends the wait loop in SensorAutoSearch.
                    SearchComplete = true;
                }
            }
        }

        //updates the main process bar since multiple comports can be checked at the same time
        private void comBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the port name passed by ReportProgress, or null for the final 100
            // report.
            string portName = (string)e.UserState;
            int totalPercent = 0;


            foreach (ComBackgroundWorker bw in ComSearchWorkers)
            {
                if (portName == bw.Info.PortName)
                {
                    bw.Info.PercentComplete = e.ProgressPercentage;
                }
                // Each worker's last reported percentage is summed, whether or not it was updated
                // in this call.
                totalPercent += bw.Info.PercentComplete;
            }

            if (ComSearchWorkers.Count > 0)
            {
                // Plain average across ports; for example three ports at 100, 50 and 0 give 150 /
                // 3 = 50.
                PercentComplete = totalPercent / (ComSearchWorkers.Count);
            }
        }
        #endregion


        #region Second copy of messaging to allow for background query to be paralleled

        //Messaging packet send
        internal MessageResponsePacket SendDetectMessage(ComPortInfo info, Point command, MsgRequestType mType)
        {
            // A fresh packet is returned with its default values when the port is closed or an
            // exception occurs, and callers read those as failure.
            MessageResponsePacket resp = new MessageResponsePacket();

            try
            {
                // Closed ports return the default packet without sending anything.
                if (!info.SP.IsOpen)
                {
                    return resp;
                }

                MessagePacket txMsg = new MessagePacket();
                txMsg.StartByte = START_BYTE_EF;
                txMsg.DestinationID = 0xFF;//broadcast
                txMsg.SourceID = TX_SOURCE_ID;
                // Point packs the command: Y is the packet type and X is the command byte placed
                // first in the payload.
                txMsg.PacketType = (byte)command.Y;

                switch (mType)
                {
                    case MsgRequestType.Get:
                        txMsg.PayloadLengthLSB = 0x03;
                        txMsg.PayloadLengthMSB = 0x00;
                        txMsg.Payload = new byte[3];
                        // A Get request carries three payload bytes: the command byte followed by
                        // two zeros.
                        txMsg.Payload[0] = (byte)command.X;
                        txMsg.Payload[1] = 0x00;
                        txMsg.Payload[2] = 0x00;
                        int msgChecksumGet = msg.CalculateMessageChecksum(txMsg);
                        // The 16-bit checksum is split into two bytes, so 0x1A2B gives LSB 0x2B
                        // and MSB 0x1A.
                        txMsg.CheckSumLSB = Convert.ToByte((msgChecksumGet & 0xFF));
                        txMsg.CheckSumMSB = Convert.ToByte(((msgChecksumGet >> 8) & 0xFF));
                        txMsg.validPacket = true;//move from attachment to message object
                        break;
                }

                // Only a frame whose checksum matched is parsed; MessageSuccess stays false
                // otherwise.
                resp = ProcessDetectMessage(info, txMsg);
                if (resp.MessageComplete)//if packet came in parse it...
                {
                    ParseDetectMessage(txMsg, resp);
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }

            return resp;
        }
        /// <summary>
        /// Sends one frame on the worker's test port and blocks, pumping UI events, until
        /// MsgRcvCheck completes a frame, the error timer fires, or the search is cancelled. It
        /// returns the worker's shared Resp object.
        /// </summary>
        private MessageResponsePacket ProcessDetectMessage(ComPortInfo info, MessagePacket msgP)
        {
            MessageResponsePacket resp = new MessageResponsePacket();

            try
            {
                if (!info.SP.IsOpen)
                {
                    return resp;
                }

                byte[] buf = msg.ConvertToByteArray(msgP);
                // Resetting the state here starts a new frame match and clears any earlier
                // Complete, Error or Cancel state on the shared Resp.
                info.Resp.messageReceiveState = MsgRcvState.WaitForStart;
                try
                {
                    // Stale bytes are discarded so an earlier reply cannot be matched to this
                    // request; a write timeout returns the default packet.
                    info.SP.DiscardInBuffer();
                    info.SP.DiscardOutBuffer();
                    info.SP.Write(buf, 0, buf.Length);
                }
                catch (TimeoutException)
                {
                    return resp;
                }

                // The timer restarts for each request, giving every query its own 300 ms window.
                info.MsgErrorTimer.Stop();
                info.MsgErrorTimer.Interval = MSG_RCV_RESPONSE_TIMER_INTERVAL;//time to accomplish message
                info.MsgErrorTimer.Start();

                // Waiting ends only on a state change; the timer tick and CancelSearch run during
                // DoEvents and are what end a wait with no reply.
                while (true)
                {
                    Application.DoEvents();

                    if (info.Resp.messageReceiveState == MsgRcvState.Cancel ||
                        info.Resp.messageReceiveState == MsgRcvState.MsgRcvError ||
                        info.Resp.messageReceiveState == MsgRcvState.Complete)
                    {
                        break;
                    }

                    MsgRcvCheck(info);//loops asking for messages in buffer, updates RsvBybeCnt and buffer array on each call
                }

                // Returns the worker's Resp object itself, which is reused for the port's next
                // request.
                resp = info.Resp;
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
            return resp;
        }
        /// <summary>
        /// Checks that the reply is for the command that was sent and decodes its payload into an
        /// integer or a string, depending on which command it matches in Config.CmdId.
        /// </summary>
        private void ParseDetectMessage(MessagePacket msg, MessageResponsePacket respMsg)
        {
            try
            {

                if (respMsg.rcvMsg.Payload[0] == msg.Payload[0])//cmd rcv matches cmd send
                {
                    // For command bytes with the top bit set, payload bytes from index 2 onward
                    // must also match the request, or parsing stops with MessageSuccess still
                    // false.
                    if (msg.Payload[0] >= 0x80)
                    {
                        for (int i = 2; i < msg.Payload.Length; i++)
                        {
                            if (respMsg.rcvMsg.Payload[i] != msg.Payload[i])
                            {
                                return;//payload doesn't match
                            }
                        }
                    }




                    int cmd = respMsg.rcvMsg.Payload[0] & 0x7F;//strip off most significant bit to match int array
                    Point cmdReceived = new Point(cmd, respMsg.rcvMsg.PacketType);
                    // The stripped command byte and packet type together find the command's index
                    // in Config.CmdId; an unknown pair gives -1 and leaves both return values
                    // unset.
                    int cmdIndex = Array.IndexOf(Config.CmdId, cmdReceived);

                    // Cleared so string commands build their result from scratch.
                    respMsg.StringReturnValue = "";
                    switch (cmdIndex)
                    {
                        case (int)SystemCmd.ProductTypeCmd:
                        case (int)SystemCmd.RtcYearCmd:
                        case (int)SystemCmd.RtcMonCmd:
                        case (int)SystemCmd.RtcDayCmd:
                        case (int)SystemCmd.RtcHourCmd:
                        case (int)SystemCmd.RtcMinCmd:
                        case (int)SystemCmd.RtcSecCmd:
                        case (int)SystemCmd.RtcFSecCmd:
                        case (int)SystemCmd.UnitCmd:
                            {
                                Int64 dataOut = 0;
                                // Payload bytes from index 2 are read as a little-endian integer;
                                // a payload of cmd, x, 0x34, 0x12 gives 0x1234.
                                for (int i = respMsg.rcvMsg.Payload.Length - 1; i > 1; i--)
                                {
                                    dataOut = dataOut + (respMsg.rcvMsg.Payload[i] << ((i - 2) * 8));
                                }
                                respMsg.IntegerReturnValue = dataOut;
                            }
                            break;

                        case (int)SystemCmd.ProductIdCmd:
                        case (int)SystemCmd.SerialCmd:
                        case (int)SystemCmd.VersionCmd:
                        case (int)SystemCmd.HardwareCmd:
                            // String replies take each payload byte from index 2 on as one
                            // character.
                            for (int i = 2; i < respMsg.rcvMsg.Payload.Length; i++)
                            {
                                respMsg.StringReturnValue = respMsg.StringReturnValue + Convert.ToChar(respMsg.rcvMsg.Payload[i]);
                            }
                            break;
                    }

                    // Only a reply that echoes the requested command counts as a success.
                    respMsg.MessageSuccess = true;
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }
        /// <summary>
        /// Reads all available bytes in one pass and advances a byte-level state machine for the
        /// frame: start byte, destination, source, packet type, two length bytes, payload, then two
        /// checksum bytes. State lives in info.Resp, so a frame can arrive across several calls.
        /// </summary>
        private void MsgRcvCheck(ComPortInfo info)
        {
            try
            {
                //check for end cases
                if (info.Resp.messageReceiveState == MsgRcvState.Cancel ||
                    info.Resp.messageReceiveState == MsgRcvState.MsgRcvError)
                {
                    return;
                }

                //get bytes for this pass
                info.msgRcvByteCnt = info.SP.BytesToRead;
                // Counts polling passes, including passes with no data.
                info.rcvCount++;

                if (info.msgRcvByteCnt == 0)//no new data
                {
                    return;
                }

                //make buffer for in data
                info.rcvBytes = new byte[info.msgRcvByteCnt];
                // Reads exactly BytesToRead bytes, so this call never waits for more data.
                info.SP.Read(info.rcvBytes, 0, info.rcvBytes.Length);
                for (int i = 0; i < info.rcvBytes.Length; i++)
                {
                    switch (info.Resp.messageReceiveState)
                    {
                        case MsgRcvState.WaitForStart:
                            // Bytes before the start byte are skipped.
                            if (info.rcvBytes[i] != START_BYTE_EF)
                            {
                                continue;
                            }
                            info.Resp.rcvMsg.StartByte = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForDestID;
                            break;

                        case MsgRcvState.WaitForDestID:
                            // A wrong destination drops back to waiting for a start byte; that
                            // byte is not itself checked as a new start.
                            if (info.rcvBytes[i] != RCV_DEST_ID)
                            {
                                info.Resp.messageReceiveState = MsgRcvState.WaitForStart;
                                continue;
                            }
                            info.Resp.rcvMsg.DestinationID = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForSourceID;
                            break;

                        case MsgRcvState.WaitForSourceID:
                            // The source must match SensorInfo.UnitID, except that UnitID 0xFF
                            // accepts any source.
                            if (info.rcvBytes[i] != main.SensorInfo.UnitID && main.SensorInfo.UnitID != 0xFF)
                            {
                                info.Resp.messageReceiveState = MsgRcvState.WaitForStart;
                                continue;
                            }
                            info.Resp.rcvMsg.SourceID = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForPacketType;
                            break;

                        case MsgRcvState.WaitForPacketType:
                            info.Resp.rcvMsg.PacketType = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForLenLSB;
                            break;

                        case MsgRcvState.WaitForLenLSB:
                            info.Resp.rcvMsg.PayloadLengthLSB = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForLenMSB;
                            break;

                        case MsgRcvState.WaitForLenMSB:
                            info.Resp.rcvMsg.PayloadLengthMSB = info.rcvBytes[i];
                            // Length is MSB * 256 + LSB, so 0x03 and 0x00 give a three-byte
                            // payload.
                            info.Resp.PayloadLength = (info.Resp.rcvMsg.PayloadLengthMSB * 0x100) + info.Resp.rcvMsg.PayloadLengthLSB;
                            info.Resp.rcvMsg.Payload = new byte[info.Resp.PayloadLength];
                            // info.Resp lives as long as the port's worker, so the count starts
                            // again for each frame.
                            info.Resp.PayloadCount = 0;
                            info.Resp.messageReceiveState = MsgRcvState.WaitForPayload;
                            break;

                        case MsgRcvState.WaitForPayload:
                            // Bytes fill the payload until PayloadLength bytes have arrived, then
                            // the checksum bytes are expected.
                            info.Resp.rcvMsg.Payload[info.Resp.PayloadCount++] = info.rcvBytes[i];
                            if (info.Resp.PayloadCount < info.Resp.PayloadLength)
                            {
                                continue;
                            }
                            info.Resp.messageReceiveState = MsgRcvState.WaitForCkSumLSB;
                            break;

                        case MsgRcvState.WaitForCkSumLSB:
                            info.Resp.rcvMsg.CheckSumLSB = info.rcvBytes[i];
                            info.Resp.messageReceiveState = MsgRcvState.WaitForCkSumMSB;
                            break;

                        case MsgRcvState.WaitForCkSumMSB:
                            info.Resp.rcvMsg.CheckSumMSB = info.rcvBytes[i];
                            int chkSum = info.Resp.rcvMsg.CheckSumMSB * 0x100 + info.Resp.rcvMsg.CheckSumLSB;
                            // The received checksum is compared with one computed over the
                            // received frame by the shared handler.
                            int calcSum = msg.CalculateMessageChecksum(info.Resp.rcvMsg);
                            if (chkSum == calcSum)
                            {
                                info.Resp.messageReceiveState = MsgRcvState.Complete;
                                info.Resp.MessageComplete = true;
                                info.MsgErrorTimer.Stop();
                                return;
                            }
                            else
                            {
                                // A checksum mismatch discards the frame and waits for the next
                                // start byte while the timer keeps running.
                                info.Resp.messageReceiveState = MsgRcvState.WaitForStart;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }
        /// <summary>
        /// Fires when a worker's reply window runs out and marks that worker's receive state as an
        /// error, which ends its ProcessDetectMessage loop with MessageComplete still false.
        /// </summary>
        private void MsgErrorTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Timer timer = (Timer)sender;
                // Tag is the worker index set when the timers were created in SensorAutoSearch.
                int CW = (int)timer.Tag;
                ComSearchWorkers[CW].Info.MsgErrorTimer.Stop();
                ComSearchWorkers[CW].Info.Resp.messageReceiveState = MsgRcvState.MsgRcvError;
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }
        #endregion
    }
}
