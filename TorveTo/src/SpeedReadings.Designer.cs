namespace TorveTo
{
    partial class SpeedReadings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedReadings));
            this.labelSpeedReadingsSensorUnits = new System.Windows.Forms.Label();
            this.labelSpeedReadingsTargetSpeed = new System.Windows.Forms.Label();
            this.textBoxSpeedReadingsSensorSpeed = new System.Windows.Forms.TextBox();
            this.richTextBoxSpeedReadingsSensorDirected = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.labelSpeedReadingsTitle = new System.Windows.Forms.Label();
            this.richTextBoxSpeedReadingsWarning = new System.Windows.Forms.RichTextBox();
            this.labelSpeedReadingsWaitIndicator = new System.Windows.Forms.Label();
            this.labelSpeedReadingsHeartBeat = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // labelSpeedReadingsSensorUnits
            // 
            this.labelSpeedReadingsSensorUnits.AutoSize = true;
            this.labelSpeedReadingsSensorUnits.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Bold);
            this.labelSpeedReadingsSensorUnits.Location = new System.Drawing.Point(355, 435);
            this.labelSpeedReadingsSensorUnits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeedReadingsSensorUnits.Name = "labelSpeedReadingsSensorUnits";
            this.labelSpeedReadingsSensorUnits.Size = new System.Drawing.Size(56, 22);
            this.labelSpeedReadingsSensorUnits.TabIndex = 19;
            this.labelSpeedReadingsSensorUnits.Text = "Units";
            this.labelSpeedReadingsSensorUnits.Visible = false;
            // 
            // labelSpeedReadingsTargetSpeed
            // 
            this.labelSpeedReadingsTargetSpeed.AutoSize = true;
            this.labelSpeedReadingsTargetSpeed.Enabled = false;
            this.labelSpeedReadingsTargetSpeed.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Bold);
            this.labelSpeedReadingsTargetSpeed.Location = new System.Drawing.Point(61, 296);
            this.labelSpeedReadingsTargetSpeed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSpeedReadingsTargetSpeed.Name = "labelSpeedReadingsTargetSpeed";
            this.labelSpeedReadingsTargetSpeed.Size = new System.Drawing.Size(71, 44);
            this.labelSpeedReadingsTargetSpeed.TabIndex = 18;
            this.labelSpeedReadingsTargetSpeed.Text = "Target \r\nSpeed";
            // 
            // textBoxSpeedReadingsSensorSpeed
            // 
            this.textBoxSpeedReadingsSensorSpeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.textBoxSpeedReadingsSensorSpeed.Enabled = false;
            this.textBoxSpeedReadingsSensorSpeed.Font = new System.Drawing.Font("Cambria", 48F, System.Drawing.FontStyle.Bold);
            this.textBoxSpeedReadingsSensorSpeed.Location = new System.Drawing.Point(59, 373);
            this.textBoxSpeedReadingsSensorSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxSpeedReadingsSensorSpeed.Name = "textBoxSpeedReadingsSensorSpeed";
            this.textBoxSpeedReadingsSensorSpeed.ReadOnly = true;
            this.textBoxSpeedReadingsSensorSpeed.Size = new System.Drawing.Size(288, 101);
            this.textBoxSpeedReadingsSensorSpeed.TabIndex = 17;
            this.textBoxSpeedReadingsSensorSpeed.Text = "------";
            this.textBoxSpeedReadingsSensorSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // richTextBoxSpeedReadingsSensorDirected
            // 
            this.richTextBoxSpeedReadingsSensorDirected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSpeedReadingsSensorDirected.Enabled = false;
            this.richTextBoxSpeedReadingsSensorDirected.Font = new System.Drawing.Font("Cambria", 11F);
            this.richTextBoxSpeedReadingsSensorDirected.Location = new System.Drawing.Point(39, 108);
            this.richTextBoxSpeedReadingsSensorDirected.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxSpeedReadingsSensorDirected.Name = "richTextBoxSpeedReadingsSensorDirected";
            this.richTextBoxSpeedReadingsSensorDirected.Size = new System.Drawing.Size(404, 48);
            this.richTextBoxSpeedReadingsSensorDirected.TabIndex = 15;
            this.richTextBoxSpeedReadingsSensorDirected.Text = "Make sure the sensor is directed at something that will induce speed detection.";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.pictureBoxHeader);
            this.panel1.Controls.Add(this.labelSpeedReadingsTitle);
            this.panel1.Controls.Add(this.richTextBoxSpeedReadingsWarning);
            this.panel1.Controls.Add(this.labelSpeedReadingsWaitIndicator);
            this.panel1.Controls.Add(this.labelSpeedReadingsHeartBeat);
            this.panel1.Controls.Add(this.richTextBoxSpeedReadingsSensorDirected);
            this.panel1.Controls.Add(this.labelSpeedReadingsSensorUnits);
            this.panel1.Controls.Add(this.labelSpeedReadingsTargetSpeed);
            this.panel1.Controls.Add(this.textBoxSpeedReadingsSensorSpeed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 501);
            this.panel1.TabIndex = 20;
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
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.buttonClose.ForeColor = System.Drawing.Color.White;
            this.buttonClose.Location = new System.Drawing.Point(451, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(23, 27);
            this.buttonClose.TabIndex = 25;
            this.buttonClose.Text = "X";
            this.buttonClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // pictureBoxHeader
            // 
            this.pictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxHeader.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeader.Image")));
            this.pictureBoxHeader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.Size = new System.Drawing.Size(474, 50);
            this.pictureBoxHeader.TabIndex = 24;
            this.pictureBoxHeader.TabStop = false;
            this.pictureBoxHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHeader_MouseDown);
            // 
            // labelSpeedReadingsTitle
            // 
            this.labelSpeedReadingsTitle.AutoSize = true;
            this.labelSpeedReadingsTitle.BackColor = System.Drawing.Color.White;
            this.labelSpeedReadingsTitle.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold);
            this.labelSpeedReadingsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelSpeedReadingsTitle.Location = new System.Drawing.Point(22, 64);
            this.labelSpeedReadingsTitle.Name = "labelSpeedReadingsTitle";
            this.labelSpeedReadingsTitle.Size = new System.Drawing.Size(243, 29);
            this.labelSpeedReadingsTitle.TabIndex = 23;
            this.labelSpeedReadingsTitle.Text = "Sensor Speed Readings";
            // 
            // richTextBoxSpeedReadingsWarning
            // 
            this.richTextBoxSpeedReadingsWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxSpeedReadingsWarning.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold);
            this.richTextBoxSpeedReadingsWarning.Location = new System.Drawing.Point(39, 165);
            this.richTextBoxSpeedReadingsWarning.Margin = new System.Windows.Forms.Padding(4);
            this.richTextBoxSpeedReadingsWarning.Name = "richTextBoxSpeedReadingsWarning";
            this.richTextBoxSpeedReadingsWarning.Size = new System.Drawing.Size(422, 81);
            this.richTextBoxSpeedReadingsWarning.TabIndex = 22;
            this.richTextBoxSpeedReadingsWarning.Text = "WARNING: Do not power down or disconnect your sensor before closing this window. " +
    " Incorrect operation may result.";
            // 
            // labelSpeedReadingsWaitIndicator
            // 
            this.labelSpeedReadingsWaitIndicator.AutoSize = true;
            this.labelSpeedReadingsWaitIndicator.Font = new System.Drawing.Font("Cambria", 14F, System.Drawing.FontStyle.Bold);
            this.labelSpeedReadingsWaitIndicator.ForeColor = System.Drawing.Color.Red;
            this.labelSpeedReadingsWaitIndicator.Location = new System.Drawing.Point(48, 250);
            this.labelSpeedReadingsWaitIndicator.Name = "labelSpeedReadingsWaitIndicator";
            this.labelSpeedReadingsWaitIndicator.Size = new System.Drawing.Size(80, 28);
            this.labelSpeedReadingsWaitIndicator.TabIndex = 21;
            this.labelSpeedReadingsWaitIndicator.Text = "label1";
            this.labelSpeedReadingsWaitIndicator.Visible = false;
            // 
            // labelSpeedReadingsHeartBeat
            // 
            this.labelSpeedReadingsHeartBeat.AutoSize = true;
            this.labelSpeedReadingsHeartBeat.Location = new System.Drawing.Point(65, 349);
            this.labelSpeedReadingsHeartBeat.Name = "labelSpeedReadingsHeartBeat";
            this.labelSpeedReadingsHeartBeat.Size = new System.Drawing.Size(59, 22);
            this.labelSpeedReadingsHeartBeat.TabIndex = 20;
            this.labelSpeedReadingsHeartBeat.Text = "label1";
            this.labelSpeedReadingsHeartBeat.Visible = false;
            // 
            // SpeedReadings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 501);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Cambria", 11F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(508, 512);
            this.MinimizeBox = false;
            this.Name = "SpeedReadings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpeedReadings_FormClosing);
            this.Load += new System.EventHandler(this.SpeedReadings_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        internal System.Windows.Forms.TextBox textBoxSpeedReadingsSensorSpeed;
        private System.Windows.Forms.RichTextBox richTextBoxSpeedReadingsSensorDirected;
        private System.Windows.Forms.Label labelSpeedReadingsSensorUnits;
        private System.Windows.Forms.Label labelSpeedReadingsTargetSpeed;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSpeedReadingsHeartBeat;
        private System.Windows.Forms.Label labelSpeedReadingsWaitIndicator;
        private System.Windows.Forms.RichTextBox richTextBoxSpeedReadingsWarning;
        private System.Windows.Forms.Label labelSpeedReadingsTitle;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.Button buttonClose;
    }
}
