/*
 * Asks a yes/no question in a borderless, centred form that stays out of the taskbar. The
 * constructor first builds the controls. It then puts the message and the texts Messages.Tak and
 * Messages.Nie on the label and buttons, and colours everything from the saved theme. The answer
 * comes only from the buttons' DialogResult values and from CancelButton, so there are no click
 * handlers and nothing else to call before ShowDialog.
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
    /// Borderless modal question. ShowDialog returns DialogResult.Yes for the Yes button and
    /// DialogResult.No for the No button or Escape.
    /// </summary>
    public class ConfirmWindow : Form
    {
        private Panel backPanel;
        private Label messageLabel;
        private Button yesButton;
        private Button noButton;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public ConfirmWindow(String message)
        {
            InitializeComponent();

            // The message may hold "\r\n" breaks, which the label shows as separate lines.
            messageLabel.Text = message;
            yesButton.Text = Messages.Tak;
            noButton.Text = Messages.Nie;

            // Settings.Default.Theme is a plain int (default 0) and is cast to EThemeId with no
            // range check.
            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            // The form's colour shows only in the 5-pixel margin left around backPanel (450 by 200
            // against 440 by 190), which works as the frame.
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            messageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // These colours take effect because InitializeComponent turns UseVisualStyleBackColor
            // off on both flat buttons.
            yesButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            noButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);

            yesButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            noButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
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
            this.messageLabel = new Label();
            this.yesButton = new Button();
            this.noButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.messageLabel);
            this.backPanel.Controls.Add(this.yesButton);
            this.backPanel.Controls.Add(this.noButton);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(440, 190);
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.messageLabel.Location = new Point(20, 15);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(400, 105);
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = DialogResult.Yes;
            this.yesButton.FlatAppearance.BorderSize = 0;
            this.yesButton.FlatStyle = FlatStyle.Flat;
            this.yesButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.yesButton.Location = new Point(60, 132);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new Size(140, 42);
            this.yesButton.UseVisualStyleBackColor = false;
            // 
            // noButton
            // 
            this.noButton.DialogResult = DialogResult.No;
            this.noButton.FlatAppearance.BorderSize = 0;
            this.noButton.FlatStyle = FlatStyle.Flat;
            this.noButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.noButton.Location = new Point(240, 132);
            this.noButton.Name = "noButton";
            this.noButton.Size = new Size(140, 42);
            this.noButton.UseVisualStyleBackColor = false;
            // 
            // ConfirmWindow
            // 
            this.CancelButton = this.noButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ConfirmWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ConfirmWindow";
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
