using System.Windows.Forms;

namespace PrivoZa
{
    partial class AppMainScreen
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.etStartMinuteBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtStartMinuteBox_KeyUp);
            this.etStartMinuteBox.Leave += new System.EventHandler(this.EtStartMinuteBox_Leave);
            // 
            // etStartHourBack
            // 
            this.etStartHourBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartHourBack.Controls.Add(this.button1);
            this.etStartHourBack.Controls.Add(this.etStartHourBox);
            this.etStartHourBack.Location = new System.Drawing.Point(145, 0);
            this.etStartHourBack.Name = "etStartHourBack";
            this.etStartHourBack.Size = new System.Drawing.Size(30, 35);
            this.etStartHourBack.TabIndex = 4;
            this.etStartHourBack.TabStop = true;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button1.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button1.Location = new System.Drawing.Point(392, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 79;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            // 
            // etStartHourBox
            // 
            this.etStartHourBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartHourBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etStartHourBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartHourBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etStartHourBox.Location = new System.Drawing.Point(0, 8);
            this.etStartHourBox.MaxLength = 2;
            this.etStartHourBox.Name = "etStartHourBox";
            this.etStartHourBox.Size = new System.Drawing.Size(30, 20);
            this.etStartHourBox.TabIndex = 4;
            this.etStartHourBox.Text = "12";
            this.etStartHourBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etStartHourBox.Click += new System.EventHandler(this.EtStartHourBox_Click);
            this.etStartHourBox.TextChanged += new System.EventHandler(this.EtStartHourBox_TextChanged);
            this.etStartHourBox.Enter += new System.EventHandler(this.EtStartHourBox_Click);
            this.etStartHourBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtStartHourBox_KeyDown);
            this.etStartHourBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtStartHourBox_KeyUp);
            this.etStartHourBox.Leave += new System.EventHandler(this.EtStartHourBox_Leave);
            // 
            // etStartMonthBack
            // 
            this.etStartMonthBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartMonthBack.Controls.Add(this.button5);
            this.etStartMonthBack.Controls.Add(this.etStartMonthBox);
            this.etStartMonthBack.Location = new System.Drawing.Point(35, 0);
            this.etStartMonthBack.Name = "etStartMonthBack";
            this.etStartMonthBack.Size = new System.Drawing.Size(30, 35);
            this.etStartMonthBack.TabIndex = 2;
            this.etStartMonthBack.TabStop = true;
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button5.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button5.Location = new System.Drawing.Point(392, 0);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(35, 35);
            this.button5.TabIndex = 79;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            // 
            // etStartMonthBox
            // 
            this.etStartMonthBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartMonthBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etStartMonthBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartMonthBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etStartMonthBox.Location = new System.Drawing.Point(0, 8);
            this.etStartMonthBox.MaxLength = 2;
            this.etStartMonthBox.Name = "etStartMonthBox";
            this.etStartMonthBox.Size = new System.Drawing.Size(30, 20);
            this.etStartMonthBox.TabIndex = 2;
            this.etStartMonthBox.Text = "01";
            this.etStartMonthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etStartMonthBox.Click += new System.EventHandler(this.EtStartMonthBox_Click);
            this.etStartMonthBox.TextChanged += new System.EventHandler(this.EtStartMonthBox_TextChanged);
            this.etStartMonthBox.Enter += new System.EventHandler(this.EtStartMonthBox_Click);
            this.etStartMonthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtStartMonthBox_KeyDown);
            this.etStartMonthBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtStartMonthBox_KeyUp);
            this.etStartMonthBox.Leave += new System.EventHandler(this.EtStartMonthBox_Leave);
            // 
            // etDot4Label
            // 
            this.etDot4Label.AutoSize = true;
            this.etDot4Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot4Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot4Label.Location = new System.Drawing.Point(171, 7);
            this.etDot4Label.Name = "etDot4Label";
            this.etDot4Label.Size = new System.Drawing.Size(13, 19);
            this.etDot4Label.TabIndex = 80;
            this.etDot4Label.Text = ":";
            // 
            // etDot3Label
            // 
            this.etDot3Label.AutoSize = true;
            this.etDot3Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot3Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot3Label.Location = new System.Drawing.Point(129, 8);
            this.etDot3Label.Name = "etDot3Label";
            this.etDot3Label.Size = new System.Drawing.Size(15, 19);
            this.etDot3Label.TabIndex = 81;
            this.etDot3Label.Text = "/";
            // 
            // etStartDayBack
            // 
            this.etStartDayBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartDayBack.Controls.Add(this.button4);
            this.etStartDayBack.Controls.Add(this.etStartDayBox);
            this.etStartDayBack.Location = new System.Drawing.Point(0, 0);
            this.etStartDayBack.Name = "etStartDayBack";
            this.etStartDayBack.Size = new System.Drawing.Size(30, 35);
            this.etStartDayBack.TabIndex = 1;
            this.etStartDayBack.TabStop = true;
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button4.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button4.Location = new System.Drawing.Point(392, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(35, 35);
            this.button4.TabIndex = 79;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            // 
            // etStartDayBox
            // 
            this.etStartDayBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etStartDayBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etStartDayBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etStartDayBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etStartDayBox.Location = new System.Drawing.Point(0, 8);
            this.etStartDayBox.MaxLength = 2;
            this.etStartDayBox.Name = "etStartDayBox";
            this.etStartDayBox.Size = new System.Drawing.Size(30, 20);
            this.etStartDayBox.TabIndex = 1;
            this.etStartDayBox.Text = "01";
            this.etStartDayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etStartDayBox.Click += new System.EventHandler(this.EtStartDayBox_Click);
            this.etStartDayBox.TextChanged += new System.EventHandler(this.EtStartDayBox_TextChanged);
            this.etStartDayBox.Enter += new System.EventHandler(this.EtStartDayBox_Click);
            this.etStartDayBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtStartDayBox_KeyDown);
            this.etStartDayBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtStartDayBox_KeyUp);
            this.etStartDayBox.Leave += new System.EventHandler(this.EtStartDayBox_Leave);
            // 
            // etDot2Label
            // 
            this.etDot2Label.AutoSize = true;
            this.etDot2Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot2Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot2Label.Location = new System.Drawing.Point(61, 9);
            this.etDot2Label.Name = "etDot2Label";
            this.etDot2Label.Size = new System.Drawing.Size(13, 19);
            this.etDot2Label.TabIndex = 81;
            this.etDot2Label.Text = ".";
            // 
            // etDot1Label
            // 
            this.etDot1Label.AutoSize = true;
            this.etDot1Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot1Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot1Label.Location = new System.Drawing.Point(27, 9);
            this.etDot1Label.Name = "etDot1Label";
            this.etDot1Label.Size = new System.Drawing.Size(13, 19);
            this.etDot1Label.TabIndex = 80;
            this.etDot1Label.Text = ".";
            // 
            // etEndLabelPanel
            // 
            this.etEndLabelPanel.AutoSize = true;
            this.etEndLabelPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.etEndLabelPanel.Controls.Add(this.etEndDateLabel);
            this.etEndLabelPanel.Location = new System.Drawing.Point(283, 3);
            this.etEndLabelPanel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.etEndLabelPanel.MinimumSize = new System.Drawing.Size(0, 35);
            this.etEndLabelPanel.Name = "etEndLabelPanel";
            this.etEndLabelPanel.Size = new System.Drawing.Size(30, 35);
            this.etEndLabelPanel.TabIndex = 83;
            // 
            // etEndDateLabel
            // 
            this.etEndDateLabel.AutoSize = true;
            this.etEndDateLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndDateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etEndDateLabel.Location = new System.Drawing.Point(0, 8);
            this.etEndDateLabel.Name = "etEndDateLabel";
            this.etEndDateLabel.Size = new System.Drawing.Size(27, 19);
            this.etEndDateLabel.TabIndex = 67;
            this.etEndDateLabel.Text = "Do";
            // 
            // etEndDatePanel
            // 
            this.etEndDatePanel.Controls.Add(this.etEndYearBack);
            this.etEndDatePanel.Controls.Add(this.etEndMinuteBack);
            this.etEndDatePanel.Controls.Add(this.etEndHourBack);
            this.etEndDatePanel.Controls.Add(this.etEndMonthBack);
            this.etEndDatePanel.Controls.Add(this.etDot8Label);
            this.etEndDatePanel.Controls.Add(this.etDot7Label);
            this.etEndDatePanel.Controls.Add(this.etEndDayBack);
            this.etEndDatePanel.Controls.Add(this.etDot6Label);
            this.etEndDatePanel.Controls.Add(this.etDot5Label);
            this.etEndDatePanel.Location = new System.Drawing.Point(319, 3);
            this.etEndDatePanel.Name = "etEndDatePanel";
            this.etEndDatePanel.Size = new System.Drawing.Size(210, 35);
            this.etEndDatePanel.TabIndex = 82;
            // 
            // etEndYearBack
            // 
            this.etEndYearBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndYearBack.Controls.Add(this.button7);
            this.etEndYearBack.Controls.Add(this.etEndYearBox);
            this.etEndYearBack.Location = new System.Drawing.Point(69, 0);
            this.etEndYearBack.Name = "etEndYearBack";
            this.etEndYearBack.Size = new System.Drawing.Size(59, 35);
            this.etEndYearBack.TabIndex = 8;
            this.etEndYearBack.TabStop = true;
            // 
            // button7
            // 
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button7.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button7.Location = new System.Drawing.Point(392, 0);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(35, 35);
            this.button7.TabIndex = 79;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Visible = false;
            // 
            // etEndYearBox
            // 
            this.etEndYearBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndYearBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etEndYearBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndYearBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etEndYearBox.Location = new System.Drawing.Point(0, 8);
            this.etEndYearBox.MaxLength = 4;
            this.etEndYearBox.Name = "etEndYearBox";
            this.etEndYearBox.Size = new System.Drawing.Size(59, 20);
            this.etEndYearBox.TabIndex = 8;
            this.etEndYearBox.Text = "2021";
            this.etEndYearBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etEndYearBox.Click += new System.EventHandler(this.EtEndYearBox_Click);
            this.etEndYearBox.TextChanged += new System.EventHandler(this.EtEndYearBox_TextChanged);
            this.etEndYearBox.Enter += new System.EventHandler(this.EtEndYearBox_Click);
            this.etEndYearBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtEndYearBox_KeyDown);
            this.etEndYearBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtEndYearBox_KeyUp);
            this.etEndYearBox.Leave += new System.EventHandler(this.EtEndYearBox_Leave);
            // 
            // etEndMinuteBack
            // 
            this.etEndMinuteBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndMinuteBack.Controls.Add(this.button8);
            this.etEndMinuteBack.Controls.Add(this.etEndMinuteBox);
            this.etEndMinuteBack.Location = new System.Drawing.Point(180, 0);
            this.etEndMinuteBack.Name = "etEndMinuteBack";
            this.etEndMinuteBack.Size = new System.Drawing.Size(30, 35);
            this.etEndMinuteBack.TabIndex = 10;
            this.etEndMinuteBack.TabStop = true;
            // 
            // button8
            // 
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button8.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button8.Location = new System.Drawing.Point(392, 0);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(35, 35);
            this.button8.TabIndex = 79;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Visible = false;
            // 
            // etEndMinuteBox
            // 
            this.etEndMinuteBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndMinuteBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etEndMinuteBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndMinuteBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etEndMinuteBox.Location = new System.Drawing.Point(0, 8);
            this.etEndMinuteBox.MaxLength = 2;
            this.etEndMinuteBox.Name = "etEndMinuteBox";
            this.etEndMinuteBox.Size = new System.Drawing.Size(30, 20);
            this.etEndMinuteBox.TabIndex = 10;
            this.etEndMinuteBox.Text = "00";
            this.etEndMinuteBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etEndMinuteBox.Click += new System.EventHandler(this.EtEndMinuteBox_Click);
            this.etEndMinuteBox.TextChanged += new System.EventHandler(this.EtEndMinuteBox_TextChanged);
            this.etEndMinuteBox.Enter += new System.EventHandler(this.EtEndMinuteBox_Click);
            this.etEndMinuteBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtEndMinuteBox_KeyDown);
            this.etEndMinuteBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtEndMinuteBox_KeyUp);
            this.etEndMinuteBox.Leave += new System.EventHandler(this.EtEndMinuteBox_Leave);
            // 
            // etEndHourBack
            // 
            this.etEndHourBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndHourBack.Controls.Add(this.button9);
            this.etEndHourBack.Controls.Add(this.etEndHourBox);
            this.etEndHourBack.Location = new System.Drawing.Point(145, 0);
            this.etEndHourBack.Name = "etEndHourBack";
            this.etEndHourBack.Size = new System.Drawing.Size(30, 35);
            this.etEndHourBack.TabIndex = 9;
            this.etEndHourBack.TabStop = true;
            // 
            // button9
            // 
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button9.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button9.Location = new System.Drawing.Point(392, 0);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(35, 35);
            this.button9.TabIndex = 79;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Visible = false;
            // 
            // etEndHourBox
            // 
            this.etEndHourBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndHourBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etEndHourBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndHourBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etEndHourBox.Location = new System.Drawing.Point(0, 8);
            this.etEndHourBox.MaxLength = 2;
            this.etEndHourBox.Name = "etEndHourBox";
            this.etEndHourBox.Size = new System.Drawing.Size(30, 20);
            this.etEndHourBox.TabIndex = 9;
            this.etEndHourBox.Text = "12";
            this.etEndHourBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etEndHourBox.Click += new System.EventHandler(this.EtEndHourBox_Click);
            this.etEndHourBox.TextChanged += new System.EventHandler(this.EtEndHourBox_TextChanged);
            this.etEndHourBox.Enter += new System.EventHandler(this.EtEndHourBox_Click);
            this.etEndHourBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtEndHourBox_KeyDown);
            this.etEndHourBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtEndHourBox_KeyUp);
            this.etEndHourBox.Leave += new System.EventHandler(this.EtEndHourBox_Leave);
            // 
            // etEndMonthBack
            // 
            this.etEndMonthBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndMonthBack.Controls.Add(this.button10);
            this.etEndMonthBack.Controls.Add(this.etEndMonthBox);
            this.etEndMonthBack.Location = new System.Drawing.Point(35, 0);
            this.etEndMonthBack.Name = "etEndMonthBack";
            this.etEndMonthBack.Size = new System.Drawing.Size(30, 35);
            this.etEndMonthBack.TabIndex = 7;
            this.etEndMonthBack.TabStop = true;
            // 
            // button10
            // 
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button10.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button10.Location = new System.Drawing.Point(392, 0);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(35, 35);
            this.button10.TabIndex = 79;
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Visible = false;
            // 
            // etEndMonthBox
            // 
            this.etEndMonthBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndMonthBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etEndMonthBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndMonthBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etEndMonthBox.Location = new System.Drawing.Point(0, 8);
            this.etEndMonthBox.MaxLength = 2;
            this.etEndMonthBox.Name = "etEndMonthBox";
            this.etEndMonthBox.Size = new System.Drawing.Size(30, 20);
            this.etEndMonthBox.TabIndex = 7;
            this.etEndMonthBox.Text = "06";
            this.etEndMonthBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etEndMonthBox.Click += new System.EventHandler(this.EtEndMonthBox_Click);
            this.etEndMonthBox.TextChanged += new System.EventHandler(this.EtEndMonthBox_TextChanged);
            this.etEndMonthBox.Enter += new System.EventHandler(this.EtEndMonthBox_Click);
            this.etEndMonthBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtEndMonthBox_KeyDown);
            this.etEndMonthBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtEndMonthBox_KeyUp);
            this.etEndMonthBox.Leave += new System.EventHandler(this.EtEndMonthBox_Leave);
            // 
            // etDot8Label
            // 
            this.etDot8Label.AutoSize = true;
            this.etDot8Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot8Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot8Label.Location = new System.Drawing.Point(171, 7);
            this.etDot8Label.Name = "etDot8Label";
            this.etDot8Label.Size = new System.Drawing.Size(13, 19);
            this.etDot8Label.TabIndex = 80;
            this.etDot8Label.Text = ":";
            // 
            // etDot7Label
            // 
            this.etDot7Label.AutoSize = true;
            this.etDot7Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot7Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot7Label.Location = new System.Drawing.Point(129, 8);
            this.etDot7Label.Name = "etDot7Label";
            this.etDot7Label.Size = new System.Drawing.Size(15, 19);
            this.etDot7Label.TabIndex = 81;
            this.etDot7Label.Text = "/";
            // 
            // etEndDayBack
            // 
            this.etEndDayBack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndDayBack.Controls.Add(this.button11);
            this.etEndDayBack.Controls.Add(this.etEndDayBox);
            this.etEndDayBack.Location = new System.Drawing.Point(0, 0);
            this.etEndDayBack.Name = "etEndDayBack";
            this.etEndDayBack.Size = new System.Drawing.Size(30, 35);
            this.etEndDayBack.TabIndex = 6;
            this.etEndDayBack.TabStop = true;
            // 
            // button11
            // 
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.button11.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.button11.Location = new System.Drawing.Point(392, 0);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(35, 35);
            this.button11.TabIndex = 79;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;
            // 
            // etEndDayBox
            // 
            this.etEndDayBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.etEndDayBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.etEndDayBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etEndDayBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            this.etEndDayBox.Location = new System.Drawing.Point(0, 8);
            this.etEndDayBox.MaxLength = 2;
            this.etEndDayBox.Name = "etEndDayBox";
            this.etEndDayBox.Size = new System.Drawing.Size(30, 20);
            this.etEndDayBox.TabIndex = 6;
            this.etEndDayBox.Text = "10";
            this.etEndDayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.etEndDayBox.Click += new System.EventHandler(this.EtEndDayBox_Click);
            this.etEndDayBox.TextChanged += new System.EventHandler(this.EtEndDayBox_TextChanged);
            this.etEndDayBox.Enter += new System.EventHandler(this.EtEndDayBox_Click);
            this.etEndDayBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EtEndDayBox_KeyDown);
            this.etEndDayBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EtEndDayBox_KeyUp);
            this.etEndDayBox.Leave += new System.EventHandler(this.EtEndDayBox_Leave);
            // 
            // etDot6Label
            // 
            this.etDot6Label.AutoSize = true;
            this.etDot6Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot6Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot6Label.Location = new System.Drawing.Point(61, 9);
            this.etDot6Label.Name = "etDot6Label";
            this.etDot6Label.Size = new System.Drawing.Size(13, 19);
            this.etDot6Label.TabIndex = 81;
            this.etDot6Label.Text = ".";
            // 
            // etDot5Label
            // 
            this.etDot5Label.AutoSize = true;
            this.etDot5Label.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.etDot5Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.etDot5Label.Location = new System.Drawing.Point(27, 9);
            this.etDot5Label.Name = "etDot5Label";
            this.etDot5Label.Size = new System.Drawing.Size(13, 19);
            this.etDot5Label.TabIndex = 80;
            this.etDot5Label.Text = ".";
            // 
            // eventsTabDateClearButton
            // 
            this.eventsTabDateClearButton.FlatAppearance.BorderSize = 0;
            this.eventsTabDateClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventsTabDateClearButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabDateClearButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabDateClearButton.Image = global::PrivoZa.Properties.Resources.del_arrow_zero_32;
            this.eventsTabDateClearButton.Location = new System.Drawing.Point(542, 3);
            this.eventsTabDateClearButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.eventsTabDateClearButton.Name = "eventsTabDateClearButton";
            this.eventsTabDateClearButton.Size = new System.Drawing.Size(35, 35);
            this.eventsTabDateClearButton.TabIndex = 101;
            this.eventsTabDateClearButton.UseVisualStyleBackColor = false;
            this.eventsTabDateClearButton.Visible = false;
            this.eventsTabDateClearButton.Click += new System.EventHandler(this.EventsTabDateClearButton_Click);
            // 
            // eventsTabSearchButton
            // 
            this.eventsTabSearchButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.eventsTabSearchButton.FlatAppearance.BorderSize = 0;
            this.eventsTabSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventsTabSearchButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabSearchButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabSearchButton.Location = new System.Drawing.Point(611, 56);
            this.eventsTabSearchButton.Name = "eventsTabSearchButton";
            this.eventsTabSearchButton.Size = new System.Drawing.Size(206, 42);
            this.eventsTabSearchButton.TabIndex = 54;
            this.eventsTabSearchButton.Text = "FILTRUJ";
            this.eventsTabSearchButton.UseVisualStyleBackColor = false;
            this.eventsTabSearchButton.Click += new System.EventHandler(this.EventsTabSearchButton_Click);
            // 
            // eventsTabEventsFilterControllerGroupPanel
            // 
            this.eventsTabEventsFilterControllerGroupPanel.Controls.Add(this.eventsTabEventsFilterControllersOptionsFlowPanel);
            this.eventsTabEventsFilterControllerGroupPanel.Location = new System.Drawing.Point(28, 185);
            this.eventsTabEventsFilterControllerGroupPanel.Name = "eventsTabEventsFilterControllerGroupPanel";
            this.eventsTabEventsFilterControllerGroupPanel.Size = new System.Drawing.Size(834, 44);
            this.eventsTabEventsFilterControllerGroupPanel.TabIndex = 82;
            // 
            // eventsTabEventsFilterControllersOptionsFlowPanel
            // 
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Controls.Add(this.panel4);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Controls.Add(this.panel5);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Controls.Add(this.eventsTabLowBatteryPanel);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Location = new System.Drawing.Point(2, 2);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Name = "eventsTabEventsFilterControllersOptionsFlowPanel";
            this.eventsTabEventsFilterControllersOptionsFlowPanel.Size = new System.Drawing.Size(830, 40);
            this.eventsTabEventsFilterControllersOptionsFlowPanel.TabIndex = 69;
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel4.Controls.Add(this.eventsTabAddedRemotesEventBox);
            this.panel4.Controls.Add(this.eventsTabAddedRemotesEventLabel);
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(244, 31);
            this.panel4.TabIndex = 76;
            // 
            // eventsTabAddedRemotesEventBox
            // 
            this.eventsTabAddedRemotesEventBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.eventsTabAddedRemotesEventBox.Image = ((System.Drawing.Image)(resources.GetObject("eventsTabAddedRemotesEventBox.Image")));
            this.eventsTabAddedRemotesEventBox.Location = new System.Drawing.Point(3, 3);
            this.eventsTabAddedRemotesEventBox.Name = "eventsTabAddedRemotesEventBox";
            this.eventsTabAddedRemotesEventBox.Size = new System.Drawing.Size(25, 25);
            this.eventsTabAddedRemotesEventBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventsTabAddedRemotesEventBox.TabIndex = 67;
            this.eventsTabAddedRemotesEventBox.TabStop = false;
            this.eventsTabAddedRemotesEventBox.Click += new System.EventHandler(this.EventsTabAddedRemotesEventBox_Click);
            this.eventsTabAddedRemotesEventBox.MouseLeave += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseLeave);
            this.eventsTabAddedRemotesEventBox.MouseHover += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseHover);
            this.eventsTabAddedRemotesEventBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventsTabAddedRemotesEventBox_MouseMove);
            // 
            // eventsTabAddedRemotesEventLabel
            // 
            this.eventsTabAddedRemotesEventLabel.AutoSize = true;
            this.eventsTabAddedRemotesEventLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabAddedRemotesEventLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.eventsTabAddedRemotesEventLabel.Location = new System.Drawing.Point(40, 6);
            this.eventsTabAddedRemotesEventLabel.Name = "eventsTabAddedRemotesEventLabel";
            this.eventsTabAddedRemotesEventLabel.Size = new System.Drawing.Size(201, 19);
            this.eventsTabAddedRemotesEventLabel.TabIndex = 66;
            this.eventsTabAddedRemotesEventLabel.Text = "Zdarzenia dopisanych pilotów";
            // 
            // panel5
            // 
            this.panel5.AutoSize = true;
            this.panel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel5.Controls.Add(this.eventsTabUnknownRemotesEventBox);
            this.panel5.Controls.Add(this.eventsTabUnknownRemotesEventLabel);
            this.panel5.Location = new System.Drawing.Point(253, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(244, 31);
            this.panel5.TabIndex = 77;
            // 
            // eventsTabUnknownRemotesEventBox
            // 
            this.eventsTabUnknownRemotesEventBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.eventsTabUnknownRemotesEventBox.Image = ((System.Drawing.Image)(resources.GetObject("eventsTabUnknownRemotesEventBox.Image")));
            this.eventsTabUnknownRemotesEventBox.Location = new System.Drawing.Point(3, 3);
            this.eventsTabUnknownRemotesEventBox.Name = "eventsTabUnknownRemotesEventBox";
            this.eventsTabUnknownRemotesEventBox.Size = new System.Drawing.Size(25, 25);
            this.eventsTabUnknownRemotesEventBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventsTabUnknownRemotesEventBox.TabIndex = 67;
            this.eventsTabUnknownRemotesEventBox.TabStop = false;
            this.eventsTabUnknownRemotesEventBox.Click += new System.EventHandler(this.EventsTabAddedRemotesEventBox_Click);
            this.eventsTabUnknownRemotesEventBox.MouseLeave += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseLeave);
            this.eventsTabUnknownRemotesEventBox.MouseHover += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseHover);
            this.eventsTabUnknownRemotesEventBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventsTabAddedRemotesEventBox_MouseMove);
            // 
            // eventsTabUnknownRemotesEventLabel
            // 
            this.eventsTabUnknownRemotesEventLabel.AutoSize = true;
            this.eventsTabUnknownRemotesEventLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabUnknownRemotesEventLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.eventsTabUnknownRemotesEventLabel.Location = new System.Drawing.Point(40, 6);
            this.eventsTabUnknownRemotesEventLabel.Name = "eventsTabUnknownRemotesEventLabel";
            this.eventsTabUnknownRemotesEventLabel.Size = new System.Drawing.Size(201, 19);
            this.eventsTabUnknownRemotesEventLabel.TabIndex = 66;
            this.eventsTabUnknownRemotesEventLabel.Text = "Zdarzenia dopisanych pilotów";
            // 
            // eventsTabLowBatteryPanel
            // 
            this.eventsTabLowBatteryPanel.AutoSize = true;
            this.eventsTabLowBatteryPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eventsTabLowBatteryPanel.Controls.Add(this.eventsTabLowBatteryEventBox);
            this.eventsTabLowBatteryPanel.Controls.Add(this.eventsTabLowBatteryEventLabel);
            this.eventsTabLowBatteryPanel.Location = new System.Drawing.Point(503, 3);
            this.eventsTabLowBatteryPanel.Name = "eventsTabLowBatteryPanel";
            this.eventsTabLowBatteryPanel.Size = new System.Drawing.Size(247, 31);
            this.eventsTabLowBatteryPanel.TabIndex = 77;
            // 
            // eventsTabLowBatteryEventBox
            // 
            this.eventsTabLowBatteryEventBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.eventsTabLowBatteryEventBox.Image = ((System.Drawing.Image)(resources.GetObject("eventsTabLowBatteryEventBox.Image")));
            this.eventsTabLowBatteryEventBox.Location = new System.Drawing.Point(6, 3);
            this.eventsTabLowBatteryEventBox.Name = "eventsTabLowBatteryEventBox";
            this.eventsTabLowBatteryEventBox.Size = new System.Drawing.Size(25, 25);
            this.eventsTabLowBatteryEventBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventsTabLowBatteryEventBox.TabIndex = 67;
            this.eventsTabLowBatteryEventBox.TabStop = false;
            this.eventsTabLowBatteryEventBox.Click += new System.EventHandler(this.EventsTabAddedRemotesEventBox_Click);
            this.eventsTabLowBatteryEventBox.MouseLeave += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseLeave);
            this.eventsTabLowBatteryEventBox.MouseHover += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseHover);
            this.eventsTabLowBatteryEventBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventsTabAddedRemotesEventBox_MouseMove);
            // 
            // eventsTabLowBatteryEventLabel
            // 
            this.eventsTabLowBatteryEventLabel.AutoSize = true;
            this.eventsTabLowBatteryEventLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabLowBatteryEventLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.eventsTabLowBatteryEventLabel.Location = new System.Drawing.Point(43, 6);
            this.eventsTabLowBatteryEventLabel.Name = "eventsTabLowBatteryEventLabel";
            this.eventsTabLowBatteryEventLabel.Size = new System.Drawing.Size(201, 19);
            this.eventsTabLowBatteryEventLabel.TabIndex = 66;
            this.eventsTabLowBatteryEventLabel.Text = "Zdarzenia dopisanych pilotów";
            // 
            // eventsTabFilterDateWarningLabel
            // 
            this.eventsTabFilterDateWarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventsTabFilterDateWarningLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabFilterDateWarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.eventsTabFilterDateWarningLabel.Location = new System.Drawing.Point(29, 163);
            this.eventsTabFilterDateWarningLabel.Name = "eventsTabFilterDateWarningLabel";
            this.eventsTabFilterDateWarningLabel.Size = new System.Drawing.Size(832, 19);
            this.eventsTabFilterDateWarningLabel.TabIndex = 81;
            this.eventsTabFilterDateWarningLabel.Text = "Błędna data. Przedział czasowy nie został uwzględniony w filtrze.";
            this.eventsTabFilterDateWarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.eventsTabFilterDateWarningLabel.Visible = false;
            // 
            // eventsTabIncludeTimePanel
            // 
            this.eventsTabIncludeTimePanel.AutoSize = true;
            this.eventsTabIncludeTimePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.eventsTabIncludeTimePanel.Controls.Add(this.eventsTabIncludeDateRangeBox);
            this.eventsTabIncludeTimePanel.Controls.Add(this.eventsTabIncludeDateRangeLabel);
            this.eventsTabIncludeTimePanel.Location = new System.Drawing.Point(25, 11);
            this.eventsTabIncludeTimePanel.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.eventsTabIncludeTimePanel.MinimumSize = new System.Drawing.Size(0, 35);
            this.eventsTabIncludeTimePanel.Name = "eventsTabIncludeTimePanel";
            this.eventsTabIncludeTimePanel.Size = new System.Drawing.Size(235, 35);
            this.eventsTabIncludeTimePanel.TabIndex = 100;
            this.eventsTabIncludeTimePanel.Visible = false;
            // 
            // eventsTabIncludeDateRangeBox
            // 
            this.eventsTabIncludeDateRangeBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.eventsTabIncludeDateRangeBox.Image = ((System.Drawing.Image)(resources.GetObject("eventsTabIncludeDateRangeBox.Image")));
            this.eventsTabIncludeDateRangeBox.Location = new System.Drawing.Point(3, 3);
            this.eventsTabIncludeDateRangeBox.Name = "eventsTabIncludeDateRangeBox";
            this.eventsTabIncludeDateRangeBox.Size = new System.Drawing.Size(25, 25);
            this.eventsTabIncludeDateRangeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventsTabIncludeDateRangeBox.TabIndex = 67;
            this.eventsTabIncludeDateRangeBox.TabStop = false;
            this.eventsTabIncludeDateRangeBox.Click += new System.EventHandler(this.EventsTabIncludeDateRangeBox_Click);
            this.eventsTabIncludeDateRangeBox.MouseLeave += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseLeave);
            this.eventsTabIncludeDateRangeBox.MouseHover += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseHover);
            this.eventsTabIncludeDateRangeBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventsTabAddedRemotesEventBox_MouseMove);
            // 
            // eventsTabIncludeDateRangeLabel
            // 
            this.eventsTabIncludeDateRangeLabel.AutoSize = true;
            this.eventsTabIncludeDateRangeLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabIncludeDateRangeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.eventsTabIncludeDateRangeLabel.Location = new System.Drawing.Point(33, 6);
            this.eventsTabIncludeDateRangeLabel.Name = "eventsTabIncludeDateRangeLabel";
            this.eventsTabIncludeDateRangeLabel.Size = new System.Drawing.Size(199, 19);
            this.eventsTabIncludeDateRangeLabel.TabIndex = 100;
            this.eventsTabIncludeDateRangeLabel.Text = "Uwzględnij przedział czasowy";
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.Controls.Add(this.eventsTabReceiverEventBox);
            this.panel7.Controls.Add(this.eventsTabReceiverEventLabel);
            this.panel7.Location = new System.Drawing.Point(33, 238);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(244, 31);
            this.panel7.TabIndex = 77;
            // 
            // eventsTabReceiverEventBox
            // 
            this.eventsTabReceiverEventBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.eventsTabReceiverEventBox.Image = ((System.Drawing.Image)(resources.GetObject("eventsTabReceiverEventBox.Image")));
            this.eventsTabReceiverEventBox.Location = new System.Drawing.Point(3, 3);
            this.eventsTabReceiverEventBox.Name = "eventsTabReceiverEventBox";
            this.eventsTabReceiverEventBox.Size = new System.Drawing.Size(25, 25);
            this.eventsTabReceiverEventBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.eventsTabReceiverEventBox.TabIndex = 67;
            this.eventsTabReceiverEventBox.TabStop = false;
            this.eventsTabReceiverEventBox.Click += new System.EventHandler(this.EventsTabAddedRemotesEventBox_Click);
            this.eventsTabReceiverEventBox.MouseLeave += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseLeave);
            this.eventsTabReceiverEventBox.MouseHover += new System.EventHandler(this.EventsTabAddedRemotesEventBox_MouseHover);
            this.eventsTabReceiverEventBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EventsTabAddedRemotesEventBox_MouseMove);
            // 
            // eventsTabReceiverEventLabel
            // 
            this.eventsTabReceiverEventLabel.AutoSize = true;
            this.eventsTabReceiverEventLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabReceiverEventLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.eventsTabReceiverEventLabel.Location = new System.Drawing.Point(40, 6);
            this.eventsTabReceiverEventLabel.Name = "eventsTabReceiverEventLabel";
            this.eventsTabReceiverEventLabel.Size = new System.Drawing.Size(201, 19);
            this.eventsTabReceiverEventLabel.TabIndex = 66;
            this.eventsTabReceiverEventLabel.Text = "Zdarzenia dopisanych pilotów";
            // 
            // eventsTabExportButton
            // 
            this.eventsTabExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eventsTabExportButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(69)))), ((int)(((byte)(91)))));
            this.eventsTabExportButton.FlatAppearance.BorderSize = 0;
            this.eventsTabExportButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventsTabExportButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabExportButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabExportButton.Location = new System.Drawing.Point(30, 630);
            this.eventsTabExportButton.Name = "eventsTabExportButton";
            this.eventsTabExportButton.Size = new System.Drawing.Size(164, 42);
            this.eventsTabExportButton.TabIndex = 74;
            this.eventsTabExportButton.Text = "EKSPORTUJ";
            this.eventsTabExportButton.UseVisualStyleBackColor = false;
            this.eventsTabExportButton.Click += new System.EventHandler(this.EventsTabExportButton_Click);
            // 
            // eventsTabEventsGrid
            // 
            this.eventsTabEventsGrid.AllowUserToAddRows = false;
            this.eventsTabEventsGrid.AllowUserToDeleteRows = false;
            this.eventsTabEventsGrid.AllowUserToResizeColumns = false;
            this.eventsTabEventsGrid.AllowUserToResizeRows = false;
            this.eventsTabEventsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventsTabEventsGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.eventsTabEventsGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.eventsTabEventsGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.eventsTabEventsGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.eventsTabEventsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventsTabEventsGrid.ColumnHeadersVisible = false;
            this.eventsTabEventsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11});
            this.eventsTabEventsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.eventsTabEventsGrid.Location = new System.Drawing.Point(28, 334);
            this.eventsTabEventsGrid.MultiSelect = false;
            this.eventsTabEventsGrid.Name = "eventsTabEventsGrid";
            this.eventsTabEventsGrid.ReadOnly = true;
            this.eventsTabEventsGrid.RowHeadersVisible = false;
            this.eventsTabEventsGrid.RowHeadersWidth = 60;
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.eventsTabEventsGrid.RowTemplate.Height = 60;
            this.eventsTabEventsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eventsTabEventsGrid.Size = new System.Drawing.Size(797, 239);
            this.eventsTabEventsGrid.TabIndex = 70;
            this.eventsTabEventsGrid.Scroll += new System.Windows.Forms.ScrollEventHandler(this.EventsTabEventsGrid_Scroll);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.FillWeight = 15F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.FillWeight = 15F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.FillWeight = 70F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // eventsTabEventsHeaderGrid
            // 
            this.eventsTabEventsHeaderGrid.AllowUserToAddRows = false;
            this.eventsTabEventsHeaderGrid.AllowUserToDeleteRows = false;
            this.eventsTabEventsHeaderGrid.AllowUserToResizeColumns = false;
            this.eventsTabEventsHeaderGrid.AllowUserToResizeRows = false;
            this.eventsTabEventsHeaderGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eventsTabEventsHeaderGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.eventsTabEventsHeaderGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.eventsTabEventsHeaderGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.eventsTabEventsHeaderGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.eventsTabEventsHeaderGrid.ColumnHeadersVisible = false;
            this.eventsTabEventsHeaderGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            this.eventsTabEventsHeaderGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(57)))), ((int)(((byte)(69)))));
            this.eventsTabEventsHeaderGrid.Location = new System.Drawing.Point(28, 283);
            this.eventsTabEventsHeaderGrid.MultiSelect = false;
            this.eventsTabEventsHeaderGrid.Name = "eventsTabEventsHeaderGrid";
            this.eventsTabEventsHeaderGrid.ReadOnly = true;
            this.eventsTabEventsHeaderGrid.RowHeadersVisible = false;
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.eventsTabEventsHeaderGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabEventsHeaderGrid.RowTemplate.Height = 40;
            this.eventsTabEventsHeaderGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.eventsTabEventsHeaderGrid.Size = new System.Drawing.Size(797, 45);
            this.eventsTabEventsHeaderGrid.TabIndex = 71;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.FillWeight = 15F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.FillWeight = 15F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.FillWeight = 70F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // eventsTabPrintButton
            // 
            this.eventsTabPrintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eventsTabPrintButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.eventsTabPrintButton.FlatAppearance.BorderSize = 0;
            this.eventsTabPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.eventsTabPrintButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eventsTabPrintButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(188)))), ((int)(((byte)(177)))));
            this.eventsTabPrintButton.Location = new System.Drawing.Point(690, 10);
            this.eventsTabPrintButton.Name = "eventsTabPrintButton";
            this.eventsTabPrintButton.Size = new System.Drawing.Size(164, 42);
            this.eventsTabPrintButton.TabIndex = 56;
            this.eventsTabPrintButton.Text = "DRUKUJ";
            this.eventsTabPrintButton.UseVisualStyleBackColor = false;
            this.eventsTabPrintButton.Click += new System.EventHandler(this.EventsTabPrintButton_Click);
            // 
            // panelFile
            // 
            this.panelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFile.Controls.Add(this.fileTabHrPanel);
            this.panelFile.Controls.Add(this.panel6);
            this.panelFile.Controls.Add(this.fileTabReportLabel);
            this.panelFile.Controls.Add(this.flowLayoutPanel7);
            this.panelFile.Controls.Add(this.fileTabReportButton);
            this.panelFile.Controls.Add(this.fileTabCreateReportLabel);
            this.panelFile.Controls.Add(this.fileTabRestoreCopyLabel);
            this.panelFile.Controls.Add(this.fileTabCreateCopyLabel);
            this.panelFile.Controls.Add(this.fileTabCreateLabel);
            this.panelFile.Controls.Add(this.fileTabOpenButton);
            this.panelFile.Controls.Add(this.fileTabLoadPanel);
            this.panelFile.Controls.Add(this.flowLayoutPanel1);
            this.panelFile.Controls.Add(this.fileTabSaveButton);
            this.panelFile.Controls.Add(this.fileTabPathPanel);
            this.panelFile.Location = new System.Drawing.Point(385, 158);
            this.panelFile.Name = "panelFile";
            this.panelFile.Size = new System.Drawing.Size(961, 695);
            this.panelFile.TabIndex = 26;
            this.panelFile.Visible = false;
            // 
            // fileTabHrPanel
            // 
            this.fileTabHrPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.fileTabHrPanel.Location = new System.Drawing.Point(46, 168);
            this.fileTabHrPanel.Name = "fileTabHrPanel";
            this.fileTabHrPanel.Size = new System.Drawing.Size(747, 2);
            this.fileTabHrPanel.TabIndex = 55;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.panel6.Location = new System.Drawing.Point(27, 393);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(747, 2);
            this.panel6.TabIndex = 54;
            this.panel6.Visible = false;
            // 
            // fileTabReportLabel
            // 
            this.fileTabReportLabel.AutoSize = true;
            this.fileTabReportLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.fileTabReportLabel.Location = new System.Drawing.Point(29, 449);
            this.fileTabReportLabel.Name = "fileTabReportLabel";
            this.fileTabReportLabel.Size = new System.Drawing.Size(163, 19);
            this.fileTabReportLabel.TabIndex = 53;
            this.fileTabReportLabel.Text = "Raport będzie zawierać:";
            this.fileTabReportLabel.Visible = false;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportRemoteBox);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportRemoteLabel);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportOutputsBox);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportOutputsLabel);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportConfigBox);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportConfigLabel);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportEventsBox);
            this.flowLayoutPanel7.Controls.Add(this.fileTabReportEventsLabel);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(32, BINDING_LOWER_PANEL_SHORT_LOCATION);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(560, 78);
            this.flowLayoutPanel7.TabIndex = 52;
            this.flowLayoutPanel7.Visible = false;
            // 
            // fileTabReportRemoteBox
            // 
            this.fileTabReportRemoteBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
            this.fileTabReportRemoteBox.Image = ((System.Drawing.Image)(resources.GetObject("fileTabReportRemoteBox.Image")));
            this.fileTabReportRemoteBox.Location = new System.Drawing.Point(3, 3);
            this.fileTabReportRemoteBox.Name = "fileTabReportRemoteBox";
            this.fileTabReportRemoteBox.Size = new System.Drawing.Size(25, 25);
            this.fileTabReportRemoteBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fileTabReportRemoteBox.TabIndex = 45;
            this.fileTabReportRemoteBox.TabStop = false;
            // 
            // fileTabReportRemoteLabel
            // 
            this.fileTabReportRemoteLabel.AutoSize = true;
            this.fileTabReportRemoteLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fileTabReportRemoteLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(215)))), ((int)(((byte)(217)))));
            this.fileTabReportRemoteLabel.Location = new System.Drawing.Point(34, 0);
            this.fileTabReportRemoteLabel.Name = "fileTabReportRemoteLabel";
            this.fileTabReportRemoteLabel.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this.fileTabReportRemoteLabel.Size = new System.Drawing.Size(45, 25);
            this.fileTabReportRemoteLabel.TabIndex = 12;
            this.fileTabReportRemoteLabel.Text = "Piloty";
            // 
            // fileTabReportOutputsBox
            // 
            this.fileTabReportOutputsBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(83)))));
        }

        #endregion
    }
}
