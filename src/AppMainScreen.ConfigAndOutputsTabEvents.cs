using System;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers.UiData;
using System.IO.Ports;


namespace PrivoZa
{
    /// <summary>
    /// Main Screen of Application. The only UI window.
    /// </summary>
    public partial class AppMainScreen : Form, IMainScreen
    {   

        #region Config Tab Events

        /// <summary>
        /// Event triggered when print Button in Config Tab is Clicked.
        /// <para>Fetches all needed data and builds UiMaxConfig Object that is sent to the presenter.</para>
        /// </summary>        
        private void ConfigTabPrintButton_Click(object sender, EventArgs e)
        {
            
            UiMaxConfig printObject = new UiMaxConfig();

            printObject.serial = configTabSerialLabel.Text;
            printObject.name = configTabNameBox.Text;
            // Taken from pinValue, not from configTabPinBox. The box holds the literal "****"
            // whenever the PIN is hidden by the eye toggle.
            printObject.pin = pinValue;
            printObject.gCode = configTabGalacticBox.Text;
            // The simulated clock is sent, not DateTime.Now. It only moves through the timer
            // started by Set Time.
            printObject.dateAndTime = simulatedDateTime;
            printObject.firmwareVersion = receiverFirmwareVersion;
            printObject.globalLock = globalRemoteAddingLock;
            printObject.autoTime = autoSummerTimeChange;

            // Set before the presenter is called, so it is already true while the print request
            // runs.
            allowNavigating = true;
            startPresenter.FromConfigurationTab_PrintConfiguration(printObject);
        }

        /// <summary>
        /// Event triggered when "Set Time" Button in Config Tab is Clicked.
        /// <para>Sets local simulation timer with local Date and Time. Timer starts ticking.</para>
        /// <para>Timer has a resolution of 1 minute and increment the app Date and Time</para>
        /// </summary>  
        private void ConfigTabSetTimeButton_Click(object sender, EventArgs e)
        {
            // Stop and dispose the previous timer before making a new one. Otherwise every extra
            // click would leave one more timer adding a minute to simulatedDateTime, and the clock
            // would run several minutes per real minute.
            if (simulatorTimer != null)
            {
                simulatorTimer.Stop();
                simulatorTimer.Dispose();
            }

            // The clock restarts from the PC's local time on every click. The ticking timer then
            // only moves it forward from this value.
            simulatedDateTime = DateTime.Now;
            
                                        
            // The interval is 60000 ms, one tick per minute. No SynchronizingObject is set, so
            // Elapsed is raised on a thread-pool thread rather than the UI thread.
            simulatorTimer = new System.Timers.Timer(60000);         
            simulatorTimer.Elapsed += (s, ev) => { SimulatorTimer_Elapsed(s, ev); };
           
            simulatorTimer.Start();

            // ToShortDateString and ToShortTimeString follow the current culture, so this text
            // changes format with the Windows regional settings.
            configTabDateTimeBox.Text = simulatedDateTime.ToShortDateString() + " / " + simulatedDateTime.ToShortTimeString();
            
            startPresenter.FromConfigurationTab_SetAppTime(simulatedDateTime);
        }

        /// <summary>
        /// Event triggered when Galactic Code Checkbox in Config Tab is Clicked.
        /// <para>Switches galatic code controls depending on state( from active to inactive or vice versa)</para>
        /// </summary>  
        private void ConfigTabGCodeCheck_Click(object sender, EventArgs e)
        {
            // While galacticEnabled is false, a click changes neither gCodeActive, the text, the
            // image nor the save buttons. The hover handlers below skip their image changes under
            // the same flag.
            if (galacticEnabled == true)
            {
                if (gCodeActive == true)
                {
                    gCodeActive = false;
                    // Turning the code off puts back the text saved at activation, throwing away
                    // anything typed while it was active.
                    configTabGalacticBox.Text = prevGalacticCode;
                    configTabGCodeCheck.Image = boxOff.Images[(int)themeId];
                    editBoxBackPanel3.Visible = false;
                }
                else
                {
                    gCodeActive = true;
                    configTabGCodeCheck.Image = boxOn.Images[(int)themeId];
                    // The previous code is saved upper-cased and before the FFFF replacement
                    // below. Unchecking therefore restores the upper-cased original. For example,
                    // typing "ffff" and checking shows "0000"; unchecking then shows "FFFF".
                    prevGalacticCode = configTabGalacticBox.Text.ToUpper();

                    // The comparison is upper-cased, so "ffff", "FFFF" and any mix of cases all
                    // get replaced by "0000" when the code is activated.
                    if (configTabGalacticBox.Text.ToUpper().Equals("FFFF"))
                    {
                        configTabGalacticBox.Text = "0000";
                    }

                    editBoxBackPanel3.Visible = true;
                }

                // Activating or clearing the code counts as a change, so the save buttons are
                // re-evaluated here.
                ShowConfigTabSaveButtons(CheckConfigTabForChanges());

            }
        }

