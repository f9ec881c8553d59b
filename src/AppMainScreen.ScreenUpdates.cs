/*
 * Pushes device, file and presenter data onto the main form's controls and keeps the form's
 * working state in step with what is shown. It covers remote and device grid highlighting,
 * controls shown for file versus live-device work, filter resets, the wait overlay, the receiver
 * indicator, basic and output-channel settings, the paged remote list and the PIN. Most public
 * methods check InvokeRequired and call themselves again on the UI thread through a delegate, so
 * worker threads can call them. The settings and channel loaders copy each loaded value into a
 * "memory" field that serves as the baseline for change detection. Checkbox-like images come from
 * image lists indexed by themeId, so one index picks the themed variant.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Net.NetworkInformation;
using System.Media;
using System.Drawing;
using System.Linq;
using System.Timers;

using System.Drawing.Drawing2D;

using PrivoZa.Entity;
using PrivoZa.ViewHelper;
using PrivoZa.Entity.MaxData;
using System.Threading;


using System.IO.Compression;
using Microsoft.Win32;

using Newtonsoft.Json;

namespace PrivoZa
{
	/// <summary>
	/// <c>AppMainScreen</c> public class declaration and initialization - inherites from <c>Form</c> Class and implements <c>IMainScreen</c> interface
	/// </summary>
	public partial class AppMainScreen : Form, IMainScreen
	{
		/// <summary>
		/// Repaints every remotes grid row by whether its record number is in selectedRemoteRows,
		/// then shows or hides the actions that need a selection.
		/// </summary>
		private void UpdateRemotesSelectionOnGrid()
		{
			if (remotesTabRemotesGrid.InvokeRequired)
			{
				// VoidSetter takes no arguments, so the method is queued on the UI thread with an
				// empty argument array.
				VoidSetter A = new VoidSetter(UpdateRemotesSelectionOnGrid);
				Invoke(A, new object[] { });
			}
			else
			{
				for (int i = 0; i < remotesTabRemotesGrid.RowCount; i++)
				{
					// Column 1 holds the record number as text, written by UpdateRemoteRecord, so
					// selection follows the record and not the row position; a null cell here
					// throws.
					int currentRemoteRecordNumber = Convert.ToInt32(remotesTabRemotesGrid.Rows[i].Cells[1].Value.ToString());
					if (selectedRemoteRows.Contains(currentRemoteRecordNumber))
					{
						// Selection colours are set equal to the row colours so the grid's own
						// current-cell highlight looks the same as the row's checkbox state.
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.ForeColor = gridSelectedText;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.BackColor = gridSelectedBackground;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = gridSelectedText;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
						remotesTabRemotesGrid.Rows[i].Cells[0].Value = boxOn.Images[(int)themeId];
					}
					else
					{
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.ForeColor = gridNormalText;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.BackColor = gridNormalBackground;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionForeColor = gridNormalText;
						remotesTabRemotesGrid.Rows[i].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
						remotesTabRemotesGrid.Rows[i].Cells[0].Value = boxOff.Images[(int)themeId];
					}
				}

				// The count covers the whole selection set, not just the visible page, so the
				// buttons stay visible while a selected remote sits on another page.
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

		/// <summary>
		/// Same highlighting for the remembered-devices grid, but with no InvokeRequired check, so
		/// callers must already be on the UI thread. Here selection is keyed by row index, so
		/// reordering or removing rows changes which devices appear selected.
		/// </summary>
		private void UpdateDevicesSelectionOnGrid()
		{
			for (int i = 0; i < appSettingsTabRememberedDevsGrid.RowCount; i++)
			{				
				if (selectedDevicesRows.Contains(i))
				{
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.ForeColor = gridSelectedText;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.BackColor = gridSelectedBackground;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = gridSelectedText;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
					appSettingsTabRememberedDevsGrid.Rows[i].Cells[0].Value = boxOn.Images[(int)themeId];
				}
				else
				{
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.ForeColor = gridNormalText;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.BackColor = gridNormalBackground;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionForeColor = gridNormalText;
					appSettingsTabRememberedDevsGrid.Rows[i].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
					appSettingsTabRememberedDevsGrid.Rows[i].Cells[0].Value = boxOff.Images[(int)themeId];
				}
			}
		}

		/// <summary>
		/// True hides the config rows, firmware button, output test buttons and add button that the
		/// code shows only for live-device work; configTabRow4 is visible and the galactic
		/// explanation hidden in both branches.
		/// </summary>
		private void CustomizeInterface(bool workWithFile)
		{
			if (workWithFile)
			{
				configTabRow1.Visible = false;
				configTabRow3.Visible = false;
				configTabRow4.Visible = true;
				configTabRow6.Visible = false;
				configTabRow8.Visible = false;
				configTabUpdateFirmwareButton.Visible = false;
				configTabGalacticExplanationPanel.Visible = false;

				outTabTest1Button.Visible = false;
				outTabTest2Button.Visible = false;
				outTabTest3Button.Visible = false;
				outTabTest4Button.Visible = false;

				remotesTabAddButton.Visible = false;
			}
			else
			{
				configTabRow1.Visible = true;
				configTabRow3.Visible = true;
				configTabRow4.Visible = true;
				configTabRow6.Visible = true;
				configTabRow8.Visible = true;
				configTabUpdateFirmwareButton.Visible = true;
				configTabGalacticExplanationPanel.Visible = false;

				outTabTest1Button.Visible = true;
				outTabTest2Button.Visible = true;
				outTabTest3Button.Visible = true;
				outTabTest4Button.Visible = true;

				remotesTabAddButton.Visible = true;
			}
		}

		/// <summary>
		/// Any month outside 1 to 12, such as 0 or 13, falls through to 30 days; for example (2,
		/// 2024) gives 29 and (4, 2023) gives 30.
		/// </summary>
		private int GetMaxMonthDays(int month, int year)
		{
			int days = 0;
			if (month == 1 || month == 3 || month == 5 || month == 7
					|| month == 8 || month == 10 || month == 12) {
				days = 31;
			} else if (month == 2) {
				if (year % 4 == 0) days = 29; else days = 28;
			} else {
				days = 30;
			}
			return days;
		}

		#region IMainScreen implementation
		/// <summary>
		/// Restores the default event filter: three event categories on, low battery off, no date
		/// range, and placeholder text in every date and search box.
		/// </summary>
		public void ResetEventsFilter()
		{
			if (InvokeRequired)
			{
				Action A = new Action(ResetEventsFilter);
				Invoke(A, new object[] { });
			}
			else
			{
				addedRemoteEventsCheck = true;
				eventsTabAddedRemotesEventBox.Image = boxOn.Images[(int)themeId];
				unknownRemoteEventsCheck = true;
				eventsTabUnknownRemotesEventBox.Image = boxOn.Images[(int)themeId];
				receiverEventsCheck = true;
				eventsTabReceiverEventBox.Image = boxOn.Images[(int)themeId];

				lowBatteryEventsCheck = false;
				eventsTabLowBatteryEventBox.Image = boxOff.Images[(int)themeId];
				// This only shows the low-battery panel for IRS receivers; hiding it for other
				// receivers is left to SetReceiverIndicator.
				if (irsReceiver) eventsTabLowBatteryPanel.Visible = true;

				includeDateRange = false;
				eventsDateFilterActive = false;
				eventsTabFilterDateWarningLabel.Visible = false;
				eventsDateValueError = 0;

				// The stored range runs from 2000-01-01 00:00 to the moment of the reset.
				etStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
				etEndDate = DateTime.Now;

				// Placeholder texts are written before SetEventsDateBoxesHintForeColor runs, so
				// the boxes hold hint text when they are recoloured.
				etStartDayBox.Text = Properties.Messages.Dni_DD;
				etStartMonthBox.Text = Properties.Messages.Miesiace_MM;
				etStartYearBox.Text = Properties.Messages.Rok_RRRR;

				etStartHourBox.Text = Properties.Messages.Godziny_gg;
				etStartMinuteBox.Text = Properties.Messages.Minuty_mm;

				etEndDayBox.Text = Properties.Messages.Dni_DD;
				etEndMonthBox.Text = Properties.Messages.Miesiace_MM;
				etEndYearBox.Text = Properties.Messages.Rok_RRRR;

				etEndHourBox.Text = Properties.Messages.Godziny_gg;
				etEndMinuteBox.Text = Properties.Messages.Minuty_mm;

				SetEventsDateBoxesHintForeColor();

				eventsTabSearchBox.Text = Properties.Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia;
				SetEventsSearchBoxBackcolor(true);
			}
		}

		/// <summary>
		/// Only puts the remotes search placeholder back; unlike ResetEventsFilter it touches no
		/// other filter state.
		/// </summary>
		public void ResetControllersFilter()
		{
			if (InvokeRequired)
			{
				Action A = new Action(ResetControllersFilter);
				Invoke(A, new object[] { });
			}
			else
			{
				remotesTabSearchBox.Text = Properties.Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
				SetRemotesSearchBoxBackcolor(true);
			}
		}

		/// <summary>
		/// Messages are dropped unless the form is loaded and the terminal is active. The check
		/// runs before marshalling, so a worker thread makes no Invoke call while the terminal is
		/// off.
		/// </summary>
		public void ShowTestMessage(string message)
		{
			if (formLoaded && terminalActive)
			{
				if (InvokeRequired)
				{
					Action<string> A = new Action<string>(ShowTestMessage);
					Invoke(A, new object[] { message });
				}
				else
				{
					// Milliseconds are appended unpadded after the culture's long time format, so
					// 12:03:04 plus 7 ms prints as [12:03:04.7].
					if (consoleCheck.Checked)
					{
						terminalBox.AppendText("[" + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString() + "] " + message);
						terminalBox.AppendText(Environment.NewLine);
					}
				}
			}
		}

		/// <summary>
		/// Shows or hides a centred wait panel with a message and enables or disables the main
		/// panels, menu and language buttons to match.
		/// </summary>
		public void ShowWaitWindow(bool show, string info)
		{
			if (CheckForInvoke())
			{
				Action<bool, string> A = new Action<bool, string>(ShowWaitWindow);
				Invoke(A, new object[] { show, info });
			}
			else
			{
				// waitPanelIsShowed and the message text are updated in both the show and the hide
				// case.
				waitPanelIsShowed = show;
				waitInfoMessage.Text = info;
				if (show)
				{
					// Centres the panel in the form: an 800-wide form and a 300-wide panel give x
					// = 400 - 150 = 250.
					int w = this.Width / 2 - waitPanel.Width / 2;
					int h = this.Height / 2 - waitPanel.Height / 2;
					waitPanel.Location = new Point(w, h);

					waitPanel.Visible = true;
					// When the console panel is visible, the wait panel goes behind it so the
					// console output stays readable.
					if (!panelConsole.Visible)
					{
						waitPanel.BringToFront();
					}
					else
					{
						waitPanel.SendToBack();
					}
				}
				else
				{
					waitPanel.Visible = false;
					waitPanel.SendToBack();
				}

				// An exception from any control here skips the remaining toggles and does not
				// reach the caller.
				try
				{
					panelSettings.Enabled = !show;
					panelOutputs.Enabled = !show;
					panelRemotes.Enabled = !show;
					panelEvents.Enabled = !show;
					panelFile.Enabled = !show;
					panelDisconnect.Enabled = !show;
					panelRemoteEdition.Enabled = !show;
					panelAddRemote.Enabled = !show;
					panelAppSettings.Enabled = !show;
					panelPreview.Enabled = !show;

					menuPanel.Enabled = !show;
					appSettingsButton.Enabled = !show;
					langPlButton.Enabled = !show;
					langDeButton.Enabled = !show;
					langEnButton.Enabled = !show;
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Returns true when the form, and so every control toggled by ShowWaitWindow, needs
		/// marshalling to the UI thread. Under Mono a control without a handle answers false on every
		/// thread, so the form decides.
		/// </summary>
		private bool CheckForInvoke()
		{
			return InvokeRequired;
		}

		/// <summary>
		/// Changes only the message text; visibility and the disabled panels stay as ShowWaitWindow
		/// left them.
		/// </summary>
		public void UpdateWaitWindow(string message)
		{
			if (InvokeRequired)
			{
				StringSetter A = new StringSetter(UpdateWaitWindow);
				Invoke(A, new object[] { message });
			}
			else
			{
				waitInfoMessage.Text = message;
			}
		}

		/// <summary>
		/// Records the receiver type and sets the system label, feature flags and low-battery panel
		/// from sysId, with devId picking the product name.
		/// </summary>
		public void SetReceiverIndicator(int sysId, int devId)
		{
			if (InvokeRequired)
			{
				Action<int, int> A = new Action<int, int>(SetReceiverIndicator);
				Invoke(A, new object[] { sysId, devId });
			}
			else
			{
				// Both receiver flags are cleared first, so only the matching branch below decides
				// which of them ends up true.
				keeloqReceiver = false;
				irsReceiver = false;
				deviceTypeValue = devId;
				radioConfig = sysId;
				configTabGalacticExplanationPanel.Visible = false;

				string d = "";
				// devId 3 and 6 have names; any other value is labelled "Unknown".
				if (devId == 3) d = "PrivoZa";
				else if (devId == 6) d = "PrivoZa RDA";
				else d = "Unknown";

				// sysId 2 and 5 are the IRS branches: for example sysId 5 with devId 6 gives
				// "PrivoZa RDA 868", with galactic and IRS features on.
				if (sysId == 2) //IRS
				{
					systemLabel.Text = d + " 868";
					galacticEnabled = true;
					irsReceiver = true;
					eventsTabLowBatteryPanel.Visible = true;
				}
				else if (sysId == 1)
				{
					// sysId 1, 4 and 6 are Keeloq branches: galactic off and the low-battery panel
					// hidden.
					systemLabel.Text = d;
					galacticEnabled = false;
					keeloqReceiver = true;
					eventsTabLowBatteryPanel.Visible = false;
				}
				else if (sysId == 4)
				{
					systemLabel.Text = d;
					galacticEnabled = false;
					keeloqReceiver = true;
					eventsTabLowBatteryPanel.Visible = false;
				}
				else if (sysId == 5) //IRS
				{
					systemLabel.Text = d + " 868";
					galacticEnabled = true;
					irsReceiver = true;
					eventsTabLowBatteryPanel.Visible = true;
				}
				else if (sysId == 6) // Keeloq
				{
					systemLabel.Text = d + "Keeloq 868";
					galacticEnabled = false;
					keeloqReceiver = true;
					eventsTabLowBatteryPanel.Visible = false;
				}
				else
				{
					// Any other sysId, including 0, counts as a local file: the label is the
					// upper-cased message and galactic, Keeloq and IRS flags are all set.
					systemLabel.Text = Properties.Messages.Plik_lokalny.ToUpper();
					galacticEnabled = true;
					keeloqReceiver = true;
					irsReceiver = true;
					eventsTabLowBatteryPanel.Visible = true;
				}

				// configTabRow4 follows galacticEnabled, and CustomizeInterface also sets it, so
				// whichever of the two runs last decides its visibility.
				if (galacticEnabled)
				{
					configTabRow4.Visible = true;
				}
				else
				{
					configTabRow4.Visible = false;
				}
			}
		}

		/// <summary>
		/// Loads the receiver's basic settings into the config tab, restarts the simulated clock,
		/// stores the baseline fields and clears configChangeDetected. An exception skips every
		/// later step, including the baseline, and only writes a test message.
		/// </summary>
		public void UpdateBasicSettings(PrivozaBasicProperties settings, bool offline = false)
		{       
			if (InvokeRequired)
			{
				BasicSettingsSetter B = new BasicSettingsSetter(UpdateBasicSettings);
				Invoke(B, new object[] { settings, offline });
			}
			else
			{
				try
				{
					configTabSerialLabel.Text = settings.serialNumber;
					configTabNameBox.Text = settings.deviceName;

					// The PIN is zero-padded to four digits, so 42 becomes "0042"; the box shows
					// it only when showPin is set, but pinValue is always updated.
					pinValue = settings.pin.ToString("D4");
					if (showPin) configTabPinBox.Text = pinValue;
				
					// The galactic code is shown as four upper-case hex digits; 0xFFFF marks it
					// inactive, so 0x1A2B is shown as active, while 0xFFFF unticks the box and
					// hides its edit panel.
					configTabGalacticBox.Text = settings.galacticCode.ToString("X4");

					if (settings.galacticCode == 0xFFFF)
					{
						configTabGCodeCheck.Image = boxOff.Images[(int)themeId];
						editBoxBackPanel3.Visible = false;
						gCodeActive = false;
					}
					else
					{
						configTabGCodeCheck.Image = boxOn.Images[(int)themeId];
						editBoxBackPanel3.Visible = true;
						gCodeActive = true;
					}

					if (settings.globalRemotesAddingLock) configTabGlobalLockBox.Image = boxOn.Images[(int)themeId];
					else configTabGlobalLockBox.Image = boxOff.Images[(int)themeId];
					globalRemoteAddingLock = settings.globalRemotesAddingLock;
				
					configTabDateTimeBox.Text = settings.dateAndTime.ToShortDateString() + " / " + settings.dateAndTime.ToShortTimeString();

					// The previous timer is stopped and disposed before it is replaced, so only
					// one ticks. Its Elapsed event runs on a thread-pool thread because no
					// SynchronizingObject is set.
					if (simulatorTimer != null)
					{
						simulatorTimer.Stop();
						simulatorTimer.Dispose();
					}

					simulatedDateTime = settings.dateAndTime;
					// The simulated clock starts from the device time and gets a tick every 60000
					// ms, one minute.
					simulatorTimer = new System.Timers.Timer(60000);
					simulatorTimer.Elapsed += SimulatorTimer_Elapsed;
					simulatorTimer.Start();
				
					if (settings.autoSummerTime) configTabAutoSummerTimeBox.Image = boxOn.Images[(int)themeId];
					else configTabAutoSummerTimeBox.Image = boxOff.Images[(int)themeId];
					autoSummerTimeChange = settings.autoSummerTime;
				
					if (settings.autoBleOff) configTabAutoBleOffCheck.Image = boxOn.Images[(int)themeId];
					else configTabAutoBleOffCheck.Image = boxOff.Images[(int)themeId];
					autoBleOff = settings.autoBleOff;

					string compatibility = "";
					// A radioConfig above 3 adds " (r2)", so a config of 4 with firmware 1.05
					// reads "...: 1.05 (r2)".
					if(settings.radioConfig > 3) compatibility = " (r2)";
					configTabCurrentVersionLabel.Text = Properties.Messages.Aktualna_wersja_fimrware + ": " + settings.firmwareVersion.ToString("F2") + compatibility;
					// F2 uses the current culture, which may write a decimal comma; this turns
					// "1,05" into "1.05".
					configTabCurrentVersionLabel.Text = configTabCurrentVersionLabel.Text.Replace(',', '.');
					receiverFirmwareVersion = settings.firmwareVersion;


					ShowConfigTabSaveButtons(false); // Wyłącza podświetlenie przycisków zatwierdzających

					// prevGalacticCode keeps the hex text as displayed, not the numeric code.
					prevGalacticCode = configTabGalacticBox.Text;

					// The real-time-clock warning is shown only for a live connection, never when
					// offline is true.
					if (!offline && !settings.rtcIsUpToDate) // Sprawdź stan baterii w zegarze
					{
						ShowWarningMessage(Properties.Messages.Uwaga_nie_ustawiono_czasu_systemowego, false);
					}

					// The baseline is copied from the controls after they are filled, so later
					// comparisons use the same formatting the user sees.
					memoryDeviceName = configTabNameBox.Text;
					memoryGalacticCode = configTabGalacticBox.Text;
					memoryGlobalAddingLock = globalRemoteAddingLock;
					memoryAutoTimeChange = autoSummerTimeChange;
					memoryGCodeActive = gCodeActive;
					memoryAutoBleOff = autoBleOff;
				
					// Cleared last, after every control assignment above, so no change is flagged
					// once loading ends.
					configChangeDetected = false;
				}
				catch
				{
					ShowTestMessage("Błąd ładowania danych ustawień podstawowych");
				}
			}
		}

		/// <summary>
		/// Sets the galactic-code hint text and its visibility together in one UI-thread call.
		/// </summary>
		public void ShowGCodeWarning(bool show, string message)
		{
			if (InvokeRequired)
			{
				BoolStringSetter A = new BoolStringSetter(ShowGCodeWarning);
				Invoke(A, new object[] { show, message });
			}
			else
			{
				configTabGCodeHintBox.Text = message;
				configTabGCodeHintBox.Visible = show;
			}
		}

		/// <summary>
		/// Applies one channel's properties: number 1 to 4 maps to array index 0 to 3 and that
		/// channel's controls, and any other number is ignored. The state LED always updates.
		/// Names, modes, times and options update only while the user has no unsaved channel edits,
		/// so incoming device data does not overwrite them.
		/// </summary>
		public void UpdateOutputChannelProperties(PrivozaOutputChannelProperties outputProperties)
		{
			if (InvokeRequired)
			{
				OutputSettingsSetter O = new OutputSettingsSetter(UpdateOutputChannelProperties);
				Invoke(O, new object[] { outputProperties });
			}
			else
			{
				try
				{
					switch (outputProperties.number)
					{
						case 1:
							// The LED is on when the output is on or still counting down, for
							// example state false with remainingTime 5.
							if (outputProperties.state || outputProperties.remainingTime > 0) outTabChState1Box.Image = boxLedOn.Images[(int)themeId];
							else outTabChState1Box.Image = boxLedOff.Images[(int)themeId];

							// While outputChannelsChangeDetected is set, only the LED above
							// changes and the baseline stays as it was.
							if (!outputChannelsChangeDetected)
							{
								outTabChName1Box.Text = outputProperties.name;
								outChannelNames[0] = outputProperties.name;

								// An unknown mode value is still stored in outChannelWorkMode, but
								// it matches no case, so the mode button and time panel keep their
								// previous look.
								outChannelWorkMode[0] = outputProperties.mode;
								switch (outputProperties.mode)
								{
									case (int)DeviceModes.Bistable:
										outTabMode1Button.Text = bistableMode;
										outTabTime1Panel.Visible = false;
										break;
									case (int)DeviceModes.Monostable:
										outTabMode1Button.Text = monostableMode;
										// Only monostable mode shows the time panel.
										outTabTime1Panel.Visible = true;
										break;
									case (int)DeviceModes.Momentary:
										outTabMode1Button.Text = momentaryMode;
										outTabTime1Panel.Visible = false;
										break;
								}

								outChannelMonostableTime[0] = outputProperties.activationTime;
								// ActivationTimeConverter splits the stored activation time into
								// the three text boxes.
								outTabTime1MinBox.Text = ActivationTimeConverter.GetMinutes(outChannelMonostableTime[0]);
								outTabTime1SecBox.Text = ActivationTimeConverter.GetSeconds(outChannelMonostableTime[0]);
								outTabTime1TensBox.Text = ActivationTimeConverter.GetTens(outChannelMonostableTime[0]);

								channelRememberState[0] = outputProperties.rememberOutState;
								channelDoublePressState[0] = outputProperties.doubleClick;
								if (outputProperties.rememberOutState) outTabRememberBistable1Box.Image = boxOn.Images[(int)themeId];
								else outTabRememberBistable1Box.Image = boxOff.Images[(int)themeId];

								if (outputProperties.doubleClick) outTabDoublePress1Box.Image = boxOn.Images[(int)themeId];
								else outTabDoublePress1Box.Image = boxOff.Images[(int)themeId];

								// The baseline copies match the loaded values, so the change check
								// against them finds this channel unchanged.
								memoryChannelName[0] = outChannelNames[0];
								memoryChannelMode[0] = outChannelWorkMode[0];
								memoryChannelTime[0] = outChannelMonostableTime[0];
								memoryChannelBistableRemember[0] = channelRememberState[0];
								memoryChannelDoublePress[0] = channelDoublePressState[0];
							}
							break;

						// Channel 2 follows the same steps as channel 1, using index 1 and the
						// second set of controls.
						case 2:
							if (outputProperties.state || outputProperties.remainingTime > 0) outTabChState2Box.Image = boxLedOn.Images[(int)themeId];
							else outTabChState2Box.Image = boxLedOff.Images[(int)themeId];

							if (!outputChannelsChangeDetected)
							{
								outTabChName2Box.Text = outputProperties.name;
								outChannelNames[1] = outputProperties.name;

								outChannelWorkMode[1] = outputProperties.mode;
								switch (outputProperties.mode)
								{
									case (int)DeviceModes.Bistable:
										outTabMode2Button.Text = bistableMode;
										outTabTime2Panel.Visible = false;
										break;
									case (int)DeviceModes.Monostable:
										outTabMode2Button.Text = monostableMode;
										outTabTime2Panel.Visible = true;
										break;
									case (int)DeviceModes.Momentary:
										outTabMode2Button.Text = momentaryMode;
										outTabTime2Panel.Visible = false;
										break;
								}

								outChannelMonostableTime[1] = outputProperties.activationTime;
								outTabTime2MinBox.Text = ActivationTimeConverter.GetMinutes(outChannelMonostableTime[1]);
								outTabTime2SecBox.Text = ActivationTimeConverter.GetSeconds(outChannelMonostableTime[1]);
								outTabTime2TensBox.Text = ActivationTimeConverter.GetTens(outChannelMonostableTime[1]);

								channelRememberState[1] = outputProperties.rememberOutState;
								channelDoublePressState[1] = outputProperties.doubleClick;
								if (outputProperties.rememberOutState) outTabRememberBistable2Box.Image = boxOn.Images[(int)themeId];
								else outTabRememberBistable2Box.Image = boxOff.Images[(int)themeId];

								if (outputProperties.doubleClick) outTabDoublePress2Box.Image = boxOn.Images[(int)themeId];
								else outTabDoublePress2Box.Image = boxOff.Images[(int)themeId];

								memoryChannelName[1] = outChannelNames[1];
								memoryChannelMode[1] = outChannelWorkMode[1];
								memoryChannelTime[1] = outChannelMonostableTime[1];
								memoryChannelBistableRemember[1] = channelRememberState[1];
								memoryChannelDoublePress[1] = channelDoublePressState[1];
							}
							break;

						// Channel 3 follows the same steps, using index 2.
						case 3:
							if (outputProperties.state || outputProperties.remainingTime > 0) outTabChState3Box.Image = boxLedOn.Images[(int)themeId];
							else outTabChState3Box.Image = boxLedOff.Images[(int)themeId];

							if (!outputChannelsChangeDetected)
							{
								outTabChName3Box.Text = outputProperties.name;
								outChannelNames[2] = outputProperties.name;

								outChannelWorkMode[2] = outputProperties.mode;
								switch (outputProperties.mode)
								{
									case (int)DeviceModes.Bistable:
										outTabMode3Button.Text = bistableMode;
										outTabTime3Panel.Visible = false;
										break;
									case (int)DeviceModes.Monostable:
										outTabMode3Button.Text = monostableMode;
										outTabTime3Panel.Visible = true;
										break;
									case (int)DeviceModes.Momentary:
										outTabMode3Button.Text = momentaryMode;
										outTabTime3Panel.Visible = false;
										break;
								}

								outChannelMonostableTime[2] = outputProperties.activationTime;
								outTabTime3MinBox.Text = ActivationTimeConverter.GetMinutes(outChannelMonostableTime[2]);
								outTabTime3SecBox.Text = ActivationTimeConverter.GetSeconds(outChannelMonostableTime[2]);
								outTabTime3TensBox.Text = ActivationTimeConverter.GetTens(outChannelMonostableTime[2]);

								channelRememberState[2] = outputProperties.rememberOutState;
								channelDoublePressState[2] = outputProperties.doubleClick;
								if (outputProperties.rememberOutState) outTabRememberBistable3Box.Image = boxOn.Images[(int)themeId];
								else outTabRememberBistable3Box.Image = boxOff.Images[(int)themeId];

								if (outputProperties.doubleClick) outTabDoublePress3Box.Image = boxOn.Images[(int)themeId];
								else outTabDoublePress3Box.Image = boxOff.Images[(int)themeId];

								memoryChannelName[2] = outChannelNames[2];
								memoryChannelMode[2] = outChannelWorkMode[2];
								memoryChannelTime[2] = outChannelMonostableTime[2];
								memoryChannelBistableRemember[2] = channelRememberState[2];
								memoryChannelDoublePress[2] = channelDoublePressState[2];
							}
							break;

						// Channel 4 follows the same steps, using index 3.
						case 4:
							if (outputProperties.state || outputProperties.remainingTime > 0) outTabChState4Box.Image = boxLedOn.Images[(int)themeId];
							else outTabChState4Box.Image = boxLedOff.Images[(int)themeId];

							if (!outputChannelsChangeDetected)
							{
								outTabChName4Box.Text = outputProperties.name;
								outChannelNames[3] = outputProperties.name;

								outChannelWorkMode[3] = outputProperties.mode;
								switch (outputProperties.mode)
								{
									case (int)DeviceModes.Bistable:
										outTabMode4Button.Text = bistableMode;
										outTabTime4Panel.Visible = false;
										break;
									case (int)DeviceModes.Monostable:
										outTabMode4Button.Text = monostableMode;
										outTabTime4Panel.Visible = true;
										break;
									case (int)DeviceModes.Momentary:
										outTabMode4Button.Text = momentaryMode;
										outTabTime4Panel.Visible = false;
										break;
								}

								outChannelMonostableTime[3] = outputProperties.activationTime;
								outTabTime4MinBox.Text = ActivationTimeConverter.GetMinutes(outChannelMonostableTime[3]);
								outTabTime4SecBox.Text = ActivationTimeConverter.GetSeconds(outChannelMonostableTime[3]);
								outTabTime4TensBox.Text = ActivationTimeConverter.GetTens(outChannelMonostableTime[3]);

								channelRememberState[3] = outputProperties.rememberOutState;
								channelDoublePressState[3] = outputProperties.doubleClick;
								if (outputProperties.rememberOutState) outTabRememberBistable4Box.Image = boxOn.Images[(int)themeId];
								else outTabRememberBistable4Box.Image = boxOff.Images[(int)themeId];

								if (outputProperties.doubleClick) outTabDoublePress4Box.Image = boxOn.Images[(int)themeId];
								else outTabDoublePress4Box.Image = boxOff.Images[(int)themeId];

								memoryChannelName[3] = outChannelNames[3];
								memoryChannelMode[3] = outChannelWorkMode[3];
								memoryChannelTime[3] = outChannelMonostableTime[3];
								memoryChannelBistableRemember[3] = channelRememberState[3];
								memoryChannelDoublePress[3] = channelDoublePressState[3];
							}
							break;
					}
					// The Text assignments above raise TextChanged before the baseline is updated; checking
					// again against the new baseline clears that, so the next channel is not skipped.
					ShowOutChannelsTabSaveButtons(CheckOutChannelsTabForChanges());
				}
				catch (Exception f)
				{
					ShowTestMessage("Błąd ładowania danych ustawień kanałów: " + f.Message);
				}
			}
		}

		/// <summary>
		/// Rebuilds the remotes grid from the current page the presenter returns, restores each
		/// row's selection look, refreshes the page navigation, sorts the rows and updates the
		/// header count.
		/// </summary>
		public void UpdateRemoteRecord()
		{
			if (InvokeRequired)
			{
				Action A = new Action(UpdateRemoteRecord);
				Invoke(A, new object[] { });
			}
			else
			{
				// The page number and page size both come from rcNav, so navigation buttons change
				// the page by updating rcNav before calling this.
				List<PrivozaRemoteRecord> recordList = startPresenter.GetControlsPage(rcNav.CurrentPage, rcNav.ItemPerPage);
				
				// The grid holds only the current page; clearing it first avoids rows left over
				// from the previous page.
				remotesTabRemotesGrid.Rows.Clear();
				foreach (PrivozaRemoteRecord record in recordList)
				{
					DataGridViewRow dgvr = new DataGridViewRow();
					// The template style is cloned so that colouring this row does not change the
					// template shared by every new row.
					dgvr.DefaultCellStyle = remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Clone();
					dgvr.Height = remotesTabRemotesGrid.RowTemplate.Height;

					// Rows.Add returns the new row's index, and the row is addressed by that index
					// from here on.
					int row = remotesTabRemotesGrid.Rows.Add(dgvr);
					if (selectedRemoteRows.Contains(record.record))
					{
						remotesTabRemotesGrid.Rows[row].Cells[0].Value = boxOn.Images[(int)themeId];

						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.ForeColor = gridSelectedText;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.BackColor = gridSelectedBackground;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionForeColor = gridSelectedText;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
					}
					else
					{
						remotesTabRemotesGrid.Rows[row].Cells[0].Value = boxOff.Images[(int)themeId];

						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.ForeColor = gridNormalText;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.BackColor = gridNormalBackground;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionForeColor = gridNormalText;
						remotesTabRemotesGrid.Rows[row].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
					}

					// UpdateRemotesSelectionOnGrid later parses this record-number text back to
					// match the selection.
					remotesTabRemotesGrid.Rows[row].Cells[1].Value = record.record.ToString();
					remotesTabRemotesGrid.Rows[row].Cells[2].Value = record.serial.ToString();
					remotesTabRemotesGrid.Rows[row].Cells[3].Value = record.description;
					remotesTabRemotesGrid.Rows[row].Cells[4].Value = record.TypeToString();
				}

				// rcNav.Update takes the total remote count and returns the label text; the
				// next/previous buttons and page box then read its updated state.
				remoteNavLabel.Text = rcNav.Update(startPresenter.GetControlsCount());
				remoteNextBT.Enabled = rcNav.GetNextStatus();
				remotePrevBT.Enabled = rcNav.GetPreviousStatus();
				remoteNavTB.Text = rcNav.CurrentPage.ToString();
			
				// Rows are sorted after they are filled, so the on-screen order comes from
				// RecordComparator and not from the order of the returned page.
				remotesTabRemotesGrid.Sort(new RecordComparator());

				// The header count is shown only in the remotes view (menu position 0) and only
				// when no remote is being added.
				if (currentMenuPosition == 0 && remoteAddingMode == 0)
				{
					headerLabel.Text = Properties.Messages.Piloty + "  [ " + startPresenter.GetControlsCount().ToString() + " ]";
				}

			}
		}

		/// <summary>
		/// Uses the same four-digit formatting and showPin rule as UpdateBasicSettings, so a new
		/// PIN of 7 reads "0007".
		/// </summary>
		public void ShowNewPinValue(int pin)
		{
			if (InvokeRequired)
			{
				IntSetter P = new IntSetter(ShowNewPinValue);
				Invoke(P, new object[] { pin });
			}
			else
			{
				pinValue = pin.ToString("D4");
				if (showPin) configTabPinBox.Text = pinValue;
			}
		}
		#endregion
	}
}
