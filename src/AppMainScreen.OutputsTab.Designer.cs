using System.Drawing;
using System.Windows.Forms;
using PrivoZa.Properties;
using Microsoft.Win32;

namespace PrivoZa
{
    /// <summary>
    ///     Implementacja okna głównego aplikacji do konfiguracji urządzenia BT3.
    /// </summary>
    public partial class AppMainScreen : Form, IMainScreen
	{
        private void InitializeComponentPart3()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
			// 
			// outTabTime3MinBox
			// 
			this.outTabTime3MinBox.ForeColor = Color.FromArgb(210, 214, 215);
			this.outTabTime3MinBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime3MinBox.MaxLength = 2;
			this.outTabTime3MinBox.Name = "outTabTime3MinBox";
			this.outTabTime3MinBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime3MinBox.TabIndex = 11;
			this.outTabTime3MinBox.Text = "00";
			this.outTabTime3MinBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime3MinBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime3Box_KeyUp);
			// 
			// outTabTime3TensPanel
			// 
			this.outTabTime3TensPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime3TensPanel.Controls.Add(this.outTabTime3TensBox);
			this.outTabTime3TensPanel.Location = new System.Drawing.Point(96, 2);
			this.outTabTime3TensPanel.Name = "outTabTime3TensPanel";
			this.outTabTime3TensPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime3TensPanel.TabIndex = 103;
			// 
			// outTabTime3TensBox
			// 
			this.outTabTime3TensBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime3TensBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime3TensBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime3TensBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime3TensBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime3TensBox.MaxLength = 1;
			this.outTabTime3TensBox.Name = "outTabTime3TensBox";
			this.outTabTime3TensBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime3TensBox.TabIndex = 11;
			this.outTabTime3TensBox.Text = "0";
			this.outTabTime3TensBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime3TensBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime3TensBox_KeyUp);
			// 
			// outTabTime3SecPanel
			// 
			this.outTabTime3SecPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime3SecPanel.Controls.Add(this.outTabTime3SecBox);
			this.outTabTime3SecPanel.Location = new System.Drawing.Point(48, 2);
			this.outTabTime3SecPanel.Name = "outTabTime3SecPanel";
			this.outTabTime3SecPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime3SecPanel.TabIndex = 102;
			// 
			// outTabTime3SecBox
			// 
			this.outTabTime3SecBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime3SecBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime3SecBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime3SecBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime3SecBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime3SecBox.MaxLength = 2;
			this.outTabTime3SecBox.Name = "outTabTime3SecBox";
			this.outTabTime3SecBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime3SecBox.TabIndex = 11;
			this.outTabTime3SecBox.Text = "00";
			this.outTabTime3SecBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime3SecBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime3SecBox_KeyUp);
			// 
			// outTabDot5
			// 
			this.outTabDot5.AutoSize = true;
			this.outTabDot5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot5.Location = new System.Drawing.Point(39, 11);
			this.outTabDot5.Name = "outTabDot5";
			this.outTabDot5.Size = new System.Drawing.Size(13, 19);
			this.outTabDot5.TabIndex = 104;
			this.outTabDot5.Text = ":";
			// 
			// outTabDot6
			// 
			this.outTabDot6.AutoSize = true;
			this.outTabDot6.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot6.Location = new System.Drawing.Point(88, 13);
			this.outTabDot6.Name = "outTabDot6";
			this.outTabDot6.Size = new System.Drawing.Size(13, 19);
			this.outTabDot6.TabIndex = 106;
			this.outTabDot6.Text = ".";
			// 
			// outTabTime2Panel
			// 
			this.outTabTime2Panel.Controls.Add(this.outTabTime2MinPanel);
			this.outTabTime2Panel.Controls.Add(this.outTabTime2TensPanel);
			this.outTabTime2Panel.Controls.Add(this.outTabTime2SecPanel);
			this.outTabTime2Panel.Controls.Add(this.outTabDot3);
			this.outTabTime2Panel.Controls.Add(this.outTabDot4);
			this.outTabTime2Panel.Location = new System.Drawing.Point(427, 277);
			this.outTabTime2Panel.Name = "outTabTime2Panel";
			this.outTabTime2Panel.Size = new System.Drawing.Size(140, 45);
			this.outTabTime2Panel.TabIndex = 106;
			// 
			// outTabTime2MinPanel
			// 
			this.outTabTime2MinPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2MinPanel.Controls.Add(this.outTabTime2MinBox);
			this.outTabTime2MinPanel.Location = new System.Drawing.Point(0, 2);
			this.outTabTime2MinPanel.Name = "outTabTime2MinPanel";
			this.outTabTime2MinPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime2MinPanel.TabIndex = 62;
			// 
			// outTabTime2MinBox
			// 
			this.outTabTime2MinBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2MinBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime2MinBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime2MinBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime2MinBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime2MinBox.MaxLength = 2;
			this.outTabTime2MinBox.Name = "outTabTime2MinBox";
			this.outTabTime2MinBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime2MinBox.TabIndex = 11;
			this.outTabTime2MinBox.Text = "00";
			this.outTabTime2MinBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime2MinBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime2Box_KeyUp);
			// 
			// outTabTime2TensPanel
			// 
			this.outTabTime2TensPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2TensPanel.Controls.Add(this.outTabTime2TensBox);
			this.outTabTime2TensPanel.Location = new System.Drawing.Point(96, 2);
			this.outTabTime2TensPanel.Name = "outTabTime2TensPanel";
			this.outTabTime2TensPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime2TensPanel.TabIndex = 103;
			// 
			// outTabTime2TensBox
			// 
			this.outTabTime2TensBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2TensBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime2TensBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime2TensBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime2TensBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime2TensBox.MaxLength = 1;
			this.outTabTime2TensBox.Name = "outTabTime2TensBox";
			this.outTabTime2TensBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime2TensBox.TabIndex = 11;
			this.outTabTime2TensBox.Text = "0";
			this.outTabTime2TensBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime2TensBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime2TensBox_KeyUp);
			// 
			// outTabTime2SecPanel
			// 
			this.outTabTime2SecPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2SecPanel.Controls.Add(this.outTabTime2SecBox);
			this.outTabTime2SecPanel.Location = new System.Drawing.Point(48, 2);
			this.outTabTime2SecPanel.Name = "outTabTime2SecPanel";
			this.outTabTime2SecPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime2SecPanel.TabIndex = 102;
			// 
			// outTabTime2SecBox
			// 
			this.outTabTime2SecBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime2SecBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime2SecBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime2SecBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime2SecBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime2SecBox.MaxLength = 2;
			this.outTabTime2SecBox.Name = "outTabTime2SecBox";
			this.outTabTime2SecBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime2SecBox.TabIndex = 11;
			this.outTabTime2SecBox.Text = "00";
			this.outTabTime2SecBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime2SecBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime2SecBox_KeyUp);
			// 
			// outTabDot3
			// 
			this.outTabDot3.AutoSize = true;
			this.outTabDot3.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot3.Location = new System.Drawing.Point(39, 11);
			this.outTabDot3.Name = "outTabDot3";
			this.outTabDot3.Size = new System.Drawing.Size(13, 19);
			this.outTabDot3.TabIndex = 104;
			this.outTabDot3.Text = ":";
			// 
			// outTabDot4
			// 
			this.outTabDot4.AutoSize = true;
			this.outTabDot4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot4.Location = new System.Drawing.Point(88, 13);
			this.outTabDot4.Name = "outTabDot4";
			this.outTabDot4.Size = new System.Drawing.Size(13, 19);
			this.outTabDot4.TabIndex = 106;
			this.outTabDot4.Text = ".";
			// 
			// outTabTime1Panel
			// 
			this.outTabTime1Panel.Controls.Add(this.outTabTime1MinPanel);
			this.outTabTime1Panel.Controls.Add(this.outTabTime1TensPanel);
			this.outTabTime1Panel.Controls.Add(this.outTabTime1SecPanel);
			this.outTabTime1Panel.Controls.Add(this.outTabDot1);
			this.outTabTime1Panel.Controls.Add(this.outTabDot2);
			this.outTabTime1Panel.Location = new System.Drawing.Point(429, 126);
			this.outTabTime1Panel.Name = "outTabTime1Panel";
			this.outTabTime1Panel.Size = new System.Drawing.Size(140, 45);
			this.outTabTime1Panel.TabIndex = 105;
			// 
			// outTabTime1MinPanel
			// 
			this.outTabTime1MinPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1MinPanel.Controls.Add(this.outTabTime1MinBox);
			this.outTabTime1MinPanel.Location = new System.Drawing.Point(0, 2);
			this.outTabTime1MinPanel.Name = "outTabTime1MinPanel";
			this.outTabTime1MinPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime1MinPanel.TabIndex = 62;
			// 
			// outTabTime1MinBox
			// 
			this.outTabTime1MinBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1MinBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime1MinBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime1MinBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime1MinBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime1MinBox.MaxLength = 2;
			this.outTabTime1MinBox.Name = "outTabTime1MinBox";
			this.outTabTime1MinBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime1MinBox.TabIndex = 11;
			this.outTabTime1MinBox.Text = "00";
			this.outTabTime1MinBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime1MinBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime1Box_KeyUp);
			// 
			// outTabTime1TensPanel
			// 
			this.outTabTime1TensPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1TensPanel.Controls.Add(this.outTabTime1TensBox);
			this.outTabTime1TensPanel.Location = new System.Drawing.Point(96, 2);
			this.outTabTime1TensPanel.Name = "outTabTime1TensPanel";
			this.outTabTime1TensPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime1TensPanel.TabIndex = 103;
			// 
			// outTabTime1TensBox
			// 
			this.outTabTime1TensBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1TensBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime1TensBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime1TensBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime1TensBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime1TensBox.MaxLength = 1;
			this.outTabTime1TensBox.Name = "outTabTime1TensBox";
			this.outTabTime1TensBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime1TensBox.TabIndex = 11;
			this.outTabTime1TensBox.Text = "0";
			this.outTabTime1TensBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime1TensBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime1TensBox_KeyUp);
			// 
			// outTabTime1SecPanel
			// 
			this.outTabTime1SecPanel.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1SecPanel.Controls.Add(this.outTabTime1SecBox);
			this.outTabTime1SecPanel.Location = new System.Drawing.Point(48, 2);
			this.outTabTime1SecPanel.Name = "outTabTime1SecPanel";
			this.outTabTime1SecPanel.Size = new System.Drawing.Size(44, 41);
			this.outTabTime1SecPanel.TabIndex = 102;
			// 
			// outTabTime1SecBox
			// 
			this.outTabTime1SecBox.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTime1SecBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabTime1SecBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime1SecBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabTime1SecBox.Location = new System.Drawing.Point(5, 10);
			this.outTabTime1SecBox.MaxLength = 2;
			this.outTabTime1SecBox.Name = "outTabTime1SecBox";
			this.outTabTime1SecBox.Size = new System.Drawing.Size(36, 20);
			this.outTabTime1SecBox.TabIndex = 11;
			this.outTabTime1SecBox.Text = "00";
			this.outTabTime1SecBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.outTabTime1SecBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabTime1SecBox_KeyUp);
			// 
			// outTabDot1
			// 
			this.outTabDot1.AutoSize = true;
			this.outTabDot1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot1.Location = new System.Drawing.Point(39, 11);
			this.outTabDot1.Name = "outTabDot1";
			this.outTabDot1.Size = new System.Drawing.Size(13, 19);
			this.outTabDot1.TabIndex = 104;
			this.outTabDot1.Text = ":";
			// 
			// outTabDot2
			// 
			this.outTabDot2.AutoSize = true;
			this.outTabDot2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDot2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDot2.Location = new System.Drawing.Point(88, 13);
			this.outTabDot2.Name = "outTabDot2";
			this.outTabDot2.Size = new System.Drawing.Size(13, 19);
			this.outTabDot2.TabIndex = 106;
			this.outTabDot2.Text = ".";
			// 
			// outTabTime4WarningLabel
			// 
			this.outTabTime4WarningLabel.AutoSize = true;
			this.outTabTime4WarningLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime4WarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabTime4WarningLabel.Location = new System.Drawing.Point(435, 627);
			this.outTabTime4WarningLabel.Name = "outTabTime4WarningLabel";
			this.outTabTime4WarningLabel.Size = new System.Drawing.Size(187, 15);
			this.outTabTime4WarningLabel.TabIndex = 100;
			this.outTabTime4WarningLabel.Text = "Dopuszczalny format to: mm:ss:d";
			this.outTabTime4WarningLabel.Visible = false;
			// 
			// outTabTime3WarningLabel
			// 
			this.outTabTime3WarningLabel.AutoSize = true;
			this.outTabTime3WarningLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime3WarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabTime3WarningLabel.Location = new System.Drawing.Point(437, 478);
			this.outTabTime3WarningLabel.Name = "outTabTime3WarningLabel";
			this.outTabTime3WarningLabel.Size = new System.Drawing.Size(187, 15);
			this.outTabTime3WarningLabel.TabIndex = 99;
			this.outTabTime3WarningLabel.Text = "Dopuszczalny format to: mm:ss:d";
			this.outTabTime3WarningLabel.Visible = false;
			// 
			// outTabTime2WarningLabel
			// 
			this.outTabTime2WarningLabel.AutoSize = true;
			this.outTabTime2WarningLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime2WarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabTime2WarningLabel.Location = new System.Drawing.Point(437, 326);
			this.outTabTime2WarningLabel.Name = "outTabTime2WarningLabel";
			this.outTabTime2WarningLabel.Size = new System.Drawing.Size(187, 15);
			this.outTabTime2WarningLabel.TabIndex = 98;
			this.outTabTime2WarningLabel.Text = "Dopuszczalny format to: mm:ss:d";
			this.outTabTime2WarningLabel.Visible = false;
			// 
			// outTabTime1WarningLabel
			// 
			this.outTabTime1WarningLabel.AutoSize = true;
			this.outTabTime1WarningLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTime1WarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabTime1WarningLabel.Location = new System.Drawing.Point(439, 175);
			this.outTabTime1WarningLabel.Name = "outTabTime1WarningLabel";
			this.outTabTime1WarningLabel.Size = new System.Drawing.Size(187, 15);
			this.outTabTime1WarningLabel.TabIndex = 97;
			this.outTabTime1WarningLabel.Text = "Dopuszczalny format to: mm:ss:d";
			this.outTabTime1WarningLabel.Visible = false;
			// 
			// outTabChannelModePanel
			// 
			this.outTabChannelModePanel.Controls.Add(this.outTabBistableModeButton);
			this.outTabChannelModePanel.Controls.Add(this.outTabMonostableModeButton);
			this.outTabChannelModePanel.Controls.Add(this.outTabMomentaryModeButton);
			this.outTabChannelModePanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.outTabChannelModePanel.Location = new System.Drawing.Point(720, 435);
			this.outTabChannelModePanel.Name = "outTabChannelModePanel";
			this.outTabChannelModePanel.Size = new System.Drawing.Size(325, 143);
			this.outTabChannelModePanel.TabIndex = 96;
			this.outTabChannelModePanel.Visible = false;
			// 
			// outTabBistableModeButton
			// 
			this.outTabBistableModeButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabBistableModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabBistableModeButton.FlatAppearance.BorderSize = 0;
			this.outTabBistableModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabBistableModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabBistableModeButton.ForeColor = System.Drawing.Color.White;
			this.outTabBistableModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabBistableModeButton.Location = new System.Drawing.Point(3, 3);
			this.outTabBistableModeButton.Name = "outTabBistableModeButton";
			this.outTabBistableModeButton.Size = new System.Drawing.Size(317, 41);
			this.outTabBistableModeButton.TabIndex = 67;
			this.outTabBistableModeButton.Text = "BISTABILNY";
			this.outTabBistableModeButton.UseVisualStyleBackColor = false;
			this.outTabBistableModeButton.Click += new System.EventHandler(this.OutTabBistableModeButton_Click);
			// 
			// outTabMonostableModeButton
			// 
			this.outTabMonostableModeButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMonostableModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMonostableModeButton.FlatAppearance.BorderSize = 0;
			this.outTabMonostableModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMonostableModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMonostableModeButton.ForeColor = System.Drawing.Color.White;
			this.outTabMonostableModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMonostableModeButton.Location = new System.Drawing.Point(3, 50);
			this.outTabMonostableModeButton.Name = "outTabMonostableModeButton";
			this.outTabMonostableModeButton.Size = new System.Drawing.Size(317, 41);
			this.outTabMonostableModeButton.TabIndex = 68;
			this.outTabMonostableModeButton.Text = "MONOSTABILNY";
			this.outTabMonostableModeButton.UseVisualStyleBackColor = false;
			this.outTabMonostableModeButton.Click += new System.EventHandler(this.OutTabMonostableModeButton_Click);
			// 
			// outTabMomentaryModeButton
			// 
			this.outTabMomentaryModeButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMomentaryModeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMomentaryModeButton.FlatAppearance.BorderSize = 0;
			this.outTabMomentaryModeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMomentaryModeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMomentaryModeButton.ForeColor = System.Drawing.Color.White;
			this.outTabMomentaryModeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMomentaryModeButton.Location = new System.Drawing.Point(3, 97);
			this.outTabMomentaryModeButton.Name = "outTabMomentaryModeButton";
			this.outTabMomentaryModeButton.Size = new System.Drawing.Size(317, 41);
			this.outTabMomentaryModeButton.TabIndex = 69;
			this.outTabMomentaryModeButton.Text = "CHWILOWY";
			this.outTabMomentaryModeButton.UseVisualStyleBackColor = false;
			this.outTabMomentaryModeButton.Click += new System.EventHandler(this.OutTabMomentaryModeButton_Click);
			// 
			// outTabPrintButton
			// 
			this.outTabPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.outTabPrintButton.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabPrintButton.FlatAppearance.BorderSize = 0;
			this.outTabPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabPrintButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabPrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabPrintButton.Location = new System.Drawing.Point(690, 10);
			this.outTabPrintButton.Name = "outTabPrintButton";
			this.outTabPrintButton.Size = new System.Drawing.Size(164, 42);
			this.outTabPrintButton.TabIndex = 95;
			this.outTabPrintButton.Text = "DRUKUJ";
			this.outTabPrintButton.UseVisualStyleBackColor = false;
			this.outTabPrintButton.Click += new System.EventHandler(this.OutTabPrintButton_Click);
			// 
			// outTabCancelButton
			// 
			this.outTabCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.outTabCancelButton.BackColor = System.Drawing.Color.FromArgb(57, 57, 69);
			this.outTabCancelButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(186, 69, 91);
			this.outTabCancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabCancelButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabCancelButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabCancelButton.Location = new System.Drawing.Point(30, 630);
			this.outTabCancelButton.Name = "outTabCancelButton";
			this.outTabCancelButton.Size = new System.Drawing.Size(164, 42);
			this.outTabCancelButton.TabIndex = 94;
			this.outTabCancelButton.Text = "ANULUJ";
			this.outTabCancelButton.UseVisualStyleBackColor = false;
			this.outTabCancelButton.Visible = false;
			this.outTabCancelButton.Click += new System.EventHandler(this.OutTabCancelButton_Click);
			// 
			// outTabSaveButton
			// 
			this.outTabSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.outTabSaveButton.BackColor = System.Drawing.Color.FromArgb(186, 69, 91);
			this.outTabSaveButton.FlatAppearance.BorderSize = 0;
			this.outTabSaveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabSaveButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabSaveButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabSaveButton.Location = new System.Drawing.Point(210, 630);
			this.outTabSaveButton.Name = "outTabSaveButton";
			this.outTabSaveButton.Size = new System.Drawing.Size(164, 42);
			this.outTabSaveButton.TabIndex = 93;
			this.outTabSaveButton.Text = "ZAPISZ";
			this.outTabSaveButton.UseVisualStyleBackColor = false;
			this.outTabSaveButton.Visible = false;
			this.outTabSaveButton.Click += new System.EventHandler(this.OutTabSaveButton_Click);
			// 
			// outTabMode4Button
			// 
			this.outTabMode4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMode4Button.FlatAppearance.BorderSize = 2;
			this.outTabMode4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMode4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMode4Button.ForeColor = System.Drawing.Color.White;
			this.outTabMode4Button.Image = ((System.Drawing.Image)(resources.GetObject("outTabMode4Button.Image")));
			this.outTabMode4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMode4Button.Location = new System.Drawing.Point(86, 577);
			this.outTabMode4Button.Name = "outTabMode4Button";
			this.outTabMode4Button.Size = new System.Drawing.Size(323, 41);
			this.outTabMode4Button.TabIndex = 8;
			this.outTabMode4Button.Text = "TRYB MONOSTABILNY (mm:ss:d)";
			this.outTabMode4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.outTabMode4Button.UseVisualStyleBackColor = true;
			this.outTabMode4Button.Click += new System.EventHandler(this.OutTabMode4Button_Click);
			// 
			// outTabTest4Button
			// 
			this.outTabTest4Button.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTest4Button.FlatAppearance.BorderSize = 0;
			this.outTabTest4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabTest4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTest4Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabTest4Button.Location = new System.Drawing.Point(589, 585);
			this.outTabTest4Button.Name = "outTabTest4Button";
			this.outTabTest4Button.Size = new System.Drawing.Size(111, 33);
			this.outTabTest4Button.TabIndex = 91;
			this.outTabTest4Button.Text = "TEST";
			this.outTabTest4Button.UseVisualStyleBackColor = false;
			this.outTabTest4Button.Click += new System.EventHandler(this.OutTabTest4Button_Click);
			// 
			// outTabRememberBistable4Box
			// 
			this.outTabRememberBistable4Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabRememberBistable4Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabRememberBistable4Box.Image")));
			this.outTabRememberBistable4Box.Location = new System.Drawing.Point(589, 511);
			this.outTabRememberBistable4Box.Name = "outTabRememberBistable4Box";
			this.outTabRememberBistable4Box.Size = new System.Drawing.Size(25, 25);
			this.outTabRememberBistable4Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabRememberBistable4Box.TabIndex = 89;
			this.outTabRememberBistable4Box.TabStop = false;
			this.outTabRememberBistable4Box.Click += new System.EventHandler(this.OutTabRememberBistable1Box_Click);
			this.outTabRememberBistable4Box.MouseLeave += new System.EventHandler(this.OutTabRememberBistable1Box_MouseLeave);
			this.outTabRememberBistable4Box.MouseHover += new System.EventHandler(this.OutTabRememberBistable1Box_MouseHover);
			this.outTabRememberBistable4Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabRememberBistable1Box_MouseMove);
			// 
			// outTabRememberBistable4Label
			// 
			this.outTabRememberBistable4Label.AutoSize = true;
			this.outTabRememberBistable4Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabRememberBistable4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabRememberBistable4Label.Location = new System.Drawing.Point(623, 515);
			this.outTabRememberBistable4Label.Name = "outTabRememberBistable4Label";
			this.outTabRememberBistable4Label.Size = new System.Drawing.Size(307, 19);
			this.outTabRememberBistable4Label.TabIndex = 88;
			this.outTabRememberBistable4Label.Text = "Zapamiętaj stan bistabilny po zaniku zasilania";
			// 
			// outTabChNameBack4Panel
			// 
			this.outTabChNameBack4Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChNameBack4Panel.Controls.Add(this.outTabCh4CharCntLabel);
			this.outTabChNameBack4Panel.Controls.Add(this.outTabChState4Box);
			this.outTabChNameBack4Panel.Controls.Add(this.outTabChName4Box);
			this.outTabChNameBack4Panel.Location = new System.Drawing.Point(86, 510);
			this.outTabChNameBack4Panel.Name = "outTabChNameBack4Panel";
			this.outTabChNameBack4Panel.Size = new System.Drawing.Size(486, 41);
			this.outTabChNameBack4Panel.TabIndex = 87;
			// 
			// outTabCh4CharCntLabel
			// 
			this.outTabCh4CharCntLabel.AutoSize = true;
			this.outTabCh4CharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabCh4CharCntLabel.ForeColor = System.Drawing.Color.Gray;
			this.outTabCh4CharCntLabel.Location = new System.Drawing.Point(395, 14);
			this.outTabCh4CharCntLabel.Name = "outTabCh4CharCntLabel";
			this.outTabCh4CharCntLabel.Size = new System.Drawing.Size(41, 15);
			this.outTabCh4CharCntLabel.TabIndex = 97;
			this.outTabCh4CharCntLabel.Text = "[0/32]";
			// 
			// outTabChState4Box
			// 
			this.outTabChState4Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabChState4Box.Image")));
			this.outTabChState4Box.Location = new System.Drawing.Point(445, 3);
			this.outTabChState4Box.Name = "outTabChState4Box";
			this.outTabChState4Box.Size = new System.Drawing.Size(35, 35);
			this.outTabChState4Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabChState4Box.TabIndex = 65;
			this.outTabChState4Box.TabStop = false;
			// 
			// outTabChName4Box
			// 
			this.outTabChName4Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChName4Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabChName4Box.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChName4Box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabChName4Box.Location = new System.Drawing.Point(23, 10);
			this.outTabChName4Box.MaxLength = 32;
			this.outTabChName4Box.Name = "outTabChName4Box";
			this.outTabChName4Box.Size = new System.Drawing.Size(374, 20);
			this.outTabChName4Box.TabIndex = 4;
			this.outTabChName4Box.Text = "Wyjście 4";
			this.outTabChName4Box.TextChanged += new System.EventHandler(this.OutTabChName4Box_TextChanged);
			this.outTabChName4Box.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabChName1Box_KeyUp);
			this.outTabChName4Box.Leave += new System.EventHandler(this.OutTabChName4Box_Leave);
			// 
			// outTabChNum4Panel
			// 
			this.outTabChNum4Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabChNum4Panel.Controls.Add(this.outTabChNum4Label);
			this.outTabChNum4Panel.Location = new System.Drawing.Point(30, 510);
			this.outTabChNum4Panel.Name = "outTabChNum4Panel";
			this.outTabChNum4Panel.Size = new System.Drawing.Size(41, 41);
			this.outTabChNum4Panel.TabIndex = 86;
			// 
			// outTabChNum4Label
			// 
			this.outTabChNum4Label.AutoSize = true;
			this.outTabChNum4Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChNum4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabChNum4Label.Location = new System.Drawing.Point(12, 11);
			this.outTabChNum4Label.Name = "outTabChNum4Label";
			this.outTabChNum4Label.Size = new System.Drawing.Size(17, 19);
			this.outTabChNum4Label.TabIndex = 3;
			this.outTabChNum4Label.Text = "4";
			// 
			// outTabDoublePress4Box
			// 
			this.outTabDoublePress4Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabDoublePress4Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabDoublePress4Box.Image")));
			this.outTabDoublePress4Box.Location = new System.Drawing.Point(589, 546);
			this.outTabDoublePress4Box.Name = "outTabDoublePress4Box";
			this.outTabDoublePress4Box.Size = new System.Drawing.Size(25, 25);
			this.outTabDoublePress4Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabDoublePress4Box.TabIndex = 85;
			this.outTabDoublePress4Box.TabStop = false;
			this.outTabDoublePress4Box.Click += new System.EventHandler(this.OutTabDoublePress1Box_Click);
			this.outTabDoublePress4Box.MouseLeave += new System.EventHandler(this.OutTabDoublePress1Box_MouseLeave);
			this.outTabDoublePress4Box.MouseHover += new System.EventHandler(this.OutTabDoublePress1Box_MouseHover);
			this.outTabDoublePress4Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabDoublePress1Box_MouseMove);
			// 
			// outTabDoublePress4Label
			// 
			this.outTabDoublePress4Label.AutoSize = true;
			this.outTabDoublePress4Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDoublePress4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDoublePress4Label.Location = new System.Drawing.Point(621, 548);
			this.outTabDoublePress4Label.Name = "outTabDoublePress4Label";
			this.outTabDoublePress4Label.Size = new System.Drawing.Size(144, 19);
			this.outTabDoublePress4Label.TabIndex = 84;
			this.outTabDoublePress4Label.Text = "Podwójne wciśnięcie";
			// 
			// outTabMode3Button
			// 
			this.outTabMode3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMode3Button.FlatAppearance.BorderSize = 2;
			this.outTabMode3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMode3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMode3Button.ForeColor = System.Drawing.Color.White;
			this.outTabMode3Button.Image = ((System.Drawing.Image)(resources.GetObject("outTabMode3Button.Image")));
			this.outTabMode3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMode3Button.Location = new System.Drawing.Point(86, 427);
			this.outTabMode3Button.Name = "outTabMode3Button";
			this.outTabMode3Button.Size = new System.Drawing.Size(323, 41);
			this.outTabMode3Button.TabIndex = 7;
			this.outTabMode3Button.Text = "TRYB MONOSTABILNY (mm:ss:d)";
			this.outTabMode3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.outTabMode3Button.UseVisualStyleBackColor = true;
			this.outTabMode3Button.Click += new System.EventHandler(this.OutTabMode3Button_Click);
			// 
			// outTabTest3Button
			// 
			this.outTabTest3Button.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTest3Button.FlatAppearance.BorderSize = 0;
			this.outTabTest3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabTest3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTest3Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabTest3Button.Location = new System.Drawing.Point(589, 435);
			this.outTabTest3Button.Name = "outTabTest3Button";
			this.outTabTest3Button.Size = new System.Drawing.Size(111, 33);
			this.outTabTest3Button.TabIndex = 82;
			this.outTabTest3Button.Text = "TEST";
			this.outTabTest3Button.UseVisualStyleBackColor = false;
			this.outTabTest3Button.Click += new System.EventHandler(this.OutTabTest3Button_Click);
			// 
			// outTabRememberBistable3Box
			// 
			this.outTabRememberBistable3Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabRememberBistable3Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabRememberBistable3Box.Image")));
			this.outTabRememberBistable3Box.Location = new System.Drawing.Point(589, 361);
			this.outTabRememberBistable3Box.Name = "outTabRememberBistable3Box";
			this.outTabRememberBistable3Box.Size = new System.Drawing.Size(25, 25);
			this.outTabRememberBistable3Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabRememberBistable3Box.TabIndex = 80;
			this.outTabRememberBistable3Box.TabStop = false;
			this.outTabRememberBistable3Box.Click += new System.EventHandler(this.OutTabRememberBistable1Box_Click);
			this.outTabRememberBistable3Box.MouseLeave += new System.EventHandler(this.OutTabRememberBistable1Box_MouseLeave);
			this.outTabRememberBistable3Box.MouseHover += new System.EventHandler(this.OutTabRememberBistable1Box_MouseHover);
			this.outTabRememberBistable3Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabRememberBistable1Box_MouseMove);
			// 
			// outTabRememberBistable3Label
			// 
			this.outTabRememberBistable3Label.AutoSize = true;
			this.outTabRememberBistable3Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabRememberBistable3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabRememberBistable3Label.Location = new System.Drawing.Point(623, 365);
			this.outTabRememberBistable3Label.Name = "outTabRememberBistable3Label";
			this.outTabRememberBistable3Label.Size = new System.Drawing.Size(307, 19);
			this.outTabRememberBistable3Label.TabIndex = 79;
			this.outTabRememberBistable3Label.Text = "Zapamiętaj stan bistabilny po zaniku zasilania";
			// 
			// outTabChNameBack3Panel
			// 
			this.outTabChNameBack3Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChNameBack3Panel.Controls.Add(this.outTabCh3CharCntLabel);
			this.outTabChNameBack3Panel.Controls.Add(this.outTabChState3Box);
			this.outTabChNameBack3Panel.Controls.Add(this.outTabChName3Box);
			this.outTabChNameBack3Panel.Location = new System.Drawing.Point(86, 360);
			this.outTabChNameBack3Panel.Name = "outTabChNameBack3Panel";
			this.outTabChNameBack3Panel.Size = new System.Drawing.Size(486, 41);
			this.outTabChNameBack3Panel.TabIndex = 78;
			// 
			// outTabCh3CharCntLabel
			// 
			this.outTabCh3CharCntLabel.AutoSize = true;
			this.outTabCh3CharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabCh3CharCntLabel.ForeColor = System.Drawing.Color.Gray;
			this.outTabCh3CharCntLabel.Location = new System.Drawing.Point(395, 12);
			this.outTabCh3CharCntLabel.Name = "outTabCh3CharCntLabel";
			this.outTabCh3CharCntLabel.Size = new System.Drawing.Size(41, 15);
			this.outTabCh3CharCntLabel.TabIndex = 97;
			this.outTabCh3CharCntLabel.Text = "[0/32]";
			// 
			// outTabChState3Box
			// 
			this.outTabChState3Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabChState3Box.Image")));
			this.outTabChState3Box.Location = new System.Drawing.Point(445, 3);
			this.outTabChState3Box.Name = "outTabChState3Box";
			this.outTabChState3Box.Size = new System.Drawing.Size(35, 35);
			this.outTabChState3Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabChState3Box.TabIndex = 65;
			this.outTabChState3Box.TabStop = false;
			// 
			// outTabChName3Box
			// 
			this.outTabChName3Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChName3Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabChName3Box.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChName3Box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabChName3Box.Location = new System.Drawing.Point(23, 10);
			this.outTabChName3Box.MaxLength = 32;
			this.outTabChName3Box.Name = "outTabChName3Box";
			this.outTabChName3Box.Size = new System.Drawing.Size(374, 20);
			this.outTabChName3Box.TabIndex = 3;
			this.outTabChName3Box.Text = "Wyjście 3";
			this.outTabChName3Box.TextChanged += new System.EventHandler(this.OutTabChName3Box_TextChanged);
			this.outTabChName3Box.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabChName1Box_KeyUp);
			this.outTabChName3Box.Leave += new System.EventHandler(this.OutTabChName3Box_Leave);
			// 
			// outTabChNum3Panel
			// 
			this.outTabChNum3Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabChNum3Panel.Controls.Add(this.outTabChNum3Label);
			this.outTabChNum3Panel.Location = new System.Drawing.Point(30, 360);
			this.outTabChNum3Panel.Name = "outTabChNum3Panel";
			this.outTabChNum3Panel.Size = new System.Drawing.Size(41, 41);
			this.outTabChNum3Panel.TabIndex = 77;
			// 
			// outTabChNum3Label
			// 
			this.outTabChNum3Label.AutoSize = true;
			this.outTabChNum3Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChNum3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabChNum3Label.Location = new System.Drawing.Point(12, 11);
			this.outTabChNum3Label.Name = "outTabChNum3Label";
			this.outTabChNum3Label.Size = new System.Drawing.Size(17, 19);
			this.outTabChNum3Label.TabIndex = 3;
			this.outTabChNum3Label.Text = "3";
			// 
			// outTabDoublePress3Box
			// 
			this.outTabDoublePress3Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabDoublePress3Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabDoublePress3Box.Image")));
			this.outTabDoublePress3Box.Location = new System.Drawing.Point(589, 396);
			this.outTabDoublePress3Box.Name = "outTabDoublePress3Box";
			this.outTabDoublePress3Box.Size = new System.Drawing.Size(25, 25);
			this.outTabDoublePress3Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabDoublePress3Box.TabIndex = 76;
			this.outTabDoublePress3Box.TabStop = false;
			this.outTabDoublePress3Box.Click += new System.EventHandler(this.OutTabDoublePress1Box_Click);
			this.outTabDoublePress3Box.MouseLeave += new System.EventHandler(this.OutTabDoublePress1Box_MouseLeave);
			this.outTabDoublePress3Box.MouseHover += new System.EventHandler(this.OutTabDoublePress1Box_MouseHover);
			this.outTabDoublePress3Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabDoublePress1Box_MouseMove);
			// 
			// outTabDoublePress3Label
			// 
			this.outTabDoublePress3Label.AutoSize = true;
			this.outTabDoublePress3Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDoublePress3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDoublePress3Label.Location = new System.Drawing.Point(621, 398);
			this.outTabDoublePress3Label.Name = "outTabDoublePress3Label";
			this.outTabDoublePress3Label.Size = new System.Drawing.Size(144, 19);
			this.outTabDoublePress3Label.TabIndex = 75;
			this.outTabDoublePress3Label.Text = "Podwójne wciśnięcie";
			// 
			// outTabMode2Button
			// 
			this.outTabMode2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMode2Button.FlatAppearance.BorderSize = 2;
			this.outTabMode2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMode2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMode2Button.ForeColor = System.Drawing.Color.White;
			this.outTabMode2Button.Image = ((System.Drawing.Image)(resources.GetObject("outTabMode2Button.Image")));
			this.outTabMode2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMode2Button.Location = new System.Drawing.Point(86, 277);
			this.outTabMode2Button.Name = "outTabMode2Button";
			this.outTabMode2Button.Size = new System.Drawing.Size(323, 41);
			this.outTabMode2Button.TabIndex = 6;
			this.outTabMode2Button.Text = "TRYB MONOSTABILNY (mm:ss:d)";
			this.outTabMode2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.outTabMode2Button.UseVisualStyleBackColor = true;
			this.outTabMode2Button.Click += new System.EventHandler(this.OutTabMode2Button_Click);
			// 
			// outTabTest2Button
			// 
			this.outTabTest2Button.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTest2Button.FlatAppearance.BorderSize = 0;
			this.outTabTest2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabTest2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTest2Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabTest2Button.Location = new System.Drawing.Point(589, 285);
			this.outTabTest2Button.Name = "outTabTest2Button";
			this.outTabTest2Button.Size = new System.Drawing.Size(111, 33);
			this.outTabTest2Button.TabIndex = 73;
			this.outTabTest2Button.Text = "TEST";
			this.outTabTest2Button.UseVisualStyleBackColor = false;
			this.outTabTest2Button.Click += new System.EventHandler(this.OutTabTest2Button_Click);
			// 
			// outTabRememberBistable2Box
			// 
			this.outTabRememberBistable2Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabRememberBistable2Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabRememberBistable2Box.Image")));
			this.outTabRememberBistable2Box.Location = new System.Drawing.Point(589, 211);
			this.outTabRememberBistable2Box.Name = "outTabRememberBistable2Box";
			this.outTabRememberBistable2Box.Size = new System.Drawing.Size(25, 25);
			this.outTabRememberBistable2Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabRememberBistable2Box.TabIndex = 71;
			this.outTabRememberBistable2Box.TabStop = false;
			this.outTabRememberBistable2Box.Click += new System.EventHandler(this.OutTabRememberBistable1Box_Click);
			this.outTabRememberBistable2Box.MouseLeave += new System.EventHandler(this.OutTabRememberBistable1Box_MouseLeave);
			this.outTabRememberBistable2Box.MouseHover += new System.EventHandler(this.OutTabRememberBistable1Box_MouseHover);
			this.outTabRememberBistable2Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabRememberBistable1Box_MouseMove);
			// 
			// outTabRememberBistable2Label
			// 
			this.outTabRememberBistable2Label.AutoSize = true;
			this.outTabRememberBistable2Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabRememberBistable2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabRememberBistable2Label.Location = new System.Drawing.Point(623, 215);
			this.outTabRememberBistable2Label.Name = "outTabRememberBistable2Label";
			this.outTabRememberBistable2Label.Size = new System.Drawing.Size(307, 19);
			this.outTabRememberBistable2Label.TabIndex = 70;
			this.outTabRememberBistable2Label.Text = "Zapamiętaj stan bistabilny po zaniku zasilania";
			// 
			// outTabChNameBack2Panel
			// 
			this.outTabChNameBack2Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChNameBack2Panel.Controls.Add(this.outTabCh2CharCntLabel);
			this.outTabChNameBack2Panel.Controls.Add(this.outTabChState2Box);
			this.outTabChNameBack2Panel.Controls.Add(this.outTabChName2Box);
			this.outTabChNameBack2Panel.Location = new System.Drawing.Point(86, 210);
			this.outTabChNameBack2Panel.Name = "outTabChNameBack2Panel";
			this.outTabChNameBack2Panel.Size = new System.Drawing.Size(486, 41);
			this.outTabChNameBack2Panel.TabIndex = 69;
			// 
			// outTabCh2CharCntLabel
			// 
			this.outTabCh2CharCntLabel.AutoSize = true;
			this.outTabCh2CharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabCh2CharCntLabel.ForeColor = System.Drawing.Color.Gray;
			this.outTabCh2CharCntLabel.Location = new System.Drawing.Point(395, 12);
			this.outTabCh2CharCntLabel.Name = "outTabCh2CharCntLabel";
			this.outTabCh2CharCntLabel.Size = new System.Drawing.Size(41, 15);
			this.outTabCh2CharCntLabel.TabIndex = 97;
			this.outTabCh2CharCntLabel.Text = "[0/32]";
			// 
			// outTabChState2Box
			// 
			this.outTabChState2Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabChState2Box.Image")));
			this.outTabChState2Box.Location = new System.Drawing.Point(445, 3);
			this.outTabChState2Box.Name = "outTabChState2Box";
			this.outTabChState2Box.Size = new System.Drawing.Size(35, 35);
			this.outTabChState2Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabChState2Box.TabIndex = 65;
			this.outTabChState2Box.TabStop = false;
			// 
			// outTabChName2Box
			// 
			this.outTabChName2Box.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChName2Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.outTabChName2Box.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChName2Box.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
			this.outTabChName2Box.Location = new System.Drawing.Point(23, 10);
			this.outTabChName2Box.MaxLength = 32;
			this.outTabChName2Box.Name = "outTabChName2Box";
			this.outTabChName2Box.Size = new System.Drawing.Size(374, 20);
			this.outTabChName2Box.TabIndex = 2;
			this.outTabChName2Box.Text = "Wyjście 2";
			this.outTabChName2Box.TextChanged += new System.EventHandler(this.OutTabChName2Box_TextChanged);
			this.outTabChName2Box.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OutTabChName1Box_KeyUp);
			this.outTabChName2Box.Leave += new System.EventHandler(this.OutTabChName2Box_Leave);
			// 
			// outTabChNum2Panel
			// 
			this.outTabChNum2Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
			this.outTabChNum2Panel.Controls.Add(this.outTabChNum2Label);
			this.outTabChNum2Panel.Location = new System.Drawing.Point(30, 210);
			this.outTabChNum2Panel.Name = "outTabChNum2Panel";
			this.outTabChNum2Panel.Size = new System.Drawing.Size(41, 41);
			this.outTabChNum2Panel.TabIndex = 68;
			// 
			// outTabChNum2Label
			// 
			this.outTabChNum2Label.AutoSize = true;
			this.outTabChNum2Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabChNum2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabChNum2Label.Location = new System.Drawing.Point(12, 11);
			this.outTabChNum2Label.Name = "outTabChNum2Label";
			this.outTabChNum2Label.Size = new System.Drawing.Size(17, 19);
			this.outTabChNum2Label.TabIndex = 3;
			this.outTabChNum2Label.Text = "2";
			// 
			// outTabDoublePress2Box
			// 
			this.outTabDoublePress2Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabDoublePress2Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabDoublePress2Box.Image")));
			this.outTabDoublePress2Box.Location = new System.Drawing.Point(589, 246);
			this.outTabDoublePress2Box.Name = "outTabDoublePress2Box";
			this.outTabDoublePress2Box.Size = new System.Drawing.Size(25, 25);
			this.outTabDoublePress2Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabDoublePress2Box.TabIndex = 67;
			this.outTabDoublePress2Box.TabStop = false;
			this.outTabDoublePress2Box.Click += new System.EventHandler(this.OutTabDoublePress1Box_Click);
			this.outTabDoublePress2Box.MouseLeave += new System.EventHandler(this.OutTabDoublePress1Box_MouseLeave);
			this.outTabDoublePress2Box.MouseHover += new System.EventHandler(this.OutTabDoublePress1Box_MouseHover);
			this.outTabDoublePress2Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabDoublePress1Box_MouseMove);
			// 
			// outTabDoublePress2Label
			// 
			this.outTabDoublePress2Label.AutoSize = true;
			this.outTabDoublePress2Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabDoublePress2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabDoublePress2Label.Location = new System.Drawing.Point(621, 248);
			this.outTabDoublePress2Label.Name = "outTabDoublePress2Label";
			this.outTabDoublePress2Label.Size = new System.Drawing.Size(144, 19);
			this.outTabDoublePress2Label.TabIndex = 66;
			this.outTabDoublePress2Label.Text = "Podwójne wciśnięcie";
			// 
			// outTabMode1Button
			// 
			this.outTabMode1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabMode1Button.FlatAppearance.BorderSize = 2;
			this.outTabMode1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabMode1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabMode1Button.ForeColor = System.Drawing.Color.White;
			this.outTabMode1Button.Image = ((System.Drawing.Image)(resources.GetObject("outTabMode1Button.Image")));
			this.outTabMode1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.outTabMode1Button.Location = new System.Drawing.Point(88, 127);
			this.outTabMode1Button.Name = "outTabMode1Button";
			this.outTabMode1Button.Size = new System.Drawing.Size(323, 41);
			this.outTabMode1Button.TabIndex = 5;
			this.outTabMode1Button.Text = "TRYB BISTABILNY";
			this.outTabMode1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.outTabMode1Button.UseVisualStyleBackColor = true;
			this.outTabMode1Button.Click += new System.EventHandler(this.OutTabMode1Button_Click);
			// 
			// outTabTest1Button
			// 
			this.outTabTest1Button.BackColor = System.Drawing.Color.FromArgb(63, 63, 74);
			this.outTabTest1Button.FlatAppearance.BorderSize = 0;
			this.outTabTest1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.outTabTest1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabTest1Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
			this.outTabTest1Button.Location = new System.Drawing.Point(591, 136);
			this.outTabTest1Button.Name = "outTabTest1Button";
			this.outTabTest1Button.Size = new System.Drawing.Size(111, 33);
			this.outTabTest1Button.TabIndex = 63;
			this.outTabTest1Button.Text = "TEST";
			this.outTabTest1Button.UseVisualStyleBackColor = false;
			this.outTabTest1Button.Click += new System.EventHandler(this.OutTabTest1Button_Click);
			// 
			// outTabRememberBistable1Box
			// 
			this.outTabRememberBistable1Box.BackColor = System.Drawing.Color.FromArgb(114, 114, 113);
			this.outTabRememberBistable1Box.Image = ((System.Drawing.Image)(resources.GetObject("outTabRememberBistable1Box.Image")));
			this.outTabRememberBistable1Box.Location = new System.Drawing.Point(591, 61);
			this.outTabRememberBistable1Box.Name = "outTabRememberBistable1Box";
			this.outTabRememberBistable1Box.Size = new System.Drawing.Size(25, 25);
			this.outTabRememberBistable1Box.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.outTabRememberBistable1Box.TabIndex = 61;
			this.outTabRememberBistable1Box.TabStop = false;
			this.outTabRememberBistable1Box.Click += new System.EventHandler(this.OutTabRememberBistable1Box_Click);
			this.outTabRememberBistable1Box.MouseLeave += new System.EventHandler(this.OutTabRememberBistable1Box_MouseLeave);
			this.outTabRememberBistable1Box.MouseHover += new System.EventHandler(this.OutTabRememberBistable1Box_MouseHover);
			this.outTabRememberBistable1Box.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OutTabRememberBistable1Box_MouseMove);
			// 
			// outTabRememberBistable1Label
			// 
			this.outTabRememberBistable1Label.AutoSize = true;
			this.outTabRememberBistable1Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabRememberBistable1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
			this.outTabRememberBistable1Label.Location = new System.Drawing.Point(625, 65);
			this.outTabRememberBistable1Label.Name = "outTabRememberBistable1Label";
			this.outTabRememberBistable1Label.Size = new System.Drawing.Size(307, 19);
			this.outTabRememberBistable1Label.TabIndex = 60;
			this.outTabRememberBistable1Label.Text = "Zapamiętaj stan bistabilny po zaniku zasilania";
			// 
			// outTabChNameBack1Panel
			// 
			this.outTabChNameBack1Panel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
			this.outTabChNameBack1Panel.Controls.Add(this.outTabCh1CharCntLabel);
			this.outTabChNameBack1Panel.Controls.Add(this.outTabChState1Box);
			this.outTabChNameBack1Panel.Controls.Add(this.outTabChName1Box);
			this.outTabChNameBack1Panel.Location = new System.Drawing.Point(88, 60);
			this.outTabChNameBack1Panel.Name = "outTabChNameBack1Panel";
			this.outTabChNameBack1Panel.Size = new System.Drawing.Size(486, 41);
			this.outTabChNameBack1Panel.TabIndex = 59;
			// 
			// outTabCh1CharCntLabel
			// 
			this.outTabCh1CharCntLabel.AutoSize = true;
			this.outTabCh1CharCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.outTabCh1CharCntLabel.ForeColor = System.Drawing.Color.Gray;
			this.outTabCh1CharCntLabel.Location = new System.Drawing.Point(395, 13);
			this.outTabCh1CharCntLabel.Name = "outTabCh1CharCntLabel";
			this.outTabCh1CharCntLabel.Size = new System.Drawing.Size(41, 15);
			this.outTabCh1CharCntLabel.TabIndex = 97;
			this.outTabCh1CharCntLabel.Text = "[0/32]";
		}

    }
}
