/*
 * Builds 255 numbered buttons at run time and enables only the numbers in the supplied list plus
 * the caller's current number, then colours them for the saved theme. A click hands the chosen
 * number to the callback unless it equals the current one. The form closes after a click or as
 * soon as it loses focus. callerNumber is compared as button text, so it must be written exactly
 * like the decimal labels, with no padding or leading zeros.
 */
using PrivoZa.Helpers;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoZa
{
    /// <summary>
    /// Borderless pop-up listing button numbers 1 to 255 on one scrolling page. Free numbers and
    /// the caller's own number stay clickable, and a pick is reported to presenterWindow.
    /// </summary>
    public class ButtonNumberSelectorWindow : Form
    {
        /// <summary>
        /// This is the highest selectable number and also the number of buttons, since button i
        /// shows i + 1: index 0 shows "1" and index 254 shows "255".
        /// </summary>
        private const Int32 MAX_BUTTON_NUMBER = 255;

        private INumberSelectorCallback presenterWindow;
        /// <summary>
        /// Kept as text and matched against the button labels; if it is null or matches no label,
        /// no button is highlighted and every enabled click is reported.
        /// </summary>
        private String callerNumber;
        private Button[] numbers;

        private Panel backPanel;
        private FlowLayoutPanel mainPanel;
        private Label headerLabel;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public ButtonNumberSelectorWindow(List<int> availableNumbers, String callerNumber, INumberSelectorCallback presenterWindow)
        {
            InitializeComponent();
            this.presenterWindow = presenterWindow;
            this.callerNumber = callerNumber;

            headerLabel.Text = Messages.Wybierz_numer_przycisku;

            // The array keeps the buttons for Set_theme, which reads each button's Enabled and
            // Text.
            numbers = new Button[MAX_BUTTON_NUMBER];
            for (Int32 i = 0; i < MAX_BUTTON_NUMBER; i++)
            {
                numbers[i] = new Button();
                numbers[i].Text = (i + 1).ToString();
                numbers[i].Size = new Size(55, 28);
                numbers[i].TextAlign = ContentAlignment.MiddleCenter;
                // All the buttons share one handler, which tells them apart by their Text.
                numbers[i].Click += NumberButton_Click;
                numbers[i].FlatStyle = FlatStyle.Flat;
                numbers[i].FlatAppearance.BorderSize = 1;
                // The caller's own number is not in availableNumbers but stays enabled, so it can
                // be clicked to leave the choice unchanged.
                numbers[i].Enabled = availableNumbers.Contains(i + 1) || numbers[i].Text.Equals(callerNumber);
                // The FlowLayoutPanel wraps the 55 by 28 buttons into rows and scrolls, because
                // 255 of them do not fit in its 700 by 420 area.
                mainPanel.Controls.Add(numbers[i]);
            }

            // This must run after the buttons are created, because the light theme picks colours
            // from Enabled.
            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            headerLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            for (Int32 i = 0; i < numbers.Length; i++)
            {
                // As in PositionNumberSelectorWindow, only the light theme greys out taken numbers.
                if (tId == EThemeId.LIGHT && !numbers[i].Enabled)
                {
                    numbers[i].BackColor = Color.LightGray;
                    numbers[i].ForeColor = Color.White;
                }
                else
                {
                    numbers[i].BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
                    numbers[i].ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
                }

                // The current number gets the accent foreground on top of the colours just set. It
                // is always enabled, so it never takes the grey pair.
                if (numbers[i].Text.Equals(callerNumber))
                {
                    numbers[i].ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
                }
            }
        }
        //---------------------------------------------------------------------------
        private void NumberButton_Click(Object sender, EventArgs e)
        {
            // Clicking the current number reports nothing and only closes the pop-up.
            if (!((Button)sender).Text.Equals(callerNumber))
            {
                // Parsing cannot fail here, because every label was produced from i + 1 in the
                // constructor.
                presenterWindow.Set_selected_button_number(Convert.ToInt32(((Button)sender).Text));
            }

            Close();
        }
        /// <summary>
        /// Clicking outside the pop-up closes it without reporting a number.
        /// </summary>
        private void ButtonNumberSelectorWindow_Deactivate(object sender, EventArgs e)
        {
            this.Close();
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
            this.mainPanel = new FlowLayoutPanel();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.mainPanel);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(790, 490);
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new Point(47, 10);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(656, 29);
            this.headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Location = new Point(47, 52);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(700, 420);
            // 
            // ButtonNumberSelectorWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ButtonNumberSelectorWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ButtonNumberSelectorWindow";
            this.Deactivate += new EventHandler(this.ButtonNumberSelectorWindow_Deactivate);
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
