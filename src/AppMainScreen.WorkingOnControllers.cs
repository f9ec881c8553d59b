/*
 * Updates the remote-adding and remote-configuration screens of the main form, and can be called
 * from any thread. Every public method first checks InvokeRequired and, when called off the UI
 * thread, re-runs itself there through a synchronous Invoke with the same arguments, so the
 * control writes in the else branches always run on the thread that owns the form.
 * ShowWorkingOnControllerList and ShowWorkingOnControllerConfiguration switch between the adding
 * list and the configuration panel, recording the screen in remoteAddingMode and setting
 * changesDetected. SetWorkingOnControllerData and SetWorkingOnControllerBindings then fill the
 * configuration panel; the latter copies the bindings into editedChannelsBindings and draws up to
 * sixteen rows. UpdateControllerBindingSlotButtonNumber and UpdateWorkingOnControllerBinding patch
 * single key captions or cells afterwards, and the remaining methods manage the adding grid, the
 * search filter indicator and the paste button.
 */
using System;
using System.Xml.XPath;
using System.Windows.Forms;
using PrivoZa.Entity.MaxData;
using System.Collections.Generic;
using PrivoZa.Entity;
using PrivoZa.Helpers;
using PrivoZa.Properties; //Resources

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Slots 0 to 15 map to reKey1Button through reKey16Button, and any other slot is ignored
        /// without error. For example, slot 4 with number 12 sets the text of reKey5Button to "12".
        /// </summary>
        public void UpdateControllerBindingSlotButtonNumber(int slot, int number)
        {
            // InvokeRequired is true when the caller runs on a thread other than the one that
            // created the form's window handle. Controls may only be changed from that thread, so
            // the first branch never touches the reKey buttons itself and only forwards the call.
            if (InvokeRequired)
            {
                // IntIntSetter has to accept two ints in the order slot, number, because the
                // object array below is matched to the delegate's parameters by position. Since
                // both parameters are int, a swapped order would still compile and bind, and would
                // silently write the wrong button.
                IntIntSetter setter = new IntIntSetter(UpdateControllerBindingSlotButtonNumber);
                // Invoke is synchronous. The calling thread waits until the UI thread has re-run
                // this method with the same arguments. Every setter in this file follows the same
                // pattern.
                Invoke(setter, new object[] { slot, number});
        }
            else
            {
                // ToString gives the plain decimal form, so 7 becomes "7" and a negative number
                // keeps its minus sign. The text is computed once, before the switch, even when
                // the slot matches no case.
                string name = number.ToString();

                // slot is compared against the literal cases 0 to 15, so a slot counted from 1
                // lands one row too low. For example, passing 16 for the sixteenth key matches
                // nothing, and passing 1 writes reKey2Button.
                switch (slot)
                {
                    // Only the key caption changes here. The row's channel buttons, its enablesBle
                    // check and the buttonNumber stored in editedChannelsBindings are left alone,
                    // so the stored number and the caption can differ after this call.
                    case 0: reKey1Button.Text = name; break;
                    case 1: reKey2Button.Text = name; break;
                    case 2: reKey3Button.Text = name; break;
                    case 3: reKey4Button.Text = name; break;
                    case 4: reKey5Button.Text = name; break;
                    case 5: reKey6Button.Text = name; break;
                    case 6: reKey7Button.Text = name; break;
                    case 7: reKey8Button.Text = name; break;
                    case 8: reKey9Button.Text = name; break;
                    case 9: reKey10Button.Text = name; break;
                    case 10: reKey11Button.Text = name; break;
                    case 11: reKey12Button.Text = name; break;
                    case 12: reKey13Button.Text = name; break;
                    case 13: reKey14Button.Text = name; break;
                    case 14: reKey15Button.Text = name; break;
                    case 15: reKey16Button.Text = name; break;
                }
            }
        }

        /// <summary>
        /// Shows action in one binding cell: the row whose key shows buttonNumber, channel
        /// channelumber counted from 0 as in FromRemoteEditTab_UpdateControllerBinding. The cell is
        /// stored and redrawn by the mode selector's own methods; the cell the user may be editing
        /// is put back afterwards. A number on no row changes nothing.
        /// </summary>
        public void UpdateWorkingOnControllerBinding(int buttonNumber, int channelumber, int action)
        {
            if (InvokeRequired)
            {
                // The generic Action with three ints matches this method's signature, so Invoke
                // re-enters it on the UI thread with buttonNumber, channelumber and action in that
                // order.
                Action<int, int, int> A = new Action<int, int, int>(UpdateWorkingOnControllerBinding);
                // The three ints are boxed into the object array and unboxed again for the
                // re-entered call, so they arrive with the same values.
                Invoke(A, new object[] { buttonNumber, channelumber, action });
            }
            else
            {
                // Both fields belong to the interactive editing of the binding cells. The loop
                // below borrows currentEditedChannelMode to address the cell it patches, so the
                // point the user was on is saved first, and channelModeEditState is saved
                // alongside it so the edit state comes back too.
                System.Drawing.Point editedChannelMode = currentEditedChannelMode;
                bool editState = channelModeEditState;

                // All 16 slots are searched whatever the current remote type, so a row that is
                // hidden for that type can still be matched and written.
                for (int slot = 0; slot < 16; slot++)
                {
                    // The first matching slot wins and the break below stops the search. If two
                    // slots carry the same button number, only the lower slot is updated.
                    if (GetButtonNumberForBindingSlot(slot) == buttonNumber)
                    {
                        // The point is counted from 1 on both axes, with X for the channel and Y
                        // for the row. For example, a match in slot 2 with channelumber 0 gives
                        // Point(1, 3), the first channel cell of the third row.
                        currentEditedChannelMode = new System.Drawing.Point(channelumber + 1, slot + 1);
                        // The point must be set before these two calls because they receive only
                        // the action and no cell coordinates. Selection comes first and closing
                        // second.
                        SetChannelModeSelection(action);
                        CloseChannelModeSelection();
                        break;
                    }
                }

                // Restored unconditionally, including when no slot matched and nothing was
                // written. The point therefore ends exactly as it was before the call, whatever
                // the search found.
                currentEditedChannelMode = editedChannelMode;
                // channelModeEditState is put back as well as the point, so a patch that arrives
                // while the user is editing a cell leaves that edit state as it was.
                channelModeEditState = editState;
            }
        }

        // usuniecie dodanego juz pilota z listy do dodania
        public void RemoveAddedControllerFromAddingList(string record)
        {
            if (InvokeRequired)
            {
                // StringSetter wraps this same method, so the re-entered call takes the else
                // branch and the record string is compared against the grid on the UI thread, not
                // on the calling thread.
                StringSetter setter = new StringSetter(RemoveAddedControllerFromAddingList);
                Invoke(setter, new object[] { record });
            }
            else
            {
                // Only the first row whose column 1 text equals record exactly is removed, using
                // an ordinal, case-sensitive comparison. Duplicates stay. Every row needs a
                // non-null value in column 1, or ToString throws.
                for (int q = 0; q < addRemoteTabAddGrid.RowCount; q++)
                {
                    // Only the cell at column index 1 is compared. Column 0 and any other columns
                    // are never read, so whether a row matches depends on that one cell alone.
                    if (addRemoteTabAddGrid.Rows[q].Cells[1].Value.ToString().Equals(record))
                    {
                        addRemoteTabAddGrid.Rows.RemoveAt(q);
                        // Stop after removing. RemoveAt shifts later rows up, so continuing with
                        // q++ would skip the row that moved into position q.
                        break;
                    }
                }

                // nie ma innych pilotow - nie pokazuj przyciskow
                if (addRemoteTabAddGrid.RowCount == 0)
                {
                    // Only the empty case is handled here. While rows remain, both buttons keep
                    // their current state.
                    addRemoteTabConfigButton.Visible = false;
                    // The config button is hidden outright while save is only disabled.
                    // ShowWorkingOnControllerList sets both again, from showConfig and from the
                    // row count, the next time the list screen is opened.
                    addRemoteTabSaveButton.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Empties the adding grid from any thread. ShowWorkingOnControllersConfigurationButton and
        /// ShowWorkingOnControllerList are the methods here that can bring the config and save
        /// buttons in line with the emptied list afterwards.
        /// </summary>
        public void ClearAddedControllerList()
        {
            if (InvokeRequired)
            {
                // VoidSetter takes no parameters, so Invoke receives an empty argument array.
                VoidSetter setter = new VoidSetter(ClearAddedControllerList);
                Invoke(setter, new object[] { });
            }
            else
            {
                // Clears only the rows. Unlike RemoveAddedControllerFromAddingList, it leaves the
                // configuration and save buttons as they are.
                addRemoteTabAddGrid.Rows.Clear();   // usun wszystko
                // Layout, a refresh and a synchronous update make the emptied grid show at once
                // instead of waiting for the next paint.
                addRemoteTabAddGrid.PerformLayout();
                addRemoteTabAddGrid.Refresh();
                // Update paints synchronously. When Invoke returns to a calling thread, the grid
                // has therefore already been drawn empty on screen.
                addRemoteTabAddGrid.Update();
            }
        }

        // uruchomienie ekranu dodawania pilotów
        public void ShowWorkingOnControllerList(bool showConfig)
        {
            if (InvokeRequired)
            {
                // BoolSetter wraps a method with one bool parameter. This file uses that one
                // delegate type for all five of its bool setters.
                BoolSetter setter = new BoolSetter(ShowWorkingOnControllerList);
                Invoke(setter, new object[] { showConfig });
            }
            else
            {
                // The header depends only on remoteEditionMode.
                // ShowWorkingOnControllerConfiguration makes the same choice.
                if (!remoteEditionMode) 
                    headerLabel.Text = Messages.Dodawanie_pilotow;
                else
                    headerLabel.Text = Messages.Piloty_edycja;

                // showConfig is applied on every call, even when the grid is empty.
                // RemoveAddedControllerFromAddingList differs: it hides the button as soon as the
                // last row goes.
                addRemoteTabConfigButton.Visible = showConfig;

                // Save is enabled only while the list holds at least one remote. This matches
                // RemoveAddedControllerFromAddingList, which disables it when the last row goes.
                if (addRemoteTabAddGrid.Rows.Count > 0)
                    addRemoteTabSaveButton.Enabled = true;
                else
                    addRemoteTabSaveButton.Enabled = false;

                // Bringing the panel to the front keeps it above other panels that stay visible,
                // since only panelRemotes is hidden here.
                panelAddRemote.BringToFront();

                panelAddRemote.Visible = true;
                // panelRemoteEdition is not hidden here. ShowWorkingOnControllerConfiguration
                // differs, since it hides both of the other panels.
                panelRemotes.Visible = false;
                // 1 marks the adding-list screen, and ShowWorkingOnControllerConfiguration sets 2
                // for the configuration screen.
                remoteAddingMode = 1;

                // Set on every entry into the list screen, before any row is touched, so the
                // screen counts as changed from the moment it opens.
                changesDetected = true; //wymusi zapytanie o zamiane ekranu na glowny nim ladowane sie beda dane na liscie
            }
        }
        /// <summary>
        /// Switches to the configuration panel. When showDataPanel is true, the serial, position
        /// and description fields are shown and the list button is hidden. When it is false, the
        /// reverse applies.
        /// </summary>
        public void ShowWorkingOnControllerConfiguration(bool showDataPanel)
        {
            if (InvokeRequired)
            {
                BoolSetter setter = new BoolSetter(ShowWorkingOnControllerConfiguration);
                Invoke(setter, new object[] { showDataPanel });
            }
            else
            {
                // Same header choice as in ShowWorkingOnControllerList, so the header matches
                // remoteEditionMode whichever of the two screens is opened first.
                if(!remoteEditionMode) 
                    headerLabel.Text = Messages.Dodawanie_pilotow;
                else
                    headerLabel.Text = Messages.Piloty_edycja;

                // The data panel and the list button are always set opposite to each other.
                // SetWorkingOnControllerBindings keeps the same pairing.
                reTabControllerDataPanel.Visible = showDataPanel;

                reTabListButton.Visible = !showDataPanel;

                // Brought to the front and shown, while both other panels are hidden, so only the
                // configuration panel remains visible.
                panelRemoteEdition.BringToFront();
                panelRemoteEdition.Visible = true;
                panelRemotes.Visible = false;
                panelAddRemote.Visible = false;

                // Overwrites the 1 set by ShowWorkingOnControllerList, so remoteAddingMode only
                // remembers the screen that was opened most recently.
                remoteAddingMode = 2;

                // The same flag as on the list screen, set whatever showDataPanel is.
                changesDetected = true; //wymusi zapytanie o zamiane ekranu na glowny nim ladowane sie beda dane na liscie
            }
        }
        /// <summary>
        /// Serial and position are shown as plain decimal numbers, and the description is shown
        /// unchanged.
        /// </summary>
        public void SetWorkingOnControllerData(uint serial, int position, string description)
        {
            if (InvokeRequired)
            {
                // UintIntStringSetter matches the parameter list uint, int, string. The boxed
                // values in the array are passed to it in that order.
                UintIntStringSetter setter = new UintIntStringSetter(SetWorkingOnControllerData);
                Invoke(setter, new object[] { serial, position, description });
            }
            else
            {
                // uint never has a sign, so any value from 0 to 4294967295 appears as digits only.
                reTabSerialNumBox.Text = serial.ToString();
                // position is an int, so a negative value shows with a leading minus sign. No
                // range check is made before it is displayed.
                reTabPositionBox.Text = position.ToString();
                // Nothing is trimmed or checked. The three boxes take the values exactly as
                // passed, and this method never reads them back.
                reTabDescriptionBox.Text = description;
            }
        }

        /// <summary>
        /// Draws the whole binding table for one remote and mirrors it into editedChannelsBindings.
        /// The steps run in a fixed order: reset the buttons, set the panel and BLE toggles, store
        /// and draw the two remote-adding flags, apply the row baseline and then the rows for
        /// controllerType, and only then write each entry's caption, BLE box and channel names.
        /// bindings must not be null, because bindings.Count is read without a check.
        /// </summary>
        public void SetWorkingOnControllerBindings(ERemoteType controllerType, List<PrivozaButtonActionBindings> bindings, int contrllerRemoteAddingEnable, int addedControllersRemoteAddingEnable, bool showControllerData, bool notChangeOption, bool showEnablesBle)
        {
            if (InvokeRequired)
            {
                // BindingsSetter must list the seven parameters with the same types and order as
                // this method, because the object array is matched to them by position. Two ints
                // and three bools sit next to each other, so a swap within either group would
                // still bind and pass wrong values.
                BindingsSetter setter = new BindingsSetter(SetWorkingOnControllerBindings);
                Invoke(setter, new object[] { controllerType, bindings, contrllerRemoteAddingEnable, addedControllersRemoteAddingEnable,
                    showControllerData, notChangeOption, showEnablesBle});
            }
            else
            {
                // name is reused for every channel of every row. GetBindingActionName always
                // overwrites it before it is read, so this empty start value is never shown.
                string name = "";

                // The reset must run before the loop below. A channel button whose action has no
                // name is skipped there, so it keeps the text this reset left and not text from
                // the remote shown before.
                ResetBindingsButtons();

                // Same pairing as in ShowWorkingOnControllerConfiguration: the data panel and the
                // list button are never visible together.
                if (showControllerData)
                {
                    reTabControllerDataPanel.Visible = true;
                    reTabListButton.Visible = false;
                }
                else
                {
                    reTabControllerDataPanel.Visible = false;
                    reTabListButton.Visible = true;
                }

                // All sixteen per-button checks and both explanation labels switch together,
                // whatever number of rows the remote type shows below.
                reTabBut1EnBleCheck.Visible = showEnablesBle;
                reTabBut2EnBleCheck.Visible = showEnablesBle;
                reTabBut3EnBleCheck.Visible = showEnablesBle;
                reTabBut4EnBleCheck.Visible = showEnablesBle;
                reTabBut5EnBleCheck.Visible = showEnablesBle;
                reTabBut6EnBleCheck.Visible = showEnablesBle;
                reTabBut7EnBleCheck.Visible = showEnablesBle;
                reTabBut8EnBleCheck.Visible = showEnablesBle;
                reTabBut9EnBleCheck.Visible = showEnablesBle;
                reTabBut10EnBleCheck.Visible = showEnablesBle;
                reTabBut11EnBleCheck.Visible = showEnablesBle;
                reTabBut12EnBleCheck.Visible = showEnablesBle;
                reTabBut13EnBleCheck.Visible = showEnablesBle;
                reTabBut14EnBleCheck.Visible = showEnablesBle;
                reTabBut15EnBleCheck.Visible = showEnablesBle;
                reTabBut16EnBleCheck.Visible = showEnablesBle;
                reEnablingBleLabel.Visible = showEnablesBle;
                reEnablingBleExplanationLabel.Visible = showEnablesBle;

                reTabNotChangeButton.Visible = notChangeOption;
                // Offering the "not change" option and using three-state edition checks are tied
                // to one flag, so they always switch together.
                controllerEditionThreeStateChecks = notChangeOption;

                // Stored in fields so later handlers read the same values. The boxes below are
                // drawn from these fields, not from the arguments.
                remoteAddingOptionEnabled = contrllerRemoteAddingEnable;
                addedRemotesAddingOptionEnabled = addedControllersRemoteAddingEnable;

                // Here 0 shows the ticked box and 1 the unticked one. The per-button enablesBle
                // values below use the opposite mapping, where 1 is ticked and 0 is unticked. Any
                // other value shows the undetermined box.
                if (remoteAddingOptionEnabled == 0)
                    reTabRemoteAddingPrimaryBox.Image = boxOn.Images[(int)themeId];
                else if (remoteAddingOptionEnabled == 1)
                    reTabRemoteAddingPrimaryBox.Image = boxOff.Images[(int)themeId];
                else
                    reTabRemoteAddingPrimaryBox.Image = boxUndetermine.Images[(int)themeId];

                // Same mapping as above, for the added remotes. Each image list is indexed by
                // themeId, so boxOn, boxOff and boxUndetermine each need an image for every theme
                // value in use.
                if (addedRemotesAddingOptionEnabled == 0)
                    reTabRemoteAddingSecondaryBox.Image = boxOn.Images[(int)themeId];
                else if (addedRemotesAddingOptionEnabled == 1)
                    reTabRemoteAddingSecondaryBox.Image = boxOff.Images[(int)themeId];
                else
                    reTabRemoteAddingSecondaryBox.Image = boxUndetermine.Images[(int)themeId];

                // Defaults and size 0 are applied first because the switch below only ever turns
                // extra rows on and grows the panel. A remote type not listed in the switch keeps
                // this baseline.
                SetDefaultBindingsPanels();
                // Called with 0 here and again with 1 inside each listed case. For MOTION, MIX,
                // HEX and DEFAULT the size is therefore set twice per call, and the second value
                // wins.
                SetBindingPanelSize(0);

                // Rows shown per type: MOTION up to row 8, MIX up to row 12, HEX and DEFAULT all
                // 16. Only DEFAULT also gives the key buttons a 1-pixel border.
                switch (controllerType)
                {
                    case ERemoteType.MOTION:
                        reTabButton5RowPanel.Visible = true;
                        reTabButton6RowPanel.Visible = true;
                        reTabButton7RowPanel.Visible = true;
                        reTabButton8RowPanel.Visible = true;
                        // Rows 1 to 4 are never made visible in this method. Every listed type
                        // relies on the baseline call above for them and only adds rows from 5
                        // upward.
                        SetBindingPanelSize(1);
                        break;

                    // MIX shows rows 5 to 12, four more than MOTION, but it passes the same size
                    // 1. The panel size does not grow with the number of rows.
                    case ERemoteType.MIX:
                        reTabButton5RowPanel.Visible = true;
                        reTabButton6RowPanel.Visible = true;
                        reTabButton7RowPanel.Visible = true;
                        reTabButton8RowPanel.Visible = true;
                        reTabButton9RowPanel.Visible = true;
                        reTabButton10RowPanel.Visible = true;
                        reTabButton11RowPanel.Visible = true;
                        reTabButton12RowPanel.Visible = true;
                        SetBindingPanelSize(1);
                        break;

                    // HEX turns on every row panel from 5 to 16, so every row that the binding
                    // loop below can write is switched on for this type.
                    case ERemoteType.HEX:
                        reTabButton5RowPanel.Visible = true;
                        reTabButton6RowPanel.Visible = true;
                        reTabButton7RowPanel.Visible = true;
                        reTabButton8RowPanel.Visible = true;
                        reTabButton9RowPanel.Visible = true;
                        reTabButton10RowPanel.Visible = true;
                        reTabButton11RowPanel.Visible = true;
                        reTabButton12RowPanel.Visible = true;
                        reTabButton13RowPanel.Visible = true;
                        reTabButton14RowPanel.Visible = true;
                        reTabButton15RowPanel.Visible = true;
                        reTabButton16RowPanel.Visible = true;
                        SetBindingPanelSize(1);
                        break;

                    case ERemoteType.DEFAULT:
                        reTabButton5RowPanel.Visible = true;
                        reTabButton6RowPanel.Visible = true;
                        reTabButton7RowPanel.Visible = true;
                        reTabButton8RowPanel.Visible = true;
                        reTabButton9RowPanel.Visible = true;
                        reTabButton10RowPanel.Visible = true;
                        reTabButton11RowPanel.Visible = true;
                        reTabButton12RowPanel.Visible = true;
                        reTabButton13RowPanel.Visible = true;
                        reTabButton14RowPanel.Visible = true;
                        reTabButton15RowPanel.Visible = true;
                        reTabButton16RowPanel.Visible = true;
                        // This method never sets BorderSize back. For MOTION, MIX, HEX and
                        // unlisted types, the key borders stay as the two baseline calls above
                        // leave them.
                        reKey1Button.FlatAppearance.BorderSize = 1;
                        reKey2Button.FlatAppearance.BorderSize = 1;
                        reKey3Button.FlatAppearance.BorderSize = 1;
                        reKey4Button.FlatAppearance.BorderSize = 1;
                        reKey5Button.FlatAppearance.BorderSize = 1;
                        reKey6Button.FlatAppearance.BorderSize = 1;
                        reKey7Button.FlatAppearance.BorderSize = 1;
                        reKey8Button.FlatAppearance.BorderSize = 1;
                        reKey9Button.FlatAppearance.BorderSize = 1;
                        reKey10Button.FlatAppearance.BorderSize = 1;
                        reKey11Button.FlatAppearance.BorderSize = 1;
                        reKey12Button.FlatAppearance.BorderSize = 1;
                        reKey13Button.FlatAppearance.BorderSize = 1;
                        reKey14Button.FlatAppearance.BorderSize = 1;
                        reKey15Button.FlatAppearance.BorderSize = 1;
                        reKey16Button.FlatAppearance.BorderSize = 1;
                        SetBindingPanelSize(1);
                        break;
                }

                // Copies each field into the existing editedChannelsBindings entries instead of
                // storing the caller's objects. bindings.Count must not exceed the length of
                // editedChannelsBindings, and each channelAction needs at least four entries.
                // Entries past index 15 are copied but have no row to show them. Entries beyond
                // bindings.Count keep whatever they held before.
                for (int q = 0; q < bindings.Count; q++)
                {
                    editedChannelsBindings[q].buttonNumber = bindings[q].buttonNumber;
                    // Only elements 0 to 3 of channelAction are copied. Any further elements of
                    // either array are neither read nor changed.
                    editedChannelsBindings[q].channelAction[0] = bindings[q].channelAction[0];
                    editedChannelsBindings[q].channelAction[1] = bindings[q].channelAction[1];
                    editedChannelsBindings[q].channelAction[2] = bindings[q].channelAction[2];
                    editedChannelsBindings[q].channelAction[3] = bindings[q].channelAction[3];
                    // enablesBle is stored whatever showEnablesBle says, so hiding the BLE checks
                    // does not lose the value.
                    editedChannelsBindings[q].enablesBle = bindings[q].enablesBle;


                    // q picks the on-screen row, but the key caption comes from buttonNumber. For
                    // example, the third entry can hold buttonNumber 7, and then row 3 shows "7".
                    switch (q)
                    {
                        case 0:
                            // The caption and the BLE box are written whether or not the
                            // controllerType switch above made this row visible. The remote type
                            // does not limit how many entries are written.
                            reKey1Button.Text = bindings[q].buttonNumber.ToString();

                            // 1 shows ticked, 0 unticked, and any other value the undetermined
                            // box. This mapping is the reverse of the two remote-adding flags
                            // above.
                            if (bindings[q].enablesBle == 1)
                                reTabBut1EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut1EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut1EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            // An empty name leaves the channel button with its reset text. Only a
                            // non-empty name overwrites it, and the same rule holds for all four
                            // channels of every row below.
                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut1Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut1Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut1Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut1Ch4Button.Text = name;
                            break;

                        case 1:
                            // Every later case repeats case 0 with the controls of its own row,
                            // and that row's number in the control names is q + 1. Here q = 1
                            // writes reKey2Button and the reTabBut2 controls.
                            reKey2Button.Text = bindings[q].buttonNumber.ToString();

                            // The image is chosen from the argument bindings[q].enablesBle, not
                            // from the copy stored just above. Both hold the same value at this
                            // point.
                            if (bindings[q].enablesBle == 1)
                                reTabBut2EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut2EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut2EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            // channelAction index i feeds the Ch(i + 1) button, so index 0 goes to
                            // Ch1 and index 3 to Ch4. This is the same off-by-one as the X
                            // coordinate in UpdateWorkingOnControllerBinding.
                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut2Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut2Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut2Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut2Ch4Button.Text = name;
                            break;

                        case 2:
                            // For example, an entry at q = 2 holding buttonNumber 11 and
                            // enablesBle 2 shows "11" on reKey3Button and the undetermined box on
                            // reTabBut3EnBleCheck.
                            reKey3Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut3EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut3EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut3EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            // GetBindingActionName is called once per channel, four times per row,
                            // so a full list of sixteen entries makes 64 calls. Its result must
                            // never be null, because Length is read without a check.
                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut3Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut3Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut3Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut3Ch4Button.Text = name;
                            break;

                        case 3:
                            // Row 4 is the last of the four rows that no case of the
                            // controllerType switch turns on itself.
                            reKey4Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut4EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut4EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut4EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut4Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut4Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut4Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut4Ch4Button.Text = name;
                            break;

                        case 4:
                            // Rows from 5 upward are written here even for a remote type outside
                            // the controllerType switch, whose row panels stay at the baseline.
                            reKey5Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut5EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut5EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut5EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut5Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut5Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut5Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut5Ch4Button.Text = name;
                            break;

                        case 5:
                            // For example, entry q = 5 whose four actions all have empty names
                            // leaves the four reTabBut6 channel buttons with their reset text.
                            // reKey6Button still shows that entry's buttonNumber.
                            reKey6Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut6EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut6EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut6EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut6Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut6Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut6Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut6Ch4Button.Text = name;
                            break;

                        case 6:
                            reKey7Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut7EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut7EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut7EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut7Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut7Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut7Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut7Ch4Button.Text = name;
                            break;

                        case 7:
                            // Row 8 is the last row MOTION turns on. For a MOTION remote, entries
                            // from q = 8 upward still reach cases 8 to 15 and write rows that this
                            // type leaves off.
                            reKey8Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut8EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut8EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut8EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut8Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut8Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut8Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut8Ch4Button.Text = name;
                            break;

                        case 8:
                            // Row 9 is the first row that only MIX, HEX and DEFAULT turn on.
                            reKey9Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut9EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut9EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut9EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut9Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut9Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut9Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut9Ch4Button.Text = name;
                            break;

                        case 9:
                            reKey10Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut10EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut10EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut10EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut10Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut10Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut10Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut10Ch4Button.Text = name;
                            break;

                        case 10:
                            // reTabBut11EnBleCheck gets its image even when showEnablesBle has
                            // hidden it above. Visibility and image are set independently of each
                            // other.
                            reKey11Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut11EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut11EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut11EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut11Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut11Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut11Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut11Ch4Button.Text = name;
                            break;

                        case 11:
                            // Row 12 is the last row MIX turns on. For a MIX remote, entries q =
                            // 12 to 15 land in rows it leaves off.
                            reKey12Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut12EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut12EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut12EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut12Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut12Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut12Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut12Ch4Button.Text = name;
                            break;

                        case 12:
                            // Rows 13 to 16 are turned on only for HEX and DEFAULT.
                            reKey13Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut13EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut13EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut13EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut13Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut13Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut13Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut13Ch4Button.Text = name;
                            break;

                        case 13:
                            reKey14Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut14EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut14EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut14EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut14Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut14Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut14Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut14Ch4Button.Text = name;
                            break;

                        case 14:
                            reKey15Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut15EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut15EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut15EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut15Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut15Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut15Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut15Ch4Button.Text = name;
                            break;

                        case 15:
                            // The sixteenth row is the last one with its own controls. The loop
                            // goes on past this case only when bindings holds more than 16
                            // entries.
                            reKey16Button.Text = bindings[q].buttonNumber.ToString();

                            if (bindings[q].enablesBle == 1)
                                reTabBut16EnBleCheck.Image = boxOn.Images[(int)themeId];
                            else if (bindings[q].enablesBle == 0)
                                reTabBut16EnBleCheck.Image = boxOff.Images[(int)themeId];
                            else
                                reTabBut16EnBleCheck.Image = boxUndetermine.Images[(int)themeId];

                            name = GetBindingActionName(bindings[q].channelAction[0]);
                            if (name.Length > 0)
                                reTabBut16Ch1Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[1]);
                            if (name.Length > 0)
                                reTabBut16Ch2Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[2]);
                            if (name.Length > 0)
                                reTabBut16Ch3Button.Text = name;

                            name = GetBindingActionName(bindings[q].channelAction[3]);
                            if (name.Length > 0)
                                reTabBut16Ch4Button.Text = name;
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides only the configuration button of the adding list. It leaves out the
        /// header, panel switch, remoteAddingMode and changesDetected changes that
        /// ShowWorkingOnControllerList also makes.
        /// </summary>
        public void ShowWorkingOnControllersConfigurationButton(bool showConfig)
        {
            if (InvokeRequired)
            {
                BoolSetter setter = new BoolSetter(ShowWorkingOnControllersConfigurationButton);
                Invoke(setter, new object[] { showConfig});
            }
            else
            {
                // Only toggles visibility. The save button's state is left untouched.
                addRemoteTabConfigButton.Visible = showConfig;
            }
        }

        /// <summary>
        /// true marks a text filter as active by showing the accent background and the clear
        /// button. false hides the clear button and puts the prompt text back into the search box.
        /// </summary>
        public void SetFilterIndicator(bool setIndicator)
        {
            if (InvokeRequired)
            {
                BoolSetter setter = new BoolSetter(SetFilterIndicator);
                Invoke(setter, new object[] { setIndicator });
            }
            else
            {
                if (setIndicator)
                {
                    // In the active state only the back panel colour and the clear button change.
                    // The search box keeps the phrase as typed.
                    remotesTabSearchBackPanel.BackColor = accentColor;
                    remotesTabClearButton.Visible = true;
                }
                else
                {
                    remotesTabSearchBackPanel.BackColor = editTextColor;
                    remotesTabClearButton.Visible = false;
                    // The prompt from Messages is written into the box as ordinary text. Code that
                    // reads remotesTabSearchBox.Text therefore has to tell this prompt apart from
                    // a real search phrase.
                    remotesTabSearchBox.Text = Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
                    // Called only on the clearing path, with true, after the prompt is back in the
                    // box. The active path leaves the search box colour as it was.
                    SetRemotesSearchBoxBackcolor(true);
                }

                // Assigned last, so anything the Text assignment above triggers still sees the
                // previous value.
                controlsTextFilterActive = setIndicator;
            }
        }
        /// <summary>
        /// Shows or hides remotesTabPasteButton from any thread, through the same Invoke pattern as
        /// the other setters.
        /// </summary>
        public void SetPasteButtonActive(bool isActive)
        {
            if (InvokeRequired)
            {
                BoolSetter setter = new BoolSetter(SetPasteButtonActive);
                Invoke(setter, new object[] { isActive });
            }
            else
            {
                // An inactive paste button is hidden, not disabled.
                remotesTabPasteButton.Visible = isActive;
            }
        }
    }
}
