using Newtonsoft.Json;
using System;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Compression;
using System.IO.Ports;
using System.Net.Http;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Every row's enable icon shares the reTabBut1EnBleCheck handlers, so they must act on the
        /// sender; charset 238 renders the Polish captions.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainScreen));
            this.reTabBut11Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut11Ch3Button.Click += new System.EventHandler(this.ReTabBut11Ch3Button_Click);
            // 
            // reTabBut11Ch1Button
            // 
            this.reTabBut11Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut11Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut11Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut11Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut11Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut11Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut11Ch1Button.Image")));
            this.reTabBut11Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut11Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut11Ch1Button.Name = "reTabBut11Ch1Button";
            this.reTabBut11Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut11Ch1Button.TabIndex = 66;
            this.reTabBut11Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut11Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut11Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut11Ch1Button.Click += new System.EventHandler(this.ReTabBut11Ch1Button_Click);
            // 
            // reTabButton3RowPanel
            // 
            this.reTabButton3RowPanel.Controls.Add(this.reTabBut3EnBleCheck);
            this.reTabButton3RowPanel.Controls.Add(this.reKey3Button);
            this.reTabButton3RowPanel.Controls.Add(this.reTabBut3Ch2Button);
            this.reTabButton3RowPanel.Controls.Add(this.reTabBut3Ch4Button);
            this.reTabButton3RowPanel.Controls.Add(this.reTabBut3Ch3Button);
            this.reTabButton3RowPanel.Controls.Add(this.reTabBut3Ch1Button);
            this.reTabButton3RowPanel.Location = new System.Drawing.Point(3, 122);
            this.reTabButton3RowPanel.Name = "reTabButton3RowPanel";
            this.reTabButton3RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton3RowPanel.TabIndex = 72;
            // 
            // reTabBut3EnBleCheck
            // 
            this.reTabBut3EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut3EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut3EnBleCheck.Image")));
            this.reTabBut3EnBleCheck.Location = new System.Drawing.Point(967, 14);
            this.reTabBut3EnBleCheck.Name = "reTabBut3EnBleCheck";
            this.reTabBut3EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut3EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut3EnBleCheck.TabIndex = 78;
            this.reTabBut3EnBleCheck.TabStop = false;
            this.reTabBut3EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut3EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut3EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut3EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey3Button
            // 
            this.reKey3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey3Button.FlatAppearance.BorderSize = 0;
            this.reKey3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey3Button.ForeColor = System.Drawing.Color.White;
            this.reKey3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey3Button.Location = new System.Drawing.Point(4, 3);
            this.reKey3Button.Name = "reKey3Button";
            this.reKey3Button.Size = new System.Drawing.Size(41, 41);
            this.reKey3Button.TabIndex = 67;
            this.reKey3Button.Text = "3";
            this.reKey3Button.UseVisualStyleBackColor = true;
            this.reKey3Button.Click += new System.EventHandler(this.ReKey3Button_Click);
            // 
            // reTabBut3Ch2Button
            // 
            this.reTabBut3Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut3Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut3Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut3Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut3Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut3Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut3Ch2Button.Image")));
            this.reTabBut3Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut3Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut3Ch2Button.Name = "reTabBut3Ch2Button";
            this.reTabBut3Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut3Ch2Button.TabIndex = 68;
            this.reTabBut3Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut3Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut3Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut3Ch2Button.Click += new System.EventHandler(this.ReTabBut3Ch2Button_Click);
            // 
            // reTabBut3Ch4Button
            // 
            this.reTabBut3Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut3Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut3Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut3Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut3Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut3Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut3Ch4Button.Image")));
            this.reTabBut3Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut3Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut3Ch4Button.Name = "reTabBut3Ch4Button";
            this.reTabBut3Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut3Ch4Button.TabIndex = 70;
            this.reTabBut3Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut3Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut3Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut3Ch4Button.Click += new System.EventHandler(this.ReTabBut3Ch4Button_Click);
            // 
            // reTabBut3Ch3Button
            // 
            this.reTabBut3Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut3Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut3Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut3Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut3Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut3Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut3Ch3Button.Image")));
            this.reTabBut3Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut3Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut3Ch3Button.Name = "reTabBut3Ch3Button";
            this.reTabBut3Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut3Ch3Button.TabIndex = 69;
            this.reTabBut3Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut3Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut3Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut3Ch3Button.Click += new System.EventHandler(this.ReTabBut3Ch3Button_Click);

            // 
            // reTabBut3Ch1Button
            // 
            this.reTabBut3Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut3Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut3Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut3Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut3Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut3Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut3Ch1Button.Image")));
            this.reTabBut3Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut3Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut3Ch1Button.Name = "reTabBut3Ch1Button";
            this.reTabBut3Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut3Ch1Button.TabIndex = 66;
            this.reTabBut3Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut3Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut3Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut3Ch1Button.Click += new System.EventHandler(this.ReTabBut3Ch1Button_Click);
            // 
            // reTabButton14RowPanel
            // 
            this.reTabButton14RowPanel.Controls.Add(this.reTabBut14EnBleCheck);
            this.reTabButton14RowPanel.Controls.Add(this.reKey14Button);
            this.reTabButton14RowPanel.Controls.Add(this.reTabBut14Ch2Button);
            this.reTabButton14RowPanel.Controls.Add(this.reTabBut14Ch4Button);
            this.reTabButton14RowPanel.Controls.Add(this.reTabBut14Ch3Button);
            this.reTabButton14RowPanel.Controls.Add(this.reTabBut14Ch1Button);
            this.reTabButton14RowPanel.Location = new System.Drawing.Point(5, 780);
            this.reTabButton14RowPanel.Name = "reTabButton14RowPanel";
            this.reTabButton14RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton14RowPanel.TabIndex = 84;
            this.reTabButton14RowPanel.Visible = false;
            // 
            // reTabBut14EnBleCheck
            // 
            this.reTabBut14EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut14EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut14EnBleCheck.Image")));
            this.reTabBut14EnBleCheck.Location = new System.Drawing.Point(965, 14);
            this.reTabBut14EnBleCheck.Name = "reTabBut14EnBleCheck";
            this.reTabBut14EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut14EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut14EnBleCheck.TabIndex = 83;
            this.reTabBut14EnBleCheck.TabStop = false;
            this.reTabBut14EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut14EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut14EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut14EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey14Button
            // 
            this.reKey14Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey14Button.FlatAppearance.BorderSize = 0;
            this.reKey14Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey14Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey14Button.ForeColor = System.Drawing.Color.White;
            this.reKey14Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey14Button.Location = new System.Drawing.Point(4, 3);
            this.reKey14Button.Name = "reKey14Button";
            this.reKey14Button.Size = new System.Drawing.Size(41, 41);
            this.reKey14Button.TabIndex = 67;
            this.reKey14Button.Text = "14";
            this.reKey14Button.UseVisualStyleBackColor = true;
            this.reKey14Button.Click += new System.EventHandler(this.ReKey14Button_Click);
            // 
            // reTabBut14Ch2Button
            // 
            this.reTabBut14Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut14Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut14Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut14Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut14Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut14Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut14Ch2Button.Image")));
            this.reTabBut14Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut14Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut14Ch2Button.Name = "reTabBut14Ch2Button";
            this.reTabBut14Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut14Ch2Button.TabIndex = 68;
            this.reTabBut14Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut14Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut14Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut14Ch2Button.Click += new System.EventHandler(this.ReTabBut14Ch2Button_Click);
            // 
            // reTabBut14Ch4Button
            // 
            this.reTabBut14Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut14Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut14Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut14Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut14Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut14Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut14Ch4Button.Image")));
            this.reTabBut14Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut14Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut14Ch4Button.Name = "reTabBut14Ch4Button";
            this.reTabBut14Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut14Ch4Button.TabIndex = 70;
            this.reTabBut14Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut14Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut14Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut14Ch4Button.Click += new System.EventHandler(this.ReTabBut14Ch4Button_Click);
            // 
            // reTabBut14Ch3Button
            // 
            this.reTabBut14Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut14Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut14Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut14Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut14Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut14Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut14Ch3Button.Image")));
            this.reTabBut14Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut14Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut14Ch3Button.Name = "reTabBut14Ch3Button";
            this.reTabBut14Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut14Ch3Button.TabIndex = 69;
            this.reTabBut14Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut14Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut14Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut14Ch3Button.Click += new System.EventHandler(this.ReTabBut14Ch3Button_Click);
            // 
            // reTabBut14Ch1Button
            // 
            this.reTabBut14Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut14Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut14Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut14Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut14Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut14Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut14Ch1Button.Image")));
            this.reTabBut14Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut14Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut14Ch1Button.Name = "reTabBut14Ch1Button";
            this.reTabBut14Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut14Ch1Button.TabIndex = 66;
            this.reTabBut14Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut14Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut14Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut14Ch1Button.Click += new System.EventHandler(this.ReTabBut14Ch1Button_Click);

            // 
            // reTabButton6RowPanel
            // 
            this.reTabButton6RowPanel.Controls.Add(this.reTabBut6EnBleCheck);
            this.reTabButton6RowPanel.Controls.Add(this.reKey6Button);
            this.reTabButton6RowPanel.Controls.Add(this.reTabBut6Ch2Button);
            this.reTabButton6RowPanel.Controls.Add(this.reTabBut6Ch4Button);
            this.reTabButton6RowPanel.Controls.Add(this.reTabBut6Ch3Button);
            this.reTabButton6RowPanel.Controls.Add(this.reTabBut6Ch1Button);
            this.reTabButton6RowPanel.Location = new System.Drawing.Point(4, 302);
            this.reTabButton6RowPanel.Name = "reTabButton6RowPanel";
            this.reTabButton6RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton6RowPanel.TabIndex = 76;
            this.reTabButton6RowPanel.Visible = false;
            // 
            // reTabBut6EnBleCheck
            // 
            this.reTabBut6EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut6EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut6EnBleCheck.Image")));
            this.reTabBut6EnBleCheck.Location = new System.Drawing.Point(966, 14);
            this.reTabBut6EnBleCheck.Name = "reTabBut6EnBleCheck";
            this.reTabBut6EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut6EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut6EnBleCheck.TabIndex = 79;
            this.reTabBut6EnBleCheck.TabStop = false;
            this.reTabBut6EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut6EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut6EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut6EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey6Button
            // 
            this.reKey6Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey6Button.FlatAppearance.BorderSize = 0;
            this.reKey6Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey6Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey6Button.ForeColor = System.Drawing.Color.White;
            this.reKey6Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey6Button.Location = new System.Drawing.Point(4, 3);
            this.reKey6Button.Name = "reKey6Button";
            this.reKey6Button.Size = new System.Drawing.Size(41, 41);
            this.reKey6Button.TabIndex = 67;
            this.reKey6Button.Text = "6";
            this.reKey6Button.UseVisualStyleBackColor = true;
            this.reKey6Button.Click += new System.EventHandler(this.ReKey6Button_Click);
            // 
            // reTabBut6Ch2Button
            // 
            this.reTabBut6Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut6Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut6Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut6Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut6Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut6Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut6Ch2Button.Image")));
            this.reTabBut6Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut6Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut6Ch2Button.Name = "reTabBut6Ch2Button";
            this.reTabBut6Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut6Ch2Button.TabIndex = 68;
            this.reTabBut6Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut6Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut6Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut6Ch2Button.Click += new System.EventHandler(this.ReTabBut6Ch2Button_Click);
            // 
            // reTabBut6Ch4Button
            // 
            this.reTabBut6Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut6Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut6Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut6Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut6Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut6Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut6Ch4Button.Image")));
            this.reTabBut6Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut6Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut6Ch4Button.Name = "reTabBut6Ch4Button";
            this.reTabBut6Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut6Ch4Button.TabIndex = 70;
            this.reTabBut6Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut6Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut6Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut6Ch4Button.Click += new System.EventHandler(this.ReTabBut6Ch4Button_Click);
            // 
            // reTabBut6Ch3Button
            // 
            this.reTabBut6Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut6Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut6Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut6Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut6Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut6Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut6Ch3Button.Image")));
            this.reTabBut6Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut6Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut6Ch3Button.Name = "reTabBut6Ch3Button";
            this.reTabBut6Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut6Ch3Button.TabIndex = 69;
            this.reTabBut6Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut6Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut6Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut6Ch3Button.Click += new System.EventHandler(this.ReTabBut6Ch3Button_Click);
            // 
            // reTabBut6Ch1Button
            // 
            this.reTabBut6Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut6Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut6Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut6Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut6Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut6Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut6Ch1Button.Image")));
            this.reTabBut6Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut6Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut6Ch1Button.Name = "reTabBut6Ch1Button";
            this.reTabBut6Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut6Ch1Button.TabIndex = 66;
            this.reTabBut6Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut6Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut6Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut6Ch1Button.Click += new System.EventHandler(this.ReTabBut6Ch1Button_Click);

            // 
            // reTabButton10RowPanel
            // 
            this.reTabButton10RowPanel.Controls.Add(this.reTabBut10EnBleCheck);
            this.reTabButton10RowPanel.Controls.Add(this.reKey10Button);
            this.reTabButton10RowPanel.Controls.Add(this.reTabBut10Ch2Button);
            this.reTabButton10RowPanel.Controls.Add(this.reTabBut10Ch4Button);
            this.reTabButton10RowPanel.Controls.Add(this.reTabBut10Ch3Button);
            this.reTabButton10RowPanel.Controls.Add(this.reTabBut10Ch1Button);
            this.reTabButton10RowPanel.Location = new System.Drawing.Point(5, 542);
            this.reTabButton10RowPanel.Name = "reTabButton10RowPanel";
            this.reTabButton10RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton10RowPanel.TabIndex = 80;
            this.reTabButton10RowPanel.Visible = false;
            // 
            // reTabBut10EnBleCheck
            // 
            this.reTabBut10EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut10EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut10EnBleCheck.Image")));
            this.reTabBut10EnBleCheck.Location = new System.Drawing.Point(965, 15);
            this.reTabBut10EnBleCheck.Name = "reTabBut10EnBleCheck";
            this.reTabBut10EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut10EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut10EnBleCheck.TabIndex = 82;
            this.reTabBut10EnBleCheck.TabStop = false;
            this.reTabBut10EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut10EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut10EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut10EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey10Button
            // 
            this.reKey10Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey10Button.FlatAppearance.BorderSize = 0;
            this.reKey10Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey10Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey10Button.ForeColor = System.Drawing.Color.White;
            this.reKey10Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey10Button.Location = new System.Drawing.Point(4, 3);
            this.reKey10Button.Name = "reKey10Button";
            this.reKey10Button.Size = new System.Drawing.Size(41, 41);
            this.reKey10Button.TabIndex = 67;
            this.reKey10Button.Text = "10";
            this.reKey10Button.UseVisualStyleBackColor = true;
            this.reKey10Button.Click += new System.EventHandler(this.ReKey10Button_Click);
            // 
            // reTabBut10Ch2Button
            // 
            this.reTabBut10Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut10Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut10Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut10Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut10Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut10Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut10Ch2Button.Image")));
            this.reTabBut10Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut10Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut10Ch2Button.Name = "reTabBut10Ch2Button";
            this.reTabBut10Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut10Ch2Button.TabIndex = 68;
            this.reTabBut10Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut10Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut10Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut10Ch2Button.Click += new System.EventHandler(this.ReTabBut10Ch2Button_Click);
            // 
            // reTabBut10Ch4Button
            // 
            this.reTabBut10Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut10Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut10Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut10Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut10Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut10Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut10Ch4Button.Image")));
            this.reTabBut10Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut10Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut10Ch4Button.Name = "reTabBut10Ch4Button";
            this.reTabBut10Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut10Ch4Button.TabIndex = 70;
            this.reTabBut10Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut10Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut10Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut10Ch4Button.Click += new System.EventHandler(this.ReTabBut10Ch4Button_Click);
            // 
            // reTabBut10Ch3Button
            // 
            this.reTabBut10Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut10Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut10Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut10Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut10Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut10Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut10Ch3Button.Image")));
            this.reTabBut10Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut10Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut10Ch3Button.Name = "reTabBut10Ch3Button";
            this.reTabBut10Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut10Ch3Button.TabIndex = 69;
            this.reTabBut10Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut10Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut10Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut10Ch3Button.Click += new System.EventHandler(this.ReTabBut10Ch3Button_Click);
            // 
            // reTabBut10Ch1Button
            // 
            this.reTabBut10Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut10Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut10Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut10Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut10Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut10Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut10Ch1Button.Image")));
            this.reTabBut10Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut10Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut10Ch1Button.Name = "reTabBut10Ch1Button";
            this.reTabBut10Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut10Ch1Button.TabIndex = 66;
            this.reTabBut10Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut10Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut10Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut10Ch1Button.Click += new System.EventHandler(this.ReTabBut10Ch1Button_Click);

            // 
            // reTabButton2RowPanel
            // 
            this.reTabButton2RowPanel.Controls.Add(this.reTabBut2EnBleCheck);
            this.reTabButton2RowPanel.Controls.Add(this.reKey2Button);
            this.reTabButton2RowPanel.Controls.Add(this.reTabBut2Ch2Button);
            this.reTabButton2RowPanel.Controls.Add(this.reTabBut2Ch4Button);
            this.reTabButton2RowPanel.Controls.Add(this.reTabBut2Ch3Button);
            this.reTabButton2RowPanel.Controls.Add(this.reTabBut2Ch1Button);
            this.reTabButton2RowPanel.Location = new System.Drawing.Point(3, 62);
            this.reTabButton2RowPanel.Name = "reTabButton2RowPanel";
            this.reTabButton2RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton2RowPanel.TabIndex = 72;
            // 
            // reTabBut2EnBleCheck
            // 
            this.reTabBut2EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut2EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut2EnBleCheck.Image")));
            this.reTabBut2EnBleCheck.Location = new System.Drawing.Point(967, 13);
            this.reTabBut2EnBleCheck.Name = "reTabBut2EnBleCheck";
            this.reTabBut2EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut2EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut2EnBleCheck.TabIndex = 78;
            this.reTabBut2EnBleCheck.TabStop = false;
            this.reTabBut2EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut2EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut2EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut2EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey2Button
            // 
            this.reKey2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey2Button.FlatAppearance.BorderSize = 0;
            this.reKey2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey2Button.ForeColor = System.Drawing.Color.White;
            this.reKey2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey2Button.Location = new System.Drawing.Point(4, 3);
            this.reKey2Button.Name = "reKey2Button";
            this.reKey2Button.Size = new System.Drawing.Size(41, 41);
            this.reKey2Button.TabIndex = 67;
            this.reKey2Button.Text = "2";
            this.reKey2Button.UseVisualStyleBackColor = true;
            this.reKey2Button.Click += new System.EventHandler(this.ReKey2Button_Click);
            // 
            // reTabBut2Ch2Button
            // 
            this.reTabBut2Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut2Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut2Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut2Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut2Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut2Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut2Ch2Button.Image")));
            this.reTabBut2Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut2Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut2Ch2Button.Name = "reTabBut2Ch2Button";
            this.reTabBut2Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut2Ch2Button.TabIndex = 68;
            this.reTabBut2Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut2Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut2Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut2Ch2Button.Click += new System.EventHandler(this.ReTabBut2Ch2Button_Click);
            // 
            // reTabBut2Ch4Button
            // 
            this.reTabBut2Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut2Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut2Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut2Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut2Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut2Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut2Ch4Button.Image")));
            this.reTabBut2Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut2Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut2Ch4Button.Name = "reTabBut2Ch4Button";
            this.reTabBut2Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut2Ch4Button.TabIndex = 70;
            this.reTabBut2Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut2Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut2Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut2Ch4Button.Click += new System.EventHandler(this.ReTabBut2Ch4Button_Click);
            // 
            // reTabBut2Ch3Button
            // 
            this.reTabBut2Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut2Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut2Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut2Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut2Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut2Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut2Ch3Button.Image")));
            this.reTabBut2Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut2Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut2Ch3Button.Name = "reTabBut2Ch3Button";
            this.reTabBut2Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut2Ch3Button.TabIndex = 69;
            this.reTabBut2Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut2Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut2Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut2Ch3Button.Click += new System.EventHandler(this.ReTabBut2Ch3Button_Click);
            // 
            // reTabBut2Ch1Button
            // 
            this.reTabBut2Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut2Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut2Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut2Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut2Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut2Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut2Ch1Button.Image")));
            this.reTabBut2Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut2Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut2Ch1Button.Name = "reTabBut2Ch1Button";
            this.reTabBut2Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut2Ch1Button.TabIndex = 66;
            this.reTabBut2Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut2Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut2Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut2Ch1Button.Click += new System.EventHandler(this.ReTabBut2Ch1Button_Click);
            // 
            // reTabButton13RowPanel
            // 
            this.reTabButton13RowPanel.Controls.Add(this.reTabBut13EnBleCheck);
            this.reTabButton13RowPanel.Controls.Add(this.reKey13Button);
            this.reTabButton13RowPanel.Controls.Add(this.reTabBut13Ch2Button);
            this.reTabButton13RowPanel.Controls.Add(this.reTabBut13Ch4Button);
            this.reTabButton13RowPanel.Controls.Add(this.reTabBut13Ch3Button);
            this.reTabButton13RowPanel.Controls.Add(this.reTabBut13Ch1Button);
            this.reTabButton13RowPanel.Location = new System.Drawing.Point(5, 721);
            this.reTabButton13RowPanel.Name = "reTabButton13RowPanel";
            this.reTabButton13RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton13RowPanel.TabIndex = 82;
            this.reTabButton13RowPanel.Visible = false;
            // 
            // reTabBut13EnBleCheck
            // 
            this.reTabBut13EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut13EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut13EnBleCheck.Image")));
            this.reTabBut13EnBleCheck.Location = new System.Drawing.Point(965, 14);
            this.reTabBut13EnBleCheck.Name = "reTabBut13EnBleCheck";
            this.reTabBut13EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut13EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut13EnBleCheck.TabIndex = 83;
            this.reTabBut13EnBleCheck.TabStop = false;
            this.reTabBut13EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut13EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut13EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut13EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey13Button
            // 
            this.reKey13Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey13Button.FlatAppearance.BorderSize = 0;
            this.reKey13Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey13Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey13Button.ForeColor = System.Drawing.Color.White;
            this.reKey13Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey13Button.Location = new System.Drawing.Point(4, 3);
            this.reKey13Button.Name = "reKey13Button";
            this.reKey13Button.Size = new System.Drawing.Size(41, 41);
            this.reKey13Button.TabIndex = 67;
            this.reKey13Button.Text = "13";
            this.reKey13Button.UseVisualStyleBackColor = true;
            this.reKey13Button.Click += new System.EventHandler(this.ReKey13Button_Click);
            // 
            // reTabBut13Ch2Button
            // 
            this.reTabBut13Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut13Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut13Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut13Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut13Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut13Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut13Ch2Button.Image")));
            this.reTabBut13Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut13Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut13Ch2Button.Name = "reTabBut13Ch2Button";
            this.reTabBut13Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut13Ch2Button.TabIndex = 68;
            this.reTabBut13Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut13Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut13Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut13Ch2Button.Click += new System.EventHandler(this.ReTabBut13Ch2Button_Click);
            // 
            // reTabBut13Ch4Button
            // 
            this.reTabBut13Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut13Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut13Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut13Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut13Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut13Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut13Ch4Button.Image")));
            this.reTabBut13Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut13Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut13Ch4Button.Name = "reTabBut13Ch4Button";
            this.reTabBut13Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut13Ch4Button.TabIndex = 70;
            this.reTabBut13Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut13Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut13Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut13Ch4Button.Click += new System.EventHandler(this.ReTabBut13Ch4Button_Click);
            // 
            // reTabBut13Ch3Button
            // 
            this.reTabBut13Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut13Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut13Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut13Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut13Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut13Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut13Ch3Button.Image")));
            this.reTabBut13Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut13Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut13Ch3Button.Name = "reTabBut13Ch3Button";
            this.reTabBut13Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut13Ch3Button.TabIndex = 69;
            this.reTabBut13Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut13Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut13Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut13Ch3Button.Click += new System.EventHandler(this.ReTabBut13Ch3Button_Click);
            // 
            // reTabBut13Ch1Button
            // 
            this.reTabBut13Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut13Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut13Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut13Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut13Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut13Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut13Ch1Button.Image")));
            this.reTabBut13Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut13Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut13Ch1Button.Name = "reTabBut13Ch1Button";
            this.reTabBut13Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut13Ch1Button.TabIndex = 66;
            this.reTabBut13Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut13Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut13Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut13Ch1Button.Click += new System.EventHandler(this.ReTabBut13Ch1Button_Click);

            // 
            // reTabButton5RowPanel
            // 
            this.reTabButton5RowPanel.Controls.Add(this.reTabBut5EnBleCheck);
            this.reTabButton5RowPanel.Controls.Add(this.reKey5Button);
            this.reTabButton5RowPanel.Controls.Add(this.reTabBut5Ch2Button);
            this.reTabButton5RowPanel.Controls.Add(this.reTabBut5Ch4Button);
            this.reTabButton5RowPanel.Controls.Add(this.reTabBut5Ch3Button);
            this.reTabButton5RowPanel.Controls.Add(this.reTabBut5Ch1Button);
            this.reTabButton5RowPanel.Location = new System.Drawing.Point(3, 242);
            this.reTabButton5RowPanel.Name = "reTabButton5RowPanel";
            this.reTabButton5RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton5RowPanel.TabIndex = 74;
            this.reTabButton5RowPanel.Visible = false;
            // 
            // reTabBut5EnBleCheck
            // 
            this.reTabBut5EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut5EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut5EnBleCheck.Image")));
            this.reTabBut5EnBleCheck.Location = new System.Drawing.Point(967, 13);
            this.reTabBut5EnBleCheck.Name = "reTabBut5EnBleCheck";
            this.reTabBut5EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut5EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut5EnBleCheck.TabIndex = 79;
            this.reTabBut5EnBleCheck.TabStop = false;
            this.reTabBut5EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut5EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut5EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut5EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey5Button
            // 
            this.reKey5Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey5Button.FlatAppearance.BorderSize = 0;
            this.reKey5Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey5Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey5Button.ForeColor = System.Drawing.Color.White;
            this.reKey5Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey5Button.Location = new System.Drawing.Point(4, 3);
            this.reKey5Button.Name = "reKey5Button";
            this.reKey5Button.Size = new System.Drawing.Size(41, 41);
            this.reKey5Button.TabIndex = 67;
            this.reKey5Button.Text = "5";
            this.reKey5Button.UseVisualStyleBackColor = true;
            this.reKey5Button.Click += new System.EventHandler(this.ReKey5Button_Click);
            // 
            // reTabBut5Ch2Button
            // 
            this.reTabBut5Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut5Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut5Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut5Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut5Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut5Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut5Ch2Button.Image")));
            this.reTabBut5Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut5Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut5Ch2Button.Name = "reTabBut5Ch2Button";
            this.reTabBut5Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut5Ch2Button.TabIndex = 68;
            this.reTabBut5Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut5Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut5Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut5Ch2Button.Click += new System.EventHandler(this.ReTabBut5Ch2Button_Click);
            // 
            // reTabBut5Ch4Button
            // 
            this.reTabBut5Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut5Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut5Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut5Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut5Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut5Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut5Ch4Button.Image")));
            this.reTabBut5Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut5Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut5Ch4Button.Name = "reTabBut5Ch4Button";
            this.reTabBut5Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut5Ch4Button.TabIndex = 70;
            this.reTabBut5Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut5Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut5Ch4Button.UseVisualStyleBackColor = true;
            this.reTabBut5Ch4Button.Click += new System.EventHandler(this.ReTabBut5Ch4Button_Click);
            // 
            // reTabBut5Ch3Button
            // 
            this.reTabBut5Ch3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut5Ch3Button.FlatAppearance.BorderSize = 2;
            this.reTabBut5Ch3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut5Ch3Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut5Ch3Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut5Ch3Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut5Ch3Button.Image")));
            this.reTabBut5Ch3Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut5Ch3Button.Location = new System.Drawing.Point(469, 3);
            this.reTabBut5Ch3Button.Name = "reTabBut5Ch3Button";
            this.reTabBut5Ch3Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut5Ch3Button.TabIndex = 69;
            this.reTabBut5Ch3Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut5Ch3Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut5Ch3Button.UseVisualStyleBackColor = true;
            this.reTabBut5Ch3Button.Click += new System.EventHandler(this.ReTabBut5Ch3Button_Click);
            // 
            // reTabBut5Ch1Button
            // 
            this.reTabBut5Ch1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut5Ch1Button.FlatAppearance.BorderSize = 2;
            this.reTabBut5Ch1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut5Ch1Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut5Ch1Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut5Ch1Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut5Ch1Button.Image")));
            this.reTabBut5Ch1Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut5Ch1Button.Location = new System.Drawing.Point(62, 3);
            this.reTabBut5Ch1Button.Name = "reTabBut5Ch1Button";
            this.reTabBut5Ch1Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut5Ch1Button.TabIndex = 66;
            this.reTabBut5Ch1Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut5Ch1Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut5Ch1Button.UseVisualStyleBackColor = true;
            this.reTabBut5Ch1Button.Click += new System.EventHandler(this.ReTabBut5Ch1Button_Click);

            // 
            // reTabButton9RowPanel
            // 
            this.reTabButton9RowPanel.Controls.Add(this.reTabBut9EnBleCheck);
            this.reTabButton9RowPanel.Controls.Add(this.reKey9Button);
            this.reTabButton9RowPanel.Controls.Add(this.reTabBut9Ch2Button);
            this.reTabButton9RowPanel.Controls.Add(this.reTabBut9Ch4Button);
            this.reTabButton9RowPanel.Controls.Add(this.reTabBut9Ch3Button);
            this.reTabButton9RowPanel.Controls.Add(this.reTabBut9Ch1Button);
            this.reTabButton9RowPanel.Location = new System.Drawing.Point(5, 483);
            this.reTabButton9RowPanel.Name = "reTabButton9RowPanel";
            this.reTabButton9RowPanel.Size = new System.Drawing.Size(1086, 54);
            this.reTabButton9RowPanel.TabIndex = 78;
            this.reTabButton9RowPanel.Visible = false;
            // 
            // reTabBut9EnBleCheck
            // 
            this.reTabBut9EnBleCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.reTabBut9EnBleCheck.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut9EnBleCheck.Image")));
            this.reTabBut9EnBleCheck.Location = new System.Drawing.Point(965, 14);
            this.reTabBut9EnBleCheck.Name = "reTabBut9EnBleCheck";
            this.reTabBut9EnBleCheck.Size = new System.Drawing.Size(25, 25);
            this.reTabBut9EnBleCheck.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.reTabBut9EnBleCheck.TabIndex = 82;
            this.reTabBut9EnBleCheck.TabStop = false;
            this.reTabBut9EnBleCheck.Click += new System.EventHandler(this.reTabBut1EnBleCheck_Click);
            this.reTabBut9EnBleCheck.MouseLeave += new System.EventHandler(this.reTabBut1EnBleCheck_MouseLeave);
            this.reTabBut9EnBleCheck.MouseHover += new System.EventHandler(this.reTabBut1EnBleCheck_MouseHover);
            this.reTabBut9EnBleCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.reTabBut1EnBleCheck_MouseMove);
            // 
            // reKey9Button
            // 
            this.reKey9Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reKey9Button.FlatAppearance.BorderSize = 0;
            this.reKey9Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reKey9Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reKey9Button.ForeColor = System.Drawing.Color.White;
            this.reKey9Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reKey9Button.Location = new System.Drawing.Point(4, 3);
            this.reKey9Button.Name = "reKey9Button";
            this.reKey9Button.Size = new System.Drawing.Size(41, 41);
            this.reKey9Button.TabIndex = 67;
            this.reKey9Button.Text = "9";
            this.reKey9Button.UseVisualStyleBackColor = true;
            this.reKey9Button.Click += new System.EventHandler(this.ReKey9Button_Click);
            // 
            // reTabBut9Ch2Button
            // 
            this.reTabBut9Ch2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut9Ch2Button.FlatAppearance.BorderSize = 2;
            this.reTabBut9Ch2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut9Ch2Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut9Ch2Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut9Ch2Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut9Ch2Button.Image")));
            this.reTabBut9Ch2Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut9Ch2Button.Location = new System.Drawing.Point(266, 3);
            this.reTabBut9Ch2Button.Name = "reTabBut9Ch2Button";
            this.reTabBut9Ch2Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut9Ch2Button.TabIndex = 68;
            this.reTabBut9Ch2Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut9Ch2Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut9Ch2Button.UseVisualStyleBackColor = true;
            this.reTabBut9Ch2Button.Click += new System.EventHandler(this.ReTabBut9Ch2Button_Click);
            // 
            // reTabBut9Ch4Button
            // 
            this.reTabBut9Ch4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(74)))));
            this.reTabBut9Ch4Button.FlatAppearance.BorderSize = 2;
            this.reTabBut9Ch4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reTabBut9Ch4Button.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reTabBut9Ch4Button.ForeColor = System.Drawing.Color.White;
            this.reTabBut9Ch4Button.Image = ((System.Drawing.Image)(resources.GetObject("reTabBut9Ch4Button.Image")));
            this.reTabBut9Ch4Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.reTabBut9Ch4Button.Location = new System.Drawing.Point(674, 3);
            this.reTabBut9Ch4Button.Name = "reTabBut9Ch4Button";
            this.reTabBut9Ch4Button.Size = new System.Drawing.Size(188, 41);
            this.reTabBut9Ch4Button.TabIndex = 70;
            this.reTabBut9Ch4Button.Text = "TYLKO ZAŁĄCZ";
            this.reTabBut9Ch4Button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reTabBut9Ch4Button.UseVisualStyleBackColor = true;
        }
    }
}
