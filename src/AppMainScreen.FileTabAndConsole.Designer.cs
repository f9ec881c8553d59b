#pragma warning disable 1591

namespace PrivoZa
{
    public partial class AppMainScreen : System.Windows.Forms.Form, IMainScreen
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.fileTabReportOutputsBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabReportOutputsBox.Image")));
            this.fileTabReportOutputsBox.Location = new System.Drawing.Point(85, 3);
            this.fileTabReportOutputsBox.Name = "fileTabReportOutputsBox";
            this.fileTabReportOutputsBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabReportOutputsBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabReportOutputsBox.TabIndex = 47;
            this.fileTabReportOutputsBox.TabStop = false;
            // 
            // fileTabReportOutputsLabel
            // 
            this.fileTabReportOutputsLabel.AutoSize = true;
            this.fileTabReportOutputsLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportOutputsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabReportOutputsLabel.Location = new System.Drawing.Point(116, 0);
            this.fileTabReportOutputsLabel.Name = "fileTabReportOutputsLabel";
            this.fileTabReportOutputsLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabReportOutputsLabel.Size = new System.Drawing.Size(60, 25);
            this.fileTabReportOutputsLabel.TabIndex = 46;
            this.fileTabReportOutputsLabel.Text = "Wyjścia";
            // 
            // fileTabReportConfigBox
            // 
            this.fileTabReportConfigBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabReportConfigBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabReportConfigBox.Image")));
            this.fileTabReportConfigBox.Location = new System.Drawing.Point(182, 3);
            this.fileTabReportConfigBox.Name = "fileTabReportConfigBox";
            this.fileTabReportConfigBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabReportConfigBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabReportConfigBox.TabIndex = 49;
            this.fileTabReportConfigBox.TabStop = false;
            // 
            // fileTabReportConfigLabel
            // 
            this.fileTabReportConfigLabel.AutoSize = true;
            this.fileTabReportConfigLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportConfigLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabReportConfigLabel.Location = new System.Drawing.Point(213, 0);
            this.fileTabReportConfigLabel.Name = "fileTabReportConfigLabel";
            this.fileTabReportConfigLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabReportConfigLabel.Size = new System.Drawing.Size(161, 25);
            this.fileTabReportConfigLabel.TabIndex = 48;
            this.fileTabReportConfigLabel.Text = "Konfiguracja odbiornika";
            // 
            // fileTabReportEventsBox
            // 
            this.fileTabReportEventsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabReportEventsBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabReportEventsBox.Image")));
            this.fileTabReportEventsBox.Location = new System.Drawing.Point(BINDING_PANEL_LONG_HEIGHT, 3);
            this.fileTabReportEventsBox.Name = "fileTabReportEventsBox";
            this.fileTabReportEventsBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabReportEventsBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabReportEventsBox.TabIndex = 50;
            this.fileTabReportEventsBox.TabStop = false;
            // 
            // fileTabReportEventsLabel
            // 
            this.fileTabReportEventsLabel.AutoSize = true;
            this.fileTabReportEventsLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportEventsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabReportEventsLabel.Location = new System.Drawing.Point(411, 0);
            this.fileTabReportEventsLabel.Name = "fileTabReportEventsLabel";
            this.fileTabReportEventsLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabReportEventsLabel.Size = new System.Drawing.Size(72, 25);
            this.fileTabReportEventsLabel.TabIndex = 51;
            this.fileTabReportEventsLabel.Text = "Zdarzenia";
            // 
            // fileTabReportButton
            // 
            this.fileTabReportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.fileTabReportButton.FlatAppearance.BorderSize = 0;
            this.fileTabReportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileTabReportButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.fileTabReportButton.Location = new System.Drawing.Point(602, 476);
            this.fileTabReportButton.Name = "fileTabReportButton";
            this.fileTabReportButton.Size = new System.Drawing.Size(164, 42);
            this.fileTabReportButton.TabIndex = 51;
            this.fileTabReportButton.Text = "RAPORT";
            this.fileTabReportButton.UseVisualStyleBackColor = false;
            this.fileTabReportButton.Visible = false;
            // 
            // fileTabCreateReportLabel
            // 
            this.fileTabCreateReportLabel.AutoSize = true;
            this.fileTabCreateReportLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabCreateReportLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabCreateReportLabel.Location = new System.Drawing.Point(28, 417);
            this.fileTabCreateReportLabel.Name = "fileTabCreateReportLabel";
            this.fileTabCreateReportLabel.Size = new System.Drawing.Size(220, 23);
            this.fileTabCreateReportLabel.TabIndex = 50;
            this.fileTabCreateReportLabel.Text = "Utwórz raport z urządzenia";
            this.fileTabCreateReportLabel.Visible = false;
            // 
            // fileTabRestoreCopyLabel
            // 
            this.fileTabRestoreCopyLabel.AutoSize = true;
            this.fileTabRestoreCopyLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabRestoreCopyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabRestoreCopyLabel.Location = new System.Drawing.Point(26, 187);
            this.fileTabRestoreCopyLabel.Name = "fileTabRestoreCopyLabel";
            this.fileTabRestoreCopyLabel.Size = new System.Drawing.Size(262, 23);
            this.fileTabRestoreCopyLabel.TabIndex = 49;
            this.fileTabRestoreCopyLabel.Text = "Przywróć kopię zapasową z pliku";
            // 
            // fileTabCreateCopyLabel
            // 
            this.fileTabCreateCopyLabel.AutoSize = true;
            this.fileTabCreateCopyLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabCreateCopyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabCreateCopyLabel.Location = new System.Drawing.Point(24, 37);
            this.fileTabCreateCopyLabel.Name = "fileTabCreateCopyLabel";
            this.fileTabCreateCopyLabel.Size = new System.Drawing.Size(224, 23);
            this.fileTabCreateCopyLabel.TabIndex = 48;
            this.fileTabCreateCopyLabel.Text = "Utwórz plik kopii zapasowej";
            // 
            // fileTabCreateLabel
            // 
            this.fileTabCreateLabel.AutoSize = true;
            this.fileTabCreateLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabCreateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabCreateLabel.Location = new System.Drawing.Point(44, 72);
            this.fileTabCreateLabel.Name = "fileTabCreateLabel";
            this.fileTabCreateLabel.Size = new System.Drawing.Size(219, 19);
            this.fileTabCreateLabel.TabIndex = 47;
            this.fileTabCreateLabel.Text = "Tworzona kopia będzie zawierać:";
            // 
            // fileTabOpenButton
            // 
            this.fileTabOpenButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.fileTabOpenButton.FlatAppearance.BorderSize = 0;
            this.fileTabOpenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileTabOpenButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabOpenButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.fileTabOpenButton.Location = new System.Drawing.Point(622, 219);
            this.fileTabOpenButton.Name = "fileTabOpenButton";
            this.fileTabOpenButton.Size = new System.Drawing.Size(164, 42);
            this.fileTabOpenButton.TabIndex = 46;
            this.fileTabOpenButton.Text = "OTWÓRZ";
            this.fileTabOpenButton.UseVisualStyleBackColor = false;
            this.fileTabOpenButton.Click += new System.EventHandler(this.FileTabOpenButton_Click);
            // 
            // fileTabLoadPanel
            // 
            this.fileTabLoadPanel.Controls.Add(this.fileTabLoadLabel);
            this.fileTabLoadPanel.Controls.Add(this.flowLayoutPanel5);
            this.fileTabLoadPanel.Controls.Add(this.fileTabLoadButton);
            this.fileTabLoadPanel.Location = new System.Drawing.Point(47, 269);
            this.fileTabLoadPanel.Name = "fileTabLoadPanel";
            this.fileTabLoadPanel.Size = new System.Drawing.Size(748, 105);
            this.fileTabLoadPanel.TabIndex = 45;
            this.fileTabLoadPanel.Visible = false;
            // 
            // fileTabLoadLabel
            // 
            this.fileTabLoadLabel.AutoSize = true;
            this.fileTabLoadLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabLoadLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabLoadLabel.Location = new System.Drawing.Point(3, 13);
            this.fileTabLoadLabel.Name = "fileTabLoadLabel";
            this.fileTabLoadLabel.Size = new System.Drawing.Size(252, 19);
            this.fileTabLoadLabel.TabIndex = 48;
            this.fileTabLoadLabel.Text = "Ze wskazanej kopii zostaną wczytane:";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadRemoteBox);
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadRemoteLabel);
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadOutputsBox);
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadOutputsLabel);
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadConfigBox);
            this.flowLayoutPanel5.Controls.Add(this.fileTabLoadConfigLabel);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 48);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(565, 42);
            this.flowLayoutPanel5.TabIndex = 45;
            // 
            // fileTabLoadRemoteBox
            // 
            this.fileTabLoadRemoteBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabLoadRemoteBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabLoadRemoteBox.Image")));
            this.fileTabLoadRemoteBox.Location = new System.Drawing.Point(3, 3);
            this.fileTabLoadRemoteBox.Name = "fileTabLoadRemoteBox";
            this.fileTabLoadRemoteBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabLoadRemoteBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabLoadRemoteBox.TabIndex = 45;
            this.fileTabLoadRemoteBox.TabStop = false;
            this.fileTabLoadRemoteBox.Visible = false;
            this.fileTabLoadRemoteBox.Click += new System.EventHandler(this.FileTabLoadRemoteBox_Click);
            this.fileTabLoadRemoteBox.MouseLeave += new System.EventHandler(this.FileTabLoadRemoteBox_MouseLeave);
            this.fileTabLoadRemoteBox.MouseHover += new System.EventHandler(this.FileTabLoadRemoteBox_MouseHover);
            this.fileTabLoadRemoteBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabLoadRemoteBox_MouseMove);
            // 
            // fileTabLoadRemoteLabel
            // 
            this.fileTabLoadRemoteLabel.AutoSize = true;
            this.fileTabLoadRemoteLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabLoadRemoteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabLoadRemoteLabel.Location = new System.Drawing.Point(34, 0);
            this.fileTabLoadRemoteLabel.Name = "fileTabLoadRemoteLabel";
            this.fileTabLoadRemoteLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabLoadRemoteLabel.Size = new System.Drawing.Size(45, 25);
            this.fileTabLoadRemoteLabel.TabIndex = 12;
            this.fileTabLoadRemoteLabel.Text = "Piloty";
            this.fileTabLoadRemoteLabel.Visible = false;
            // 
            // fileTabLoadOutputsBox
            // 
            this.fileTabLoadOutputsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabLoadOutputsBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabLoadOutputsBox.Image")));
            this.fileTabLoadOutputsBox.Location = new System.Drawing.Point(85, 3);
            this.fileTabLoadOutputsBox.Name = "fileTabLoadOutputsBox";
            this.fileTabLoadOutputsBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabLoadOutputsBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabLoadOutputsBox.TabIndex = 47;
            this.fileTabLoadOutputsBox.TabStop = false;
            this.fileTabLoadOutputsBox.Visible = false;
            this.fileTabLoadOutputsBox.Click += new System.EventHandler(this.FileTabLoadRemoteBox_Click);
            this.fileTabLoadOutputsBox.MouseLeave += new System.EventHandler(this.FileTabLoadRemoteBox_MouseLeave);
            this.fileTabLoadOutputsBox.MouseHover += new System.EventHandler(this.FileTabLoadRemoteBox_MouseHover);
            this.fileTabLoadOutputsBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabLoadRemoteBox_MouseMove);
            // 
            // fileTabLoadOutputsLabel
            // 
            this.fileTabLoadOutputsLabel.AutoSize = true;
            this.fileTabLoadOutputsLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabLoadOutputsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabLoadOutputsLabel.Location = new System.Drawing.Point(116, 0);
            this.fileTabLoadOutputsLabel.Name = "fileTabLoadOutputsLabel";
            this.fileTabLoadOutputsLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabLoadOutputsLabel.Size = new System.Drawing.Size(60, 25);
            this.fileTabLoadOutputsLabel.TabIndex = 46;
            this.fileTabLoadOutputsLabel.Text = "Wyjścia";
            this.fileTabLoadOutputsLabel.Visible = false;
            // 
            // fileTabLoadConfigBox
            // 
            this.fileTabLoadConfigBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabLoadConfigBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabLoadConfigBox.Image")));
            this.fileTabLoadConfigBox.Location = new System.Drawing.Point(182, 3);
            this.fileTabLoadConfigBox.Name = "fileTabLoadConfigBox";
            this.fileTabLoadConfigBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabLoadConfigBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabLoadConfigBox.TabIndex = 49;
            this.fileTabLoadConfigBox.TabStop = false;
            this.fileTabLoadConfigBox.Visible = false;
            this.fileTabLoadConfigBox.Click += new System.EventHandler(this.FileTabLoadRemoteBox_Click);
            this.fileTabLoadConfigBox.MouseLeave += new System.EventHandler(this.FileTabLoadRemoteBox_MouseLeave);
            this.fileTabLoadConfigBox.MouseHover += new System.EventHandler(this.FileTabLoadRemoteBox_MouseHover);
            this.fileTabLoadConfigBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabLoadRemoteBox_MouseMove);
            // 
            // fileTabLoadConfigLabel
            // 
            this.fileTabLoadConfigLabel.AutoSize = true;
            this.fileTabLoadConfigLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabLoadConfigLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabLoadConfigLabel.Location = new System.Drawing.Point(213, 0);
            this.fileTabLoadConfigLabel.Name = "fileTabLoadConfigLabel";
            this.fileTabLoadConfigLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabLoadConfigLabel.Size = new System.Drawing.Size(161, 25);
            this.fileTabLoadConfigLabel.TabIndex = 48;
            this.fileTabLoadConfigLabel.Text = "Konfiguracja odbiornika";
            this.fileTabLoadConfigLabel.Visible = false;
            // 
            // fileTabLoadButton
            // 
            this.fileTabLoadButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.fileTabLoadButton.FlatAppearance.BorderSize = 0;
            this.fileTabLoadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileTabLoadButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabLoadButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.fileTabLoadButton.Location = new System.Drawing.Point(575, 43);
            this.fileTabLoadButton.Name = "fileTabLoadButton";
            this.fileTabLoadButton.Size = new System.Drawing.Size(164, 42);
            this.fileTabLoadButton.TabIndex = 41;
            this.fileTabLoadButton.Text = "WCZYTAJ";
            this.fileTabLoadButton.UseVisualStyleBackColor = false;
            this.fileTabLoadButton.Click += new System.EventHandler(this.FileTabLoadButton_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.fileTabRemoteBox);
            this.flowLayoutPanel1.Controls.Add(this.fileTabRemoteLabel);
            this.flowLayoutPanel1.Controls.Add(this.fileTabOutputsBox);
            this.flowLayoutPanel1.Controls.Add(this.fileTabOutputsLabel);
            this.flowLayoutPanel1.Controls.Add(this.fileTabConfigBox);
            this.flowLayoutPanel1.Controls.Add(this.fileTabConfigLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(47, 103);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(569, 42);
            this.flowLayoutPanel1.TabIndex = 44;
            // 
            // fileTabRemoteBox
            // 
            this.fileTabRemoteBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabRemoteBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabRemoteBox.Image")));
            this.fileTabRemoteBox.Location = new System.Drawing.Point(3, 3);
            this.fileTabRemoteBox.Name = "fileTabRemoteBox";
            this.fileTabRemoteBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabRemoteBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabRemoteBox.TabIndex = 45;
            this.fileTabRemoteBox.TabStop = false;
            this.fileTabRemoteBox.Click += new System.EventHandler(this.FileTabRemoteBox_Click);
            this.fileTabRemoteBox.MouseLeave += new System.EventHandler(this.FileTabRemoteBox_MouseLeave);
            this.fileTabRemoteBox.MouseHover += new System.EventHandler(this.FileTabRemoteBox_MouseHover);
            this.fileTabRemoteBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabRemoteBox_MouseMove);
            // 
            // fileTabRemoteLabel
            // 
            this.fileTabRemoteLabel.AutoSize = true;
            this.fileTabRemoteLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabRemoteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabRemoteLabel.Location = new System.Drawing.Point(34, 0);
            this.fileTabRemoteLabel.Name = "fileTabRemoteLabel";
            this.fileTabRemoteLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabRemoteLabel.Size = new System.Drawing.Size(45, 25);
            this.fileTabRemoteLabel.TabIndex = 12;
            this.fileTabRemoteLabel.Text = "Piloty";
            // 
            // fileTabOutputsBox
            // 
            this.fileTabOutputsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabOutputsBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabOutputsBox.Image")));
            this.fileTabOutputsBox.Location = new System.Drawing.Point(85, 3);
            this.fileTabOutputsBox.Name = "fileTabOutputsBox";
            this.fileTabOutputsBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabOutputsBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabOutputsBox.TabIndex = 47;
            this.fileTabOutputsBox.TabStop = false;
            this.fileTabOutputsBox.Click += new System.EventHandler(this.FileTabRemoteBox_Click);
            this.fileTabOutputsBox.MouseLeave += new System.EventHandler(this.FileTabRemoteBox_MouseLeave);
            this.fileTabOutputsBox.MouseHover += new System.EventHandler(this.FileTabRemoteBox_MouseHover);
            this.fileTabOutputsBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabRemoteBox_MouseMove);
            // 
            // fileTabOutputsLabel
            // 
            this.fileTabOutputsLabel.AutoSize = true;
            this.fileTabOutputsLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabOutputsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabOutputsLabel.Location = new System.Drawing.Point(116, 0);
            this.fileTabOutputsLabel.Name = "fileTabOutputsLabel";
            this.fileTabOutputsLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabOutputsLabel.Size = new System.Drawing.Size(60, 25);
            this.fileTabOutputsLabel.TabIndex = 46;
            this.fileTabOutputsLabel.Text = "Wyjścia";
            // 
            // fileTabConfigBox
            // 
            this.fileTabConfigBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabConfigBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabConfigBox.Image")));
            this.fileTabConfigBox.Location = new System.Drawing.Point(182, 3);
            this.fileTabConfigBox.Name = "fileTabConfigBox";
            this.fileTabConfigBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabConfigBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabConfigBox.TabIndex = 49;
            this.fileTabConfigBox.TabStop = false;
            this.fileTabConfigBox.Click += new System.EventHandler(this.FileTabRemoteBox_Click);
            this.fileTabConfigBox.MouseLeave += new System.EventHandler(this.FileTabRemoteBox_MouseLeave);
            this.fileTabConfigBox.MouseHover += new System.EventHandler(this.FileTabRemoteBox_MouseHover);
            this.fileTabConfigBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FileTabRemoteBox_MouseMove);
            // 
            // fileTabConfigLabel
            // 
            this.fileTabConfigLabel.AutoSize = true;
            this.fileTabConfigLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabConfigLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabConfigLabel.Location = new System.Drawing.Point(213, 0);
            this.fileTabConfigLabel.Name = "fileTabConfigLabel";
            this.fileTabConfigLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabConfigLabel.Size = new System.Drawing.Size(161, 25);
            this.fileTabConfigLabel.TabIndex = 48;
            this.fileTabConfigLabel.Text = "Konfiguracja odbiornika";
            // 
            // fileTabSaveButton
            // 
            this.fileTabSaveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.fileTabSaveButton.FlatAppearance.BorderSize = 0;
            this.fileTabSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileTabSaveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabSaveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.fileTabSaveButton.Location = new System.Drawing.Point(622, 99);
            this.fileTabSaveButton.Name = "fileTabSaveButton";
            this.fileTabSaveButton.Size = new System.Drawing.Size(164, 42);
            this.fileTabSaveButton.TabIndex = 43;
            this.fileTabSaveButton.Text = "ZAPISZ";
            this.fileTabSaveButton.UseVisualStyleBackColor = false;
            this.fileTabSaveButton.Click += new System.EventHandler(this.FileTabSaveButton_Click);
            // 
            // fileTabPathPanel
            // 
            this.fileTabPathPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.fileTabPathPanel.Controls.Add(this.fileTabPathBox);
            this.fileTabPathPanel.Location = new System.Drawing.Point(47, 220);
            this.fileTabPathPanel.Name = "fileTabPathPanel";
            this.fileTabPathPanel.Size = new System.Drawing.Size(569, 41);
            this.fileTabPathPanel.TabIndex = 42;
            // 
            // fileTabPathBox
            // 
            this.fileTabPathBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.fileTabPathBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fileTabPathBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabPathBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.fileTabPathBox.Location = new System.Drawing.Point(23, 10);
            this.fileTabPathBox.Name = "fileTabPathBox";
            this.fileTabPathBox.ReadOnly = true;
            this.fileTabPathBox.Size = new System.Drawing.Size(535, 20);
            this.fileTabPathBox.TabIndex = 5;
            // 
            // panelDisconnect
            // 
            this.panelDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDisconnect.Controls.Add(this.disconnectTabInfoLabel);
            this.panelDisconnect.Controls.Add(this.disconnectTabCanacelButton);
            this.panelDisconnect.Controls.Add(this.disconnectTabConfirmButton);
            this.panelDisconnect.Location = new System.Drawing.Point(404, 106);
            this.panelDisconnect.Name = "panelDisconnect";
            this.panelDisconnect.Size = new System.Drawing.Size(961, 695);
            this.panelDisconnect.TabIndex = 25;
            this.panelDisconnect.Visible = false;
            // 
            // disconnectTabInfoLabel
            // 
            this.disconnectTabInfoLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.disconnectTabInfoLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.disconnectTabInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.disconnectTabInfoLabel.Location = new System.Drawing.Point(118, 262);
            this.disconnectTabInfoLabel.Name = "disconnectTabInfoLabel";
            this.disconnectTabInfoLabel.Size = new System.Drawing.Size(724, 36);
            this.disconnectTabInfoLabel.TabIndex = 40;
            this.disconnectTabInfoLabel.Text = "Czy chcesz wrócić do wyszukiwania odbiorników?";
            this.disconnectTabInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // disconnectTabCanacelButton
            // 
            this.disconnectTabCanacelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.disconnectTabCanacelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.disconnectTabCanacelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.disconnectTabCanacelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.disconnectTabCanacelButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.disconnectTabCanacelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.disconnectTabCanacelButton.Location = new System.Drawing.Point(306, 326);
            this.disconnectTabCanacelButton.Name = "disconnectTabCanacelButton";
            this.disconnectTabCanacelButton.Size = new System.Drawing.Size(164, 42);
            this.disconnectTabCanacelButton.TabIndex = 39;
            this.disconnectTabCanacelButton.Text = "ANULUJ";
            this.disconnectTabCanacelButton.UseVisualStyleBackColor = false;
            this.disconnectTabCanacelButton.Click += new System.EventHandler(this.DisconnectTabCanacelButton_Click);
            // 
            // disconnectTabConfirmButton
            // 
            this.disconnectTabConfirmButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.disconnectTabConfirmButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.disconnectTabConfirmButton.FlatAppearance.BorderSize = 0;
            this.disconnectTabConfirmButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.disconnectTabConfirmButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.disconnectTabConfirmButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.disconnectTabConfirmButton.Location = new System.Drawing.Point(490, 326);
            this.disconnectTabConfirmButton.Name = "disconnectTabConfirmButton";
            this.disconnectTabConfirmButton.Size = new System.Drawing.Size(164, 42);
            this.disconnectTabConfirmButton.TabIndex = 38;
            this.disconnectTabConfirmButton.Text = "TAK";
            this.disconnectTabConfirmButton.UseVisualStyleBackColor = false;
            this.disconnectTabConfirmButton.Click += new System.EventHandler(this.DisconnectTabConfirmButton_Click);
            // 
            // consoleButton
            // 
            this.consoleButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.consoleButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.consoleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.consoleButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.consoleButton.ForeColor = System.Drawing.Color.White;
            this.consoleButton.Location = new System.Drawing.Point(90, 571);
            this.consoleButton.Name = "consoleButton";
            this.consoleButton.Size = new System.Drawing.Size(181, 29);
            this.consoleButton.TabIndex = 27;
            this.consoleButton.Text = "Konsola";
            this.consoleButton.UseVisualStyleBackColor = true;
            this.consoleButton.Click += new System.EventHandler(this.ConsloteButton_Click);
            // 
            // panelConsole
            // 
            this.panelConsole.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelConsole.Controls.Add(this.fileGenBT);
            this.panelConsole.Controls.Add(this.consoleCheck);
            this.panelConsole.Controls.Add(this.sendBox);
            this.panelConsole.Controls.Add(this.clearButton);
            this.panelConsole.Controls.Add(this.testButton);
            this.panelConsole.Controls.Add(this.panelTerminal);
            this.panelConsole.Controls.Add(this.label48);
            this.panelConsole.Location = new System.Drawing.Point(375, 61);
            this.panelConsole.Name = "panelConsole";
            this.panelConsole.Size = new System.Drawing.Size(890, 729);
            this.panelConsole.TabIndex = 28;
            this.panelConsole.Visible = false;
            // 
            // fileGenBT
            // 
            this.fileGenBT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.fileGenBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.fileGenBT.FlatAppearance.BorderSize = 0;
            this.fileGenBT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fileGenBT.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileGenBT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.fileGenBT.Location = new System.Drawing.Point(169, 655);
            this.fileGenBT.Name = "fileGenBT";
            this.fileGenBT.Size = new System.Drawing.Size(129, 42);
            this.fileGenBT.TabIndex = 27;
            this.fileGenBT.Text = "Generuj";
            this.fileGenBT.UseVisualStyleBackColor = false;
            this.fileGenBT.Click += new System.EventHandler(this.fileGenBT_Click);
            // 
            // consoleCheck
            // 
            this.consoleCheck.AutoSize = true;
            this.consoleCheck.Checked = true;
            this.consoleCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.consoleCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.consoleCheck.Location = new System.Drawing.Point(172, 29);
            this.consoleCheck.Name = "consoleCheck";
            this.consoleCheck.Size = new System.Drawing.Size(67, 17);
            this.consoleCheck.TabIndex = 26;
            this.consoleCheck.Text = "Rejestruj";
            this.consoleCheck.UseVisualStyleBackColor = true;
            // 
            // sendBox
            // 
            this.sendBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sendBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.sendBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sendBox.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendBox.ForeColor = System.Drawing.SystemColors.Info;
            this.sendBox.Location = new System.Drawing.Point(12, 588);
            this.sendBox.Multiline = true;
            this.sendBox.Name = "sendBox";
            this.sendBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.sendBox.Size = new System.Drawing.Size(864, 57);
            this.sendBox.TabIndex = 4;
            this.sendBox.Text = "&5005=0";
            // 
            // clearButton
            // 
            this.clearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.clearButton.FlatAppearance.BorderSize = 0;
            this.clearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clearButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.clearButton.Location = new System.Drawing.Point(742, 655);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(129, 42);
            this.clearButton.TabIndex = 25;
            this.clearButton.Text = "Czyść konsole";
            this.clearButton.UseVisualStyleBackColor = false;
            this.clearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // testButton
            // 
            this.testButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.testButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.testButton.FlatAppearance.BorderSize = 0;
            this.testButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.testButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.testButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.testButton.Location = new System.Drawing.Point(12, 655);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(129, 42);
            this.testButton.TabIndex = 24;
            this.testButton.Text = "Wyślij";
            this.testButton.UseVisualStyleBackColor = false;
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // panelTerminal
            // 
            this.panelTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTerminal.BackColor = System.Drawing.Color.Gray;
            this.panelTerminal.Controls.Add(this.terminalBox);
            this.panelTerminal.Location = new System.Drawing.Point(14, 59);
            this.panelTerminal.Name = "panelTerminal";
            this.panelTerminal.Size = new System.Drawing.Size(864, 516);
            this.panelTerminal.TabIndex = 4;
            // 
            // terminalBox
            // 
            this.terminalBox.AcceptsReturn = true;
            this.terminalBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.terminalBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.terminalBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.terminalBox.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.terminalBox.ForeColor = System.Drawing.SystemColors.Info;
            this.terminalBox.Location = new System.Drawing.Point(2, 2);
            this.terminalBox.Multiline = true;
            this.terminalBox.Name = "terminalBox";
            this.terminalBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.terminalBox.Size = new System.Drawing.Size(860, 513);
            this.terminalBox.TabIndex = 3;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Calibri", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.label48.Location = new System.Drawing.Point(33, 15);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(128, 42);
            this.label48.TabIndex = 2;
            this.label48.Text = "Konsola";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "cfbi";
            // 
            // boxOn
            // 
            this.boxOn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxOn.ImageStream")));
            this.boxOn.TransparentColor = System.Drawing.Color.Transparent;
            this.boxOn.Images.SetKeyName(0, "on-light.png");
            this.boxOn.Images.SetKeyName(1, "on-dark.png");
            // 
            // boxOff
            // 
            this.boxOff.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxOff.ImageStream")));
            this.boxOff.TransparentColor = System.Drawing.Color.Transparent;
            this.boxOff.Images.SetKeyName(0, "off-light.png");
            this.boxOff.Images.SetKeyName(1, "off-dark.png");
            // 
            // leftPanel
            // 
            this.leftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.leftPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.leftPanel.Controls.Add(this.newAppVersionLabel);
            this.leftPanel.Controls.Add(this.systemLabel);
            this.leftPanel.Controls.Add(this.scrollLunchPanel);
            this.leftPanel.Controls.Add(this.privoZaLogoBox);
            this.leftPanel.Controls.Add(this.menuPanel);
            this.leftPanel.Controls.Add(this.footerPanel);
            this.leftPanel.Controls.Add(this.consoleButton);
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(365, 761);
            this.leftPanel.TabIndex = 29;
            // 
            // newAppVersionLabel
            // 
            this.newAppVersionLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.newAppVersionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.newAppVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.newAppVersionLabel.Location = new System.Drawing.Point(23, 9);
            this.newAppVersionLabel.Name = "newAppVersionLabel";
            this.newAppVersionLabel.Size = new System.Drawing.Size(318, 19);
            this.newAppVersionLabel.TabIndex = 76;
            this.newAppVersionLabel.Text = "Dostępna jest nowa wersja aplikacji";
            this.newAppVersionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.newAppVersionLabel.Visible = false;
            this.newAppVersionLabel.Click += new System.EventHandler(this.NewAppVersionLabel_Click);
            // 
            // systemLabel
            // 
            this.systemLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.systemLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.systemLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.systemLabel.Location = new System.Drawing.Point(57, 110);
            this.systemLabel.Name = "systemLabel";
            this.systemLabel.Size = new System.Drawing.Size(250, 26);
            this.systemLabel.TabIndex = 30;
            this.systemLabel.Text = "Radio 868 MHz";
            this.systemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // privoZaLogoBox
            // 
            this.privoZaLogoBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.privoZaLogoBox.Image = global::PrivoZa.Properties.Resources.logo3_btcontrol_dark_nobck;
            this.privoZaLogoBox.Location = new System.Drawing.Point(57, 33);
            this.privoZaLogoBox.Name = "privoZaLogoBox";
            this.privoZaLogoBox.Size = new System.Drawing.Size(250, 66);
            this.privoZaLogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.privoZaLogoBox.TabIndex = 0;
            this.privoZaLogoBox.TabStop = false;
            this.privoZaLogoBox.Click += new System.EventHandler(this.PrivoZaLogoBox_Click);
            // 
            // horizontalLinePanel
            // 
            this.horizontalLinePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.horizontalLinePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.horizontalLinePanel.Location = new System.Drawing.Point(404, 53);
            this.horizontalLinePanel.Name = "horizontalLinePanel";
            this.horizontalLinePanel.Size = new System.Drawing.Size(806, 2);
            this.horizontalLinePanel.TabIndex = 23;
            // 
            // boxEyeOn
            // 
            this.boxEyeOn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxEyeOn.ImageStream")));
            this.boxEyeOn.TransparentColor = System.Drawing.Color.Transparent;
            this.boxEyeOn.Images.SetKeyName(0, "oko-off-light_zero.png");
            this.boxEyeOn.Images.SetKeyName(1, "oko-off-dark_zero.png");
            // 
            // boxEyeOff
            // 
            this.boxEyeOff.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxEyeOff.ImageStream")));
            this.boxEyeOff.TransparentColor = System.Drawing.Color.Transparent;
            this.boxEyeOff.Images.SetKeyName(0, "oko-on-light_zero.png");
            this.boxEyeOff.Images.SetKeyName(1, "oko-on-dark_zero.png");
            // 
            // boxOnOver
            // 
            this.boxOnOver.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxOnOver.ImageStream")));
            this.boxOnOver.TransparentColor = System.Drawing.Color.Transparent;
            this.boxOnOver.Images.SetKeyName(0, "on-light-over.png");
            this.boxOnOver.Images.SetKeyName(1, "on-dark-over.png");
            // 
            // boxOffOver
            // 
            this.boxOffOver.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxOffOver.ImageStream")));
            this.boxOffOver.TransparentColor = System.Drawing.Color.Transparent;
            this.boxOffOver.Images.SetKeyName(0, "off-light-over.png");
            this.boxOffOver.Images.SetKeyName(1, "off-dark-over.png");
            // 
            // boxLedOn
            // 
            this.boxLedOn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxLedOn.ImageStream")));
            this.boxLedOn.TransparentColor = System.Drawing.Color.Transparent;
            this.boxLedOn.Images.SetKeyName(0, "on led light_zero.png");
            this.boxLedOn.Images.SetKeyName(1, "on led dark_zero.png");
            // 
            // boxLedOff
            // 
            this.boxLedOff.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxLedOff.ImageStream")));
            this.boxLedOff.TransparentColor = System.Drawing.Color.Transparent;
            this.boxLedOff.Images.SetKeyName(0, "off led light_zero.png");
            this.boxLedOff.Images.SetKeyName(1, "off led dark_zero.png");
            // 
            // waitPanel
            // 
            this.waitPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.waitPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.waitPanel.Controls.Add(this.waitPanelFront);
            this.waitPanel.Location = new System.Drawing.Point(424, 62);
            this.waitPanel.Name = "waitPanel";
            this.waitPanel.Size = new System.Drawing.Size(670, 355);
            this.waitPanel.TabIndex = 31;
            this.waitPanel.Visible = false;
            // 
            // waitPanelFront
            // 
            this.waitPanelFront.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.waitPanelFront.Controls.Add(this.waitPanelBox);
            this.waitPanelFront.Controls.Add(this.waitInfoMessage);
            this.waitPanelFront.Location = new System.Drawing.Point(5, 5);
            this.waitPanelFront.Name = "waitPanelFront";
            this.waitPanelFront.Size = new System.Drawing.Size(660, 345);
            this.waitPanelFront.TabIndex = 21;
            // 
            // waitPanelBox
            // 
            this.waitPanelBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.waitPanelBox.Image = ((System.Drawing.Image)(resources.GetObject("waitPanelBox.Image")));
            this.waitPanelBox.Location = new System.Drawing.Point(295, 141);
            this.waitPanelBox.Name = "waitPanelBox";
            this.waitPanelBox.Size = new System.Drawing.Size(70, 30);
            this.waitPanelBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.waitPanelBox.TabIndex = 19;
            this.waitPanelBox.TabStop = false;
            // 
            // waitInfoMessage
            // 
            this.waitInfoMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.waitInfoMessage.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.waitInfoMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.waitInfoMessage.Location = new System.Drawing.Point(35, 209);
            this.waitInfoMessage.Name = "waitInfoMessage";
            this.waitInfoMessage.Size = new System.Drawing.Size(591, 55);
            this.waitInfoMessage.TabIndex = 20;
            this.waitInfoMessage.Text = "Proszę zaczekać...";
            this.waitInfoMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelRemoteEdition
            // 
            this.panelRemoteEdition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelRemoteEdition.AutoScroll = true;
            this.panelRemoteEdition.Controls.Add(this.panel2);
            this.panelRemoteEdition.Controls.Add(this.reTabListButton);
            this.panelRemoteEdition.Controls.Add(this.reTabControllerDataPanel);
            this.panelRemoteEdition.Controls.Add(this.reTabChannelModeSelectorPanel);
            this.panelRemoteEdition.Controls.Add(this.reTabHeightGuardPanel);
            this.panelRemoteEdition.Controls.Add(this.reTabButtonsPanel);
            this.panelRemoteEdition.Controls.Add(this.reTabSaveButton);
            this.panelRemoteEdition.Controls.Add(this.reTabCancelButton);
            this.panelRemoteEdition.Controls.Add(this.reTabLowerPanel);
            this.panelRemoteEdition.Controls.Add(this.reTabActionExplanationPanel);
            this.panelRemoteEdition.Location = new System.Drawing.Point(371, 58);
            this.panelRemoteEdition.Name = "panelRemoteEdition";
            this.panelRemoteEdition.Size = new System.Drawing.Size(890, 695);
            this.panelRemoteEdition.TabIndex = 74;
            this.panelRemoteEdition.Visible = false;
            this.panelRemoteEdition.Click += new System.EventHandler(this.PanelRemoteEdition_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.reEnablingBleLabel);
            this.panel2.Controls.Add(this.reKeyLabel);
            this.panel2.Controls.Add(this.reChannel2Label);
            this.panel2.Controls.Add(this.reChannel1Label);
            this.panel2.Controls.Add(this.reChannel4Label);
            this.panel2.Controls.Add(this.reChannel3Label);
            this.panel2.Location = new System.Drawing.Point(20, 146);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(870, 35);
            this.panel2.TabIndex = 107;
            // 
            // reEnablingBleLabel
            // 
            this.reEnablingBleLabel.AutoSize = true;
            this.reEnablingBleLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reEnablingBleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reEnablingBleLabel.Location = new System.Drawing.Point(919, 8);
            this.reEnablingBleLabel.Name = "reEnablingBleLabel";
            this.reEnablingBleLabel.Size = new System.Drawing.Size(88, 19);
            this.reEnablingBleLabel.TabIndex = 104;
            this.reEnablingBleLabel.Text = "Włączaj BLE";
            // 
            // reKeyLabel
            // 
            this.reKeyLabel.AutoSize = true;
            this.reKeyLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKeyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reKeyLabel.Location = new System.Drawing.Point(1, 8);
            this.reKeyLabel.Name = "reKeyLabel";
            this.reKeyLabel.Size = new System.Drawing.Size(60, 19);
            this.reKeyLabel.TabIndex = 99;
            this.reKeyLabel.Text = "Przycisk";
            // 
            // reChannel2Label
            // 
            this.reChannel2Label.AutoSize = true;
            this.reChannel2Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reChannel2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reChannel2Label.Location = new System.Drawing.Point(318, 8);
            this.reChannel2Label.Name = "reChannel2Label";
            this.reChannel2Label.Size = new System.Drawing.Size(57, 19);
            this.reChannel2Label.TabIndex = 101;
            this.reChannel2Label.Text = "Kanał 2";
            // 
            // reChannel1Label
            // 
            this.reChannel1Label.AutoSize = true;
            this.reChannel1Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reChannel1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reChannel1Label.Location = new System.Drawing.Point(115, 8);
            this.reChannel1Label.Name = "reChannel1Label";
            this.reChannel1Label.Size = new System.Drawing.Size(57, 19);
            this.reChannel1Label.TabIndex = 100;
            this.reChannel1Label.Text = "Kanał 1";
            // 
            // reChannel4Label
            // 
            this.reChannel4Label.AutoSize = true;
            this.reChannel4Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reChannel4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reChannel4Label.Location = new System.Drawing.Point(742, 8);
            this.reChannel4Label.Name = "reChannel4Label";
            this.reChannel4Label.Size = new System.Drawing.Size(57, 19);
            this.reChannel4Label.TabIndex = 103;
            this.reChannel4Label.Text = "Kanał 4";
            // 
            // reChannel3Label
            // 
            this.reChannel3Label.AutoSize = true;
            this.reChannel3Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reChannel3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reChannel3Label.Location = new System.Drawing.Point(533, 8);
            this.reChannel3Label.Name = "reChannel3Label";
            this.reChannel3Label.Size = new System.Drawing.Size(57, 19);
            this.reChannel3Label.TabIndex = 102;
            this.reChannel3Label.Text = "Kanał 3";
            // 
            // reTabListButton
            // 
            this.reTabListButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabListButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.reTabListButton.FlatAppearance.BorderSize = 0;
            this.reTabListButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabListButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabListButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.reTabListButton.Location = new System.Drawing.Point(700, 630);
            this.reTabListButton.Name = "reTabListButton";
            this.reTabListButton.Size = new System.Drawing.Size(164, 42);
            this.reTabListButton.TabIndex = 105;
            this.reTabListButton.Text = "< LISTA";
            this.reTabListButton.UseVisualStyleBackColor = false;
            this.reTabListButton.Click += new System.EventHandler(this.ReTabListButton_Click);
            // 
            // reTabControllerDataPanel
            // 
            this.reTabControllerDataPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabControllerDataPanel.Controls.Add(this.reTabDescriptionPanel);
            this.reTabControllerDataPanel.Controls.Add(this.reTabPositionBox);
            this.reTabControllerDataPanel.Controls.Add(this.reTabSerialNumBox);
            this.reTabControllerDataPanel.Controls.Add(this.reTabDescriptionLabel);
            this.reTabControllerDataPanel.Controls.Add(this.reTabPositionLabel);
            this.reTabControllerDataPanel.Controls.Add(this.reTabSerialNumLabel);
            this.reTabControllerDataPanel.Location = new System.Drawing.Point(23, 40);
            this.reTabControllerDataPanel.Name = "reTabControllerDataPanel";
            this.reTabControllerDataPanel.Size = new System.Drawing.Size(854, 82);
            this.reTabControllerDataPanel.TabIndex = 104;
            this.reTabControllerDataPanel.Click += new System.EventHandler(this.PanelRemoteEdition_Click);
            // 
            // reTabDescriptionPanel
            // 
            this.reTabDescriptionPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabDescriptionPanel.Controls.Add(this.reTabDescriptionCharCnt);
            this.reTabDescriptionPanel.Controls.Add(this.reTabDescriptionBox);
            this.reTabDescriptionPanel.Location = new System.Drawing.Point(353, 32);
            this.reTabDescriptionPanel.Name = "reTabDescriptionPanel";
            this.reTabDescriptionPanel.Size = new System.Drawing.Size(477, 41);
            this.reTabDescriptionPanel.TabIndex = 105;
            // 
            // reTabDescriptionCharCnt
            // 
            this.reTabDescriptionCharCnt.AutoSize = true;
            this.reTabDescriptionCharCnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabDescriptionCharCnt.ForeColor = System.Drawing.Color.Gray;
            this.reTabDescriptionCharCnt.Location = new System.Drawing.Point(432, 11);
            this.reTabDescriptionCharCnt.Name = "reTabDescriptionCharCnt";
            this.reTabDescriptionCharCnt.Size = new System.Drawing.Size(41, 15);
            this.reTabDescriptionCharCnt.TabIndex = 106;
            this.reTabDescriptionCharCnt.Text = "[0/56]";
            // 
            // reTabDescriptionBox
            // 
            this.reTabDescriptionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabDescriptionBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reTabDescriptionBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabDescriptionBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.reTabDescriptionBox.Location = new System.Drawing.Point(23, 10);
            this.reTabDescriptionBox.MaxLength = 56;
            this.reTabDescriptionBox.Name = "reTabDescriptionBox";
            this.reTabDescriptionBox.Size = new System.Drawing.Size(396, 20);
            this.reTabDescriptionBox.TabIndex = 5;
            this.reTabDescriptionBox.TextChanged += new System.EventHandler(this.ReTabDescriptionBox_TextChanged);
            // 
            // reTabPositionBox
            // 
            this.reTabPositionBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabPositionBox.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabPositionBox.FlatAppearance.BorderSize = 0;
            this.reTabPositionBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabPositionBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabPositionBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.reTabPositionBox.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabPositionBox.Location = new System.Drawing.Point(236, 32);
            this.reTabPositionBox.Name = "reTabPositionBox";
            this.reTabPositionBox.Size = new System.Drawing.Size(41, 41);
            this.reTabPositionBox.TabIndex = 104;
            this.reTabPositionBox.Text = "1";
            this.reTabPositionBox.UseVisualStyleBackColor = false;
            this.reTabPositionBox.Click += new System.EventHandler(this.ReTabPositionBox_Click);
            // 
            // reTabSerialNumBox
            // 
            this.reTabSerialNumBox.AutoSize = true;
            this.reTabSerialNumBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabSerialNumBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.reTabSerialNumBox.Location = new System.Drawing.Point(31, 44);
            this.reTabSerialNumBox.Name = "reTabSerialNumBox";
            this.reTabSerialNumBox.Size = new System.Drawing.Size(57, 19);
            this.reTabSerialNumBox.TabIndex = 103;
            this.reTabSerialNumBox.Text = "123456";
            // 
            // reTabDescriptionLabel
            // 
            this.reTabDescriptionLabel.AutoSize = true;
            this.reTabDescriptionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabDescriptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reTabDescriptionLabel.Location = new System.Drawing.Point(578, 9);
            this.reTabDescriptionLabel.Name = "reTabDescriptionLabel";
            this.reTabDescriptionLabel.Size = new System.Drawing.Size(39, 19);
            this.reTabDescriptionLabel.TabIndex = 102;
            this.reTabDescriptionLabel.Text = "Opis";
            // 
            // reTabPositionLabel
            // 
            this.reTabPositionLabel.AutoSize = true;
            this.reTabPositionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabPositionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reTabPositionLabel.Location = new System.Drawing.Point(226, 10);
            this.reTabPositionLabel.Name = "reTabPositionLabel";
            this.reTabPositionLabel.Size = new System.Drawing.Size(57, 19);
            this.reTabPositionLabel.TabIndex = 101;
            this.reTabPositionLabel.Text = "Pozycja";
            // 
            // reTabSerialNumLabel
            // 
            this.reTabSerialNumLabel.AutoSize = true;
            this.reTabSerialNumLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabSerialNumLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.reTabSerialNumLabel.Location = new System.Drawing.Point(11, 10);
            this.reTabSerialNumLabel.Name = "reTabSerialNumLabel";
            this.reTabSerialNumLabel.Size = new System.Drawing.Size(102, 19);
            this.reTabSerialNumLabel.TabIndex = 100;
            this.reTabSerialNumLabel.Text = "Numer seryjny";
            // 
            // reTabChannelModeSelectorPanel
            // 
            this.reTabChannelModeSelectorPanel.AutoSize = true;
            this.reTabChannelModeSelectorPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reTabChannelModeSelectorPanel.Controls.Add(this.reTabNoneModeButton);
            this.reTabChannelModeSelectorPanel.Controls.Add(this.reTabAlwaysOnModeButton);
            this.reTabChannelModeSelectorPanel.Controls.Add(this.reTabAlwaysOffModeButton);
            this.reTabChannelModeSelectorPanel.Controls.Add(this.reTabLaunchModeButton);
            this.reTabChannelModeSelectorPanel.Controls.Add(this.reTabNotChangeButton);
            this.reTabChannelModeSelectorPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.reTabChannelModeSelectorPanel.Location = new System.Drawing.Point(656, 457);
            this.reTabChannelModeSelectorPanel.Name = "reTabChannelModeSelectorPanel";
            this.reTabChannelModeSelectorPanel.Size = new System.Drawing.Size(194, 235);
            this.reTabChannelModeSelectorPanel.TabIndex = 72;
            this.reTabChannelModeSelectorPanel.Visible = false;
            // 
            // reTabNoneModeButton
            // 
            this.reTabNoneModeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabNoneModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabNoneModeButton.FlatAppearance.BorderSize = 0;
            this.reTabNoneModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }

        #endregion
    }
}

#pragma warning restore 1591
