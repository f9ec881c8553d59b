/*
 * Event handlers and helpers for the main form's remotes, add-remote, app-settings, disconnect and
 * preview tabs, each turning a click or key press into a call on startPresenter. Remote selection
 * lives in selectedRemoteRows as record numbers read from grid column 1; remembered-device
 * selection lives in selectedDevicesRows as plain grid row indices. The row handlers restyle the
 * rows themselves or call UpdateRemotesSelectionOnGrid / UpdateDevicesSelectionOnGrid to repaint.
 * The header-grid handlers keep allControllersSelectedCheck and allDevicesSelected in step with
 * their checkbox image. themeId indexes the boxOn/boxOff image lists and is saved to application
 * settings when the theme changes.
 */
using Microsoft.Win32;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using PrivoZa.Entity.MaxData;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using PrivoZa.Properties;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        private void RemotesTabRemotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row clicks (RowIndex -1) are ignored. Column 0 is the checkbox column and
            // toggles one row; any other column replaces the whole selection with the clicked row.
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex != 0)
                {
                    // Repaints only rows whose column 1 record number is in the current selection,
                    // resetting them to normal colours and an empty box before the set is cleared.
                    // Rows not in the set keep their style.
                    for (int i = 0; i < remotesTabRemotesGrid.Rows.Count; ++i)
                    {
                        // Selection is keyed by the value in column 1, not by the grid position,
                        // so a selected key refers to a record rather than to a row slot.
                        int index = Convert.ToInt32(remotesTabRemotesGrid.Rows[i].Cells[1].Value.ToString());

                        if (selectedRemoteRows.Contains(index))
                        {
                            remotesTabRemotesGrid.Rows[i].DefaultCellStyle.ForeColor = gridNormalText;
                            remotesTabRemotesGrid.Rows[i].DefaultCellStyle.BackColor = gridNormalBackground;
                            remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = gridNormalText;
                            // Selection colours are set equal to the normal colours so the grid's
                            // own highlight does not show over the custom checkbox styling.
                            remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
                            remotesTabRemotesGrid.Rows[i].Cells[0].Value = boxOff.Images[(int)themeId];
                        }
                    }

                    selectedRemoteRows.Clear();
                    int row = Convert.ToInt32(remotesTabRemotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString());
                    selectedRemoteRows.Add(row);

                    remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = gridSelectedText;
                    remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = gridSelectedBackground;
                    remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = gridSelectedText;
                    remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
                    remotesTabRemotesGrid.Rows[e.RowIndex].Cells[0].Value = boxOn.Images[(int)themeId];

                    // Picking one row always clears the "select all" header box and its flag,
                    // because the selection is now a single record.
                    remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = boxOff.Images[(int)themeId];
                    allControllersSelectedCheck = false;
                }
                else
                {
                    int index = Convert.ToInt32(remotesTabRemotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString());

                    // Toggle: a key already selected is removed and the row reverts to normal
                    // styling; otherwise it is added and shown as selected.
                    if (selectedRemoteRows.Contains(index))
                    {
                        selectedRemoteRows.Remove(index);
                        // Removing any single row means not everything is selected, so the header
                        // box and allControllersSelectedCheck are reset together.
                        remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = boxOff.Images[(int)themeId];
                        allControllersSelectedCheck = false;

                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = gridNormalText;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = gridNormalBackground;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = gridNormalText;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
                        remotesTabRemotesGrid.Rows[e.RowIndex].Cells[0].Value = boxOff.Images[(int)themeId];
                    }
                    else
                    {
                        selectedRemoteRows.Add(index);

                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.ForeColor = gridSelectedText;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.BackColor = gridSelectedBackground;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = gridSelectedText;
                        remotesTabRemotesGrid.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
                        remotesTabRemotesGrid.Rows[e.RowIndex].Cells[0].Value = boxOn.Images[(int)themeId];
                    }
                }

                // Export, edit/delete, copy and cut are shown only while at least one remote is
                // selected, so they are hidden again when the last toggle empties the set.
                if (selectedRemoteRows.Count > 0)
                {
                    remotesTabExportButton.Visible = true;
                    remotesTabEditDeleteFlowPanel.Visible = true;
                    remotesTabCopyButton.Visible = true;
                    remotesTabCutButton.Visible = true;
                }
                else
                {
                    remotesTabExportButton.Visible = false;
                    remotesTabEditDeleteFlowPanel.Visible = false;
                    remotesTabCopyButton.Visible = false;
                    remotesTabCutButton.Visible = false;
                }
            }
        }

        private void RemotesTabDeleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes a snapshot of the selection as a list before the confirmation dialog runs,
                // so the presenter receives a plain list.
                List<int> selectedRemotes = selectedRemoteRows.ToList();

                if (selectedRemotes.Count > 0)
                {
                    ConfirmWindow cw = new ConfirmWindow(Messages.Czy_na_pewno_chcesz_usunac_wybrane_piloty_z_pamieci_odbiornika);
                    if(cw.ShowDialog() == DialogResult.Yes)
                    {
                        // allControllersSelectedCheck is passed along with the keys, letting the
                        // presenter know whether the header "select all" box was on.
                        startPresenter.FromRemotesTab_DeleteRemotes(selectedRemotes, allControllersSelectedCheck);
                    }
                }
                else
                {
                    ShowWarningMessage(Messages.Nie_wybrano_zadnego_pilota, true);
                }
            }catch(Exception ex)
            {
                ShowWarningMessage(Messages.Nie_mozna_wykonac_operacji, true);
                ShowTestMessage("Bład podczas przygotowywania danych pilotów do edycji: " + ex.Message);
            }
        }

        private void RemotesTabImportButton_Click(object sender, EventArgs e)
        {
            // Clearing FileName stops the previous choice from being pre-filled; FilterIndex 1
            // selects the first entry of the filter string.
            openFileDialog.FileName = "";
            openFileDialog.Filter = Messages.Filtr_importu_pilotow;
            openFileDialog.FilterIndex = 1;
            // With RestoreDirectory false the dialog does not put back the process's current
            // directory after the user browses.
            openFileDialog.RestoreDirectory = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                startPresenter.FromRemotesTab_ImportRemotes(openFileDialog.FileName);
            }
        }

        private void RemotesTabExportButton_Click(object sender, EventArgs e)
        {
            string filter = Messages.Filtr_eksportu_plikow;

            saveFileDialog.FileName = "";
            saveFileDialog.Filter = filter;
            saveFileDialog.FilterIndex = 1;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Exports only the remotes currently in selectedRemoteRows, passed as a list
                    // copy of the selection keys.
                    startPresenter.FromRemotesTab_ExportRemotes(saveFileDialog.FileName, selectedRemoteRows.ToList());
                }catch(Exception ex)
                {
                    ShowTestMessage("Błąd danych podczas przygotowywania danych do eksportu pilotów: " + ex.Message);
                }
            }
        }

        private void RemotesTabRemotesHeaderGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header grid has a single row, so only clicks on row 0, column 0 (its checkbox
            // cell) do anything.
            if (e.RowIndex == 0)
            {
                if (e.ColumnIndex == 0)
                {
                    if (!allControllersSelectedCheck)
                    {
                        allControllersSelectedCheck = true;
                        remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = boxOn.Images[(int)themeId];

                        // "Select all" reads records through GetControlsPage(1, 0) and adds each
                        // one's record number for every index below GetControlsCount(), so the
                        // returned list has to hold at least that many entries or indexing throws.
                        List<PrivozaRemoteRecord> remotes = startPresenter.GetControlsPage(1, 0);

                        for (int i = 0; i < startPresenter.GetControlsCount(); ++i)
                        {
                            // The keys added are record numbers, the same values the row handler
                            // reads from column 1, so UpdateRemotesSelectionOnGrid can match rows
                            // to them.
                            selectedRemoteRows.Add(remotes[i].record);
                        }                       
                    }
                    else
                    {
                        // Turning "select all" off drops the entire selection, including rows
                        // picked one by one before it was turned on.
                        allControllersSelectedCheck = false;
                        remotesTabRemotesHeaderGrid.Rows[0].Cells[0].Value = boxOff.Images[(int)themeId];
                        selectedRemoteRows.Clear();
                    }

                    // Both branches only change state; the grid rows are restyled in one place
                    // afterwards.
                    UpdateRemotesSelectionOnGrid();
                }
            }
        }

        private void RemotesTabCopyButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> selectedRemotes = selectedRemoteRows.ToList();
                // Copy and cut each pass a list copy of the selected record numbers; an empty
                // selection is sent on as an empty list.
                startPresenter.FromRemotesTab_CopyRemotes(selectedRemotes);

            }catch(Exception ex)
            {
                ShowWarningMessage(Messages.Nie_mozna_wykonac_operacji, true);
                ShowTestMessage("Bład podczas przygotowywania danych pilotów do edycji: " + ex.Message);
            }
        }

        private void RemotesTabCutButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> selectedRemotes = selectedRemoteRows.ToList();
                startPresenter.FromRemotesTab_CutRemotes(selectedRemotes);
            }
            catch (Exception ex)
            {
                ShowWarningMessage(Messages.Nie_mozna_wykonac_operacji, true);
                ShowTestMessage("Bład podczas przygotowywania danych pilotów do edycji: " + ex.Message);
            }
        }

        private void RemotesTabPasteButton_Click(object sender, EventArgs e)
        {
            // Paste takes no arguments; whatever copy or cut gave the presenter is its source.
            startPresenter.FromRemotesTab_PasteRemotes();
        }

        private void RemotesTabSearchButton_Click(object sender, EventArgs e)
        {
            // The box shows a placeholder message when empty; if it still shows that text it is
            // cleared first, so the presenter filters with an empty phrase instead of the
            // placeholder.
            if (remotesTabSearchBox.Text == Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota)
            {
                remotesTabSearchBox.Text = "";
            }

            startPresenter.FromRemotesTab_FilterRemotes(remotesTabSearchBox.Text);
        }

        private void RemotesTabClearButton_Click(object sender, EventArgs e)
        {
            // When a text filter is active, clearing restores the placeholder, recolours the box
            // through SetRemotesSearchBoxBackcolor(true) and refilters with "" to drop the filter.
            // Otherwise it only restores the placeholder and hides the clear button.
            if (controlsTextFilterActive == true)
            {
                remotesTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
                SetRemotesSearchBoxBackcolor(true);
                startPresenter.FromRemotesTab_FilterRemotes("");
            }
            else
            {
                remotesTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
                remotesTabClearButton.Visible = false;
            }

        }

        private void RemotesTabSearchBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the search box filters at once, passing the box's text to the presenter as
            // it stands.
            if (e.KeyCode == Keys.Return)
            {
                startPresenter.FromRemotesTab_FilterRemotes(remotesTabSearchBox.Text);
            }
        }

        private void RemotesTabPrintButton_Click(object sender, EventArgs e)
        {
            // allowNavigating is shared form state; it is set before the presenter starts
            // printing.
            allowNavigating = true;
            startPresenter.FromRemotesTab_PrintRemotes();
        }

        private void AddRemoteTabAddGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 holds the serial number that identifies an entry in the add list. Clicking
            // it asks the presenter to change that controller's position, and clicking column 5
            // removes it; header clicks (RowIndex -1) are ignored in both.
            if (e.ColumnIndex == 1)
            {
                if(e.RowIndex >= 0)
                {
                    string sernum = addRemoteTabAddGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                    startPresenter.FromAddRemoteTab_ChangeControllerPosition(sernum);
                }
                

            }else if(e.ColumnIndex == 5)
            {
                if (e.RowIndex >= 0)
                {
                    string sernum = addRemoteTabAddGrid.Rows[e.RowIndex].Cells[1].Value.ToString();
                    startPresenter.FromAddRemoteTab_RemoveControllerFromList(sernum);
                }
                    
            }
        }

        private void AddRemoteTabAddGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits to column 3 (the description) go to the presenter, keyed by the serial
            // number in column 1 of the same row.
            if(e.ColumnIndex == 3)
            {
                if(e.RowIndex >= 0)
                {
                    string description = "";
                    // A cleared cell has a null Value, so it is sent as an empty description
                    // instead of calling ToString on null.
                    if (addRemoteTabAddGrid.Rows[e.RowIndex].Cells[3].Value != null)
                        description = addRemoteTabAddGrid.Rows[e.RowIndex].Cells[3].Value.ToString();
                    else
                        description = "";
                    startPresenter.FromAddRemoteTab_UpdateControllerDescription(addRemoteTabAddGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), description);
                }
            }
        }

        private void AddRemoteTabConfigButton_Click(object sender, EventArgs e)
        {
            // Brings the edition panel to the front and shows it in place of the remotes panel,
            // then sets remoteAddingMode to 2 for the handlers that read it.
            panelRemoteEdition.BringToFront();
            panelRemoteEdition.Visible = true;
            panelRemotes.Visible = false;
            remoteAddingMode = 2;
        }

        private void AppSettingsTabThemeButton_Click(object sender,EventArgs e)
        {
            // Toggles the theme list open or closed and swaps the arrow image to match the new
            // state.
            if (appSettingsTabThemesPanel.Visible == true)
            {
                appSettingsTabThemesPanel.Visible = false;
                appSettingsTabThemeButton.Image = Resources.down_arrow_zero_27;
            }
            else
            {
                appSettingsTabThemesPanel.Visible = true;
                appSettingsTabThemeButton.Image = Resources.up_arrow_zero_27;
            }
        }

        private void AppSettingsTabLightThemeButton_Click(object sender, EventArgs e)
        {
            appSettingsTabThemesPanel.Visible = false;
            // Picking a theme closes the list, writes the new label, stores the enum value as an
            // int in application settings and saves before SetTheme applies it. The value is saved
            // at the moment of the change.
            appSettingsTabThemeButton.Text = Messages.Motyw + ": " + Messages.Jasny.ToUpper();
            themeId = EThemeId.LIGHT;
            // themeId is also cast to int to index the boxOn/boxOff image lists, so those lists
            // need one image per theme value.
            Properties.Settings.Default.Theme = (int)themeId;
            Properties.Settings.Default.Save();
            SetTheme(themeId);
        }

        private void AppSettingsTabDarkThemeButton_Click(object sender, EventArgs e)
        {
            appSettingsTabThemesPanel.Visible = false;
            appSettingsTabThemeButton.Text = Messages.Motyw + ": " + Messages.Ciemny.ToUpper();
            themeId = EThemeId.DARK;
            Properties.Settings.Default.Theme = (int)themeId;
            Properties.Settings.Default.Save();
            SetTheme(themeId);
        }

        private void AppSettingsTabRememberedDevsGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Device selection stores grid row indices, unlike remotes, which store record
            // numbers. Clicking outside column 0 keeps only that row; clicking column 0 toggles
            // it. UpdateDevicesSelectionOnGrid then repaints either way.
            if(e.RowIndex >= 0)
            {
                if (e.ColumnIndex != 0)
                {

                    selectedDevicesRows.Clear();
                    selectedDevicesRows.Add(e.RowIndex);
                }
                else
                {
                    if (selectedDevicesRows.Contains(e.RowIndex))
                    {
                        selectedDevicesRows.Remove(e.RowIndex);
                    }
                    else
                    {
                        selectedDevicesRows.Add(e.RowIndex);
                    }
                }
                UpdateDevicesSelectionOnGrid();
            }
        }

        private void AppSettingsTabRememberedDevsHeaderGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == 0)
            {
                if (e.ColumnIndex == 0)
                {
                    // Select all adds every index from 0 to Rows.Count - 1. Turning it off clears
                    // the whole selection. The grid is repainted afterwards in both cases.
                    if (!allDevicesSelected)
                    {
                        allDevicesSelected = true;
                        appSettingsTabRememberedDevsHeaderGrid.Rows[0].Cells[0].Value = boxOn.Images[(int)themeId];

                        for(int i= 0; i < appSettingsTabRememberedDevsGrid.Rows.Count; ++i)
                        {
                            selectedDevicesRows.Add(i);
                        }
                    }
                    else
                    {
                        allDevicesSelected = false;
                        appSettingsTabRememberedDevsHeaderGrid.Rows[0].Cells[0].Value = boxOff.Images[(int)themeId];
                        selectedDevicesRows.Clear();
                    }

                    UpdateDevicesSelectionOnGrid();
                }
            }
        }

        private void AppSettingsTabDeleteButton_Click(object sender, EventArgs e)
        {
            ConfirmWindow cw = new ConfirmWindow(Messages.Czy_na_pewno_chcesz_usunac_wybrane_urzadzenia);
            if(cw.ShowDialog() == DialogResult.Yes)
            {
                // Sends the selected row indices as a list after confirmation. No check for an
                // empty selection is made here.
                startPresenter.FromAppSettingsTab_RemoveReceiverFromKnownList(selectedDevicesRows.ToList());
            }
        }

        private void AppSettingsTabPrivacyLabel_Click(object sender, EventArgs e)
        {
            // Process.Start is given an address string, which the shell opens with its default
            // handler.
            System.Diagnostics.Process.Start("https://vendor.example/polityka-prywatnosci/");
        }

        private void DisconnectTabCanacelButton_Click(object sender, EventArgs e)
        {
            // Cancel returns to whatever menu currentMenuPosition already holds.
            SetCurrentMenu(currentMenuPosition);
        }

        private void DisconnectTabConfirmButton_Click(object sender, EventArgs e)
        {
            // currentMenuPosition is set to 6 before the disconnect call, so code that reads it
            // during or after the disconnect sees the new value.
            currentMenuPosition = 6;
            startPresenter.FromDisconnectTab_DisconnectDevice(false);
        }

        private void PreviewTabCloseButton_Click(object sender, EventArgs e)
        {
            SetCurrentMenu(currentMenuPosition);
        }

        private void PreviewTabPrintButton_Click(object sender, EventArgs e)
        {
            // As with the remotes print, allowNavigating is set before the WebBrowser's print
            // dialog is opened.
            allowNavigating = true;
            previewTabWebBrowser.ShowPrintDialog();
        }

        private void SpeedValueLabel_Click(object sender, EventArgs e)
        {
            // Making the panel visible is followed by BringToFront so it draws above overlapping
            // sibling controls. The explanation button hides it again.
            speedExpalnationPanel.Visible = true;
            speedExpalnationPanel.BringToFront();
        }

        private void SpeedExplanationButton_Click(object sender, EventArgs e)
        {
            speedExpalnationPanel.Visible = false;
        }
        


        /// <summary>
        /// Copies the four arguments into form fields in one step; workWithFile is stored as
        /// offlineWork.
        /// </summary>
        private void Set_device_address_and_pin(UInt64 devAddress, int pin, string name, bool workWithFile)
        {
            deviceAddress = devAddress;
            devicePin = pin;
            deviceName = name;
            offlineWork = workWithFile;
        }

        /// <summary>
        /// butChan.X is the channel column (1-4) and butChan.Y the button row (1-16). The selector
        /// panel is placed just below the chosen button, in the coordinates of reTabButtonsPanel's
        /// parent. Values outside those ranges leave x or y at 0.
        /// </summary>
        private void SetChannelModeLocation(Point butChan)
        {
            int x = 0;
            int y = 0;

            int panelX = reTabButtonsPanel.Location.X;
            int panelXr = 0;   // r - row position
            int panelY = reTabButtonsPanel.Location.Y;
            int panelYr = 0;

            switch (butChan.X)
            {
                // The horizontal offset always comes from the row 1 panel and its buttons, so
                // every row must line its channel buttons up at the same X positions. Example: X =
                // 2 gives x = panelX + reTabButton1RowPanel.X + reTabBut1Ch2Button.X.
                case 1: panelXr = reTabButton1RowPanel.Location.X + reTabBut1Ch1Button.Location.X;   x = panelX + panelXr;         break;
                case 2: panelXr = reTabButton1RowPanel.Location.X + reTabBut1Ch2Button.Location.X;   x = panelX + panelXr; break;
                case 3: panelXr = reTabButton1RowPanel.Location.X + reTabBut1Ch3Button.Location.X;   x = panelX + panelXr; break;
                case 4: panelXr = reTabButton1RowPanel.Location.X + reTabBut1Ch4Button.Location.X;   x = panelX + panelXr; break;
            }

            switch (butChan.Y)
            {
                // The vertical offset is the row panel's Y plus the height of that row's first
                // button, putting the selector's top edge at the bottom of the row. Example: Y = 3
                // gives y = panelY + reTabButton3RowPanel.Y + reTabBut3Ch1Button.Height.
                case 1: panelYr = reTabButton1RowPanel.Location.Y;   y = panelY + panelYr + reTabBut1Ch1Button.Size.Height;   break;
                case 2: panelYr = reTabButton2RowPanel.Location.Y;  y = panelY + panelYr + reTabBut2Ch1Button.Size.Height;  break;
                case 3: panelYr = reTabButton3RowPanel.Location.Y;  y = panelY + panelYr + reTabBut3Ch1Button.Size.Height;  break;
                case 4: panelYr = reTabButton4RowPanel.Location.Y;  y = panelY + panelYr + reTabBut4Ch1Button.Size.Height;  break;
                case 5: panelYr = reTabButton5RowPanel.Location.Y;  y = panelY + panelYr + reTabBut5Ch1Button.Size.Height;  break;
                case 6: panelYr = reTabButton6RowPanel.Location.Y;  y = panelY + panelYr + reTabBut6Ch1Button.Size.Height;  break;
                case 7: panelYr = reTabButton7RowPanel.Location.Y;  y = panelY + panelYr + reTabBut7Ch1Button.Size.Height;  break;
                case 8: panelYr = reTabButton8RowPanel.Location.Y;  y = panelY + panelYr + reTabBut8Ch1Button.Size.Height;  break;
                case 9: panelYr = reTabButton9RowPanel.Location.Y;  y = panelY + panelYr + reTabBut9Ch1Button.Size.Height;  break;
                case 10: panelYr = reTabButton10RowPanel.Location.Y; y = panelY + panelYr + reTabBut10Ch1Button.Size.Height; break;
                case 11: panelYr = reTabButton11RowPanel.Location.Y; y = panelY + panelYr + reTabBut11Ch1Button.Size.Height; break;
                case 12: panelYr = reTabButton12RowPanel.Location.Y; y = panelY + panelYr + reTabBut12Ch1Button.Size.Height; break;
                case 13: panelYr = reTabButton13RowPanel.Location.Y; y = panelY + panelYr + reTabBut13Ch1Button.Size.Height; break;
                case 14: panelYr = reTabButton14RowPanel.Location.Y; y = panelY + panelYr + reTabBut14Ch1Button.Size.Height; break;
                case 15: panelYr = reTabButton15RowPanel.Location.Y; y = panelY + panelYr + reTabBut15Ch1Button.Size.Height; break;
                case 16: panelYr = reTabButton16RowPanel.Location.Y; y = panelY + panelYr + reTabBut16Ch1Button.Size.Height; break;                
            }

            reTabChannelModeSelectorPanel.Location = new Point(x, y);
        }

        private void SetChannelModeSelection(int action)
        {
            try
            {
                // currentEditedChannelMode holds 1-based positions, so both are shifted to
                // 0-based. Example: (X 2, Y 3) writes channelAction[1] of
                // editedChannelsBindings[2]. An out-of-range index throws and is reported as a
                // data error instead of crashing the handler.
                editedChannelsBindings[currentEditedChannelMode.Y - 1].channelAction[currentEditedChannelMode.X - 1] = action;
            }catch(Exception ex)
            {
                ShowWarningMessage(Messages.Blad_danych, true);
                ShowTestMessage("Błąd podczas ustawiania powiązania przycisku z kanałem; " + ex.Message);
            }
            
        }

        private string GetBindingActionName(int action)
        {
            string name = "";
            // -1 gets the "no change" label, and the four eBC values each get their own
            // upper-cased label. Any other action returns the empty string.
            switch (action)
            {
                case -1: name = Messages.Bez_zmian.ToUpper(); break;
                case (int)Controller.DataField.eBC.NO_LAUNCH: name = Messages.Brak.ToUpper(); break;
                case (int)Controller.DataField.eBC.ALWAYS_ON: name = Messages.Tylko_zalacz.ToUpper(); break;
                case (int)Controller.DataField.eBC.ALWAYS_OFF: name = Messages.Tylko_wylacz.ToUpper(); break;
                case (int)Controller.DataField.eBC.LAUNCH: name = Messages.Wyzwol.ToUpper(); break;
            }
            return name;
        }
    }
}
