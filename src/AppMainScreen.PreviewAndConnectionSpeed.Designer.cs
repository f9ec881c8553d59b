using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;


namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /* Controls */
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.appSettingsTabThemeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.appSettingsTabThemeButton.FlatAppearance.BorderSize = 2;
            this.appSettingsTabThemeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appSettingsTabThemeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabThemeButton.ForeColor = System.Drawing.Color.White;
            this.appSettingsTabThemeButton.Image = ((System.Drawing.Image)(resources.GetObject("appSettingsTabThemeButton.Image")));
            this.appSettingsTabThemeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appSettingsTabThemeButton.Location = new System.Drawing.Point(69, 204);
            this.appSettingsTabThemeButton.Name = "appSettingsTabThemeButton";
            this.appSettingsTabThemeButton.Size = new System.Drawing.Size(258, 41);
            this.appSettingsTabThemeButton.TabIndex = 102;
            this.appSettingsTabThemeButton.Text = "Motyw: JASNY";
            this.appSettingsTabThemeButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.appSettingsTabThemeButton.UseVisualStyleBackColor = true;
            this.appSettingsTabThemeButton.Click += new System.EventHandler(this.AppSettingsTabThemeButton_Click);
            //
            // appSettingsTabVersionLabel
            //
            this.appSettingsTabVersionLabel.AutoSize = true;
            this.appSettingsTabVersionLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabVersionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.appSettingsTabVersionLabel.Location = new System.Drawing.Point(65, 19);
            this.appSettingsTabVersionLabel.Name = "appSettingsTabVersionLabel";
            this.appSettingsTabVersionLabel.Size = new System.Drawing.Size(179, 23);
            this.appSettingsTabVersionLabel.TabIndex = 101;
            this.appSettingsTabVersionLabel.Text = "Wersja programu: 1.0";
            //
            // panelPreview
            //
            this.panelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPreview.Controls.Add(this.previewTabWebBrowser);
            this.panelPreview.Controls.Add(this.previewTabCloseButton);
            this.panelPreview.Controls.Add(this.previewTabPrintButton);
            this.panelPreview.Location = new System.Drawing.Point(543, 59);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(888, 695);
            this.panelPreview.TabIndex = 107;
            this.panelPreview.Visible = false;
            //
            // previewTabWebBrowser
            //
            this.previewTabWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.previewTabWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.previewTabWebBrowser.Location = new System.Drawing.Point(13, 12);
            this.previewTabWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.previewTabWebBrowser.Name = "previewTabWebBrowser";
            this.previewTabWebBrowser.Size = new System.Drawing.Size(861, 601);
            this.previewTabWebBrowser.TabIndex = 40;
            this.previewTabWebBrowser.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.previewTabWebBrowser_Navigating);
            this.previewTabWebBrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.previewTabWebBrowser_PreviewKeyDown);
            //
            // previewTabCloseButton
            //
            this.previewTabCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.previewTabCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.previewTabCloseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.previewTabCloseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previewTabCloseButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.previewTabCloseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.previewTabCloseButton.Location = new System.Drawing.Point(30, 630);
            this.previewTabCloseButton.Name = "previewTabCloseButton";
            this.previewTabCloseButton.Size = new System.Drawing.Size(164, 42);
            this.previewTabCloseButton.TabIndex = 39;
            this.previewTabCloseButton.Text = "ZAMKNIJ";
            this.previewTabCloseButton.UseVisualStyleBackColor = false;
            this.previewTabCloseButton.Click += new System.EventHandler(this.PreviewTabCloseButton_Click);
            //
            // previewTabPrintButton
            //
            this.previewTabPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.previewTabPrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.previewTabPrintButton.FlatAppearance.BorderSize = 0;
            this.previewTabPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.previewTabPrintButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.previewTabPrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.previewTabPrintButton.Location = new System.Drawing.Point(210, 630);
            this.previewTabPrintButton.Name = "previewTabPrintButton";
            this.previewTabPrintButton.Size = new System.Drawing.Size(164, 42);
            this.previewTabPrintButton.TabIndex = 38;
            this.previewTabPrintButton.Text = "DRUKUJ";
            this.previewTabPrintButton.UseVisualStyleBackColor = false;
            this.previewTabPrintButton.Click += new System.EventHandler(this.PreviewTabPrintButton_Click);
            //
            // boxUndetermine
            //
            this.boxUndetermine.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxUndetermine.ImageStream")));
            this.boxUndetermine.TransparentColor = System.Drawing.Color.Transparent;
            this.boxUndetermine.Images.SetKeyName(0, "un-light.png");
            this.boxUndetermine.Images.SetKeyName(1, "un-dark.png");
            //
            // boxUndetermineOver
            //
            this.boxUndetermineOver.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxUndetermineOver.ImageStream")));
            this.boxUndetermineOver.TransparentColor = System.Drawing.Color.Transparent;
            this.boxUndetermineOver.Images.SetKeyName(0, "un-light-over.png");
            this.boxUndetermineOver.Images.SetKeyName(1, "un-dark-over.png");
            //
            // connectionSpeedPanel
            //
            this.connectionSpeedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSpeedPanel.Controls.Add(this.speedValueLabel);
            this.connectionSpeedPanel.Controls.Add(this.connectionSpeedLabel);
            this.connectionSpeedPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.connectionSpeedPanel.Location = new System.Drawing.Point(693, 15);
            this.connectionSpeedPanel.Name = "connectionSpeedPanel";
            this.connectionSpeedPanel.Size = new System.Drawing.Size(528, 32);
            this.connectionSpeedPanel.TabIndex = 108;
            //
            // speedValueLabel
            //
            this.speedValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.speedValueLabel.AutoSize = true;
            this.speedValueLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.speedValueLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.speedValueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.speedValueLabel.Location = new System.Drawing.Point(482, 0);
            this.speedValueLabel.Name = "speedValueLabel";
            this.speedValueLabel.Size = new System.Drawing.Size(43, 23);
            this.speedValueLabel.TabIndex = 31;
            this.speedValueLabel.Text = "mcn";
            this.speedValueLabel.Click += new System.EventHandler(this.SpeedValueLabel_Click);
            //
            // connectionSpeedLabel
            //
            this.connectionSpeedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.connectionSpeedLabel.AutoSize = true;
            this.connectionSpeedLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.connectionSpeedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.connectionSpeedLabel.Location = new System.Drawing.Point(305, 0);
            this.connectionSpeedLabel.Name = "connectionSpeedLabel";
            this.connectionSpeedLabel.Size = new System.Drawing.Size(171, 23);
            this.connectionSpeedLabel.TabIndex = 32;
            this.connectionSpeedLabel.Text = "Prędkość połączenia:";
            //
            // speedExpalnationPanel
            //
            this.speedExpalnationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.speedExpalnationPanel.Controls.Add(this.speedExplanationButton);
            this.speedExpalnationPanel.Controls.Add(this.speedExplanationBox);
            this.speedExpalnationPanel.Location = new System.Drawing.Point(638, 53);
            this.speedExpalnationPanel.Name = "speedExpalnationPanel";
            this.speedExpalnationPanel.Size = new System.Drawing.Size(607, 548);
            this.speedExpalnationPanel.TabIndex = 41;
            this.speedExpalnationPanel.Visible = false;
            //
            // speedExplanationButton
            //
            this.speedExplanationButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.speedExplanationButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.speedExplanationButton.FlatAppearance.BorderSize = 0;
            this.speedExplanationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.speedExplanationButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.speedExplanationButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.speedExplanationButton.Location = new System.Drawing.Point(221, 491);
            this.speedExplanationButton.Name = "speedExplanationButton";
            this.speedExplanationButton.Size = new System.Drawing.Size(164, 42);
            this.speedExplanationButton.TabIndex = 39;
            this.speedExplanationButton.Text = "TAK";
            this.speedExplanationButton.UseVisualStyleBackColor = false;
            this.speedExplanationButton.Click += new System.EventHandler(this.SpeedExplanationButton_Click);
            //
            // speedExplanationBox
            //
            this.speedExplanationBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.speedExplanationBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.speedExplanationBox.Location = new System.Drawing.Point(18, 18);
            this.speedExplanationBox.Multiline = true;
            this.speedExplanationBox.Name = "speedExplanationBox";
            this.speedExplanationBox.Size = new System.Drawing.Size(571, 461);
            this.speedExplanationBox.TabIndex = 0;
            this.speedExplanationBox.Text = resources.GetString("speedExplanationBox.Text");
            //
            // folderBrowserDialog
            //
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            //
            // AppMainScreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.connectionSpeedPanel);
            this.Controls.Add(this.horizontalLinePanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.verticalDividerPanel);
            this.Controls.Add(this.panelRemoteEdition);
            this.Controls.Add(this.panelAddRemote);
            this.Controls.Add(this.panelConsole);
            this.Controls.Add(this.panelEvents);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.speedExpalnationPanel);
            this.Controls.Add(this.panelRemotes);
            this.Controls.Add(this.waitPanel);
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.panelFile);
            this.Controls.Add(this.panelOutputs);
            this.Controls.Add(this.panelAppSettings);
            this.Controls.Add(this.panelDisconnect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "AppMainScreen";
            this.Text = "BT Control";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppMainScreen_FormClosing);
            this.Load += new System.EventHandler(this.AppMainScreen_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppMainScreen_KeyDown);
            this.menuPanel.ResumeLayout(false);
            this.menuPanelDisconnect.ResumeLayout(false);
            this.menuPanelDisconnect.PerformLayout();
            this.menuPanelRemotes.ResumeLayout(false);
            this.menuPanelRemotes.PerformLayout();
            this.menuPanelFile.ResumeLayout(false);
            this.menuPanelFile.PerformLayout();
            this.menuPanelEvents.ResumeLayout(false);
            this.menuPanelEvents.PerformLayout();
            this.menuPanelOutputs.ResumeLayout(false);
            this.menuPanelOutputs.PerformLayout();
            this.menuPanelSettings.ResumeLayout(false);
            this.menuPanelSettings.PerformLayout();
            this.footerPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtmLogoBox)).EndInit();
            this.panelSettings.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            this.configTabRow1.ResumeLayout(false);
            this.configTabRow1.PerformLayout();
            this.configTabRow2.ResumeLayout(false);
            this.configTabRow2.PerformLayout();
            this.editBoxBackPanel1.ResumeLayout(false);
            this.editBoxBackPanel1.PerformLayout();
            this.configTabRow3.ResumeLayout(false);
            this.configTabRow3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configTabEyeBox)).EndInit();
            this.configTabRow4.ResumeLayout(false);
            this.configTabRow4.PerformLayout();
            this.editBoxBackPanel3.ResumeLayout(false);
            this.editBoxBackPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configTabGCodeCheck)).EndInit();
            this.configTabGalacticExplanationPanel.ResumeLayout(false);
            this.configTabGalacticExplanationPanel.PerformLayout();
            this.configTabRow5.ResumeLayout(false);
            this.configTabRow5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configTabGlobalLockBox)).EndInit();
            this.configTabRow6.ResumeLayout(false);
            this.configTabRow6.PerformLayout();
            this.configTabRow7.ResumeLayout(false);
            this.configTabRow7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configTabAutoSummerTimeBox)).EndInit();
            this.configTabAutoBleOffRow.ResumeLayout(false);
            this.configTabAutoBleOffRow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.configTabAutoBleOffCheck)).EndInit();
            this.configTabBleExplanationPanel.ResumeLayout(false);
            this.configTabRow8.ResumeLayout(false);
            this.configTabRow8.PerformLayout();
            this.configTabRow9.ResumeLayout(false);
            this.configTabRow9.PerformLayout();
            this.panelOutputs.ResumeLayout(false);
            this.panelOutputs.PerformLayout();
            this.outTabTime4Panel.ResumeLayout(false);
            this.outTabTime4Panel.PerformLayout();
            this.outTabTime4MinPanel.ResumeLayout(false);
            this.outTabTime4MinPanel.PerformLayout();
            this.outTabTime4TensPanel.ResumeLayout(false);
            this.outTabTime4TensPanel.PerformLayout();
            this.outTabTime4SecPanel.ResumeLayout(false);
            this.outTabTime4SecPanel.PerformLayout();
            this.outTabTime3Panel.ResumeLayout(false);
            this.outTabTime3Panel.PerformLayout();
            this.outTabTime3MinPanel.ResumeLayout(false);
            this.outTabTime3MinPanel.PerformLayout();
            this.outTabTime3TensPanel.ResumeLayout(false);
            this.outTabTime3TensPanel.PerformLayout();
            this.outTabTime3SecPanel.ResumeLayout(false);
            this.outTabTime3SecPanel.PerformLayout();
            this.outTabTime2Panel.ResumeLayout(false);
            this.outTabTime2Panel.PerformLayout();
            this.outTabTime2MinPanel.ResumeLayout(false);
            this.outTabTime2MinPanel.PerformLayout();
            this.outTabTime2TensPanel.ResumeLayout(false);
            this.outTabTime2TensPanel.PerformLayout();
            this.outTabTime2SecPanel.ResumeLayout(false);
            this.outTabTime2SecPanel.PerformLayout();
            this.outTabTime1Panel.ResumeLayout(false);
            this.outTabTime1Panel.PerformLayout();
            this.outTabTime1MinPanel.ResumeLayout(false);
            this.outTabTime1MinPanel.PerformLayout();
            this.outTabTime1TensPanel.ResumeLayout(false);
            this.outTabTime1TensPanel.PerformLayout();
            this.outTabTime1SecPanel.ResumeLayout(false);
            this.outTabTime1SecPanel.PerformLayout();
            this.outTabChannelModePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outTabRememberBistable4Box)).EndInit();
            this.outTabChNameBack4Panel.ResumeLayout(false);
            this.outTabChNameBack4Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabChState4Box)).EndInit();
            this.outTabChNum4Panel.ResumeLayout(false);
            this.outTabChNum4Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabDoublePress4Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outTabRememberBistable3Box)).EndInit();
            this.outTabChNameBack3Panel.ResumeLayout(false);
            this.outTabChNameBack3Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabChState3Box)).EndInit();
            this.outTabChNum3Panel.ResumeLayout(false);
            this.outTabChNum3Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabDoublePress3Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outTabRememberBistable2Box)).EndInit();
            this.outTabChNameBack2Panel.ResumeLayout(false);
            this.outTabChNameBack2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabChState2Box)).EndInit();
            this.outTabChNum2Panel.ResumeLayout(false);
            this.outTabChNum2Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabDoublePress2Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outTabRememberBistable1Box)).EndInit();
            this.outTabChNameBack1Panel.ResumeLayout(false);
            this.outTabChNameBack1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabChState1Box)).EndInit();
            this.outTabChNum1Panel.ResumeLayout(false);
            this.outTabChNum1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outTabDoublePress1Box)).EndInit();
            this.panelRemotes.ResumeLayout(false);
            this.panelRemotes.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remotesTabShowUsedControllerBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remotesTabRemotesHeaderGrid)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.remotesTabEditDeleteFlowPanel.ResumeLayout(false);
            this.remotesTabEditDeleteFlowPanel.PerformLayout();
            this.remotesTabClipboardFlowPanel.ResumeLayout(false);
            this.remotesTabClipboardFlowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.remotesTabRemotesGrid)).EndInit();
            this.remotesTabSearchBackPanel.ResumeLayout(false);
            this.remotesTabSearchPanel.ResumeLayout(false);
            this.remotesTabSearchPanel.PerformLayout();
            this.panelEvents.ResumeLayout(false);
            this.panelEvents.PerformLayout();
            this.eventNavPanel.ResumeLayout(false);
            this.eventNavPanel.PerformLayout();
            this.eventsTabFilterBackGroupPanel.ResumeLayout(false);
            this.eventsTabFilterGroupPanel.ResumeLayout(false);
            this.eventsTabSearchBackPanel.ResumeLayout(false);
            this.eventsTabSearchPanel.ResumeLayout(false);
            this.eventsTabSearchPanel.PerformLayout();
            this.eventsTabDateFilterPanel.ResumeLayout(false);
            this.eventTabDateFlowPanel.ResumeLayout(false);
            this.eventTabDateFlowPanel.PerformLayout();
            this.etStartLabelPanel.ResumeLayout(false);
            this.etStartLabelPanel.PerformLayout();
            this.etStartDatePanel.ResumeLayout(false);
            this.etStartDatePanel.PerformLayout();
            this.etStartYearBack.ResumeLayout(false);
            this.etStartYearBack.PerformLayout();
            this.etStartMinuteBack.ResumeLayout(false);
            this.etStartMinuteBack.PerformLayout();
            this.etStartHourBack.ResumeLayout(false);
            this.etStartHourBack.PerformLayout();
            this.etStartMonthBack.ResumeLayout(false);
            this.etStartMonthBack.PerformLayout();
            this.etStartDayBack.ResumeLayout(false);
            this.etStartDayBack.PerformLayout();
            this.etEndLabelPanel.ResumeLayout(false);
            this.etEndLabelPanel.PerformLayout();
            this.etEndDatePanel.ResumeLayout(false);
            this.etEndDatePanel.PerformLayout();
            this.etEndYearBack.ResumeLayout(false);
            this.etEndYearBack.PerformLayout();
            this.etEndMinuteBack.ResumeLayout(false);
            this.etEndMinuteBack.PerformLayout();
            this.etEndHourBack.ResumeLayout(false);
            this.etEndHourBack.PerformLayout();
            this.etEndMonthBack.ResumeLayout(false);
            this.etEndMonthBack.PerformLayout();
            this.etEndDayBack.ResumeLayout(false);
            this.etEndDayBack.PerformLayout();
            this.eventsTabEventsFilterControllerGroupPanel.ResumeLayout(false);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.ResumeLayout(false);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabAddedRemotesEventBox)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabUnknownRemotesEventBox)).EndInit();
            this.eventsTabLowBatteryPanel.ResumeLayout(false);
            this.eventsTabLowBatteryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabLowBatteryEventBox)).EndInit();
            this.eventsTabIncludeTimePanel.ResumeLayout(false);
            this.eventsTabIncludeTimePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabIncludeDateRangeBox)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabReceiverEventBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabEventsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventsTabEventsHeaderGrid)).EndInit();
            this.panelFile.ResumeLayout(false);
            this.panelFile.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabReportRemoteBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabReportOutputsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabReportConfigBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabReportEventsBox)).EndInit();
            this.fileTabLoadPanel.ResumeLayout(false);
            this.fileTabLoadPanel.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabLoadRemoteBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabLoadOutputsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabLoadConfigBox)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabRemoteBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabOutputsBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileTabConfigBox)).EndInit();
            this.fileTabPathPanel.ResumeLayout(false);
            this.fileTabPathPanel.PerformLayout();
            this.panelDisconnect.ResumeLayout(false);
            this.panelConsole.ResumeLayout(false);
            this.panelConsole.PerformLayout();
            this.panelTerminal.ResumeLayout(false);
            this.panelTerminal.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.privoZaLogoBox)).EndInit();
            this.waitPanel.ResumeLayout(false);
            this.waitPanelFront.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitPanelBox)).EndInit();
            this.panelRemoteEdition.ResumeLayout(false);
            this.panelRemoteEdition.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.reTabControllerDataPanel.ResumeLayout(false);
            this.reTabControllerDataPanel.PerformLayout();
            this.reTabDescriptionPanel.ResumeLayout(false);
            this.reTabDescriptionPanel.PerformLayout();
            this.reTabChannelModeSelectorPanel.ResumeLayout(false);
            this.reTabButtonsPanel.ResumeLayout(false);
            this.reTabButton16RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut16EnBleCheck)).EndInit();
            this.reTabButton8RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut8EnBleCheck)).EndInit();
            this.reTabButton12RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut12EnBleCheck)).EndInit();
            this.reTabButton4RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut4EnBleCheck)).EndInit();
            this.reTabButton15RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut15EnBleCheck)).EndInit();
            this.reTabButton7RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut7EnBleCheck)).EndInit();
            this.reTabButton11RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut11EnBleCheck)).EndInit();
            this.reTabButton3RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut3EnBleCheck)).EndInit();
            this.reTabButton14RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut14EnBleCheck)).EndInit();
            this.reTabButton6RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut6EnBleCheck)).EndInit();
            this.reTabButton10RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut10EnBleCheck)).EndInit();
            this.reTabButton2RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut2EnBleCheck)).EndInit();
            this.reTabButton13RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut13EnBleCheck)).EndInit();
            this.reTabButton5RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut5EnBleCheck)).EndInit();
            this.reTabButton9RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut9EnBleCheck)).EndInit();
            this.reTabButton1RowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reTabBut1EnBleCheck)).EndInit();
            this.reTabLowerPanel.ResumeLayout(false);
            this.reTabLowerPanel.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reTabRemoteAddingPrimaryBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reTabRemoteAddingSecondaryBox)).EndInit();
            this.reTabActionExplanationPanel.ResumeLayout(false);
            this.reTabActionExplanationPanel.PerformLayout();
            this.panelAddRemote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.addRemoteTabAddGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addRemoteTabAddHeaderGrid)).EndInit();
            this.addRemoteTabPressInfoPanel.ResumeLayout(false);
            this.addRemoteTabPressInfoPanel.PerformLayout();
            this.panelAppSettings.ResumeLayout(false);
            this.panelAppSettings.PerformLayout();
            this.appSettingsTabThemesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.appSettingsSoundOffBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appSettingsTabRememberedDevsHeaderGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appSettingsTabRememberedDevsGrid)).EndInit();
            this.panelPreview.ResumeLayout(false);
            this.connectionSpeedPanel.ResumeLayout(false);
            this.connectionSpeedPanel.PerformLayout();
            this.speedExpalnationPanel.ResumeLayout(false);
            this.speedExpalnationPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
