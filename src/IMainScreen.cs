/*
 * Declares the operations the main application screen must provide: wait windows and messages,
 * remote lists and the remote-adding flow, button binding editing, output channel and basic
 * settings, firmware update progress, events, backups and remembered devices. Several members take
 * the entity types directly, such as PrivozaRemoteRecord, PrivozaOutputChannelProperties,
 * PrivozaEventRecord and lists of PrivozaButtonActionBindings.
 */
using System.Collections.Generic;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;

namespace PrivoZa
{
    /// <summary>
    /// Interfejs określający porzadek metod głownego ekranu aplikacji.
    /// </summary>
    public interface IMainScreen
    {
        void ShowTestMessage(string message);
        /// <summary>
        /// info defaults to "", so callers may pass only the show flag.
        /// </summary>
        void ShowWaitWindow(bool show, string info = "");
        void UpdateWaitWindow(string message);

        void SetReceiverIndicator(int systemType, int devType);
        void ShowAppIndexMessage();
        void SetControllerEditMode(bool mode);
        void SetFilterIndicator(bool setIndicator);

        void SetPasteButtonActive(bool isActive);

        void UpdateRemoteRecord();
        void UpdateRemotesSheet();
        void SortRemotesList();
        void ClearRemotesSheet();
        /// <summary>
        /// The record is passed as an int, the same type as PrivozaRemoteRecord.record.
        /// </summary>
        void RemoveRemoteRecord(int rekord);
        void ClearRemotesSelection();
        void ShowSelectRemotePosition(List<int> positions, string currentPosition);
        void ShowSelectButtonNumber(List<int> availableNumbers, string currentNumber);
        void ShowClipboardInfo(int numberOfRemotes);

        void UpdateAddingCounter(bool show, int cntValue);
        /// <summary>
        /// Two overloads: one takes a serial and a type as strings, and the other takes a single
        /// message.
        /// </summary>
        void UpdateAddingRemoteInfo(bool show, string serial, string type);
        void UpdateAddingRemoteInfo(bool show, string message);
        void ShowAddingWarning(bool show, string message);
        /// <summary>
        /// Receives the whole PrivozaRemoteRecord rather than single fields.
        /// </summary>
        void AddRemoteControllerToAddingList(PrivozaRemoteRecord remoteData, bool playSound);
        void AddRemoteControllerPerformLayout();
        /// <summary>
        /// One overload gives both the old and the new position; the other gives only the new one.
        /// </summary>
        void UpdateAddedControllerPosition(string oldPosition, string newPosition);
        void UpdateAddedControllerPosition(string newPosition);
        
        void UpdateWorkingOnControllerBinding(int buttonNumber, int channelumber, int action);
        void UpdateControllerBindingSlotButtonNumber(int slot, int number);

        void RemoveAddedControllerFromAddingList(string record);
        void ClearAddedControllerList();

        void ShowWorkingOnControllerList(bool showConfig);
        void ShowWorkingOnControllersConfigurationButton(bool showConfig);
        void ShowWorkingOnControllerConfiguration(bool showDataPanel);
        /// <summary>
        /// serial is a uint, the same type as PrivozaRemoteRecord.serial.
        /// </summary>
        void SetWorkingOnControllerData(uint serial, int position, string description);
        /// <summary>
        /// Takes the same types that PrivozaRemoteRecord stores in type and buttonsBindings.
        /// </summary>
        void SetWorkingOnControllerBindings(ERemoteType controllerType, List<PrivozaButtonActionBindings> bindings,
            int contrllerRemoteAddingEnable, int addedControllersRemoteAddingEnable,
            bool showControllerData, bool notChangeOption, bool showEnablesBle);

        void ResetControllersFilter();

        void UpdateOutputChannelProperties(PrivozaOutputChannelProperties outputProperties);
        void SetOutputChannelIndicator(int chNum, bool state);
        /// <summary>
        /// offline defaults to false.
        /// </summary>
        void UpdateBasicSettings(PrivozaBasicProperties settings, bool offline = false);

        void ShowWhatNewInffo(string message);

        void ShowAvailableVersion(string version);

        /// <summary>
        /// showAsDialog defaults to true.
        /// </summary>
        void ShowWarningMessage(string mess, bool showAsDialog = true);
        void ShowFirmwareDownloadingInfo(bool state);
        void ShowFirmwareUpdateInfo(bool state, int progress);

        void ShowPinChangeWindow();
        void ShowNewPinValue(int pin);

        void ShowGCodeWarning(bool show, string message);

        void UpdateEventRecord(PrivozaEventRecord maxEvent);
        void UpdateEventsSheet();
        void ClearEventsSheet();
        void SetEventsFilterIndicator(bool show);
        void SetEventsDateFilterIndicator(bool show);
        void PlayEventSound(int id);
        void SetSynchroTypeFlag(bool flag);
        void ResetEventsFilter();

        void ShowBackupCopyPath(bool show, string path);
        void ShowBackupLoadedContent(bool remotesContain, bool outputsContain, bool configContain);
        void ShowDisconnectMessage(bool status);
        void ShowStartScreen();
        void ShowPrivacyPolitic();

        void ShowRememberedList(List<RenlabexDevice> devices);
        /// <summary>
        /// Identifies the device by an int index, not by its mac.
        /// </summary>
        void RemoveRememberdDevice(int index);

        void ShowPreviewData(string filePath);

        void SetConnectionSpeed(int speed);
        void ShowConnectionSpeed(bool show);

        /// <summary>
        /// serial is a uint, matching PrivozaRemoteRecord.serial.
        /// </summary>
        void MarkController(uint serial);
    }
}
