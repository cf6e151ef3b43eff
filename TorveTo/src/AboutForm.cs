/*
 * Shows a fixed dialog whose title, description, version caption and OK text come from
 * TextStrings.TextComponents, looked up by each string's Name, so they follow the loaded language.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TorveTo
{
    /// <summary>
    /// About box: the program's description and version, in the current language.
    /// </summary>
    public class AboutForm : Form
    {
        private Label labelAboutDescription;
        private Label labelAboutVersion;
        private Button buttonAboutOK;

        public AboutForm()
        {
            InitializeComponent();
            this.Text = TextStrings.TextComponents[TextStrings.strAboutAbout.Name];
            this.labelAboutDescription.Text = TextStrings.TextComponents[TextStrings.strAboutDescription.Name];
            this.labelAboutVersion.Text = TextStrings.TextComponents[TextStrings.strAboutVersion.Name] + " " + Assembly.GetExecutingAssembly().GetName().Version;
            this.buttonAboutOK.Text = TextStrings.TextComponents[TextStrings.buttonAboutOK.Name];
        }

        private void InitializeComponent()
        {
            this.labelAboutDescription = new Label();
            this.labelAboutVersion = new Label();
            this.buttonAboutOK = new Button();
            this.SuspendLayout();
            // 
            // labelAboutDescription
            // 
            this.labelAboutDescription.Location = new Point(12, 12);
            this.labelAboutDescription.Name = "labelAboutDescription";
            this.labelAboutDescription.Size = new Size(400, 130);
            // 
            // labelAboutVersion
            // 
            this.labelAboutVersion.Location = new Point(12, 150);
            this.labelAboutVersion.Name = "labelAboutVersion";
            this.labelAboutVersion.Size = new Size(280, 24);
            // 
            // buttonAboutOK
            // 
            this.buttonAboutOK.DialogResult = DialogResult.OK;
            this.buttonAboutOK.Location = new Point(312, 146);
            this.buttonAboutOK.Name = "buttonAboutOK";
            this.buttonAboutOK.Size = new Size(100, 30);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.buttonAboutOK;
            this.BackColor = Color.White;
            this.ClientSize = new Size(424, 188);
            this.Controls.Add(this.labelAboutDescription);
            this.Controls.Add(this.labelAboutVersion);
            this.Controls.Add(this.buttonAboutOK);
            this.Font = new Font("Calibri", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
