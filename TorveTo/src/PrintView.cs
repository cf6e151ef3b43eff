/*
 * A form that turns the current configuration into an RTF table report and saves it to a
 * user-chosen file. SaveConfigRTF asks for a path, then BuildOutputRTF joins the header, one table
 * row per displayed setting and the closing fragment into one RTF string. That string is loaded
 * into the rich text box, whose SaveFile writes it out. The RTF fragments are string fields, and
 * their localized labels are read from TextStrings.TextComponents when the form is constructed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TorveTo
{
    public class PrintView : Form
    {
        private IContainer components = null;
        private RichTextBox richTextBoxPrintView;
        private Panel panelButtons;
        private Button buttonPrintViewPrint;
        private Button buttonPrintViewSave;

        private Main main;
        private MessageHandler msg;
        private Config cfg;
        /// <summary>
        /// Opens the RTF group and its Calibri font table; the matching closing brace is in
        /// strTableEnd, so every document built here must end with that field.
        /// </summary>
        private string strHeader = @"{\rtf1\fbidis\ansi\ansicpg1252\deff0\deflang1033\deflangfe1033{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri;}}
\viewkind4\uc1\pard\ltrpar\sa160\sl252\slmult1\qc\f0\fs32 " + TextStrings.TextComponents[TextStrings.strPrintViewTableTitle.Name] + @"\par
";
        private string strDateStart= @"\pard\ltrpar\b\fs24 " + TextStrings.TextComponents[TextStrings.strPrintViewPrintDateLabel.Name] + @"\b0   ";
        private string strDateEnd=@"\par
";
        private string strTypeStart= @"\pard\ltrpar\sl252\slmult1\b " + TextStrings.TextComponents[TextStrings.strPrintViewSensorTypeLabel.Name] + @"\b0   ";
        private string strTypeEnd = @"\par
\par
";
        /// <summary>
        /// Defines a three-column bordered row whose right cell edges sit at 2790, 6390 and 9360
        /// twips from a 90-twip left indent, giving columns 2700, 3600 and 2970 twips wide, then
        /// fills it with the bold heading cells.
        /// </summary>
        private string strTableStart=@"\trowd\trgaph108\trleft90\trbrdrt\brdrs\brdrw10 \trbrdrl\brdrs\brdrw10 \trbrdrb\brdrs\brdrw10 \trbrdrr\brdrs\brdrw10 " +
@"\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx2790\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx6390" +
@"\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx9360\pard\intbl\ltrpar\sl252\slmult1\b " + TextStrings.TextComponents[TextStrings.strPrintViewMenuHeading.Name] + @"\cell " + TextStrings.TextComponents[TextStrings.strPrintViewSettingHeading.Name] + @"\cell " + TextStrings.TextComponents[TextStrings.strPrintViewValueHeading.Name] +
@"\cell\b0\row
";
        private string strTableEnd = @"\pard\ltrpar\sl252\slmult1\par
\par
\par
\pard\ltrpar\sa160\sl252\slmult1\par
}
 ";

        /// <summary>
        /// Opens a new row definition with the same three cell edges as the heading row; it is used
        /// for the first setting of each menu.
        /// </summary>
        private string strMenuRowStart = @"\trowd\trgaph108\trleft90\trbrdrt\brdrs\brdrw10 \trbrdrl\brdrs\brdrw10 \trbrdrb\brdrs\brdrw10 \trbrdrr\brdrs\brdrw10 " +
@"\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx2790\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx6390" +
@"\clbrdrt\brdrw15\brdrs\clbrdrl\brdrw15\brdrs\clbrdrb\brdrw15\brdrs\clbrdrr\brdrw15\brdrs \cellx9360\";
        /// <summary>
        /// Rows after the first in a menu only mark their paragraph as in-table and reuse the last
        /// row definition.
        /// </summary>
        private string strRowStart = @"\intbl";
        private string strRowEnd = @"\row
";
        private string strCell = @"\cell";

        /// <summary>
        /// InitializeComponent must run before UpdateControlTextLanguage, because the language pass
        /// walks the controls it creates.
        /// </summary>
        public PrintView(Main main)
        {
            InitializeComponent();
            this.main = main;
            msg = main.msg;
            cfg = main.cfg;
            UpdateControlTextLanguage();
            // The window title is replaced only when a localized title exists, so a missing key
            // keeps the designer text.
            if (TextStrings.TextComponents.ContainsKey(TextStrings.strPrintViewTitle.Name))
            {
                this.Text = TextStrings.TextComponents[TextStrings.strPrintViewTitle.Name];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PrintView));
            this.richTextBoxPrintView = new RichTextBox();
            this.panelButtons = new Panel();
            this.buttonPrintViewSave = new Button();
            this.buttonPrintViewPrint = new Button();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBoxPrintView
            // 
            this.richTextBoxPrintView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.richTextBoxPrintView.BorderStyle = BorderStyle.None;
            this.richTextBoxPrintView.Location = new Point(30, 22);
            this.richTextBoxPrintView.Name = "richTextBoxPrintView";
            this.richTextBoxPrintView.Size = new Size(911, 524);
            this.richTextBoxPrintView.TabIndex = 0;
            this.richTextBoxPrintView.Text = "";
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = SystemColors.ControlDark;
            this.panelButtons.Controls.Add(this.buttonPrintViewSave);
            this.panelButtons.Controls.Add(this.buttonPrintViewPrint);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 576);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(972, 69);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonPrintViewSave
            // 
            this.buttonPrintViewSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonPrintViewSave.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintViewSave.Location = new Point(556, 20);
            this.buttonPrintViewSave.Name = "buttonPrintViewSave";
            this.buttonPrintViewSave.Size = new Size(119, 37);
            this.buttonPrintViewSave.TabIndex = 1;
            this.buttonPrintViewSave.Text = "Save";
            this.buttonPrintViewSave.UseVisualStyleBackColor = true;
            this.buttonPrintViewSave.Click += new EventHandler(this.buttonSave_Click);
            // 
            // buttonPrintViewPrint
            // 
            this.buttonPrintViewPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonPrintViewPrint.Font = new Font("Calibri", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrintViewPrint.Location = new Point(772, 20);
            this.buttonPrintViewPrint.Name = "buttonPrintViewPrint";
            this.buttonPrintViewPrint.Size = new Size(119, 37);
            this.buttonPrintViewPrint.TabIndex = 0;
            this.buttonPrintViewPrint.Text = "Print";
            this.buttonPrintViewPrint.UseVisualStyleBackColor = true;
            // 
            // PrintView
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(972, 645);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.richTextBoxPrintView);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrintView";
            this.Text = "Printable Config View";
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives localized text to every text-bearing control whose Name is a key in
        /// TextComponents; other controls keep their designer text. Any exception is logged and the
        /// rest of the pass is skipped.
        /// </summary>
        private void UpdateControlTextLanguage()
        {
            try
            {
                List<Control> controls = main.GetControls(this);
                foreach (Control cntrl in controls)
                {
                    if (cntrl is TextBox || cntrl is Button || cntrl is Label ||
                        cntrl is RichTextBox || cntrl is RichText50W || cntrl is CheckBox || cntrl is RadioButton)
                    {
                        if (TextStrings.TextComponents.ContainsKey(cntrl.Name))
                        {
                            cntrl.Text = TextStrings.TextComponents[cntrl.Name];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHandler.LogException(ex);
            }
        }
        private string BuildOutputRTF()
        {
            StringBuilder outputRTF = new StringBuilder();
            outputRTF.Append(BuildHeaderString());
            outputRTF.Append(BuildRowsString());
            outputRTF.Append(strTableEnd);
            return outputRTF.ToString();
        }
        /// <summary>
        /// The print date uses DateTime.Now in the current culture's default format, and the sensor
        /// type is inserted as it stands.
        /// </summary>
        private string BuildHeaderString()
        {
            StringBuilder sb = new StringBuilder();
          
            sb.Append(strHeader);
            sb.Append(strDateStart);
            sb.Append(DateTime.Now.ToString());
            sb.Append(strDateEnd);
            sb.Append(strTypeStart);
            sb.Append(main.SensorInfo.SensorType);
            sb.Append(strTypeEnd);
            sb.Append(strTableStart);
            
            return sb.ToString();
        }
        /// <summary>
        /// Emits one row per config entry whose DISPLAY value is exactly "1", in the dictionary's
        /// enumeration order, showing the menu name only when it differs from the previous shown
        /// entry. For entries A and B in menu X and then C in menu Y, the rows are "X | A", " | B"
        /// and "Y | C". A menu that comes back later after another menu shows its name again.
        /// </summary>
        private string BuildRowsString()
        {
            StringBuilder sb = new StringBuilder();

            string menuName = "";
            string menuRow = "";
                
            foreach (KeyValuePair<string, Dictionary<string, string>> kvp in Config.currentConfig.ConfigFileStrings)
            {
                // Indexing the entry's inner dictionary throws KeyNotFoundException if the DISPLAY
                // key is missing.
                if (kvp.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.DISPLAY)] == "1")
                {
                    
                    menuRow = "";
                    string setting = kvp.Key;
                    string value = "";

                    // In the ConfigSensor state the report shows the value read from the sensor;
                    // in every other state it shows the new value.
                    if (main.currOperState == OperState.ConfigSensor)
                    {
                        value = cfg.GetConfigSettingValueString(kvp.Key, Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.SENSOR_VALUE));
                    }
                    else
                    {
                        value = cfg.GetConfigSettingValueString(kvp.Key, Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.NEW_VALUE));
                    }

                    if (menuName != kvp.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.MENU_NAMES)])
                    {
                        menuName = kvp.Value[Enum.GetName(typeof(CmdParamStrings), CmdParamStrings.MENU_NAMES)];
                        menuRow = " " + menuName;
                        sb.Append(strMenuRowStart);
                    }
                    else
                    {
                        sb.Append(strRowStart);
                    }

                    // Each cell's text is escaped, so setting names or values containing
                    // backslashes or braces cannot break the RTF structure.
                    sb.Append(EscapeRtf(menuRow) + strCell);
                    sb.Append(" " + EscapeRtf(setting) + strCell);
                    sb.Append(" " + EscapeRtf(value) + strCell);
                    sb.Append(strRowEnd);
                }
            }
            return sb.ToString();

        }//end buildRowsString

        // Backslashes and braces in a config file's text are RTF control characters.
        private static string EscapeRtf(string text)
        {
            return text.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}");
        }
       
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveConfigRTF();
        }
        /// <summary>
        /// Asks for a file and saves the report there; a failed write shows a localized message.
        /// </summary>
        internal void SaveConfigRTF()
        {
            // The RTF is built only after the user confirms a path, so a cancelled dialog leaves
            // the rich text box unchanged.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = main.DocDir;
            saveFileDialog1.Filter = @"rtf files (*.rtf)|*.rtf|All files (*.*)|*.*";
            saveFileDialog1.Title = TextStrings.TextComponents[TextStrings.strPrintViewSaveConfigTitle.Name];
            DialogResult dr = saveFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string printViewRTF = BuildOutputRTF();
                richTextBoxPrintView.Rtf = printViewRTF;
                try
                {
                    // SaveFile with only a path writes the box's content in RTF format.
                    richTextBoxPrintView.SaveFile(saveFileDialog1.FileName);
                }
                catch
                {
                    // Any exception from the write ends up here, and the user sees only the
                    // localized generic message, with no exception details.
                    MessageBox.Show(TextStrings.TextComponents[TextStrings.strPrintViewErrorSavingFile.Name], TextStrings.TextComponents[TextStrings.strPrintViewMessageBoxTitle.Name]);
                }
            }
            saveFileDialog1.Dispose();
        }
    }//end printView
    
}
