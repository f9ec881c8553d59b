/*
 * Runs the events-tab date-range filter, the settings toggles and the marking and selection of
 * rows in the remote-controls grid for the main form. Ten date text boxes are parsed into
 * etStartDate and etEndDate. Problems go into the bitmask eventsDateValueError: start day, month,
 * year, hour and minute are 1, 2, 4, 8 and 16, and the end fields are 32, 64, 128, 256 and 512.
 * CheckForDateFilter uses the same bit layout for boxes still showing their hint text.
 * MarkController and ControllerMarkTimer_Elapsed share markedControllers and one restartable
 * timer. The four explanation labels share actionExplnationId. Changes to the toggle boxes are
 * written to Settings.Default at once.
 */
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Drops the seconds and sub-second part of etStartDate and etEndDate when no date error is
        /// set. If eventsDateValueError is non-zero, it only shows the Bledna_data warning and
        /// leaves both dates untouched.
        /// </summary>
        private void EventsFilterDateLeaveChecker()
        {
            // The first four slots copy the event-type checks. The fifth slot is later set to
            // false when a date error is present and true otherwise.
            bool[] eventsFilter = new bool[] { this.addedRemoteEventsCheck, this.unknownRemoteEventsCheck, this.receiverEventsCheck, this.lowBatteryEventsCheck, false };
            if (this.eventsDateValueError != 0)
            {
                eventsFilter[4] = false;
                this.eventsTabFilterDateWarningLabel.Text = Messages.Bledna_data;
                this.eventsTabFilterDateWarningLabel.Visible = true;
            }
            else
            {
                this.eventsTabFilterDateWarningLabel.Visible = false;
                try
                {
                    // Each date is rebuilt from its parts with seconds fixed at 0, so 12:30:45.5
                    // becomes 12:30:00. The new value has DateTimeKind.Unspecified, even when the
                    // old one came from DateTime.Now.
                    this.yearTemp = this.etStartDate.Year;
                    this.monthTemp = this.etStartDate.Month;
                    this.dayTemp = this.etStartDate.Day;
                    this.hourTemp = this.etStartDate.Hour;
                    this.minuteTemp = this.etStartDate.Minute;
                    this.etStartDate = new DateTime(this.yearTemp, this.monthTemp, this.dayTemp, this.hourTemp, this.minuteTemp, 0);
                    this.yearTemp = this.etEndDate.Year;
                    this.monthTemp = this.etEndDate.Month;
                    this.dayTemp = this.etEndDate.Day;
                    this.hourTemp = this.etEndDate.Hour;
                    this.minuteTemp = this.etEndDate.Minute;
                    this.etEndDate = new DateTime(this.yearTemp, this.monthTemp, this.dayTemp, this.hourTemp, this.minuteTemp, 0);
                }
                catch
                {
                }
                eventsFilter[4] = true;
            }
        }

        /// <summary>
        /// Parses the ten date boxes and returns true only when both dates were built and
        /// eventsDateValueError is 0. Bits are only added here and never cleared, so an error from
        /// an earlier call makes the next call just show the warning and return false.
        /// EventsTabDateClearButton_Click is what sets the field back to 0.
        /// </summary>
        private bool EventsFilterDateChecker()
        {
            bool validDate = false;
            if (this.eventsDateValueError != 0)
            {
                this.eventsTabFilterDateWarningLabel.Text = Messages.Bledna_data;
                this.eventsTabFilterDateWarningLabel.Visible = true;
            }
            else
            {
                this.eventsTabFilterDateWarningLabel.Visible = false;
                // Each box that fails Int32.TryParse is painted in the accent colour and sets its
                // own bit. The parsed parts go into the shared yearTemp…minuteTemp fields.
                if (!Int32.TryParse(this.etStartYearBox.Text, out this.yearTemp))
                {
                    this.etStartYearBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 4;
                }
                if (!Int32.TryParse(this.etStartMonthBox.Text, out this.monthTemp))
                {
                    this.etStartMonthBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 2;
                }
                if (!Int32.TryParse(this.etStartDayBox.Text, out this.dayTemp))
                {
                    this.etStartDayBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 1;
                }
                if (!Int32.TryParse(this.etStartHourBox.Text, out this.hourTemp))
                {
                    this.etStartHourBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 8;
                }
                if (!Int32.TryParse(this.etStartMinuteBox.Text, out this.minuteTemp))
                {
                    this.etStartMinuteBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 16;
                }
                // Only numeric form is checked above, so a value like month 13 still reaches the
                // constructor, whose refusal marks all five start boxes. The start date is built
                // only when none of the five start bits (1+2+4+8+16 = 31) is set.
                if ((this.eventsDateValueError & 31) == 0)
                {
                    try
                    {
                        this.etStartDate = new DateTime(this.yearTemp, this.monthTemp, this.dayTemp, this.hourTemp, this.minuteTemp, 0);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        this.eventsDateValueError = this.eventsDateValueError | 31;
                    }
                }
                // The end boxes reuse the same temp fields. This is only correct because the start
                // date was built from them before this point.
                if (!Int32.TryParse(this.etEndYearBox.Text, out this.yearTemp))
                {
                    this.etEndYearBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 128;
                }
                if (!Int32.TryParse(this.etEndMonthBox.Text, out this.monthTemp))
                {
                    this.etEndMonthBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 64;
                }
                if (!Int32.TryParse(this.etEndDayBox.Text, out this.dayTemp))
                {
                    this.etEndDayBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 32;
                }
                if (!Int32.TryParse(this.etEndHourBox.Text, out this.hourTemp))
                {
                    this.etEndHourBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 256;
                }
                if (!Int32.TryParse(this.etEndMinuteBox.Text, out this.minuteTemp))
                {
                    this.etEndMinuteBox.ForeColor = this.accentColor;
                    this.eventsDateValueError = this.eventsDateValueError | 512;
                }
                // 992 is 32+64+128+256+512, the five end bits. For example, an end month box
                // holding "ab" sets 64, so 992 & 64 is non-zero and etEndDate keeps its previous
                // value.
                if ((this.eventsDateValueError & 992) == 0)
                {
                    try
                    {
                        this.etEndDate = new DateTime(this.yearTemp, this.monthTemp, this.dayTemp, this.hourTemp, this.minuteTemp, 0);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        this.eventsDateValueError = this.eventsDateValueError | 992;
                    }
                }
                // This tests the whole mask, start and end bits together. A failure in either half
                // makes the result false and shows the warning.
                if (this.eventsDateValueError == 0)
                {
                    validDate = true;
                }
                else
                {
                    validDate = false;
                    this.eventsTabFilterDateWarningLabel.Text = Messages.Bledna_data;
                    this.eventsTabFilterDateWarningLabel.Visible = true;
                }
            }
            return validDate;
        }

        /// <summary>
        /// Flips soundOff and shows the matching non-hover checkbox image. The image lists are
        /// indexed by the integer value of themeId.
        /// </summary>
        private void AppSettingsSoundOffBox_Click(object sender, EventArgs e)
        {
            if (this.soundOff)
            {
                this.soundOff = false;
                this.appSettingsSoundOffBox.Image = this.boxOff.Images[(int)this.themeId];
            }
            else
            {
                this.soundOff = true;
                this.appSettingsSoundOffBox.Image = this.boxOn.Images[(int)this.themeId];
            }
            // Saving right away stores the choice in the user settings without waiting for the
            // form to close.
            Settings.Default.SoundOff = this.soundOff;
            Settings.Default.Save();
        }

        /// <summary>
        /// Hover shows the highlighted image for the current state. MouseMove does the same, so
        /// after a click swaps in a plain image, the next move restores the highlighted one.
        /// </summary>
        private void AppSettingsSoundOffBox_MouseHover(object sender, EventArgs e)
        {
            if (this.soundOff)
            {
                this.appSettingsSoundOffBox.Image = this.boxOnOver.Images[(int)this.themeId];
            }
            else
            {
                this.appSettingsSoundOffBox.Image = this.boxOffOver.Images[(int)this.themeId];
            }
        }

        /// <summary>
        /// On leave, the plain image for the current state is restored, matching what the Click
        /// handler sets.
        /// </summary>
        private void AppSettingsSoundOffBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.soundOff)
            {
                this.appSettingsSoundOffBox.Image = this.boxOn.Images[(int)this.themeId];
            }
            else
            {
                this.appSettingsSoundOffBox.Image = this.boxOff.Images[(int)this.themeId];
            }
        }

        private void AppSettingsSoundOffBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.soundOff)
            {
                this.appSettingsSoundOffBox.Image = this.boxOnOver.Images[(int)this.themeId];
            }
            else
            {
                this.appSettingsSoundOffBox.Image = this.boxOffOver.Images[(int)this.themeId];
            }
        }

        /// <summary>
        /// A click on the settings panel background closes the themes dropdown and puts the arrow
        /// image back in its closed state.
        /// </summary>
        private void PanelAppSettings_Click(object sender, EventArgs e)
        {
            this.appSettingsTabThemesPanel.Visible = false;
            this.appSettingsTabThemeButton.Image = Resources.down_arrow_zero_27;
        }

        /// <summary>
        /// A click on the edit panel background closes the channel mode selector. It calls
        /// CloseChannelModeSelection and also hides the selector panel directly.
        /// </summary>
        private void PanelRemoteEdition_Click(object sender, EventArgs e)
        {
            CloseChannelModeSelection();
            this.reTabChannelModeSelectorPanel.Visible = false;
        }

        /// <summary>
        /// formLoaded is cleared before the disconnect call, then the presenter is asked to
        /// disconnect with true.
        /// </summary>
        private void AppMainScreen_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.formLoaded = false;
            this.startPresenter.FromDisconnectTab_DisconnectDevice(true);
        }

        /// <summary>
        /// Only the LIGHT and DARK themes have hover images. For any other themeId the current
        /// image is left as it is.
        /// </summary>
        private void AppSettingsButton_MouseHover(object sender, EventArgs e)
        {
            if (this.themeId == EThemeId.LIGHT)
            {
                this.appSettingsButton.Image = Resources.on_tryb_light;
            }
            else if (this.themeId == EThemeId.DARK)
            {
                this.appSettingsButton.Image = Resources.on_tryb_dark;
            }
        }

        private void AppSettingsButton_MouseLeave(object sender, EventArgs e)
        {
            if (this.themeId == EThemeId.LIGHT)
            {
                this.appSettingsButton.Image = Resources.off_tryb_light;
            }
            else if (this.themeId == EThemeId.DARK)
            {
                this.appSettingsButton.Image = Resources.off_tryb_dark;
            }
        }

        private void AppSettingsButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.themeId == EThemeId.LIGHT)
            {
                this.appSettingsButton.Image = Resources.on_tryb_light;
            }
            else if (this.themeId == EThemeId.DARK)
            {
                this.appSettingsButton.Image = Resources.on_tryb_dark;
            }
        }

        /// <summary>
        /// Any running timer is stopped and disposed before a new one is made, so at most one
        /// revert is pending. Rows marked in quick succession therefore all revert together, 600 ms
        /// after the last mark.
        /// </summary>
        private void StartMarkTimer()
        {
            if (this.controllerMarkTimer != null)
            {
                this.controllerMarkTimer.Stop();
                this.controllerMarkTimer.Dispose();
            }
            // The timer is one-shot (AutoReset false). SynchronizingObject set to the form makes
            // Elapsed run on the UI thread, which the grid styling in the handler needs.
            this.controllerMarkTimer = new System.Timers.Timer(600.0);
            this.controllerMarkTimer.AutoReset = false;
            this.controllerMarkTimer.SynchronizingObject = this;
            this.controllerMarkTimer.Elapsed += new ElapsedEventHandler(this.ControllerMarkTimer_Elapsed);
            this.controllerMarkTimer.Start();
        }

        /// <summary>
        /// Gives every row index stored by MarkController the selectedBackground and selectedText
        /// colours, then empties the list for the next batch of marks.
        /// </summary>
        private void ControllerMarkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            foreach (int row in this.markedControllers)
            {
                this.remotesTabRemotesGrid.Rows[row].DefaultCellStyle.BackColor = this.selectedBackground;
                this.remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionBackColor = this.selectedBackground;
                this.remotesTabRemotesGrid.Rows[row].DefaultCellStyle.ForeColor = this.selectedText;
                this.remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionForeColor = this.selectedText;
            }
            this.markedControllers.Clear();
        }

        /// <summary>
        /// Highlights the grid row whose column 2 shows the given serial in the accent colours for
        /// 600 ms. It switches the remotes list page first if needed and scrolls the row into view.
        /// </summary>
        public void MarkController(uint serial)
        {
            // Calls from other threads are re-run on the UI thread through a synchronous Invoke,
            // because the method changes the grid and the page navigator.
            if (InvokeRequired)
            {
                Action<uint> action = new Action<uint>(this.MarkController);
                base.Invoke(action, new object[]
                {
                    serial
                });
            }
            else
            {
                // The presenter works out which page holds the serial for the current page size.
                // UpdateRemoteRecord reloads the grid before the search, so that page's rows are
                // present.
                int rcPage = this.startPresenter.GetControllerPage(serial, this.rcNav.ItemPerPage);
                if (rcPage != this.rcNav.CurrentPage)
                {
                    this.rcNav.CurrentPage = rcPage;
                    this.UpdateRemoteRecord();
                }
                int markedRow = -1;
                // The first row whose column 2 text equals serial.ToString() wins. For example,
                // 1234 matches the cell text "1234". If no row matches, nothing is styled and the
                // timer is not started.
                for (int i = 0; i < this.remotesTabRemotesGrid.RowCount; i++)
                {
                    if (serial.ToString().Equals(this.remotesTabRemotesGrid.Rows[i].Cells[2].Value.ToString()))
                    {
                        markedRow = i;
                        break;
                    }
                }
                if (markedRow >= 0)
                {
                    this.markedControllers.Add(markedRow);
                    this.remotesTabRemotesGrid.Rows[markedRow].DefaultCellStyle.BackColor = this.accentColor;
                    this.remotesTabRemotesGrid.Rows[markedRow].DefaultCellStyle.SelectionBackColor = this.accentColor;
                    this.remotesTabRemotesGrid.Rows[markedRow].DefaultCellStyle.ForeColor = this.accentForeColor;
                    this.remotesTabRemotesGrid.Rows[markedRow].DefaultCellStyle.SelectionForeColor = this.accentForeColor;
                    // Starting the timer after the row is added to markedControllers means this
                    // row is included in the revert.
                    this.StartMarkTimer();
                    // The grid scrolls only when the row is not already on screen, so a visible
                    // row does not move the view.
                    if (!this.remotesTabRemotesGrid.Rows[markedRow].Displayed)
                    {
                        this.remotesTabRemotesGrid.FirstDisplayedScrollingRowIndex = markedRow;
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks every grid row whose column 1 value is in selectedRemoteRows and restores its
        /// normal colours. It then empties the set and resets the header checkbox and
        /// allControllersSelectedCheck.
        /// </summary>
        private void ClearRemoteRowsSelection()
        {
            for (int i = 0; i < this.remotesTabRemotesGrid.Rows.Count; i++)
            {
                // selectedRemoteRows holds column 1 values, not row indexes, so each row's cell is
                // converted to int and looked up.
                int serial = Convert.ToInt32(this.remotesTabRemotesGrid.Rows[i].Cells[1].Value.ToString());
                if (this.selectedRemoteRows.Contains(serial))
                {
                    this.remotesTabRemotesGrid.Rows[i].DefaultCellStyle.ForeColor = this.gridNormalText;
                    this.remotesTabRemotesGrid.Rows[i].DefaultCellStyle.BackColor = this.gridNormalBackground;
                    this.remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = this.gridNormalText;
                    this.remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = this.gridNormalBackground;
                    this.remotesTabRemotesGrid.Rows[i].Cells[0].Value = this.boxOff.Images[(int)this.themeId];
                }
            }
            // The set is cleared after the loop, because the loop needs it to find the rows to
            // restyle.
            this.selectedRemoteRows.Clear();
            this.remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = this.boxOff.Images[(int)this.themeId];
            this.allControllersSelectedCheck = false;
        }

        /// <summary>
        /// Flips whether used controllers are shown, passes the new value to the presenter and
        /// persists it.
        /// </summary>
        private void RemotesTabShowUsedControllerBox_Click(object sender, EventArgs e)
        {
            if (this.showUsedController)
            {
                this.showUsedController = false;
                this.remotesTabShowUsedControllerBox.Image = this.boxOff.Images[(int)this.themeId];
            }
            else
            {
                this.showUsedController = true;
                this.remotesTabShowUsedControllerBox.Image = this.boxOn.Images[(int)this.themeId];
            }
            this.startPresenter.FromRemotesTab_SetUsedControllersShowing(this.showUsedController);
            Settings.Default.ShowUsedControllers = this.showUsedController;
            Settings.Default.Save();
        }

        /// <summary>
        /// The four explanation labels share actionExplnationId: 0 means hidden, 1 to 4 mean which
        /// text is showing. Clicking the same label again hides the panel. Clicking another label
        /// only swaps the text and keeps the panel open.
        /// </summary>
        private void ReTabOnlyOnLabel_Click(object sender, EventArgs e)
        {
            if (this.actionExplnationId != 1)
            {
                this.reTabActionExplanationBox.Text = Messages.Tylko_zalacz_exp;
                // The height guard panel grows from 750 to 900 to make room for the explanation
                // panel, and shrinks back to 750 when the panel is hidden.
                this.reTabHeightGuardPanel.Size = new Size(10, 900);
                this.reTabActionExplanationPanel.Visible = true;
                this.actionExplnationId = 1;
            }
            else
            {
                this.reTabActionExplanationPanel.Visible = false;
                this.reTabHeightGuardPanel.Size = new Size(10, 750);
                this.actionExplnationId = 0;
            }
            // PerformLayout reflows the edit panel at once, so the size change and visibility
            // change take effect together.
            this.panelRemoteEdition.PerformLayout();
        }

        private void ReTabOnlyOffLabel_Click(object sender, EventArgs e)
        {
            if (this.actionExplnationId != 2)
            {
                this.reTabActionExplanationBox.Text = Messages.Tylko_wylacz_exp;
                this.reTabHeightGuardPanel.Size = new Size(10, 900);
                this.reTabActionExplanationPanel.Visible = true;
                this.actionExplnationId = 2;
            }
            else
            {
                this.reTabActionExplanationPanel.Visible = false;
                this.reTabHeightGuardPanel.Size = new Size(10, 750);
                this.actionExplnationId = 0;
            }
            this.panelRemoteEdition.PerformLayout();
        }

        private void ReTabLaunchLabel_Click(object sender, EventArgs e)
        {
            if (this.actionExplnationId != 3)
            {
                this.reTabActionExplanationBox.Text = Messages.Wyzwol_exp;
                this.reTabHeightGuardPanel.Size = new Size(10, 900);
                this.reTabActionExplanationPanel.Visible = true;
                this.actionExplnationId = 3;
            }
            else
            {
                this.reTabActionExplanationPanel.Visible = false;
                this.reTabHeightGuardPanel.Size = new Size(10, 750);
                this.actionExplnationId = 0;
            }
            this.panelRemoteEdition.PerformLayout();
        }

        /// <summary>
        /// Follows the same show, hide and swap pattern as the other explanation labels, with id 4.
        /// </summary>
        private void ReTabEnableBleExplanationLabel_Click(object sender, EventArgs e)
        {
            if (this.actionExplnationId != 4)
            {
                this.reTabActionExplanationBox.Text = Messages.Ble_wake_up_button_explanation;
                this.reTabHeightGuardPanel.Size = new Size(10, 900);
                this.reTabActionExplanationPanel.Visible = true;
                this.actionExplnationId = 4;
            }
            else
            {
                this.reTabActionExplanationPanel.Visible = false;
                this.reTabHeightGuardPanel.Size = new Size(10, 750);
                this.actionExplnationId = 0;
            }
            this.panelRemoteEdition.PerformLayout();
        }

        private void NewAppVersionLabel_Click(object sender, EventArgs e)
        {
            // Opens the download page through the shell, using the system's default handler for
            // the address.
            Process.Start("http://app-downloads.example/");
        }

        /// <summary>
        /// Ctrl+L shows the console button and sets terminalActive. Nothing here hides it again.
        /// The form gets this key only if it has focus or KeyPreview is on.
        /// </summary>
        private void AppMainScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.L)
            {
                this.terminalActive = true;
                this.consoleButton.Visible = true;
            }
        }

        /// <summary>
        /// Selecting all on click lets typing replace the hint text or the old value in one go. The
        /// same applies to the other nine date boxes.
        /// </summary>
        private void EtStartDayBox_Click(object sender, EventArgs e)
        {
            this.etStartDayBox.SelectAll();
        }

        private void EtStartMonthBox_Click(object sender, EventArgs e)
        {
            this.etStartMonthBox.SelectAll();
        }

        private void EtStartYearBox_Click(object sender, EventArgs e)
        {
            this.etStartYearBox.SelectAll();
        }

        private void EtStartHourBox_Click(object sender, EventArgs e)
        {
            this.etStartHourBox.SelectAll();
        }

        private void EtStartMinuteBox_Click(object sender, EventArgs e)
        {
            this.etStartMinuteBox.SelectAll();
        }

        private void EtEndDayBox_Click(object sender, EventArgs e)
        {
            this.etEndDayBox.SelectAll();
        }

        private void EtEndMonthBox_Click(object sender, EventArgs e)
        {
            this.etEndMonthBox.SelectAll();
        }

        private void EtEndYearBox_Click(object sender, EventArgs e)
        {
            this.etEndYearBox.SelectAll();
        }

        private void EtEndHourBox_Click(object sender, EventArgs e)
        {
            this.etEndHourBox.SelectAll();
        }

        private void EtEndMinuteBox_Click(object sender, EventArgs e)
        {
            this.etEndMinuteBox.SelectAll();
        }

        /// <summary>
        /// These ten KeyDown handlers only record that a key was pressed in their box. They do not
        /// read or check the text.
        /// </summary>
        private void EtStartDayBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etStartDayPressed = true;
        }

        private void EtStartMonthBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etStartMonthPressed = true;
        }

        private void EtStartYearBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etStartYearPressed = true;
        }

        private void EtStartHourBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etStartHourPressed = true;
        }

        private void EtStartMinuteBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etStartMinutePressed = true;
        }

        private void EtEndDayBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etEndDayPressed = true;
        }

        private void EtEndMonthBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etEndMonthPressed = true;
        }

        private void EtEndYearBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etEndYearPressed = true;
        }

        private void EtEndHourBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etEndHourPressed = true;
        }

        private void EtEndMinuteBox_KeyDown(object sender, KeyEventArgs e)
        {
            this.etEndMinutePressed = true;
        }

        /// <summary>
        /// Resets the date range to its defaults, restores all ten hint texts and clears every date
        /// error bit. It then runs the events filter again with the date range excluded.
        /// </summary>
        private void EventsTabDateClearButton_Click(object sender, EventArgs e)
        {
            // The defaults cover the start of 2000 to the current moment, so the rerun filter is
            // not limited by date in practice.
            this.etStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
            this.etEndDate = DateTime.Now;
            this.etEndDayBox.Text = Messages.Dni_DD;
            this.etEndMonthBox.Text = Messages.Miesiace_MM;
            this.etEndYearBox.Text = Messages.Rok_RRRR;
            this.etEndHourBox.Text = Messages.Godziny_gg;
            this.etEndMinuteBox.Text = Messages.Minuty_mm;
            this.etStartDayBox.Text = Messages.Dni_DD;
            this.etStartMonthBox.Text = Messages.Miesiace_MM;
            this.etStartYearBox.Text = Messages.Rok_RRRR;
            this.etStartHourBox.Text = Messages.Godziny_gg;
            this.etStartMinuteBox.Text = Messages.Minuty_mm;
            // This must come after the Text assignments. Each assignment fires the box's
            // TextChanged handler, which switches it to the normal text colour, and this call
            // paints the hint colour back.
            this.SetEventsDateBoxesHintForeColor();
            this.eventsDateValueError = 0;
            this.eventsTabFilterDateWarningLabel.Visible = false;
            this.eventsTabDateClearButton.Visible = false;
            this.includeDateRange = false;
            bool[] eventsFilter = new bool[] { this.addedRemoteEventsCheck, this.unknownRemoteEventsCheck, this.receiverEventsCheck, this.lowBatteryEventsCheck, false };
            // The hint text is replaced by an empty string, so the presenter does not search for
            // the hint phrase itself.
            if (this.eventsTabSearchBox.Text == Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia)
            {
                this.eventsTabSearchBox.Text = "";
            }
            // The filter call runs on a new thread rather than the UI thread. The lambda captures
            // this eventsFilter array and the search text read here on the UI thread.
            string searchText = this.eventsTabSearchBox.Text;
            // The lambda reads etStartDate and etEndDate through this when the thread runs, not
            // when it is created. A change to those fields before then is seen by the filter.
            Thread filterEventThread = new Thread(() => this.startPresenter.FromEventsTab_FilterEvents(searchText, this.etStartDate, this.etEndDate, eventsFilter));
            filterEventThread.Start();
        }

        /// <summary>
        /// Select-all happens only while the hint is shown, so clicking into real search text
        /// places the caret normally.
        /// </summary>
        private void EventsTabSearchBox_Click(object sender, EventArgs e)
        {
            if (this.eventsTabSearchBox.Text.Equals(Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia))
            {
                this.eventsTabSearchBox.SelectAll();
            }
        }

        private void RemotesTabSearchBox_Click(object sender, EventArgs e)
        {
            if (this.remotesTabSearchBox.Text.Equals(Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota))
            {
                this.remotesTabSearchBox.SelectAll();
            }
        }

        /// <summary>
        /// Returns false only when all ten date boxes still show their hint text, and true as soon
        /// as any box has been changed.
        /// </summary>
        private bool CheckForDateFilter()
        {
            bool result = true;
            int dateFilterFlag = 0;
            if (this.etStartDayBox.Text == Messages.Dni_DD)
            {
                dateFilterFlag |= 1;
            }
            if (this.etStartMonthBox.Text == Messages.Miesiace_MM)
            {
                dateFilterFlag |= 2;
            }
            if (this.etStartYearBox.Text == Messages.Rok_RRRR)
            {
                dateFilterFlag |= 4;
            }
            if (this.etStartHourBox.Text == Messages.Godziny_gg)
            {
                dateFilterFlag |= 8;
            }
            if (this.etStartMinuteBox.Text == Messages.Minuty_mm)
            {
                dateFilterFlag |= 16;
            }
            if (this.etEndDayBox.Text == Messages.Dni_DD)
            {
                dateFilterFlag |= 32;
            }
            if (this.etEndMonthBox.Text == Messages.Miesiace_MM)
            {
                dateFilterFlag |= 64;
            }
            if (this.etEndYearBox.Text == Messages.Rok_RRRR)
            {
                dateFilterFlag |= 128;
            }
            if (this.etEndHourBox.Text == Messages.Godziny_gg)
            {
                dateFilterFlag |= 256;
            }
            if (this.etEndMinuteBox.Text == Messages.Minuty_mm)
            {
                dateFilterFlag |= 512;
            }
            // 1023 is all ten bits (1 through 512) set. For example, if only the start year is
            // typed, bit 4 is missing, giving 1019, so the result is true.
            if (dateFilterFlag == 1023)
            {
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Despite the name, this sets the text colour: the hint colour or the normal TEXT_SECOND
        /// colour from the current theme.
        /// </summary>
        private void SetEventsSearchBoxBackcolor(bool hintColor)
        {
            if (hintColor)
            {
                this.eventsTabSearchBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            }
            else
            {
                this.eventsTabSearchBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
            }
        }

        /// <summary>
        /// Any text change, including one made by code, switches to the normal colour. The clear
        /// button is shown only when the box has focus, so changes made by code while it is
        /// unfocused leave the button hidden.
        /// </summary>
        private void EventsTabSearchBox_TextChanged(object sender, EventArgs e)
        {
            this.SetEventsSearchBoxBackcolor(false);
            if (((TextBox)sender).Focused)
                this.eventsTabClearButton.Visible = true;
        }

        /// <summary>
        /// An empty box gets the hint back. The hint colour is set after the Text assignment
        /// because that assignment fires TextChanged, which would otherwise leave the normal
        /// colour.
        /// </summary>
        private void EventsTabSearchBox_Leave(object sender, EventArgs e)
        {
            if (this.eventsTabSearchBox.Text.Length == 0)
            {
                this.eventsTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia;
                this.SetEventsSearchBoxBackcolor(true);
            }
        }

        private void SetRemotesSearchBoxBackcolor(bool hintColor)
        {
            if (hintColor)
            {
                this.remotesTabSearchBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            }
            else
            {
                this.remotesTabSearchBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
            }
        }

        /// <summary>
        /// Paints all ten date boxes in the theme's hint colour. This also removes the accent
        /// colour left by EventsFilterDateChecker on boxes that failed to parse.
        /// </summary>
        private void SetEventsDateBoxesHintForeColor()
        {
            this.etStartDayBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etStartMonthBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etStartYearBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etStartHourBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etStartMinuteBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etEndDayBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etEndMonthBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etEndYearBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etEndHourBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
            this.etEndMinuteBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.HINT_TEXT);
        }

        /// <summary>
        /// Editing a date box gives it the normal colour. This also replaces the accent colour that
        /// EventsFilterDateChecker set on a box that failed to parse. The other nine handlers do
        /// the same for their own box.
        /// </summary>
        private void EtStartDayBox_TextChanged(object sender, EventArgs e)
        {
            this.etStartDayBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtStartMonthBox_TextChanged(object sender, EventArgs e)
        {
            this.etStartMonthBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtStartYearBox_TextChanged(object sender, EventArgs e)
        {
            this.etStartYearBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtStartHourBox_TextChanged(object sender, EventArgs e)
        {
            this.etStartHourBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtStartMinuteBox_TextChanged(object sender, EventArgs e)
        {
            this.etStartMinuteBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtEndDayBox_TextChanged(object sender, EventArgs e)
        {
            this.etEndDayBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtEndMonthBox_TextChanged(object sender, EventArgs e)
        {
            this.etEndMonthBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtEndYearBox_TextChanged(object sender, EventArgs e)
        {
            this.etEndYearBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtEndHourBox_TextChanged(object sender, EventArgs e)
        {
            this.etEndHourBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        private void EtEndMinuteBox_TextChanged(object sender, EventArgs e)
        {
            this.etEndMinuteBox.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_SECOND);
        }

        /// <summary>
        /// Works the same way as the events search box: the normal colour on any change, and the
        /// clear button only while focused.
        /// </summary>
        private void RemotesTabSearchBox_TextChanged(object sender, EventArgs e)
        {
            this.SetRemotesSearchBoxBackcolor(false);
            if (((TextBox)sender).Focused)
                this.remotesTabClearButton.Visible = true;
        }

        /// <summary>
        /// Restores the hint when the box is left empty, setting the hint colour after the Text
        /// assignment so TextChanged does not override it.
        /// </summary>
        private void RemotesTabSearchBox_Leave(object sender, EventArgs e)
        {
            if (this.remotesTabSearchBox.Text.Length == 0)
            {
                this.remotesTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
                this.SetRemotesSearchBoxBackcolor(true);
            }
        }
    }
}
