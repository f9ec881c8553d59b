/*
 * Shows a borderless picker of 100 numbered buttons per page, over 12 pages covering 1 to 1200,
 * and reports the number the user picks through a callback. Only numbers in the available list and
 * the caller's own number are enabled. The constructor creates the buttons once, on the page that
 * holds the caller's number. The paging handlers then relabel, re-enable and recolor those same
 * buttons. Set_theme caches normalColor and accentColor, which the paging handlers reuse, so it
 * must run before any page change. Clicking an enabled number, or the window losing focus, closes
 * it.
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
    public class PositionNumberSelectorWindow : Form
    {
        /// <summary>
        /// Receives the chosen number, but only when it differs from callerNumber.
        /// </summary>
        private INumberSelectorCallback presenterWindow;
        /// <summary>
        /// Kept as a string because it is compared with each button's Text; it is also parsed once
        /// to find the starting page.
        /// </summary>
        private String callerNumber;
        /// <summary>
        /// Checked with Contains for every button each time a page is shown.
        /// </summary>
        private List<Int32> availableNumbers;

        /// <summary>
        /// Zero-based page index: page p shows p*100+1 through p*100+100.
        /// </summary>
        private Int32 currentPage;
        /// <summary>
        /// A fixed set of 100 buttons reused for every page, never recreated.
        /// </summary>
        private Button[] numbers;

        /// <summary>
        /// Cached by Set_theme so the paging handlers do not query ThemeHelper for these two
        /// colors.
        /// </summary>
        private Color normalColor;
        private Color accentColor;

        private EThemeId themeId;

        private Panel backPanel;
        private Button nextPageButton;
        private Button prevPageButton;
        private Label currentPageLabel;
        private FlowLayoutPanel mainPanel;
        private Label headerLabel;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public PositionNumberSelectorWindow()
        {
            InitializeComponent();
        }
        //---------------------------------------------------------------------------
        public PositionNumberSelectorWindow(List<int> availableNumbers, String callerNumber, INumberSelectorCallback presenterWindow)
        {
            InitializeComponent();
            this.presenterWindow = presenterWindow;
            this.callerNumber = callerNumber;
            this.availableNumbers = availableNumbers;

            headerLabel.Text = Messages.Wybierz_pozycje_w_pamieci_dla_pilota;

            themeId = (EThemeId)Properties.Settings.Default.Theme;

            // Picks the page holding the caller's number: "250" gives 250/100 = 2 (201..300),
            // while "300" gives 3 with remainder 0, stepped back to 2 because 300 is the last
            // button of page index 2.
            Int32 a = Convert.ToInt32(callerNumber);
            currentPage = a / 100;
            if (a % 100 == 0)
            {
                currentPage--;
            }

            // Shown one-based against a fixed total of 12 pages.
            currentPageLabel.Text = (currentPage + 1).ToString() + "/12";

            numbers = new Button[100];
            for(Int32 i = 0; i < 100; i++)
            {
                numbers[i] = new Button();
                // Button i shows currentPage*100+i+1, for example page 2 and i=0 give 201.
                numbers[i].Text = (currentPage * 100 + (i + 1)).ToString();
                numbers[i].Size = new Size(55, 28);
                numbers[i].TextAlign = ContentAlignment.MiddleCenter;
                numbers[i].Click += NumberButton_Click;
                numbers[i].FlatStyle = FlatStyle.Flat;
                numbers[i].FlatAppearance.BorderSize = 1;
                // The caller's own number stays enabled even when it is not in the available list,
                // so clicking it closes the window without a change.
                if (!availableNumbers.Contains(currentPage * 100 + (i + 1)) && !numbers[i].Text.Equals(callerNumber))
                {
                    numbers[i].Enabled = false;
                }
                mainPanel.Controls.Add(numbers[i]);
            }

            // Must follow button creation, since it walks numbers and reads each button's Enabled
            // state.
            Set_theme((EThemeId)Settings.Default.Theme);
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            normalColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            accentColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            backPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            headerLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            for (Int32 i = 0; i < numbers.Length; i++)
            {
                // In other themes, enabled and disabled buttons share the GRAY_BUTTONS back color,
                // so the paging handlers never need to reset it there.
                if(tId == EThemeId.LIGHT)
                {
                    if (numbers[i].Enabled)
                    {
                        numbers[i].BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
                    }
                    else
                    {
                        numbers[i].BackColor = Color.LightGray;
                    }
                }
                else
                {
                    numbers[i].BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
                }

                // Marks the caller's current position so it stands out on its page.
                if (numbers[i].Text.Equals(callerNumber))
                {
                    numbers[i].ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
                }
                else
                {
                    if (themeId == EThemeId.LIGHT)
                    {
                        if (numbers[i].Enabled)
                        {
                            numbers[i].ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
                        }
                        else
                        {
                            numbers[i].ForeColor = Color.White;
                        }
                    }
                    else
                    {
                        numbers[i].ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
                    }
                }
            }

            prevPageButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            nextPageButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);

            prevPageButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            nextPageButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            currentPageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
        }
        //---------------------------------------------------------------------------
        private void NumberButton_Click(Object sender, EventArgs e)
        {
            // The caller's own number sends no callback and just closes; any other button sends
            // its label parsed back to an integer.
            if(!((Button)sender).Text.Equals(callerNumber))
            {
                presenterWindow.Set_selected_position_number(Convert.ToInt32(((Button)sender).Text));
            }

            Close();
        }
        //---------------------------------------------------------------------------
        private void PrevPageButton_Click(Object sender, EventArgs e)
        {
            // Page 0 is the lower bound, so pressing back on the first page does nothing.
            if (currentPage > 0)
            {
                currentPage--;

                // Reapplies the same enable and color rules as the constructor and Set_theme,
                // because the reused buttons keep their state from the previous page.
                for (Int32 i = 0; i < 100; i++)
                {
                    numbers[i].Text = (currentPage * 100 + (i + 1)).ToString();

                    if (!availableNumbers.Contains(currentPage * 100 + (i + 1)) && !numbers[i].Text.Equals(callerNumber))
                    {
                        numbers[i].Enabled = false;

                        // Back color changes only in the light theme, since other themes gave
                        // every button the same back color in Set_theme.
                        if (themeId == EThemeId.LIGHT)
                        {
                            numbers[i].BackColor = Color.LightGray;
                        }
                    }
                    else
                    {
                        numbers[i].Enabled = true;

                        if (themeId == EThemeId.LIGHT)
                        {
                            numbers[i].BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
                        }
                    }

                    if (numbers[i].Text.Equals(callerNumber))
                    {
                        // Uses the accentColor cached by Set_theme; the caller's number shows up
                        // again only on its own page.
                        numbers[i].ForeColor = accentColor;
                    }
                    else
                    {
                        if (themeId == EThemeId.LIGHT)
                        {
                            if (numbers[i].Enabled)
                            {
                                numbers[i].ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);
                            }
                            else
                            {
                                numbers[i].ForeColor = Color.White;
                            }
                        }
                        else
                        {
                            numbers[i].ForeColor = normalColor;
                        }
                    }
                }

                currentPageLabel.Text = (currentPage + 1).ToString() + "/12";
            }
        }
        //---------------------------------------------------------------------------
        private void NextPageButton_Click(Object sender, EventArgs e)
        {
            // Page index 11 is the upper bound, so the last page shows 1101..1200.
            if (currentPage < 11)
            {
                currentPage++;

                for (Int32 i = 0; i < 100; i++)
                {
                    // Mirrors PrevPageButton_Click step for step, only moving the page the other
                    // way.
                    numbers[i].Text = (currentPage * 100 + (i + 1)).ToString();

                    if (!availableNumbers.Contains(currentPage * 100 + (i + 1)) && !numbers[i].Text.Equals(callerNumber))
                    {
                        numbers[i].Enabled = false;

                        if (themeId == EThemeId.LIGHT)
                        {
                            numbers[i].BackColor = Color.LightGray;
                        }
                    }
                    else
                    {
                        numbers[i].Enabled = true;

                        if (themeId == EThemeId.LIGHT)
                        {
                            numbers[i].BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
                        }
                    }

                    if (numbers[i].Text.Equals(callerNumber))
                    {
                        numbers[i].ForeColor = accentColor;
                    }
                    else
                    {
                        if (themeId == EThemeId.LIGHT)
                        {
                            if (numbers[i].Enabled)
                            {
                                numbers[i].ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);
                            }
                            else
                            {
                                numbers[i].ForeColor = Color.White;
                            }
                        }
                        else
                        {
                            numbers[i].ForeColor = normalColor;
                        }
                    }
                }

                currentPageLabel.Text = (currentPage + 1).ToString() + "/12";
            }
        }
        /// <summary>
        /// Closes the window as soon as focus moves elsewhere, so clicking outside cancels without
        /// calling the callback.
        /// </summary>
        private void PositionNumberSelectorWindow_Deactivate(object sender, EventArgs e)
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
            this.currentPageLabel = new Label();
            this.nextPageButton = new Button();
            this.prevPageButton = new Button();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.mainPanel);
            this.backPanel.Controls.Add(this.currentPageLabel);
            this.backPanel.Controls.Add(this.nextPageButton);
            this.backPanel.Controls.Add(this.prevPageButton);
            this.backPanel.Location = new Point(5, 5);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new Size(790, 490);
            this.backPanel.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.ForeColor = Color.FromArgb(211, 215, 217);
            this.headerLabel.Location = new Point(47, 10);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new Size(656, 29);
            this.headerLabel.TabIndex = 112;
            this.headerLabel.Text = "Wersja programu: 1.0";
            this.headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // mainPanel
            // 
            this.mainPanel.Location = new Point(88, 52);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new Size(615, 340);
            this.mainPanel.TabIndex = 111;
            // 
            // currentPageLabel
            // 
            this.currentPageLabel.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.currentPageLabel.ForeColor = Color.FromArgb(211, 215, 217);
            this.currentPageLabel.Location = new Point(314, 444);
            this.currentPageLabel.Name = "currentPageLabel";
            this.currentPageLabel.Size = new Size(148, 19);
            this.currentPageLabel.TabIndex = 110;
            this.currentPageLabel.Text = "Wersja programu: 1.0";
            this.currentPageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nextPageButton
            // 
            this.nextPageButton.BackColor = Color.FromArgb(63, 63, 74);
            this.nextPageButton.FlatAppearance.BorderSize = 0;
            this.nextPageButton.FlatStyle = FlatStyle.Flat;
            this.nextPageButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.nextPageButton.ForeColor = Color.FromArgb(205, 188, 177);
            this.nextPageButton.Location = new Point(482, 432);
            this.nextPageButton.Name = "nextPageButton";
            this.nextPageButton.Size = new Size(164, 42);
            this.nextPageButton.TabIndex = 109;
            this.nextPageButton.Text = ">>";
            this.nextPageButton.UseVisualStyleBackColor = false;
            this.nextPageButton.Click += new EventHandler(this.NextPageButton_Click);
            // 
            // prevPageButton
            // 
            this.prevPageButton.BackColor = Color.FromArgb(63, 63, 74);
            this.prevPageButton.FlatAppearance.BorderSize = 0;
            this.prevPageButton.FlatStyle = FlatStyle.Flat;
            this.prevPageButton.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.prevPageButton.ForeColor = Color.FromArgb(205, 188, 177);
            this.prevPageButton.Location = new Point(128, 432);
            this.prevPageButton.Name = "prevPageButton";
            this.prevPageButton.Size = new Size(164, 42);
            this.prevPageButton.TabIndex = 108;
            this.prevPageButton.Text = "<<";
            this.prevPageButton.UseVisualStyleBackColor = false;
            this.prevPageButton.Click += new EventHandler(this.PrevPageButton_Click);
            // 
            // PositionNumberSelectorWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 500);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "PositionNumberSelectorWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PositionNumberSelectorWindow";
            this.Deactivate += new EventHandler(this.PositionNumberSelectorWindow_Deactivate);
            this.backPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
