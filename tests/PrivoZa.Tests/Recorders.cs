/*
 * Test helpers that drive the presenter and its windows without a user. Recorder takes the place
 * of both presenter screens and keeps every call as a method name with its arguments, so tests can
 * read those calls or wait for them. SampleReceiver finds the sample receiver file by walking up
 * from the test's base directory, points SimulatedReceiver at it and reloads it. Its LogIn runs
 * search, choice and connect on a StartPresenter, waiting on the Recorder between search and
 * choice. MainWindow builds the main window and answers its start window from a WinForms timer on
 * the dialog's loop; it finds, clicks and reads controls by name, using reflection where needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.Stubs;
using PrivoZa.ViewHelper;

namespace PrivoZa.Tests
{
    /// <summary>
    /// Both screens of the presenter in one: every call is recorded by name with its arguments,
    /// and does nothing else. Calls come from the test thread and the receiver's threads.
    /// </summary>
    public sealed class Recorder : IStartScreen, IMainScreen
    {
        /// <summary>
        /// Shared by the test thread and the receiver's threads, so every read and write of it goes
        /// through lock (calls). Entries keep the order in which the lock was taken, which is what
        /// "oldest first" in Calls relies on.
        /// </summary>
        readonly List<KeyValuePair<string, object[]>> calls = new List<KeyValuePair<string, object[]>>();

        /// <summary>
        /// Overloads recorded under one nameof share a key but differ in argument count.
        /// ShowWaitWindow is stored with one argument from IStartScreen and with two from
        /// IMainScreen, and each UpdateAddingRemoteInfo and UpdateAddedControllerPosition pair
        /// likewise. A test reading Calls for these names must check Length before indexing.
        /// </summary>
        void Rec(string method, params object[] args)
        {
            lock (calls) calls.Add(new KeyValuePair<string, object[]>(method, args));
        }

        /// <summary>The arguments of every call of method so far, oldest first.</summary>
        public List<object[]> Calls(string method)
        {
            // ToList builds a new list inside the lock, so the caller can enumerate the result
            // while other threads keep recording. A name that was never called gives an empty
            // list, not an error.
            lock (calls) return calls.Where(c => c.Key == method).Select(c => c.Value).ToList();
        }

        public void Clear()
        {
            // Forgets everything recorded so far, so a following WaitFor only matches calls made
            // after this point.
            lock (calls) calls.Clear();
        }

        /// <summary>The arguments of the last call of method, once there is one; fails after ms.</summary>
        public object[] WaitFor(string method, int ms = 15000)
        {
            // SpinUntil re-runs the predicate until it is true or ms elapses, taking the lock and
            // filtering the whole list each time. It returns false only on timeout.
            if (!SpinWait.SpinUntil(() => Calls(method).Count > 0, ms))
            {
                // The lock is held while the names are listed because Select and Distinct
                // enumerate the shared list. Each method called so far is named once, e.g.
                // "ShowMainMenu was not called; calls: AddSearchResultPosition, ShowWaitWindow".
                lock (calls) throw new TimeoutException(method + " was not called; calls: " + string.Join(", ", calls.Select(c => c.Key).Distinct()));
            }
            // Calls is read again here, after the wait. If more calls of method arrived since the
            // wait succeeded, the newest is returned rather than the one that ended the wait.
            return Calls(method).Last();
        }

        // IStartScreen
        public void ShowStartScreen() => Rec(nameof(ShowStartScreen));
        public void ShowSearchResultScreen(List<string> devicesList) => Rec(nameof(ShowSearchResultScreen), devicesList);
        public void AddSearchResultPosition(string device) => Rec(nameof(AddSearchResultPosition), device);
        public void RemoveSearchResultPosition(string dev) => Rec(nameof(RemoveSearchResultPosition), dev);
        public void ClearSearchResult() => Rec(nameof(ClearSearchResult));
        public void ShowSearchingDone() => Rec(nameof(ShowSearchingDone));
        public void ShowConnectionScreen(string deviceName, string pin, bool autoConnect) => Rec(nameof(ShowConnectionScreen), deviceName, pin, autoConnect);
        public void ShowPinValidationMessage(int messageId, int time, int attempts) => Rec(nameof(ShowPinValidationMessage), messageId, time, attempts);
        public void ShowMainMenu(ulong mac, int pin, string name, bool file) => Rec(nameof(ShowMainMenu), mac, pin, name, file);
        public void ShowTestMessage(string message) => Rec(nameof(ShowTestMessage), message);
        public void ShowDeviceNotAvailableHintScreen() => Rec(nameof(ShowDeviceNotAvailableHintScreen));
        public void ShowChooseFileScreen() => Rec(nameof(ShowChooseFileScreen));
        public void ShowFileLoadingResult(EMaxMessages message, bool errorOccurs) => Rec(nameof(ShowFileLoadingResult), message, errorOccurs);
        public void ShowConnectionFailInfo() => Rec(nameof(ShowConnectionFailInfo));
        public void ShowUnableToSearchMessage(bool show) => Rec(nameof(ShowUnableToSearchMessage), show);
        public void ShowWaitWindow(bool show) => Rec(nameof(ShowWaitWindow), show);
        public void ShowMessage(string message) => Rec(nameof(ShowMessage), message);

        // IMainScreen
        public void ShowWaitWindow(bool show, string info = "") => Rec(nameof(ShowWaitWindow), show, info);
        public void UpdateWaitWindow(string message) => Rec(nameof(UpdateWaitWindow), message);
        public void SetReceiverIndicator(int systemType, int devType) => Rec(nameof(SetReceiverIndicator), systemType, devType);
        public void ShowAppIndexMessage() => Rec(nameof(ShowAppIndexMessage));
        public void SetControllerEditMode(bool mode) => Rec(nameof(SetControllerEditMode), mode);
        public void SetFilterIndicator(bool setIndicator) => Rec(nameof(SetFilterIndicator), setIndicator);
        public void SetPasteButtonActive(bool isActive) => Rec(nameof(SetPasteButtonActive), isActive);
        public void UpdateRemoteRecord() => Rec(nameof(UpdateRemoteRecord));
        public void UpdateRemotesSheet() => Rec(nameof(UpdateRemotesSheet));
        public void SortRemotesList() => Rec(nameof(SortRemotesList));
        public void ClearRemotesSheet() => Rec(nameof(ClearRemotesSheet));
        public void RemoveRemoteRecord(int rekord) => Rec(nameof(RemoveRemoteRecord), rekord);
        public void ClearRemotesSelection() => Rec(nameof(ClearRemotesSelection));
        public void ShowSelectRemotePosition(List<int> positions, string currentPosition) => Rec(nameof(ShowSelectRemotePosition), positions, currentPosition);
        public void ShowSelectButtonNumber(List<int> availableNumbers, string currentNumber) => Rec(nameof(ShowSelectButtonNumber), availableNumbers, currentNumber);
        public void ShowClipboardInfo(int numberOfRemotes) => Rec(nameof(ShowClipboardInfo), numberOfRemotes);
        public void UpdateAddingCounter(bool show, int cntValue) => Rec(nameof(UpdateAddingCounter), show, cntValue);
        public void UpdateAddingRemoteInfo(bool show, string serial, string type) => Rec(nameof(UpdateAddingRemoteInfo), show, serial, type);
        public void UpdateAddingRemoteInfo(bool show, string message) => Rec(nameof(UpdateAddingRemoteInfo), show, message);
        public void ShowAddingWarning(bool show, string message) => Rec(nameof(ShowAddingWarning), show, message);
        public void AddRemoteControllerToAddingList(PrivozaRemoteRecord remoteData, bool playSound) => Rec(nameof(AddRemoteControllerToAddingList), remoteData, playSound);
        public void AddRemoteControllerPerformLayout() => Rec(nameof(AddRemoteControllerPerformLayout));
        public void UpdateAddedControllerPosition(string oldPosition, string newPosition) => Rec(nameof(UpdateAddedControllerPosition), oldPosition, newPosition);
        public void UpdateAddedControllerPosition(string newPosition) => Rec(nameof(UpdateAddedControllerPosition), newPosition);
        public void UpdateWorkingOnControllerBinding(int buttonNumber, int channelumber, int action) => Rec(nameof(UpdateWorkingOnControllerBinding), buttonNumber, channelumber, action);
        public void UpdateControllerBindingSlotButtonNumber(int slot, int number) => Rec(nameof(UpdateControllerBindingSlotButtonNumber), slot, number);
        public void RemoveAddedControllerFromAddingList(string record) => Rec(nameof(RemoveAddedControllerFromAddingList), record);
        public void ClearAddedControllerList() => Rec(nameof(ClearAddedControllerList));
        public void ShowWorkingOnControllerList(bool showConfig) => Rec(nameof(ShowWorkingOnControllerList), showConfig);
        public void ShowWorkingOnControllersConfigurationButton(bool showConfig) => Rec(nameof(ShowWorkingOnControllersConfigurationButton), showConfig);
        public void ShowWorkingOnControllerConfiguration(bool showDataPanel) => Rec(nameof(ShowWorkingOnControllerConfiguration), showDataPanel);
        public void SetWorkingOnControllerData(uint serial, int position, string description) => Rec(nameof(SetWorkingOnControllerData), serial, position, description);
        public void SetWorkingOnControllerBindings(ERemoteType controllerType, List<PrivozaButtonActionBindings> bindings,
            int contrllerRemoteAddingEnable, int addedControllersRemoteAddingEnable,
            bool showControllerData, bool notChangeOption, bool showEnablesBle) =>
            Rec(nameof(SetWorkingOnControllerBindings), controllerType, bindings, contrllerRemoteAddingEnable, addedControllersRemoteAddingEnable, showControllerData, notChangeOption, showEnablesBle);
        public void ResetControllersFilter() => Rec(nameof(ResetControllersFilter));
        public void UpdateOutputChannelProperties(PrivozaOutputChannelProperties outputProperties) => Rec(nameof(UpdateOutputChannelProperties), outputProperties);
        public void SetOutputChannelIndicator(int chNum, bool state) => Rec(nameof(SetOutputChannelIndicator), chNum, state);
        public void UpdateBasicSettings(PrivozaBasicProperties settings, bool offline = false) => Rec(nameof(UpdateBasicSettings), settings, offline);
        public void ShowWhatNewInffo(string message) => Rec(nameof(ShowWhatNewInffo), message);
        public void ShowAvailableVersion(string version) => Rec(nameof(ShowAvailableVersion), version);
        public void ShowWarningMessage(string mess, bool showAsDialog = true) => Rec(nameof(ShowWarningMessage), mess, showAsDialog);
        public void ShowFirmwareDownloadingInfo(bool state) => Rec(nameof(ShowFirmwareDownloadingInfo), state);
        public void ShowFirmwareUpdateInfo(bool state, int progress) => Rec(nameof(ShowFirmwareUpdateInfo), state, progress);
        public void ShowPinChangeWindow() => Rec(nameof(ShowPinChangeWindow));
        public void ShowNewPinValue(int pin) => Rec(nameof(ShowNewPinValue), pin);
        public void ShowGCodeWarning(bool show, string message) => Rec(nameof(ShowGCodeWarning), show, message);
        public void UpdateEventRecord(PrivozaEventRecord maxEvent) => Rec(nameof(UpdateEventRecord), maxEvent);
        public void UpdateEventsSheet() => Rec(nameof(UpdateEventsSheet));
        public void ClearEventsSheet() => Rec(nameof(ClearEventsSheet));
        public void SetEventsFilterIndicator(bool show) => Rec(nameof(SetEventsFilterIndicator), show);
        public void SetEventsDateFilterIndicator(bool show) => Rec(nameof(SetEventsDateFilterIndicator), show);
        public void PlayEventSound(int id) => Rec(nameof(PlayEventSound), id);
        public void SetSynchroTypeFlag(bool flag) => Rec(nameof(SetSynchroTypeFlag), flag);
        public void ResetEventsFilter() => Rec(nameof(ResetEventsFilter));
        public void ShowBackupCopyPath(bool show, string path) => Rec(nameof(ShowBackupCopyPath), show, path);
        public void ShowBackupLoadedContent(bool remotesContain, bool outputsContain, bool configContain) => Rec(nameof(ShowBackupLoadedContent), remotesContain, outputsContain, configContain);
        public void ShowDisconnectMessage(bool status) => Rec(nameof(ShowDisconnectMessage), status);
        public void ShowPrivacyPolitic() => Rec(nameof(ShowPrivacyPolitic));
        public void ShowRememberedList(List<RenlabexDevice> devices) => Rec(nameof(ShowRememberedList), devices);
        public void RemoveRememberdDevice(int index) => Rec(nameof(RemoveRememberdDevice), index);
        public void ShowPreviewData(string filePath) => Rec(nameof(ShowPreviewData), filePath);
        public void SetConnectionSpeed(int speed) => Rec(nameof(SetConnectionSpeed), speed);
        public void ShowConnectionSpeed(bool show) => Rec(nameof(ShowConnectionSpeed), show);
        public void MarkController(uint serial) => Rec(nameof(MarkController), serial);
    }

    /// <summary>
    /// Points the Bluetooth stand-in at stubs/receiver-sample.txt ("Brama wjazdowa", PIN 1234) and
    /// gives it a fresh state.
    /// </summary>
    static class SampleReceiver
    {
        /// <summary>
        /// Tests compare this with the mac the start window hands on after a successful log-in.
        /// </summary>
        public const ulong Address = 0xC44F3312A07E;

        public static void Use()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent per pass until a directory holding stubs/receiver-sample.txt is
            // found, so the test runs from any output folder below it. TrimEnd drops a trailing
            // separator so GetDirectoryName gives the parent, e.g. "C:\a\bin\" becomes "C:\a\bin"
            // and then "C:\a".
            while (!File.Exists(Path.Combine(dir, "stubs", "receiver-sample.txt")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            // The variable is set before Reload is called. UseChanged later reads this same
            // variable to find the text it copies.
            Environment.SetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE, Path.Combine(dir, "stubs", "receiver-sample.txt"));
            SimulatedReceiver.Reload();
            UniRenlabexManager.ParseTR(new byte[0], true);
            UniRenlabexManager.ParseAPP("", true);
        }

        /// <summary>A copy of the sample receiver in dir, with one piece of its text replaced, used in its place.</summary>
        public static void UseChanged(string dir, string oldText, string newText)
        {
            // The copy is always receiver.txt in dir, and its source is whatever the variable
            // names at the time of the call. A second call with the same dir therefore reads the
            // already changed copy before overwriting it, so changes stack.
            string path = Path.Combine(dir, "receiver.txt");
            // Use, or an earlier UseChanged, must run first: with the variable unset, ReadAllText
            // gets null and throws. Replace changes every occurrence of oldText. If oldText is
            // absent, the copy silently equals its source.
            File.WriteAllText(path, File.ReadAllText(Environment.GetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE)).Replace(oldText, newText));
            Environment.SetEnvironmentVariable(SimulatedReceiver.RECEIVERS_VARIABLE, path);
            // Reloads after repointing the variable, as Use does; the ParseTR and ParseAPP calls
            // of Use are not repeated here.
            SimulatedReceiver.Reload();
        }

        /// <summary>Search, pick the sample receiver and log in, as the start window does.</summary>
        public static void LogIn(StartPresenter p, Recorder s, string pin = "1234", bool remember = false)
        {
            p.FromStartView_LaunchSearching();
            // Waiting for the first AddSearchResultPosition on the Recorder makes sure the search
            // has listed a device before index 0 is chosen.
            s.WaitFor(nameof(Recorder.AddSearchResultPosition));
            p.FromStartView_ChooseDevice(0);
            // Nothing waits for the outcome of Connect here; the caller waits on s for the screen
            // call it expects next.
            p.FromStartView_Connect(pin, remember);
        }
    }

    /// <summary>
    /// The main window as the program starts it, its start window answered as a user does, and
    /// the means to work it from a test (needs a display).
    /// </summary>
    static class MainWindow
    {
        /// <summary>
        /// Searches all nested controls and takes the first match. [0] throws
        /// IndexOutOfRangeException when no control has that name, and the cast throws
        /// InvalidCastException when the control has another type.
        /// </summary>
        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Invokes the protected Control.OnClick through reflection, raising the Click event on
        /// controls such as ListBox that have no PerformClick.
        /// </summary>
        public static void Click(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Calls the form's event handler of that name, as its control would.</summary>
        public static void Handle(Form form, string handler, params object[] args) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        /// <summary>
        /// Starts the main window as the program does, answering its start window with the steps
        /// in turn on the dialog's own loop (a step returning false is tried again). The window is
        /// added to mains, for the test to close, before any error is thrown.
        /// </summary>
        public static AppMainScreen Start(ICollection<AppMainScreen> mains, params Func<AppStartWindow, bool>[] steps)
        {
            // The index of the next step to run. It persists across ticks, so a step that returns
            // false is retried from the same place at the next tick, 50 ms later.
            int step = 0;
            // The 20 s run from this call, not from the moment the start window opens, so any time
            // before the start window appears counts toward it.
            DateTime deadline = DateTime.Now.AddSeconds(20);
            // Holds the failure from a tick, so it is rethrown after the constructor returns
            // rather than thrown from inside the tick.
            Exception error = null;
            // A WinForms timer ticks on the thread that created it and only while that thread
            // pumps messages. The steps therefore run on the start dialog's loop and can touch its
            // controls directly.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks that come before the start window is open, or after it has closed, find no
                // AppStartWindow and do nothing.
                AppStartWindow start = Application.OpenForms.OfType<AppStartWindow>().FirstOrDefault();
                if (start == null)
                    return;
                try
                {
                    // All steps that succeed run within one tick; the loop stops at the first one
                    // returning false or after the last. With the Receiver steps, the search click
                    // runs at once, then the list step waits across ticks for a result.
                    while (step < steps.Length && steps[step](start))
                        step++;
                    // Checked even after all steps are done, so a start window that stays open
                    // also fails. The message joins every named control's text with "|" to show
                    // where the window stopped.
                    if (DateTime.Now > deadline)
                        throw new TimeoutException("the start window is still open at step " + step + ": " + string.Join("|", AllTexts(start).Values));
                }
                catch (Exception ex)
                {
                    // Keeps the first error. Stopping the timer and closing the start window ends
                    // its dialog, so the main window's constructor can return.
                    error = error ?? ex;
                    timer.Stop();
                    start.Close();
                }
            };
            timer.Start();
            try
            {
                // Constructing the main window runs the start window's dialog, and with it the
                // timer's steps, before this line completes.
                AppMainScreen main = new AppMainScreen();
                // Added before the step error is checked, so the test can close the window even
                // when a step failed. If the constructor itself throws, nothing is added and that
                // exception propagates after the timer is disposed.
                mains.Add(main);
            }
            finally
            {
                timer.Dispose();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            // When mains is a list, Last is the window added above.
            return mains.Last();
        }

        /// <summary>Start window steps: search, choose the sample receiver and, unless remembered, log in with its PIN.</summary>
        public static Func<AppStartWindow, bool>[] Receiver(bool remember) => new Func<AppStartWindow, bool>[]
        {
            w => { Find<Button>(w, "searchButton").PerformClick(); return true; },
            w =>
            {
                ListBox list = Find<ListBox>(w, "resultsList");
                // Returning false until the search has listed a receiver makes Start retry this
                // step every tick.
                if (list.Items.Count == 0)
                    return false;
                list.SelectedIndex = 0;
                // Setting SelectedIndex raises SelectedIndexChanged, not Click, so Click is raised
                // explicitly to choose the receiver as a mouse click would.
                Click(list);
                return true;
            },
            w => { Find<TextBox>(w, "pinBox").Text = "1234"; Find<CheckBox>(w, "rememberBox").Checked = remember; return true; },
            w => { Find<Button>(w, "connectButton").PerformClick(); return true; },
        };

        /// <summary>Start window steps: work on the backup file path, as the file page's dialogs give it (a new one when isNew).</summary>
        public static Func<AppStartWindow, bool>[] BackupFile(string path, bool isNew) => new Func<AppStartWindow, bool>[]
        {
            w => { Find<Button>(w, "fileButton").PerformClick(); return true; },
            w => { ((IStartPresenter)typeof(AppStartWindow).GetField("presenter", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w)).FromStartView_LoadFile(path, isNew); return true; },
        };

        /// <summary>Runs the form's loop until done is true; fails after ms.</summary>
        public static void Pump(Func<bool> done, string what, int ms = 15000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(ms);
            // done is tested before each pass, so a condition that is already true returns at once
            // without pumping.
            while (!done())
            {
                if (DateTime.Now > deadline)
                    throw new TimeoutException(what);
                // DoEvents processes pending messages of the calling thread only, so Pump must run
                // on the thread that owns the forms. The 20 ms sleep keeps the wait from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Every control's text by control name.</summary>
        public static Dictionary<string, string> AllTexts(Control c)
        {
            // Walks depth-first, adding a control's text before its children's. Controls without a
            // name or with blank text are left out, but their children are still visited. When two
            // controls share a name, the later one in the walk wins. E.g. an unnamed panel holding
            // label "a" with text "x" gives {a: x}.
            Dictionary<string, string> texts = new Dictionary<string, string>();
            foreach (Control child in c.Controls)
            {
                if (!string.IsNullOrEmpty(child.Name) && !string.IsNullOrWhiteSpace(child.Text))
                    texts[child.Name] = child.Text;
                foreach (var t in AllTexts(child))
                    texts[t.Key] = t.Value;
            }
            return texts;
        }
    }
}
