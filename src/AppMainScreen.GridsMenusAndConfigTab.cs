/*
 * Part of the main form: it builds the single header row and re-styles the data rows of four grid
 * pairs, switches the visible content panel when a left-menu entry is clicked, drives the debug
 * console and terminal, and handles edits on the configuration tab. Check-box and eye images
 * always come from image lists indexed by `(int)themeId`, so each list must hold one image per
 * theme. Menu switches are guarded by the pending-change flags `changesDetected`,
 * `configChangeDetected` and `outputChannelsChangeDetected`, and they record the active entry in
 * `currentMenuPosition`. Configuration edits update flags and images, then re-evaluate the save
 * buttons through `CheckConfigTabForChanges`. Cancel restores everything from the `memory*`
 * snapshot fields.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PrivoZa.Helpers.UiData;
using PrivoZa.Properties;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Rebuilds the remotes tab header, which lives in its own grid above the data grid. Call
        /// it again after `allControllersSelectedCheck` or `themeId` changes so the header check
        /// image and the colours follow.
        /// </summary>
        private void CreateRemotesGridHeaderRow()
        {
            // Clearing before adding keeps the header grid at exactly one row, however often this
            // runs. `Rows.Add()` returns the new row's index, which is 0 after the clear.
            remotesTabRemotesHeaderGrid.Rows.Clear();
            int headerRowId = remotesTabRemotesHeaderGrid.Rows.Add();

            // The header check box mirrors `allControllersSelectedCheck` and does not inspect the
            // data rows. Whoever toggles row selection must keep that flag in step.
            if (!allControllersSelectedCheck)
                remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[0].Value = boxOff.Images[(int)themeId];
            else
                remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[0].Value = boxOn.Images[(int)themeId];
            remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[1].Value = positionLabel;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[2].Value = serialLabel;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[3].Value = descriptionLabel;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].Cells[4].Value = typeLabel;

            // The selection colours are set equal to the normal colours, so clicking the header
            // row never changes how it looks.
            remotesTabRemotesHeaderGrid.Rows[headerRowId].DefaultCellStyle.BackColor = normalBackground;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionBackColor = normalBackground;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].DefaultCellStyle.ForeColor = normalText;
            remotesTabRemotesHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionForeColor = normalText;
        }
        /// <summary>
        /// Re-applies row colours and check images to every row already in the remotes data grid.
        /// It does not add or remove rows.
        /// </summary>
        private void ReloadRemotesGridRows()
        {
            for (int i = 0; i < remotesTabRemotesGrid.RowCount; i++)
            {
                // Every row gets the same colours for normal and selected state, which hides the
                // grid's own highlight. Row selection is shown only through the check image in
                // column 0.
                remotesTabRemotesGrid.Rows[i].DefaultCellStyle.BackColor = selectedBackground;
                remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = selectedBackground;
                remotesTabRemotesGrid.Rows[i].DefaultCellStyle.ForeColor = selectedText;
                remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = selectedText;

                // `selectedRemoteRows` holds row indices, not serials. If rows are inserted,
                // removed or re-sorted, the stored indices must be rebuilt first, or the wrong
                // rows show as checked.
                if (selectedRemoteRows.Contains(i))
                    remotesTabRemotesGrid.Rows[i].Cells[0].Value = boxOn.Images[(int)themeId];
                else
                    remotesTabRemotesGrid.Rows[i].Cells[0].Value = boxOff.Images[(int)themeId];
            }
        }
        /// <summary>
        /// Same single-row header pattern as the remotes grid, with three text columns and no
        /// check-box column.
        /// </summary>
        private void CreateEventsGridHeaderRow()
        {
            eventsTabEventsHeaderGrid.Rows.Clear();
            int headerRowId = eventsTabEventsHeaderGrid.Rows.Add();
            eventsTabEventsHeaderGrid.Rows[headerRowId].Cells[0].Value = dateLabel;
            eventsTabEventsHeaderGrid.Rows[headerRowId].Cells[1].Value = hourLabel;
            eventsTabEventsHeaderGrid.Rows[headerRowId].Cells[2].Value = eventLabel;

            eventsTabEventsHeaderGrid.Rows[headerRowId].DefaultCellStyle.BackColor = normalBackground;
            eventsTabEventsHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionBackColor = normalBackground;
            eventsTabEventsHeaderGrid.Rows[headerRowId].DefaultCellStyle.ForeColor = normalText;
            eventsTabEventsHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionForeColor = normalText;
        }
        /// <summary>
        /// Applies the selected-row colours to every events row, so the grid's selection highlight
        /// stays invisible. There is no per-row check image here.
        /// </summary>
        private void ReloadEventsGridRows()
        {
            for (int i = 0; i < eventsTabEventsGrid.RowCount; i++)
            {
                eventsTabEventsGrid.Rows[i].DefaultCellStyle.BackColor = selectedBackground;
                eventsTabEventsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = selectedBackground;
                eventsTabEventsGrid.Rows[i].DefaultCellStyle.ForeColor = selectedText;
                eventsTabEventsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = selectedText;
            }
        }
        /// <summary>
        /// The header columns run serial, position, type, description, which is a different order
        /// from the remotes list header. Any change to the add grid's columns must keep this order
        /// in step.
        /// </summary>
        private void CreateAddRemoteHeaderRow()
        {
            addRemoteTabAddHeaderGrid.Rows.Clear();
            int headerRowId = addRemoteTabAddHeaderGrid.Rows.Add();
            addRemoteTabAddHeaderGrid.Rows[headerRowId].Cells[0].Value = serialLabel;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].Cells[1].Value = positionLabel;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].Cells[2].Value = typeLabel;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].Cells[3].Value = descriptionLabel;

            addRemoteTabAddHeaderGrid.Rows[headerRowId].DefaultCellStyle.BackColor = normalBackground;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionBackColor = normalBackground;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].DefaultCellStyle.ForeColor = normalText;
            addRemoteTabAddHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionForeColor = normalText;
        }
        /// <summary>
        /// Colour-only refresh for the add-remote grid, using the same rule of identical normal and
        /// selection colours.
        /// </summary>
        private void ReloadAddRemoteGridRows()
        {
            for (int i = 0; i < addRemoteTabAddGrid.RowCount; i++)
            {
                addRemoteTabAddGrid.Rows[i].DefaultCellStyle.BackColor = selectedBackground;
                addRemoteTabAddGrid.Rows[i].DefaultCellStyle.SelectionBackColor = selectedBackground;
                addRemoteTabAddGrid.Rows[i].DefaultCellStyle.ForeColor = selectedText;
                addRemoteTabAddGrid.Rows[i].DefaultCellStyle.SelectionForeColor = selectedText;
            }
        }
        /// <summary>
        /// Header for the remembered-devices list. It reads the data grid's row count, so call it
        /// after that grid has been filled or cleared.
        /// </summary>
        private void CreateRememberedDevicesHeaderRow()
        {
            appSettingsTabRememberedDevsHeaderGrid.Rows.Clear();
            int headerRowId = appSettingsTabRememberedDevsHeaderGrid.Rows.Add();
            // Only column 1 carries text. Column 0 holds the select-all check image set below.
            appSettingsTabRememberedDevsHeaderGrid.Rows[headerRowId].Cells[1].Value = rememberedLabel;
            appSettingsTabRememberedDevsHeaderGrid.Rows[headerRowId].DefaultCellStyle.BackColor = normalBackground;
            appSettingsTabRememberedDevsHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionBackColor = normalBackground;
            appSettingsTabRememberedDevsHeaderGrid.Rows[headerRowId].DefaultCellStyle.ForeColor = normalText;
            appSettingsTabRememberedDevsHeaderGrid.Rows[headerRowId].DefaultCellStyle.SelectionForeColor = normalText;

            // The select-all box shows as checked only when every row is selected and at least one
            // row exists. With 3 of 3 rows selected it is on. With 2 of 3 it is off. With 0 of 0
            // it is also off, so an empty list never shows as fully selected.
            if (selectedDevicesRows.Count == appSettingsTabRememberedDevsGrid.Rows.Count && selectedDevicesRows.Count > 0)
            {
                // `Rows[0]` is the header row just added, since the grid was cleared first.
                appSettingsTabRememberedDevsHeaderGrid.Rows[0].Cells[0].Value = boxOn.Images[(int)themeId];
            }
            else
            {
                appSettingsTabRememberedDevsHeaderGrid.Rows[0].Cells[0].Value = boxOff.Images[(int)themeId];
            }
        }
        /// <summary>
        /// Refreshes colours and per-row check images of the remembered-devices grid from the
        /// `selectedDevicesRows` index set. This is the same index-based rule as the remotes grid,
        /// so the indices must match the current row order.
        /// </summary>
        private void ReloadRememberedGridRows()
        {
            for (int i = 0; i < appSettingsTabRememberedDevsGrid.RowCount; i++)
            {
                appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.BackColor = selectedBackground;
                appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = selectedBackground;
                appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.ForeColor = selectedText;
                appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = selectedText;

                if (selectedDevicesRows.Contains(i))
                {
                    appSettingsTabRememberedDevsGrid.Rows[i].Cells[0].Value = boxOn.Images[(int)themeId];
                }
                else
                {
                    appSettingsTabRememberedDevsGrid.Rows[i].Cells[0].Value = boxOff.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// exitApp may already be set before the form loads; it is then closed right after its first
        /// Load, after formLoaded is set (closing within Load, while it is being shown, throws under Mono).
        /// </summary>
        private void AppMainScreen_Load(object sender, EventArgs e)
        {
            formLoaded = true;
            if (exitApp)
                BeginInvoke(new Action(Close));
        }

        /// <summary>
        /// Switches to the configuration panel. The switch is refused while remote or
        /// output-channel changes are pending. Pending configuration changes do not block it,
        /// because this is the panel where they are edited.
        /// </summary>
        private void MenuPanelSettings_Click(object sender, EventArgs e)
        {
            // Clicking the entry that is already active (position 2) always passes, so re-clicking
            // never shows the warning.
            if (!(changesDetected || outputChannelsChangeDetected) || currentMenuPosition == 2)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = selectedBackground;
                menuLabelConfiguration.ForeColor = selectedText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                headerLabel.Text = Messages.Konfiguracja;
                // Each visit starts with the PIN masked: the eye image resets and the box shows a
                // fixed mask instead of the stored PIN.
                showPin = false;
                configTabEyeBox.Image = boxEyeOn.Images[(int)themeId];
                configTabPinBox.Text = "****";
                panelOutputs.Visible = false;
                panelRemotes.Visible = false;
                panelEvents.Visible = false;
                panelFile.Visible = false;
                panelDisconnect.Visible = false;
                panelAppSettings.Visible = false;
                panelConsole.Visible = false;
                // The panel is brought to the front before it becomes visible, so it is not drawn
                // under a sibling that was still in front.
                panelSettings.BringToFront();
                panelSettings.Visible = true;
                currentMenuPosition = 2;
                // Open channel-mode selectors and the remotes tab's selection, with its export,
                // edit, copy and cut buttons, are dropped so they do not reappear stale when that
                // tab is shown again.
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            // The wait overlay is raised again after every click, whether or not the switch
            // happened, so an ongoing operation stays covered by it.
            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Switches to the outputs panel. Pending remote changes or configuration changes block it;
        /// pending output-channel changes do not. Re-clicking position 1 always passes.
        /// </summary>
        private void MenuPanelOutputs_Click(object sender, EventArgs e)
        {
            if (!(changesDetected || configChangeDetected) || currentMenuPosition == 1)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = selectedBackground;
                menuLabelOutputs.ForeColor = selectedText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                headerLabel.Text = Messages.Wyjscia;
                panelSettings.Visible = false;
                panelRemotes.Visible = false;
                panelEvents.Visible = false;
                panelFile.Visible = false;
                panelDisconnect.Visible = false;
                panelAppSettings.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                panelOutputs.BringToFront();
                panelOutputs.Visible = true;
                currentMenuPosition = 1;
                // The output channel mode selector is not closed on this path, unlike the other
                // menu entries.
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Switches to the remotes area. Pending configuration or output-channel changes block it.
        /// Pending remote changes (`changesDetected`) do not, since they belong to this area.
        /// </summary>
        private void MenuPanelRemotes_Click(object sender, EventArgs e)
        {
            // Position 0 is the remotes entry, so re-clicking it always passes the guard.
            if (!(configChangeDetected || outputChannelsChangeDetected) || currentMenuPosition == 0)
            {
                menuPanelRemotes.BackColor = selectedBackground;
                menuLabelRemotes.ForeColor = selectedText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                panelSettings.Visible = false;
                panelOutputs.Visible = false;
                panelEvents.Visible = false;
                panelFile.Visible = false;
                panelDisconnect.Visible = false;
                panelAppSettings.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                // The remotes area has three alternative panels, so which one appears is delegated
                // here rather than set inline. This also sets the header text.
                SetControllersHeader();
                currentMenuPosition = 0;
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Picks the remotes list, the add panel or the edition panel from `remoteAddingMode`, and
        /// sets the matching header text. It may be called from a background thread.
        /// </summary>
        private void SetControllersHeader()
        {
            // When called off the UI thread, the method re-invokes itself synchronously on the UI
            // thread. The else branch therefore always runs on the UI thread.
            if (headerLabel.InvokeRequired)
            {
                VoidSetter setControllersHeader = new VoidSetter(SetControllersHeader);
                Invoke(setControllersHeader);
            }
            else
            {
                // Mode 0 is the plain list. Mode 1 is the add panel. Any other value falls to the
                // edition panel.
                if (remoteAddingMode == 0)
                {
                    // The header gets the remote count from the presenter. For example, with 12
                    // remotes it reads `Messages.Piloty` followed by "  [ 12 ]".
                    headerLabel.Text = Messages.Piloty + "  [ " + startPresenter.GetControlsCount() + " ]";
                    panelRemotes.BringToFront();
                    panelRemotes.Visible = true;
                    panelRemoteEdition.Visible = false;
                    panelAddRemote.Visible = false;
                    // Forces the data grid to lay out again now that its panel has just become
                    // visible.
                    remotesTabRemotesGrid.PerformLayout();
                    // Leaving add or edit mode resets the action explanation, so its panel never
                    // stays open over the list.
                    actionExplnationId = 0;
                    reTabActionExplanationPanel.Visible = false;
                }
                else if (remoteAddingMode == 1)
                {
                    // Modes 1 and 2 share the header choice: `remoteEditionMode` picks the editing
                    // title over the adding title.
                    if (!remoteEditionMode)
                        headerLabel.Text = Messages.Dodawanie_pilotow;
                    else
                        headerLabel.Text = Messages.Piloty_edycja;
                    panelAddRemote.BringToFront();
                    panelAddRemote.Visible = true;
                    panelRemotes.Visible = false;
                    panelRemoteEdition.Visible = false;
                }
                else
                {
                    // Any mode other than 0 or 1 shows the edition panel.
                    if (!remoteEditionMode)
                        headerLabel.Text = Messages.Dodawanie_pilotow;
                    else
                        headerLabel.Text = Messages.Piloty_edycja;
                    panelRemoteEdition.BringToFront();
                    panelRemoteEdition.Visible = true;
                    panelAddRemote.Visible = false;
                    panelRemotes.Visible = false;
                }
            }
        }

        /// <summary>
        /// Switches to the events panel. Any pending change of the three kinds blocks it, unless
        /// events (position 3) is already active.
        /// </summary>
        private void MenuPanelEvents_Click(object sender, EventArgs e)
        {
            // This guard checks all three change flags, because the events panel edits none of
            // them.
            if (!(changesDetected || configChangeDetected || outputChannelsChangeDetected) || currentMenuPosition == 3)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = selectedBackground;
                menuLabelEvents.ForeColor = selectedText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                string plusInfo = "";

                // A count of exactly 100 in preliminary mode gets a plus sign, so the header reads
                // "[ 100+ ]" instead of "[ 100 ]". Any other count, or a non-preliminary state,
                // closes the bracket plainly.
                if (preliminaryEvents && startPresenter.GetEventsCount() == 100)
                    plusInfo = "+ ]";
                else
                    plusInfo = " ]";
                headerLabel.Text = Messages.Zdarzenia + "  [ " + startPresenter.GetEventsCount() + plusInfo;
                panelSettings.Visible = false;
                panelOutputs.Visible = false;
                panelRemotes.Visible = false;
                panelFile.Visible = false;
                panelDisconnect.Visible = false;
                panelAppSettings.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                panelEvents.BringToFront();
                panelEvents.Visible = true;
                currentMenuPosition = 3;
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;

                // The presenter is asked for a preliminary event sync only after the panel is
                // visible and the position is recorded. A refused switch never triggers it.
                startPresenter.FromEventsTab_NeedPreliminarySynchro();
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Switches to the backup-file panel (position 4), using the same all-flags guard and
        /// position exception as the events entry.
        /// </summary>
        private void MenuPanelReports_Click(object sender, EventArgs e)
        {
            if (!(changesDetected || configChangeDetected || outputChannelsChangeDetected) || currentMenuPosition == 4)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = selectedBackground;
                menuLabelFile.ForeColor = selectedText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                headerLabel.Text = Messages.Plik_kopii_zapasowej;
                panelSettings.Visible = false;
                panelOutputs.Visible = false;
                panelRemotes.Visible = false;
                panelEvents.Visible = false;
                panelDisconnect.Visible = false;
                panelAppSettings.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                panelFile.BringToFront();
                panelFile.Visible = true;
                currentMenuPosition = 4;
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Switches to the disconnect panel. The guard has no exception for the current position,
        /// and `currentMenuPosition` is not updated, so it keeps the previous entry's value.
        /// </summary>
        private void MenuPanelService_Click(object sender, EventArgs e)
        {
            // All three change flags must be clear. There is no bypass here.
            if (!changesDetected && !configChangeDetected && !outputChannelsChangeDetected)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = selectedBackground;
                menuLabelDisconnect.ForeColor = selectedText;
                headerLabel.Text = Messages.Rozlacz;
                panelSettings.Visible = false;
                panelOutputs.Visible = false;
                panelRemotes.Visible = false;
                panelEvents.Visible = false;
                panelFile.Visible = false;
                panelAppSettings.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                panelDisconnect.BringToFront();
                panelDisconnect.Visible = true;
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Shows the application settings panel. None of the menu entries are highlighted
        /// afterwards. The guard matches the disconnect entry: all flags clear, no position
        /// exception, and `currentMenuPosition` left unchanged.
        /// </summary>
        private void AppSettingsButton_Click(object sender, EventArgs e)
        {
            // Any pending change blocks the switch and shows the warning instead.
            if (!changesDetected && !configChangeDetected && !outputChannelsChangeDetected)
            {
                menuPanelRemotes.BackColor = normalBackground;
                menuLabelRemotes.ForeColor = normalText;
                menuPanelOutputs.BackColor = normalBackground;
                menuLabelOutputs.ForeColor = normalText;
                menuPanelSettings.BackColor = normalBackground;
                menuLabelConfiguration.ForeColor = normalText;
                menuPanelEvents.BackColor = normalBackground;
                menuLabelEvents.ForeColor = normalText;
                menuPanelFile.BackColor = normalBackground;
                menuLabelFile.ForeColor = normalText;
                menuPanelDisconnect.BackColor = normalBackground;
                menuLabelDisconnect.ForeColor = normalText;
                headerLabel.Text = Messages.Ustawienia_aplikacji;
                panelSettings.Visible = false;
                panelOutputs.Visible = false;
                panelRemotes.Visible = false;
                panelEvents.Visible = false;
                panelFile.Visible = false;
                panelDisconnect.Visible = false;
                panelPreview.Visible = false;
                panelConsole.Visible = false;
                panelAppSettings.BringToFront();
                panelAppSettings.Visible = true;
                CloseOutChannelModeSelector(modeSelectorChannel);
                CloseChannelModeSelection();
                reTabChannelModeSelectorPanel.Visible = false;
                ClearRemoteRowsSelection();
                remotesTabExportButton.Visible = false;
                remotesTabEditDeleteFlowPanel.Visible = false;
                remotesTabCopyButton.Visible = false;
                remotesTabCutButton.Visible = false;
            }
            else
            {
                ShowWarningMessage(Messages.Zanim_przejdziesz_dalej, true);
            }

            if (waitPanelIsShowed)
            {
                waitPanel.BringToFront();
            }
        }

        /// <summary>
        /// Shows the console panel without any change-flag guard and without touching the menu
        /// highlight or `currentMenuPosition`. The app settings and preview panels are not hidden
        /// here.
        /// </summary>
        private void ConsloteButton_Click(object sender, EventArgs e)
        {
            panelConsole.BringToFront();
            panelConsole.Visible = true;
            panelSettings.Visible = false;
            panelOutputs.Visible = false;
            panelRemotes.Visible = false;
            panelEvents.Visible = false;
            panelFile.Visible = false;
            panelDisconnect.Visible = false;
            // The wait overlay is pushed to the back so it cannot cover the console.
            waitPanel.SendToBack();
        }
        /// <summary>
        /// Same panel switch as the console button, callable from code rather than from a click.
        /// </summary>
        private void BringConsoleToFront()
        {
            panelConsole.BringToFront();
            panelConsole.Visible = true;
            panelSettings.Visible = false;
            panelOutputs.Visible = false;
            panelRemotes.Visible = false;
            panelEvents.Visible = false;
            panelFile.Visible = false;
            panelDisconnect.Visible = false;
            waitPanel.SendToBack();
        }

        /// <summary>
        /// Passes the raw text of the send box to the presenter unchanged. Any parsing or
        /// validation happens there.
        /// </summary>
        private void testButton_Click(object sender, EventArgs e)
        {
            startPresenter.FromMainView_SendTestData(sendBox.Text);
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            Clear_terminal();
        }

        /// <summary>
        /// Empties the terminal box. It is safe to call from any thread because it marshals itself
        /// onto the UI thread.
        /// </summary>
        private void Clear_terminal()
        {
            // Off the UI thread, `Invoke` re-enters this method synchronously, and the second pass
            // takes the else branch.
            if (terminalBox.InvokeRequired)
            {
                VoidSetter setterDelegate = new VoidSetter(Clear_terminal);
                Invoke(setterDelegate);
            }
            else
            {
                terminalBox.Clear();
            }

        }

        /// <summary>
        /// Shows the hover variant of the check image for the current `showUsedController` state.
        /// It only changes the image, not the flag.
        /// </summary>
        private void RemotesTabShowUsedControllers_MouseHover(object sender, EventArgs e)
        {
            if (showUsedController)
            {
                remotesTabShowUsedControllerBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                remotesTabShowUsedControllerBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Restores the plain check image when the pointer leaves, so the hover variant never
        /// sticks.
        /// </summary>
        private void RemotesTabShowUsedControllers_MouseLeave(object sender, EventArgs e)
        {
            if (showUsedController)
            {
                remotesTabShowUsedControllerBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                remotesTabShowUsedControllerBox.Image = boxOff.Images[(int)themeId];
            }
        }

        /// <summary>
        /// `MouseHover` fires only after the pointer rests, so moving over the box applies the
        /// hover image at once as well.
        /// </summary>
        private void RemotesTabShowUsedControllers_MouseMove(object sender, MouseEventArgs e)
        {
            if (showUsedController)
            {
                remotesTabShowUsedControllerBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                remotesTabShowUsedControllerBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Lets the user pick a firmware file matching the receiver type in `radioConfig`, then
        /// hands the path to the presenter. This is refused while working on a file instead of a
        /// connected receiver.
        /// </summary>
        private void ConfigTabUpdateFirmwareButton_Click(object sender, EventArgs e)
        {
            if (!offlineWork)
            {
                // The previous file name is cleared so the dialog does not open pre-filled.
                openFileDialog.FileName = "";
                // Only five `radioConfig` values set a filter. Any other value, for example 3,
                // leaves whatever filter the dialog already had.
                switch (radioConfig)
                {
                    case 1:       //PrivoZa
                        openFileDialog.Filter = Messages.Privoza_firmware_file_filter;
                        break;
                    case 2:       //PrivoZa868
                        openFileDialog.Filter = Messages.Privoza868_firmware_file_filter;
                        break;
                    case 4:       //PrivoZa2
                        openFileDialog.Filter = Messages.Privoza2_firmware_file_filter;
                        break;
                    case 5:       //PrivoZa2868
                        openFileDialog.Filter = Messages.Privoza2868_firmware_file_filter;
                        break;
                    case 6:       //PrivoZa2RDA868
                        openFileDialog.Filter = Messages.Privoza2RDA868_firmware_file_filter;
                        break;
                }

                // A cancelled dialog does nothing, and no update starts.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    startPresenter.FromConfigurationTab_UpdateFirmware(openFileDialog.FileName);
                }
            }
            else
            {
                // The offline warning joins two message texts with a single space.
                ShowWarningMessage(Messages.Praca_na_pliku + " " + Messages.Nie_mozna_wykonac_operacji, true);
            }
        }

        /// <summary>
        /// The theme index is passed as an int so the presenter can style what it shows to match.
        /// </summary>
        private void ConfigTabWhatNewLabel_Click(object sender, EventArgs e)
        {
            startPresenter.FromConfigurationTab_ShowWhatNew((int)themeId);
        }

        /// <summary>
        /// Asks for a target folder and passes it to the presenter. Unlike the update button, there
        /// is no offline check.
        /// </summary>
        private void ConfigTabDownloadFirmwareButton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                startPresenter.FromConfigurationTab_DownloadFirmware(folderBrowserDialog.SelectedPath);
            }
        }

        /// <summary>
        /// Toggles the global adding lock and its check image together. The save buttons then
        /// appear or disappear according to whether the tab now differs from the saved state.
        /// </summary>
        private void ConfigTabGlobalLockBox_Click(object sender, EventArgs e)
        {
            if (globalRemoteAddingLock)
            {
                globalRemoteAddingLock = false;
                configTabGlobalLockBox.Image = boxOff.Images[(int)themeId];
            }
            else
            {
                globalRemoteAddingLock = true;
                configTabGlobalLockBox.Image = boxOn.Images[(int)themeId];
            }
            // Every configuration toggle ends with this call, which keeps save-button visibility
            // in step with the current values.
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        /// <summary>
        /// Same toggle-then-recheck pattern for automatic summer-time change.
        /// </summary>
        private void ConfigTabAutoSummerTimeBox_Click(object sender, EventArgs e)
        {
            if (autoSummerTimeChange)
            {
                autoSummerTimeChange = false;
                configTabAutoSummerTimeBox.Image = boxOff.Images[(int)themeId];
            }
            else
            {
                autoSummerTimeChange = true;
                configTabAutoSummerTimeBox.Image = boxOn.Images[(int)themeId];
            }
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        /// <summary>
        /// Toggles automatic Bluetooth switch-off, but only if the receiver firmware supports it or
        /// the app is working offline.
        /// </summary>
        private void configTabAutoBleOffCheck_Click(object sender, EventArgs e)
        {
            // The comparison is strict: version 1.36 gets the update warning, 1.37 may toggle.
            // Offline work skips the version check.
            if (receiverFirmwareVersion > 1.36 || offlineWork)
            {
                if (autoBleOff)
                {
                    autoBleOff = false;
                    configTabAutoBleOffCheck.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    autoBleOff = true;
                    configTabAutoBleOffCheck.Image = boxOn.Images[(int)themeId];
                }
                ShowConfigTabSaveButtons(CheckConfigTabForChanges());
            }
            else
            {
                ShowWarningMessage(Messages.Wymagany_update_do_1_37, true);
            }
        }

        /// <summary>
        /// Leaving the name box re-runs the change check, on top of the per-keystroke check in
        /// `TextChanged`.
        /// </summary>
        private void ConfigTabNameBox_Leave(object sender, EventArgs e)
        {
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        /// <summary>
        /// Leaving the galactic box re-runs the change check.
        /// </summary>
        private void ConfigTabGalacticBox_Leave(object sender, EventArgs e)
        {
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        /// <summary>
        /// Pressing Return in the name box also re-runs the change check. Other keys are ignored
        /// here.
        /// </summary>
        private void ConfigTabNameBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ShowConfigTabSaveButtons(CheckConfigTabForChanges());
            }
        }

        /// <summary>
        /// Discards unsaved configuration edits by copying the `memory*` snapshot back into the
        /// fields and controls, then hides the save buttons.
        /// </summary>
        private void ConfigTabCancelButton_Click(object sender, EventArgs e)
        {
            // Assigning `Text` fires the `TextChanged` handlers, which run the change check before
            // the flags below are restored. The `ShowConfigTabSaveButtons(false)` call at the end
            // overrides whatever those mid-restore checks decided.
            configTabNameBox.Text = memoryDeviceName;
            configTabGalacticBox.Text = memoryGalacticCode;
            globalRemoteAddingLock = memoryGlobalAddingLock;
            autoSummerTimeChange = memoryAutoTimeChange;
            autoBleOff = memoryAutoBleOff;
            gCodeActive = memoryGCodeActive;

            if (globalRemoteAddingLock)
            {
                configTabGlobalLockBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabGlobalLockBox.Image = boxOff.Images[(int)themeId];
            }

            if (autoSummerTimeChange)
            {
                configTabAutoSummerTimeBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabAutoSummerTimeBox.Image = boxOff.Images[(int)themeId];
            }

            if (autoBleOff)
            {
                configTabAutoBleOffCheck.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabAutoBleOffCheck.Image = boxOff.Images[(int)themeId];
            }

            // The panel `editBoxBackPanel3` is shown only while `gCodeActive` is set, so it
            // follows the restored flag.
            if (gCodeActive)
            {
                configTabGCodeCheck.Image = boxOn.Images[(int)themeId];
                editBoxBackPanel3.Visible = true;
            }
            else
            {
                configTabGCodeCheck.Image = boxOff.Images[(int)themeId];
                editBoxBackPanel3.Visible = false;
            }

            // The buttons are hidden directly rather than by re-running the change check.
            ShowConfigTabSaveButtons(false);
        }

        /// <summary>
        /// Builds a `UiMaxConfig` from the tab's current values and hands it to the presenter.
        /// Change flags and snapshot fields are not reset in this method.
        /// </summary>
        private void ConfigTabSaveButton_Click(object sender, EventArgs e)
        {
            // With `gCodeActive` off, the galactic box is overwritten with the fixed text "FFFF"
            // before the config is built, so any typed value is not sent. This assignment also
            // fires `TextChanged`.
            if (!gCodeActive)
            {
                configTabGalacticBox.Text = "FFFF";
            }
            // The argument order is name, galactic code, adding lock, summer time, `gCodeActive`,
            // Bluetooth off. It must match the `UiMaxConfig` constructor.
            UiMaxConfig uiConfig = new UiMaxConfig(configTabNameBox.Text, configTabGalacticBox.Text, globalRemoteAddingLock, autoSummerTimeChange, gCodeActive, autoBleOff);
            startPresenter.FromConfigurationTab_SaveConfigurationChanges(uiConfig);
        }

        private void ConfigTabGalacticBox_TextChanged(object sender, EventArgs e)
        {
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }
        /// <summary>
        /// Updates the byte counter for the name and re-runs the change check on every edit.
        /// </summary>
        private void ConfigTabNameBox_TextChanged(object sender, EventArgs e)
        {
            // Length is measured in Windows-1250 bytes, not in characters. Each character this
            // code page can represent takes one byte, so "Salon" gives "[5/60]".
            byte[] nameBytes = Encoding.GetEncoding("Windows-1250").GetBytes(configTabNameBox.Text);
            // The counter only displays the length against 60. It does not stop longer input.
            configTabNameCharCounterLabel.Text = "[" + nameBytes.Length + "/60]";
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        /// <summary>
        /// Asks for confirmation, then asks the presenter to restore factory settings.
        /// </summary>
        private void ConfigTabRestoreButton_Click(object sender, EventArgs e)
        {
            string resetText = Messages.Wszystkie_ustawienia_piloty_oraz_zdarzenia_zostana_bezpowrotnie_skasowane + "\r\n";
            resetText += Messages.Czy_na_pewno_chcesz_usunac_wszystkie_dane_z_odbiornika;
            ConfirmWindow warningWindow = new ConfirmWindow(resetText);
            // Only an explicit Yes continues. Any other dialog result leaves the receiver
            // untouched.
            if (warningWindow.ShowDialog() == DialogResult.Yes)
            {
                startPresenter.FromConfigurationTab_RestoreFactorySettings();
            }
        }
    }
}
