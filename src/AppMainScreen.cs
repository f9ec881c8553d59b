/*
 * Builds the main window: the constructor lays out the content panels, applies the saved theme,
 * language, sound and console settings, then opens the start window as a modal dialog before the
 * main form is shown. The start window and a StartPresenter are wired to this form before that
 * dialog opens. If the dialog returns OK, the interface is customised, the form is shown with
 * either the remotes page or the console in front, and an asynchronous check for a newer
 * application version starts. Any other result leaves the form hidden and sets exitApp. A
 * simulator timer handler advances a simulated clock by one minute per tick.
 */
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using PrivoZa.Entity;
using PrivoZa.Properties;
using Timer = System.Threading.Timer;
using Label = System.Windows.Forms.Label;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        private bool formLoaded = false;
        private bool offlineWork = false;
        private bool showPin = false;
        private string pinValue = "";
        private bool globalRemoteAddingLock = false;
        private bool autoSummerTimeChange = false;
        private bool autoBleOff = false;
        private bool gCodeActive = false;
        /// <summary>
        /// Each per-channel array here and below has four slots, indexed 0 to 3, and is zero, false
        /// or null until written.
        /// </summary>
        private bool[] channelRememberState = new bool[4];
        private bool[] channelDoublePressState = new bool[4];
        private bool backupContentRemotes = false;
        private bool backupContentOutputs = false;
        private bool backupContentConfig = false;
        private bool backupLoadRemotes = false;
        private bool backupLoadOutputs = false;
        private bool backupLoadConfig = false;
        private bool backupReportRemotes = false;
        private bool backupReportEvents = false;
        private bool backupReportOutputs = false;
        private bool backupReportConfig = false;
        private bool waitPanelIsShowed = false;
        private bool addedRemoteEventsCheck = true;
        private bool unknownRemoteEventsCheck = true;
        private bool receiverEventsCheck = true;
        private bool lowBatteryEventsCheck = false;
        private bool remoteEditionMode = false;
        private bool channelModeEditState = false;
        private int remoteAddingMode = 0;
        private int[] outChannelWorkMode = new int[4];
        private int[] outChannelMonostableTime = new int[4];
        private string[] outChannelNames = new string[4];
        /// <summary>
        /// Starts at -1, a value outside any array index, until a menu position is set.
        /// </summary>
        private int currentMenuPosition = -1;
        private string[] memoryChannelName = new string[4];
        private bool[] memoryChannelBistableRemember = new bool[4];
        private bool[] memoryChannelDoublePress = new bool[4];
        private int[] memoryChannelMode = new int[4];
        private int[] memoryChannelTime = new int[4];
        private bool[] activationTimeValidationResult = new bool[4];
        private int remoteAddingOptionEnabled = 0;
        private int addedRemotesAddingOptionEnabled = 0;
        /// <summary>
        /// Sixteen slots, the same count as the button bindings created in the constructor.
        /// </summary>
        private int[] enablesBle = new int[16];
        private bool controllerEditionThreeStateChecks = false;
        private HashSet<int> selectedRemoteRows = new HashSet<int>();
        private List<int> eventsRecords = new List<int>();
        private bool includeDateRange = false;
        private HashSet<int> selectedDevicesRows = new HashSet<int>();
        private bool exitApp = false;
        private bool galacticEnabled = false;
        private bool keeloqReceiver = false;
        private bool irsReceiver = false;
        private int radioConfig = 0;
        private int deviceTypeValue = 0;
        private bool allControllersSelectedCheck = false;
        private bool changesDetected = false;
        private bool outputChannelsChangeDetected = false;
        private bool configChangeDetected = false;
        private int eventsDateValueError = 0;
        private bool soundOff = false;
        private bool allDevicesSelected = false;
        /// <summary>
        /// Starts as the four-character string "FFFF" until another code is stored.
        /// </summary>
        private string prevGalacticCode = "FFFF";
        private bool eventsScrollRequest = false;
        private bool showUsedController = false;
        private List<int> markedControllers = new List<int>();
        private int actionExplnationId = 0;
        private bool preliminaryEvents = true;
        private bool etStartDayPressed = false;
        private bool etStartMonthPressed = false;
        private bool etStartYearPressed = false;
        private bool etStartHourPressed = false;
        private bool etStartMinutePressed = false;
        private bool etEndDayPressed = false;
        private bool etEndMonthPressed = false;
        private bool etEndYearPressed = false;
        private bool etEndHourPressed = false;
        private bool etEndMinutePressed = false;
        private bool eventsDateFilterActive = false;
        private bool terminalActive = false;
        private int bonusCounter = 0;
        private PageNavigator eNav = new PageNavigator();
        private bool eventsSynchroInProgress = false;
        private bool eventtextFilterActive = false;
        private PageNavigator rcNav = new PageNavigator();
        private bool controlsTextFilterActive = false;
        private bool allowNavigating = true;

        public AppMainScreen()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // All these panels are placed at the same point, so they overlay each other and which
            // one is seen depends on visibility and z-order.
            panelSettings.Location = new System.Drawing.Point(370, 55);
            panelOutputs.Location = new System.Drawing.Point(370, 55);
            panelRemotes.Location = new System.Drawing.Point(370, 55);
            panelEvents.Location = new System.Drawing.Point(370, 55);
            panelFile.Location = new System.Drawing.Point(370, 55);
            panelDisconnect.Location = new System.Drawing.Point(370, 55);
            panelConsole.Location = new System.Drawing.Point(370, 55);

            panelRemoteEdition.Location = new System.Drawing.Point(370, 55);
            panelAddRemote.Location = new System.Drawing.Point(370, 55);
            panelAppSettings.Location = new System.Drawing.Point(370, 55);
            panelPreview.Location = new System.Drawing.Point(370, 55);


            // These thin guard panels give their containers a fixed minimum extent, tall for the
            // vertical ones and 970 px wide for the horizontal one, which sets how far AutoScroll
            // panels such as panelOutputs can scroll.
            reTabHeightGuardPanel.Size = new System.Drawing.Size(10, 750);
            settingsTabHeightGuard.Size = new System.Drawing.Size(10, 690);
            outTabHeightGuard.Size = new System.Drawing.Size(10, 745);
            outTabHrGuardPanel.Size = new System.Drawing.Size(970, 10);
            
            panelOutputs.AutoScroll = true;
            editedChannelsBindings = new List<PrivozaButtonActionBindings>();
            // Creates sixteen bindings, numbered 1 to 16, in order, so list index i holds binding
            // number i + 1.
            for (int i = 1; i <= 16; i++)
            {
                PrivozaButtonActionBindings tmp = new PrivozaButtonActionBindings(i);
                editedChannelsBindings.Add(tmp);
            }

            // The date range runs from midnight on 1 January 2000 to the moment this constructor
            // runs.
            etStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
            etEndDate = DateTime.Now;
            // The main form stays hidden while the modal start window is open and is only shown
            // after an OK result.
            this.Hide();

            // themeId is also used as an index into the boxOn and boxOff image lists, so the
            // stored theme value must fall within their range.
            themeId = (EThemeId)(Settings.Default.Theme);
            this.SetTheme((EThemeId)Settings.Default.Theme);

            string startLanguage = Settings.Default.Language;

            this.SetLanguage(startLanguage);

            SetEventsDateBoxesHintForeColor();

            soundOff = Settings.Default.SoundOff;
            if (soundOff)
            {
                appSettingsSoundOffBox.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                appSettingsSoundOffBox.Image = boxOff.Images[(int)themeId];
            }

            terminalActive = Settings.Default.Debug_console;
            consoleButton.Visible = terminalActive;

            // The start window receives callbacks into this form and the current language, and the
            // presenter is configured and attached to it before the dialog opens.
            startAppScreen = new AppStartWindow(Set_device_address_and_pin, startLanguage, SetLanguage);
            startPresenter = new StartPresenter(startAppScreen, this);
            startPresenter.FromRemotesTab_SetUsedControllersShowing(showUsedController);
            startAppScreen.SetPresenter(startPresenter);

            // The form gets its handle first, so the presenter's calls from the receiver's threads
            // during the login are marshalled to this thread.
            CreateHandle();

            // ShowDialog blocks until the start window closes, so the rest of the constructor runs
            // only after login finishes or is cancelled.
            DialogResult result = startAppScreen.ShowDialog();

            if (result == DialogResult.OK)
            {
                // offlineWork is passed with whatever value it holds when the dialog returns.
                CustomizeInterface(offlineWork);
                Show();
                if (!Settings.Default.Debug_console)
                {
                    // The remotes menu handler is called directly with a null sender and null
                    // arguments, so it must not rely on either.
                    MenuPanelRemotes_Click(null, null);
                }
                else
                {
                    BringConsoleToFront();
                }

                CheckAppVersion();
            }
            else
            {
                // The form is never shown on this path, and exitApp records that the login was not
                // confirmed.
                exitApp = true;
            }
        }

        /// <summary>
        /// The indicator appears only when the fetched version is strictly greater than
        /// APP_VERSION; an equal or lower value leaves the label hidden.
        /// </summary>
        private async void CheckAppVersion()
        {
            double versionResult = await RenlabexOnlineUpdateManager.GetAvailableAppVersion();
            if (versionResult > APP_VERSION)
            {
                SetNewAppVersionIndicator(versionResult);
            }
        }

        private void SetNewAppVersionIndicator(double version)
        {
            // The call may arrive off the UI thread, so it re-enters itself through Invoke before
            // touching the label.
            if (newAppVersionLabel.InvokeRequired)
            {
                Action<double> ac = SetNewAppVersionIndicator;
                this.Invoke(ac, version);
            }
            else
            {
                // F2 formatting can use a comma as the decimal separator in some cultures, and
                // Replace normalises it. For example, 1.5 becomes " (v1.50)", which is appended to
                // the label's existing text.
                newAppVersionLabel.Text += " (v" + version.ToString("F2").Replace(',', '.') + ")";
                newAppVersionLabel.Visible = true;
            }
        }

        private void SimulatorTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The simulated clock advances a fixed 60 seconds per tick, whatever the timer's
            // interval, and UpdateTime then refreshes from the new value.
            simulatedDateTime = simulatedDateTime.AddSeconds(60);
            UpdateTime();
        }
    }

}
