/*
 * Asks for a unit ID, prefilled with the caller's. The constructor translates the title and each
 * control from main.GetControls whose Name is a TextStrings.TextComponents key. OK sets
 * DialogResult only after validation, while Cancel closes through its own DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TorveTo
{
    /// <summary>
    /// Asks for a new unit ID; OK closes the dialog only with a whole number from 2 to 254, which is
    /// then in selectedID.
    /// </summary>
    public class InputDialog : Form
    {
        private TextBox textBoxInputDialogUnitIDLabel;
        private TextBox textBoxInputDialogUnitID;
        private Button buttonInputDialogOK;
        private Button buttonInputDialogCancel;

        /// <summary>
        /// Keeps the passed ID unless OK accepts a new one, so cancelling returns the caller's
        /// value.
        /// </summary>
        internal byte selectedID;

        public InputDialog(Main main, byte unitID)
        {
            InitializeComponent();
            this.selectedID = unitID;
            this.textBoxInputDialogUnitID.Text = unitID.ToString();
            this.Text = TextStrings.TextComponents[TextStrings.InputDialogUnitIDTitle.Name];
            foreach (Control control in main.GetControls(this))
            {
                if (TextStrings.TextComponents.ContainsKey(control.Name))
                {
                    control.Text = TextStrings.TextComponents[control.Name];
                }
            }
        }

        private void buttonInputDialogOK_Click(object sender, EventArgs e)
        {
            byte id;
            // Trim lets " 9 " pass. "300" fails TryParse and "1" fails the range check, and each
            // shows the message and leaves the dialog open.
            if (!byte.TryParse(this.textBoxInputDialogUnitID.Text.Trim(), out id) || id < 2 || id > 254)
            {
                MessageBox.Show(TextStrings.TextComponents[TextStrings.strInputDialogUnitIDRange.Name], TextStrings.TextComponents[TextStrings.strInputDialogMessageBoxUnitIDTitle.Name]);
                return;
            }
            this.selectedID = id;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.textBoxInputDialogUnitIDLabel = new TextBox();
            this.textBoxInputDialogUnitID = new TextBox();
            this.buttonInputDialogOK = new Button();
            this.buttonInputDialogCancel = new Button();
            this.SuspendLayout();
            // 
            // textBoxInputDialogUnitIDLabel
            // 
            this.textBoxInputDialogUnitIDLabel.BackColor = Color.White;
            this.textBoxInputDialogUnitIDLabel.BorderStyle = BorderStyle.None;
            this.textBoxInputDialogUnitIDLabel.Location = new Point(12, 18);
            this.textBoxInputDialogUnitIDLabel.Name = "textBoxInputDialogUnitIDLabel";
            this.textBoxInputDialogUnitIDLabel.ReadOnly = true;
            this.textBoxInputDialogUnitIDLabel.Size = new Size(90, 20);
            this.textBoxInputDialogUnitIDLabel.TabStop = false;
            // 
            // textBoxInputDialogUnitID
            // 
            this.textBoxInputDialogUnitID.Location = new Point(108, 15);
            this.textBoxInputDialogUnitID.Name = "textBoxInputDialogUnitID";
            this.textBoxInputDialogUnitID.Size = new Size(80, 24);
            this.textBoxInputDialogUnitID.TabIndex = 0;
            // 
            // buttonInputDialogOK
            // 
            this.buttonInputDialogOK.Location = new Point(12, 56);
            this.buttonInputDialogOK.Name = "buttonInputDialogOK";
            this.buttonInputDialogOK.Size = new Size(85, 30);
            this.buttonInputDialogOK.TabIndex = 1;
            this.buttonInputDialogOK.Click += new EventHandler(this.buttonInputDialogOK_Click);
            // 
            // buttonInputDialogCancel
            // 
            this.buttonInputDialogCancel.DialogResult = DialogResult.Cancel;
            this.buttonInputDialogCancel.Location = new Point(103, 56);
            this.buttonInputDialogCancel.Name = "buttonInputDialogCancel";
            this.buttonInputDialogCancel.Size = new Size(85, 30);
            this.buttonInputDialogCancel.TabIndex = 2;
            // 
            // InputDialog
            // 
            this.AcceptButton = this.buttonInputDialogOK;
            this.BackColor = Color.White;
            this.CancelButton = this.buttonInputDialogCancel;
            this.ClientSize = new Size(202, 100);
            this.Controls.Add(this.textBoxInputDialogUnitIDLabel);
            this.Controls.Add(this.textBoxInputDialogUnitID);
            this.Controls.Add(this.buttonInputDialogOK);
            this.Controls.Add(this.buttonInputDialogCancel);
            this.Font = new Font("Calibri", 10F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
