/*
 * Declares what the start screen must provide: device search results, connection and PIN
 * validation screens, choosing and loading a file, and moving on to the main menu.
 */
using System.Collections.Generic;
using PrivoZa.ViewHelper;

namespace PrivoZa
{
    /// <summary>
    /// Interfejs określający porzadek metod widoku startowego aplikacji.
    /// </summary>
    public interface IStartScreen
    {
        void ShowStartScreen();
        void ShowSearchResultScreen(List<string> devicesList);
        void AddSearchResultPosition(string device);
        void RemoveSearchResultPosition(string dev);
        void ClearSearchResult();
        void ShowSearchingDone();
        /// <summary>
        /// The pin is a string here, while ShowMainMenu takes it as an int.
        /// </summary>
        void ShowConnectionScreen(string deviceName, string pin, bool autoConnect);
        void ShowPinValidationMessage(int messageId, int time, int attempts);

        /// <summary>
        /// mac is a ulong, the same type as RenlabexDevice.mac.
        /// </summary>
        void ShowMainMenu(ulong mac, int pin, string name, bool file);
        void ShowTestMessage(string message);
        void ShowDeviceNotAvailableHintScreen();

        void ShowChooseFileScreen();
        void ShowFileLoadingResult(EMaxMessages message, bool errorOccurs);

        void ShowConnectionFailInfo();
        void ShowUnableToSearchMessage(bool show);

        /// <summary>
        /// Takes only a flag, unlike IMainScreen.ShowWaitWindow, which also accepts info text.
        /// </summary>
        void ShowWaitWindow(bool show);
        void ShowMessage(string message);
    }
}
