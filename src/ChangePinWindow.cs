/*
 * Collects a new PIN from two text boxes limited to four characters and, on OK, runs two checks in
 * order: the trimmed entries must match, then the validation delegate must return 0. Each failure
 * writes a reason into messageLabel and returns with the form still open. Only a passing PIN is
 * handed to the setNewPin delegate, after which DialogResult is set to OK and the form closes.
 * Cancel, also reached with Escape through CancelButton, just closes the form without calling
 * either delegate.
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
    /// Borderless modal form asking for the new PIN twice. Only a PIN typed the same in both boxes
    /// and accepted by the validation delegate reaches setNewPin; anything else shows why and
    /// keeps the form open.
    /// </summary>
    public class ChangePinWindow : Form
    {
        /// <summary>
        /// Receives the PIN only after it has matched and passed validation, and is called once,
        /// just before the form closes.
        /// </summary>
        public delegate void SetNewPin(string pin);
        /// <summary>
        /// Returns 0 for a valid PIN, otherwise bit 1 for a wrong length and bit 2 for characters
        /// other than digits.
        /// </summary>
        public delegate int PinValidation(string pin, bool gCode);

        /// <summary>
        /// Both delegates come from the caller and are invoked without null checks, so a null one
        /// throws when OK is pressed.
        /// </summary>
        private SetNewPin setNewPin;
        private PinValidation pinValidation;

        private Panel backPanel;
        private Label headerLabel;
        private Label newPinLabel;
        private TextBox newPinBox;
        private Label repeatPinLabel;
        private TextBox repeatPinBox;
        private Label messageLabel;
        private Button okButton;
        private Button cancelButton;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public ChangePinWindow(SetNewPin setNewPin, PinValidation pinValidation)
        {
            InitializeComponent();
            this.setNewPin = setNewPin;
            this.pinValidation = pinValidation;

            headerLabel.Text = Messages.Wprowadz_nowy_pin;
            newPinLabel.Text = Messages.Nowy_pin;
            repeatPinLabel.Text = Messages.Powtorz_pin;
            okButton.Text = Messages.Zmien;
            cancelButton.Text = Messages.Anuluj;

            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            headerLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            newPinLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            repeatPinLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            messageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            newPinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            repeatPinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            newPinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            repeatPinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            okButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            cancelButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            okButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            cancelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
        }
        //---------------------------------------------------------------------------
        private void OkButton_Click(Object sender, EventArgs e)
        {
            // Spaces around the text are dropped from both boxes before comparing, so "1234 " and
            // "1234" count as equal, and the trimmed value is the one validated and saved.
            String pin = newPinBox.Text.Trim();

            // Two empty boxes are equal and pass this check; rejecting an empty PIN is left to the
            // validation delegate.
            if (!pin.Equals(repeatPinBox.Text.Trim()))
            {
                messageLabel.Text = Messages.Nowy_pin_i_powtorz_pin_musza_byc_identyczne;
                return;
            }

            // The receiver takes the PIN as a number, so setNewPin must never get one that failed
            // validation.
            Int32 result = pinValidation(pin, false);
            if (result != 0)
            {
                // Assigning rather than appending clears any message left by an earlier attempt
                // before the reasons are added.
                messageLabel.Text = Messages.Nie_mozna_ustawic_pinu;
                // The bits are tested independently, so a result of 3 appends both the length line
                // and the digits line, each on its own line after the first message.
                if ((result & 1) != 0)
                {
                    messageLabel.Text += "\r\n" + Messages.PIN_musi_skladac_sie_z_czterech_cyfr;
                }
                if ((result & 2) != 0)
                {
                    messageLabel.Text += "\r\n" + Messages.Znaki_inne_niz_cyfry_nie_sa_dopuszczalne;
                }
                return;
            }

            setNewPin(pin);
            // Set only on success; the Cancel path leaves it unset, so a caller using ShowDialog
            // can tell an accepted change from an abandoned one.
            DialogResult = DialogResult.OK;
            Close();
        }
        //---------------------------------------------------------------------------
        private void CancelButton_Click(Object sender, EventArgs e)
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
            this.headerLabel = new Label();
            this.newPinLabel = new Label();
            this.newPinBox = new TextBox();
            this.repeatPinLabel = new Label();
            this.repeatPinBox = new TextBox();
            this.messageLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.newPinLabel);
            this.backPanel.Controls.Add(this.newPinBox);
            this.backPanel.Controls.Add(this.repeatPinLabel);
            this.backPanel.Controls.Add(this.repeatPinBox);
            this.backPanel.Controls.Add(this.messageLabel);
            this.backPanel.Controls.Add(this.okButton);
            this.backPanel.Controls.Add(this.cancelButton);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(440, 290);
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new Point(20, 10);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(400, 29);
            this.headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // newPinLabel
            // 
            this.newPinLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.newPinLabel.Location = new Point(20, 55);
            this.newPinLabel.Name = "newPinLabel";
            this.newPinLabel.Size = new Size(200, 24);
            this.newPinLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // newPinBox
            // 
            this.newPinBox.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.newPinBox.Location = new Point(230, 55);
            this.newPinBox.MaxLength = 4;
            this.newPinBox.Name = "newPinBox";
            this.newPinBox.Size = new Size(120, 24);
            this.newPinBox.TabIndex = 0;
            // 
            // repeatPinLabel
            // 
            this.repeatPinLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.repeatPinLabel.Location = new Point(20, 95);
            this.repeatPinLabel.Name = "repeatPinLabel";
            this.repeatPinLabel.Size = new Size(200, 24);
            this.repeatPinLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // repeatPinBox
            // 
            this.repeatPinBox.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.repeatPinBox.Location = new Point(230, 95);
            this.repeatPinBox.MaxLength = 4;
            this.repeatPinBox.Name = "repeatPinBox";
            this.repeatPinBox.Size = new Size(120, 24);
            this.repeatPinBox.TabIndex = 1;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.messageLabel.Location = new Point(20, 135);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(400, 80);
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // okButton
            // 
            this.okButton.FlatAppearance.BorderSize = 0;
            this.okButton.FlatStyle = FlatStyle.Flat;
            this.okButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.okButton.Location = new Point(60, 232);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(140, 42);
            this.okButton.TabIndex = 2;
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.FlatAppearance.BorderSize = 0;
            this.cancelButton.FlatStyle = FlatStyle.Flat;
            this.cancelButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.cancelButton.Location = new Point(240, 232);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(140, 42);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            // 
            // ChangePinWindow
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 300);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ChangePinWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ChangePinWindow";
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
