using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Every row's enable check shares the key-1 handlers, so those handlers must act on
        /// sender.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.reTabNoneModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabNoneModeButton.ForeColor = System.Drawing.Color.White;
            this.reTabNoneModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabNoneModeButton.Location = new System.Drawing.Point(3, 3);
            this.reTabNoneModeButton.Name = "reTabNoneModeButton";
            this.reTabNoneModeButton.Size = new System.Drawing.Size(188, 41);
            this.reTabNoneModeButton.TabIndex = 70;
            this.reTabNoneModeButton.Text = "BRAK";
            this.reTabNoneModeButton.UseVisualStyleBackColor = false;
            this.reTabNoneModeButton.Click += new System.EventHandler(this.ReTabNoneModeButton_Click);
            // 
            // reTabAlwaysOnModeButton
            // 
            this.reTabAlwaysOnModeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabAlwaysOnModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabAlwaysOnModeButton.FlatAppearance.BorderSize = 0;
            this.reTabAlwaysOnModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabAlwaysOnModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabAlwaysOnModeButton.ForeColor = System.Drawing.Color.White;
            this.reTabAlwaysOnModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabAlwaysOnModeButton.Location = new System.Drawing.Point(3, 50);
            this.reTabAlwaysOnModeButton.Name = "reTabAlwaysOnModeButton";
            this.reTabAlwaysOnModeButton.Size = new System.Drawing.Size(188, 41);
            this.reTabAlwaysOnModeButton.TabIndex = 67;
            this.reTabAlwaysOnModeButton.Text = "TYLKO ZAŁĄCZ";
            this.reTabAlwaysOnModeButton.UseVisualStyleBackColor = false;
            this.reTabAlwaysOnModeButton.Click += new System.EventHandler(this.ReTabAlwaysOnModeButton_Click);
            // 
            // reTabAlwaysOffModeButton
            // 
            this.reTabAlwaysOffModeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabAlwaysOffModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabAlwaysOffModeButton.FlatAppearance.BorderSize = 0;
            this.reTabAlwaysOffModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabAlwaysOffModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabAlwaysOffModeButton.ForeColor = System.Drawing.Color.White;
            this.reTabAlwaysOffModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabAlwaysOffModeButton.Location = new System.Drawing.Point(3, 97);
            this.reTabAlwaysOffModeButton.Name = "reTabAlwaysOffModeButton";
            this.reTabAlwaysOffModeButton.Size = new System.Drawing.Size(188, 41);
            this.reTabAlwaysOffModeButton.TabIndex = 68;
            this.reTabAlwaysOffModeButton.Text = "TYLKO WYŁĄCZ";
            this.reTabAlwaysOffModeButton.UseVisualStyleBackColor = false;
            this.reTabAlwaysOffModeButton.Click += new System.EventHandler(this.ReTabAlwaysOffButton_Click);
            // 
            // reTabLaunchModeButton
            // 
            this.reTabLaunchModeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabLaunchModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabLaunchModeButton.FlatAppearance.BorderSize = 0;
            this.reTabLaunchModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabLaunchModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabLaunchModeButton.ForeColor = System.Drawing.Color.White;
            this.reTabLaunchModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabLaunchModeButton.Location = new System.Drawing.Point(3, 144);
            this.reTabLaunchModeButton.Name = "reTabLaunchModeButton";
            this.reTabLaunchModeButton.Size = new System.Drawing.Size(188, 41);
            this.reTabLaunchModeButton.TabIndex = 69;
            this.reTabLaunchModeButton.Text = "WYZWÓL";
            this.reTabLaunchModeButton.UseVisualStyleBackColor = false;
            this.reTabLaunchModeButton.Click += new System.EventHandler(this.ReTabLaunchButton_Click);
            // 
            // reTabNotChangeButton
            // 
            this.reTabNotChangeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabNotChangeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabNotChangeButton.FlatAppearance.BorderSize = 0;
            this.reTabNotChangeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabNotChangeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabNotChangeButton.ForeColor = System.Drawing.Color.White;
            this.reTabNotChangeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabNotChangeButton.Location = new System.Drawing.Point(3, 191);
            this.reTabNotChangeButton.Name = "reTabNotChangeButton";
            this.reTabNotChangeButton.Size = new System.Drawing.Size(188, 41);
            this.reTabNotChangeButton.TabIndex = 71;
            this.reTabNotChangeButton.Text = "BEZ ZMIAN";
            this.reTabNotChangeButton.UseVisualStyleBackColor = false;
            this.reTabNotChangeButton.Visible = false;
            this.reTabNotChangeButton.Click += new System.EventHandler(this.ReTabNotChangeButton_Click);
            // 
            // reTabHeightGuardPanel
            // 
            this.reTabHeightGuardPanel.Location = new System.Drawing.Point(2, 4);
            this.reTabHeightGuardPanel.Name = "reTabHeightGuardPanel";
            this.reTabHeightGuardPanel.Size = new System.Drawing.Size(12, 685);
            this.reTabHeightGuardPanel.TabIndex = 97;
            // 
            // reTabButtonsPanel
            // 
            this.reTabButtonsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.reTabButtonsPanel.AutoScroll = true;
            this.reTabButtonsPanel.Controls.Add(this.reTabButton16RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton8RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton12RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton4RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton15RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton7RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton11RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton3RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton14RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton6RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton10RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton2RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton13RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton5RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton9RowPanel);
            this.reTabButtonsPanel.Controls.Add(this.reTabButton1RowPanel);
            this.reTabButtonsPanel.Location = new System.Drawing.Point(20, 185);
            this.reTabButtonsPanel.Name = "reTabButtonsPanel";
            this.reTabButtonsPanel.Size = new System.Drawing.Size(857, BINDING_PANEL_SHORT_HEIGHT);
            this.reTabButtonsPanel.TabIndex = 71;
            // 
            // reTabButton16RowPanel
            // 
            this.reTabButton16RowPanel.Controls.Add(this.reTabBut16EnBleCheck);
            this.reTabButton16RowPanel.Controls.Add(this.reKey16Button);
            this.reTabButton16RowPanel.Controls.Add(this.reTabBut16Ch2Button);
            this.reTabButton16RowPanel.Controls.Add(this.reTabBut16Ch4Button);
            this.reTabButton16RowPanel.Controls.Add(this.reTabBut16Ch3Button);
            this.reTabButton16RowPanel.Controls.Add(this.reTabBut16Ch1Button);
            this.reTabButton16RowPanel.Location = new System.Drawing.Point(5, 900);
            this.reTabButton16RowPanel.Name = "reTabButton16RowPanel";
            this.reTabButton16RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton16RowPanel.TabIndex = 85;
            this.reTabButton16RowPanel.Visible = false;
            // 
            // reTabBut16EnBleCheck
            // 
            this.reTabBut16EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut16EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut16EnBleCheck.Image")));
            this.reTabBut16EnBleCheck.Location = new System.Drawing.Point(965, 13);
            this.reTabBut16EnBleCheck.Name = "reTabBut16EnBleCheck";
            this.reTabBut16EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut16EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut16EnBleCheck.TabIndex = 83;
            this.reTabBut16EnBleCheck.TabStop = false;
            this.reTabBut16EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut16EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut16EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut16EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey16Button
            // 
            this.reKey16Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey16Button.FlatAppearance.BorderSize = 0;
            this.reKey16Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey16Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey16Button.ForeColor = System.Drawing.Color.White;
            this.reKey16Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey16Button.Location = new System.Drawing.Point(4, 3);
            this.reKey16Button.Name = "reKey16Button";
            this.reKey16Button.Size = new System.Drawing.Size(41, 41);
            this.reKey16Button.TabIndex = 67;
            this.reKey16Button.Text = "16";
            this.reKey16Button.UseVisualStyleBackColor = true;
            this.reKey16Button.Click += new System.EventHandler(this.ReKey16Button_Click);
            // 
            // reTabBut16Ch2Button
            // 
            this.reTabBut16Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut16Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut16Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut16Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut16Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut16Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut16Ch2Button.Image")));
            this.reTabBut16Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut16Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut16Ch2Button.Name = "reTabBut16Ch2Button";
            this.reTabBut16Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut16Ch2Button.TabIndex = 68;
            this.reTabBut16Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut16Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut16Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut16Ch2Button.Click += new System.EventHandler(this.ReTabBut16Ch2Button_Click);
            // 
            // reTabBut16Ch4Button
            // 
            this.reTabBut16Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut16Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut16Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut16Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut16Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut16Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut16Ch4Button.Image")));
            this.reTabBut16Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut16Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut16Ch4Button.Name = "reTabBut16Ch4Button";
            this.reTabBut16Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut16Ch4Button.TabIndex = 70;
            this.reTabBut16Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut16Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut16Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut16Ch4Button.Click += new System.EventHandler(this.ReTabBut16Ch4Button_Click);
            // 
            // reTabBut16Ch3Button
            // 
            this.reTabBut16Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut16Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut16Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut16Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut16Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut16Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut16Ch3Button.Image")));
            this.reTabBut16Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut16Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut16Ch3Button.Name = "reTabBut16Ch3Button";
            this.reTabBut16Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut16Ch3Button.TabIndex = 69;
            this.reTabBut16Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut16Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut16Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut16Ch3Button.Click += new System.EventHandler(this.ReTabBut16Ch3Button_Click);
            // 
            // reTabBut16Ch1Button
            // 
            this.reTabBut16Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut16Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut16Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut16Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut16Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut16Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut16Ch1Button.Image")));
            this.reTabBut16Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut16Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut16Ch1Button.Name = "reTabBut16Ch1Button";
            this.reTabBut16Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut16Ch1Button.TabIndex = 66;
            this.reTabBut16Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut16Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut16Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut16Ch1Button.Click += new System.EventHandler(this.ReTabBut16Ch1Button_Click);
            // 
            // reTabButton8RowPanel
            // 
            this.reTabButton8RowPanel.Controls.Add(this.reTabBut8EnBleCheck);
            this.reTabButton8RowPanel.Controls.Add(this.reKey8Button);
            this.reTabButton8RowPanel.Controls.Add(this.reTabBut8Ch2Button);
            this.reTabButton8RowPanel.Controls.Add(this.reTabBut8Ch4Button);
            this.reTabButton8RowPanel.Controls.Add(this.reTabBut8Ch3Button);
            this.reTabButton8RowPanel.Controls.Add(this.reTabBut8Ch1Button);
            this.reTabButton8RowPanel.Location = new System.Drawing.Point(4, 422);
            this.reTabButton8RowPanel.Name = "reTabButton8RowPanel";
            this.reTabButton8RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton8RowPanel.TabIndex = 77;
            this.reTabButton8RowPanel.Visible = false;
            // 
            // reTabBut8EnBleCheck
            // 
            this.reTabBut8EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut8EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut8EnBleCheck.Image")));
            this.reTabBut8EnBleCheck.Location = new System.Drawing.Point(966, 14);
            this.reTabBut8EnBleCheck.Name = "reTabBut8EnBleCheck";
            this.reTabBut8EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut8EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut8EnBleCheck.TabIndex = 81;
            this.reTabBut8EnBleCheck.TabStop = false;
            this.reTabBut8EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut8EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut8EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut8EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey8Button
            // 
            this.reKey8Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey8Button.FlatAppearance.BorderSize = 0;
            this.reKey8Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey8Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey8Button.ForeColor = System.Drawing.Color.White;
            this.reKey8Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey8Button.Location = new System.Drawing.Point(4, 3);
            this.reKey8Button.Name = "reKey8Button";
            this.reKey8Button.Size = new System.Drawing.Size(41, 41);
            this.reKey8Button.TabIndex = 67;
            this.reKey8Button.Text = "8";
            this.reKey8Button.UseVisualStyleBackColor = true;
            this.reKey8Button.Click += new System.EventHandler(this.ReKey8Button_Click);
            // 
            // reTabBut8Ch2Button
            // 
            this.reTabBut8Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut8Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut8Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut8Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut8Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut8Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut8Ch2Button.Image")));
            this.reTabBut8Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut8Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut8Ch2Button.Name = "reTabBut8Ch2Button";
            this.reTabBut8Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut8Ch2Button.TabIndex = 68;
            this.reTabBut8Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut8Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut8Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut8Ch2Button.Click += new System.EventHandler(this.ReTabBut8Ch2Button_Click);
            // 
            // reTabBut8Ch4Button
            // 
            this.reTabBut8Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut8Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut8Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut8Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut8Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut8Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut8Ch4Button.Image")));
            this.reTabBut8Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut8Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut8Ch4Button.Name = "reTabBut8Ch4Button";
            this.reTabBut8Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut8Ch4Button.TabIndex = 70;
            this.reTabBut8Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut8Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut8Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut8Ch4Button.Click += new System.EventHandler(this.ReTabBut8Ch4Button_Click);
            // 
            // reTabBut8Ch3Button
            // 
            this.reTabBut8Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut8Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut8Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut8Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut8Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut8Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut8Ch3Button.Image")));
            this.reTabBut8Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut8Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut8Ch3Button.Name = "reTabBut8Ch3Button";
            this.reTabBut8Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut8Ch3Button.TabIndex = 69;
            this.reTabBut8Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut8Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut8Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut8Ch3Button.Click += new System.EventHandler(this.ReTabBut8Ch3Button_Click);
            // 
            // reTabBut8Ch1Button
            // 
            this.reTabBut8Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut8Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut8Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut8Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut8Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut8Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut8Ch1Button.Image")));
            this.reTabBut8Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut8Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut8Ch1Button.Name = "reTabBut8Ch1Button";
            this.reTabBut8Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut8Ch1Button.TabIndex = 66;
            this.reTabBut8Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut8Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut8Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut8Ch1Button.Click += new System.EventHandler(this.ReTabBut8Ch1Button_Click);
            // 
            // reTabButton12RowPanel
            // 
            this.reTabButton12RowPanel.Controls.Add(this.reTabBut12EnBleCheck);
            this.reTabButton12RowPanel.Controls.Add(this.reKey12Button);
            this.reTabButton12RowPanel.Controls.Add(this.reTabBut12Ch2Button);
            this.reTabButton12RowPanel.Controls.Add(this.reTabBut12Ch4Button);
            this.reTabButton12RowPanel.Controls.Add(this.reTabBut12Ch3Button);
            this.reTabButton12RowPanel.Controls.Add(this.reTabBut12Ch1Button);
            this.reTabButton12RowPanel.Location = new System.Drawing.Point(5, 662);
            this.reTabButton12RowPanel.Name = "reTabButton12RowPanel";
            this.reTabButton12RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton12RowPanel.TabIndex = 81;
            this.reTabButton12RowPanel.Visible = false;
            // 
            // reTabBut12EnBleCheck
            // 
            this.reTabBut12EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut12EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut12EnBleCheck.Image")));
            this.reTabBut12EnBleCheck.Location = new System.Drawing.Point(965, 13);
            this.reTabBut12EnBleCheck.Name = "reTabBut12EnBleCheck";
            this.reTabBut12EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut12EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut12EnBleCheck.TabIndex = 82;
            this.reTabBut12EnBleCheck.TabStop = false;
            this.reTabBut12EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut12EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut12EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut12EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey12Button
            // 
            this.reKey12Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey12Button.FlatAppearance.BorderSize = 0;
            this.reKey12Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey12Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey12Button.ForeColor = System.Drawing.Color.White;
            this.reKey12Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey12Button.Location = new System.Drawing.Point(4, 3);
            this.reKey12Button.Name = "reKey12Button";
            this.reKey12Button.Size = new System.Drawing.Size(41, 41);
            this.reKey12Button.TabIndex = 67;
            this.reKey12Button.Text = "12";
            this.reKey12Button.UseVisualStyleBackColor = true;
            this.reKey12Button.Click += new System.EventHandler(this.ReKey12Button_Click);
            // 
            // reTabBut12Ch2Button
            // 
            this.reTabBut12Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut12Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut12Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut12Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut12Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut12Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut12Ch2Button.Image")));
            this.reTabBut12Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut12Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut12Ch2Button.Name = "reTabBut12Ch2Button";
            this.reTabBut12Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut12Ch2Button.TabIndex = 68;
            this.reTabBut12Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut12Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut12Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut12Ch2Button.Click += new System.EventHandler(this.ReTabBut12Ch2Button_Click);
            // 
            // reTabBut12Ch4Button
            // 
            this.reTabBut12Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut12Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut12Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut12Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut12Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut12Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut12Ch4Button.Image")));
            this.reTabBut12Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut12Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut12Ch4Button.Name = "reTabBut12Ch4Button";
            this.reTabBut12Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut12Ch4Button.TabIndex = 70;
            this.reTabBut12Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut12Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut12Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut12Ch4Button.Click += new System.EventHandler(this.ReTabBut12Ch4Button_Click);
            // 
            // reTabBut12Ch3Button
            // 
            this.reTabBut12Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut12Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut12Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut12Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut12Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut12Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut12Ch3Button.Image")));
            this.reTabBut12Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut12Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut12Ch3Button.Name = "reTabBut12Ch3Button";
            this.reTabBut12Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut12Ch3Button.TabIndex = 69;
            this.reTabBut12Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut12Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut12Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut12Ch3Button.Click += new System.EventHandler(this.ReTabBut12Ch3Button_Click);
            // 
            // reTabBut12Ch1Button
            // 
            this.reTabBut12Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut12Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut12Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut12Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut12Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut12Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut12Ch1Button.Image")));
            this.reTabBut12Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut12Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut12Ch1Button.Name = "reTabBut12Ch1Button";
            this.reTabBut12Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut12Ch1Button.TabIndex = 66;
            this.reTabBut12Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut12Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut12Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut12Ch1Button.Click += new System.EventHandler(this.ReTabBut12Ch1Button_Click);
            // 
            // reTabButton4RowPanel
            // 
            this.reTabButton4RowPanel.Controls.Add(this.reTabBut4EnBleCheck);
            this.reTabButton4RowPanel.Controls.Add(this.reKey4Button);
            this.reTabButton4RowPanel.Controls.Add(this.reTabBut4Ch2Button);
            this.reTabButton4RowPanel.Controls.Add(this.reTabBut4Ch4Button);
            this.reTabButton4RowPanel.Controls.Add(this.reTabBut4Ch3Button);
            this.reTabButton4RowPanel.Controls.Add(this.reTabBut4Ch1Button);
            this.reTabButton4RowPanel.Location = new System.Drawing.Point(3, 182);
            this.reTabButton4RowPanel.Name = "reTabButton4RowPanel";
            this.reTabButton4RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton4RowPanel.TabIndex = 73;
            // 
            // reTabBut4EnBleCheck
            // 
            this.reTabBut4EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut4EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut4EnBleCheck.Image")));
            this.reTabBut4EnBleCheck.Location = new System.Drawing.Point(967, 15);
            this.reTabBut4EnBleCheck.Name = "reTabBut4EnBleCheck";
            this.reTabBut4EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut4EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut4EnBleCheck.TabIndex = 78;
            this.reTabBut4EnBleCheck.TabStop = false;
            this.reTabBut4EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut4EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut4EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut4EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey4Button
            // 
            this.reKey4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey4Button.FlatAppearance.BorderSize = 0;
            this.reKey4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey4Button.ForeColor = System.Drawing.Color.White;
            this.reKey4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey4Button.Location = new System.Drawing.Point(4, 3);
            this.reKey4Button.Name = "reKey4Button";
            this.reKey4Button.Size = new System.Drawing.Size(41, 41);
            this.reKey4Button.TabIndex = 67;
            this.reKey4Button.Text = "4";
            this.reKey4Button.UseVisualStyleBackColor = true;
            this.reKey4Button.Click += new System.EventHandler(this.ReKey4Button_Click);
            // 
            // reTabBut4Ch2Button
            // 
            this.reTabBut4Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut4Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut4Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut4Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut4Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut4Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut4Ch2Button.Image")));
            this.reTabBut4Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut4Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut4Ch2Button.Name = "reTabBut4Ch2Button";
            this.reTabBut4Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut4Ch2Button.TabIndex = 68;
            this.reTabBut4Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut4Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut4Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut4Ch2Button.Click += new System.EventHandler(this.ReTabBut4Ch2Button_Click);
            // 
            // reTabBut4Ch4Button
            // 
            this.reTabBut4Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut4Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut4Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut4Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut4Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut4Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut4Ch4Button.Image")));
            this.reTabBut4Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut4Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut4Ch4Button.Name = "reTabBut4Ch4Button";
            this.reTabBut4Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut4Ch4Button.TabIndex = 70;
            this.reTabBut4Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut4Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut4Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut4Ch4Button.Click += new System.EventHandler(this.ReTabBut4Ch4Button_Click);
            // 
            // reTabBut4Ch3Button
            // 
            this.reTabBut4Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut4Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut4Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut4Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut4Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut4Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut4Ch3Button.Image")));
            this.reTabBut4Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut4Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut4Ch3Button.Name = "reTabBut4Ch3Button";
            this.reTabBut4Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut4Ch3Button.TabIndex = 69;
            this.reTabBut4Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut4Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut4Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut4Ch3Button.Click += new System.EventHandler(this.ReTabBut4Ch3Button_Click);
            // 
            // reTabBut4Ch1Button
            // 
            this.reTabBut4Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut4Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut4Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut4Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut4Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut4Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut4Ch1Button.Image")));
            this.reTabBut4Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut4Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut4Ch1Button.Name = "reTabBut4Ch1Button";
            this.reTabBut4Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut4Ch1Button.TabIndex = 66;
            this.reTabBut4Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut4Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut4Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut4Ch1Button.Click += new System.EventHandler(this.ReTabBut4Ch1Button_Click);
            // 
            // reTabButton15RowPanel
            // 
            this.reTabButton15RowPanel.Controls.Add(this.reTabBut15EnBleCheck);
            this.reTabButton15RowPanel.Controls.Add(this.reKey15Button);
            this.reTabButton15RowPanel.Controls.Add(this.reTabBut15Ch2Button);
            this.reTabButton15RowPanel.Controls.Add(this.reTabBut15Ch4Button);
            this.reTabButton15RowPanel.Controls.Add(this.reTabBut15Ch3Button);
            this.reTabButton15RowPanel.Controls.Add(this.reTabBut15Ch1Button);
            this.reTabButton15RowPanel.Location = new System.Drawing.Point(5, 840);
            this.reTabButton15RowPanel.Name = "reTabButton15RowPanel";
            this.reTabButton15RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton15RowPanel.TabIndex = 83;
            this.reTabButton15RowPanel.Visible = false;
            // 
            // reTabBut15EnBleCheck
            // 
            this.reTabBut15EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut15EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut15EnBleCheck.Image")));
            this.reTabBut15EnBleCheck.Location = new System.Drawing.Point(965, 14);
            this.reTabBut15EnBleCheck.Name = "reTabBut15EnBleCheck";
            this.reTabBut15EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut15EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut15EnBleCheck.TabIndex = 83;
            this.reTabBut15EnBleCheck.TabStop = false;
            this.reTabBut15EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut15EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut15EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut15EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey15Button
            // 
            this.reKey15Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey15Button.FlatAppearance.BorderSize = 0;
            this.reKey15Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey15Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey15Button.ForeColor = System.Drawing.Color.White;
            this.reKey15Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey15Button.Location = new System.Drawing.Point(4, 3);
            this.reKey15Button.Name = "reKey15Button";
            this.reKey15Button.Size = new System.Drawing.Size(41, 41);
            this.reKey15Button.TabIndex = 67;
            this.reKey15Button.Text = "15";
            this.reKey15Button.UseVisualStyleBackColor = true;
            this.reKey15Button.Click += new System.EventHandler(this.ReKey15Button_Click);
            // 
            // reTabBut15Ch2Button
            // 
            this.reTabBut15Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut15Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut15Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut15Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut15Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut15Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut15Ch2Button.Image")));
            this.reTabBut15Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut15Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut15Ch2Button.Name = "reTabBut15Ch2Button";
            this.reTabBut15Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut15Ch2Button.TabIndex = 68;
            this.reTabBut15Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut15Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut15Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut15Ch2Button.Click += new System.EventHandler(this.ReTabBut15Ch2Button_Click);
            // 
            // reTabBut15Ch4Button
            // 
            this.reTabBut15Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut15Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut15Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut15Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut15Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut15Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut15Ch4Button.Image")));
            this.reTabBut15Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut15Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut15Ch4Button.Name = "reTabBut15Ch4Button";
            this.reTabBut15Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut15Ch4Button.TabIndex = 70;
            this.reTabBut15Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut15Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut15Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut15Ch4Button.Click += new System.EventHandler(this.ReTabBut15Ch4Button_Click);
            // 
            // reTabBut15Ch3Button
            // 
            this.reTabBut15Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut15Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut15Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut15Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut15Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut15Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut15Ch3Button.Image")));
            this.reTabBut15Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut15Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut15Ch3Button.Name = "reTabBut15Ch3Button";
            this.reTabBut15Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut15Ch3Button.TabIndex = 69;
            this.reTabBut15Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut15Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut15Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut15Ch3Button.Click += new System.EventHandler(this.ReTabBut15Ch3Button_Click);
            // 
            // reTabBut15Ch1Button
            // 
            this.reTabBut15Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut15Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut15Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut15Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut15Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut15Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut15Ch1Button.Image")));
            this.reTabBut15Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut15Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut15Ch1Button.Name = "reTabBut15Ch1Button";
            this.reTabBut15Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut15Ch1Button.TabIndex = 66;
            this.reTabBut15Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut15Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut15Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut15Ch1Button.Click += new System.EventHandler(this.ReTabBut15Ch1Button_Click);
            // 
            // reTabButton7RowPanel
            // 
            this.reTabButton7RowPanel.Controls.Add(this.reTabBut7EnBleCheck);
            this.reTabButton7RowPanel.Controls.Add(this.reKey7Button);
            this.reTabButton7RowPanel.Controls.Add(this.reTabBut7Ch2Button);
            this.reTabButton7RowPanel.Controls.Add(this.reTabBut7Ch4Button);
            this.reTabButton7RowPanel.Controls.Add(this.reTabBut7Ch3Button);
            this.reTabButton7RowPanel.Controls.Add(this.reTabBut7Ch1Button);
            this.reTabButton7RowPanel.Location = new System.Drawing.Point(4, 362);
            this.reTabButton7RowPanel.Name = "reTabButton7RowPanel";
            this.reTabButton7RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton7RowPanel.TabIndex = 75;
            this.reTabButton7RowPanel.Visible = false;
            // 
            // reTabBut7EnBleCheck
            // 
            this.reTabBut7EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut7EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut7EnBleCheck.Image")));
            this.reTabBut7EnBleCheck.Location = new System.Drawing.Point(966, 14);
            this.reTabBut7EnBleCheck.Name = "reTabBut7EnBleCheck";
            this.reTabBut7EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut7EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut7EnBleCheck.TabIndex = 80;
            this.reTabBut7EnBleCheck.TabStop = false;
            this.reTabBut7EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut7EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut7EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut7EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey7Button
            // 
            this.reKey7Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey7Button.FlatAppearance.BorderSize = 0;
            this.reKey7Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey7Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey7Button.ForeColor = System.Drawing.Color.White;
            this.reKey7Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey7Button.Location = new System.Drawing.Point(4, 3);
            this.reKey7Button.Name = "reKey7Button";
            this.reKey7Button.Size = new System.Drawing.Size(41, 41);
            this.reKey7Button.TabIndex = 67;
            this.reKey7Button.Text = "7";
            this.reKey7Button.UseVisualStyleBackColor = true;
            this.reKey7Button.Click += new System.EventHandler(this.ReKey7Button_Click);
            // 
            // reTabBut7Ch2Button
            // 
            this.reTabBut7Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut7Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut7Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut7Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut7Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut7Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut7Ch2Button.Image")));
            this.reTabBut7Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut7Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut7Ch2Button.Name = "reTabBut7Ch2Button";
            this.reTabBut7Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut7Ch2Button.TabIndex = 68;
            this.reTabBut7Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut7Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut7Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut7Ch2Button.Click += new System.EventHandler(this.ReTabBut7Ch2Button_Click);
            // 
            // reTabBut7Ch4Button
            // 
            this.reTabBut7Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut7Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut7Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut7Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut7Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut7Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut7Ch4Button.Image")));
            this.reTabBut7Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut7Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut7Ch4Button.Name = "reTabBut7Ch4Button";
            this.reTabBut7Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut7Ch4Button.TabIndex = 70;
            this.reTabBut7Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut7Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut7Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut7Ch4Button.Click += new System.EventHandler(this.ReTabBut7Ch4Button_Click);
            // 
            // reTabBut7Ch3Button
            // 
            this.reTabBut7Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut7Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut7Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut7Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut7Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut7Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut7Ch3Button.Image")));
            this.reTabBut7Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut7Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut7Ch3Button.Name = "reTabBut7Ch3Button";
            this.reTabBut7Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut7Ch3Button.TabIndex = 69;
            this.reTabBut7Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut7Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut7Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut7Ch3Button.Click += new System.EventHandler(this.ReTabBut7Ch3Button_Click);
            // 
            // reTabBut7Ch1Button
            // 
            this.reTabBut7Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut7Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut7Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut7Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut7Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut7Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut7Ch1Button.Image")));
            this.reTabBut7Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut7Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut7Ch1Button.Name = "reTabBut7Ch1Button";
            this.reTabBut7Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut7Ch1Button.TabIndex = 66;
            this.reTabBut7Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut7Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut7Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut7Ch1Button.Click += new System.EventHandler(this.ReTabBut7Ch1Button_Click);
            // 
            // reTabButton11RowPanel
            // 
            this.reTabButton11RowPanel.Controls.Add(this.reTabBut11EnBleCheck);
            this.reTabButton11RowPanel.Controls.Add(this.reKey11Button);
            this.reTabButton11RowPanel.Controls.Add(this.reTabBut11Ch2Button);
            this.reTabButton11RowPanel.Controls.Add(this.reTabBut11Ch4Button);
            this.reTabButton11RowPanel.Controls.Add(this.reTabBut11Ch3Button);
            this.reTabButton11RowPanel.Controls.Add(this.reTabBut11Ch1Button);
            this.reTabButton11RowPanel.Location = new System.Drawing.Point(5, 602);
            this.reTabButton11RowPanel.Name = "reTabButton11RowPanel";
            this.reTabButton11RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton11RowPanel.TabIndex = 79;
            this.reTabButton11RowPanel.Visible = false;
            // 
            // reTabBut11EnBleCheck
            // 
            this.reTabBut11EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut11EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut11EnBleCheck.Image")));
            this.reTabBut11EnBleCheck.Location = new System.Drawing.Point(965, 13);
            this.reTabBut11EnBleCheck.Name = "reTabBut11EnBleCheck";
            this.reTabBut11EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut11EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut11EnBleCheck.TabIndex = 82;
            this.reTabBut11EnBleCheck.TabStop = false;
            this.reTabBut11EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut11EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut11EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut11EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey11Button
            // 
            this.reKey11Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey11Button.FlatAppearance.BorderSize = 0;
            this.reKey11Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey11Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey11Button.ForeColor = System.Drawing.Color.White;
            this.reKey11Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey11Button.Location = new System.Drawing.Point(4, 3);
            this.reKey11Button.Name = "reKey11Button";
            this.reKey11Button.Size = new System.Drawing.Size(41, 41);
            this.reKey11Button.TabIndex = 67;
            this.reKey11Button.Text = "11";
            this.reKey11Button.UseVisualStyleBackColor = true;
            this.reKey11Button.Click += new System.EventHandler(this.ReKey11Button_Click);
            // 
            // reTabBut11Ch2Button
            // 
            this.reTabBut11Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut11Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut11Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut11Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut11Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut11Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut11Ch2Button.Image")));
            this.reTabBut11Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut11Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut11Ch2Button.Name = "reTabBut11Ch2Button";
            this.reTabBut11Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut11Ch2Button.TabIndex = 68;
            this.reTabBut11Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut11Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut11Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut11Ch2Button.Click += new System.EventHandler(this.ReTabBut11Ch2Button_Click);
            // 
            // reTabBut11Ch4Button
            // 
            this.reTabBut11Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut11Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut11Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut11Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut11Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut11Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut11Ch4Button.Image")));
            this.reTabBut11Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut11Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut11Ch4Button.Name = "reTabBut11Ch4Button";
            this.reTabBut11Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut11Ch4Button.TabIndex = 70;
            this.reTabBut11Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut11Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut11Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut11Ch4Button.Click += new System.EventHandler(this.ReTabBut11Ch4Button_Click);
            // 
            // reTabBut11Ch3Button
            // 
            this.reTabBut11Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut11Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut11Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut11Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut11Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut11Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut11Ch3Button.Image")));
            this.reTabBut11Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut11Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut11Ch3Button.Name = "reTabBut11Ch3Button";
            this.reTabBut11Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut11Ch3Button.TabIndex = 69;
            this.reTabBut11Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut11Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