        /// <summary>
        /// Event triggered when Change PIN Button in Config Tab is Clicked.
        /// <para>Creates new "ChangePinWindow" Object and sets it up with 2 delegates. After is shows as pop-up window/</para>
        /// 
        /// </summary>
        private void ConfigTabChangePinButton_Click(object sender, EventArgs e)
        {
            
            // Both callbacks are the presenter's methods, so the PIN window validates and applies
            // the new PIN through the presenter. ShowDialog is modal and returns only after the
            // window closes.
            ChangePinWindow winRef = new ChangePinWindow(new ChangePinWindow.SetNewPin(startPresenter.FromConfigurationTab_SetNewPin), new ChangePinWindow.PinValidation(startPresenter.ValidatePin));
            winRef.ShowDialog();
        }

        /// <summary>
        /// Event triggered when Global Lock Checkbox area in Config Tab is hovered.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGlobalLockBox_MouseHover(object sender, EventArgs e)
        {
            // Each image list is indexed by (int)themeId, so every list needs an image for every
            // theme value or this indexer throws.
            if (globalRemoteAddingLock == true)
            {
                configTabGlobalLockBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabGlobalLockBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Pointer has left Global Lock Checkbox area in Config Tab.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGlobalLockBox_MouseLeave(object sender, EventArgs e)
        {
            // On leaving, the plain image for the current state replaces the hover image.
            if (globalRemoteAddingLock == true)
            {
                configTabGlobalLockBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabGlobalLockBox.Image = boxOff.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Pointer has moved around Global Lock Checkbox area in Config Tab.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGlobalLockBox_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseHover is raised once per entry, after the hover delay. MouseMove keeps the
            // hover image shown before that delay and puts it back after a click has swapped in
            // the plain image.
            if (globalRemoteAddingLock == true)
            {
                configTabGlobalLockBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabGlobalLockBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Automatic Summer/Winter time CheckBox in Config Tab area is hovered.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabAutoSummerTimeBox_MouseHover(object sender, EventArgs e)
        {
            if (autoSummerTimeChange == true)
            {
                configTabAutoSummerTimeBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabAutoSummerTimeBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Automatic Summer/Winter time CheckBox in Config Tab are of is left.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabAutoSummerTimeBox_MouseLeave(object sender, EventArgs e)
        {
            if (autoSummerTimeChange == true)
            {
                configTabAutoSummerTimeBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabAutoSummerTimeBox.Image = boxOff.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Automatic Summer/Winter time CheckBox in Config Tab area is moved.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabAutoSummerTimeBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (autoSummerTimeChange == true)
            {
                configTabAutoSummerTimeBox.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabAutoSummerTimeBox.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when after Galactic Code CheckBox in Config Tab area is hovered.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGCodeCheck_MouseHover(object sender, EventArgs e)
        {
            // When galacticEnabled is false the image is left alone, so the box shows no hover
            // feedback.
            if (galacticEnabled == true)
            {
                if (gCodeActive == true)
                {
                   configTabGCodeCheck.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    configTabGCodeCheck.Image = boxOffOver.Images[(int)themeId];
                }
            }      
        }

        /// <summary>
        /// Event triggered when after Galactic Code CheckBox in Config Tab area is left.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGCodeCheck_MouseLeave(object sender, EventArgs e)
        {
            if (galacticEnabled == true)
            {
                if (gCodeActive == true)
                {
                    configTabGCodeCheck.Image = boxOn.Images[(int)themeId];
                }
                else
                {
                    configTabGCodeCheck.Image = boxOff.Images[(int)themeId];
                }
            }            
        }

        /// <summary>
        /// Event triggered when after Galactic Code CheckBox in Config Tab area is moved.
        /// <para>Changes image depending on the state that Checkbox is in( Active or Deactive)</para>
        /// </summary>
        private void ConfigTabGCodeCheck_MouseMove(object sender, MouseEventArgs e)
        {
            if (galacticEnabled == true)
            {
                if (gCodeActive == true)
                {
                    // Re-applies the hover image after a click, since the click handler sets the
                    // plain boxOn or boxOff image.
                    configTabGCodeCheck.Image = boxOnOver.Images[(int)themeId];
                }
                else
                {
                    configTabGCodeCheck.Image = boxOffOver.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Event triggered when after Eye Icon in PIN edit Box in Config Tab area is clicked.
        /// <para>Switched Pin value state( hidden/revealed)</para>
        /// </summary>
        private void EyeBox_Click(object sender, EventArgs e)
        {
            if (showPin == true)
            {
                showPin = false;
                // The mask is always four asterisks, whatever the PIN's length.
                configTabPinBox.Text = "****";
                configTabEyeBox.Image = boxEyeOn.Images[(int)themeId];
            }
            else
            {
                showPin = true;
                // The real value comes from pinValue. Nothing typed into the box is read back
                // here.
                configTabPinBox.Text = pinValue;
                configTabEyeBox.Image = boxEyeOff.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Event triggered when a settings panel in Config Tab area is clicked.
        /// <para>Triggers Save/Cancel Button state from hidden to revealed depending on if there were any changes done to inputs in Configuration tab at all</para>
        /// </summary>
        private void PanelSettings_Click(object sender, EventArgs e)
        {
            // A click anywhere on the panel re-checks every config input, catching edits that
            // raised no event of their own.
            ShowConfigTabSaveButtons(CheckConfigTabForChanges());
        }

        #endregion

        #region Out Tab Events

        /// <summary>
        /// Event triggered when Remember Bistable Box in Out Tabs area is clicked.
        /// <para> Switches the clicked channel's remembering state( on/off)</para>
        /// </summary>

        private void OutTabRememberBistable1Box_Click(object sender, EventArgs e)
        {
            // One handler serves all four remember boxes and picks the channel by the sender's
            // control Name. If a box is renamed in the designer, no branch matches and the click
            // toggles nothing. The cast throws InvalidCastException if this handler is wired to a
            // control that is not a PictureBox.
            if (((PictureBox)sender).Name.Equals("outTabRememberBistable1Box"))
            {
                if (channelRememberState[0] == true)
                {
                    channelRememberState[0] = false;
                    outTabRememberBistable1Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelRememberState[0] = true;
                    outTabRememberBistable1Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable2Box"))
            {
                if (channelRememberState[1] == true)
                {
                    channelRememberState[1] = false;
                    outTabRememberBistable2Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelRememberState[1] = true;
                    outTabRememberBistable2Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable3Box"))
            {
                if (channelRememberState[2] == true)
                {
                    channelRememberState[2] = false;
                    outTabRememberBistable3Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelRememberState[2] = true;
                    outTabRememberBistable3Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabRememberBistable4Box"))
            {
                if (channelRememberState[3] == true)
                {
                    channelRememberState[3] = false;
                    outTabRememberBistable4Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelRememberState[3] = true;
                    outTabRememberBistable4Box.Image = boxOn.Images[(int)themeId];
                }
            }

            // Runs even when no branch matched, so the save buttons always reflect the current
            // arrays.
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when Double press Box in Out Tab area is clicked.
        /// <para>Switches the clicked channel's double press state( on/off)</para>
        /// </summary>

        private void OutTabDoublePress1Box_Click(object sender, EventArgs e)
        {
            // Shared by the four double-press boxes, dispatched by control Name exactly like the
            // remember boxes above. Array index 0..3 corresponds to channel boxes 1..4.
            if (((PictureBox)sender).Name.Equals("outTabDoublePress1Box"))
            {
                if (channelDoublePressState[0] == true)
                {
                    channelDoublePressState[0] = false;
                    outTabDoublePress1Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelDoublePressState[0] = true;
                    outTabDoublePress1Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress2Box"))
            {
                if (channelDoublePressState[1] == true)
                {
                    channelDoublePressState[1] = false;
                    outTabDoublePress2Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelDoublePressState[1] = true;
                    outTabDoublePress2Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress3Box"))
            {
                if (channelDoublePressState[2] == true)
                {
                    channelDoublePressState[2] = false;
                    outTabDoublePress3Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelDoublePressState[2] = true;
                    outTabDoublePress3Box.Image = boxOn.Images[(int)themeId];
                }
            }
            else if (((PictureBox)sender).Name.Equals("outTabDoublePress4Box"))
            {
                if (channelDoublePressState[3] == true)
                {
                    channelDoublePressState[3] = false;
                    outTabDoublePress4Box.Image = boxOff.Images[(int)themeId];
                }
                else
                {
                    channelDoublePressState[3] = true;
                    outTabDoublePress4Box.Image = boxOn.Images[(int)themeId];
                }
            }

            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when Mode 1 Button in Out Tab area is clicked (Channel 1).
        /// <para>Opens, closes or moves the channel mode selector depending on which channel it is currently set for.</para>
        /// </summary>

        private void OutTabMode1Button_Click(object sender, EventArgs e)
        {
            // One selector panel serves all four channels, and modeSelectorChannel
            // records which channel it is open for. A click on the same channel closes it. A click
            // on another channel closes it for the old number first, then reopens it for the new
            // one, so the old number must still be set when Close is called.
            if (outTabChannelModePanel.Visible == false)
            {
                modeSelectorChannel = 1;
                SetOutChannelModeSelector(modeSelectorChannel);
            }
            else
            {
                if (modeSelectorChannel == 1)
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                }
                else
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                    modeSelectorChannel = 1;
                    SetOutChannelModeSelector(modeSelectorChannel);
                }
            }
        }

        /// <summary>
        /// Same open, close or move behaviour as channel 1, for channel 2.
        /// </summary>
        private void OutTabMode2Button_Click(object sender, EventArgs e)
        {
            if (outTabChannelModePanel.Visible == false)
            {
                modeSelectorChannel = 2;
                SetOutChannelModeSelector(modeSelectorChannel);
            }
            else
            {
                if (modeSelectorChannel == 2)
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                }
                else
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                    modeSelectorChannel = 2;
                    SetOutChannelModeSelector(modeSelectorChannel);
                }
            }
        }

        /// <summary>
        /// Same open, close or move behaviour as channel 1, for channel 3.
        /// </summary>
        private void OutTabMode3Button_Click(object sender, EventArgs e)
        {
            if (outTabChannelModePanel.Visible == false)
            {
                modeSelectorChannel = 3;
                SetOutChannelModeSelector(modeSelectorChannel);
            }
            else
            {
                if (modeSelectorChannel == 3)
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                }
                else
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                    modeSelectorChannel = 3;
                    SetOutChannelModeSelector(modeSelectorChannel);
                }
            }
        }

        /// <summary>
        /// Same open, close or move behaviour as channel 1, for channel 4.
        /// </summary>
        private void OutTabMode4Button_Click(object sender, EventArgs e)
        {
            if (outTabChannelModePanel.Visible == false)
            {
                modeSelectorChannel = 4;
                SetOutChannelModeSelector(modeSelectorChannel);
            }
            else
            {
                if (modeSelectorChannel == 4)
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                }
                else
                {
                    CloseOutChannelModeSelector(modeSelectorChannel);
                    modeSelectorChannel = 4;
                    SetOutChannelModeSelector(modeSelectorChannel);
                }
            }
        }

        /// <summary>
        /// Event triggered when Bistable Mode Button in Out Tab area is clicked.
        /// <para>Sets "Bistable" mode in specific channel</para>
        /// </summary>
        private void OutTabBistableModeButton_Click(object sender, EventArgs e)
        {
            // The selector is closed while modeSelectorChannel still names the channel
            // being edited. Mode code 0 is bistable, the same code the cancel handler maps to
            // bistableMode.
            CloseOutChannelModeSelector(modeSelectorChannel);
            SetOutChannelMode(modeSelectorChannel, (int)DeviceModes.Bistable);
        }

        /// <summary>
        /// Event triggered when Monostable Mode Button in Out Tab area is clicked.
        /// <para>Sets "Monostable" mode in specific channel</para>
        /// </summary>
        private void OutTabMonostableModeButton_Click(object sender, EventArgs e)
        {
            CloseOutChannelModeSelector(modeSelectorChannel);
            // Mode code 1 is monostable, the only mode for which the cancel handler shows the time
            // panel.
            SetOutChannelMode(modeSelectorChannel, (int)DeviceModes.Monostable);
        }

        /// <summary>
        /// Event triggered when Momentary Mode Button in Out Tab area is clicked.
        /// <para>Sets "Momentary" mode in specific channel</para>
        /// </summary>
        private void OutTabMomentaryModeButton_Click(object sender, EventArgs e)
        {
            CloseOutChannelModeSelector(modeSelectorChannel);
            // Mode code 2 is momentary.
            SetOutChannelMode(modeSelectorChannel, (int)DeviceModes.Momentary);
        }

        // wykrywa zmiane nazwy ale rowniez ma funkcje pokazujaca przyciski save/cancel
        /// <summary>
        /// Event triggered when name edit Box LOOSES FOCUS in Out Tab area (Channel Field 1).
        /// <para>Change event after edit Box loosed the focus mark. Done this way
        /// because Text-changed event was firing too many times and text wouldnt get saved.</para>
        /// </summary>

        private void OutTabChName1Box_Leave(object sender, EventArgs e)
        {
            // The name is stored again on leaving the box, after TextChanged has already stored
            // it, and the save buttons are re-evaluated against the final text.
            outChannelNames[0] = outTabChName1Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName2Box_Leave(object sender, EventArgs e)
        {
            outChannelNames[1] = outTabChName2Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName3Box_Leave(object sender, EventArgs e)
        {
            outChannelNames[2] = outTabChName3Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName4Box_Leave(object sender, EventArgs e)
        {
            outChannelNames[3] = outTabChName4Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when minutes edit Box in Out Tab area is clicked (Time Channel Field 1).
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// to next field when 2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime1Box_KeyUp(object sender, KeyEventArgs e)
        {
           // Backspace and Delete never advance focus, so erasing a full field does not jump away.
           // Left is excluded so the user can step back into a full minutes field without being
           // pushed forward again. Any other key, including Right or Tab, moves on once two
           // characters are present.
           if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode != Keys.Left )
                {
                    if (outTabTime1MinBox.Text.Length == 2)
                    {
                        outTabTime1SecBox.Focus();
                        outTabTime1SecBox.SelectAll();
                    }
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[0] = ValidateTime1Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when seconds edit Box in Out Tab area is clicked (Time Channel Field 1).
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// when 1/2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime1SecBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                // Two characters in the seconds box move focus on to tens unless Left was pressed.
                if (outTabTime1SecBox.Text.Length == 2)
                {
                    if (e.KeyCode != Keys.Left)
                    {
                        outTabTime1TensBox.Focus();
                        outTabTime1TensBox.SelectAll();
                    }
                }

                // Left always returns to minutes, whatever the field length.
                if(e.KeyCode == Keys.Left)
                {
                    outTabTime1MinBox.Focus();
                    outTabTime1MinBox.SelectAll();
                }

                // Right always goes on to tens. With two characters present this repeats the move
                // above, ending in the same box.
                if (e.KeyCode == Keys.Right)
                {
                    outTabTime1TensBox.Focus();
                    outTabTime1TensBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[0] = ValidateTime1Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when tens edit Box in Out Tab area is clicked (Time Channel Field 1).
        /// <para>Change event after edit Box released buttons(no longer clicked). It validates the input dynamically</para>
        /// </summary>
        private void OutTabTime1TensBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Tens is the last field of the group, so the only navigation is Left back to seconds.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode == Keys.Left)
                {
                    outTabTime1SecBox.Focus();
                    outTabTime1SecBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[0] = ValidateTime1Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when minutes edit Box in Out Tab area is clicked (Time Channel Field 2)
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// to next field when 2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime2Box_KeyUp(object sender, KeyEventArgs e)
        {
            // Same auto-advance rule as channel 1's minutes box; the result goes to index 1.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode != Keys.Left )
                {
                    if (outTabTime2MinBox.Text.Length == 2)
                    {
                        outTabTime2SecBox.Focus();
                        outTabTime2SecBox.SelectAll();
                    }
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[1] = ValidateTime2Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when seconds edit Box in Out Tab area is clicked (Time Channel Field 2)
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// when 1/2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime2SecBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Same navigation as channel 1's seconds box, for channel 2.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (outTabTime2SecBox.Text.Length == 2)
                {
                    if (e.KeyCode != Keys.Left)
                    {
                        outTabTime2TensBox.Focus();
                        outTabTime2TensBox.SelectAll();
                    }
                }

                if(e.KeyCode == Keys.Left)
                {
                    outTabTime2MinBox.Focus();
                    outTabTime2MinBox.SelectAll();
                }

                if (e.KeyCode == Keys.Right)
                {
                    outTabTime2TensBox.Focus();
                    outTabTime2TensBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[1] = ValidateTime2Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when tens edit Box in Out Tab area is clicked (Time Channel Field 2).
        /// <para>Change event after edit Box released buttons(no longer clicked). It validates the input dynamically</para>
        /// </summary>
        private void OutTabTime2TensBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode == Keys.Left)
                {
                    outTabTime2SecBox.Focus();
                    outTabTime2SecBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[1] = ValidateTime2Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when minutes edit Box in Out Tab area is clicked (Time Channel Field 3)
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// to next field when 2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime3Box_KeyUp(object sender, KeyEventArgs e)
        {
            // Same auto-advance rule as channel 1's minutes box; the result goes to index 2.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode != Keys.Left )
                {
                    if (outTabTime3MinBox.Text.Length == 2)
                    {
                        outTabTime3SecBox.Focus();
                        outTabTime3SecBox.SelectAll();
                    }
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[2] = ValidateTime3Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
        /// <summary>
        /// Event triggered when seconds edit Box in Out Tab area is clicked (Time Channel Field 3)
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// when 1/2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime3SecBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Same navigation as channel 1's seconds box, for channel 3.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (outTabTime3SecBox.Text.Length == 2)
                {
                    if (e.KeyCode != Keys.Left)
                    {
                        outTabTime3TensBox.Focus();
                        outTabTime3TensBox.SelectAll();
                    }
                }

                if(e.KeyCode == Keys.Left)
                {
                    outTabTime3MinBox.Focus();
                    outTabTime3MinBox.SelectAll();
                }

                if (e.KeyCode == Keys.Right)
                {
                    outTabTime3TensBox.Focus();
                    outTabTime3TensBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[2] = ValidateTime3Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when tens edit Box in Out Tab area is clicked (Time Channel Field 3).
        /// <para>Change event after edit Box released buttons(no longer clicked). It validates the input dynamically</para>
        /// </summary>
        private void OutTabTime3TensBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode == Keys.Left)
                {
                    outTabTime3SecBox.Focus();
                    outTabTime3SecBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[2] = ValidateTime3Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when minutes edit Box in Out Tab area is clicked (Time Channel Field 4).
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// to next field when 2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime4Box_KeyUp(object sender, KeyEventArgs e)
        {
            // Same auto-advance rule as channel 1's minutes box; the result goes to index 3.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (e.KeyCode != Keys.Left )
                {
                    if (outTabTime4MinBox.Text.Length == 2)
                    {
                        outTabTime4SecBox.Focus();
                        outTabTime4SecBox.SelectAll();
                    }
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[3] = ValidateTime4Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }
       
        /// <summary>
        /// Event triggered when seconds edit Box in Out Tab area is clicked (Time Channel Field 4)
        /// <para>Change event after edit Box released buttons(no longer clicked). It changes focus
        /// when 1/2 characters appear in the field, and validates the input.</para>
        /// </summary>
        private void OutTabTime4SecBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Same navigation as channel 1's seconds box, for channel 4.
            if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
            {
                if (outTabTime4SecBox.Text.Length == 2)
                {
                    if (e.KeyCode != Keys.Left)
                    {
                        outTabTime4TensBox.Focus();
                        outTabTime4TensBox.SelectAll();
                    }
                }

                if(e.KeyCode == Keys.Left)
                {
                    outTabTime4MinBox.Focus();
                    outTabTime4MinBox.SelectAll();
                }

                if (e.KeyCode == Keys.Right)
                {
                    outTabTime4TensBox.Focus();
                    outTabTime4TensBox.SelectAll();
                }
            }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[3] = ValidateTime4Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        /// <summary>
        /// Event triggered when tens edit Box in Out Tab area is clicked (Time Channel Field 4).
        /// <para>Change event after edit Box released buttons(no longer clicked). It validates the input dynamically</para>
        /// </summary>
        private void OutTabTime4TensBox_KeyUp(object sender, KeyEventArgs e)
        {
               if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete)
               {
                   if (e.KeyCode == Keys.Left)
                   {
                       outTabTime4SecBox.Focus();
                       outTabTime4SecBox.SelectAll();
                   }
               }

            //Wolimy sprawdzac poprawnosc zeby sprawdzic flage mozliwosci zmiany configu - zapisz/anuluj
            activationTimeValidationResult[3] = ValidateTime4Box();
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());

        }

        /// <summary>
        /// Event triggered when TEST button in Out Tab area is clicked (TEST Out Field 1).
        /// <para>Asks the presenter to test output channel 1.</para>
        /// </summary>
        private void OutTabTest1Button_Click(object sender, EventArgs e)
        {
            // Output numbers passed to the presenter are 1..4, while every per-channel array in
            // this form is indexed 0..3.
            startPresenter.FromOutputsTab_TestOutput(1);
        }

        private void OutTabTest2Button_Click(object sender, EventArgs e)
        {
            startPresenter.FromOutputsTab_TestOutput(2);
        }

        private void OutTabTest3Button_Click(object sender, EventArgs e)
        {
            startPresenter.FromOutputsTab_TestOutput(3);
        }

        private void OutTabTest4Button_Click(object sender, EventArgs e)
        {
            startPresenter.FromOutputsTab_TestOutput(4);
        }

        private void OutTabChName1Box_TextChanged(object sender, EventArgs e)
        {
            // The counter shows the byte length of the name in the Windows-1250 code page, not the
            // .NET string length. It is the encoded form that is measured against the 32 shown in
            // the label. This only updates the label; nothing here stops typing past 32.
            byte[] textBytes = Encoding.GetEncoding("Windows-1250").GetBytes(outTabChName1Box.Text);
            int textLength = textBytes.Length;
            outTabCh1CharCntLabel.Text = "[" + textLength + "/32]";
            // The name is stored on every keystroke, not only when focus leaves. Any Text
            // assignment in code, such as the one in the cancel handler, also lands here.
            outChannelNames[0] = outTabChName1Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }


        private void OutTabChName2Box_TextChanged(object sender, EventArgs e)
        {
            byte[] textBytes = Encoding.GetEncoding("Windows-1250").GetBytes(outTabChName2Box.Text);

            int textLength = textBytes.Length;
            outTabCh2CharCntLabel.Text = "[" + textLength + "/32]";
            outChannelNames[1] = outTabChName2Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName3Box_TextChanged(object sender, EventArgs e)
        {
            byte[] textBytes = Encoding.GetEncoding("Windows-1250").GetBytes(outTabChName3Box.Text);

            int textLength = textBytes.Length;
            outTabCh3CharCntLabel.Text = "[" + textLength + "/32]";
            outChannelNames[2] = outTabChName3Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName4Box_TextChanged(object sender, EventArgs e)
        {
            byte[] textBytes = Encoding.GetEncoding("Windows-1250").GetBytes(outTabChName4Box.Text);

            int textLength = textBytes.Length;
            outTabCh4CharCntLabel.Text = "[" + textLength + "/32]";
            outChannelNames[3] = outTabChName4Box.Text;
            ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
        }

        private void OutTabChName1Box_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter re-checks for changes without the user having to leave the box. Only the
            // channel 1 name box has this handler here.
            if(e.KeyCode == Keys.Return)
            {
                ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
            }
        }

        /// <summary>
        /// Event triggered when Cancel button in Out Tab area is clicked.
        /// <para>Resets all inputs to memeory- last saved state/configuration. </para>
        /// </summary>
        private void OutTabCancelButton_Click(object sender, EventArgs e)
        {
            // The warning labels are hidden directly because setting the time boxes' Text in code
            // raises no KeyUp. The time validation handlers therefore do not run during a cancel.
            outTabTime1WarningLabel.Visible = false;
            outTabTime2WarningLabel.Visible = false;
            outTabTime3WarningLabel.Visible = false;
            outTabTime4WarningLabel.Visible = false;
            // The working arrays are restored before any control is touched. The name boxes'
            // TextChanged handlers copy box text back into outChannelNames, so by the time those
            // handlers fire, the box text already matches the restored memory values.
            for (int i = 0; i <4; i++)
            {
                outChannelNames[i] = memoryChannelName[i];
                outChannelWorkMode[i] = memoryChannelMode[i];
                outChannelMonostableTime[i] = memoryChannelTime[i];
                channelRememberState[i] = memoryChannelBistableRemember[i];
                channelDoublePressState[i] = memoryChannelDoublePress[i];
            }

            outTabChName1Box.Text = outChannelNames[0];
            // Each assignment raises that box's TextChanged, which writes the same restored name
            // back and refreshes the counter label.
            outTabChName2Box.Text = outChannelNames[1];
            outTabChName3Box.Text = outChannelNames[2];
            outTabChName4Box.Text = outChannelNames[3];

            // Modes 0, 1 and 2 are handled and there is no default. Any other value leaves this
            // channel's button caption and time panel as they were before the cancel.
            switch (outChannelWorkMode[0])
            {
                case 0:
                    outTabMode1Button.Text = bistableMode;
                    outTabTime1Panel.Visible = false;
                    break;

                case 1:
                    outTabMode1Button.Text = monostableMode;
                    // The time boxes are filled only for monostable mode. In the other modes they
                    // keep whatever text they had, hidden behind the panel.
                    outTabTime1MinBox.Text = ViewHelper.ActivationTimeConverter.GetMinutes(outChannelMonostableTime[0]);
                    outTabTime1SecBox.Text = ViewHelper.ActivationTimeConverter.GetSeconds(outChannelMonostableTime[0]);
                    outTabTime1TensBox.Text = ViewHelper.ActivationTimeConverter.GetTens(outChannelMonostableTime[0]);
                    outTabTime1Panel.Visible = true;
                    break;

                case 2:
                    outTabMode1Button.Text = momentaryMode;
                    outTabTime1Panel.Visible = false;
                    break;
            }

            switch (outChannelWorkMode[1])
            {
                case 0:
                    outTabMode2Button.Text = bistableMode;
                    outTabTime2Panel.Visible = false;
                    break;

                case 1:
                    outTabMode2Button.Text = monostableMode;
                    // The stored time is split into minutes, seconds and tens strings by
                    // ActivationTimeConverter for the three boxes.
                    outTabTime2MinBox.Text = ViewHelper.ActivationTimeConverter.GetMinutes(outChannelMonostableTime[1]);
                    outTabTime2SecBox.Text = ViewHelper.ActivationTimeConverter.GetSeconds(outChannelMonostableTime[1]);
                    outTabTime2TensBox.Text = ViewHelper.ActivationTimeConverter.GetTens(outChannelMonostableTime[1]);
                    outTabTime2Panel.Visible = true;
                    break;

                case 2:
                    outTabMode2Button.Text = momentaryMode;
                    outTabTime2Panel.Visible = false;
                    break;
            }

            switch (outChannelWorkMode[2])
            {
                case 0:
                    outTabMode3Button.Text = bistableMode;
                    outTabTime3Panel.Visible = false;
                    break;

                case 1:
                    outTabMode3Button.Text = monostableMode;
                    outTabTime3MinBox.Text = ViewHelper.ActivationTimeConverter.GetMinutes(outChannelMonostableTime[2]);
                    outTabTime3SecBox.Text = ViewHelper.ActivationTimeConverter.GetSeconds(outChannelMonostableTime[2]);
                    outTabTime3TensBox.Text = ViewHelper.ActivationTimeConverter.GetTens(outChannelMonostableTime[2]);
                    outTabTime3Panel.Visible = true;
                    break;

                case 2:
                    outTabMode3Button.Text = momentaryMode;
                    outTabTime3Panel.Visible = false;
                    break;
            }

            switch (outChannelWorkMode[3])
            {
                case 0:
                    outTabMode4Button.Text = bistableMode;
                    outTabTime4Panel.Visible = false;
                    break;

                case 1:
                    outTabMode4Button.Text = monostableMode;
                    outTabTime4MinBox.Text = ViewHelper.ActivationTimeConverter.GetMinutes(outChannelMonostableTime[3]);
                    outTabTime4SecBox.Text = ViewHelper.ActivationTimeConverter.GetSeconds(outChannelMonostableTime[3]);
                    outTabTime4TensBox.Text = ViewHelper.ActivationTimeConverter.GetTens(outChannelMonostableTime[3]);
                    outTabTime4Panel.Visible = true;
                    break;

                case 2:
                    outTabMode4Button.Text = momentaryMode;
                    outTabTime4Panel.Visible = false;
                    break;
            }

            // Images are reapplied from the restored flags because the image is the only visible
            // state of these picture-box checkboxes.
            if (channelRememberState[0] == true)
            {
                outTabRememberBistable1Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabRememberBistable1Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelRememberState[1] == true)
            {
                outTabRememberBistable2Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabRememberBistable2Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelRememberState[2] == true)
            {
                outTabRememberBistable3Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabRememberBistable3Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelRememberState[3] == true)
            {
                outTabRememberBistable4Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabRememberBistable4Box.Image = boxOff.Images[(int)themeId];
            }

            // Double-press images are restored the same way as the remember images above.
            if (channelDoublePressState[0] == true)
            {
                outTabDoublePress1Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabDoublePress1Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelDoublePressState[1] == true)
            {
                outTabDoublePress2Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabDoublePress2Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelDoublePressState[2] == true)
            {
                outTabDoublePress3Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabDoublePress3Box.Image = boxOff.Images[(int)themeId];
            }

            if (channelDoublePressState[3] == true)
            {
                outTabDoublePress4Box.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                outTabDoublePress4Box.Image = boxOff.Images[(int)themeId];
            }

            // Keep this last. The Text assignments above raise TextChanged on the name boxes, and
            // those handlers recompute the save buttons. Only a call placed after them leaves the
            // buttons hidden once the tab is reset.
            ShowOutChannelsTabSaveButtons(false);       
        }

        #endregion
    }

}
