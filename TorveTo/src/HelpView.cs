/*
 * Shows help text from a rich text file in its own window, and opens the help file when the user
 * asks for it. The constructor adds a RichText50W control that does the displaying, while the
 * designer's richTextBoxHelpView stays hidden. Main creates the window, shows it and calls
 * LoadRichTextBox with a file and a topic; that loads the file, searches for the topic and scrolls
 * to it. Closing the window reports back through main.HelpClosing. ShowHelpFile prefers the
 * program registered for the file's extension and falls back to this built-in view only for .rtf
 * files.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace TorveTo
{
	public class HelpView : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox richTextBoxHelpView;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpView));
            this.richTextBoxHelpView = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // richTextBoxHelpView
            // 
            this.richTextBoxHelpView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxHelpView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHelpView.Location = new System.Drawing.Point(12, 12);
            this.richTextBoxHelpView.Name = "richTextBoxHelpView";
            this.richTextBoxHelpView.ReadOnly = true;
            this.richTextBoxHelpView.Size = new System.Drawing.Size(743, 458);
            this.richTextBoxHelpView.TabIndex = 1;
            this.richTextBoxHelpView.Text = "";
            this.richTextBoxHelpView.Visible = false;
            // 
            // HelpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(767, 495);
            this.Controls.Add(this.richTextBoxHelpView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "HelpView";
            this.Text = "Ralsato Wizard Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpView_FormClosing);
            this.Resize += new System.EventHandler(this.HelpView_Resize);
            this.ResumeLayout(false);

        }
        #endregion

        internal string helpFileName = "";
        internal string helpSectionName = "";
        /// <summary>
        /// The control that actually shows the help; it copies the geometry of the hidden designer
        /// box.
        /// </summary>
        private RichText50W rtb5 = new RichText50W();
        private Main main;
        /// <summary>
        /// rtb5 is kept this many pixels narrower than the form: a form 800 wide gives a control
        /// 760 wide.
        /// </summary>
        private int richTextBoxWidthAdjustment = 40;

        public HelpView(Main main)
        {
            InitializeComponent();
            this.main = main;
            this.rtb5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtb5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtb5.Location = new System.Drawing.Point(12, 12);
            this.rtb5.Name = "rtb5HelpView";
            this.rtb5.ReadOnly = true;
            this.rtb5.Size = new System.Drawing.Size(743, 458);
            this.rtb5.TabIndex = 1;
            this.rtb5.Text = "";
            this.rtb5.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb5_LinkClicked);
            this.Controls.Add(this.rtb5);

            if (TextStrings.TextComponents.ContainsKey(TextStrings.strHelpTitle.Name))
                this.Text = TextStrings.TextComponents[TextStrings.strHelpTitle.Name];

        }

        private void HelpView_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Lets Main drop this window from its list of open help windows.
            main.HelpClosing(this);
        }

        private void rtb5_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            // The link text goes to the shell, which opens it with whatever handles that kind of
            // link.
            System.Diagnostics.Process.Start(e.LinkText);
        }

        private void richTextBoxHelpView_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(e.LinkText);
        }

          private void HelpView_Resize(object sender, System.EventArgs e)
        {
            this.rtb5.Width = this.Width-richTextBoxWidthAdjustment;
        }

        internal bool LoadRichTextBox(string filename)
        {
            // True only if LoadFile returns without throwing; any failure is swallowed with no
            // message.
            bool loadIt = false;

            try
            {
                rtb5.LoadFile(filename);
                loadIt = true;
            }
            catch {}
            
            return loadIt;
        }

        internal bool LoadRichTextBox(string filePath, string helpName)
        {
            bool loadIt = false;

            try
            {
                rtb5.LoadFile(filePath);
                try
                {
                    rtb5.Width = this.Width-richTextBoxWidthAdjustment;
                    // Find returns -1 when the topic is absent, and a negative SelectionStart
                    // throws, so a missing topic lands in the inner catch. The file stays loaded,
                    // a "section not found" message names the topic, and the result is false.
                    rtb5.SelectionStart = rtb5.Find(helpName);
                    rtb5.ScrollToCaret();
                    loadIt = true;
                }
                catch
                {
                    MessageBox.Show (helpName + TextStrings.TextComponents[TextStrings.strHelpSectionNotFound.Name], TextStrings.TextComponents[TextStrings.strHelpMessageBoxTitle.Name]);
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show (filePath + TextStrings.TextComponents[TextStrings.strHelpHelpFileNotFound.Name], TextStrings.TextComponents[TextStrings.strHelpMessageBoxTitle.Name]);
            }
            catch (Exception)
            {
                MessageBox.Show (TextStrings.TextComponents[TextStrings.strHelpErrorLoading.Name], TextStrings.TextComponents[TextStrings.strHelpMessageBoxTitle.Name]);
            }

            return loadIt;
        }

        internal void ShowHelpFile()
        {
            bool foundFile = false;

            if (!File.Exists(main.HelpFilename))
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strMainHelpFileNotFound.Name] + "\n\n" + main.HelpFilename, TextStrings.TextComponents[TextStrings.strMainMessageBoxErrorTitle.Name]);
                return;
            }
            // The extension keeps its dot and the tests below are case-sensitive: "Help.rtf" gives
            // ".rtf" and may fall back to the built-in view, while "HELP.RTF" gives ".RTF" and
            // never does.
            string ext = Path.GetExtension(main.HelpFilename);
            RegistryKey rkey = Registry.ClassesRoot;
            try
            {
                // A subkey of HKEY_CLASSES_ROOT named after the extension counts as a registered
                // file type. The key is closed at once because only its existence matters, and a
                // registry error is logged and treated as unregistered.
                RegistryKey ext2 =  rkey.OpenSubKey(ext);
                if (ext2 != null)
                {
                    foundFile = true;
                    ext2.Close();
                }
            }
            catch(Exception ex)
            {
                LogHandler.LogException(ex);
            }


            // With no registered type, only an .rtf file opens in the built-in view; any other
            // file type opens nothing.
            if (foundFile)
            {
                try
                {
                    Process.Start(main.HelpFilename);
                }
                catch
                {
                    // A viewer that fails to start falls back to the built-in view.
                    if (ext == ".rtf")
                        main.ShowHelp(main.HelpFilename, TextStrings.TextComponents[TextStrings.strHelpHelpInformation.Name]);
                }
            }
            else if (ext==".rtf")
                main.ShowHelp(main.HelpFilename, TextStrings.TextComponents[TextStrings.strHelpHelpInformation.Name]);
        }
    }
}
