/*
 * Handles the user's input on the outputs, file and events tabs of the main screen and passes the
 * results to startPresenter. Saving or printing outputs first validates the four activation-time
 * boxes and then packs the channel arrays into a UiMaxOutputs. The many PictureBoxes act as
 * checkboxes: a click flips a bool field, and hover, move and leave swap between plain and
 * highlighted on/off pictures chosen by that field and by themeId. The file tab sends backup save,
 * open and load requests, and the events tab rebuilds a five-slot filter and runs the presenter's
 * filter on a new thread. The state lives in shared fields of the partial class: the channel
 * arrays and their memory copies, the backup, load, report and event flags, and the image lists.
 */
using System.Windows.Forms;
using System.Drawing;
using System;
using PrivoZa.Helpers.UiData;
using System.Threading;
using System.IO.Compression;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        #region AppMainScreen methods
        /// <summary>
        /// Save handler for the outputs tab. Channel data goes to the presenter only when all four
        /// activation times are valid; otherwise the user sees a warning and nothing changes.
        /// </summary>
        private void OutTabSaveButton_Click(object sender, EventArgs e)
        {
            // Each validator is called and stored before any result is tested, so a failing first
            // box does not stop the other three from being checked. The results go into the shared
            // activationTimeValidationResult field, which needs at least four slots.
            activationTimeValidationResult[0] = ValidateTime1Box();
            activationTimeValidationResult[1] = ValidateTime2Box();
            activationTimeValidationResult[2] = ValidateTime3Box();
            activationTimeValidationResult[3] = ValidateTime4Box();
        
            // All four results must be true; a single false sends control to the warning branch,
            // and the save buttons, the change flag and the memory arrays stay as they were.
            if (activationTimeValidationResult[0] && activationTimeValidationResult[1] &&
                activationTimeValidationResult[2] && activationTimeValidationResult[3])
            {
                // The five channel arrays are passed in this order: names, work modes, monostable
                // times, remember flags and double-press flags. They are passed as they are at
                // click time.
                UiMaxOutputs maxOutputsData = new UiMaxOutputs(outChannelNames,
                   outChannelWorkMode,
                   outChannelMonostableTime, channelRememberState, channelDoublePressState);
                // Hiding the save buttons and clearing the change flag come after this call, so if
                // the presenter throws, the tab still counts as having unsaved changes.
                startPresenter.FromOutputsTab_SaveOutputsChanges(maxOutputsData);
                // Save buttons are hidden only on the successful path; the warning branch leaves
                // them visible so the user can correct the times and try again.
                ShowOutChannelsTabSaveButtons(false);
                outputChannelsChangeDetected = false;
                // The saved values are the new baseline, so the channels read back one by one
                // are not taken for unsaved edits.
                outChannelNames.CopyTo(memoryChannelName, 0);
                // CopyTo from index 0 throws if a memory array is shorter than its source array,
                // so each memory array must stay at least as long as the channel array copied into
                // it.
                outChannelWorkMode.CopyTo(memoryChannelMode, 0);
                outChannelMonostableTime.CopyTo(memoryChannelTime, 0);
                channelRememberState.CopyTo(memoryChannelBistableRemember, 0);
                channelDoublePressState.CopyTo(memoryChannelDoublePress, 0);
            }
            else
            {
                // Reached when any of the four time boxes fails validation. The warning is the
                // only feedback, and no channel data is sent.
                ShowWarningMessage((Properties.Messages.Popraw_dane),true);
            }

        }

        /// <summary>
        /// Print handler. It runs the same validation and builds the same UiMaxOutputs as save, but
        /// it leaves the save buttons, outputChannelsChangeDetected and the memory arrays alone, so
        /// printing never counts as saving.
        /// </summary>
        private void OutTabPrintButton_Click(object sender, EventArgs e)
        {
            // All four validators run here too, so print and save accept and reject exactly the
            // same time values.
            activationTimeValidationResult[0] = ValidateTime1Box();
            activationTimeValidationResult[1] = ValidateTime2Box();
            activationTimeValidationResult[2] = ValidateTime3Box();
            activationTimeValidationResult[3] = ValidateTime4Box();
            // allowNavigating is set before the validity test, so it becomes true even when the
            // warning is shown and nothing is printed.
            allowNavigating = true;

            if (activationTimeValidationResult[0] && activationTimeValidationResult[1] &&
                activationTimeValidationResult[2] && activationTimeValidationResult[3])
            {
                UiMaxOutputs maxOutputsData = new UiMaxOutputs(outChannelNames,
                   outChannelWorkMode,
                   outChannelMonostableTime, channelRememberState, channelDoublePressState);
                // On valid input the packed outputs go to the presenter's print path instead of
                // its save path.
                startPresenter.FromOutputsTab_PrintOutputs(maxOutputsData);
            }
            else
            {
                // Invalid times show the same warning as the save handler, and nothing is printed.
                ShowWarningMessage((Properties.Messages.Popraw_dane), true);
            }
        }

        /// <summary>
        /// Hover handler for the four remember boxes. It dispatches on the sender's Name, so one
        /// method serves each box. Each branch reads its own channel's remember flag (box 1 reads
        /// index 0, box 4 reads index 3) and shows the highlighted on or off picture. The cast
        /// throws InvalidCastException if the sender is not a PictureBox, and a name that matches
        /// none of the four changes nothing.
        /// </summary>
        private void OutTabRememberBistable1Box_MouseHover(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabRememberBistable1Box"))
            {
                if (channelRememberState[0])
                {
                    // themeId cast to int is used as an index into every ImageList (boxOn, boxOff,
                    // boxOnOver, boxOffOver), so each list needs an image at every theme index in
                    // use, or Images[...] throws.
                    outTabRememberBistable1Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable1Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable2Box"))
            {
                // The second box reads index 1 of channelRememberState. The branches are fixed, so
                // the array must hold at least four entries.
                if (channelRememberState[1])
                {
                    outTabRememberBistable2Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable2Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable3Box"))
            {
                if (channelRememberState[2])
                {
                    outTabRememberBistable3Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable3Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable4Box"))
            {
                if (channelRememberState[3])
                {
                    outTabRememberBistable4Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable4Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }
        
        /// <summary>
        /// Leave handler: it puts back the plain on or off picture, removing the highlight set by
        /// hover or move. The remember flag is only read here, never changed.
        /// </summary>
        private void OutTabRememberBistable1Box_MouseLeave(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabRememberBistable1Box"))
            {
                if (channelRememberState[0])
                {
                    outTabRememberBistable1Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable1Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable2Box"))
            {
                if (channelRememberState[1])
                {
                    outTabRememberBistable2Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable2Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable3Box"))
            {
                if (channelRememberState[2])
                {
                    outTabRememberBistable3Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable3Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable4Box"))
            {
                if (channelRememberState[3])
                {
                    outTabRememberBistable4Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable4Box.Image = boxOff.Images[(int)themeId];
                }
            }
        }
        
        /// <summary>
        /// MouseMove repeats the hover choice on every pointer movement. The highlight therefore
        /// appears as soon as the pointer moves over a box, without waiting for the delayed
        /// MouseHover event, and it follows a flag that changes while the pointer is still on the
        /// box.
        /// </summary>
        private void OutTabRememberBistable1Box_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabRememberBistable1Box"))
            {
                if (channelRememberState[0])
                {
                    outTabRememberBistable1Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable1Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable2Box"))
            {
                if (channelRememberState[1])
                {
                    outTabRememberBistable2Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable2Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable3Box"))
            {
                if (channelRememberState[2])
                {
                    outTabRememberBistable3Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable3Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable4Box"))
            {
                if (channelRememberState[3])
                {
                    outTabRememberBistable4Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabRememberBistable4Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Double-press boxes follow the same hover pattern as the remember boxes, but read
        /// channelDoublePressState indices 0 to 3 instead of channelRememberState.
        /// </summary>
        private void OutTabDoublePress1Box_MouseHover(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabDoublePress1Box"))
            {
                if (channelDoublePressState[0])
                {
                    outTabDoublePress1Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress1Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress2Box"))
            {
                if (channelDoublePressState[1])
                {
                    outTabDoublePress2Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress2Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress3Box"))
            {
                if (channelDoublePressState[2])
                {
                    outTabDoublePress3Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress3Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress4Box"))
            {
                if (channelDoublePressState[3])
                {
                    outTabDoublePress4Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress4Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Restores the plain picture for the double-press box the pointer left. As in the other
        /// leave handlers, the flag is read and never changed.
        /// </summary>
        private void OutTabDoublePress1Box_MouseLeave(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabDoublePress1Box"))
            {
                if (channelDoublePressState[0])
                {
                    outTabDoublePress1Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress1Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress2Box"))
            {
                if (channelDoublePressState[1])
                {
                    outTabDoublePress2Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress2Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress3Box"))
            {
                if (channelDoublePressState[2])
                {
                    outTabDoublePress3Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress3Box.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress4Box"))
            {
                if (channelDoublePressState[3])
                {
                    outTabDoublePress4Box.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress4Box.Image = boxOff.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Highlight on move for the double-press boxes, mirroring the remember-box move handler.
        /// </summary>
        private void OutTabDoublePress1Box_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("outTabDoublePress1Box"))
            {
                if (channelDoublePressState[0])
                {
                    outTabDoublePress1Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress1Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress2Box"))
            {
                if (channelDoublePressState[1])
                {
                    outTabDoublePress2Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress2Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress3Box"))
            {
                if (channelDoublePressState[2])
                {
                    outTabDoublePress3Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress3Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress4Box"))
            {
                if (channelDoublePressState[3])
                {
                    outTabDoublePress4Box.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    outTabDoublePress4Box.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Clicking empty panel space copies the four name text boxes into outChannelNames before
        /// the change check. Because of this order, CheckOutChannelsTabForChanges sees names typed
        /// since the last commit.
        /// </summary>
        private void PanelOutputs_Click(object sender, EventArgs e)
        {
            outChannelNames[0] = outTabChName1Box.Text;
            outChannelNames[1] = outTabChName2Box.Text;
            outChannelNames[2] = outTabChName3Box.Text;
            outChannelNames[3] = outTabChName4Box.Text;
            // Closes the mode selector for the channel held in modeSelectorChannel, so a click
            // outside the selector also dismisses it.
            CloseOutChannelModeSelector(modeSelectorChannel);
            // The save buttons follow the check result: shown when it returns true, hidden when it
            // returns false. Example: retyping a name back to its saved value can hide the buttons
            // again.
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Click handler for the three boxes that choose what goes into a saved backup: remotes,
        /// outputs and config. Each click flips the matching backupContent flag and shows the plain
        /// picture for the new state.
        /// </summary>
        private void FileTabRemoteBox_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabRemoteBox"))
            {
                if (backupContentRemotes == true)
                {
                    backupContentRemotes = false;
                    // The plain picture is set even though the pointer is still over the box; the
                    // next MouseMove brings the highlighted version back with the new state.
                    fileTabRemoteBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupContentRemotes = true;
                    // Turning the flag on shows boxOn for the current theme. This flag is read
                    // later by FileTabSaveButton_Click.
                    fileTabRemoteBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabOutputsBox"))
            {
                if (backupContentOutputs == true)
                {
                    backupContentOutputs = false;
                    fileTabOutputsBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupContentOutputs = true;
                    fileTabOutputsBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabConfigBox"))
            {
                if (backupContentConfig == true)
                {
                    backupContentConfig = false;
                    fileTabConfigBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupContentConfig = true;
                    fileTabConfigBox.Image = boxOn.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Hover highlight for the backup-content boxes, chosen by the same three flags the click
        /// handler toggles.
        /// </summary>
        private void FileTabRemoteBox_MouseHover(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabRemoteBox"))
            {
                if (backupContentRemotes == true)
                {
                    fileTabRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabOutputsBox"))
            {
                if (backupContentOutputs == true)
                {
                    fileTabOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabConfigBox"))
            {
                if (backupContentConfig == true)
                {
                    fileTabConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Leave restores the plain picture for the backup-content box the pointer left, based on
        /// its flag.
        /// </summary>
        private void FileTabRemoteBox_MouseLeave(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabRemoteBox"))
            {
                if (backupContentRemotes == true)
                {
                    fileTabRemoteBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabRemoteBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabOutputsBox"))
            {
                if (backupContentOutputs == true)
                {
                    fileTabOutputsBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabOutputsBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabConfigBox"))
            {
                if (backupContentConfig == true)
                {
                    fileTabConfigBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabConfigBox.Image = boxOff.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Move keeps the backup-content highlight in step with the flag after clicks made while
        /// the pointer stays on the box.
        /// </summary>
        private void FileTabRemoteBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabRemoteBox"))
            {
                if (backupContentRemotes == true)
                {
                    fileTabRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabOutputsBox"))
            {
                if (backupContentOutputs == true)
                {
                    fileTabOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabConfigBox"))
            {
                if (backupContentConfig == true)
                {
                    fileTabConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }           

        /// <summary>
        /// Loading a backup replaces data after confirmation. Only a DialogResult.Yes answer
        /// continues, and any other result returns without calling the presenter.
        /// </summary>
        private void FileTabLoadButton_Click(object sender, EventArgs e)
        {
            // The two message parts are joined by a space and CRLF, so the confirmation question
            // appears on its own line under the statement.
            string message = (Properties.Messages.Wczytywane_dane_zastapia_dane_w_odbiorniku + " \r\n" + 
                Properties.Messages.Czy_na_pewno_chcesz_kontynuowac);
            // ShowDialog shows the window modally and blocks this handler until the window closes.
            ConfirmWindow wind = new ConfirmWindow(message);
            if (wind.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
            {
                // The path is the raw text of fileTabPathBox, and the three load flags choose
                // which parts of the file are applied. This handler does not check that the path
                // is non-empty or that any load flag is set.
                startPresenter.FromFileTab_LoadBackupCopy(fileTabPathBox.Text, backupLoadRemotes,
                    backupLoadOutputs, backupLoadConfig);
            }
        }
 
        /// <summary>
        /// Lets the user pick a backup file and gives its path to the presenter. A cancelled dialog
        /// does nothing.
        /// </summary>
        private void FileTabOpenButton_Click(object sender, EventArgs e)
        {
            // Clearing FileName stops the dialog from offering the previously chosen file.
            openFileDialog.FileName = "";
            // The open and save dialogs use the same filter resource, so both list the same kind
            // of backup file.
            openFileDialog.Filter = Properties.Messages.Filtr_kopii_zapasowej;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The presenter receives the full path selected in the dialog.
                startPresenter.FromFileTab_OpenBackupCopy(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Click handler for the three load-option boxes. They flip backupLoadRemotes,
        /// backupLoadOutputs and backupLoadConfig, the flags FileTabLoadButton_Click passes to the
        /// presenter.
        /// </summary>
        private void FileTabLoadRemoteBox_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    backupLoadRemotes = false;
                    fileTabLoadRemoteBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupLoadRemotes = true;
                    fileTabLoadRemoteBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    backupLoadOutputs = false;
                    fileTabLoadOutputsBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupLoadOutputs = true;
                    fileTabLoadOutputsBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    backupLoadConfig = false;
                    fileTabLoadConfigBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupLoadConfig = true;
                    fileTabLoadConfigBox.Image = boxOn.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Hover highlight for the load-option boxes, chosen by the three load flags.
        /// </summary>
        private void FileTabLoadRemoteBox_MouseHover(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Leave restores the plain picture for the load-option box, matching its current flag.
        /// </summary>
        private void FileTabLoadRemoteBox_MouseLeave(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOff.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Move keeps the load-option highlight in step with the flags while the pointer is over a
        /// box.
        /// </summary>
        private void FileTabLoadRemoteBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }        

        /// <summary>
        /// Saving a backup needs at least one content flag set. With all three off, no dialog opens
        /// and only the warning appears.
        /// </summary>
        private void FileTabSaveButton_Click(object sender, EventArgs e)
        {
            if (backupContentRemotes || backupContentOutputs || backupContentConfig)
            {
                // FileName is cleared so the save dialog does not offer the previous name.
                saveFileDialog.FileName = "";
                saveFileDialog.Filter = Properties.Messages.Filtr_kopii_zapasowej;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The flags are packed in a fixed order: 0 remotes, 1 outputs, 2 config.
                    // Example: only outputs ticked gives {false, true, false}.
                    bool[] data = new bool[3];
                    data[0] = backupContentRemotes;
                    data[1] = backupContentOutputs;
                    data[2] = backupContentConfig;
                    // The presenter gets the packed flags and the path chosen in the dialog; a
                    // cancelled dialog skips this call.
                    startPresenter.FromFileTab_SaveBackupCopy(data, saveFileDialog.FileName);
                }
            }
            else
            {
                // The two resource messages are joined with a single space into one warning.
                string mess = Properties.Messages.Nie_mozna_utworzyc_pliku_kopii_zapasowej + " " + Properties.Messages.Nalezy_wybrac_przynajmniej_jeden_rodzaj_danych_jaki_powinien_sie_znalezc_w_pliku_kopii;
                ShowWarningMessage(mess, true);
            }
        }

        /// <summary>
        /// Click handler for the four report boxes: remotes, outputs, config and events. Each click
        /// flips its backupReport flag and shows the plain picture for the new state. This file
        /// only toggles these flags.
        /// </summary>
        private void FileTabReportRemoteBox_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabReportRemoteBox"))
            {
                if (backupReportRemotes == true)
                {
                    backupReportRemotes = false;
                    fileTabReportRemoteBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupReportRemotes = true;
                    fileTabReportRemoteBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabReportOutputsBox"))
            {
                if (backupReportOutputs == true)
                {
                    backupReportOutputs = false;
                    fileTabReportOutputsBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupReportOutputs = true;
                    fileTabReportOutputsBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabReportConfigBox"))
            {
                if (backupReportConfig == true)
                {
                    backupReportConfig = false;
                    fileTabReportConfigBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupReportConfig = true;
                    fileTabReportConfigBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabReportEventsBox"))
            {
                // The events box is the fourth report option and has no matching content or load
                // flag.
                if (backupReportEvents == true)
                {
                    backupReportEvents = false;
                    fileTabReportEventsBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    backupReportEvents = true;
                    fileTabReportEventsBox.Image = boxOn.Images[(int)themeId];
                }
            }
        }

        private void FileTabReportRemoteBox_MouseHover(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        private void FileTabReportRemoteBox_MouseLeave(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOff.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOff.Images[(int)themeId];
                }
            }
        }

        private void FileTabReportRemoteBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("fileTabLoadRemoteBox"))
            {
                if (backupLoadRemotes == true)
                {
                    fileTabLoadRemoteBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadRemoteBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadOutputsBox"))
            {
                if (backupLoadOutputs == true)
                {
                    fileTabLoadOutputsBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadOutputsBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("fileTabLoadConfigBox"))
            {
                if (backupLoadConfig == true)
                {
                    fileTabLoadConfigBox.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    fileTabLoadConfigBox.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Events-tab click handler. It flips one of four event-type flags, then rebuilds the whole
        /// filter from every flag and the date state and starts a filter run. Every click therefore
        /// refilters with the complete current criteria, not just the changed one.
        /// </summary>
        private void EventsTabAddedRemotesEventBox_Click(object sender, EventArgs e)
        {
            if (((PictureBox)sender).Name.Equals("eventsTabAddedRemotesEventBox"))
            {
                if (addedRemoteEventsCheck == true)
                {
                    addedRemoteEventsCheck = false;
                    eventsTabAddedRemotesEventBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    addedRemoteEventsCheck = true;
                    eventsTabAddedRemotesEventBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("eventsTabUnknownRemotesEventBox"))
            {
                if (unknownRemoteEventsCheck == true)
                {
                    unknownRemoteEventsCheck = false;
                    eventsTabUnknownRemotesEventBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    unknownRemoteEventsCheck = true;
                    eventsTabUnknownRemotesEventBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("eventsTabReceiverEventBox"))
            {
                if (receiverEventsCheck == true)
                {
                    receiverEventsCheck = false;
                    eventsTabReceiverEventBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    receiverEventsCheck = true;
                    eventsTabReceiverEventBox.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("eventsTabLowBatteryEventBox"))
            {
                if (lowBatteryEventsCheck == true)
                {
                    lowBatteryEventsCheck = false;
                    eventsTabLowBatteryEventBox.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    lowBatteryEventsCheck = true;
                    eventsTabLowBatteryEventBox.Image = boxOn.Images[(int)themeId];
                }
            }
            // The low-battery panel is hidden when both remote-event flags are off. When either is
            // on, it is shown only if irsReceiver is true; otherwise its visibility stays as it
            // was.
            if (!addedRemoteEventsCheck && !unknownRemoteEventsCheck)
            {
                eventsTabLowBatteryPanel.Visible = false;
            }
            else
            {if(irsReceiver)eventsTabLowBatteryPanel.Visible = true;}
            // Filter slots: 0 added remotes, 1 unknown remotes, 2 receiver events, 3 low battery,
            // 4 use date range. Slot 4 is set below from the date checks.
            bool[] eventsFilter = new bool[5];
            eventsFilter[0] = addedRemoteEventsCheck;
            eventsFilter[1] = unknownRemoteEventsCheck;
            eventsFilter[2] = receiverEventsCheck;
            eventsFilter[3] = lowBatteryEventsCheck;
            // The date clear button is shown only while CheckForDateFilter reports a date filter.
            // includeDateRange then comes from EventsFilterDateChecker; otherwise it is forced to
            // false.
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
            // A nonzero eventsDateValueError turns the date slot off even when includeDateRange is
            // true. Example: an error code of 1 with a range entered still filters by event type
            // and text only.
            if (eventsDateValueError != 0) eventsFilter[4] = false;
            else eventsFilter[4] = includeDateRange;
            // When the box still shows its placeholder prompt, it is emptied so the prompt is not
            // searched for as a phrase. This also clears the prompt from the box itself.
            if (eventsTabSearchBox.Text == Properties.Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia)
            {
                eventsTabSearchBox.Text = "";
            }
            // The filter runs on a separate thread. eventsFilter is a new array on every click, so
            // toggles made while an earlier filter thread is still running do not change that
            // thread's criteria. The search box text is read here on the UI thread; etStartDate
            // and etEndDate are read when the thread runs, not at click time.
            string searchText = eventsTabSearchBox.Text;
            // Each click starts a new thread, and nothing here waits for or stops earlier ones.
            // Several filter runs can therefore be in progress at once and finish in any order.
            Thread myThread = new Thread(() =>
            startPresenter.FromEventsTab_FilterEvents(searchText, etStartDate, etEndDate, eventsFilter));
            // Start returns at once, so the handler ends while filtering continues off the UI
            // thread.
            myThread.Start();
        }

        #endregion
    }
}
