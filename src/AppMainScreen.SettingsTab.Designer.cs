namespace PrivoZa
{
    public partial class AppMainScreen
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.menuLabelConfiguration.Location = new System.Drawing.Point(20, 19);
            this.menuLabelConfiguration.Name = "menuLabelConfiguration";
            this.menuLabelConfiguration.Size = new System.Drawing.Size(144, 26);
            this.menuLabelConfiguration.TabIndex = 0;
            this.menuLabelConfiguration.Text = "KONFIGURACJA";
            this.menuLabelConfiguration.Click += new System.EventHandler(this.MenuPanelSettings_Click);
            // 
            // verticalDividerPanel
            // 
            this.verticalDividerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.verticalDividerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.verticalDividerPanel.Location = new System.Drawing.Point(365, 0);
            this.verticalDividerPanel.Name = "verticalDividerPanel";
            this.verticalDividerPanel.Size = new System.Drawing.Size(2, 761);
            this.verticalDividerPanel.TabIndex = 2;
            // 
            // langPlButton
            // 
            this.langPlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.langPlButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(87)))));
            this.langPlButton.FlatAppearance.BorderSize = 0;
            this.langPlButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.langPlButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.langPlButton.ForeColor = System.Drawing.Color.Silver;
            this.langPlButton.Location = new System.Drawing.Point(58, 99);
            this.langPlButton.Name = "langPlButton";
            this.langPlButton.Size = new System.Drawing.Size(60, 30);
            this.langPlButton.TabIndex = 4;
            this.langPlButton.Text = "PL";
            this.langPlButton.UseVisualStyleBackColor = false;
            this.langPlButton.Click += new System.EventHandler(this.langPlButton_Click);
            // 
            // langEnButton
            // 
            this.langEnButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.langEnButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(87)))));
            this.langEnButton.FlatAppearance.BorderSize = 0;
            this.langEnButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.langEnButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.langEnButton.ForeColor = System.Drawing.Color.Silver;
            this.langEnButton.Location = new System.Drawing.Point(199, 99);
            this.langEnButton.Name = "langEnButton";
            this.langEnButton.Size = new System.Drawing.Size(60, 30);
            this.langEnButton.TabIndex = 5;
            this.langEnButton.Text = "EN";
            this.langEnButton.UseVisualStyleBackColor = false;
            this.langEnButton.Click += new System.EventHandler(this.langEnButton_Click);
            // 
            // langDeButton
            // 
            this.langDeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.langDeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(74)))), ((int)(((byte)(87)))));
            this.langDeButton.FlatAppearance.BorderSize = 0;
            this.langDeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.langDeButton.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.langDeButton.ForeColor = System.Drawing.Color.Silver;
            this.langDeButton.Location = new System.Drawing.Point(129, 99);
            this.langDeButton.Name = "langDeButton";
            this.langDeButton.Size = new System.Drawing.Size(60, 30);
            this.langDeButton.TabIndex = 6;
            this.langDeButton.Text = "DE";
            this.langDeButton.UseVisualStyleBackColor = false;
            this.langDeButton.Click += new System.EventHandler(this.langDeButton_Click);
            // 
            // scrollLunchPanel
            // 
            this.scrollLunchPanel.Location = new System.Drawing.Point(12, 3);
            this.scrollLunchPanel.Name = "scrollLunchPanel";
            this.scrollLunchPanel.Size = new System.Drawing.Size(10, 753);
            this.scrollLunchPanel.TabIndex = 9;
            // 
            // footerPanel
            // 
            this.footerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.footerPanel.Controls.Add(this.appSettingsButton);
            this.footerPanel.Controls.Add(this.dtmLogoBox);
            this.footerPanel.Controls.Add(this.langPlButton);
            this.footerPanel.Controls.Add(this.langEnButton);
            this.footerPanel.Controls.Add(this.langDeButton);
            this.footerPanel.Location = new System.Drawing.Point(23, 609);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(318, 150);
            this.footerPanel.TabIndex = 10;
            // 
            // appSettingsButton
            // 
            this.appSettingsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.appSettingsButton.FlatAppearance.BorderSize = 0;
            this.appSettingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appSettingsButton.Image = global::PrivoZa.Properties.Resources.on_tryb_dark;
            this.appSettingsButton.Location = new System.Drawing.Point(208, 23);
            this.appSettingsButton.Name = "appSettingsButton";
            this.appSettingsButton.Size = new System.Drawing.Size(50, 50);
            this.appSettingsButton.TabIndex = 100;
            this.appSettingsButton.TabStop = false;
            this.appSettingsButton.UseVisualStyleBackColor = true;
            this.appSettingsButton.Click += new System.EventHandler(this.AppSettingsButton_Click);
            this.appSettingsButton.MouseLeave += new System.EventHandler(this.AppSettingsButton_MouseLeave);
            this.appSettingsButton.MouseHover += new System.EventHandler(this.AppSettingsButton_MouseHover);
            this.appSettingsButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AppSettingsButton_MouseMove);
            // 
            // dtmLogoBox
            // 
            this.dtmLogoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dtmLogoBox.Image = ((System.Drawing.Image)(resources.GetObject("dtmLogoBox.Image")));
            this.dtmLogoBox.Location = new System.Drawing.Point(67, 3);
            this.dtmLogoBox.Name = "dtmLogoBox";
            this.dtmLogoBox.Size = new System.Drawing.Size(127, 81);
            this.dtmLogoBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dtmLogoBox.TabIndex = 3;
            this.dtmLogoBox.TabStop = false;
            this.dtmLogoBox.Click += new System.EventHandler(this.DtmLogoBox_Click);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.headerLabel.Location = new System.Drawing.Point(398, 9);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(130, 33);
            this.headerLabel.TabIndex = 11;
            this.headerLabel.Text = "Łączenie z ";
            // 
            // panelSettings
            // 
            this.panelSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSettings.AutoScroll = true;
            this.panelSettings.Controls.Add(this.flowLayoutPanel6);
            this.panelSettings.Controls.Add(this.settingsTabHeightGuard);
            this.panelSettings.Controls.Add(this.configTabPrintButton);
            this.panelSettings.Controls.Add(this.configTabCancelButton);
            this.panelSettings.Controls.Add(this.configTabSaveButton);
            this.panelSettings.Location = new System.Drawing.Point(379, 60);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(890, 700);
            this.panelSettings.TabIndex = 12;
            this.panelSettings.Visible = false;
            this.panelSettings.Click += new System.EventHandler(this.PanelSettings_Click);
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel6.AutoScroll = true;
            this.flowLayoutPanel6.Controls.Add(this.configTabRow1);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow2);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow3);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow4);
            this.flowLayoutPanel6.Controls.Add(this.configTabGalacticExplanationPanel);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow5);
            this.flowLayoutPanel6.Controls.Add(this.configTabHr1);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow6);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow7);
            this.flowLayoutPanel6.Controls.Add(this.configTabHr2);
            this.flowLayoutPanel6.Controls.Add(this.configTabAutoBleOffRow);
            this.flowLayoutPanel6.Controls.Add(this.configTabBleExplanationPanel);
            this.flowLayoutPanel6.Controls.Add(this.configTabHr3);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow8);
            this.flowLayoutPanel6.Controls.Add(this.configTabRow9);
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(24, 55);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(855, 561);
            this.flowLayoutPanel6.TabIndex = 47;
            // 
            // configTabRow1
            // 
            this.configTabRow1.Controls.Add(this.configTabDevSerialLabel);
            this.configTabRow1.Controls.Add(this.configTabSerialLabel);
            this.configTabRow1.Location = new System.Drawing.Point(3, 3);
            this.configTabRow1.Name = "configTabRow1";
            this.configTabRow1.Size = new System.Drawing.Size(847, 35);
            this.configTabRow1.TabIndex = 52;
            // 
            // configTabDevSerialLabel
            // 
            this.configTabDevSerialLabel.AutoSize = true;
            this.configTabDevSerialLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabDevSerialLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabDevSerialLabel.Location = new System.Drawing.Point(5, 10);
            this.configTabDevSerialLabel.Name = "configTabDevSerialLabel";
            this.configTabDevSerialLabel.Size = new System.Drawing.Size(148, 19);
            this.configTabDevSerialLabel.TabIndex = 2;
            this.configTabDevSerialLabel.Text = "NUMER ODBIORNIKA";
            // 
            // configTabSerialLabel
            // 
            this.configTabSerialLabel.AutoSize = true;
            this.configTabSerialLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabSerialLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabSerialLabel.Location = new System.Drawing.Point(250, 10);
            this.configTabSerialLabel.Name = "configTabSerialLabel";
            this.configTabSerialLabel.Size = new System.Drawing.Size(49, 19);
            this.configTabSerialLabel.TabIndex = 23;
            this.configTabSerialLabel.Text = "12345";
            // 
            // configTabRow2
            // 
						this.configTabRow2.Controls.Add(this.configTabDevNameLabel);
            this.configTabRow2.Controls.Add(this.editBoxBackPanel1);
            this.configTabRow2.Location = new System.Drawing.Point(3, 44);
            this.configTabRow2.Name = "configTabRow2";
            this.configTabRow2.Size = new System.Drawing.Size(849, 60);
            this.configTabRow2.TabIndex = 51;
            // 
            // configTabDevNameLabel
            // 
            this.configTabDevNameLabel.AutoSize = true;
            this.configTabDevNameLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabDevNameLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabDevNameLabel.Location = new System.Drawing.Point(5, 23);
            this.configTabDevNameLabel.Name = "configTabDevNameLabel";
            this.configTabDevNameLabel.Size = new System.Drawing.Size(147, 19);
            this.configTabDevNameLabel.TabIndex = 3;
            this.configTabDevNameLabel.Text = "NAZWA ODBIORNIKA";
            // 
            // editBoxBackPanel1
            // 
            this.editBoxBackPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.editBoxBackPanel1.Controls.Add(this.configTabNameCharCounterLabel);
            this.editBoxBackPanel1.Controls.Add(this.configTabNameBox);
            this.editBoxBackPanel1.Location = new System.Drawing.Point(250, 11);
            this.editBoxBackPanel1.Name = "editBoxBackPanel1";
            this.editBoxBackPanel1.Size = new System.Drawing.Size(419, 41);
            this.editBoxBackPanel1.TabIndex = 24;
            // 
            // configTabNameCharCounterLabel
            // 
            this.configTabNameCharCounterLabel.AutoSize = true;
            this.configTabNameCharCounterLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabNameCharCounterLabel.ForeColor = System.Drawing.Color.Gray;
            this.configTabNameCharCounterLabel.Location = new System.Drawing.Point(360, 11);
            this.configTabNameCharCounterLabel.Name = "configTabNameCharCounterLabel";
            this.configTabNameCharCounterLabel.Size = new System.Drawing.Size(48, 15);
            this.configTabNameCharCounterLabel.TabIndex = 42;
            this.configTabNameCharCounterLabel.Text = "[20/60]";
            // 
            // configTabNameBox
            // 
            this.configTabNameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabNameBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.configTabNameBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabNameBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabNameBox.Location = new System.Drawing.Point(23, 10);
            this.configTabNameBox.MaxLength = 60;
            this.configTabNameBox.Name = "configTabNameBox";
            this.configTabNameBox.Size = new System.Drawing.Size(331, 20);
            this.configTabNameBox.TabIndex = 5;
            this.configTabNameBox.TextChanged += new System.EventHandler(this.ConfigTabNameBox_TextChanged);
            this.configTabNameBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ConfigTabNameBox_KeyUp);
            this.configTabNameBox.Leave += new System.EventHandler(this.ConfigTabNameBox_Leave);
            // 
            // configTabRow3
            // 
            this.configTabRow3.Controls.Add(this.configTabPinLabel);
            this.configTabRow3.Controls.Add(this.configTabChangePinButton);
            this.configTabRow3.Controls.Add(this.configTabEyeBox);
            this.configTabRow3.Controls.Add(this.configTabPinBox);
            this.configTabRow3.Location = new System.Drawing.Point(3, 110);
            this.configTabRow3.Name = "configTabRow3";
            this.configTabRow3.Size = new System.Drawing.Size(852, 59);
            this.configTabRow3.TabIndex = 50;
            // 
            // configTabPinLabel
            // 
            this.configTabPinLabel.AutoSize = true;
            this.configTabPinLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabPinLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabPinLabel.Location = new System.Drawing.Point(5, 23);
            this.configTabPinLabel.Name = "configTabPinLabel";
            this.configTabPinLabel.Size = new System.Drawing.Size(63, 19);
            this.configTabPinLabel.TabIndex = 7;
            this.configTabPinLabel.Text = "KOD PIN";
            // 
            // configTabChangePinButton
            // 
            this.configTabChangePinButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
						this.configTabChangePinButton.FlatAppearance.BorderSize = 0;
            this.configTabChangePinButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabChangePinButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabChangePinButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabChangePinButton.Location = new System.Drawing.Point(510, 9);
            this.configTabChangePinButton.Name = "configTabChangePinButton";
            this.configTabChangePinButton.Size = new System.Drawing.Size(164, 42);
            this.configTabChangePinButton.TabIndex = 40;
            this.configTabChangePinButton.Text = "ZMIEŃ";
            this.configTabChangePinButton.UseVisualStyleBackColor = false;
            this.configTabChangePinButton.Click += new System.EventHandler(this.ConfigTabChangePinButton_Click);
            // 
            // configTabEyeBox
            // 
            this.configTabEyeBox.Image = global::PrivoZa.Properties.Resources.oko_on_dark_zero;
            this.configTabEyeBox.Location = new System.Drawing.Point(301, 11);
            this.configTabEyeBox.Name = "configTabEyeBox";
            this.configTabEyeBox.Size = new System.Drawing.Size(38, 38);
            this.configTabEyeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.configTabEyeBox.TabIndex = 40;
            this.configTabEyeBox.TabStop = false;
            this.configTabEyeBox.Click += new System.EventHandler(this.EyeBox_Click);
            // 
            // configTabPinBox
            // 
            this.configTabPinBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabPinBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabPinBox.Location = new System.Drawing.Point(250, 22);
            this.configTabPinBox.Name = "configTabPinBox";
            this.configTabPinBox.Size = new System.Drawing.Size(47, 19);
            this.configTabPinBox.TabIndex = 44;
            this.configTabPinBox.Text = "****";
            // 
            // configTabRow4
            // 
            this.configTabRow4.Controls.Add(this.configTabGalacticLabel);
            this.configTabRow4.Controls.Add(this.editBoxBackPanel3);
            this.configTabRow4.Controls.Add(this.configTabGCodeHintBox);
            this.configTabRow4.Controls.Add(this.configTabGCodeCheck);
            this.configTabRow4.Location = new System.Drawing.Point(3, 175);
            this.configTabRow4.Name = "configTabRow4";
            this.configTabRow4.Size = new System.Drawing.Size(852, 63);
            this.configTabRow4.TabIndex = 49;
            // 
            // configTabGalacticLabel
            // 
            this.configTabGalacticLabel.AutoSize = true;
            this.configTabGalacticLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.configTabGalacticLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabGalacticLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabGalacticLabel.Location = new System.Drawing.Point(5, 18);
            this.configTabGalacticLabel.Name = "configTabGalacticLabel";
            this.configTabGalacticLabel.Size = new System.Drawing.Size(106, 19);
            this.configTabGalacticLabel.TabIndex = 10;
            this.configTabGalacticLabel.Text = "KOD GALACTIC";
            this.configTabGalacticLabel.Click += new System.EventHandler(this.configTabGalacticLabel_Click);
            // 
            // editBoxBackPanel3
            // 
            this.editBoxBackPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.editBoxBackPanel3.Controls.Add(this.configTabGalacticBox);
            this.editBoxBackPanel3.Location = new System.Drawing.Point(298, 6);
            this.editBoxBackPanel3.Name = "editBoxBackPanel3";
            this.editBoxBackPanel3.Size = new System.Drawing.Size(128, 41);
            this.editBoxBackPanel3.TabIndex = 26;
            // 
            // configTabGalacticBox
            // 
            this.configTabGalacticBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabGalacticBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.configTabGalacticBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabGalacticBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabGalacticBox.Location = new System.Drawing.Point(23, 10);
            this.configTabGalacticBox.MaxLength = 4;
            this.configTabGalacticBox.Name = "configTabGalacticBox";
            this.configTabGalacticBox.Size = new System.Drawing.Size(97, 20);
            this.configTabGalacticBox.TabIndex = 11;
            this.configTabGalacticBox.TextChanged += new System.EventHandler(this.ConfigTabGalacticBox_TextChanged);
            this.configTabGalacticBox.Leave += new System.EventHandler(this.ConfigTabGalacticBox_Leave);
            // 
            // configTabGCodeHintBox
            // 
            this.configTabGCodeHintBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.configTabGCodeHintBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabGCodeHintBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabGCodeHintBox.Location = new System.Drawing.Point(443, 0);
            this.configTabGCodeHintBox.Name = "configTabGCodeHintBox";
            this.configTabGCodeHintBox.Size = new System.Drawing.Size(390, 60);
            this.configTabGCodeHintBox.TabIndex = 41;
            this.configTabGCodeHintBox.Text = "Błędny kod galactic";
            this.configTabGCodeHintBox.Visible = false;
            // 
            // configTabGCodeCheck
            // 
            this.configTabGCodeCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.configTabGCodeCheck.Image = ((System.Drawing.Image)(resources.GetObject("configTabGCodeCheck.Image")));
            this.configTabGCodeCheck.Location = new System.Drawing.Point(250, 12);
            this.configTabGCodeCheck.Name = "configTabGCodeCheck";
            this.configTabGCodeCheck.Size = new System.Drawing.Size(25, 25);
            this.configTabGCodeCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.configTabGCodeCheck.TabIndex = 42;
            this.configTabGCodeCheck.TabStop = false;
            this.configTabGCodeCheck.Click += new System.EventHandler(this.ConfigTabGCodeCheck_Click);
            this.configTabGCodeCheck.MouseLeave += new System.EventHandler(this.ConfigTabGCodeCheck_MouseLeave);
            this.configTabGCodeCheck.MouseHover += new System.EventHandler(this.ConfigTabGCodeCheck_MouseHover);
            this.configTabGCodeCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ConfigTabGCodeCheck_MouseMove);
            // 
            // configTabGalacticExplanationPanel
            // 
            this.configTabGalacticExplanationPanel.AutoSize = true;
            this.configTabGalacticExplanationPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.configTabGalacticExplanationPanel.Controls.Add(this.gCodeExplanationRow1);
            this.configTabGalacticExplanationPanel.Location = new System.Drawing.Point(3, 244);
            this.configTabGalacticExplanationPanel.MinimumSize = new System.Drawing.Size(849, 0);
            this.configTabGalacticExplanationPanel.Name = "configTabGalacticExplanationPanel";
            this.configTabGalacticExplanationPanel.Size = new System.Drawing.Size(849, 105);
            this.configTabGalacticExplanationPanel.TabIndex = 48;
            this.configTabGalacticExplanationPanel.Visible = false;
            // 
            // gCodeExplanationRow1
            // 
            this.gCodeExplanationRow1.AutoSize = true;
            this.gCodeExplanationRow1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gCodeExplanationRow1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.gCodeExplanationRow1.Location = new System.Drawing.Point(0, 0);
            this.gCodeExplanationRow1.MaximumSize = new System.Drawing.Size(849, 0);
            this.gCodeExplanationRow1.Name = "gCodeExplanationRow1";
            this.gCodeExplanationRow1.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.gCodeExplanationRow1.Size = new System.Drawing.Size(840, 105);
            this.gCodeExplanationRow1.TabIndex = 20;
            this.gCodeExplanationRow1.Text = resources.GetString("gCodeExplanationRow1.Text");
            // 
            // configTabRow5
            // 
            this.configTabRow5.Controls.Add(this.configTabGlobalLockBox);
            this.configTabRow5.Controls.Add(this.configTabGlobalLockLabel);
            this.configTabRow5.Location = new System.Drawing.Point(3, 355);
            this.configTabRow5.Name = "configTabRow5";
            this.configTabRow5.Size = new System.Drawing.Size(851, 41);
            this.configTabRow5.TabIndex = 48;
            // 
            // configTabGlobalLockBox
            // 
            this.configTabGlobalLockBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.configTabGlobalLockBox.Image = ((System.Drawing.Image)(resources.GetObject("configTabGlobalLockBox.Image")));
            this.configTabGlobalLockBox.Location = new System.Drawing.Point(5, 7);
            this.configTabGlobalLockBox.Name = "configTabGlobalLockBox";
            this.configTabGlobalLockBox.Size = new System.Drawing.Size(25, 25);
            this.configTabGlobalLockBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.configTabGlobalLockBox.TabIndex = 27;
            this.configTabGlobalLockBox.TabStop = false;
            this.configTabGlobalLockBox.Click += new System.EventHandler(this.ConfigTabGlobalLockBox_Click);
            this.configTabGlobalLockBox.MouseLeave += new System.EventHandler(this.ConfigTabGlobalLockBox_MouseLeave);
            this.configTabGlobalLockBox.MouseHover += new System.EventHandler(this.ConfigTabGlobalLockBox_MouseHover);
            this.configTabGlobalLockBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ConfigTabGlobalLockBox_MouseMove);
            // 
            // configTabGlobalLockLabel
            // 
            this.configTabGlobalLockLabel.AutoSize = true;
            this.configTabGlobalLockLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabGlobalLockLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabGlobalLockLabel.Location = new System.Drawing.Point(41, 11);
            this.configTabGlobalLockLabel.Name = "configTabGlobalLockLabel";
            this.configTabGlobalLockLabel.Size = new System.Drawing.Size(321, 19);
            this.configTabGlobalLockLabel.TabIndex = 19;
            this.configTabGlobalLockLabel.Text = "Globalna blokada zdalnego dopisywania pilotów";
            // 
            // configTabHr1
            // 
            this.configTabHr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabHr1.Location = new System.Drawing.Point(3, 402);
            this.configTabHr1.Name = "configTabHr1";
            this.configTabHr1.Size = new System.Drawing.Size(700, 2);
            this.configTabHr1.TabIndex = 55;
            // 
            // configTabRow6
            // 
            this.configTabRow6.Controls.Add(this.configTabDateTimeLabel);
            this.configTabRow6.Controls.Add(this.configTabSetTimeButton);
            this.configTabRow6.Controls.Add(this.configTabDateTimeBox);
            this.configTabRow6.Location = new System.Drawing.Point(3, 410);
            this.configTabRow6.Name = "configTabRow6";
            this.configTabRow6.Size = new System.Drawing.Size(847, 75);
            this.configTabRow6.TabIndex = 45;
            // 
            // configTabDateTimeLabel
            // 
            this.configTabDateTimeLabel.AutoSize = true;
            this.configTabDateTimeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabDateTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabDateTimeLabel.Location = new System.Drawing.Point(5, 27);
            this.configTabDateTimeLabel.Name = "configTabDateTimeLabel";
            this.configTabDateTimeLabel.Size = new System.Drawing.Size(82, 19);
            this.configTabDateTimeLabel.TabIndex = 15;
            this.configTabDateTimeLabel.Text = "CZAS/DATA";
            // 
            // configTabSetTimeButton
            // 
            this.configTabSetTimeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabSetTimeButton.FlatAppearance.BorderSize = 0;
            this.configTabSetTimeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabSetTimeButton.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabSetTimeButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabSetTimeButton.Location = new System.Drawing.Point(510, 11);
            this.configTabSetTimeButton.Name = "configTabSetTimeButton";
            this.configTabSetTimeButton.Size = new System.Drawing.Size(164, 52);
            this.configTabSetTimeButton.TabIndex = 29;
            this.configTabSetTimeButton.Text = "USTAW CZAS Z KOMPUTERA";
            this.configTabSetTimeButton.UseVisualStyleBackColor = false;
            this.configTabSetTimeButton.Click += new System.EventHandler(this.ConfigTabSetTimeButton_Click);
            // 
            // configTabDateTimeBox
            // 
            this.configTabDateTimeBox.AutoSize = true;
            this.configTabDateTimeBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabDateTimeBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabDateTimeBox.Location = new System.Drawing.Point(250, 27);
            this.configTabDateTimeBox.Name = "configTabDateTimeBox";
            this.configTabDateTimeBox.Size = new System.Drawing.Size(131, 19);
            this.configTabDateTimeBox.TabIndex = 43;
            this.configTabDateTimeBox.Text = "11.02.2022 / 08:00";
            // 
            // configTabRow7
            // 
            this.configTabRow7.Controls.Add(this.configTabAutoSummerTimeBox);
            this.configTabRow7.Controls.Add(this.configTabAutoSummerTimeLabel);
            this.configTabRow7.Location = new System.Drawing.Point(3, 491);
            this.configTabRow7.Name = "configTabRow7";
            this.configTabRow7.Size = new System.Drawing.Size(847, 37);
            this.configTabRow7.TabIndex = 46;
            // 
            // configTabAutoSummerTimeBox
            // 
            this.configTabAutoSummerTimeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.configTabAutoSummerTimeBox.Image = ((System.Drawing.Image)(resources.GetObject("configTabAutoSummerTimeBox.Image")));
            this.configTabAutoSummerTimeBox.Location = new System.Drawing.Point(5, 3);
            this.configTabAutoSummerTimeBox.Name = "configTabAutoSummerTimeBox";
            this.configTabAutoSummerTimeBox.Size = new System.Drawing.Size(25, 25);
            this.configTabAutoSummerTimeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.configTabAutoSummerTimeBox.TabIndex = 30;
            this.configTabAutoSummerTimeBox.TabStop = false;
            this.configTabAutoSummerTimeBox.Click += new System.EventHandler(this.ConfigTabAutoSummerTimeBox_Click);
            this.configTabAutoSummerTimeBox.MouseLeave += new System.EventHandler(this.ConfigTabAutoSummerTimeBox_MouseLeave);
            this.configTabAutoSummerTimeBox.MouseHover += new System.EventHandler(this.ConfigTabAutoSummerTimeBox_MouseHover);
            this.configTabAutoSummerTimeBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ConfigTabAutoSummerTimeBox_MouseMove);
            // 
            // configTabAutoSummerTimeLabel
            // 
            this.configTabAutoSummerTimeLabel.AutoSize = true;
            this.configTabAutoSummerTimeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabAutoSummerTimeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.configTabAutoSummerTimeLabel.Location = new System.Drawing.Point(42, 6);
            this.configTabAutoSummerTimeLabel.Name = "configTabAutoSummerTimeLabel";
            this.configTabAutoSummerTimeLabel.Size = new System.Drawing.Size(243, 19);
            this.configTabAutoSummerTimeLabel.TabIndex = 17;
            this.configTabAutoSummerTimeLabel.Text = "Automatyczna zmiana czasu na letni";
            // 
            // configTabHr2
            // 
            this.configTabHr2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabHr2.Location = new System.Drawing.Point(3, 534);
            this.configTabHr2.Name = "configTabHr2";
            this.configTabHr2.Size = new System.Drawing.Size(700, 2);
            this.configTabHr2.TabIndex = 54;
            // 
            // configTabAutoBleOffRow
            // 
            this.configTabAutoBleOffRow.Controls.Add(this.configTabAutoBleOffInfoLabel);
            this.configTabAutoBleOffRow.Controls.Add(this.configTabAutoBleOffCheck);
            this.configTabAutoBleOffRow.Controls.Add(this.configTabAutoBleOffLabel);
            this.configTabAutoBleOffRow.Location = new System.Drawing.Point(861, 3);
            this.configTabAutoBleOffRow.Name = "configTabAutoBleOffRow";
            this.configTabAutoBleOffRow.Size = new System.Drawing.Size(847, 60);
            this.configTabAutoBleOffRow.TabIndex = 56;
            // 
            // configTabAutoBleOffInfoLabel
            // 
            this.configTabAutoBleOffInfoLabel.AutoSize = true;
            this.configTabAutoBleOffInfoLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.configTabAutoBleOffInfoLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabAutoBleOffInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabAutoBleOffInfoLabel.Location = new System.Drawing.Point(42, 28);
            this.configTabAutoBleOffInfoLabel.Name = "configTabAutoBleOffInfoLabel";
            this.configTabAutoBleOffInfoLabel.Size = new System.Drawing.Size(105, 19);
            this.configTabAutoBleOffInfoLabel.TabIndex = 35;
            this.configTabAutoBleOffInfoLabel.Text = "(Jak to działa?)";
            this.configTabAutoBleOffInfoLabel.Click += new System.EventHandler(this.configTabAutoBleOffInfoLabel_Click);
            // 
            // configTabAutoBleOffCheck
            // 
            this.configTabAutoBleOffCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.configTabAutoBleOffCheck.Image = ((System.Drawing.Image)(resources.GetObject("configTabAutoBleOffCheck.Image")));
            this.configTabAutoBleOffCheck.Location = new System.Drawing.Point(5, 3);
            this.configTabAutoBleOffCheck.Name = "configTabAutoBleOffCheck";
            this.configTabAutoBleOffCheck.Size = new System.Drawing.Size(25, 25);
            this.configTabAutoBleOffCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.configTabAutoBleOffCheck.TabIndex = 30;
            this.configTabAutoBleOffCheck.TabStop = false;
            this.configTabAutoBleOffCheck.Click += new System.EventHandler(this.configTabAutoBleOffCheck_Click);
            this.configTabAutoBleOffCheck.MouseLeave += new System.EventHandler(this.configTabAutoBleOffCheck_MouseLeave);
            this.configTabAutoBleOffCheck.MouseHover += new System.EventHandler(this.configTabAutoBleOffCheck_MouseHover);
            this.configTabAutoBleOffCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.configTabAutoBleOffCheck_MouseMove);
            // 
            // configTabAutoBleOffLabel
            // 
            this.configTabAutoBleOffLabel.AutoSize = true;
            this.configTabAutoBleOffLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabAutoBleOffLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.configTabAutoBleOffLabel.Location = new System.Drawing.Point(42, 6);
            this.configTabAutoBleOffLabel.Name = "configTabAutoBleOffLabel";
            this.configTabAutoBleOffLabel.Size = new System.Drawing.Size(202, 19);
            this.configTabAutoBleOffLabel.TabIndex = 17;
            this.configTabAutoBleOffLabel.Text = "Wyłączaj BLE gdy nieużywane";
            // 
            // configTabBleExplanationPanel
            // 
            this.configTabBleExplanationPanel.AutoSize = true;
            this.configTabBleExplanationPanel.Controls.Add(this.configTabAutoBleOffExplanationLabel);
            this.configTabBleExplanationPanel.Location = new System.Drawing.Point(861, 69);
            this.configTabBleExplanationPanel.Name = "configTabBleExplanationPanel";
            this.configTabBleExplanationPanel.Size = new System.Drawing.Size(840, 95);
            this.configTabBleExplanationPanel.TabIndex = 59;
            this.configTabBleExplanationPanel.Visible = false;
            // 
            // configTabAutoBleOffExplanationLabel
            // 
            this.configTabAutoBleOffExplanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.configTabAutoBleOffExplanationLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabAutoBleOffExplanationLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.configTabAutoBleOffExplanationLabel.Location = new System.Drawing.Point(0, 0);
            this.configTabAutoBleOffExplanationLabel.Name = "configTabAutoBleOffExplanationLabel";
            this.configTabAutoBleOffExplanationLabel.Padding = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.configTabAutoBleOffExplanationLabel.Size = new System.Drawing.Size(700, 95);
            this.configTabAutoBleOffExplanationLabel.TabIndex = 58;
            this.configTabAutoBleOffExplanationLabel.Text = resources.GetString("configTabAutoBleOffExplanationLabel.Text");
            // 
            // configTabHr3
            // 
            this.configTabHr3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabHr3.Location = new System.Drawing.Point(861, 170);
            this.configTabHr3.Name = "configTabHr3";
            this.configTabHr3.Size = new System.Drawing.Size(700, 2);
            this.configTabHr3.TabIndex = 57;
            // 
            // configTabRow8
            // 
            this.configTabRow8.Controls.Add(this.configTabRestoreLabel);
            this.configTabRow8.Controls.Add(this.configTabRestoreButton);
            this.configTabRow8.Location = new System.Drawing.Point(861, 178);
            this.configTabRow8.Name = "configTabRow8";
            this.configTabRow8.Size = new System.Drawing.Size(847, 54);
            this.configTabRow8.TabIndex = 48;
            // 
            // configTabRestoreLabel
            // 
            this.configTabRestoreLabel.AutoSize = true;
            this.configTabRestoreLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabRestoreLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabRestoreLabel.Location = new System.Drawing.Point(5, 19);
            this.configTabRestoreLabel.Name = "configTabRestoreLabel";
            this.configTabRestoreLabel.Size = new System.Drawing.Size(364, 19);
            this.configTabRestoreLabel.TabIndex = 21;
            this.configTabRestoreLabel.Text = "Przywróć ustawienia fabryczne i skasuj pamięć zdarzeń";
            // 
            // configTabRestoreButton
            // 
            this.configTabRestoreButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabRestoreButton.FlatAppearance.BorderSize = 0;
            this.configTabRestoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabRestoreButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabRestoreButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabRestoreButton.Location = new System.Drawing.Point(510, 2);
            this.configTabRestoreButton.Name = "configTabRestoreButton";
            this.configTabRestoreButton.Size = new System.Drawing.Size(164, 42);
            this.configTabRestoreButton.TabIndex = 31;
            this.configTabRestoreButton.Text = "PRZYWRÓĆ";
            this.configTabRestoreButton.UseVisualStyleBackColor = false;
            this.configTabRestoreButton.Click += new System.EventHandler(this.ConfigTabRestoreButton_Click);
            // 
            // configTabRow9
            // 
            this.configTabRow9.Controls.Add(this.configTabCurrentVersionLabel);
            this.configTabRow9.Controls.Add(this.configTabAvailableVersionLabel);
            this.configTabRow9.Controls.Add(this.configTabWhatNewLabel);
            this.configTabRow9.Controls.Add(this.configTabDownloadFirmwareButton);
            this.configTabRow9.Controls.Add(this.configTabUpdateFirmwareButton);
            this.configTabRow9.Location = new System.Drawing.Point(861, 238);
            this.configTabRow9.Name = "configTabRow9";
            this.configTabRow9.Size = new System.Drawing.Size(860, 60);
            this.configTabRow9.TabIndex = 49;
            // 
            // configTabCurrentVersionLabel
            // 
            this.configTabCurrentVersionLabel.AutoSize = true;
            this.configTabCurrentVersionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabCurrentVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabCurrentVersionLabel.Location = new System.Drawing.Point(5, 10);
            this.configTabCurrentVersionLabel.Name = "configTabCurrentVersionLabel";
            this.configTabCurrentVersionLabel.Size = new System.Drawing.Size(178, 19);
            this.configTabCurrentVersionLabel.TabIndex = 32;
            this.configTabCurrentVersionLabel.Text = "Aktualna wersja firmware:";
            // 
            // configTabAvailableVersionLabel
            // 
            this.configTabAvailableVersionLabel.AutoSize = true;
            this.configTabAvailableVersionLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabAvailableVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabAvailableVersionLabel.Location = new System.Drawing.Point(243, 10);
            this.configTabAvailableVersionLabel.Name = "configTabAvailableVersionLabel";
            this.configTabAvailableVersionLabel.Size = new System.Drawing.Size(186, 19);
            this.configTabAvailableVersionLabel.TabIndex = 33;
            this.configTabAvailableVersionLabel.Text = "Dostępna wersja Firmware:";
            // 
            // configTabWhatNewLabel
            // 
            this.configTabWhatNewLabel.AutoSize = true;
            this.configTabWhatNewLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.configTabWhatNewLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabWhatNewLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.configTabWhatNewLabel.Location = new System.Drawing.Point(243, 29);
            this.configTabWhatNewLabel.Name = "configTabWhatNewLabel";
            this.configTabWhatNewLabel.Size = new System.Drawing.Size(98, 19);
            this.configTabWhatNewLabel.TabIndex = 34;
            this.configTabWhatNewLabel.Text = "(Co nowego?)";
            this.configTabWhatNewLabel.Click += new System.EventHandler(this.ConfigTabWhatNewLabel_Click);
            // 
            // configTabDownloadFirmwareButton
            // 
            this.configTabDownloadFirmwareButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabDownloadFirmwareButton.FlatAppearance.BorderSize = 0;
            this.configTabDownloadFirmwareButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabDownloadFirmwareButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabDownloadFirmwareButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabDownloadFirmwareButton.Location = new System.Drawing.Point(510, -3);
            this.configTabDownloadFirmwareButton.Name = "configTabDownloadFirmwareButton";
            this.configTabDownloadFirmwareButton.Size = new System.Drawing.Size(164, 42);
            this.configTabDownloadFirmwareButton.TabIndex = 35;
            this.configTabDownloadFirmwareButton.Text = "POBIERZ";
            this.configTabDownloadFirmwareButton.UseVisualStyleBackColor = false;
            this.configTabDownloadFirmwareButton.Click += new System.EventHandler(this.ConfigTabDownloadFirmwareButton_Click);
            // 
            // configTabUpdateFirmwareButton
            // 
            this.configTabUpdateFirmwareButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabUpdateFirmwareButton.FlatAppearance.BorderSize = 0;
            this.configTabUpdateFirmwareButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabUpdateFirmwareButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabUpdateFirmwareButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabUpdateFirmwareButton.Location = new System.Drawing.Point(690, -3);
            this.configTabUpdateFirmwareButton.Name = "configTabUpdateFirmwareButton";
            this.configTabUpdateFirmwareButton.Size = new System.Drawing.Size(164, 42);
            this.configTabUpdateFirmwareButton.TabIndex = 36;
            this.configTabUpdateFirmwareButton.Text = "AKTUALIZUJ";
            this.configTabUpdateFirmwareButton.UseVisualStyleBackColor = false;
            this.configTabUpdateFirmwareButton.Click += new System.EventHandler(this.ConfigTabUpdateFirmwareButton_Click);
            // 
            // settingsTabHeightGuard
            // 
            this.settingsTabHeightGuard.Location = new System.Drawing.Point(4, 6);
            this.settingsTabHeightGuard.Name = "settingsTabHeightGuard";
            this.settingsTabHeightGuard.Size = new System.Drawing.Size(10, 690);
            this.settingsTabHeightGuard.TabIndex = 39;
            // 
            // configTabPrintButton
            // 
            this.configTabPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.configTabPrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.configTabPrintButton.FlatAppearance.BorderSize = 0;
            this.configTabPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabPrintButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabPrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabPrintButton.Location = new System.Drawing.Point(690, 10);
            this.configTabPrintButton.Name = "configTabPrintButton";
            this.configTabPrintButton.Size = new System.Drawing.Size(164, 42);
            this.configTabPrintButton.TabIndex = 38;
            this.configTabPrintButton.Text = "DRUKUJ";
            this.configTabPrintButton.UseVisualStyleBackColor = false;
            this.configTabPrintButton.Click += new System.EventHandler(this.ConfigTabPrintButton_Click);
            // 
            // configTabCancelButton
            // 
            this.configTabCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configTabCancelButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.configTabCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabCancelButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabCancelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabCancelButton.Location = new System.Drawing.Point(30, 630);
            this.configTabCancelButton.Name = "configTabCancelButton";
            this.configTabCancelButton.Size = new System.Drawing.Size(164, 42);
            this.configTabCancelButton.TabIndex = 37;
            this.configTabCancelButton.Text = "ANULUJ";
            this.configTabCancelButton.UseVisualStyleBackColor = false;
            this.configTabCancelButton.Click += new System.EventHandler(this.ConfigTabCancelButton_Click);
            // 
            // configTabSaveButton
            // 
            this.configTabSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.configTabSaveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.configTabSaveButton.FlatAppearance.BorderSize = 0;
            this.configTabSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.configTabSaveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.configTabSaveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.configTabSaveButton.Location = new System.Drawing.Point(210, 630);
            this.configTabSaveButton.Name = "configTabSaveButton";
            this.configTabSaveButton.Size = new System.Drawing.Size(164, 42);
            this.configTabSaveButton.TabIndex = 22;
            this.configTabSaveButton.Text = "ZAPISZ";
            this.configTabSaveButton.UseVisualStyleBackColor = false;
            this.configTabSaveButton.Click += new System.EventHandler(this.ConfigTabSaveButton_Click);
            // 
            // panelOutputs
            // 
            this.panelOutputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOutputs.Controls.Add(this.outTabTime4Panel);
            this.panelOutputs.Controls.Add(this.outTabTime3Panel);
            this.panelOutputs.Controls.Add(this.outTabTime2Panel);
            this.panelOutputs.Controls.Add(this.outTabTime1Panel);
            this.panelOutputs.Controls.Add(this.outTabTime4WarningLabel);
            this.panelOutputs.Controls.Add(this.outTabTime3WarningLabel);
            this.panelOutputs.Controls.Add(this.outTabTime2WarningLabel);
            this.panelOutputs.Controls.Add(this.outTabTime1WarningLabel);
            this.panelOutputs.Controls.Add(this.outTabChannelModePanel);
            this.panelOutputs.Controls.Add(this.outTabPrintButton);
            this.panelOutputs.Controls.Add(this.outTabCancelButton);
            this.panelOutputs.Controls.Add(this.outTabSaveButton);
            this.panelOutputs.Controls.Add(this.outTabMode4Button);
            this.panelOutputs.Controls.Add(this.outTabTest4Button);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable4Box);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable4Label);
            this.panelOutputs.Controls.Add(this.outTabChNameBack4Panel);
            this.panelOutputs.Controls.Add(this.outTabChNum4Panel);
            this.panelOutputs.Controls.Add(this.outTabDoublePress4Box);
            this.panelOutputs.Controls.Add(this.outTabDoublePress4Label);
            this.panelOutputs.Controls.Add(this.outTabMode3Button);
            this.panelOutputs.Controls.Add(this.outTabTest3Button);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable3Box);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable3Label);
            this.panelOutputs.Controls.Add(this.outTabChNameBack3Panel);
            this.panelOutputs.Controls.Add(this.outTabChNum3Panel);
            this.panelOutputs.Controls.Add(this.outTabDoublePress3Box);
            this.panelOutputs.Controls.Add(this.outTabDoublePress3Label);
            this.panelOutputs.Controls.Add(this.outTabMode2Button);
            this.panelOutputs.Controls.Add(this.outTabTest2Button);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable2Box);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable2Label);
            this.panelOutputs.Controls.Add(this.outTabChNameBack2Panel);
            this.panelOutputs.Controls.Add(this.outTabChNum2Panel);
            this.panelOutputs.Controls.Add(this.outTabDoublePress2Box);
            this.panelOutputs.Controls.Add(this.outTabDoublePress2Label);
            this.panelOutputs.Controls.Add(this.outTabMode1Button);
            this.panelOutputs.Controls.Add(this.outTabTest1Button);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable1Box);
            this.panelOutputs.Controls.Add(this.outTabRememberBistable1Label);
            this.panelOutputs.Controls.Add(this.outTabChNameBack1Panel);
            this.panelOutputs.Controls.Add(this.button2);
            this.panelOutputs.Controls.Add(this.outTabHeightGuard);
            this.panelOutputs.Controls.Add(this.outTabChNum1Panel);
            this.panelOutputs.Controls.Add(this.outTabDoublePress1Box);
            this.panelOutputs.Controls.Add(this.outTabDoublePress1Label);
            this.panelOutputs.Controls.Add(this.outTabHrGuardPanel);
            this.panelOutputs.Location = new System.Drawing.Point(389, 60);
            this.panelOutputs.Name = "panelOutputs";
            this.panelOutputs.Size = new System.Drawing.Size(879, 699);
            this.panelOutputs.TabIndex = 23;
            this.panelOutputs.Visible = false;
            this.panelOutputs.Click += new System.EventHandler(this.PanelOutputs_Click);
            // 
            // outTabTime4Panel
            //
            this.outTabTime4Panel.Controls.Add(this.outTabTime4MinPanel);
            this.outTabTime4Panel.Controls.Add(this.outTabTime4TensPanel);
            this.outTabTime4Panel.Controls.Add(this.outTabTime4SecPanel);
            this.outTabTime4Panel.Controls.Add(this.outTabDot7);
            this.outTabTime4Panel.Controls.Add(this.outTabDot8);
            this.outTabTime4Panel.Location = new System.Drawing.Point(429, 577);
            this.outTabTime4Panel.Name = "outTabTime4Panel";
            this.outTabTime4Panel.Size = new System.Drawing.Size(140, 45);
            this.outTabTime4Panel.TabIndex = 108;
            // 
            // outTabTime4MinPanel
            //
            this.outTabTime4MinPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4MinPanel.Controls.Add(this.outTabTime4MinBox);
            this.outTabTime4MinPanel.Location = new System.Drawing.Point(0, 2);
            this.outTabTime4MinPanel.Name = "outTabTime4MinPanel";
            this.outTabTime4MinPanel.Size = new System.Drawing.Size(44, 41);
            this.outTabTime4MinPanel.TabIndex = 62;
            // 
            // outTabTime4MinBox
            //
            this.outTabTime4MinBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4MinBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outTabTime4MinBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabTime4MinBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.outTabTime4MinBox.Location = new System.Drawing.Point(5, 10);
            this.outTabTime4MinBox.MaxLength = 2;
            this.outTabTime4MinBox.Name = "outTabTime4MinBox";
            this.outTabTime4MinBox.Size = new System.Drawing.Size(36, 20);
            this.outTabTime4MinBox.TabIndex = 11;
            this.outTabTime4MinBox.Text = "00";
            this.outTabTime4MinBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outTabTime4MinBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime4Box_KeyUp);
            // 
            // outTabTime4TensPanel
            //
            this.outTabTime4TensPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4TensPanel.Controls.Add(this.outTabTime4TensBox);
            this.outTabTime4TensPanel.Location = new System.Drawing.Point(96, 2);
            this.outTabTime4TensPanel.Name = "outTabTime4TensPanel";
            this.outTabTime4TensPanel.Size = new System.Drawing.Size(44, 41);
            this.outTabTime4TensPanel.TabIndex = 103;
            // 
            // outTabTime4TensBox
            //
            this.outTabTime4TensBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4TensBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outTabTime4TensBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabTime4TensBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.outTabTime4TensBox.Location = new System.Drawing.Point(5, 10);
            this.outTabTime4TensBox.MaxLength = 1;
            this.outTabTime4TensBox.Name = "outTabTime4TensBox";
            this.outTabTime4TensBox.Size = new System.Drawing.Size(36, 20);
            this.outTabTime4TensBox.TabIndex = 11;
            this.outTabTime4TensBox.Text = "0";
            this.outTabTime4TensBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outTabTime4TensBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime4TensBox_KeyUp);
            // 
            // outTabTime4SecPanel
            //
            this.outTabTime4SecPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4SecPanel.Controls.Add(this.outTabTime4SecBox);
            this.outTabTime4SecPanel.Location = new System.Drawing.Point(48, 2);
            this.outTabTime4SecPanel.Name = "outTabTime4SecPanel";
            this.outTabTime4SecPanel.Size = new System.Drawing.Size(44, 41);
            this.outTabTime4SecPanel.TabIndex = 102;
            // 
            // outTabTime4SecBox
            //
            this.outTabTime4SecBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime4SecBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outTabTime4SecBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabTime4SecBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.outTabTime4SecBox.Location = new System.Drawing.Point(5, 10);
            this.outTabTime4SecBox.MaxLength = 2;
            this.outTabTime4SecBox.Name = "outTabTime4SecBox";
            this.outTabTime4SecBox.Size = new System.Drawing.Size(36, 20);
            this.outTabTime4SecBox.TabIndex = 11;
            this.outTabTime4SecBox.Text = "00";
            this.outTabTime4SecBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.outTabTime4SecBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime4SecBox_KeyUp);
            // 
            // outTabDot7
            //
            this.outTabDot7.AutoSize = true;
            this.outTabDot7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabDot7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.outTabDot7.Location = new System.Drawing.Point(39, 11);
            this.outTabDot7.Name = "outTabDot7";
            this.outTabDot7.Size = new System.Drawing.Size(13, 19);
            this.outTabDot7.TabIndex = 104;
            this.outTabDot7.Text = ":";
            // 
            // outTabDot8
            //
            this.outTabDot8.AutoSize = true;
            this.outTabDot8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.outTabDot8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.outTabDot8.Location = new System.Drawing.Point(88, 13);
            this.outTabDot8.Name = "outTabDot8";
            this.outTabDot8.Size = new System.Drawing.Size(13, 19);
            this.outTabDot8.TabIndex = 106;
            this.outTabDot8.Text = ".";
            // 
            // outTabTime3Panel
            //
            this.outTabTime3Panel.Controls.Add(this.outTabTime3MinPanel);
            this.outTabTime3Panel.Controls.Add(this.outTabTime3TensPanel);
            this.outTabTime3Panel.Controls.Add(this.outTabTime3SecPanel);
            this.outTabTime3Panel.Controls.Add(this.outTabDot5);
            this.outTabTime3Panel.Controls.Add(this.outTabDot6);
            this.outTabTime3Panel.Location = new System.Drawing.Point(429, 425);
            this.outTabTime3Panel.Name = "outTabTime3Panel";
            this.outTabTime3Panel.Size = new System.Drawing.Size(140, 45);
            this.outTabTime3Panel.TabIndex = 107;
            // 
            // outTabTime3MinPanel
            //
            this.outTabTime3MinPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime3MinPanel.Controls.Add(this.outTabTime3MinBox);
            this.outTabTime3MinPanel.Location = new System.Drawing.Point(0, 2);
            this.outTabTime3MinPanel.Name = "outTabTime3MinPanel";
            this.outTabTime3MinPanel.Size = new System.Drawing.Size(44, 41);
            this.outTabTime3MinPanel.TabIndex = 62;
            // 
            // outTabTime3MinBox
            //
            this.outTabTime3MinBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.outTabTime3MinBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.outTabTime3MinBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }
    }
}
