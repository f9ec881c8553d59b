/*
 * Entry points that the views call on the presenter, grouped by the screen or tab that raises each
 * one. Each name starts with its source as From<Source>_, and the arguments are plain view values:
 * strings, indexes, flags, dates and Ui* data objects. Every method returns void, so no result
 * comes back to the caller through these calls.
 */
using PrivoZa.Helpers.UiData;
using System;
using System.Collections.Generic;

namespace PrivoZa.Presentation
{
    public interface IStartPresenter
    {
        #region From StartView
        /// <summary>
        /// Start-screen actions; a found device is picked by its index in the shown list, and the
        /// pin arrives as the raw text entered.
        /// </summary>
        void FromStartView_ViewIsReady();
        void FromStartView_LaunchSearching();
        void FromStartView_WorkWithFile();
        void FromStartView_LoadFile(string filepath, bool isNewFile);
        void FromStartView_ChooseDevice(int listIndex);
        void FromStartView_CantFindDeviceHint();
        void FromStartView_Connect(string pin, bool rememberDevice);
        void FromStartView_ShowSearchResult();
        void FromStartView_ShowStartScreen();
        #endregion
        #region From RemotesTab
        /// <summary>
        /// Remotes are addressed by int positions; besides the positions, DeleteRemotes also takes
        /// an allSelected flag.
        /// </summary>
        void FromRemotesTab_FilterRemotes(string filterValue);
        void FromRemotesTab_PrintRemotes();
        void FromRemotesTab_AddRemotes();
        void FromRemotesTab_ImportRemotes(string filePath);
        void FromRemotesTab_ExportRemotes(string filePath, List<int> positionsToExport);
        void FromRemotesTab_EditRemotes(List<int> controllersRecords);
        void FromRemotesTab_DeleteRemotes(List<int> positions, bool allSelected);
        void FromRemotesTab_CopyRemotes(List<int> positions);
        void FromRemotesTab_CutRemotes(List<int> positions);
        void FromRemotesTab_PasteRemotes();
        void FromRemotesTab_SetUsedControllersShowing(bool showUsed);
        #endregion
        #region From RemoteEditTab
        /// <summary>
        /// Binding calls name a slot; the button number arrives as text when changing it and as an
        /// int when updating it.
        /// </summary>
        void FromRemoteEditTab_ChangeBindingSlotButtonNumber(int slot, string currentButtonNumber);
        void FromRemoteEditTab_UpdateControllerBinding(int slot, int channel, int action);
        void FromRemoteEditTab_UpdateControllerBindedButtonNumber(int slot, int buttonNumber);
        void FromRemoteEditTab_SaveRemotes(int remoteAddingLock, int administrativeLock);
        #endregion
        #region From AddRemoteTab
        /// <summary>
        /// Positions and records arrive here as strings, unlike the int positions used by the
        /// remotes tab.
        /// </summary>
        void FromAddRemoteTab_ChangeControllerPosition(string controllerCurrentPosition);
        void FromAddRemoteTab_RemoveControllerFromList(string position);
        void FromAddRemoteTab_UpdateControllerDescription(string record, string newDescription);
        void FromAddRemoteTab_CancelAdding();
        #endregion
        #region From OutputsTab
        /// <summary>
        /// Print and Save both take a UiMaxOutputs object, while TestOutput takes only an output
        /// number.
        /// </summary>
        void FromOutputsTab_PrintOutputs(UiMaxOutputs uiMax);
        void FromOutputsTab_TestOutput(int outNum);
        void FromOutputsTab_SaveOutputsChanges(UiMaxOutputs uiMax);
        #endregion
        #region From ConfigurationTab
        /// <summary>
        /// Download and update each take a file path, the new pin comes as a string, and
        /// ShowWhatNew takes an int theme.
        /// </summary>
        void FromConfigurationTab_PrintConfiguration(UiMaxConfig uiMax);
        void FromConfigurationTab_SetAppTime(DateTime dateTime);
        void FromConfigurationTab_RestoreFactorySettings();
        void FromConfigurationTab_DownloadFirmware(string path);
        void FromConfigurationTab_UpdateFirmware(string firmwarePath);
        void FromConfigurationTab_SaveConfigurationChanges(UiMaxConfig maxConfig);
        void FromConfigurationTab_SetNewPin(string pin);
        void FromConfigurationTab_ShowWhatNew(int theme);
        #endregion
        #region From EventsTab
        /// <summary>
        /// Two synchronisation requests, preliminary and full; filtering combines a search string,
        /// a date range and a bool array of type switches.
        /// </summary>
        void FromEventsTab_NeedPreliminarySynchro();
        void FromEventsTab_NeedFullSynchro();
        void FromEventsTab_PrintEvents();
        void FromEventsTab_FilterEvents(string searchString, DateTime startDate, DateTime endDate, bool[] eventsType);
        void FromEventsTab_ClearEventsFilter();
        void FromEventsTab_ExportEvents(string filePath);
        #endregion
        #region From FileTab
        /// <summary>
        /// SaveBackupCopy gets its sections as a bool array, while LoadBackupCopy takes one flag
        /// each for remotes, outputs and config.
        /// </summary>
        void FromFileTab_SaveBackupCopy(bool[] content, string filePath);
        void FromFileTab_LoadBackupCopy(string filePath, bool loadRemotes, bool loadOutputs, bool loadConfig);
        void FromFileTab_OpenBackupCopy(string filePath);
        #endregion
        #region From DisconnectTab
        /// <summary>
        /// closingApp defaults to false, so callers may omit it.
        /// </summary>
        void FromDisconnectTab_DisconnectDevice(bool closingApp = false);
        #endregion
        #region From AppSettingsTab
        /// <summary>
        /// The theme is chosen by a numeric id, and known receivers are removed by a list of
        /// indexes; the language call is named From App rather than from this tab.
        /// </summary>
        void FromAppSettingsTab_SetTheme(int themeId);
        void FromAppSettingsTab_RemoveReceiverFromKnownList(List<int> index);
        void FromApp_SetAppLanguage(string langId);
        #endregion
    }
}
