namespace TorveTo
{
    partial class Update
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update));
            this.textBoxUpdateStatus = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonUpdateCancel = new System.Windows.Forms.Button();
            this.labelUpdateDownloadProgress = new System.Windows.Forms.Label();
            this.progressBarUpdateDownloadPercent = new System.Windows.Forms.ProgressBar();
            this.labelPercentComplete = new System.Windows.Forms.Label();
            this.buttonUpdateClose1 = new System.Windows.Forms.Button();
            this.labelUpdateProgressLabel = new System.Windows.Forms.Label();
            this.labelUpdateProcessDetails = new System.Windows.Forms.Label();
            this.buttonUpdateClose = new System.Windows.Forms.Button();
            this.labelUpdateProcess = new System.Windows.Forms.Label();
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.labelUpdateTitle = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxUpdateStatus
            // 
            this.textBoxUpdateStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUpdateStatus.BackColor = System.Drawing.Color.White;
            this.textBoxUpdateStatus.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxUpdateStatus.Location = new System.Drawing.Point(27, 263);
            this.textBoxUpdateStatus.Margin = new System.Windows.Forms.Padding(4);
            this.textBoxUpdateStatus.Multiline = true;
            this.textBoxUpdateStatus.Name = "textBoxUpdateStatus";
            this.textBoxUpdateStatus.ReadOnly = true;
            this.textBoxUpdateStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxUpdateStatus.Size = new System.Drawing.Size(480, 178);
            this.textBoxUpdateStatus.TabIndex = 17;
            this.textBoxUpdateStatus.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.buttonUpdateCancel);
            this.panel1.Controls.Add(this.labelUpdateDownloadProgress);
            this.panel1.Controls.Add(this.progressBarUpdateDownloadPercent);
            this.panel1.Controls.Add(this.labelPercentComplete);
            this.panel1.Controls.Add(this.buttonUpdateClose1);
            this.panel1.Controls.Add(this.labelUpdateProgressLabel);
            this.panel1.Controls.Add(this.labelUpdateProcessDetails);
            this.panel1.Controls.Add(this.buttonUpdateClose);
            this.panel1.Controls.Add(this.labelUpdateProcess);
            this.panel1.Controls.Add(this.pictureBoxHeader);
            this.panel1.Controls.Add(this.labelUpdateTitle);
            this.panel1.Controls.Add(this.textBoxUpdateStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 586);
            this.panel1.TabIndex = 20;
            // 
            // buttonUpdateCancel
            // 
            this.buttonUpdateCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateCancel.BackColor = System.Drawing.Color.White;
            this.buttonUpdateCancel.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonUpdateCancel.FlatAppearance.BorderSize = 0;
            this.buttonUpdateCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateCancel.ForeColor = System.Drawing.Color.White;
            this.buttonUpdateCancel.Location = new System.Drawing.Point(64, 464);
            this.buttonUpdateCancel.Name = "buttonUpdateCancel";
            this.buttonUpdateCancel.Size = new System.Drawing.Size(140, 60);
            this.buttonUpdateCancel.TabIndex = 34;
            this.buttonUpdateCancel.Text = "Cancel";
            this.buttonUpdateCancel.UseVisualStyleBackColor = false;
            this.buttonUpdateCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonUpdateCancel.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonUpdateCancel.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // labelUpdateDownloadProgress
            // 
            this.labelUpdateDownloadProgress.AutoSize = true;
            this.labelUpdateDownloadProgress.Enabled = false;
            this.labelUpdateDownloadProgress.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateDownloadProgress.Location = new System.Drawing.Point(92, 203);
            this.labelUpdateDownloadProgress.Name = "labelUpdateDownloadProgress";
            this.labelUpdateDownloadProgress.Size = new System.Drawing.Size(123, 23);
            this.labelUpdateDownloadProgress.TabIndex = 33;
            this.labelUpdateDownloadProgress.Text = "0.0 KB / 0.0 KB";
            // 
            // progressBarUpdateDownloadPercent
            // 
            this.progressBarUpdateDownloadPercent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.progressBarUpdateDownloadPercent.Enabled = false;
            this.progressBarUpdateDownloadPercent.ForeColor = System.Drawing.Color.Green;
            this.progressBarUpdateDownloadPercent.Location = new System.Drawing.Point(54, 177);
            this.progressBarUpdateDownloadPercent.Name = "progressBarUpdateDownloadPercent";
            this.progressBarUpdateDownloadPercent.Size = new System.Drawing.Size(284, 23);
            this.progressBarUpdateDownloadPercent.Step = 1;
            this.progressBarUpdateDownloadPercent.TabIndex = 32;
            // 
            // labelPercentComplete
            // 
            this.labelPercentComplete.AutoSize = true;
            this.labelPercentComplete.Enabled = false;
            this.labelPercentComplete.Location = new System.Drawing.Point(361, 178);
            this.labelPercentComplete.Name = "labelPercentComplete";
            this.labelPercentComplete.Size = new System.Drawing.Size(42, 22);
            this.labelPercentComplete.TabIndex = 31;
            this.labelPercentComplete.Text = "0 %";
            // 
            // buttonUpdateClose1
            // 
            this.buttonUpdateClose1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateClose1.BackColor = System.Drawing.Color.White;
            this.buttonUpdateClose1.BackgroundImage = global::TorveTo.Properties.Resources.mediumNarrowButton_Normal;
            this.buttonUpdateClose1.FlatAppearance.BorderSize = 0;
            this.buttonUpdateClose1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateClose1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateClose1.ForeColor = System.Drawing.Color.White;
            this.buttonUpdateClose1.Location = new System.Drawing.Point(347, 464);
            this.buttonUpdateClose1.Name = "buttonUpdateClose1";
            this.buttonUpdateClose1.Size = new System.Drawing.Size(140, 60);
            this.buttonUpdateClose1.TabIndex = 30;
            this.buttonUpdateClose1.Text = "Close";
            this.buttonUpdateClose1.UseVisualStyleBackColor = false;
            this.buttonUpdateClose1.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonUpdateClose1.MouseEnter += new System.EventHandler(this.buttonMediumNarrow_MouseEnter);
            this.buttonUpdateClose1.MouseLeave += new System.EventHandler(this.buttonMediumNarrow_MouseLeave);
            // 
            // labelUpdateProgressLabel
            // 
            this.labelUpdateProgressLabel.AutoSize = true;
            this.labelUpdateProgressLabel.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateProgressLabel.Location = new System.Drawing.Point(23, 237);
            this.labelUpdateProgressLabel.Name = "labelUpdateProgressLabel";
            this.labelUpdateProgressLabel.Size = new System.Drawing.Size(78, 23);
            this.labelUpdateProgressLabel.TabIndex = 29;
            this.labelUpdateProgressLabel.Text = "Progress";
            // 
            // labelUpdateProcessDetails
            // 
            this.labelUpdateProcessDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateProcessDetails.AutoEllipsis = true;
            this.labelUpdateProcessDetails.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateProcessDetails.Location = new System.Drawing.Point(50, 141);
            this.labelUpdateProcessDetails.Name = "labelUpdateProcessDetails";
            this.labelUpdateProcessDetails.Size = new System.Drawing.Size(457, 23);
            this.labelUpdateProcessDetails.TabIndex = 28;
            this.labelUpdateProcessDetails.Text = "Operation Details";
            // 
            // buttonUpdateClose
            // 
            this.buttonUpdateClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.buttonUpdateClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonUpdateClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.buttonUpdateClose.FlatAppearance.BorderSize = 0;
            this.buttonUpdateClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonUpdateClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(1)))), ((int)(((byte)(0)))));
            this.buttonUpdateClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUpdateClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateClose.ForeColor = System.Drawing.Color.White;
            this.buttonUpdateClose.Location = new System.Drawing.Point(510, 0);
            this.buttonUpdateClose.Name = "buttonUpdateClose";
            this.buttonUpdateClose.Size = new System.Drawing.Size(23, 27);
            this.buttonUpdateClose.TabIndex = 25;
            this.buttonUpdateClose.Text = "X";
            this.buttonUpdateClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonUpdateClose.UseVisualStyleBackColor = false;
            this.buttonUpdateClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelUpdateProcess
            // 
            this.labelUpdateProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelUpdateProcess.AutoEllipsis = true;
            this.labelUpdateProcess.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateProcess.Location = new System.Drawing.Point(23, 110);
            this.labelUpdateProcess.Name = "labelUpdateProcess";
            this.labelUpdateProcess.Size = new System.Drawing.Size(484, 23);
            this.labelUpdateProcess.TabIndex = 27;
            this.labelUpdateProcess.Text = "Current Operation";
            // 
            // pictureBoxHeader
            // 
            this.pictureBoxHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxHeader.BackgroundImage")));
            this.pictureBoxHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxHeader.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.Size = new System.Drawing.Size(536, 50);
            this.pictureBoxHeader.TabIndex = 24;
            this.pictureBoxHeader.TabStop = false;
            this.pictureBoxHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxHeader_MouseDown);
            // 
            // labelUpdateTitle
            // 
            this.labelUpdateTitle.AutoSize = true;
            this.labelUpdateTitle.BackColor = System.Drawing.Color.White;
            this.labelUpdateTitle.Font = new System.Drawing.Font("Calibri", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpdateTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelUpdateTitle.Location = new System.Drawing.Point(22, 64);
            this.labelUpdateTitle.Name = "labelUpdateTitle";
            this.labelUpdateTitle.Size = new System.Drawing.Size(237, 29);
            this.labelUpdateTitle.TabIndex = 23;
            this.labelUpdateTitle.Text = "Update Sensor Wizard";
            // 
            // Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Cambria", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Update_FormClosing);
            this.Load += new System.EventHandler(this.Update_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.Button buttonUpdateClose;
        private System.Windows.Forms.Label labelUpdateProcess;
        private System.Windows.Forms.TextBox textBoxUpdateStatus;
        private System.Windows.Forms.Label labelUpdateProgressLabel;
        private System.Windows.Forms.Label labelUpdateProcessDetails;
        private System.Windows.Forms.ProgressBar progressBarUpdateDownloadPercent;
        private System.Windows.Forms.Label labelPercentComplete;
        private System.Windows.Forms.Label labelUpdateDownloadProgress;
        private System.Windows.Forms.Button buttonUpdateClose1;
        private System.Windows.Forms.Label labelUpdateTitle;
        private System.Windows.Forms.Button buttonUpdateCancel;
    }
}
