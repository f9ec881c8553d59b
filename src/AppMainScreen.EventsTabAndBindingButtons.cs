/*
 * Handles user input on two tabs of the main form. On the events tab, five picture boxes act as
 * check boxes. Each box's image comes from an on or off image list, or its hover variant, at the
 * index given by the current theme. The click, search, clear, date-filter and Enter-key handlers
 * each build a five-slot bool filter from shared form fields. They pass it to the presenter
 * together with the search text and the start and end dates, mostly on a new thread. On the remote
 * tab, a grid of buttons named by button and channel number shares one selector panel. The
 * channelModeEditState flag and the currentEditedChannelMode point record which cell, if any, has
 * it open, so each click opens, closes or moves it.
 */
#region Using Block

using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using PrivoZa.Properties;

#endregion

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {

        #region Events tab

        /// <summary>
        /// Mouse hover at events tab.
        /// </summary>
        private void EventsTabAddedRemotesEventBox_MouseHover(object sender, EventArgs e)
        {
            // The sender is cast to PictureBox and matched by its Name against the five events-tab
            // boxes, so one handler can serve several boxes and the name decides which state field
            // is read. A sender of another type throws InvalidCastException. A PictureBox with any
            // other name falls through every branch and leaves all images unchanged.
            if (((PictureBox) sender).Name.Equals("eventsTabAddedRemotesEventBox"))
            {
                // The hover image follows the box's current state: a set flag shows boxOnOver and
                // a clear flag shows boxOffOver, each at index (int)themeId. For example, a theme
                // that casts to 2 takes the third image of the chosen list.
                if (addedRemoteEventsCheck)
                    eventsTabAddedRemotesEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabAddedRemotesEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabUnknownRemotesEventBox"))
            {
                // Same on/off hover choice for the unknown-remotes box, driven by
                // unknownRemoteEventsCheck.
                if (unknownRemoteEventsCheck)
                    eventsTabUnknownRemotesEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabUnknownRemotesEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabReceiverEventBox"))
            {
                // Same hover choice for the receiver box, driven by receiverEventsCheck.
                if (receiverEventsCheck)
                    eventsTabReceiverEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabReceiverEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabLowBatteryEventBox"))
            {
                // Same hover choice for the low-battery box, driven by lowBatteryEventsCheck.
                if (lowBatteryEventsCheck)
                    eventsTabLowBatteryEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabLowBatteryEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabIncludeDateRangeBox"))
            {
                // includeDateRange is changed by this box's click handler and also by the
                // date-filter and search buttons, so the hover image shows whichever of those
                // wrote it last.
                if (includeDateRange)
                    eventsTabIncludeDateRangeBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabIncludeDateRangeBox.Image = boxOffOver.Images[(int) themeId];
            }
        }

        /// <summary>
        /// Mouse leave at events tab.
        /// </summary>
        private void EventsTabAddedRemotesEventBox_MouseLeave(object sender, EventArgs e)
        {
            // Counterpart of the hover handler: leaving a box restores the plain image for its
            // state, boxOn or boxOff at the theme index, instead of the Over lists. The cast and
            // name matching work the same way, and an unmatched name changes nothing.
            if (((PictureBox) sender).Name.Equals("eventsTabAddedRemotesEventBox"))
            {
                // A set addedRemoteEventsCheck shows the plain on image; a clear one shows the
                // plain off image.
                if (addedRemoteEventsCheck)
                    eventsTabAddedRemotesEventBox.Image = boxOn.Images[(int) themeId];
                else
                    eventsTabAddedRemotesEventBox.Image = boxOff.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabUnknownRemotesEventBox"))
            {
                // Plain image for the unknown-remotes box, chosen by unknownRemoteEventsCheck.
                if (unknownRemoteEventsCheck)
                    eventsTabUnknownRemotesEventBox.Image = boxOn.Images[(int) themeId];
                else
                    eventsTabUnknownRemotesEventBox.Image = boxOff.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabReceiverEventBox"))
            {
                // Plain image for the receiver box, chosen by receiverEventsCheck.
                if (receiverEventsCheck)
                    eventsTabReceiverEventBox.Image = boxOn.Images[(int) themeId];
                else
                    eventsTabReceiverEventBox.Image = boxOff.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabLowBatteryEventBox"))
            {
                // Plain image for the low-battery box, chosen by lowBatteryEventsCheck.
                if (lowBatteryEventsCheck)
                    eventsTabLowBatteryEventBox.Image = boxOn.Images[(int) themeId];
                else
                    eventsTabLowBatteryEventBox.Image = boxOff.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabIncludeDateRangeBox"))
            {
                // Plain image for the date-range box, chosen by includeDateRange as it stands when
                // the pointer leaves.
                if (includeDateRange)
                    eventsTabIncludeDateRangeBox.Image = boxOn.Images[(int) themeId];
                else
                    eventsTabIncludeDateRangeBox.Image = boxOff.Images[(int) themeId];
            }
        }

        /// <summary>
        /// Mouse move at events tab.
        /// </summary>
        private void EventsTabAddedRemotesEventBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Repeats the hover choice on every mouse move, so the Over image is set again while
            // the pointer stays on a box. This restores the hover look after the date-range click
            // handler has put a plain boxOn or boxOff image on the box under the pointer.
            if (((PictureBox) sender).Name.Equals("eventsTabAddedRemotesEventBox"))
            {
                // Over image for the added-remotes box, on or off by addedRemoteEventsCheck.
                if (addedRemoteEventsCheck)
                    eventsTabAddedRemotesEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabAddedRemotesEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabUnknownRemotesEventBox"))
            {
                // Over image for the unknown-remotes box, on or off by unknownRemoteEventsCheck.
                if (unknownRemoteEventsCheck)
                    eventsTabUnknownRemotesEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabUnknownRemotesEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabReceiverEventBox"))
            {
                // Over image for the receiver box, on or off by receiverEventsCheck.
                if (receiverEventsCheck)
                    eventsTabReceiverEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabReceiverEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabLowBatteryEventBox"))
            {
                // Over image for the low-battery box, on or off by lowBatteryEventsCheck.
                if (lowBatteryEventsCheck)
                    eventsTabLowBatteryEventBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabLowBatteryEventBox.Image = boxOffOver.Images[(int) themeId];
            }
            else if (((PictureBox) sender).Name.Equals("eventsTabIncludeDateRangeBox"))
            {
                // Over image for the date-range box, on or off by includeDateRange.
                if (includeDateRange)
                    eventsTabIncludeDateRangeBox.Image = boxOnOver.Images[(int) themeId];
                else
                    eventsTabIncludeDateRangeBox.Image = boxOffOver.Images[(int) themeId];
            }
        }

        /// <summary>
        /// Asks the presenter for a full synchronisation when the events grid is scrolled near its
        /// end, guarded so that one request is sent while eventsScrollRequest stays set.
        /// </summary>
        private void EventsTabEventsGrid_Scroll(object sender, ScrollEventArgs e)
        {
            // There are two triggers: the new scroll value is 75 or more, or the grid's last row
            // is on screen. The RowCount test comes first, so an empty grid never indexes
            // Rows[-1]. For example, NewValue 40 with row 9 of 10 displayed triggers, while
            // NewValue 40 with the last row off screen does not.
            if (e.NewValue >= 75 ||
                (eventsTabEventsGrid.RowCount > 0 &&
                 eventsTabEventsGrid.Rows[eventsTabEventsGrid.RowCount - 1].Displayed))
            {
                // Scroll events arrive many times during one drag. While the flag is set, those
                // repeats send no further request.
                if (!eventsScrollRequest)
                {
                    eventsScrollRequest = true;
                    // Both flags are set before the presenter call, so they already hold true
                    // while FromEventsTab_NeedFullSynchro runs.
                    eventsSynchroInProgress = true;
                    startPresenter.FromEventsTab_NeedFullSynchro();
                }
            }
        }

        /// <summary>
        /// Toggles the date-range box and shows or hides the four start and end label and date
        /// panels with it. It then reruns the event filter with the new setting.
        /// </summary>
        private void EventsTabIncludeDateRangeBox_Click(object sender, EventArgs e)
        {
            if (includeDateRange)
            {
                // Turning the range off sets the plain off image, not the Over one, even though
                // the pointer is on the box at click time. The mouse-move handler puts the hover
                // look back.
                includeDateRange = false;
                eventsTabIncludeDateRangeBox.Image = boxOff.Images[(int) themeId];
                etEndDatePanel.Visible = false;
                etEndLabelPanel.Visible = false;
                etStartDatePanel.Visible = false;
                etStartLabelPanel.Visible = false;
            }
            else
            {
                // Turning the range on makes all four date panels visible, so the start and end
                // values can be edited.
                includeDateRange = true;
                eventsTabIncludeDateRangeBox.Image = boxOn.Images[(int) themeId];
                etStartLabelPanel.Visible = true;
                etStartDatePanel.Visible = true;
                etEndLabelPanel.Visible = true;
                etEndDatePanel.Visible = true;
            }

            // Slots 0 to 3 copy the four event-type check flags; slot 4 switches the date range on
            // or off.
            bool[] eventsFilter = new bool[5];
            eventsFilter[0] = addedRemoteEventsCheck;
            eventsFilter[1] = unknownRemoteEventsCheck;
            eventsFilter[2] = receiverEventsCheck;
            eventsFilter[3] = lowBatteryEventsCheck;
            // A nonzero eventsDateValueError forces slot 4 to false, so a range marked with a date
            // error is not applied even when the box has just been checked.
            if (eventsDateValueError != 0)
                eventsFilter[4] = false;
            else
                eventsFilter[4] = includeDateRange;

            // The filter runs on a new thread so the click returns at once. The search text is
            // read here on the UI thread; the lambda reads etStartDate and etEndDate when the
            // thread runs, not when the thread is created.
            string searchText = eventsTabSearchBox.Text;
            Thread thread = new Thread(() => startPresenter.FromEventsTab_FilterEvents(searchText,
                etStartDate, etEndDate, eventsFilter));
            thread.Start();
        }

        /// <summary>
        /// Runs EventsFilterDateChecker. Only when it succeeds does the handler turn the range on,
        /// show the date clear button and filter. When it fails, the handler only clears
        /// includeDateRange and sends no request.
        /// </summary>
        private void EventsTabDateFilterButton_Click(object sender, EventArgs e)
        {
            if (EventsFilterDateChecker())
            {
                includeDateRange = true;
                eventsTabDateClearButton.Visible = true;

                bool[] eventsFilter = new bool[5];
                eventsFilter[0] = addedRemoteEventsCheck;
                eventsFilter[1] = unknownRemoteEventsCheck;
                eventsFilter[2] = receiverEventsCheck;
                eventsFilter[3] = lowBatteryEventsCheck;
                // Slot 4 is true here without consulting eventsDateValueError, so the checker's
                // success alone decides it.
                eventsFilter[4] = true;

                string searchText = eventsTabSearchBox.Text;
                // eventsFilter is a fresh array on each click and is captured by the lambda, so a
                // later click builds its own array and cannot change the one this thread reads.
                Thread thread = new Thread(() => startPresenter.FromEventsTab_FilterEvents(searchText,
                    etStartDate, etEndDate, eventsFilter));
                thread.Start();
            }
            else
            {
                // A failed check turns includeDateRange off but leaves the clear button's
                // visibility and the box image as they were.
                includeDateRange = false;
            }
        }

        /// <summary>
        /// Runs the text search from the button, first deciding whether the date range takes part.
        /// </summary>
        private void EventsTabSearchButton_Click(object sender, EventArgs e)
        {
            // Slots 0 to 3 are the event-type flags; slot 4 is filled after the date decision
            // below.
            bool[] eventsFilter = new bool[5];
            eventsFilter[0] = addedRemoteEventsCheck;
            eventsFilter[1] = unknownRemoteEventsCheck;
            eventsFilter[2] = receiverEventsCheck;
            eventsFilter[3] = lowBatteryEventsCheck;

            // CheckForDateFilter decides whether a date filter applies at all. If it does, the
            // clear button is shown and includeDateRange takes the result of
            // EventsFilterDateChecker. A failed check therefore leaves the range off while the
            // clear button stays visible.
            if (CheckForDateFilter())
            {
                eventsTabDateClearButton.Visible = true;
                includeDateRange = EventsFilterDateChecker();
            }
            else
            {
                eventsTabDateClearButton.Visible = false;
                includeDateRange = false;
            }

            // A nonzero eventsDateValueError overrides the decision above and keeps the range out
            // of this search.
            if (eventsDateValueError != 0)
                eventsFilter[4] = false;
            else
                eventsFilter[4] = includeDateRange;

            // This resource text is what the clear handler puts back into an idle box, so it is
            // replaced by an empty string before the text is read. The order matters: reading
            // first would send that resource text to the presenter as the search phrase.
            if (eventsTabSearchBox.Text == Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia)
            {
                eventsTabSearchBox.Text = "";
            }

            // Read on the UI thread after the replacement above, so the worker gets either the
            // typed phrase or an empty string.
            string searchText = eventsTabSearchBox.Text;
            Thread thread = new Thread(() => startPresenter.FromEventsTab_FilterEvents(searchText,
                etStartDate, etEndDate, eventsFilter));
            thread.Start();

        }

        /// <summary>
        /// Has two roles, chosen by eventtextFilterActive: dropping an active text filter, or
        /// resetting the search box to its idle look.
        /// </summary>
        private void EventsTabClearButton_Click(object sender, EventArgs e)
        {
            // With a text filter active, the box is emptied and the filter is rerun with the
            // current type and date settings. searchText is read after the clear, so it is always
            // the empty string here.
            if (eventtextFilterActive)
            {
                bool[] eventsFilter = new bool[5];
                eventsFilter[0] = addedRemoteEventsCheck;
                eventsFilter[1] = unknownRemoteEventsCheck;
                eventsFilter[2] = receiverEventsCheck;
                eventsFilter[3] = lowBatteryEventsCheck;
                if (eventsDateValueError != 0)
                    eventsFilter[4] = false;
                else
                    eventsFilter[4] = includeDateRange;

                eventsTabSearchBox.Text = "";

                string searchText = eventsTabSearchBox.Text;
                Thread thread = new Thread(() => startPresenter.FromEventsTab_FilterEvents(searchText,
                    etStartDate, etEndDate, eventsFilter));
                thread.Start();
            }
            else
            {
                // With no text filter active, the search area goes back to its idle look. The
                // clear button hides, the backdrop takes editTextColor, and the box gets the
                // resource text that the search button treats as no phrase.
                eventsTabClearButton.Visible = false;
                eventsTabSearchBackPanel.BackColor = editTextColor;
                eventsTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia;
            }
        }

        private void EventsTabPrintButton_Click(object sender, EventArgs e)
        {
            // allowNavigating is set before the presenter call, so it already holds true while
            // FromEventsTab_PrintEvents runs. Unlike the filter handlers, this call runs on the UI
            // thread.
            allowNavigating = true;
            startPresenter.FromEventsTab_PrintEvents();
        }

        private void EventsTabExportButton_Click(object sender, EventArgs e)
        {
            // The file name is cleared, so the dialog does not offer a name from an earlier use of
            // the shared saveFileDialog. The filter string comes from Messages, and FilterIndex 1
            // selects its first entry because the index is one-based.
            saveFileDialog.FileName = "";
            saveFileDialog.Filter = Messages.Filtr_eksportu_zdarzen;
            saveFileDialog.FilterIndex = 1;
            // Only an OK result exports, using the path chosen in the dialog as it is; cancelling
            // changes nothing.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                startPresenter.FromEventsTab_ExportEvents(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Enter in the search box runs the same kind of filter as the search button. It calls the
        /// presenter directly on the thread that raised KeyUp, so the handler returns only after
        /// FromEventsTab_FilterEvents does. Other keys do nothing.
        /// </summary>
        private void EventsTabSearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // b has the same slot layout as eventsFilter in the other handlers: four
                // event-type flags, then the date-range switch, which a nonzero
                // eventsDateValueError forces off.
                bool[] b = new bool[5];
                b[0] = addedRemoteEventsCheck;
                b[1] = unknownRemoteEventsCheck;
                b[2] = receiverEventsCheck;
                b[3] = lowBatteryEventsCheck;
                if (eventsDateValueError != 0)
                    b[4] = false;
                else
                    b[4] = includeDateRange;

                // The box's text is read at the moment of the call, because no worker thread is
                // involved.
                startPresenter.FromEventsTab_FilterEvents(eventsTabSearchBox.Text, etStartDate, etEndDate, b);
            }
        }

        #endregion

        #region Remote tab

        /// <summary>
        /// Each button in the remote-tab grid drives the one shared channel-mode selector. The
        /// point stores the channel number as X and the button number as Y, so this button is (1,
        /// 1) and ReTabBut2Ch3 is (3, 2). With no selector open, a click opens it here. A click on
        /// the cell that already has it open closes it. A click while another cell has it open
        /// closes that cell through CloseChannelModeSelection and reopens it here.
        /// </summary>
        private void ReTabBut1Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 1);
                // SetChannelModeLocation is called only after currentEditedChannelMode holds the
                // new point, so both refer to the same cell.
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                // The up-arrow image marks the cell whose selector is open; the down arrow returns
                // when it closes.
                reTabBut1Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both coordinates must match. A match with (1, 1) means this same button was
                // clicked again, so the selector closes and the edit state ends.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 1)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut1Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // channelModeEditState stays true here because the selector only moves to a
                    // new cell. CloseChannelModeSelection runs before currentEditedChannelMode is
                    // overwritten, so it still sees the previous cell.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 1);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut1Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (2, 1): channel 2 of button 1.
        /// </summary>
        private void ReTabBut1Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 1);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut1Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A match on (2, 1) closes the selector; any other open cell is handed over to
                // this one instead.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 1)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut1Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 1);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut1Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (3, 1): channel 3 of button 1.
        /// </summary>
        private void ReTabBut1Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 1);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut1Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 1)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut1Ch3Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    // The previous cell is closed first, then (3, 1) becomes current and the
                    // selector is placed for it.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 1);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut1Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (4, 1): channel 4 of button 1, the last column of the
        /// grid.
        /// </summary>
        private void ReTabBut1Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 1);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut1Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 1)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut1Ch4Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 1);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut1Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (1, 2). Y is now 2, for the second button row.
        /// </summary>
        private void ReTabBut2Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 2);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut2Ch1Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                // The X test alone would also match (1, 1) or (1, 3), so Y must be compared as
                // well.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 2)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut2Ch1Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 2);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut2Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (2, 2).
        /// </summary>
        private void ReTabBut2Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 2);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut2Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 2)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut2Ch2Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 2);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut2Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (3, 2).
        /// </summary>
        private void ReTabBut2Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 2);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut2Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 2)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut2Ch3Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 2);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut2Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (4, 2).
        /// </summary>
        private void ReTabBut2Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 2);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut2Ch4Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 2)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut2Ch4Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 2);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut2Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (1, 3), the first channel of button 3.
        /// </summary>
        private void ReTabBut3Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 3);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut3Ch1Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 3)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut3Ch1Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 3);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut3Ch1Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (2, 3).
        /// </summary>
        private void ReTabBut3Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 3);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut3Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 3)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut3Ch2Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 3);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut3Ch2Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (3, 3).
        /// </summary>
        private void ReTabBut3Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 3);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut3Ch3Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 3)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut3Ch3Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 3);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut3Ch3Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (4, 3).
        /// </summary>
        private void ReTabBut3Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 3);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut3Ch4Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 3)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut3Ch4Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 3);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut3Ch4Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (1, 4), the first channel of button 4.
        /// </summary>
        private void ReTabBut4Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 4);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut4Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 4)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut4Ch1Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 4);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut4Ch1Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (2, 4).
        /// </summary>
        private void ReTabBut4Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 4);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut4Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 4)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut4Ch2Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 4);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut4Ch2Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (3, 4).
        /// </summary>
        private void ReTabBut4Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 4);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut4Ch3Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 4)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut4Ch3Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 4);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut4Ch3Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (4, 4).
        /// </summary>
        private void ReTabBut4Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 4);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut4Ch4Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 4)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut4Ch4Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 4);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut4Ch4Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (1, 5), the first channel of button 5.
        /// </summary>
        private void ReTabBut5Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1,5);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut5Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 5)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut5Ch1Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 5);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut5Ch1Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (2, 5).
        /// </summary>
        private void ReTabBut5Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 5);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut5Ch2Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 5)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut5Ch2Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 5);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut5Ch2Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle for cell (3, 5). Each handler sets only its own button's arrow
        /// image, so moving the selector relies on CloseChannelModeSelection for the previous cell.
        /// </summary>
        private void ReTabBut5Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 5);
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut5Ch3Button.Image = boxUpArrow.Images[(int) themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 5)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut5Ch3Button.Image = boxDownArrow.Images[(int) themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 5);
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut5Ch3Button.Image = boxUpArrow.Images[(int) themeId];
                }
            }
        }
        #endregion
    }
}
