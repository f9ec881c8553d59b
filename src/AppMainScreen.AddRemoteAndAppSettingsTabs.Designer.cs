using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PrivoZa.Properties;
using Microsoft.Win32;


namespace PrivoZa
{
    /// <summary>
    /// Interface MainScreen  
    /// </summary>
    public partial class AppMainScreen : Form, IMainScreen
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
        
            this.reTabBut9Ch4Button.Click += new System.EventHandler(this.ReTabBut9Ch4Button_Click);
            // 
            // reTabBut9Ch3Button
            // 
            this.reTabBut9Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut9Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut9Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut9Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut9Ch3Button.ForeColor = System.Drawing.Color.White;

            this.reTabBut9Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut9Ch3Button.Image")));
            this.reTabBut9Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut9Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut9Ch3Button.Name = "reTabBut9Ch3Button";
            this.reTabBut9Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut9Ch3Button.TabIndex = 69;
            this.reTabBut9Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut9Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut9Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut9Ch3Button.Click += new System.EventHandler(this.ReTabBut9Ch3Button_Click);
            // 
            // reTabBut9Ch1Button
            // 
            this.reTabBut9Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut9Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut9Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut9Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut9Ch1Button.ForeColor = System.Drawing.Color.White;

            this.reTabBut9Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut9Ch1Button.Image")));
            this.reTabBut9Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut9Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut9Ch1Button.Name = "reTabBut9Ch1Button";
            this.reTabBut9Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut9Ch1Button.TabIndex = 66;
            this.reTabBut9Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut9Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut9Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut9Ch1Button.Click += new System.EventHandler(this.ReTabBut9Ch1Button_Click);
            // 
            // reTabButton1RowPanel
            // 
            this.reTabButton1RowPanel.Controls.Add(this.reTabBut1EnBleCheck);
            this.reTabButton1RowPanel.Controls.Add(this.reKey1Button);
            this.reTabButton1RowPanel.Controls.Add(this.reTabBut1Ch2Button);
            this.reTabButton1RowPanel.Controls.Add(this.reTabBut1Ch4Button);
            this.reTabButton1RowPanel.Controls.Add(this.reTabBut1Ch3Button);
            this.reTabButton1RowPanel.Controls.Add(this.reTabBut1Ch1Button);
            this.reTabButton1RowPanel.Location = new System.Drawing.Point(3, 3);
            this.reTabButton1RowPanel.Name = "reTabButton1RowPanel";
            this.reTabButton1RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton1RowPanel.TabIndex = 71;
            // 
            // reTabBut1EnBleCheck
            // 
            this.reTabBut1EnBleCheck.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.reTabBut1EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut1EnBleCheck.Image")));
            this.reTabBut1EnBleCheck.Location = new System.Drawing.Point(967, 13);
            this.reTabBut1EnBleCheck.Name = "reTabBut1EnBleCheck";
            this.reTabBut1EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut1EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut1EnBleCheck.TabIndex = 77;
            this.reTabBut1EnBleCheck.TabStop = false;
            this.reTabBut1EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut1EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut1EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut1EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey1Button
            // 
            this.reKey1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reKey1Button.FlatAppearance.BorderSize = 0;
            this.reKey1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey1Button.ForeColor = System.Drawing.Color.White;
            this.reKey1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey1Button.Location = new System.Drawing.Point(4, 3);
            this.reKey1Button.Name = "reKey1Button";
            this.reKey1Button.Size = new System.Drawing.Size(41, 41);
            this.reKey1Button.TabIndex = 67;
            this.reKey1Button.Text = "1";
            this.reKey1Button.UseVisualStyleBackColor = true;
            this.reKey1Button.Click += new System.EventHandler(this.ReKey1Button_Click);
            // 
            // reTabBut1Ch2Button
            // 
            this.reTabBut1Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut1Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut1Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut1Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut1Ch2Button.ForeColor = System.Drawing.Color.White;
 
            this.reTabBut1Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut1Ch2Button.Image")));
            this.reTabBut1Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut1Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut1Ch2Button.Name = "reTabBut1Ch2Button";
            this.reTabBut1Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut1Ch2Button.TabIndex = 68;
            this.reTabBut1Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut1Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut1Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut1Ch2Button.Click += new System.EventHandler(this.ReTabBut1Ch2Button_Click);
            // 
            // reTabBut1Ch4Button
            // 
            this.reTabBut1Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut1Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut1Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut1Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut1Ch4Button.ForeColor = System.Drawing.Color.White;

            this.reTabBut1Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut1Ch4Button.Image")));
            this.reTabBut1Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut1Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut1Ch4Button.Name = "reTabBut1Ch4Button";
            this.reTabBut1Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut1Ch4Button.TabIndex = 70;
            this.reTabBut1Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut1Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut1Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut1Ch4Button.Click += new System.EventHandler(this.ReTabBut1Ch4Button_Click);
            // 
            // reTabBut1Ch3Button
            // 
            this.reTabBut1Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut1Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut1Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut1Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut1Ch3Button.ForeColor = System.Drawing.Color.White;

