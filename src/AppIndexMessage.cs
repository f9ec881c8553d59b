/*
 * Shows a fixed-size notice with text from the localized Messages resources and colors from the
 * saved theme. The constructor builds the controls, fills in the text, then applies the colors. No
 * click handlers are needed: each button's DialogResult closes the form and becomes the ShowDialog
 * result. Because noButton is the CancelButton, pressing Escape also returns No.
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
    /// Borderless modal notice that the connected receiver needs a newer app. ShowDialog returns
    /// DialogResult.Yes to fetch the newer app and DialogResult.No to go on at one's own risk.
    /// The caller shows it from a thread-pool thread with no owner, so it holds only plain labels
    /// and buttons and stays on top of the main window.
    /// </summary>
    public class AppIndexMessage : Form
    {
        private Panel backPanel;
        private Label headerLabel;
        private Label messageLabel;
        private Button yesButton;
        private Button noButton;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public AppIndexMessage()
        {
            // Must run first, because it creates the labels and buttons that the next lines set.
            InitializeComponent();

            headerLabel.Text = Messages.Konieczna_aktualizacja;
            messageLabel.Text = Messages.Aktualizacja_aplikacji_jest_potrzebna;
            yesButton.Text = Messages.Pobierz_najnowsza_aplikacje;
            noButton.Text = Messages.Akceptuje_ryzyko;

            // The stored setting is cast straight to EThemeId without a range check, so
            // ThemeHelper receives whatever value is saved.
            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            // The form color shows as a border: backPanel sits at (5,5) and is 440x220 inside a
            // 450x230 client area, leaving a 5-pixel accent frame.
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            headerLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            messageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            yesButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            noButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);

            yesButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            noButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
        }
        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Only a true disposing call releases components; the base call below disposes the
            // child controls.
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
            this.messageLabel = new Label();
            this.yesButton = new Button();
            this.noButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.messageLabel);
            this.backPanel.Controls.Add(this.yesButton);
            this.backPanel.Controls.Add(this.noButton);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(440, 220);
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new Point(20, 10);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(400, 29);
            this.headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // messageLabel
            // 
            this.messageLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.messageLabel.Location = new Point(20, 45);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new Size(400, 95);
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // yesButton
            // 
            this.yesButton.DialogResult = DialogResult.Yes;
            this.yesButton.FlatAppearance.BorderSize = 0;
            this.yesButton.FlatStyle = FlatStyle.Flat;
            this.yesButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.yesButton.Location = new Point(20, 155);
            this.yesButton.Name = "yesButton";
            this.yesButton.Size = new Size(190, 50);
            this.yesButton.UseVisualStyleBackColor = false;
            // 
            // noButton
            // 
            this.noButton.DialogResult = DialogResult.No;
            this.noButton.FlatAppearance.BorderSize = 0;
            this.noButton.FlatStyle = FlatStyle.Flat;
            this.noButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.noButton.Location = new Point(230, 155);
            this.noButton.Name = "noButton";
            this.noButton.Size = new Size(190, 50);
            this.noButton.UseVisualStyleBackColor = false;
            // 
            // AppIndexMessage
            // 
            this.CancelButton = this.noButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(450, 230);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AppIndexMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AppIndexMessage";
            this.TopMost = true;
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
