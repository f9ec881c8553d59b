/*
 * Shows a message with one OK button in a borderless, centred form kept out of the taskbar. The
 * constructor builds the controls, sets the message and colours them from the saved theme, and
 * OkButton_Click then ends the form. AcceptButton makes Enter press OK. With no CancelButton set,
 * Escape does nothing.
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
    /// Borderless message with an OK button. The caller shows it modal (ShowDialog) or modeless
    /// (Show), so the button closes it itself rather than only setting a DialogResult.
    /// </summary>
    public class WarningWindow : Form
    {
        private Panel backPanel;
        private Label messageLabel;
        private Button okButton;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public WarningWindow(String message)
        {
            InitializeComponent();

            // The message may hold "\r\n" breaks, which the label shows as separate lines.
            messageLabel.Text = message;

            // The saved theme number is cast to EThemeId without a range check, as in
            // ConfirmWindow.
            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            // Only the 5-pixel strip left around backPanel shows this accent colour, which frames
            // the message.
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            messageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // This colour takes effect because InitializeComponent sets UseVisualStyleBackColor to
            // false on the flat button.
            okButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            okButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
        }
        //---------------------------------------------------------------------------
        private void OkButton_Click(Object sender, EventArgs e)
        {
            Close();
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
            this.okButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.messageLabel);
            this.backPanel.Controls.Add(this.okButton);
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
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.FlatAppearance.BorderSize = 0;
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.okButton.Location = new Point(150, 132);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(140, 42);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            // 
            // WarningWindow
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "WarningWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WarningWindow";
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