            this.reTabBut1Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut1Ch3Button.Image")));
            this.reTabBut1Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut1Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut1Ch3Button.Name = "reTabBut1Ch3Button";
            this.reTabBut1Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut1Ch3Button.TabIndex = 69;
            this.reTabBut1Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut1Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut1Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut1Ch3Button.Click += new System.EventHandler(this.ReTabBut1Ch3Button_Click);
            // 
            // reTabBut1Ch1Button
            // 
            this.reTabBut1Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.reTabBut1Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut1Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut1Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut1Ch1Button.ForeColor = System.Drawing.Color.White;

            this.reTabBut1Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut1Ch1Button.Image")));
            this.reTabBut1Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut1Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut1Ch1Button.Name = "reTabBut1Ch1Button";
            this.reTabBut1Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut1Ch1Button.TabIndex = 66;
            this.reTabBut1Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut1Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut1Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut1Ch1Button.Click += new System.EventHandler(this.ReTabBut1Ch1Button_Click);
            // 
            // reTabSaveButton
            // 
            this.reTabSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reTabSaveButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.reTabSaveButton.FlatAppearance.BorderSize = 0;
            this.reTabSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabSaveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabSaveButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.reTabSaveButton.Location = new System.Drawing.Point(210, 630);
            this.reTabSaveButton.Name = "reTabSaveButton";
            this.reTabSaveButton.Size = new System.Drawing.Size(164, 42);
            this.reTabSaveButton.TabIndex = 95;
            this.reTabSaveButton.Text = "ZAPISZ";
            this.reTabSaveButton.UseVisualStyleBackColor = false;
            this.reTabSaveButton.Click += new System.EventHandler(this.ReTabSaveButton_Click);
            // 
            // reTabCancelButton
            // 
            this.reTabCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.reTabCancelButton.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.reTabCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.reTabCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabCancelButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabCancelButton.ForeColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.reTabCancelButton.Location = new System.Drawing.Point(30, 630);
            this.reTabCancelButton.Name = "reTabCancelButton";
            this.reTabCancelButton.Size = new System.Drawing.Size(164, 42);
            this.reTabCancelButton.TabIndex = 96;
            this.reTabCancelButton.Text = "ANULUJ";
            this.reTabCancelButton.UseVisualStyleBackColor = false;
            this.reTabCancelButton.Click += new System.EventHandler(this.ReTabCancelButton_Click);
            // 
            // reTabLowerPanel
            // 
            this.reTabLowerPanel.Controls.Add(this.flowLayoutPanel4);
            this.reTabLowerPanel.Controls.Add(this.reTabRemoteAddingPrimaryBox);
            this.reTabLowerPanel.Controls.Add(this.reTabRemoteAddingSecondaryLabel);
            this.reTabLowerPanel.Controls.Add(this.reTabRemoteAddingSecondaryBox);
            this.reTabLowerPanel.Controls.Add(this.reTabRemoteAddingPrimaryLabel);
            this.reTabLowerPanel.Location = new System.Drawing.Point(30, 510);
            this.reTabLowerPanel.Name = "reTabLowerPanel";
            this.reTabLowerPanel.Size = new System.Drawing.Size(819, 127);
            this.reTabLowerPanel.TabIndex = 98;
            this.reTabLowerPanel.Click += new System.EventHandler(this.PanelRemoteEdition_Click);
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.reTabOnlyOnLabel);
            this.flowLayoutPanel4.Controls.Add(this.reTabOnlyOffLabel);
            this.flowLayoutPanel4.Controls.Add(this.reTabLaunchLabel);
            this.flowLayoutPanel4.Controls.Add(this.reEnablingBleExplanationLabel);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(7, 110);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(597, 34);
            this.flowLayoutPanel4.TabIndex = 77;
            // 
            // reTabOnlyOnLabel
            // 
            this.reTabOnlyOnLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabOnlyOnLabel.AutoSize = true;
            this.reTabOnlyOnLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.reTabOnlyOnLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabOnlyOnLabel.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.reTabOnlyOnLabel.Location = new System.Drawing.Point(3, 0);
            this.reTabOnlyOnLabel.Name = "reTabOnlyOnLabel";
            this.reTabOnlyOnLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.reTabOnlyOnLabel.Size = new System.Drawing.Size(104, 19);
            this.reTabOnlyOnLabel.TabIndex = 32;
            this.reTabOnlyOnLabel.Text = "Tylko załącz";
            this.reTabOnlyOnLabel.Click += new System.EventHandler(this.ReTabOnlyOnLabel_Click);
            // 
            // reTabOnlyOffLabel
            // 
            this.reTabOnlyOffLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabOnlyOffLabel.AutoSize = true;
            this.reTabOnlyOffLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.reTabOnlyOffLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabOnlyOffLabel.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.reTabOnlyOffLabel.Location = new System.Drawing.Point(113, 0);
            this.reTabOnlyOffLabel.Name = "reTabOnlyOffLabel";
            this.reTabOnlyOffLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.reTabOnlyOffLabel.Size = new System.Drawing.Size(108, 19);
            this.reTabOnlyOffLabel.TabIndex = 33;
            this.reTabOnlyOffLabel.Text = "Tylko wyłącz";
            this.reTabOnlyOffLabel.Click += new System.EventHandler(this.ReTabOnlyOffLabel_Click);
            // 
            // reTabLaunchLabel
            // 
            this.reTabLaunchLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabLaunchLabel.AutoSize = true;
            this.reTabLaunchLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.reTabLaunchLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabLaunchLabel.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.reTabLaunchLabel.Location = new System.Drawing.Point(227, 0);
            this.reTabLaunchLabel.Name = "reTabLaunchLabel";
            this.reTabLaunchLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.reTabLaunchLabel.Size = new System.Drawing.Size(79, 19);
            this.reTabLaunchLabel.TabIndex = 34;
            this.reTabLaunchLabel.Text = "Wyzwól";
            this.reTabLaunchLabel.Click += new System.EventHandler(this.ReTabLaunchLabel_Click);
            // 
            // reEnablingBleExplanationLabel
            // 
            this.reEnablingBleExplanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reEnablingBleExplanationLabel.AutoSize = true;
            this.reEnablingBleExplanationLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.reEnablingBleExplanationLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reEnablingBleExplanationLabel.ForeColor = System.Drawing.Color.FromArgb(210, 214, 215);
            this.reEnablingBleExplanationLabel.Location = new System.Drawing.Point(312, 0);
            this.reEnablingBleExplanationLabel.Name = "reEnablingBleExplanationLabel";
            this.reEnablingBleExplanationLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.reEnablingBleExplanationLabel.Size = new System.Drawing.Size(108, 19);
            this.reEnablingBleExplanationLabel.TabIndex = 35;
            this.reEnablingBleExplanationLabel.Text = "Włączaj BLE";
            this.reEnablingBleExplanationLabel.Click += new System.EventHandler(this.ReTabEnableBleExplanationLabel_Click);
            // 
            // reTabRemoteAddingPrimaryBox
            // 
            this.reTabRemoteAddingPrimaryBox.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.reTabRemoteAddingPrimaryBox.Image = ((System.Drawing.Image)(resources.GetObject("reTabRemoteAddingPrimaryBox.Image")));
            this.reTabRemoteAddingPrimaryBox.Location = new System.Drawing.Point(3, 3);
            this.reTabRemoteAddingPrimaryBox.Name = "reTabRemoteAddingPrimaryBox";
            this.reTabRemoteAddingPrimaryBox.Size = new System.Drawing.Size(25, 25);
            this.reTabRemoteAddingPrimaryBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabRemoteAddingPrimaryBox.TabIndex = 76;
            this.reTabRemoteAddingPrimaryBox.TabStop = false;
            this.reTabRemoteAddingPrimaryBox.Click += new System.EventHandler(this.ReTabRemoteAddingPrimaryBox_Click);
            this.reTabRemoteAddingPrimaryBox.MouseLeave += new System.EventHandler(this.ReTabRemoteAddingPrimaryBox_MouseLeave);
            this.reTabRemoteAddingPrimaryBox.MouseHover += new System.EventHandler(this.ReTabRemoteAddingPrimaryBox_MouseHover);
            this.reTabRemoteAddingPrimaryBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ReTabRemoteAddingPrimaryBox_MouseMove);
            // 
            // reTabRemoteAddingSecondaryLabel
            // 
            this.reTabRemoteAddingSecondaryLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabRemoteAddingSecondaryLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.reTabRemoteAddingSecondaryLabel.Location = new System.Drawing.Point(35, 40);
            this.reTabRemoteAddingSecondaryLabel.Name = "reTabRemoteAddingSecondaryLabel";
            this.reTabRemoteAddingSecondaryLabel.Size = new System.Drawing.Size(569, 43);
            this.reTabRemoteAddingSecondaryLabel.TabIndex = 73;
            this.reTabRemoteAddingSecondaryLabel.Text = "Włączaj funkcję zdalnego dopisywaniw w pilotach dopisanych przez tego pilota";
            // 
            // reTabRemoteAddingSecondaryBox
            // 
            this.reTabRemoteAddingSecondaryBox.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.reTabRemoteAddingSecondaryBox.Image = ((System.Drawing.Image)(resources.GetObject("reTabRemoteAddingSecondaryBox.Image")));
            this.reTabRemoteAddingSecondaryBox.Location = new System.Drawing.Point(3, 50);
            this.reTabRemoteAddingSecondaryBox.Name = "reTabRemoteAddingSecondaryBox";
            this.reTabRemoteAddingSecondaryBox.Size = new System.Drawing.Size(25, 25);
            this.reTabRemoteAddingSecondaryBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabRemoteAddingSecondaryBox.TabIndex = 74;
            this.reTabRemoteAddingSecondaryBox.TabStop = false;
            this.reTabRemoteAddingSecondaryBox.Click += new System.EventHandler(this.ReTabRemoteAddingSecondaryBox_Click);
            this.reTabRemoteAddingSecondaryBox.MouseLeave += new System.EventHandler(this.ReTabRemoteAddingSecondaryBox_MouseLeave);
            this.reTabRemoteAddingSecondaryBox.MouseHover += new System.EventHandler(this.ReTabRemoteAddingSecondaryBox_MouseHover);
            this.reTabRemoteAddingSecondaryBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ReTabRemoteAddingSecondaryBox_MouseMove);
            // 
            // reTabRemoteAddingPrimaryLabel
            // 
            this.reTabRemoteAddingPrimaryLabel.AutoSize = true;
            this.reTabRemoteAddingPrimaryLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabRemoteAddingPrimaryLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.reTabRemoteAddingPrimaryLabel.Location = new System.Drawing.Point(37, 7);
            this.reTabRemoteAddingPrimaryLabel.Name = "reTabRemoteAddingPrimaryLabel";
            this.reTabRemoteAddingPrimaryLabel.Size = new System.Drawing.Size(344, 19);
            this.reTabRemoteAddingPrimaryLabel.TabIndex = 75;
            this.reTabRemoteAddingPrimaryLabel.Text = "Włącz funkcje zdalnego dopisywania dla tego pilota";
            // 
            // reTabActionExplanationPanel
            // 
            this.reTabActionExplanationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabActionExplanationPanel.Controls.Add(this.reTabActionExplanationBox);
            this.reTabActionExplanationPanel.Location = new System.Drawing.Point(30, 451);
            this.reTabActionExplanationPanel.Name = "reTabActionExplanationPanel";
            this.reTabActionExplanationPanel.Size = new System.Drawing.Size(823, 171);
            this.reTabActionExplanationPanel.TabIndex = 106;
            this.reTabActionExplanationPanel.Visible = false;
            // 
            // reTabActionExplanationBox
            // 
            this.reTabActionExplanationBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reTabActionExplanationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reTabActionExplanationBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabActionExplanationBox.Location = new System.Drawing.Point(0, 0);
            this.reTabActionExplanationBox.Multiline = true;
            this.reTabActionExplanationBox.Name = "reTabActionExplanationBox";
            this.reTabActionExplanationBox.Size = new System.Drawing.Size(823, 171);
            this.reTabActionExplanationBox.TabIndex = 0;
            this.reTabActionExplanationBox.Text = "Wyjaśnienie";
            // 
            // boxDownArrow
            // 
            this.boxDownArrow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxDownArrow.ImageStream")));
            this.boxDownArrow.TransparentColor = System.Drawing.Color.Transparent;
            this.boxDownArrow.Images.SetKeyName(0, "down arrow light_27.png");
            this.boxDownArrow.Images.SetKeyName(1, "down arrow dark_27.png");
            // 
            // boxUpArrow
            // 
            this.boxUpArrow.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("boxUpArrow.ImageStream")));
            this.boxUpArrow.TransparentColor = System.Drawing.Color.Transparent;
            this.boxUpArrow.Images.SetKeyName(0, "up arrow light_27.png");
            this.boxUpArrow.Images.SetKeyName(1, "up arrow dark_27.png");
            // 
            // panelAddRemote
            // 
            this.panelAddRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAddRemote.AutoScroll = true;
            this.panelAddRemote.Controls.Add(this.addRemoteTabAddGrid);
            this.panelAddRemote.Controls.Add(this.addRemoteTabMessage2Box);
            this.panelAddRemote.Controls.Add(this.addRemoteTabAddHeaderGrid);
            this.panelAddRemote.Controls.Add(this.addRemoteTabConfigButton);
            this.panelAddRemote.Controls.Add(this.addRemoteTabPressInfoPanel);
            this.panelAddRemote.Controls.Add(this.addRemotePanel);
            this.panelAddRemote.Controls.Add(this.addRemoteTabCancelButton);
            this.panelAddRemote.Controls.Add(this.addRemoteTabSaveButton);
            this.panelAddRemote.Controls.Add(this.addRemoteTabMessage1Box);
            this.panelAddRemote.Location = new System.Drawing.Point(395, 60);
            this.panelAddRemote.Name = "panelAddRemote";
            this.panelAddRemote.Size = new System.Drawing.Size(890, 695);
            this.panelAddRemote.TabIndex = 105;
            this.panelAddRemote.Visible = false;
            // 
            // addRemoteTabAddGrid
            // 
            this.addRemoteTabAddGrid.AllowUserToAddRows = false;
            this.addRemoteTabAddGrid.AllowUserToDeleteRows = false;
            this.addRemoteTabAddGrid.AllowUserToResizeColumns = false;
            this.addRemoteTabAddGrid.AllowUserToResizeRows = false;
            this.addRemoteTabAddGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.addRemoteTabAddGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.addRemoteTabAddGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.addRemoteTabAddGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addRemoteTabAddGrid.ColumnHeadersVisible = false;
            this.addRemoteTabAddGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.Column7,
            this.Column6});
            this.addRemoteTabAddGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.addRemoteTabAddGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddGrid.Location = new System.Drawing.Point(57, 258);
            this.addRemoteTabAddGrid.MultiSelect = false;
            this.addRemoteTabAddGrid.Name = "addRemoteTabAddGrid";
            this.addRemoteTabAddGrid.RowHeadersVisible = false;
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabAddGrid.RowTemplate.Height = 40;
            this.addRemoteTabAddGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.addRemoteTabAddGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.addRemoteTabAddGrid.Size = new System.Drawing.Size(799, 346);
            this.addRemoteTabAddGrid.TabIndex = 104;
            this.addRemoteTabAddGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AddRemoteTabAddGrid_CellClick);
            this.addRemoteTabAddGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.AddRemoteTabAddGrid_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.FillWeight = 18F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.FillWeight = 12F;
            this.dataGridViewTextBoxColumn12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dataGridViewTextBoxColumn12.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.FillWeight = 18F;
            this.dataGridViewTextBoxColumn13.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.FillWeight = 40F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn14.MaxInputLength = 56;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Column7.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column7.FillWeight = 5F;
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.FillWeight = 7F;
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // addRemoteTabMessage2Box
            // 
            this.addRemoteTabMessage2Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addRemoteTabMessage2Box.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabMessage2Box.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.addRemoteTabMessage2Box.Location = new System.Drawing.Point(28, 148);
            this.addRemoteTabMessage2Box.Name = "addRemoteTabMessage2Box";
            this.addRemoteTabMessage2Box.Size = new System.Drawing.Size(842, 27);
            this.addRemoteTabMessage2Box.TabIndex = 106;
            this.addRemoteTabMessage2Box.Text = "Komunikat";
            this.addRemoteTabMessage2Box.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.addRemoteTabMessage2Box.Visible = false;
            // 
            // addRemoteTabAddHeaderGrid
            // 
            this.addRemoteTabAddHeaderGrid.AllowUserToAddRows = false;
            this.addRemoteTabAddHeaderGrid.AllowUserToDeleteRows = false;
            this.addRemoteTabAddHeaderGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addRemoteTabAddHeaderGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddHeaderGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.addRemoteTabAddHeaderGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.addRemoteTabAddHeaderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addRemoteTabAddHeaderGrid.ColumnHeadersVisible = false;
            this.addRemoteTabAddHeaderGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewButtonColumn1,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.addRemoteTabAddHeaderGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddHeaderGrid.Location = new System.Drawing.Point(57, 197);
            this.addRemoteTabAddHeaderGrid.MultiSelect = false;
            this.addRemoteTabAddHeaderGrid.Name = "addRemoteTabAddHeaderGrid";
            this.addRemoteTabAddHeaderGrid.ReadOnly = true;
            this.addRemoteTabAddHeaderGrid.RowHeadersVisible = false;
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.addRemoteTabAddHeaderGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabAddHeaderGrid.RowTemplate.Height = 40;
            this.addRemoteTabAddHeaderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.addRemoteTabAddHeaderGrid.Size = new System.Drawing.Size(797, 52);
            this.addRemoteTabAddHeaderGrid.TabIndex = 105;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.FillWeight = 18F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewButtonColumn1
            // 
            this.dataGridViewButtonColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewButtonColumn1.FillWeight = 12F;
            this.dataGridViewButtonColumn1.HeaderText = "Column3";
            this.dataGridViewButtonColumn1.Name = "dataGridViewButtonColumn1";
            this.dataGridViewButtonColumn1.ReadOnly = true;
            this.dataGridViewButtonColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn16.FillWeight = 18F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn17.FillWeight = 52F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // addRemoteTabConfigButton
            // 
            this.addRemoteTabConfigButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.addRemoteTabConfigButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.addRemoteTabConfigButton.FlatAppearance.BorderSize = 0;
            this.addRemoteTabConfigButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addRemoteTabConfigButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabConfigButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabConfigButton.Location = new System.Drawing.Point(700, 630);
            this.addRemoteTabConfigButton.Name = "addRemoteTabConfigButton";
            this.addRemoteTabConfigButton.Size = new System.Drawing.Size(164, 42);
            this.addRemoteTabConfigButton.TabIndex = 103;
            this.addRemoteTabConfigButton.Text = "KONFIGURACJA >";
            this.addRemoteTabConfigButton.UseVisualStyleBackColor = false;
            this.addRemoteTabConfigButton.Click += new System.EventHandler(this.AddRemoteTabConfigButton_Click);
            // 
            // addRemoteTabPressInfoPanel
            // 
            this.addRemoteTabPressInfoPanel.Controls.Add(this.addRemoteTabInfo1Label);
            this.addRemoteTabPressInfoPanel.Controls.Add(this.addRemoteTabInfo2Label);
            this.addRemoteTabPressInfoPanel.Controls.Add(this.addRemoteTabInfo3Label);
            this.addRemoteTabPressInfoPanel.Location = new System.Drawing.Point(25, 34);
            this.addRemoteTabPressInfoPanel.Name = "addRemoteTabPressInfoPanel";
            this.addRemoteTabPressInfoPanel.Size = new System.Drawing.Size(845, 50);
            this.addRemoteTabPressInfoPanel.TabIndex = 98;
            // 
            // addRemoteTabInfo1Label
            // 
            this.addRemoteTabInfo1Label.AutoSize = true;
            this.addRemoteTabInfo1Label.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabInfo1Label.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.addRemoteTabInfo1Label.Location = new System.Drawing.Point(3, 0);
            this.addRemoteTabInfo1Label.Name = "addRemoteTabInfo1Label";
            this.addRemoteTabInfo1Label.Size = new System.Drawing.Size(231, 26);
            this.addRemoteTabInfo1Label.TabIndex = 101;
            this.addRemoteTabInfo1Label.Text = "Naciśnij dowolny przycisk";
            // 
            // addRemoteTabInfo2Label
            // 
            this.addRemoteTabInfo2Label.AutoSize = true;
            this.addRemoteTabInfo2Label.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabInfo2Label.ForeColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.addRemoteTabInfo2Label.Location = new System.Drawing.Point(240, 0);
            this.addRemoteTabInfo2Label.Name = "addRemoteTabInfo2Label";
            this.addRemoteTabInfo2Label.Size = new System.Drawing.Size(63, 26);
            this.addRemoteTabInfo2Label.TabIndex = 102;
            this.addRemoteTabInfo2Label.Text = "3 razy";
            // 
            // addRemoteTabInfo3Label
            // 
            this.addRemoteTabInfo3Label.AutoSize = true;
            this.addRemoteTabInfo3Label.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabInfo3Label.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.addRemoteTabInfo3Label.Location = new System.Drawing.Point(309, 0);
            this.addRemoteTabInfo3Label.Name = "addRemoteTabInfo3Label";
            this.addRemoteTabInfo3Label.Size = new System.Drawing.Size(271, 26);
            this.addRemoteTabInfo3Label.TabIndex = 103;
            this.addRemoteTabInfo3Label.Text = "na pilocie, który chcesz dodać.";
            // 
            // addRemotePanel
            // 
            this.addRemotePanel.Location = new System.Drawing.Point(2, 4);
            this.addRemotePanel.Name = "addRemotePanel";
            this.addRemotePanel.Size = new System.Drawing.Size(12, 685);
            this.addRemotePanel.TabIndex = 97;
            // 
            // addRemoteTabCancelButton
            // 
            this.addRemoteTabCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addRemoteTabCancelButton.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.addRemoteTabCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.addRemoteTabCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addRemoteTabCancelButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabCancelButton.ForeColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.addRemoteTabCancelButton.Location = new System.Drawing.Point(30, 630);
            this.addRemoteTabCancelButton.Name = "addRemoteTabCancelButton";
            this.addRemoteTabCancelButton.Size = new System.Drawing.Size(164, 42);
            this.addRemoteTabCancelButton.TabIndex = 96;
            this.addRemoteTabCancelButton.Text = "ANULUJ";
            this.addRemoteTabCancelButton.UseVisualStyleBackColor = false;
            this.addRemoteTabCancelButton.Click += new System.EventHandler(this.ReTabCancelButton_Click);
            // 
            // addRemoteTabSaveButton
            // 
            this.addRemoteTabSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.addRemoteTabSaveButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
            this.addRemoteTabSaveButton.FlatAppearance.BorderSize = 0;
            this.addRemoteTabSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.addRemoteTabSaveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabSaveButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.addRemoteTabSaveButton.Location = new System.Drawing.Point(210, 630);
            this.addRemoteTabSaveButton.Name = "addRemoteTabSaveButton";
            this.addRemoteTabSaveButton.Size = new System.Drawing.Size(164, 42);
            this.addRemoteTabSaveButton.TabIndex = 95;
            this.addRemoteTabSaveButton.Text = "ZAPISZ";
            this.addRemoteTabSaveButton.UseVisualStyleBackColor = false;
            this.addRemoteTabSaveButton.Click += new System.EventHandler(this.ReTabSaveButton_Click);
            // 
            // addRemoteTabMessage1Box
            // 
            this.addRemoteTabMessage1Box.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addRemoteTabMessage1Box.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addRemoteTabMessage1Box.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.addRemoteTabMessage1Box.Location = new System.Drawing.Point(28, 91);
            this.addRemoteTabMessage1Box.Name = "addRemoteTabMessage1Box";
            this.addRemoteTabMessage1Box.Size = new System.Drawing.Size(842, 39);
            this.addRemoteTabMessage1Box.TabIndex = 102;
            this.addRemoteTabMessage1Box.Text = "Komunikat";
            this.addRemoteTabMessage1Box.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.addRemoteTabMessage1Box.Visible = false;
            // 
            // panelAppSettings
            // 
            this.panelAppSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAppSettings.Controls.Add(this.appSettingsTabThemesPanel);
            this.panelAppSettings.Controls.Add(this.appSettingsSoundOffBox);
            this.panelAppSettings.Controls.Add(this.appSettingsSoundOffLabel);
            this.panelAppSettings.Controls.Add(this.appSettingsTabContactLabel);
            this.panelAppSettings.Controls.Add(this.appSettingsTabDeleteButton);
            this.panelAppSettings.Controls.Add(this.appSettingsTabRememberedDevsHeaderGrid);
            this.panelAppSettings.Controls.Add(this.appSettingsTabRememberedDevsGrid);
            this.panelAppSettings.Controls.Add(this.appSettingsTabPrivacyLabel);
            this.panelAppSettings.Controls.Add(this.appSettingsTabThemeButton);
            this.panelAppSettings.Controls.Add(this.appSettingsTabVersionLabel);
            this.panelAppSettings.Location = new System.Drawing.Point(426, 58);
            this.panelAppSettings.Name = "panelAppSettings";
            this.panelAppSettings.Size = new System.Drawing.Size(853, 695);
            this.panelAppSettings.TabIndex = 106;
            this.panelAppSettings.Visible = false;
            this.panelAppSettings.Click += new System.EventHandler(this.PanelAppSettings_Click);
            // 
            // appSettingsTabThemesPanel
            // 
            this.appSettingsTabThemesPanel.Controls.Add(this.appSettingsTabLightThemeButton);
            this.appSettingsTabThemesPanel.Controls.Add(this.appSettingsTabDarkThemeButton);
            this.appSettingsTabThemesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.appSettingsTabThemesPanel.Location = new System.Drawing.Point(69, 248);
            this.appSettingsTabThemesPanel.Name = "appSettingsTabThemesPanel";
            this.appSettingsTabThemesPanel.Size = new System.Drawing.Size(258, 96);
            this.appSettingsTabThemesPanel.TabIndex = 103;
            this.appSettingsTabThemesPanel.Visible = false;
            // 
            // appSettingsTabLightThemeButton
            // 
            this.appSettingsTabLightThemeButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabLightThemeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabLightThemeButton.FlatAppearance.BorderSize = 0;
            this.appSettingsTabLightThemeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appSettingsTabLightThemeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabLightThemeButton.ForeColor = System.Drawing.Color.White;
            this.appSettingsTabLightThemeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appSettingsTabLightThemeButton.Location = new System.Drawing.Point(3, 3);
            this.appSettingsTabLightThemeButton.Name = "appSettingsTabLightThemeButton";
            this.appSettingsTabLightThemeButton.Size = new System.Drawing.Size(BINDING_PANEL_SHORT_HEIGHT, 41);
            this.appSettingsTabLightThemeButton.TabIndex = 67;
            this.appSettingsTabLightThemeButton.Text = "JASNY";
            this.appSettingsTabLightThemeButton.UseVisualStyleBackColor = false;
            this.appSettingsTabLightThemeButton.Click += new System.EventHandler(this.AppSettingsTabLightThemeButton_Click);
            // 
            // appSettingsTabDarkThemeButton
            // 
            this.appSettingsTabDarkThemeButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabDarkThemeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabDarkThemeButton.FlatAppearance.BorderSize = 0;
            this.appSettingsTabDarkThemeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appSettingsTabDarkThemeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabDarkThemeButton.ForeColor = System.Drawing.Color.White;
            this.appSettingsTabDarkThemeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appSettingsTabDarkThemeButton.Location = new System.Drawing.Point(3, 50);
            this.appSettingsTabDarkThemeButton.Name = "appSettingsTabDarkThemeButton";
            this.appSettingsTabDarkThemeButton.Size = new System.Drawing.Size(BINDING_PANEL_SHORT_HEIGHT, 41);
            this.appSettingsTabDarkThemeButton.TabIndex = 68;
            this.appSettingsTabDarkThemeButton.Text = "CIEMNY";
            this.appSettingsTabDarkThemeButton.UseVisualStyleBackColor = false;
            this.appSettingsTabDarkThemeButton.Click += new System.EventHandler(this.AppSettingsTabDarkThemeButton_Click);
            // 
            // appSettingsSoundOffBox
            // 
            this.appSettingsSoundOffBox.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
            this.appSettingsSoundOffBox.Image = ((System.Drawing.Image)(resources.GetObject("appSettingsSoundOffBox.Image")));
            this.appSettingsSoundOffBox.Location = new System.Drawing.Point(69, 266);
            this.appSettingsSoundOffBox.Name = "appSettingsSoundOffBox";
            this.appSettingsSoundOffBox.Size = new System.Drawing.Size(25, 25);
            this.appSettingsSoundOffBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.appSettingsSoundOffBox.TabIndex = 111;
            this.appSettingsSoundOffBox.TabStop = false;
            this.appSettingsSoundOffBox.Click += new System.EventHandler(this.AppSettingsSoundOffBox_Click);
            this.appSettingsSoundOffBox.MouseLeave += new System.EventHandler(this.AppSettingsSoundOffBox_MouseLeave);
            this.appSettingsSoundOffBox.MouseHover += new System.EventHandler(this.AppSettingsSoundOffBox_MouseHover);
            this.appSettingsSoundOffBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.AppSettingsSoundOffBox_MouseMove);
            // 
            // appSettingsSoundOffLabel
            // 
            this.appSettingsSoundOffLabel.AutoSize = true;
            this.appSettingsSoundOffLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsSoundOffLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.appSettingsSoundOffLabel.Location = new System.Drawing.Point(101, 268);
            this.appSettingsSoundOffLabel.Name = "appSettingsSoundOffLabel";
            this.appSettingsSoundOffLabel.Size = new System.Drawing.Size(198, 19);
            this.appSettingsSoundOffLabel.TabIndex = 110;
            this.appSettingsSoundOffLabel.Text = "Wyłącz dźwięki powiadomień";
            // 
            // appSettingsTabContactLabel
            // 
            this.appSettingsTabContactLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.appSettingsTabContactLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabContactLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.appSettingsTabContactLabel.Location = new System.Drawing.Point(65, 60);
            this.appSettingsTabContactLabel.Name = "appSettingsTabContactLabel";
            this.appSettingsTabContactLabel.Size = new System.Drawing.Size(729, 50);
            this.appSettingsTabContactLabel.TabIndex = 108;
            this.appSettingsTabContactLabel.Text = "Jeżeli masz pytania lub problemy dotyczące urządzenia lub aplikacji Privoza możesz " +
    "skontaktować się z nami wysyłając maila na adres:";
            // 
            // appSettingsTabDeleteButton
            // 
            this.appSettingsTabDeleteButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabDeleteButton.FlatAppearance.BorderSize = 0;
            this.appSettingsTabDeleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.appSettingsTabDeleteButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabDeleteButton.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.appSettingsTabDeleteButton.Location = new System.Drawing.Point(563, 354);
            this.appSettingsTabDeleteButton.Name = "appSettingsTabDeleteButton";
            this.appSettingsTabDeleteButton.Size = new System.Drawing.Size(164, 42);
            this.appSettingsTabDeleteButton.TabIndex = 107;
            this.appSettingsTabDeleteButton.Text = "USUŃ";
            this.appSettingsTabDeleteButton.UseVisualStyleBackColor = false;
            this.appSettingsTabDeleteButton.Click += new System.EventHandler(this.AppSettingsTabDeleteButton_Click);
            // 
            // appSettingsTabRememberedDevsHeaderGrid
            // 
            this.appSettingsTabRememberedDevsHeaderGrid.AllowUserToAddRows = false;
            this.appSettingsTabRememberedDevsHeaderGrid.AllowUserToDeleteRows = false;
            this.appSettingsTabRememberedDevsHeaderGrid.AllowUserToResizeColumns = false;
            this.appSettingsTabRememberedDevsHeaderGrid.AllowUserToResizeRows = false;
            this.appSettingsTabRememberedDevsHeaderGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.appSettingsTabRememberedDevsHeaderGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.appSettingsTabRememberedDevsHeaderGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.appSettingsTabRememberedDevsHeaderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.appSettingsTabRememberedDevsHeaderGrid.ColumnHeadersVisible = false;
            this.appSettingsTabRememberedDevsHeaderGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn2,
            this.dataGridViewTextBoxColumn18});
            this.appSettingsTabRememberedDevsHeaderGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.appSettingsTabRememberedDevsHeaderGrid.Location = new System.Drawing.Point(58, 352);
            this.appSettingsTabRememberedDevsHeaderGrid.MultiSelect = false;
            this.appSettingsTabRememberedDevsHeaderGrid.Name = "appSettingsTabRememberedDevsHeaderGrid";
            this.appSettingsTabRememberedDevsHeaderGrid.ReadOnly = true;
            this.appSettingsTabRememberedDevsHeaderGrid.RowHeadersVisible = false;
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(70, 70, 83);
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(70, 70, 83);
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.Height = 40;
            this.appSettingsTabRememberedDevsHeaderGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.appSettingsTabRememberedDevsHeaderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.appSettingsTabRememberedDevsHeaderGrid.Size = new System.Drawing.Size(482, 47);
            this.appSettingsTabRememberedDevsHeaderGrid.TabIndex = 106;
            this.appSettingsTabRememberedDevsHeaderGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AppSettingsTabRememberedDevsHeaderGrid_CellClick);
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn2.FillWeight = 10F;
            this.dataGridViewImageColumn2.HeaderText = "Column1";
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn18.FillWeight = 90F;
            this.dataGridViewTextBoxColumn18.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // appSettingsTabRememberedDevsGrid
            // 
            this.appSettingsTabRememberedDevsGrid.AllowUserToAddRows = false;
            this.appSettingsTabRememberedDevsGrid.AllowUserToDeleteRows = false;
            this.appSettingsTabRememberedDevsGrid.AllowUserToResizeColumns = false;
            this.appSettingsTabRememberedDevsGrid.AllowUserToResizeRows = false;
            this.appSettingsTabRememberedDevsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.appSettingsTabRememberedDevsGrid.BackgroundColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.appSettingsTabRememberedDevsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.appSettingsTabRememberedDevsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.appSettingsTabRememberedDevsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.appSettingsTabRememberedDevsGrid.ColumnHeadersVisible = false;
            this.appSettingsTabRememberedDevsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewImageColumn3,
            this.dataGridViewTextBoxColumn22});
            this.appSettingsTabRememberedDevsGrid.GridColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.appSettingsTabRememberedDevsGrid.Location = new System.Drawing.Point(58, 403);
            this.appSettingsTabRememberedDevsGrid.MultiSelect = false;
            this.appSettingsTabRememberedDevsGrid.Name = "appSettingsTabRememberedDevsGrid";
            this.appSettingsTabRememberedDevsGrid.ReadOnly = true;
            this.appSettingsTabRememberedDevsGrid.RowHeadersVisible = false;
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(63, 63, 74);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(205, 188, 177);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.Height = 40;
            this.appSettingsTabRememberedDevsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.appSettingsTabRememberedDevsGrid.Size = new System.Drawing.Size(482, 277);
            this.appSettingsTabRememberedDevsGrid.TabIndex = 105;
            this.appSettingsTabRememberedDevsGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AppSettingsTabRememberedDevsGrid_CellClick);
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewImageColumn3.FillWeight = 10F;
            this.dataGridViewImageColumn3.HeaderText = "Column1";
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn22.FillWeight = 90F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // appSettingsTabPrivacyLabel
            // 
            this.appSettingsTabPrivacyLabel.AutoSize = true;
            this.appSettingsTabPrivacyLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.appSettingsTabPrivacyLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.appSettingsTabPrivacyLabel.ForeColor = System.Drawing.Color.FromArgb(211, 215, 217);
            this.appSettingsTabPrivacyLabel.Location = new System.Drawing.Point(65, 149);
            this.appSettingsTabPrivacyLabel.Name = "appSettingsTabPrivacyLabel";
            this.appSettingsTabPrivacyLabel.Size = new System.Drawing.Size(142, 19);
            this.appSettingsTabPrivacyLabel.TabIndex = 104;
            this.appSettingsTabPrivacyLabel.Text = "Polityka prywatności";
            this.appSettingsTabPrivacyLabel.Click += new System.EventHandler(this.AppSettingsTabPrivacyLabel_Click);
        }
    }
}
