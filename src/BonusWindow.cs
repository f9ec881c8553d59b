/*
 * Shows a fixed team image in a borderless form that stays off the taskbar and opens centred on
 * screen. The designer layout is built first, and then the image, the button text and the theme
 * colours are filled in. The single button carries DialogResult.OK and is both AcceptButton and
 * CancelButton, so Enter, Escape and a click all close the dialog the same way.
 */
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoZa
{
    /// <summary>
    /// Borderless modal picture of the team, the reward for the logo clicks. The button closes it.
    /// </summary>
    public class BonusWindow : Form
    {
        private Panel backPanel;
        private PictureBox teamBox;
        private Button closeButton;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public BonusWindow()
        {
            // The controls must exist before the image, text and theme colours below are assigned
            // to them.
            InitializeComponent();

            teamBox.Image = Resources.team;
            closeButton.Text = Messages.Zamknij;

            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            // The form's own colour shows only as a 5-pixel frame, because backPanel sits at (5,
            // 5) and is 10 pixels smaller than the 250 by 240 client area in each direction.
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            closeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            closeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
        }
        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.backPanel = new Panel();
            this.teamBox = new PictureBox();
            this.closeButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.teamBox);
            this.backPanel.Controls.Add(this.closeButton);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(240, 230);
            // 
            // teamBox
            // 
            this.teamBox.Location = new Point(20, 15);
            this.teamBox.Name = "teamBox";
            this.teamBox.Size = new Size(200, 150);
            this.teamBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = DialogResult.OK;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.Location = new Point(50, 175);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(140, 42);
            this.closeButton.UseVisualStyleBackColor = false;
            // 
            // BonusWindow
            // 
            this.AcceptButton = this.closeButton;
            this.CancelButton = this.closeButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(250, 240);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "BonusWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "BonusWindow";
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
