/*
 * Handles a group of the main screen's UI events. One method writes the same upper-cased
 * Messages.Brak text back onto all sixty-four binding buttons. Two logo click handlers and a
 * one-shot timer share bonusCounter and bonusTimer to detect an ordered sequence: five clicks on
 * the PrivoZa logo, then five on the DTM logo, all within ten seconds of the first click, which
 * opens a BonusWindow. Three language handlers store a language code in user settings and then
 * apply it. The remaining handlers toggle an explanation panel, turn a "count,radiotype" command
 * into a presenter call, and cycle a per-button enablesBle value whose icon is redrawn and whose
 * new value is reported to startPresenter.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PrivoZa.Entity;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.Entity.MaxData;
using PrivoZa.ViewHelper;
using System.Timers;
using System.Drawing.Drawing2D;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        #region Buttons reset actions

        /// <summary>
        /// Writes one text, Messages.Brak in upper case, to all sixty-four binding buttons, which
        /// are sixteen rows reTabBut1 to reTabBut16, each with channel buttons Ch1 to Ch4. Only the
        /// Text property changes, and editedChannelsBindings is not touched here. ToUpper without
        /// arguments uses the current culture, so the result follows the thread's culture at the
        /// time of the call. A button added to the grid keeps its old text unless a line for it is
        /// added here.
        /// </summary>
        private void ResetBindingsButtons()
        {
            //reset important binding buttons
            reTabBut1Ch1Button.Text = Messages.Brak.ToUpper();
            // The row number sits in the middle of each name and the channel number at the end, so
            // reTabBut1Ch2Button is row 1, channel 2. Each block of four lines covers one row.
            reTabBut1Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut1Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut1Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut2Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut2Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut2Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut2Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut3Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut3Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut3Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut3Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut4Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut4Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut4Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut4Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut5Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut5Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut5Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut5Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut6Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut6Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut6Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut6Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut7Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut7Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut7Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut7Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut8Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut8Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut8Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut8Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut9Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut9Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut9Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut9Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut10Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut10Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut10Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut10Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut11Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut11Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut11Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut11Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut12Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut12Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut12Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut12Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut13Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut13Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut13Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut13Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut14Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut14Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut14Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut14Ch4Button.Text = Messages.Brak.ToUpper();

            reTabBut15Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut15Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut15Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut15Ch4Button.Text = Messages.Brak.ToUpper();

            // Row 16 is the last row. No loop or collection is used, so these lines alone fix how
            // many rows are reset.
            reTabBut16Ch1Button.Text = Messages.Brak.ToUpper();
            reTabBut16Ch2Button.Text = Messages.Brak.ToUpper();
            reTabBut16Ch3Button.Text = Messages.Brak.ToUpper();
            reTabBut16Ch4Button.Text = Messages.Brak.ToUpper();
        }
        #endregion

        /// <summary>
        /// Drives the first half of the sequence and starts its ten-second window. Clicks here
        /// raise bonusCounter from 0 to 5, and DtmLogoBox_Click takes it on from 5 to 10. The reset
        /// test is "counter above 5", so a click on this logo during the DTM half also restarts
        /// everything. For example, at 7 a click makes it 8, which is above 5, so it drops to 0 and
        /// the timer stops.
        /// </summary>
        private void PrivoZaLogoBox_Click(object sender, EventArgs e)
        {
            // A counter of 0 means a new click sequence starts here. Any earlier timer is stopped
            // and disposed first, so only one pending Elapsed can reset the counter.
            if (bonusCounter == 0)
            {
                // The null check covers the case where no timer has been made yet. Once one
                // exists, each new sequence stops and disposes the previous one here, and no other
                // place in this code disposes it.
                if (bonusTimer != null)
                {
                    // Stopping the old timer before dropping it means a click that starts a new
                    // sequence also cancels any reset still pending from the old one.
                    bonusTimer.Stop();
                    bonusTimer.Dispose();
                }
                // The timer runs for 10000 ms and fires once because AutoReset is false. The whole
                // sequence has to finish within 10 s of the first logo click.
                bonusTimer = new System.Timers.Timer(10000);
                bonusTimer.AutoReset = false;
                // Each new timer gets its own handler, and old timers are disposed rather than
                // reused, so handlers never pile up on one instance.
                bonusTimer.Elapsed += new ElapsedEventHandler(BonusTimer_Elapsed);
                bonusTimer.Start();
                ShowTestMessage("Odpalam bonusTimer");
            }
            // The increment runs on every click, including the one that started the timer, so the
            // first click makes the counter 1 and the fifth makes it 5.
            bonusCounter++;
            ShowTestMessage("Bonus: "+bonusCounter.ToString());
            // Only five logo clicks count. A sixth one takes the counter to 6, which resets it to
            // 0 and stops the timer, so the next click starts over.
            if(bonusCounter > 5)
            {
                // Take six PrivoZa clicks in a row. The sixth takes the counter to 6, it returns
                // to 0 here, and a seventh click goes through the start branch again, makes a new
                // ten-second timer and counts as 1.
                bonusCounter = 0;
                // The stopped timer is kept until the next sequence replaces and disposes it.
                // Stopping it cancels the reset that was due ten seconds after this sequence's
                // first click.
                bonusTimer.Stop();
                ShowTestMessage("Reset bonusa");
            }
        }
        /// <summary>
        /// Fires once, ten seconds after the first logo click of a sequence, unless one of the
        /// click handlers stopped the timer earlier. For example, five PrivoZa clicks and three DTM
        /// clicks leave the counter at 8. When the window runs out, the counter goes straight back
        /// to 0, and the next PrivoZa click starts a new timer.
        /// </summary>
        private void BonusTimer_Elapsed(Object sender, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. This
            // handler resets the counter whatever stage the sequence has reached.
            bonusCounter = 0;
            ShowTestMessage("Timer: reset bonusa");
        }

        /// <summary>
        /// Drives the second half of the sequence. With the counter at 5 after five PrivoZa clicks,
        /// DTM clicks take it to 6, 7, 8, 9 and then 10, where the reward opens. A DTM click that
        /// comes too early, at 0 to 4, is ignored and does not reset anything, so the PrivoZa
        /// clicks can simply go on afterwards.
        /// </summary>
        private void DtmLogoBox_Click(object sender, EventArgs e)
        {
            // DTM logo clicks only count once the counter is at 5 or more, which needs five PrivoZa
            // logo clicks first. Below 5 this click leaves the counter unchanged.
            if (bonusCounter >= 5)
            {
                // Only this increment can move the counter past 5 without a reset, because
                // PrivoZaLogoBox_Click clears any value above 5.
                bonusCounter++;
            }
            // The count is shown on every click, counted or not, so an ignored click shows an
            // unchanged number.
            ShowTestMessage("Bonus: " + bonusCounter.ToString());
            //bonus - GAME
            if(bonusCounter == 10)
            {
                // bonusTimer is non-null here, because reaching 10 needs the logo clicks that
                // created it. Stopping it cancels the pending reset for this finished sequence.
                bonusTimer.Stop();
                // The counter returns to 0 before the window opens. A logo click after the window
                // closes therefore starts a fresh sequence instead of finding 10 again.
                bonusCounter = 0;
                ShowTestMessage("Nagroda");

                // A new BonusWindow is created for every reward, and nothing keeps a reference to
                // it after ShowDialog returns.
                BonusWindow f = new BonusWindow();
                // ShowDialog is modal and blocks this handler until the window closes.
                f.ShowDialog();
            }
        }

        private void langPlButton_Click(object sender, EventArgs e)
        {
            // The choice is saved to user settings first so it survives a restart. SetLanguage
            // then applies it to the open screen. The three language handlers differ only in the
            // code they pass.
            Settings.Default.Language = "pl";
            // Save writes the settings to the user's settings store. Setting the property alone
            // would only last until the program exits.
            Settings.Default.Save();
            // SetLanguage gets the same code that was just stored, so the saved language and the
            // one applied now match.
            SetLanguage("pl");
        }

        /// <summary>
        /// Runs the same store, save and apply sequence as langPlButton_Click, with the code "de".
        /// </summary>
        private void langDeButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Language = "de";
            Settings.Default.Save();
            SetLanguage("de");
        }

        /// <summary>
        /// Runs the same sequence again, with the code "en". A new language button would follow
        /// this same three-step shape with its own code.
        /// </summary>
        private void langEnButton_Click(object sender, EventArgs e)
        {
            Settings.Default.Language = "en";
            Settings.Default.Save();
            SetLanguage("en");
        }

        private void configTabGalacticLabel_Click(object sender, EventArgs e)
        {
            // Each click on the label flips the explanation panel between shown and hidden.
            if (configTabGalacticExplanationPanel.Visible)
            {
                configTabGalacticExplanationPanel.Visible = false;
            }
            else
            {
                configTabGalacticExplanationPanel.Visible = true;
            }
            
        }
        
        /// <summary>
        /// Reads the command typed in sendBox and, if both parts parse, asks startPresenter to
        /// generate a backup file. Every problem is reported in terminalBox instead. sendBox is not
        /// cleared, so the same command can be run again with another click.
        /// </summary>
        private void fileGenBT_Click(object sender, EventArgs e)
        {
            // The text is used exactly as typed. Convert.ToInt32 accepts leading and trailing
            // white space and a sign, so " 100 , 2 " gives 100 and 2, and "-1,2" parses with a
            // count of -1.
            string command = sendBox.Text;
            // The input format is "count,radiotype". For example, "100,2" gives count 100 and
            // radioType 2. Text without a comma gets the usage message and generates nothing.
            if (command.Contains(","))
            {
                // Both conversions and the presenter call share one try block, so nothing is sent
                // unless both numbers parse.
                try
                {
                    // The text is split at the first comma only. An empty part, a non-number or a
                    // value outside the Int32 range makes Convert.ToInt32 throw. "5,1,2" also
                    // fails, because the second part is "1,2".
                    int count = Convert.ToInt32(command.Substring(0, command.IndexOf(",")));
                    // The radio type is everything after the first comma. A trailing comma, as in
                    // "100,", leaves an empty string and throws, while "100,2" gives 2.
                    int radioType = Convert.ToInt32(command.Substring(command.IndexOf(",") + 1));
                    // Any exception thrown inside FromTerminalTab_GenerateBckupFile also lands in
                    // the catch below, so it gets the same syntax message as a parse failure.
                    startPresenter.FromTerminalTab_GenerateBckupFile(count, radioType);
                }
                catch (Exception)
                {
                    // AppendText adds the message at the end of terminalBox and does not add a
                    // line break of its own.
                    terminalBox.AppendText("Błąd składni. Coś nie jest liczbą.");
                }
            }
            else
            {
                // This branch is the only one that shows the expected format to the user.
                terminalBox.AppendText("Błąd składni. Wpisz wartości: count,radiotype");
            }

        }

        /// <summary>
        /// One handler serves all sixteen enablesBle checkboxes on the remote edit tab. The if
        /// chain picks a branch by comparing sender with each control by reference. If the firmware
        /// check passes but sender matches none of them, nothing happens. Each branch reads the
        /// current value, moves it one step, sets the picture and then reports the new value. Any
        /// change to that behaviour has to be made the same way in all sixteen copies.
        /// </summary>
        private void reTabBut1EnBleCheck_Click(object sender, EventArgs e)
        {
            // Phone control per button is only editable when the receiver firmware is above 1.36
            // (so 1.37 or later), matching the warning below. Offline work skips the firmware
            // check because no receiver version is involved.
            if (receiverFirmwareVersion > 1.36 || offlineWork)
            {

                // Button N on screen maps to editedChannelsBindings[N - 1], while the presenter
                // gets the 1-based number N. For example, the third checkbox edits index 2 and
                // reports 3. All sixteen branches follow this pattern, so a new button needs both
                // numbers kept in step.
                if (sender == reTabBut1EnBleCheck) {
                    // enablesBle is a three-state value. -1 is undetermined, 0 is off and 1 is on.
                    // The click moves it one step: -1 goes to 0, and 0 goes to 1. From 1 it goes
                    // to -1 in three-state mode, or back to 0 otherwise. Any other value matches
                    // no case and is left as is, but it is still sent to the presenter below.
                    switch (editedChannelsBindings[0].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[0].enablesBle = 0;
                            // The icon lists are indexed by themeId so the box image matches the
                            // current theme. Each of boxOff, boxOn and boxUndetermine needs one
                            // image per theme.
                            reTabBut1EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[0].enablesBle = 1;
                            // Only the clicked checkbox gets a new image. Icons already showing on
                            // the other checkboxes keep the theme they were drawn with until they
                            // are clicked or redrawn elsewhere.
                            reTabBut1EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            // The undetermined state can only be reached from "on", and only when
                            // controllerEditionThreeStateChecks is set. Without that flag the
                            // cycle is just 0 and 1.
                            if (controllerEditionThreeStateChecks)
                            {
                                // Storing -1 here means the value reported to the presenter can be
                                // -1 as well as 0 or 1.
                                editedChannelsBindings[0].enablesBle = -1;
                                reTabBut1EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                // Without three-state mode, "on" goes back to "off". A -1 stored
                                // earlier still moves to 0 on the next click, and after that the
                                // value only alternates between 0 and 1.
                                editedChannelsBindings[0].enablesBle = 0;
                                reTabBut1EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }
                            break;
                    }
                    // The presenter is told after every click, using the value the switch just
                    // stored, so the model and the screen agree.
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(1, editedChannelsBindings[0].enablesBle);
                }else if (sender == reTabBut2EnBleCheck) {
                    // From here on, each branch repeats the first one with only the index, the
                    // control and the reported number changed. Here they are index 1,
                    // reTabBut2EnBleCheck and 2.
                    switch (editedChannelsBindings[1].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[1].enablesBle = 0;
                            reTabBut2EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[1].enablesBle = 1;
                            reTabBut2EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[1].enablesBle = -1;
                                reTabBut2EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[1].enablesBle = 0;
                                reTabBut2EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(2, editedChannelsBindings[1].enablesBle);
                }else if (sender == reTabBut3EnBleCheck) {
                    switch (editedChannelsBindings[2].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[2].enablesBle = 0;
                            reTabBut3EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[2].enablesBle = 1;
                            reTabBut3EnBleCheck.Image = boxOn.Images[(int)themeId];
                            break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[2].enablesBle = -1;
                                reTabBut3EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[2].enablesBle = 0;
                                reTabBut3EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(3, editedChannelsBindings[2].enablesBle);
                }else if (sender == reTabBut4EnBleCheck) {
                    switch (editedChannelsBindings[3].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[3].enablesBle = 0;
                            reTabBut4EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[3].enablesBle = 1;
                            reTabBut4EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[3].enablesBle = -1;
                                reTabBut4EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[3].enablesBle = 0;
                                reTabBut4EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(4, editedChannelsBindings[3].enablesBle);
                }else if (sender == reTabBut5EnBleCheck) {
                    switch (editedChannelsBindings[4].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[4].enablesBle = 0;
                            reTabBut5EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[4].enablesBle = 1;
                            reTabBut5EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[4].enablesBle = -1;
                                reTabBut5EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[4].enablesBle = 0;
                                reTabBut5EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(5, editedChannelsBindings[4].enablesBle);
                }else if (sender == reTabBut6EnBleCheck) {
                    switch (editedChannelsBindings[5].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[5].enablesBle = 0;
                            reTabBut6EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[5].enablesBle = 1;
                            reTabBut6EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[5].enablesBle = -1;
                                reTabBut6EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[5].enablesBle = 0;
                                reTabBut6EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(6, editedChannelsBindings[5].enablesBle);
                }else if (sender == reTabBut7EnBleCheck) {
                    switch (editedChannelsBindings[6].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[6].enablesBle = 0;
                            reTabBut7EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[6].enablesBle = 1;
                            reTabBut7EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[6].enablesBle = -1;
                                reTabBut7EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[6].enablesBle = 0;
                                reTabBut7EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(7, editedChannelsBindings[6].enablesBle);
                }else if (sender == reTabBut8EnBleCheck) {
                    switch (editedChannelsBindings[7].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[7].enablesBle = 0;
                            reTabBut8EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[7].enablesBle = 1;
                            reTabBut8EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[7].enablesBle = -1;
                                reTabBut8EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[7].enablesBle = 0;
                                reTabBut8EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(8, editedChannelsBindings[7].enablesBle);
                }else if (sender == reTabBut9EnBleCheck) {
                    switch (editedChannelsBindings[8].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[8].enablesBle = 0;
                            reTabBut9EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[8].enablesBle = 1;
                            reTabBut9EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[8].enablesBle = -1;
                                reTabBut9EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[8].enablesBle = 0;
                                reTabBut9EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(9, editedChannelsBindings[8].enablesBle);
                }else if (sender == reTabBut10EnBleCheck) {
                    switch (editedChannelsBindings[9].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[9].enablesBle = 0;
                            reTabBut10EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[9].enablesBle = 1;
                            reTabBut10EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[9].enablesBle = -1;
                                reTabBut10EnBleCheck.Image = boxUndetermine.Images[(int)themeId]; 
                            }
                            else
                            {
                                editedChannelsBindings[9].enablesBle = 0;
                                reTabBut10EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(10, editedChannelsBindings[9].enablesBle);
                }else if (sender == reTabBut11EnBleCheck) {
                    switch (editedChannelsBindings[10].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[10].enablesBle = 0;
                            reTabBut11EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[10].enablesBle = 1;
                            reTabBut11EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[10].enablesBle = -1;
                                reTabBut11EnBleCheck.Image = boxUndetermine.Images[(int)themeId]; 
                            }
                            else
                            {
                                editedChannelsBindings[10].enablesBle = 0;
                                reTabBut11EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(11, editedChannelsBindings[10].enablesBle);
                }else if (sender == reTabBut12EnBleCheck) {
                    switch (editedChannelsBindings[11].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[11].enablesBle = 0;
                            reTabBut12EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[11].enablesBle = 1;
                            reTabBut12EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[11].enablesBle = -1;
                                reTabBut12EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            } else
                            {
                                editedChannelsBindings[11].enablesBle = 0;
                                reTabBut12EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(12, editedChannelsBindings[11].enablesBle);
                }else if (sender == reTabBut13EnBleCheck) {
                    switch (editedChannelsBindings[12].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[12].enablesBle = 0;
                            reTabBut13EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[12].enablesBle = 1;
                            reTabBut13EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[12].enablesBle = -1;
                                reTabBut13EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            }
                            else
                            {
                                editedChannelsBindings[12].enablesBle = 0;
                                reTabBut13EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(13, editedChannelsBindings[12].enablesBle);
                }else if (sender == reTabBut14EnBleCheck) {
                    switch (editedChannelsBindings[13].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[13].enablesBle = 0;
                            reTabBut14EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[13].enablesBle = 1;
                            reTabBut14EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[13].enablesBle = -1;
                                reTabBut14EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            } else {
                                editedChannelsBindings[13].enablesBle = 0;
                                reTabBut14EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(14, editedChannelsBindings[13].enablesBle);
                }else if (sender == reTabBut15EnBleCheck) {
                    switch (editedChannelsBindings[14].enablesBle)
                    {
                        case -1:
                            editedChannelsBindings[14].enablesBle = 0;
                            reTabBut15EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[14].enablesBle = 1;
                            reTabBut15EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks)
                            {
                                editedChannelsBindings[14].enablesBle = -1;
                                reTabBut15EnBleCheck.Image = boxUndetermine.Images[(int)themeId]; 
                            }
                            else
                            {
                                editedChannelsBindings[14].enablesBle = 0;
                                reTabBut15EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(15, editedChannelsBindings[14].enablesBle);
                }else if (sender == reTabBut16EnBleCheck) {
                    // This is the last branch, using index 15 and number 16.
                    // editedChannelsBindings needs at least sixteen entries so that every branch
                    // can index into it without an out-of-range exception.
                    switch (editedChannelsBindings[15].enablesBle) {
                        case -1:
                            editedChannelsBindings[15].enablesBle = 0;
                            reTabBut16EnBleCheck.Image = boxOff.Images[(int)themeId]; break;
                        case 0:
                            editedChannelsBindings[15].enablesBle = 1;
                            reTabBut16EnBleCheck.Image = boxOn.Images[(int)themeId]; break;
                        case 1:
                            if (controllerEditionThreeStateChecks) {
                                editedChannelsBindings[15].enablesBle = -1;
                                reTabBut16EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                            } else {
                                editedChannelsBindings[15].enablesBle = 0;
                                reTabBut16EnBleCheck.Image = boxOff.Images[(int)themeId];
                            }; break;
                    }
                    // Across all branches, the numbers sent to
                    // FromRemoteEditTab_UpdateControllerEnablesBle run from 1 to 16, with 16 the
                    // highest this handler ever sends.
                    startPresenter.FromRemoteEditTab_UpdateControllerEnablesBle(16, editedChannelsBindings[15].enablesBle);
                }
            }
            else
            {
                // If the firmware is too old and the app is online, no binding changes and only
                // the warning is shown.
                ShowWarningMessage(Messages.Wymagany_update_do_1_37, true);
            }
        }
    }
}
