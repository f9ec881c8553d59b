/*
 * Exercises the start window and the PIN-change dialog directly on Windows Forms, with an empty
 * presenter, so only the dialogs' own behaviour is tested. A window is driven in one of two ways.
 * It can be shown modelessly and driven with PerformClick and text assignments. Or it can be shown
 * modally through ShowDialogAndDo, which queues the action on a timer so that it runs inside the
 * dialog's own message loop. The language test writes to the user's saved settings and puts the
 * old value back afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoZa.Helpers.UiData;
using PrivoZa.Presentation;
using PrivoZa.Properties;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The start dialog and the PIN dialog without a presenter behind them (needs a display).
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Searches all nested controls for the name and casts the first match; a missing name
        /// throws and so fails the test.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static AppStartWindow StartWindow(AppStartWindow.SetterDelegate setter, AppStartWindow.LanguageDelegate setLanguage)
        {
            // Built with "pl" as the current language. The setter and language delegates act as
            // the test's probes for what the window reports back.
            AppStartWindow w = new AppStartWindow(setter, "pl", setLanguage);
            // NoPresenter makes every presenter call a no-op, so the window's buttons affect
            // nothing outside the window.
            w.SetPresenter(new NoPresenter());
            return w;
        }

        /// <summary>Runs action on the dialog's own message loop and returns how the dialog ended.</summary>
        static DialogResult ShowDialogAndDo(Form form, Action action)
        {
            // With System.Windows.Forms in scope this is the Forms timer, whose Tick runs on the
            // UI thread. The action therefore runs inside the modal loop that ShowDialog starts,
            // and the 100 ms delay lets the dialog appear first.
            Timer timer = new Timer { Interval = 100 };
            // The timer stops before the action runs, so the action runs only once even if it is
            // slow.
            timer.Tick += (s, e) => { timer.Stop(); action(); };
            timer.Start();
            // Blocks until the action, or anything else, closes the dialog, then returns the
            // dialog's result.
            return form.ShowDialog();
        }

        [Fact]
        public void LanguageButtonSavesSettingAndCallsDelegate()
        {
            // Settings.Default.Save writes to the user's stored settings, so the value is kept
            // here and written back in finally.
            string saved = Settings.Default.Language;
            string applied = null;
            AppStartWindow w = StartWindow((m, p, n, f) => { }, lang => applied = lang);
            try
            {
                // Button.PerformClick does nothing on a control that cannot be selected, so the
                // window is shown first.
                w.Show();
                Find<Button>(w, "deButton").PerformClick();
                Assert.Equal("de", applied);
                // The button both calls the language delegate and stores the choice in Settings.
                Assert.Equal("de", Settings.Default.Language);
            }
            finally
            {
                w.Close();
                Settings.Default.Language = saved;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void ClosingWithoutConnectingReturnsCancel()
        {
            bool called = false;
            AppStartWindow w = StartWindow((m, p, n, f) => called = true, lang => { });
            // Closing a modal form with no DialogResult set gives Cancel. The setter is never
            // called because no connection was made.
            Assert.Equal(DialogResult.Cancel, ShowDialogAndDo(w, w.Close));
            Assert.False(called);
        }

        [Fact]
        public void ChangePinWindowRefusesMismatch()
        {
            string newPin = null;
            // The first delegate receives the accepted PIN; if it stays null, the mismatch was
            // rejected.
            ChangePinWindow w = new ChangePinWindow(pin => newPin = pin, (pin, gCode) => 0);
            try
            {
                w.Show();
                Find<TextBox>(w, "newPinBox").Text = "1234";
                Find<TextBox>(w, "repeatPinBox").Text = "4321";
                Find<Button>(w, "okButton").PerformClick();
                Assert.Null(newPin);
                // Instead of closing, the window stays open and fills the message label.
                Assert.True(w.Visible);
                Assert.NotEqual("", Find<Label>(w, "messageLabel").Text);
            }
            finally
            {
                w.Close();
            }
        }

        /// <summary>
        /// Implements every IStartPresenter member with an empty body, so the dialogs can call any
        /// of them without effect.
        /// </summary>
        class NoPresenter : IStartPresenter
        {
            public void FromStartView_ViewIsReady() { }
            public void FromStartView_LaunchSearching() { }
            public void FromStartView_WorkWithFile() { }
            public void FromStartView_LoadFile(string filepath, bool isNewFile) { }
            public void FromStartView_ChooseDevice(int listIndex) { }
            public void FromStartView_CantFindDeviceHint() { }
            public void FromStartView_Connect(string pin, bool rememberDevice) { }
            public void FromStartView_ShowSearchResult() { }
            public void FromStartView_ShowStartScreen() { }
            public void FromRemotesTab_FilterRemotes(string filterValue) { }
            public void FromRemotesTab_PrintRemotes() { }
            public void FromRemotesTab_AddRemotes() { }
            public void FromRemotesTab_ImportRemotes(string filePath) { }
            public void FromRemotesTab_ExportRemotes(string filePath, List<int> positionsToExport) { }
            public void FromRemotesTab_EditRemotes(List<int> controllersRecords) { }
            public void FromRemotesTab_DeleteRemotes(List<int> positions, bool allSelected) { }
            public void FromRemotesTab_CopyRemotes(List<int> positions) { }
            public void FromRemotesTab_CutRemotes(List<int> positions) { }
            public void FromRemotesTab_PasteRemotes() { }
            public void FromRemotesTab_SetUsedControllersShowing(bool showUsed) { }
            public void FromRemoteEditTab_ChangeBindingSlotButtonNumber(int slot, string currentButtonNumber) { }
            public void FromRemoteEditTab_UpdateControllerBinding(int slot, int channel, int action) { }
            public void FromRemoteEditTab_UpdateControllerBindedButtonNumber(int slot, int buttonNumber) { }
            public void FromRemoteEditTab_SaveRemotes(int remoteAddingLock, int administrativeLock) { }
            public void FromAddRemoteTab_ChangeControllerPosition(string controllerCurrentPosition) { }
            public void FromAddRemoteTab_RemoveControllerFromList(string position) { }
            public void FromAddRemoteTab_UpdateControllerDescription(string record, string newDescription) { }
            public void FromAddRemoteTab_CancelAdding() { }
            public void FromOutputsTab_PrintOutputs(UiMaxOutputs uiMax) { }
            public void FromOutputsTab_TestOutput(int outNum) { }
            public void FromOutputsTab_SaveOutputsChanges(UiMaxOutputs uiMax) { }
            public void FromConfigurationTab_PrintConfiguration(UiMaxConfig uiMax) { }
            public void FromConfigurationTab_SetAppTime(DateTime dateTime) { }
            public void FromConfigurationTab_RestoreFactorySettings() { }
            public void FromConfigurationTab_DownloadFirmware(string path) { }
            public void FromConfigurationTab_UpdateFirmware(string firmwarePath) { }
            public void FromConfigurationTab_SaveConfigurationChanges(UiMaxConfig maxConfig) { }
            public void FromConfigurationTab_SetNewPin(string pin) { }
            public void FromConfigurationTab_ShowWhatNew(int theme) { }
            public void FromEventsTab_NeedPreliminarySynchro() { }
            public void FromEventsTab_NeedFullSynchro() { }
            public void FromEventsTab_PrintEvents() { }
            public void FromEventsTab_FilterEvents(string searchString, DateTime startDate, DateTime endDate, bool[] eventsType) { }
            public void FromEventsTab_ClearEventsFilter() { }
            public void FromEventsTab_ExportEvents(string filePath) { }
            public void FromFileTab_SaveBackupCopy(bool[] content, string filePath) { }
            public void FromFileTab_LoadBackupCopy(string filePath, bool loadRemotes, bool loadOutputs, bool loadConfig) { }
            public void FromFileTab_OpenBackupCopy(string filePath) { }
            public void FromDisconnectTab_DisconnectDevice(bool closingApp = false) { }
            public void FromAppSettingsTab_SetTheme(int themeId) { }
            public void FromAppSettingsTab_RemoveReceiverFromKnownList(List<int> index) { }
            public void FromApp_SetAppLanguage(string langId) { }
        }
    }
}
