/*
 * Keeps the main window's grids, labels and panels in step with the presenter, for remotes,
 * events, backups, the remote-adding view, remembered devices and connection status. Almost every
 * public method starts with the same guard: when called off the UI thread, it re-invokes itself
 * through Invoke with the same arguments and returns, so the form's controls are only changed on
 * the thread that owns them. The sheet builders ask startPresenter for one page of records, using
 * the page and page size held by the rcNav or eNav navigator. They rebuild the grid from that
 * page, then refresh the navigator label, the previous and next buttons, and the page box from the
 * presenter's total count. State such as selectedRemoteRows, preliminaryEvents, soundOff, themeId
 * and currentMenuPosition is shared across the partial class and read here to choose checkbox
 * images, colours and header text.
 */
using PrivoZa;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        public void UpdateRemotesSheet()
        {
            // Invoke runs the delegate synchronously on the UI thread, so the caller waits until
            // the sheet is rebuilt; the else branch is the only place the controls are touched.
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(UpdateRemotesSheet);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                // Rebuilding the page drops every selection, so the header "select all" state and
                // its checkbox image are reset first to match the empty selectedRemoteRows.
                allControllersSelectedCheck = false;
                remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];

                selectedRemoteRows.Clear();
                List<PrivozaRemoteRecord> controlList = startPresenter.GetControlsPage(rcNav.CurrentPage, rcNav.ItemPerPage);
                remotesTabRemotesGrid.Rows.Clear();

                foreach (PrivozaRemoteRecord remote in controlList)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    // Each row gets its own clone of the template style, so later per-row colour
                    // changes, as made in RemoveRemoteRecord and ClearRemotesSelection, stay on
                    // that row and do not spread to the template or to other rows.
                    row.DefaultCellStyle = remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Clone();
                    row.Height = remotesTabRemotesGrid.RowTemplate.Height;
                    // Rows.Add returns the new row's index, and the cells are then filled through
                    // that index; column order is checkbox image, record, serial, description,
                    // type.
                    int index = remotesTabRemotesGrid.Rows.Add(row);
                    remotesTabRemotesGrid.Rows[index].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                    remotesTabRemotesGrid.Rows[index].Cells[1].Value = remote.record.ToString();
                    remotesTabRemotesGrid.Rows[index].Cells[2].Value = remote.serial.ToString();
                    remotesTabRemotesGrid.Rows[index].Cells[3].Value = remote.description;
                    remotesTabRemotesGrid.Rows[index].Cells[4].Value = remote.TypeToString();
                }


                // The navigator is given the presenter's current total count, and its returned
                // text becomes the page label; the button states and page box are read back from
                // the navigator afterwards, so they must follow this call.
                remoteNavLabel.Text = rcNav.Reset(startPresenter.GetControlsCount());
                remoteNextBT.Enabled = rcNav.GetNextStatus();
                remotePrevBT.Enabled = rcNav.GetPreviousStatus();
                remoteNavTB.Text = rcNav.CurrentPage.ToString();

                // Rows are added in page order and then reordered by RecordComparator, so the
                // displayed order depends on that comparer, not on the order the presenter
                // returns.
                remotesTabRemotesGrid.Sort(new RecordComparator());
                // The header count is only written while the remotes menu (position 0) is shown
                // and no adding mode is active, so other views keep their own header text.
                if (currentMenuPosition == 0 && remoteAddingMode == 0)
                {
                    headerLabel.Text = Messages.Piloty + "  [ " + startPresenter.GetControlsCount().ToString() + " ]";
                }
            }
        }

        public void SortRemotesList()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(SortRemotesList);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                remotesTabRemotesGrid.Sort(new RecordComparator());
            }
        }

        /// <summary>
        /// The passed event is not read; the current events page is fetched again and the grid
        /// rebuilt, using the navigator's Update rather than Reset and leaving
        /// eventsSynchroInProgress as it is, unlike UpdateEventsSheet.
        /// </summary>
        public void UpdateEventRecord(PrivozaEventRecord maxEvent)
        {

            if (InvokeRequired)
            {
                EventRecordSetter myMethod = new EventRecordSetter(UpdateEventRecord);
                Invoke(myMethod, new object[] { maxEvent });
            }
            else
            {
                List<PrivozaEventRecord> evnts = startPresenter.GetEventsPage(eNav.CurrentPage, eNav.ItemPerPage);
                eventsTabEventsGrid.Rows.Clear();
                foreach (PrivozaEventRecord eRec in evnts)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.DefaultCellStyle = eventsTabEventsGrid.RowTemplate.DefaultCellStyle;
                    row.Height = eventsTabEventsGrid.RowTemplate.Height;
                    // Inserting each row at index 0 reverses the page: if the presenter returns
                    // events A, B, C, the grid shows C on top, then B, then A.
                    eventsTabEventsGrid.Rows.Insert(0, row);
                    eventsTabEventsGrid.Rows[0].Cells[0].Value = eRec.dateTime.ToShortDateString();
                    eventsTabEventsGrid.Rows[0].Cells[1].Value = eRec.dateTime.ToLongTimeString();
                    eventsTabEventsGrid.Rows[0].Cells[2].Value = eRec.description;
                }
                eventNavLabel.Text = eNav.Update(startPresenter.GetEventsCount());
                eventNextBT.Enabled = eNav.GetNextStatus();
                eventPrevBT.Enabled = eNav.GetPreviousStatus();
                eventNavTB.Text = eNav.CurrentPage.ToString();

                if (currentMenuPosition == 3)
                {
                    string plusMark = "";
                    // The "+" marks a count that has hit 100 during a preliminary sync. For
                    // example, with preliminaryEvents true and 100 events, the header ends "[ 100+
                    // ]"; with 99 events, or when the flag is false, it ends "[ 99 ]".
                    if (preliminaryEvents == true && startPresenter.GetEventsCount() == 100)
                        plusMark = "+ ]";
                    else
                        plusMark = " ]";
                    headerLabel.Text = Messages.Zdarzenia + "  [ " + startPresenter.GetEventsCount().ToString() + plusMark;
                }

            }

        }

        /// <summary>
        /// Full rebuild of the events page after a synchronisation; it also clears
        /// eventsSynchroInProgress, so the events view is marked idle only once the grid and
        /// navigator are up to date.
        /// </summary>
        public void UpdateEventsSheet()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(UpdateEventsSheet);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                List<PrivozaEventRecord> eventList = startPresenter.GetEventsPage(eNav.CurrentPage, eNav.ItemPerPage);
                eventsTabEventsGrid.Rows.Clear();
                foreach (PrivozaEventRecord mEvent in eventList)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    // The template's style object is assigned as is, not cloned, so all event rows
                    // share it; any per-row colouring added here would need a Clone as in the
                    // remotes grid.
                    row.DefaultCellStyle = eventsTabEventsGrid.RowTemplate.DefaultCellStyle;
                    row.Height = eventsTabEventsGrid.RowTemplate.Height;
                    eventsTabEventsGrid.Rows.Insert(0, row);
                    eventsTabEventsGrid.Rows[0].Cells[0].Value = mEvent.dateTime.ToShortDateString();
                    eventsTabEventsGrid.Rows[0].Cells[1].Value = mEvent.dateTime.ToLongTimeString();
                    eventsTabEventsGrid.Rows[0].Cells[2].Value = mEvent.description;
                }
                eventNavLabel.Text = eNav.Reset(startPresenter.GetEventsCount());
                eventNextBT.Enabled = eNav.GetNextStatus();
                eventPrevBT.Enabled = eNav.GetPreviousStatus();
                eventNavTB.Text = eNav.CurrentPage.ToString();

                // Cleared only after the grid and navigator are refreshed, so code that checks
                // this flag does not see the sync as finished while the old page is still shown.
                eventsSynchroInProgress = false;
                if (currentMenuPosition == 3)
                {
                    string plusMark = "";
                    if (preliminaryEvents == true && startPresenter.GetEventsCount() == 100)
                        plusMark = "+ ]";
                    else
                        plusMark = " ]";
                    headerLabel.Text = Messages.Zdarzenia + "  [ " + startPresenter.GetEventsCount().ToString() + plusMark;
                }
            }

        }

        /// <summary>
        /// Shows or clears the text-filter highlight. Turning it off also puts the prompt text back
        /// into the search box and restores its colour, and eventtextFilterActive is set to match
        /// in both cases.
        /// </summary>
        public void SetEventsFilterIndicator(bool show)
        {
            if (InvokeRequired)
            {
                BoolSetter myMethod = new BoolSetter(SetEventsFilterIndicator);
                Invoke(myMethod, new object[] { show });
            }
            else
            {
                if (show == true)
                {
                    eventsTabSearchBackPanel.BackColor = accentColor;
                }
                else
                {
                    eventsTabSearchBackPanel.BackColor = editTextColor;
                    eventsTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia;
                    // The prompt text is restored together with the box's colour through
                    // SetEventsSearchBoxBackcolor(true), so the box looks like an empty prompt
                    // again.
                    SetEventsSearchBoxBackcolor(true);
                }
                eventsTabClearButton.Visible = show;
                eventtextFilterActive = show;
            }
        }

        /// <summary>
        /// Same pattern for the date filter: accent colour when active, selectedBackground when
        /// not, with eventsDateFilterActive and the clear button kept in step with the panel.
        /// </summary>
        public void SetEventsDateFilterIndicator(bool show)
        {
            if (InvokeRequired)
            {
                BoolSetter myMethod = new BoolSetter(SetEventsDateFilterIndicator);
                Invoke(myMethod, new object[] { show });
            }
            else
            {
                if (show == true)
                {
                    eventsTabDateFilterPanel.BackColor = accentColor;
                }
                else
                {
                    eventsTabDateFilterPanel.BackColor = selectedBackground;
                }
                eventsDateFilterActive = show;
                eventsTabDateClearButton.Visible = show;
            }
        }



        /// <summary>
        /// Only id 0 maps to a file; any other id leaves file empty, so nothing is played. Nothing
        /// plays while soundOff is set.
        /// </summary>
        public void PlayEventSound(int id)
        {
            try
            {
                if (!soundOff)
                {
                    string file = "";
                    switch (id)
                    {
                        case 0:
                            file = "Ring_02.wav";
                            break;
                        default:
                            break;
                    }
                    if (file.Length > 0)
                    {
                        // The wav is loaded by relative path, so it resolves against the process's
                        // current directory; Play is asynchronous and returns at once.
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer(file);
                        player.Play();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only stores the flag; it takes effect the next time an events header is built, where it
        /// decides whether a count of 100 gets the "+" mark.
        /// </summary>
        public void SetSynchroTypeFlag(bool isPreliminary)
        {
            preliminaryEvents = isPreliminary;
        }

        /// <summary>
        /// Empties the remotes view without asking the presenter. It hides the selection-dependent
        /// buttons (export, edit/delete, copy, cut) because the selection is cleared with the rows.
        /// </summary>
        public void ClearRemotesSheet()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(ClearRemotesSheet);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                remotesTabRemotesGrid.Rows.Clear();
                selectedRemoteRows.Clear();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;

                allControllersSelectedCheck = false;
                remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                if (currentMenuPosition == 0 && remoteAddingMode == 0)
                {
                    // RowCount is read after Rows.Clear, so the header always shows 0 here.
                    headerLabel.Text = Messages.Piloty + "  [ " + remotesTabRemotesGrid.RowCount.ToString() + " ]";
                }

                // Resetting the navigator with 0 records gives the label and button states for an
                // empty list.
                remoteNavLabel.Text = rcNav.Reset(0);
                remoteNextBT.Enabled = rcNav.GetNextStatus();
                remotePrevBT.Enabled = rcNav.GetPreviousStatus();
                remoteNavTB.Text = rcNav.CurrentPage.ToString();
            }
        }

        /// <summary>
        /// Drops the record from the selection, then rebuilds the current page, keeping the checked
        /// look for records that are still selected. Any exception in the rebuild is caught and
        /// reported through ShowTestMessage with its message.
        /// </summary>
        public void RemoveRemoteRecord(int record)
        {
            if (InvokeRequired)
            {
                IntSetter myMethod = new IntSetter(RemoveRemoteRecord);
                Invoke(myMethod, new object[] { record });
            }
            else
            {
                try
                {
                    // The selection set holds record numbers here, which are compared against
                    // remote.record while rebuilding below.
                    if (selectedRemoteRows.Contains(record))
                    {
                        selectedRemoteRows.Remove(record);
                    }
                    List<PrivozaRemoteRecord> controlList = startPresenter.GetControlsPage(rcNav.CurrentPage, rcNav.ItemPerPage);
                    remotesTabRemotesGrid.Rows.Clear();
                    foreach (PrivozaRemoteRecord remote in controlList)
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.DefaultCellStyle = remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Clone();
                        row.Height = remotesTabRemotesGrid.RowTemplate.Height;
                        int index = remotesTabRemotesGrid.Rows.Add(row);
                        // Selected rows get the boxOn image and selected colours, and all other
                        // rows get boxOff and normal colours. Selection colours are set to the
                        // same values as the normal ones, so clicking a row does not change how it
                        // looks.
                        if (selectedRemoteRows.Contains(remote.record))
                        {
                            remotesTabRemotesGrid.Rows[index].Cells[0].Value = (Bitmap)boxOn.Images[(int)themeId];
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.ForeColor = gridSelectedText;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.BackColor = gridSelectedBackground;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = gridSelectedText;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
                        }
                        else
                        {
                            remotesTabRemotesGrid.Rows[index].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.ForeColor = gridNormalText;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.BackColor = gridNormalBackground;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.SelectionForeColor = gridNormalText;
                            remotesTabRemotesGrid.Rows[index].DefaultCellStyle.SelectionBackColor = gridNormalBackground;

                        }

                        remotesTabRemotesGrid.Rows[index].Cells[1].Value = remote.record.ToString();
                        remotesTabRemotesGrid.Rows[index].Cells[2].Value = remote.serial.ToString();
                        remotesTabRemotesGrid.Rows[index].Cells[3].Value = remote.description;
                        remotesTabRemotesGrid.Rows[index].Cells[4].Value = remote.TypeToString();
                    }
                    // Update is given the new total count after the removal, so the label and
                    // buttons reflect the smaller list; the current page comes from
                    // rcNav.CurrentPage as before.
                    remoteNavLabel.Text = rcNav.Update(startPresenter.GetControlsCount());
                    remoteNextBT.Enabled = rcNav.GetNextStatus();
                    remotePrevBT.Enabled = rcNav.GetPreviousStatus();
                    remoteNavTB.Text = rcNav.CurrentPage.ToString();

                    remotesTabRemotesGrid.Sort(new RecordComparator());
                    if (currentMenuPosition == 0 && remoteAddingMode == 0)
                    {
                        headerLabel.Text = Messages.Piloty + "  [ " + startPresenter.GetControlsCount().ToString() + " ]";
                    }
                }
                catch (Exception e)
                {
                    ShowTestMessage("Bład podczas usuwania pilota z listy: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Unchecks every selected row, then empties the set and hides the selection buttons.
        /// </summary>
        public void ClearRemotesSelection()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(ClearRemotesSelection);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                foreach (int row in selectedRemoteRows)
                {
                    // Each entry is used as a grid row index here. Entries not below RowCount are
                    // skipped, so an entry beyond the current page does not throw, although it is
                    // still removed from the set below.
                    if (row < remotesTabRemotesGrid.RowCount)
                    {

                        remotesTabRemotesGrid.Rows[row].DefaultCellStyle.ForeColor = gridNormalText;
                        remotesTabRemotesGrid.Rows[row].DefaultCellStyle.BackColor = gridNormalBackground;
                        remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionForeColor = gridNormalText;
                        remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionBackColor = gridNormalBackground;

                        remotesTabRemotesGrid.Rows[row].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                    }
                }
                // The set is cleared after the loop, because clearing it inside the foreach would
                // change the collection while it is being enumerated and throw.
                selectedRemoteRows.Clear();

                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;

                remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                allControllersSelectedCheck = false;
            }
        }

        /// <summary>
        /// Stores the flag for the rest of the form, without changing any control here.
        /// </summary>
        public void SetControllerEditMode(bool mode)
        {
            remoteEditionMode = mode;
        }

        /// <summary>
        /// Opens a non-modal picker given the free positions, the current one and the presenter, so
        /// the picker reports the choice through the presenter; this method returns straight away.
        /// </summary>
        public void ShowSelectRemotePosition(List<int> positions, string currentPosition)
        {
            PositionNumberSelectorWindow numberSelector = new PositionNumberSelectorWindow(positions, currentPosition, startPresenter);
            numberSelector.Show();
        }

        /// <summary>
        /// Same non-modal pattern as the position picker, for the button numbers that are
        /// available.
        /// </summary>
        public void ShowSelectButtonNumber(List<int> availableNumbers, string currentNumber)
        {
            ButtonNumberSelectorWindow buttonNumberSelector = new ButtonNumberSelectorWindow(availableNumbers, currentNumber, startPresenter);
            buttonNumberSelector.Show();
        }

        public void ShowClipboardInfo(int numberOfRemotes)
        {
        }

        public void SetOutputChannelIndicator(int chNum, bool state)
        {
        }

        /// <summary>
        /// The message is passed on as a file path or URI and shown in the preview panel, so it
        /// must be something that new Uri accepts.
        /// </summary>
        public void ShowWhatNewInffo(string message)
        {
            ShowPreviewData(message);
        }

        public void ShowAvailableVersion(string version)
        {
            if (InvokeRequired)
            {
                StringSetter myMethod = new StringSetter(ShowAvailableVersion);
                Invoke(myMethod, new object[] { version });
            }
            else
            {
                // Commas in the version become dots, for example "1,05" is shown as "1.05".
                configTabAvailableVersionLabel.Text = Messages.Dostepna_wersja_firmware + ": " + version.Replace(',', '.');
            }
        }

        public void ShowWarningMessage(string mess, bool showAsDialog = true)
        {
            if (InvokeRequired)
            {
                // A generic Action is used because the method has an optional parameter; both
                // arguments are passed explicitly in the array.
                Action<string, bool> myMethod = new Action<string, bool>(ShowWarningMessage);
                Invoke(myMethod, new object[] { mess, showAsDialog });
            }
            else
            {
                WarningWindow warningW = new WarningWindow(mess);
                // ShowDialog blocks until the window is closed, while Show returns at once and
                // leaves the window open beside the main form.
                if (showAsDialog)
                    warningW.ShowDialog();
                else
                    warningW.Show();
            }
        }

        public void ShowFirmwareDownloadingInfo(bool state)
        {
        }

        public void ShowFirmwareUpdateInfo(bool state, int progress)
        {
        }

        public void ShowPinChangeWindow()
        {
        }

        /// <summary>
        /// Clears both the grid and the eventsRecords collection, so no earlier events are left
        /// over when the sheet is filled again.
        /// </summary>
        public void ClearEventsSheet()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(ClearEventsSheet);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                eventsTabEventsGrid.Rows.Clear();
                eventsRecords.Clear();
                if (currentMenuPosition == 3)
                {
                    headerLabel.Text = Messages.Zdarzenia + " [ 0 ]";
                }
                eventNavLabel.Text = eNav.Reset(0);
                eventNextBT.Enabled = eNav.GetNextStatus();
                eventPrevBT.Enabled = eNav.GetPreviousStatus();
                eventNavTB.Text = eNav.CurrentPage.ToString();
            }
        }

        /// <summary>
        /// Sets the path text even when show is false, so the box holds the last path while its
        /// panel is hidden.
        /// </summary>
        public void ShowBackupCopyPath(bool show, string path)
        {
            if (InvokeRequired)
            {
                BoolStringSetter myMethod = new BoolStringSetter(ShowBackupCopyPath);
                Invoke(myMethod, new object[] { show, path });
            }
            else
            {
                fileTabPathBox.Text = path;
                fileTabPathPanel.Visible = show;
            }
        }

        /// <summary>
        /// Records which parts a loaded backup contains and shows a checked box and label only for
        /// those parts.
        /// </summary>
        public void ShowBackupLoadedContent(bool remotesContain, bool outputsContain, bool configContain)
        {
            if (InvokeRequired)
            {
                BoolBoolBoolSetter myMethod = new BoolBoolBoolSetter(ShowBackupLoadedContent);
                Invoke(myMethod, new object[] { remotesContain, outputsContain, configContain });
            }
            else
            {
                // Every part is hidden first so that nothing from an earlier backup stays visible.
                // Only the parts flagged true are then shown again.
                fileTabLoadConfigLabel.Visible = false;
                fileTabLoadConfigBox.Visible = false;
                fileTabLoadOutputsLabel.Visible = false;
                fileTabLoadOutputsBox.Visible = false;
                fileTabLoadRemoteLabel.Visible = false;
                fileTabLoadRemoteBox.Visible = false;

                // Stored for use later by the rest of the form. The panel visibility below is
                // derived from these fields, so they are set before that test.
                backupLoadRemotes = remotesContain;
                backupLoadOutputs = outputsContain;
                backupLoadConfig = configContain;

                if (remotesContain)
                {
                    fileTabLoadRemoteBox.Visible = true;
                    fileTabLoadRemoteBox.Image = boxOn.Images[(int)themeId];
                    fileTabLoadRemoteLabel.Visible = true;
                }
                if (outputsContain)
                {
                    fileTabLoadOutputsBox.Visible = true;
                    fileTabLoadOutputsBox.Image = boxOn.Images[(int)themeId];
                    fileTabLoadOutputsLabel.Visible = true;
                }
                if (configContain)
                {
                    fileTabLoadConfigBox.Visible = true;
                    fileTabLoadConfigBox.Image = boxOn.Images[(int)themeId];
                    fileTabLoadConfigLabel.Visible = true;
                }
                // For example, (true, false, true) shows the remotes and config rows and the
                // panel. (false, false, false) hides the whole panel.
                if (backupLoadRemotes || backupLoadOutputs || backupLoadConfig)
                {
                    fileTabLoadPanel.Visible = true;
                }
                else
                {
                    fileTabLoadPanel.Visible = false;
                }
            }

        }

        public void ShowDisconnectMessage(bool status)
        {
        }

        /// <summary>
        /// Hides the main form and shows the start window as a modal dialog. The main form comes
        /// back only if that dialog returns OK; otherwise the main form closes.
        /// </summary>
        public void ShowStartScreen()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(ShowStartScreen);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                Hide();
                eventsScrollRequest = false;
                string lang = PrivoZa.Properties.Settings.Default.Language;
                // A new start window is created each time and handed to the presenter before
                // ShowDialog. This means the presenter works with the window that is actually on
                // screen.
                startAppScreen = new AppStartWindow(Set_device_address_and_pin, lang, SetLanguage);
                startPresenter.SetNewStartScreen(startAppScreen);
                startAppScreen.SetPresenter(startPresenter);
                if (startAppScreen.ShowDialog() == DialogResult.OK)
                {
                    // The interface is customised for offlineWork before the form is shown again,
                    // then the remotes menu is opened by calling its click handler directly with
                    // null sender and args.
                    CustomizeInterface(offlineWork);
                    Show();
                    MenuPanelRemotes_Click(null, null);
                }
                else
                {
                    Close();
                }
            }
        }

        public void ShowPrivacyPolitic()
        {
        }

        /// <summary>
        /// Rebuilds the remembered-devices grid from the list, one unchecked row per device, and
        /// resets the "all selected" state and the row selection first.
        /// </summary>
        public void ShowRememberedList(List<RenlabexDevice> devices)
        {
            if (InvokeRequired)
            {
                DevicesListSetter myMethod = new DevicesListSetter(ShowRememberedList);
                Invoke(myMethod, new object[] { devices });
            }
            else
            {
                appSettingsTabRememberedDevsGrid.Rows.Clear();
                allDevicesSelected = false;
                appSettingsTabRememberedDevsHeaderGrid.Rows[0].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                selectedDevicesRows.Clear();
                foreach (RenlabexDevice device in devices)
                {
                    int index = appSettingsTabRememberedDevsGrid.Rows.Add();
                    appSettingsTabRememberedDevsGrid.Rows[index].Cells[0].Value = (Bitmap)boxOff.Images[(int)themeId];
                    appSettingsTabRememberedDevsGrid.Rows[index].Cells[1].Value = device.ToString();
                }

                // Runs after selectedDevicesRows has been emptied, so the grid is brought in line
                // with the cleared selection.
                UpdateDevicesSelectionOnGrid();
            }
        }

        public void RemoveRememberdDevice(int index)
        {
        }

        public void ShowPreviewData(string filePath)
        {
            if (InvokeRequired)
            {
                StringSetter myMethod = new StringSetter(ShowPreviewData);
                Invoke(myMethod, new object[] { filePath });
            }
            else
            {
                try
                {
                    // new Uri throws on a null or malformed path; that exception, like any other
                    // from the browser or panel calls, goes to the catch below.
                    previewTabWebBrowser.Url = new Uri(filePath);
                    panelPreview.BringToFront();
                    panelPreview.Visible = true;
                    // Focus goes to the close button, so the user can dismiss the preview at once.
                    previewTabCloseButton.Focus();
                }
                catch (Exception e)
                {
                    // The user gets a generic warning built from message resources, while the
                    // exception text goes only to ShowTestMessage.
                    string mess = Messages.Nie_mozna_wykonac_operacji + " " + Messages.Blad_danych;
                    ShowWarningMessage(mess, true);
                    ShowTestMessage("Błąd przy wyświetlaniu Preview: " + e.Message);
                }
            }
        }

        public void SetConnectionSpeed(int speed)
        {
            if (InvokeRequired)
            {
                IntSetter myMethod = new IntSetter(SetConnectionSpeed);
                Invoke(myMethod, new object[] { speed });
            }
            else
            {
                // Speed codes: 0 shows the high label in selectedText colour, 1 the medium label
                // in the accent colour. Code 2 and any other value (negative or above 2) show the
                // low label in the accent colour.
                switch (speed)
                {
                    case 0:
                        speedValueLabel.Text = Messages.Wysoka;
                        speedValueLabel.ForeColor = selectedText;
                        break;
                    case 1:
                        speedValueLabel.Text = Messages.Srednia;
                        speedValueLabel.ForeColor = accentColor;
                        break;
                    case 2:
                        speedValueLabel.Text = Messages.Niska;
                        speedValueLabel.ForeColor = accentColor;
                        break;
                    default:
                        speedValueLabel.Text = Messages.Niska;
                        speedValueLabel.ForeColor = accentColor;
                        break;
                }

            }
        }

        public void ShowConnectionSpeed(bool show)
        {
            // The form detects the thread: the panel's controls have no handle of their own while
            // it is hidden (file mode), and the panel is what gets shown or hidden.
            if (InvokeRequired)
            {
                BoolSetter myMethod = new BoolSetter(ShowConnectionSpeed);
                Invoke(myMethod, new object[] { show });
            }
            else
            {
                connectionSpeedPanel.Visible = show;
            }

        }

        /// <summary>
        /// The counter text is written even when show is false, so the panel already has the right
        /// value when it is next shown. For example, 3 shows "3 " followed by Messages.X_razy.
        /// </summary>
        public void UpdateAddingCounter(bool show, int cntValue)
        {
            if (InvokeRequired)
            {
                BoolIntSetter myMethod = new BoolIntSetter(UpdateAddingCounter);
                Invoke(myMethod, new object[] { show, cntValue });
            }
            else
            {
                addRemoteTabInfo2Label.Text = cntValue.ToString() + " " + Messages.X_razy;
                addRemoteTabPressInfoPanel.Visible = show;
            }
        }

        /// <summary>
        /// Builds the message from the type and serial; when show is false the box is only hidden
        /// and keeps its previous text.
        /// </summary>
        public void UpdateAddingRemoteInfo(bool show, string serial, string type)
        {
            if (InvokeRequired)
            {
                BoolStringStringSetter myMethod = new BoolStringStringSetter(UpdateAddingRemoteInfo);
                Invoke(myMethod, new object[] { show, serial, type });
            }
            else
            {
                if (show)
                {
                    addRemoteTabMessage1Box.Text = Messages.Dodawany_pilot + "  " + type + "  " + Messages.O_numerze_seryjnym + "  " + serial;
                    addRemoteTabMessage1Box.Visible = true;
                }
                else
                {
                    addRemoteTabMessage1Box.Visible = false;
                }
            }
        }

        /// <summary>
        /// Overload for a ready-made message, writing to the same box as the serial/type overload,
        /// so either one replaces the other's text.
        /// </summary>
        public void UpdateAddingRemoteInfo(bool show, string message)
        {
            if (InvokeRequired)
            {
                BoolStringSetter myMethod = new BoolStringSetter(UpdateAddingRemoteInfo);
                Invoke(myMethod, new object[] { show, message });
            }
            else
            {
                if (show)
                {
                    addRemoteTabMessage1Box.Text = message;
                    addRemoteTabMessage1Box.Visible = true;
                }
                else
                {
                    addRemoteTabMessage1Box.Visible = false;
                }
            }
        }

        /// <summary>
        /// Uses the second message box, so a warning can be shown alongside the adding info in the
        /// first.
        /// </summary>
        public void ShowAddingWarning(bool show, string message)
        {
            if (InvokeRequired)
            {
                BoolStringSetter myMethod = new BoolStringSetter(ShowAddingWarning);
                Invoke(myMethod, new object[] { show, message });
            }
            else
            {
                if (show)
                {
                    addRemoteTabMessage2Box.Text = message;
                    addRemoteTabMessage2Box.Visible = true;
                }
                else
                {
                    addRemoteTabMessage2Box.Visible = false;
                }
            }
        }

        public void AddRemoteControllerToAddingList(PrivozaRemoteRecord remoteData, bool playSound)
        {
            if (InvokeRequired)
            {
                RemoteRecordBoolSetter myMethod = new RemoteRecordBoolSetter(AddRemoteControllerToAddingList);
                Invoke(myMethod, new object[] { remoteData, playSound });
            }
            else
            {
                // A new Calibri 9.75 font is created on each call, used only for the hint cell in
                // column 4.
                FontFamily murphySigns = new FontFamily("Calibri");
                Font signsF = new Font(murphySigns, 9.75f);
                int index = addRemoteTabAddGrid.Rows.Add();
                addRemoteTabAddGrid.Rows[index].Cells[4].Style.Font = signsF;

                addRemoteTabAddGrid.Rows[index].Cells[0].Value = remoteData.serial.ToString();
                addRemoteTabAddGrid.Rows[index].Cells[1].Value = remoteData.record.ToString();
                addRemoteTabAddGrid.Rows[index].Cells[2].Value = remoteData.TypeToString();
                // A null description is shown as an empty string.
                if (remoteData.description != null)
                    addRemoteTabAddGrid.Rows[index].Cells[3].Value = remoteData.description;
                else
                    addRemoteTabAddGrid.Rows[index].Cells[3].Value = "";
                // Column 4 holds a hint text in disabledColor, and column 5 holds the delete icon.
                addRemoteTabAddGrid.Rows[index].Cells[4].Value = "[max 56]";
                addRemoteTabAddGrid.Rows[index].Cells[5].Value = Resources.del_arrow_zero_32;
                addRemoteTabAddGrid.Rows[index].Cells[1].Style.BackColor = buttonColor;
                addRemoteTabAddGrid.Rows[index].Cells[3].Style.BackColor = editTextColor;
                addRemoteTabAddGrid.Rows[index].Cells[4].Style.BackColor = editTextColor;
                addRemoteTabAddGrid.Rows[index].Cells[4].Style.ForeColor = disabledColor;

                // Selection colours are set to the same values as the normal ones for the coloured
                // cells, so selecting a row keeps the edit-field look.
                addRemoteTabAddGrid.Rows[index].Cells[1].Style.SelectionBackColor = buttonColor;
                addRemoteTabAddGrid.Rows[index].Cells[3].Style.SelectionBackColor = editTextColor;
                addRemoteTabAddGrid.Rows[index].Cells[4].Style.SelectionBackColor = editTextColor;
                addRemoteTabAddGrid.Rows[index].Cells[4].Style.SelectionForeColor = disabledColor;

                // Sorting moves rows, so index no longer points at the new row after this line;
                // all per-row styling therefore has to happen before the sort.
                addRemoteTabAddGrid.Sort(new RecordComparator());

                try
                {
                    if (playSound && !soundOff)
                    {
                        // Played only when the caller asks for it and sound is on; like
                        // PlayEventSound, it is loaded by relative path and any failure is
                        // swallowed in the catch below.
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer("Ring_01.wav");
                        player.Play();
                    }
                }
                catch (Exception)
                {
                }
                // Once at least one remote has been added, saving is enabled and the config button
                // shown.
                addRemoteTabSaveButton.Enabled = true;
                addRemoteTabConfigButton.Visible = true;
            }

        }

        /// <summary>
        /// Forces the adding grid to lay out again, on the UI thread.
        /// </summary>
        public void AddRemoteControllerPerformLayout()
        {
            if (InvokeRequired)
            {
                VoidSetter myMethod = new VoidSetter(AddRemoteControllerPerformLayout);
                Invoke(myMethod, new object[] { });
            }
            else
            {
                addRemoteTabAddGrid.PerformLayout();
            }
        }

        public void UpdateAddedControllerPosition(string oldPosition, string newPosition)
        {
            if (InvokeRequired)
            {
                StringStringSetter myMethod = new StringStringSetter(UpdateAddedControllerPosition);
                Invoke(myMethod, new object[] { oldPosition, newPosition });
            }
            else
            {
                // Finds the first row whose position cell (column 1) matches oldPosition as a
                // string and replaces it, then stops. For example, old "12" and new "15" change
                // only the first row showing "12". If nothing matches, no row changes.
                for (int i = 0; i < addRemoteTabAddGrid.RowCount; i++)
                {
                    if (addRemoteTabAddGrid.Rows[i].Cells[1].Value.ToString().Equals(oldPosition))
                    {
                        addRemoteTabAddGrid.Rows[i].Cells[1].Value = newPosition;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Single-argument overload: it writes the new position into the edit box instead of a grid
        /// row.
        /// </summary>
        public void UpdateAddedControllerPosition(string newPosition)
        {
            if (InvokeRequired)
            {
                StringSetter myMethod = new StringSetter(UpdateAddedControllerPosition);
                Invoke(myMethod, new object[] { newPosition });
            }
            else
            {
                reTabPositionBox.Text = newPosition;
            }
        }
    }
}
