/*
 * Presenter for a radio receiver that turns start-screen and main-screen actions into Bluetooth
 * frames, or, when a backup file is opened for offline work, into edits of that file, and turns
 * received frames back into view updates. Online work is serialized: a procedure starts only while
 * communicationInProgress is false, otherwise its request flag is raised. After each handled
 * frame, CheckRequestsFlags starts the next pending procedure in a fixed priority order.
 * Multi-step procedures advance on confirmations in On_data_received, tracked by InProgress flags
 * and list pointers. A 6-second timeout timer guards each exchange and resends the last frame up
 * to three times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.ViewHelper;
using PrivoZa.Properties;
using System.Threading.Tasks;

namespace PrivoZa.Presentation
{
    /// <summary>
    /// Klasa prezentera uruchamiającego aplikację
    /// </summary>
    public class StartPresenter : IStartPresenter, IDeviceOperationResult, INumberSelectorCallback
    {
        #region Obsługa wyszukiwania, łączenia, rozłączania
        /// <summary>
        /// Metoda nawiązuje połączenie z wybranym urządzeniem 
        /// </summary>
        /// <param name="pin">Kod PIN odbiornika</param>
        /// <param name="rememberDevice">Wartość true, jeżeli PIN urządzenia ma zostać zapamiętany</param>
        public void FromStartView_Connect(string pin, bool rememberDevice)
        {
            //1. REMEMBER IT FLAG           //do metoda On_data_received - po poprawnym połączeniu 
            rememberDevicePin = rememberDevice;

            //2. VALIDATE PIN
            int result = ValidatePin(pin, false);


            // ValidatePin returns a bit set, so zero means the text passed both the four-character
            // length check and the plain-number check. For example "123" yields 1 and "12a4"
            // yields 2, and either value sends the user back to the PIN message instead of
            // connecting.
            if (result == 0)
            {
                //3. SET PIN
                pinValue = System.Convert.ToInt32(pin);
                // Marks the attempt as coming from the start screen. This routes test messages,
                // connection failures, the timeout outcome and the authorisation reply to
                // startView instead of mainView until authorisation succeeds.
                operationFromStartScreen = true;

                //4. TRY TO CONNECT
                offlineWork = false;
                // Discovery is stopped before the connection attempt, in the same order as the
                // known-device path of FromStartView_ChooseDevice.
                deviceManager.Stop_searching_for_device();
                // With reconnecting false, a successful authorisation reply in On_data_received
                // starts the full startup synchro (basic properties, output channels, remotes)
                // rather than just closing the wait window.
                reconnecting = false;
                // The outcome comes back through this object's IDeviceOperationResult callbacks.
                // On_connection_success then arms the startup timer, which sends the PIN now held
                // in pinValue as the authorisation frame.
                deviceManager.Connect_with_device(deviceAddress, this);
            }
            else
            {
                // Shows the validation bits to the user. The two zeros fill the lock-time and
                // remaining-attempts fields, which carry real values only when the receiver itself
                // rejects the PIN.
                startView.ShowPinValidationMessage(result, 0, 0);
            }
        }

        /// <summary>
        /// Metoda przerywa operację wyszukiwania i powraca do ekranu startowego
        /// </summary>
        public void FromStartView_ShowStartScreen()
        {
            // Discovery is stopped before the view returns to the start screen.
            // availableMaxDevices keeps its entries until a new search begins and
            // On_search_device_started clears it.
            deviceManager.Stop_searching_for_device();
            startView.ShowStartScreen();
        }

        /// <summary>
        /// Metoda wyświetla ekran startowy po przygotowaniu widoku
        /// </summary>
        public void FromStartView_ViewIsReady()
        {
            // Called once the view has been prepared; only the start screen is shown, no search or
            // connection is started here.
            startView.ShowStartScreen();
        }

        /// <summary>
        /// Metoda uruchamia procedurę wyszukiwania dostępnych urządzeń
        /// </summary>
        public void FromStartView_LaunchSearching()
        {
            // Set before searching so that callbacks which branch on it, such as Report_result and
            // On_connection_failed, write to the start view.
            operationFromStartScreen = true;
            // Results come back through On_search_device_started, On_new_device_discovered,
            // On_device_timeout and On_search_device_success, which keep availableMaxDevices and
            // the start view's list in step.
            deviceManager.Search_for_device(this);
        }

        /// <summary>
        /// Metoda pobiera informacje o wybranym pilocie
        /// </summary>
        /// <param name="listIndex">Indeks elementu listy</param>
        public void FromStartView_ChooseDevice(int listIndex)
        {
            // listIndex is a position in availableMaxDevices, which is filled in discovery order,
            // the same order in which entries are added to the view's result list. No range check
            // is made here, so the index must come from that list.
            deviceAddress = availableMaxDevices[listIndex].mac;
            // deviceName is kept for the connection screen, for the main menu after authorisation
            // and for later updates of the remembered-device entry, for example after a PIN change
            // or a receiver reset.
            deviceName = availableMaxDevices[listIndex].name;

            //Prepopulate PIN if known device
            knownDevice = memoryManager.CheckForDeviceExist(deviceAddress);
            // A remembered device skips PIN entry: its stored PIN is loaded and the connection
            // starts at once. For an unknown device nothing is sent until the user enters a PIN,
            // which then goes through FromStartView_Connect.
            if (knownDevice)
            {
                //Stop searching:
                deviceManager.Stop_searching_for_device();
                //To determine that the on_data_received function running from the start screen:
                pinValue = memoryManager.GetDevicePin(deviceAddress);
                //Reset flag: 
                reconnecting = false;
                //Do connect:
                deviceManager.Connect_with_device(deviceAddress, this);
                // Set here as well, so the connection outcome and the authorisation reply are
                // routed to the start view, as in FromStartView_Connect. rememberDevicePin is not
                // changed on this path.
                operationFromStartScreen = true;

                // The stored PIN is shown zero-padded to four digits, e.g. 42 is displayed as
                // "0042"; the true argument tells the view that the device is already known.
                startView.ShowConnectionScreen(deviceName, pinValue.ToString("D4"), true);
            }
            else
            {
                // Unknown device: the field is prefilled with "0000" and the false argument tells
                // the view that a PIN still has to be entered.
                startView.ShowConnectionScreen(deviceName, "0000", false);
            }
        }

        /// <summary>
        /// Metoda przenosi na ekran pomocy w sytuacji, gdy nie udało się znaleźć szukanego urządzenia
        /// </summary>
        public void FromStartView_CantFindDeviceHint()
        {
           // Only switches the start view to its help screen; search state and availableMaxDevices
           // are left unchanged.
           startView.ShowDeviceNotAvailableHintScreen();
        }

        /// <summary>
        /// Metoda pokazuje ekran wyników wyszukiwania i wypełnia go w wykrytymi urządzeniami
        /// </summary>
        public void FromStartView_ShowSearchResult()
        {
            // The view's list is rebuilt from scratch using each device's ToString text, the same
            // text On_new_device_discovered and On_device_timeout use to add and remove entries,
            // so list positions match availableMaxDevices.
            List<string> values = new List<string>(); 
            foreach (RenlabexDevice device in availableMaxDevices)
            {
                values.Add(device.ToString());
            }

            startView.ShowSearchResultScreen(values);
        }
        #endregion
        #region Obsługa ekranu pracy z plikiem
        /// <summary>
        /// Metoda obsługuje tworzenie lub wczytywanie pliku backup
        /// </summary>
        /// <param name="filepath">Pełna ścieżka do pliku</param>
        /// <param name="isNewFile">Wartość true - tworzenie nowego backupu, false - odczyt z pliku</param>
        public async void FromStartView_LoadFile(string filepath, bool isNewFile)
        {
            // isNewFile true creates an empty backup at the path first, false reads an existing
            // one; both paths then share the same offline setup below.
            if (isNewFile)
            {
                //tworzenie nowego backupu
                fileData = new BackupData();
                // Content is marked as everything, so later whole-file saves of fileData write
                // remotes, outputs and basic properties together.
                fileData.content = BackupContent.ALL;
                // The empty backup is written at once, so the file exists before offline editing
                // begins; its error flag is then checked just like a loaded file's.
                backupManager.SaveBackupData(filepath, fileData, true);
            }
            else
            {
                //wczytywanie
                startView.ShowWaitWindow(true);
                // The wait window is shown only for reading. It is hidden again on both the
                // success and the failure path below.
                fileData = await backupManager.ReadBackupDataAsync(filepath);
                // Content is forced to ALL whatever sections the file actually held, so a later
                // save of fileData writes all three sections.
                fileData.content = BackupContent.ALL;

            }

            // error is set by the backup manager. When it is true nothing from the file is applied
            // and offlineWork keeps its previous value.
            if (!fileData.error)
            {
                // From here on every editing action checks offlineWork and changes fileData and
                // the file through backupManager instead of sending frames.
                offlineWork = true;
                workingFilePath = filepath;

                // receiversControllers now refers to the same dictionary as fileData.remotes, so
                // offline additions and removals made through receiversControllers are also seen
                // in fileData without copying.
                receiversControllers = fileData.remotes;

                // A missing or empty device name is replaced with the localized local-file
                // message, so the main view always has a receiver name to show.
                if (fileData.basicProperties.deviceName == null || fileData.basicProperties.deviceName.Length == 0)
                {
                    fileData.basicProperties.deviceName = ViewHelper.MessageManager.GetMessage(EMaxMessages.LOCAL_FILE);
                }
                
                // Offline there is no receiver to report its radios, so both radio kinds are
                // assumed present. With both flags true, the type checks in paste, import and
                // backup loading accept every remote type.
                shr868Onboard = true;
                shr433Onboard = true;
                // Configuration 3 is the one that sets both radio flags when reported by a
                // receiver. ConvertRadioConfigForDownloader maps it to -1, so no online firmware
                // query is made for a file.
                radioConfig = 3;

                // The new object is immediately replaced by the file's own properties object, so
                // receiverProperties and fileData.basicProperties become the same instance and the
                // two writes below also land in fileData.
                receiverProperties = new PrivozaBasicProperties();
                receiverProperties = fileData.basicProperties;
                receiverProperties.manufacturerId = 1;
                receiverProperties.deviceType = 3;
                // With radioConfig 3 this returns without any network call, so the
                // available-version label is left as it was.
                CheckForFirmwareUpdate();

                // Connection speed is hidden and the receiver indicator is set to zeros because
                // there is no live link in offline mode.
                mainView.ShowConnectionSpeed(false);
                mainView.SetReceiverIndicator(0, 0);

                // The main view is filled from the file: basic settings, output channels 1 to 4
                // (the dictionary is keyed by channel number, starting at 1), then the remotes
                // sheet, which pages through receiversControllers.
                mainView.UpdateBasicSettings(fileData.basicProperties, true);
                mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[1]);
                mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[2]);
                mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[3]);
                mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[4]);
                mainView.UpdateRemotesSheet();
                startView.ShowWaitWindow(false);

                // Address and PIN are zero and the file path is passed where the online call
                // passes the device name; the last argument is true here and false in the online
                // call from On_data_received.
                startView.ShowMainMenu(0, 0, filepath, true);
            }
            else
            {
                startView.ShowWaitWindow(false);
                // A file that could not be read leaves the presenter in its previous mode; only
                // the loading-error message is shown.
                startView.ShowFileLoadingResult(EMaxMessages.BACKUP_LOADING_ERROR, true);
            }
        }

        /// <summary>
        /// Metoda otwiera formatkę wyboru pliku 
        /// </summary>
        public void FromStartView_WorkWithFile()
        {
            // Only opens the file chooser; the chosen path comes back through
            // FromStartView_LoadFile.
            startView.ShowChooseFileScreen();
        }
        #endregion
        #region Inicjalizacja presentera, ekran startowy
        /// <summary>
        /// Konstruktor inicjalizujący object clasy StartPresenter
        /// </summary>
        /// <param name="sView">Obiekt zawierający implementacje ekranu startowego</param>
        /// <param name="mView">Objekt zawierający implementacje głównego ekranu aplikacji</param>
        public StartPresenter(IStartScreen sView, IMainScreen mView)
        {
            // Both views are injected; every device, memory, backup, print and update manager is
            // created here and held for the presenter's whole life.
            startView = sView;
            mainView = mView;
            // The same device manager object serves discovery on the start screen and all frame
            // traffic on the main screen.
            deviceManager = new BluetoothManager();
            memoryManager = new FileRememberdManager();
            // Filled by discovery callbacks and indexed by FromStartView_ChooseDevice.
            availableMaxDevices = new List<RenlabexDevice>();
            backupManager = new BackupFileManager();
            printManager = new PrintManager();
            // The update manager is created with a fixed base address for firmware files and
            // version checks.
            onlineUpdateManager = new RenlabexOnlineUpdateManager("http://firmware.example/firmware/privoza");

            // Default event filter: no search text and a date window from 2000-01-01 to the moment
            // of construction. The same defaults are restored by
            // FromDisconnectTab_DisconnectDevice and by On_data_send when a send fails.
            eventsFilterValue = "";
            eventsFilterStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
            eventsFilterEndDate = System.DateTime.Now;
            // Option indices as FromEventsTab_FilterEvents uses them: 0 remote-used events, 1
            // unbound-remote-used events, 2 all other types, 3 restrict 0 and 1 to low battery, 4
            // apply the date window. The defaults select every type without battery or date
            // restriction.
            eventsFilterOptions[0] = true;
            eventsFilterOptions[1] = true;
            eventsFilterOptions[2] = true;
            eventsFilterOptions[3] = false;
            eventsFilterOptions[4] = false;

        }

        /// <summary>
        /// Metoda pozwala ustawić widok startowy oraz połączyć klase prezentera z widokiem
        /// </summary>
        /// <param name="sView">View object that opens up the connections</param>
        public void SetNewStartScreen(IStartScreen sView)
        {
            // Lets a newly created start view take over; mainView and all presenter state are
            // kept.
            startView = sView;
        }
        #endregion
        #region Testy funkcjonalności
        /// <summary>
        /// Metoda służąca do wysyłania komunikatów (wyłącznie w celach testowych)
        /// </summary>
        /// <param name="data">Dane do wysyłki</param>
        public void FromMainView_SendTestData(string data)
        {
            // Test frames are only sent over a live link; there is no offline variant.
            if (deviceIsConnected)
            {
                // A test frame containing this marker sets the full events synchro flag. Event
                // records coming back are then collected as in a full synchronisation and not
                // acknowledged one by one (see the synchro branch near the end of event handling
                // in On_data_received).
                if (data.Contains("&5004="))
                {
                    fullEventsSynchroIProgress = true;
                }
                mainView.ShowTestMessage("Wysyłam: " + data);
                // The frame text is wrapped by SetDataInBuffer before sending. No timeout timer is
                // started by this method.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(data), this);
                // Stored so that Timer_Elapsed or DelayTimer_Elapsed can resend it if they fire
                // while it is the last frame.
                lastSendedFrame = data;
            }
            else
            {
                // Without a connection only a warning is shown and nothing is stored.
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda generująca przykładowy plik bakcup - wyłącznie do celów testowych 
        /// </summary>
        public async void FromTerminalTab_GenerateBckupFile(int count, int radioType)
        {
            // Test files go to the process's current directory, named e.g. test_868_50.mbd or
            // test_433_50.mbd for count 50.
            string filePath = System.IO.Path.Combine(System.Environment.CurrentDirectory, "test_");
            if (radioType == 0) filePath += "868_" + count.ToString() + ".mbd";
            else filePath += "433_" + count.ToString() + ".mbd";
            
            BackupData rd = new BackupData();
            // Only the remotes section is marked, so the generated file carries no output settings
            // or basic properties.
            rd.content = BackupContent.REMOTES;
            Dictionary<int, PrivozaRemoteRecord> rcd = new Dictionary<int, PrivozaRemoteRecord>();
            // Serial numbers start at 10000 and rise by one per remote, apart from the skipped
            // values below.
            uint baseSerial = 10000;

            // Record numbers run from 1 to count and are also the dictionary keys.
            for (int x = 1; x <= count; x++)
            {
                PrivozaRemoteRecord rc = new PrivozaRemoteRecord();
                rc.record = x;
                rc.description = "Testowy pilot " + x.ToString("D5");
                // Serials whose lowest byte is zero are skipped: 10239 is followed by 10241
                // because 10240 is 0x2800.
                if ((baseSerial & 0x000000FF) == 0) baseSerial++;
                rc.serial = baseSerial++;
                // radioType 0 produces 868 standard remotes; any other value produces 433 standard
                // ones, matching the file-name prefix chosen above.
                if (radioType == 0) rc.type = ERemoteType.STANDARD_868; else rc.type = ERemoteType.STANDARD_433;
                List<PrivozaButtonActionBindings> bbl = new List<PrivozaButtonActionBindings>();
                // Each test remote gets four bindings, for buttons 1 to 4.
                for (int y = 1; y <= 4; y++)
                {
                    PrivozaButtonActionBindings bb = new PrivozaButtonActionBindings();
                    bb.buttonNumber = y;
                    // Button y gets the value 3 only on channel index y-1, so button 1 drives
                    // index 0 and button 4 index 3; all other channel entries keep the values the
                    // constructor gave them.
                    bb.channelAction[y - 1] = 3;
                    bbl.Add(bb);

                }
                rc.buttonsBindings = bbl;
                rcd.Add(x, rc);
            }
            rd.remotes = rcd;

            mainView.ShowTestMessage("Generuję plik");
            // Saving runs on a thread-pool task so the caller is not blocked; the final message
            // appears after the task completes. The third argument is false here, unlike the
            // new-file save in FromStartView_LoadFile.
            await Task.Run(() => { backupManager.SaveBackupData(filePath, rd, false); });
            mainView.ShowTestMessage("Plik wygenerowany");
        }
        #endregion
        #region Zakładka pilotów
        /// <summary>
        /// Metoda służąca do filtrowania wyświetlanej listy pilotów
        /// </summary>
        /// <param name="filterValue">Opcja filtrowania</param>
        public void FromRemotesTab_FilterRemotes(string filterValue)
        {
            // An empty filter turns filtering off; any other text rebuilds the filtered set from
            // receiversControllers.
            if (filterValue.Length > 0)
            {
                // A set is used because one remote can match on description, serial and type at
                // once and must appear only once.
                HashSet<int> indexes = new HashSet<int>();
                mainView.SetFilterIndicator(true);
                // While true, GetControlsPage, GetControlsCount and GetControllerPage read
                // controllersWorkList instead of receiversControllers, and remote printing uses
                // the filtered list.
                controllersFilterActive = true;
                // Matching is case-insensitive because the filter, the description and the type
                // text are all upper-cased. Serials are plain digits, so "12" matches serial
                // 41200.
                filterValue = filterValue.ToUpper();

                foreach (int item in receiversControllers.Keys)
                {
                    if (receiversControllers[item].description.ToUpper().Contains(filterValue))
                    {
                        indexes.Add(item);
                    }
                    if (receiversControllers[item].serial.ToString().Contains(filterValue))
                    {
                        indexes.Add(item);
                    }
                    if (receiversControllers[item].TypeToString().ToUpper().Contains(filterValue))
                    {
                        indexes.Add(item);
                    }
                }

                // controllersWorkList doubles as the filter result, so clearing it also drops any
                // remotes staged there by adding, importing, pasting or editing.
                controllersWorkList.Clear();
                foreach (int item in indexes)
                {
                    // Entries keep their record numbers as keys, so the filtered sheet shows
                    // receiver positions.
                    controllersWorkList[item] = receiversControllers[item];
                }

                mainView.UpdateRemotesSheet();
            }
            else
            {
                // The last filter result stays in controllersWorkList; only the flag decides which
                // collection the sheet reads.
                controllersFilterActive = false;
                mainView.UpdateRemotesSheet();
                mainView.SetFilterIndicator(false);
            }
        }

        /// <summary>
        /// Metoda służąca do wywołania drukarki
        /// </summary>
        public void FromRemotesTab_PrintRemotes()
        {
            // Online, printing reads the live receiver data; offline it reads the loaded file. In
            // both modes an active filter limits the printout to controllersWorkList.
            if (!offlineWork)
            {
                printData = new BackupData();
                printData.content = BackupContent.REMOTES;
                printData.basicProperties = receiverProperties;
                if (!controllersFilterActive) printData.remotes = receiversControllers;
                else printData.remotes = controllersWorkList;
            }
            else
            {
                printData = new BackupData();
                printData.content = BackupContent.REMOTES;
                printData.basicProperties = fileData.basicProperties;
                if (!controllersFilterActive) printData.remotes = fileData.remotes;
                else printData.remotes = controllersWorkList;
            }

            // PrintMaxData reports success as a bool. On success the view opens the preview HTML
            // file at a fixed place in the roaming application-data folder.
            if (printManager.PrintMaxData(printData))
            {
                string htmlFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
                mainView.ShowPreviewData(htmlFileLocation);
            }
            else
            {
                // The failure text is the generic "unable to perform action" message followed by
                // the data-error message.
                string warningMessage = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION) + " ";
                warningMessage += ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR);
                mainView.ShowWarningMessage(warningMessage, true);
            }
        }

        /// <summary>
        /// Metoda uruchamiająca procedurę dodwania pilotów
        /// </summary>
        public void FromRemotesTab_AddRemotes()
        {
            // Adding needs a live receiver, because new remotes are recognised from the receiver's
            // unbound-remote events.
            if (!offlineWork)
            {
                // The staging list is emptied, so only remotes learned in this session are later
                // sent by FromRemoteEditTab_SaveRemotes.
                controllersWorkList.Clear();
                // Zero means no remote is being counted yet; the event handler sets it to the
                // serial of the remote currently being pressed.
                currentlyProcessedControllerNumber = 0;
                // Each new remote must be pressed three times. Every accepted press of the same
                // serial decrements this counter; when it reaches 0 a record is created and the
                // counter returns to 3.
                controllerAddCounter = 3;
                emptyControllersRecords.Clear();
                // Free record numbers are those from 1 to 1200 missing from receiversControllers;
                // records created in this session take them from the front.
                emptyControllersRecords = GetEmptyControllersRecords();
                // While true, UNBINDED_REMOTE_USED events drive the adding flow in
                // On_data_received instead of only being logged.
                controllersAddingInProgress = true;
                // The first accepted press in the session fixes currentlyProcessedControllerType.
                // Presses of any other type are then answered with an incompatible-type warning.
                determineAddingControllerType = true;
                // Resets the adding screen: empty list, counter showing 3, no remote info, no
                // warning, and the configuration list hidden.
                mainView.ClearAddedControllerList();
                mainView.UpdateAddingCounter(true, controllerAddCounter);
                mainView.UpdateAddingRemoteInfo(false, "", "");
                mainView.ShowAddingWarning(false, "");
                mainView.ShowWorkingOnControllerList(false);
            }
            else
            {
                // Offline the request is refused with the offline message followed by the "unable
                // to perform action" message.
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda pozwala skopiować zdalne sterowania
        /// </summary>
        /// <param name="controllersRecords">Indeksy sterowań do skopiowania</param>
        public void FromRemotesTab_CopyRemotes(List<int> controllersRecords)
        {
            // An empty selection only shows a warning and keeps the previous clipboard.
            if (controllersRecords.Count > 0)
            {
                // Each copy replaces the clipboard content instead of extending it.
                clipboardControllers.Clear();
                foreach (int record in controllersRecords)
                {
                   // Selected record numbers missing from receiversControllers are skipped. The
                   // clipboard holds references to the same record objects, not copies.
                   if (receiversControllers.ContainsKey(record))
                   {
                       clipboardControllers.Add(receiversControllers[record]);
                   }
                }
                // The paste button is enabled only if at least one selected remote was found.
                if (clipboardControllers.Count > 0)
               {
                   mainView.SetPasteButtonActive(true);
               }
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONTROLLER_SELECTED), true);
            }
        }

        /// <summary>
        /// Metoda pozwala wyciąć zdalne sterowania
        /// </summary>
        /// <param name="controllersRecords">Indeksy sterowań do wycięcia</param>
        public void FromRemotesTab_CutRemotes(List<int> controllersRecords)
        {
            // Cut fills the clipboard exactly like copy and then deletes the same records.
            if (controllersRecords.Count > 0)
            {
                clipboardControllers.Clear();
                foreach (int record in controllersRecords)
                {
                    if (receiversControllers.ContainsKey(record))
                    {
                        clipboardControllers.Add(receiversControllers[record]);
                    }
                }
                // Deletion happens only when something reached the clipboard. The clipboard keeps
                // the record objects after they leave receiversControllers, so they can still be
                // pasted.
                if (clipboardControllers.Count > 0)
                {
                    mainView.SetPasteButtonActive(true);
                    //---Usuwanie pilotów
                    controllerRecordsToWipe.Clear();
                    // The wipe list becomes the caller's selection list itself; the Clear call
                    // above empties the list object that was held before.
                    controllerRecordsToWipe = controllersRecords;
                    
                    // Online: wipe now if the link is idle, otherwise queue it unless a wipe is
                    // already running. Offline: remove each record from memory and from the view,
                    // then delete them from the file.
                    if (!offlineWork)
                    {
                        if (!communicationInProgress)
                        {
                            StartControllersWiping();
                        }
                        else
                        {
                            // If a wipe is already in progress no request is raised; that running
                            // wipe reads controllerRecordsToWipe on each confirmation, which now
                            // holds this selection.
                            if (!controllersRemovingInProgress)
                                controllerWipeRequestActive = true;
                        }
                    }
                    else
                    {
                        foreach (int record in controllerRecordsToWipe)
                        {
                            receiversControllers.Remove(record);
                            mainView.RemoveRemoteRecord(record);
                        }
                        // The file is updated in one call with the whole list, after all in-memory
                        // removals.
                        backupManager.DeleteRemotes(controllerRecordsToWipe);
                    }
                }
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONTROLLER_SELECTED), true);
            }
        }

        /// <summary>
        /// Metoda pozwalająca wkleić sterowania ze schowka
        /// </summary>
        public void FromRemotesTab_PasteRemotes()
        {
            // Nothing happens when the clipboard is empty.
            if (clipboardControllers.Count > 0)
            {
                emptyControllersRecords.Clear();
                // Free records are computed from the receiver's current content before any pasted
                // remote is placed.
                emptyControllersRecords = GetEmptyControllersRecords();
                // The staging list will hold only the remotes that get a free record in this
                // paste.
                controllersWorkList.Clear();

                //---Sprawdzanie, czy pilot jest już w pamięci---
                HashSet<int> doubledControllersIndexes = new HashSet<int>();
                // The two booleans only choose which warning texts are joined;
                // doubledControllersIndexes holds the clipboard positions skipped for either
                // reason.
                bool controllerDoubled = false;
                bool controllerIncompatibleType = false;

                for (int x = 0; x < clipboardControllers.Count; x++)
                {
                    // A clipboard remote whose serial is already stored anywhere in the receiver
                    // is skipped. A copied remote therefore matches its own original and is
                    // skipped while that original is still present.
                    foreach (int record in receiversControllers.Keys)
                    {
                        if (receiversControllers[record].serial == clipboardControllers[x].serial)
                        {
                            doubledControllersIndexes.Add(x);
                            controllerDoubled = true;
                            break;
                        }
                    }
                    // The type check covers the whole clipboard on every outer pass; because the
                    // set ignores repeats, the outcome is the same as one pass. IndexOf returns
                    // the first clipboard position holding that remote.
                    foreach (PrivozaRemoteRecord remote in clipboardControllers)
                    {
                        // With only the 868 radio, 433 standard remotes are refused; with only the
                        // 433 radio, every other type is refused; with both flags or neither flag
                        // set, no type is refused.
                        if (shr868Onboard && !shr433Onboard)
                        {
                            if (remote.type == ERemoteType.STANDARD_433)
                            {
                                doubledControllersIndexes.Add(clipboardControllers.IndexOf(remote));
                                controllerIncompatibleType = true;
                            }
                        }
                        if (shr433Onboard && !shr868Onboard)
                        {
                            if (remote.type != ERemoteType.STANDARD_433)
                            {
                                doubledControllersIndexes.Add(clipboardControllers.IndexOf(remote));
                                controllerIncompatibleType = true;
                            }
                        }
                    }
                }

                // Skipped remotes produce one warning combining the duplicate and
                // incompatible-type texts as they apply; the remaining remotes are still pasted.
                if (doubledControllersIndexes.Count > 0)
                {
                    string mess = "";
                    // The duplicate text ends with a space so the incompatible-type text can
                    // follow it directly.
                    if (controllerDoubled) mess += ViewHelper.MessageManager.GetMessage(EMaxMessages.DOUBLE_WARNING) + " ";
                    if (controllerIncompatibleType) mess += ViewHelper.MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_CONTROLLER_TYPE);
                    mainView.ShowWarningMessage(mess, true);

                }

                // Remaining remotes take free records in ascending order; e.g. with free records
                // 5, 9, 10 and two acceptable remotes, they get records 5 and 9.
                for (int x = 0; x < clipboardControllers.Count; x++)
                {
                    if (!doubledControllersIndexes.Contains(x))
                    {
                        if (emptyControllersRecords.Count > 0)
                        {
                            // The new record number is written into the clipboard object itself,
                            // which the staging list then shares.
                            clipboardControllers[x].record = emptyControllersRecords[0];
                            controllersWorkList[emptyControllersRecords[0]] = clipboardControllers[x];
                            emptyControllersRecords.RemoveAt(0);
                        }
                        else
                        {
                            // When free records run out a warning is shown and the loop stops, so
                            // later clipboard entries are not placed.
                            mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_EMPTY_RECORDS_AVAILABLE), true);
                            break;
                        }
                    }
                }



                // If nothing could be placed, only a test message is shown and nothing is sent or
                // saved.
                if (controllersWorkList.Count > 0)
                {
                    controllerRecordsToSend.Clear();
                    // Records are sent in the staging dictionary's key order, one per
                    // confirmation; StartControllersUpdate begins at index 0.
                    controllerRecordsToSend = controllersWorkList.Keys.ToList();

                    if (!offlineWork)
                    {
                        if (!communicationInProgress)
                        {
                            // StartControllersUpdate sends the first record; each REMOTE
                            // confirmation in On_data_received sends the next.
                            StartControllersUpdate();
                        }
                        else
                        {
                            // Queued only if no remote sending is already running;
                            // CheckRequestsFlags starts it after the current exchange ends.
                            if (!controllersUpdateInProgress) controllersUpdateRequestActive = true;
                        }
                    }
                    else
                    {
                        // Offline the pasted remotes go straight into receiversControllers, which
                        // shares its dictionary with fileData.remotes after a file is opened, and
                        // then into the file via ModifyRemote.
                        foreach (PrivozaRemoteRecord remote in controllersWorkList.Values.ToList())
                        {
                            receiversControllers[remote.record] = remote; 
                            mainView.UpdateRemoteRecord();
                        }
                        backupManager.ModifyRemote(controllersWorkList.Values.ToList());
                    }

                }
                else
                {
                    mainView.ShowTestMessage("Brak pilotów do wklejenia");
                }
            }
        }

        /// <summary>
        /// Metoda usuwająca sterowania
        /// </summary>
        /// <param name="controllersRecords">Indeksy sterowań do usunięcia</param>
        /// <param name="allSelected">Wartość true, jeżeli wszystkie sterowania zostały zaznaczone do usunięcia (możliwość reset sheet)</param>
        public void FromRemotesTab_DeleteRemotes(List<int> controllersRecords, bool allSelected)
        {

            // The wipe list becomes the caller's list; Clear empties whatever list object was held
            // before.
            controllerRecordsToWipe.Clear();
            controllerRecordsToWipe = controllersRecords;
            // allSelected is honoured only without a filter. With a filter active, selecting all
            // covers only the filtered remotes, so they are deleted record by record instead of
            // with the single delete-all frame.
            if (!controllersFilterActive) removeAllControllers = allSelected;
            else removeAllControllers = false;
            //Check for connection. if connection in progress - set request flag and escape
            if (!offlineWork)
            {
                // Same scheduling as cut: immediate when the link is idle, otherwise queued unless
                // a wipe is already running.
                if (!communicationInProgress)
                {
                    StartControllersWiping();
                }
                else
                {
                    if (!controllersRemovingInProgress) controllerWipeRequestActive = true;
                }
            }
            else
            {
                // Offline deletion always goes record by record; removeAllControllers is not
                // consulted on this path.
                foreach(int record in controllerRecordsToWipe)
                {                        
                    receiversControllers.Remove(record);
                    mainView.RemoveRemoteRecord(record);
                }
                backupManager.DeleteRemotes(controllerRecordsToWipe);
            }
        }

        /// <summary>
        /// Metoda ustawia, czy użyte piloty mają być zaznaczane na liście
        /// </summary>
        /// <param name="showUsed">Wartość true, jeżeli użyte piloty mają być zaznaczane</param>
        public void FromRemotesTab_SetUsedControllersShowing(bool showUsed)
        {
            // Read in On_data_received: when true, a REMOTE_USED event from a physical remote
            // makes the view mark that remote by serial.
            showUsedControllers = showUsed;
        }

        /// <summary>
        /// Metoda służąca importu pilotów z pliku
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        public async void FromRemotesTab_ImportRemotes(string filePath)
        {
            List<PrivozaRemoteRecord> importList = new List<PrivozaRemoteRecord>();
            // The extension is whatever follows the last dot. The comparisons below are
            // case-sensitive, so "cfbi", "zsp", "RRF" and "mbd" must match exactly, and a path
            // without a dot falls to the default reader.
            string fileExtension = filePath.Substring(filePath.LastIndexOf('.') + 1);

            // The wait window stays open until reading and the duplicate checks are done; it is
            // closed below in every case.
            mainView.ShowWaitWindow(true, PrivoZa.Properties.Messages.Ladowanie_pliku);

            // Importing reuses the staging list and resets the adding panel; free records are
            // recomputed so imported remotes take positions unused in the receiver.
            controllersWorkList.Clear();
            emptyControllersRecords.Clear();
           
            mainView.ClearAddedControllerList();
            emptyControllersRecords = GetEmptyControllersRecords();

            // Each supported format has its own reader returning a list of remote records; a null
            // list is treated like an empty one and ends in the "no controllers to import"
            // warning.
            if (fileExtension == "cfbi")
            {
                FlexFileReader flexReader = new FlexFileReader();
                importList = flexReader.ReadFlexFile(filePath);
            }
            else if (fileExtension == "zsp")
            {
                FlexFileReader flexReader = new FlexFileReader();
                importList = flexReader.ReadZspFile(filePath);
            }
            else if (fileExtension == "RRF")
            {
                MemoFileReader memoReader = new MemoFileReader();
                importList = memoReader.ReadMemoFile(filePath);
            }
            else if (fileExtension == "mbd")
            {
                // Backup files are read through the backup manager into receiverData, replacing
                // whatever that shared field held, and their remotes are taken from it.
                receiverData = await backupManager.LoadDataFromFileAsync(filePath);
                importList = receiverData.GetRemotesList();
            }
            else
            {
                // Any other extension is read with the same reader as the first format.
                FlexFileReader flexReader = new FlexFileReader();
                importList = flexReader.ReadFlexFile(filePath);
            }

            if (importList != null)
            {
                if (importList.Count > 0)
                {
                    //---Sprawdzanie, czy pilot jest już w pamięci---
                    HashSet<int> doubledControllersIndexes = new HashSet<int>();
                    bool controllerDoubled = false;
                    bool controllerIncompatibleType = false;

                    // Duplicate and type checks follow the same rules as
                    // FromRemotesTab_PasteRemotes, but the warning appears in the adding panel and
                    // is cleared when nothing is skipped.
                    for (int x = 0; x < importList.Count; x++)
                    {
                        foreach (int record in receiversControllers.Keys)
                        {
                            if (receiversControllers[record].serial == importList[x].serial)
                            {
                                doubledControllersIndexes.Add(x);
                                controllerDoubled = true;
                                break;
                            }
                        }
                        foreach (PrivozaRemoteRecord remote in importList)
                        {
                            if (shr868Onboard && !shr433Onboard)
                            {
                                if (remote.type == ERemoteType.STANDARD_433)
                                {
                                    doubledControllersIndexes.Add(importList.IndexOf(remote));
                                    controllerIncompatibleType = true;
                                }
                            }
                            if (shr433Onboard && !shr868Onboard)
                            {
                                if (remote.type != ERemoteType.STANDARD_433)
                                {
                                    doubledControllersIndexes.Add(importList.IndexOf(remote));
                                    controllerIncompatibleType = true;
                                }
                            }
                        }
                    }

                    if (doubledControllersIndexes.Count > 0)
                    {
                        string mess = "";
                        if(controllerDoubled) mess+= ViewHelper.MessageManager.GetMessage(EMaxMessages.DOUBLE_WARNING) + " ";
                        if(controllerIncompatibleType) mess += ViewHelper.MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_CONTROLLER_TYPE);
                        mainView.ShowAddingWarning(true, mess);
                    }
                    else
                    {
                        mainView.ShowAddingWarning(false, "");
                    }

                    // Accepted remotes take free records in ascending order and are listed in the
                    // adding panel; the false argument differs from the true used for a remote
                    // learned by pressing it.
                    for (int x = 0; x < importList.Count; x++)
                    {
                        if (!doubledControllersIndexes.Contains(x))
                        {
                            if (emptyControllersRecords.Count > 0)
                            {
                                importList[x].record = emptyControllersRecords[0];
                                controllersWorkList[emptyControllersRecords[0]] = importList[x];
                                mainView.AddRemoteControllerToAddingList(controllersWorkList[emptyControllersRecords[0]], false);
                                emptyControllersRecords.RemoveAt(0);
                            }
                            else
                            {
                                // Placement stops once free records run out; later entries of the
                                // import list are left out.
                                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_EMPTY_RECORDS_AVAILABLE), true);
                                break;
                            }
                        }
                    }
                    
                    

                }
            }

            // The wait window closes before the outcome is shown, whether or not anything was
            // read.
            mainView.ShowWaitWindow(false, "");

            // Nothing is sent yet: importInProgress marks the staging list as an import, and the
            // remotes are written only when FromRemoteEditTab_SaveRemotes runs, which clears this
            // flag.
            if (controllersWorkList.Count > 0)
            {
                importInProgress = true;
                mainView.UpdateAddingCounter(false, 0);
                // The info line shows the import label and the staged count, e.g. "[12]" for
                // twelve remotes; FromAddRemoteTab_RemoveControllerFromList refreshes this count.
                mainView.UpdateAddingRemoteInfo(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.IMPORT_LIST) + " [" + controllersWorkList.Count.ToString() + "]");
                mainView.ShowWorkingOnControllerList(false);
                mainView.AddRemoteControllerPerformLayout();
            }
            else
            {
                // An import that yields no placeable remote shows only this warning;
                // importInProgress stays false.
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONTROLLERS_TO_IMPORT), true);
            }
        }

        /// <summary>
        /// Metoda pozwalająca eksportować piloty do zewnętrznego pliku
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <param name="positionsToExport">Lista indeksów pilotów do eksportu</param>
        public void FromRemotesTab_ExportRemotes(string filePath, List<int> positionsToExport)
        {
            // Export writes only in the first format; nothing is written and no message is shown
            // when the receiver list is empty or no requested record exists.
            if (receiversControllers.Count > 0)
            {
                FlexFileReader flexReader = new FlexFileReader();
                List<PrivozaRemoteRecord> exportList = new List<PrivozaRemoteRecord>();

                // Output order follows receiversControllers, not the order of positionsToExport;
                // unknown record numbers are ignored.
                foreach (int record in receiversControllers.Keys)
                {
                    if (positionsToExport.Contains(record))
                    {
                        exportList.Add(receiversControllers[record]);
                    }
                }

                if (exportList.Count > 0)
                {
                    // The first-format writer is used whatever extension filePath has.
                    flexReader.SaveFlexFile(filePath, exportList, true);
                }
            }
        }

        /// <summary>
        /// Metoda uruchamiająca procedurę edytowania pilotów (jednego lub wielu)
        /// </summary>
        /// <param name="controllersRecords">Indeksy pilotów do edycji</param>
        public void FromRemotesTab_EditRemotes(List<int> controllersRecords)
        {
           //Check compatibility...
            bool compatible = true;
            // Editing needs at least one selected record, and all selected remotes must share one
            // type so they can share one binding layout.
            if(controllersRecords.Count > 0)
            {
                // The first record's type becomes the type of the whole edit session;
                // FromRemoteEditTab_ChangeBindingSlotButtonNumber reads it later. Every selected
                // record number is expected to exist in receiversControllers.
                currentlyProcessedControllerType = receiversControllers[controllersRecords[0]].type;

                foreach (int record in controllersRecords)
                {
                    if (receiversControllers[record].type != currentlyProcessedControllerType)
                    {
                        compatible = false;
                        break;
                    }
                }

                if (compatible)
                {
                    // The staging list is rebuilt to hold exactly the selected remotes, keyed by
                    // their current record numbers.
                    controllersWorkList.Clear();
                    mainView.ClearAddedControllerList();

                    foreach (int record in controllersRecords)
                    {
                        // Each remote is staged as a new object built from the stored one, leaving
                        // the receiversControllers entry as the reference that the revert branches
                        // of the binding update methods read from.
                        PrivozaRemoteRecord _remote = new PrivozaRemoteRecord(receiversControllers[record]);
                        controllersWorkList[record] = _remote;
                        mainView.AddRemoteControllerToAddingList(controllersWorkList[record], false);
                    }

                    // Free records are refreshed so a position change through
                    // Set_selected_position_number offers only unused records.
                    emptyControllersRecords.Clear();
                    emptyControllersRecords = GetEmptyControllersRecords();

                    // Several remotes: the view gets one merged binding layout in which any value
                    // that differs between remotes is shown as -1. One remote: its own data is
                    // shown instead.
                    if (controllersRecords.Count > 1)
                    {
                        // The first remote's lock flags and sorted bindings form the baseline
                        // every other remote is compared against.
                        bool firstRemoteAddingLock = controllersWorkList[controllersRecords[0]].remoteAddingLock;
                        bool firstAdministrativeLock = controllersWorkList[controllersRecords[0]].administrativeLock;
                        // Only the first remote's bindings are sorted by button number; the other
                        // remotes are compared by list position x below.
                        controllersWorkList[controllersRecords[0]].buttonsBindings.Sort(CompareButtons);
                        PrivozaButtonActionBindings[] firstControllerBindings = controllersWorkList[controllersRecords[0]].buttonsBindings.ToArray();
                        List<PrivozaButtonActionBindings> bindings = new List<PrivozaButtonActionBindings>();
                        for (int x = 0; x < firstControllerBindings.Length; x++)
                        {
                            // The merged bindings are new objects, so marking differences with -1
                            // does not change the first remote's own bindings.
                            PrivozaButtonActionBindings binding = new PrivozaButtonActionBindings(firstControllerBindings[x].buttonNumber,
                                firstControllerBindings[x].channelAction[0], firstControllerBindings[x].channelAction[1], firstControllerBindings[x].channelAction[2], firstControllerBindings[x].channelAction[3],
                                false, firstControllerBindings[x].GetEnablesBle());
                            bindings.Add(binding);
                        }
                        //---lista porównań o tej samej długości co lista powiązań
                        List<BindingsComparer> matchesList = new List<BindingsComparer>();
                        // One counter object per binding slot, counting how many remotes differ
                        // from the baseline on each channel and on the BLE flag.
                        for (int x = 0; x < bindings.Count; x++)
                        {
                            BindingsComparer matcher = new BindingsComparer();
                            matchesList.Add(matcher);
                        }

                        //---wyszukiwanie różnic między pilotami
                        bool remoteAddingLockSame = true;
                        bool administrativeLockSame = true;
                        // The baseline remote is compared with itself too, which adds nothing to
                        // any counter.
                        foreach (int record in controllersWorkList.Keys)
                        {
                            if (controllersWorkList[record].remoteAddingLock != firstRemoteAddingLock)
                            {
                                remoteAddingLockSame = false;
                            }
                            if (controllersWorkList[record].administrativeLock != firstAdministrativeLock)
                            {
                                administrativeLockSame = false;
                            }
                            for (int x = 0; x < controllersWorkList[record].buttonsBindings.Count; x++)
                            {
                                // Slots beyond the baseline's binding count are not compared, so
                                // extra buttons on other remotes do not affect the merged view.
                                if (x < bindings.Count)
                                {
                                    matchesList[x].number = bindings[x].buttonNumber;

                                    // Example: if button 1 has action 3 on channel 0 in the first
                                    // remote and 0 in a second one, channels[0] of slot 0 becomes
                                    // 1 and the merged value turns into -1.
                                    if (controllersWorkList[record].buttonsBindings[x].channelAction[0] != bindings[x].channelAction[0])
                                    {
                                        matchesList[x].channels[0]++;
                                    }
                                    if (controllersWorkList[record].buttonsBindings[x].channelAction[1] != bindings[x].channelAction[1])
                                    {
                                        matchesList[x].channels[1]++;
                                    }
                                    if (controllersWorkList[record].buttonsBindings[x].channelAction[2] != bindings[x].channelAction[2])
                                    {
                                        matchesList[x].channels[2]++;
                                    }
                                    if (controllersWorkList[record].buttonsBindings[x].channelAction[3] != bindings[x].channelAction[3])
                                    {
                                        matchesList[x].channels[3]++;
                                    }
                                    if (controllersWorkList[record].buttonsBindings[x].enablesBle != bindings[x].enablesBle)
                                    {
                                        matchesList[x].enablesBle++;
                                    }
                                }
                            }
                        }

                        // Both lists were created with the same length above, so this condition
                        // holds.
                        if (matchesList.Count == bindings.Count)
                        {
                            for (int x = 0; x < matchesList.Count; x++)
                            {
                                if (matchesList[x].channels[0] != 0)
                                {
                                    bindings[x].channelAction[0] = -1;
                                }
                                if (matchesList[x].channels[1] != 0)
                                {
                                    bindings[x].channelAction[1] = -1;
                                }
                                if (matchesList[x].channels[2] != 0)
                                {
                                    bindings[x].channelAction[2] = -1;
                                }
                                if (matchesList[x].channels[3] != 0)
                                {
                                    bindings[x].channelAction[3] = -1;
                                }
                                if (matchesList[x].enablesBle != 0)
                                {
                                    bindings[x].enablesBle = -1;
                                }
                            }
                        }

                        // Lock flags are passed as tri-state ints: 1 set, 0 clear, -1 mixed.
                        // FromRemoteEditTab_SaveRemotes leaves each remote's own flag unchanged
                        // when it receives a value other than 0 or 1.
                        int remoteAddingLockToSet, administrativeLockToSet;
                        if (remoteAddingLockSame)
                        {
                            if (firstRemoteAddingLock) remoteAddingLockToSet = 1;
                            else remoteAddingLockToSet = 0;
                        }
                        else
                        {
                            remoteAddingLockToSet = -1;//checkbox nie jest wypełniony
                        }
                        if (administrativeLockSame)
                        {
                            if (firstAdministrativeLock) administrativeLockToSet = 1;
                            else administrativeLockToSet = 0;
                        }
                        else
                        {
                            administrativeLockToSet = -1;//checkbox nie jest wypełniony
                        }


                        // The merged layout is shown with the shared type, the lock states and the
                        // receiver's auto BLE-off setting; the counter is hidden and the
                        // multi-edit label replaces the remote info.
                        mainView.SetWorkingOnControllerBindings(currentlyProcessedControllerType, bindings, remoteAddingLockToSet, administrativeLockToSet, false, true, receiverProperties.autoBleOff);
                        mainView.UpdateAddingCounter(false, 0);
                        mainView.UpdateAddingRemoteInfo(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.MULTIEDITION));
                        mainView.ShowAddingWarning(false, "");
                        mainView.SetControllerEditMode(true);
                        mainView.ShowWorkingOnControllerList(true);

                    }
                    else
                    {
                        int remoteAddingLockToSet, administrativeLockToSet;
                        // Single remote: its locks are passed as 1 or 0 directly, and its serial,
                        // record and description are shown for individual editing.
                        if (controllersWorkList[controllersRecords[0]].remoteAddingLock) remoteAddingLockToSet = 1;
                        else remoteAddingLockToSet = 0;
                        if (controllersWorkList[controllersRecords[0]].administrativeLock) administrativeLockToSet = 1;
                        else administrativeLockToSet = 0;
                        mainView.SetWorkingOnControllerData(controllersWorkList[controllersRecords[0]].serial, controllersRecords[0], controllersWorkList[controllersRecords[0]].description);
                        // Sorted on the staged object before display, so the slots appear in
                        // button-number order.
                        controllersWorkList[controllersRecords[0]].buttonsBindings.Sort(CompareButtons);
                        mainView.SetWorkingOnControllerBindings(currentlyProcessedControllerType, controllersWorkList[controllersRecords[0]].buttonsBindings, 
                            remoteAddingLockToSet, administrativeLockToSet, true, false, receiverProperties.autoBleOff);
                        mainView.SetControllerEditMode(true);
                        mainView.ShowWorkingOnControllerConfiguration(true);
                    }

                }
                else
                {
                    // Mixed types: the edit is refused with a three-part message and edit mode is
                    // switched off; the staging list is left untouched.
                    string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_EDIT_CONTROLLERS) 
                        + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.SELECTED_DIFFERENT_CONTROLLERS_TYPE)
                        + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.MULTIEDITION_IS_POSSIBLE_FOR);
                    mainView.ShowWarningMessage(mess, true);
                    mainView.ShowTestMessage("Lista pilotów do edycji zawiera piloty rónych typów. Nie można edytować pilotów.");
                    mainView.SetControllerEditMode(false);
                }
            }
            else
            {
                // No selection: a warning is shown and edit mode is switched off.
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONTROLLER_SELECTED), true);
                mainView.SetControllerEditMode(false);
            }
        }

        /// <summary>
        /// Comparison for List.Sort, ascending by button number; List.Sort does not keep the
        /// original order of equal button numbers.
        /// </summary>
        private static int CompareButtons(PrivozaButtonActionBindings x, PrivozaButtonActionBindings y)
        {
            return x.buttonNumber.CompareTo(y.buttonNumber);
        }

        /// <summary>
        /// Metoda wyświetla listę wolnych numerów przycisków do wyboru dla wskazanego slotu powiązań
        /// </summary>
        /// <param name="slot">Slot powiązanego przycisku</param>
        /// <param name="currentButtonNumber">Aktualny numer przycisku</param>
        public void FromRemoteEditTab_ChangeBindingSlotButtonNumber(int slot, string currentButtonNumber)
        {
            
            // Button numbers can be changed only when the edited type is DEFAULT; for every other
            // type this call does nothing.
            if (currentlyProcessedControllerType == ERemoteType.DEFAULT)
            {
                try
                {
                    // Remembered for Set_selected_button_number, which applies the chosen number
                    // to this slot in every staged remote.
                    editedSlotNumber = slot;
                    emptyButtonNumbers.Clear();


                    // The first staged remote's bindings decide which numbers are taken. An empty
                    // staging list makes countList[0] throw, which the catch turns into a warning.
                    List<int> countList = controllersWorkList.Keys.ToList();
                    bool numberAlreadyUsed;
                    // Candidates are 1 to 255 minus the numbers in use; e.g. with buttons 1, 2 and
                    // 3 bound, the offered list starts at 4 and holds 252 numbers.
                    for (int x = 1; x <= 255; x++)
                    {
                        numberAlreadyUsed = false;
                        foreach (PrivozaButtonActionBindings binding in controllersWorkList[countList[0]].buttonsBindings)
                        {
                            if (binding.buttonNumber == x)
                            {
                                numberAlreadyUsed = true;
                                break;
                            }
                        }
                        if (!numberAlreadyUsed)
                        {
                            emptyButtonNumbers.Add(x);
                        }
                    }
                    // Set_selected_button_number, part of INumberSelectorCallback, later reads
                    // editedSlotNumber to apply the chosen number.
                    mainView.ShowSelectButtonNumber(emptyButtonNumbers, currentButtonNumber);
                }
                catch (Exception e)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    mainView.ShowTestMessage("Nie można zmienić pozycji pilota (podczas dodawania): " + e.Message);
                }
            }
        }

        /// <summary>
        /// Metoda pozwala zmienić wartości powiązań pilotów (wybranych do edytowania) w ramach ekranu edycji
        /// </summary>
        /// <param name="buttonNumber">Podany przyciask w pamięci odbiornika</param>
        /// <param name="channel">Podany kanał wyjściowy</param>
        /// <param name="action">Powiązania dla kanału wyjściowego</param>
        public void FromRemoteEditTab_UpdateControllerBinding(int buttonNumber, int channel, int action)
        {
            // A non-negative action is applied to every staged remote; a negative action (the
            // indeterminate state of a multi-edit) reverts the channel to each remote's stored
            // value.
            if (action >= 0)
            {
                try
                {
                    // The key list is copied first, so the loop only reads the dictionary keys
                    // through that copy.
                    List<int> countList = controllersWorkList.Keys.ToList();
                    foreach (int record in countList)
                    {
                        int bindingSet = -1;
                        // The binding is found by button number, not by slot; staged remotes
                        // without this button are left unchanged.
                        for (int x = 0; x < controllersWorkList[record].buttonsBindings.Count; x++)
                        {
                            if (controllersWorkList[record].buttonsBindings[x].buttonNumber == buttonNumber)
                            {
                                bindingSet = x;
                                break;
                            }
                        }
                        if (bindingSet >= 0)
                        {
                            // channel indexes channelAction, which this class uses with indices 0
                            // to 3; an index outside the array throws and is reported by the catch
                            // below.
                            controllersWorkList[record].buttonsBindings[bindingSet].channelAction[channel] = action;
                        }
                    }
                }
                catch (Exception e)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    mainView.ShowTestMessage("Błąd podczas aktualizacji powiązań (FromRemoteEditTab_UpdateControllerBinding): " + e.Message);
                }
            }
            else
            {
                try
                {
                    List<int> countList = controllersWorkList.Keys.ToList();
                    foreach (int x in countList)
                    {
                        // Each staged remote is matched to its stored version by serial; staged
                        // remotes not yet in the receiver, such as ones being added or imported,
                        // are left unchanged.
                        foreach (int record in this.receiversControllers.Keys)
                        {
                            if (receiversControllers[record].serial == controllersWorkList[x].serial)
                            {
                                int bindingSet = -1;
                                // The slot found by button number in the staged remote is also
                                // used as the slot index into the stored remote's bindings.
                                for (int y = 0; y < controllersWorkList[x].buttonsBindings.Count; y++)
                                {
                                    if (controllersWorkList[x].buttonsBindings[y].buttonNumber == buttonNumber)
                                    {
                                        bindingSet = y;
                                        break;
                                    }
                                }
                                if (bindingSet >= 0)
                                {
                                    controllersWorkList[x].buttonsBindings[bindingSet].channelAction[channel] = receiversControllers[record].buttonsBindings[bindingSet].channelAction[channel];
                                }
                                // Only the first stored remote with that serial is used.
                                break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    mainView.ShowTestMessage("Bład podczas aktualizacji powiązań (FromRemoteEditTab_UpdateControllerBinding): " + e.Message);
                }
            }
        }

        /// <summary>
        /// Metoda pozwala zmienić wartości informacji o aktywacji BLE po aktywacji pilota  
        /// </summary>
        /// <param name="buttonNumber">Podany przyciask w pamięci odbiornika</param>
        /// <param name="action">Powiązania dla kanału wyjściowego</param>
        public void FromRemoteEditTab_UpdateControllerEnablesBle(int buttonNumber, int action)
        {
            // Same two branches as FromRemoteEditTab_UpdateControllerBinding, applied to the
            // per-button BLE flag instead of a channel action.
            if (action >= 0)
            {
                try
                {
                    List<int> countList = controllersWorkList.Keys.ToList();
                    foreach (int record in countList)
                    {
                        int bindingSet = -1;
                        for (int x = 0; x < controllersWorkList[record].buttonsBindings.Count; x++)
                        {
                            if (controllersWorkList[record].buttonsBindings[x].buttonNumber == buttonNumber)
                            {
                                bindingSet = x;
                                break;
                            }
                        }
                        if (bindingSet >= 0)
                        {
                            // enablesBle is an int, so the merged multi-edit view can hold -1 in
                            // it for a mixed value.
                            controllersWorkList[record].buttonsBindings[bindingSet].enablesBle = action;
                        }
                    }
                }
                catch (Exception e)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    mainView.ShowTestMessage("Błąd podczas aktualizacji powiązań (FromRemoteEditTab_UpdateControllerBinding): " + e.Message);
                }
            }
            else
            {
                try
                {
                    List<int> countList = controllersWorkList.Keys.ToList();
                    foreach (int x in countList)
                    {
                        foreach (int record in this.receiversControllers.Keys)
                        {
                            if (receiversControllers[record].serial == controllersWorkList[x].serial)
                            {
                                int bindingSet = -1;
                                for (int y = 0; y < controllersWorkList[x].buttonsBindings.Count; y++)
                                {
                                    if (controllersWorkList[x].buttonsBindings[y].buttonNumber == buttonNumber)
                                    {
                                        bindingSet = y;
                                        break;
                                    }
                                }
                                if (bindingSet >= 0)
                                {
                                    // Reverts the BLE flag from the stored remote at the same slot
                                    // index, as the binding revert does for channel actions.
                                    controllersWorkList[x].buttonsBindings[bindingSet].enablesBle = receiversControllers[record].buttonsBindings[bindingSet].enablesBle;
                                }
                                break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    mainView.ShowTestMessage("Bład podczas aktualizacji powiązań (FromRemoteEditTab_UpdateControllerBinding): " + e.Message);
                }
            }
        }

        /// <summary>
        /// Metoda pozwala zmienić numeru przycisku w powiązaniach
        /// </summary>
        /// <param name="slot">Slot powiązanego przycisku</param>
        /// <param name="buttonNumber">Nowy numer przycisku</param>
        public void FromRemoteEditTab_UpdateControllerBindedButtonNumber(int slot, int buttonNumber)
        {
            // slot is a position in each staged remote's binding list, so every staged remote gets
            // the same number at that position. A remote with fewer bindings throws after earlier
            // remotes were already changed, and the catch reports it.
            try
            {
                List<int> countList = controllersWorkList.Keys.ToList();
                foreach (int x in countList)
                {
                    controllersWorkList[x].buttonsBindings[slot].buttonNumber = buttonNumber;
                }
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Bład podczas aktualizacji numeru przycisku powiązań (FromRemoteEditTab_UpdateControllerBindedButtonNumber): " + e.Message);
            }
        }

        /// <summary>
        /// Metoda zapisująca zmiany w locie i wykonująca update wysyłając odpowiedni rekord 
        /// </summary>
        /// <param name="remoteAddingLock">Wartość flagi blokady dodawania pilotów</param>
        /// <param name="administrativeLock">Wartość flagi blokady cofności (pilota)</param>
        public void FromRemoteEditTab_SaveRemotes(int remoteAddingLock, int administrativeLock)
        {
            // Commits the staging list: applies the lock choices, finds stale records of moved
            // remotes, then sends or stores everything.
            try
            {
                // Stale records found below are collected here; the list is cleared first so an
                // earlier selection is not wiped again.
                controllerRecordsToWipe.Clear();

                List<int> countList = controllersWorkList.Keys.ToList();
                foreach (int record in countList)
                {
                    // 0 clears and 1 sets the flag on every staged remote; any other value, such
                    // as -1 from a mixed checkbox, keeps each remote's own value.
                    if (remoteAddingLock == 0)
                    {
                        controllersWorkList[record].remoteAddingLock = false;
                    }
                    else if (remoteAddingLock == 1)
                    {
                        controllersWorkList[record].remoteAddingLock = true;
                    }

                    if (administrativeLock == 0)
                    {
                        controllersWorkList[record].administrativeLock = false;
                    }
                    else if (administrativeLock == 1)
                    {
                        controllersWorkList[record].administrativeLock = true;
                    }

                    //----usuwanie pilotów o rozpoznanych seriach---------
                    foreach (int rec in receiversControllers.Keys)
                    {
                        // A staged remote whose serial is stored under a different record has been
                        // moved, e.g. from record 12 to 30 via Set_selected_position_number;
                        // record 12 is queued for deletion and record 30 is sent.
                        if (receiversControllers[rec].serial == controllersWorkList[record].serial)
                        {
                            if (rec != record)
                            {
                                controllerRecordsToWipe.Add(rec);
                                // Only the first other record holding that serial is queued.
                                break;
                            }
                        }
                    }
                }

                // Every staged record is sent, whether it changed or not.
                controllerRecordsToSend.Clear();
                controllerRecordsToSend = controllersWorkList.Keys.ToList();

                // Saving ends any adding or import session, so later unbound-remote presses are
                // only logged.
                controllersAddingInProgress = false;
                importInProgress = false;

                if (!offlineWork)
                {
                    // With stale records present the wipe runs first and the update is queued;
                    // CheckRequestsFlags ranks wiping before remote updates, so the old record is
                    // removed before the new one is written.
                    if (controllerRecordsToWipe.Count > 0)
                    {
                        if (!communicationInProgress)
                        {
                            StartControllersWiping();
                            // Set after the wipe has started, so the update waits until the wipe
                            // ends and the link is idle.
                            controllersUpdateRequestActive = true;
                        }
                        else
                        {
                            // While a wipe is already running, neither flag is raised here.
                            if (!controllersRemovingInProgress)
                            {
                                controllerWipeRequestActive = true;
                                controllersUpdateRequestActive = true;
                            }
                        }
                    }
                    else
                    {
                        // No stale records: the staged remotes are sent right away or queued.
                        if (controllerRecordsToSend.Count > 0)
                        {
                            if (!communicationInProgress)
                            {
                                StartControllersUpdate();
                            }
                            else
                            {
                                if (!controllersUpdateInProgress) controllersUpdateRequestActive = true;
                            }
                        }
                    }
                }
                else
                {
                    // Offline: stale records are removed, staged remotes overwrite their records
                    // in memory, then the file is updated and fileData.remotes is pointed at
                    // receiversControllers.
                    foreach (int record in controllerRecordsToWipe)
                    {
                        receiversControllers.Remove(record);
                        mainView.RemoveRemoteRecord(record);
                        
                    }
                    foreach (int record in controllerRecordsToSend)
                    {
                        receiversControllers[record] = controllersWorkList[record];
                    }
                    // The file update takes all staged remotes in one call; the view refresh per
                    // remote follows.
                    backupManager.ModifyRemote(controllersWorkList.Values.ToList());
                    foreach (PrivozaRemoteRecord remote in controllersWorkList.Values.ToList())
                    {
                        mainView.UpdateRemoteRecord();
                    }
                    fileData.remotes = receiversControllers;
                }
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Nie można zaktualizować pilotów (aktualizacja powiązań): " + e.Message);
            }
        }
        #region Metody wewnętrzne dla zakładki pilotów
        /// <summary>
        /// Metoda sprwadza, czy podany pilot znajduje się już w kolejce na wgraniu
        /// </summary>
        /// <param name="serial">Numer seryjny pilota</param>
        /// <returns>Wartość true jeżeli jest w liście, false jeżeli nie ma go na liście</returns>
        private bool CheckIfControllerAlreadyExistOnReceiversControllersList(uint serial)
        {
            // Linear scan by serial over the receiver's records; used by the adding flow to reject
            // remotes already stored.
            bool result = false;
            List<int> countList = receiversControllers.Keys.ToList();
            foreach (int record in countList)
            {
                if (receiversControllers[record].serial == serial)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Metoda sprwadza, czy podany pilot znajduje się już w kolejce na dodanie
        /// </summary>
        /// <param name="serial">Numer seryjny pilota</param>
        /// <returns>Wartość true jeżeli jest w liście, false jeżeli nie ma go na liście</returns>
        private bool CheckIfControllerAlreadyExistOControllersAddingList(uint serial)
        {
            // Same scan over the staging list, so a remote already queued for adding is not
            // counted twice.
            bool result = false;
            List<int> countList = controllersWorkList.Keys.ToList();
            foreach (int record in countList)
            {
                if (controllersWorkList[record].serial == serial)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Metoda pobiera indeksy wolnych rekordów
        /// </summary>
        /// <returns>Indeksy pustych rekordów</returns>
        private List<int> GetEmptyControllersRecords()
        {
            // Record numbers span 1 to 1200. For a receiver holding records 1, 2 and 5 the result
            // starts 3, 4, 6 and holds 1197 numbers; an empty receiver yields all 1200.
            List<int> tmpList = new List<int>();
            for (int x = 1; x <= 1200; x++)
            {
                if (!receiversControllers.ContainsKey(x))
                {
                    tmpList.Add(x);
                }
            }
            return tmpList;
        }

        /// <summary>
        /// Metoda pobiera opis pilota do wyświetlenia
        /// </summary>
        /// <param name="serial">Numer seryjny pilota którego opis chce się uzyskać</param>
        /// <returns>Opis pilota</returns>
        private string GetControllerDescription(uint serial)
        {
            // Returns the description of the first stored remote with this serial, or an empty
            // string, which then shows as empty quotes in the event text.
            string result = "";
            List<int> countList = receiversControllers.Keys.ToList();
            foreach (int x in countList)
            {
                if (receiversControllers[x].serial == serial)
                {
                    result = receiversControllers[x].description;
                    break;
                }
            }
            return result;
        }
        #endregion
        #endregion
        #region Zakładka dodawania pilotów
        /// <summary>
        /// Metoda służąca do anulowania procedury dodawania pilotów
        /// </summary>
        public void FromAddRemoteTab_CancelAdding()
        {
            // Only the session flags are cleared; staged remotes stay in controllersWorkList and
            // reserved records are not returned to the free list.
            controllersAddingInProgress = false;
            importInProgress = false;
        }

        /// <summary>
        /// Metoda ustawiająca pozycję pilota w pamięci
        /// </summary>
        /// <param name="controllerCurrentPosition">Nowa pozycja</param>
        public void FromAddRemoteTab_ChangeControllerPosition(string controllerCurrentPosition)
        {
            try
            {
                // The current position is remembered for Set_selected_position_number, which moves
                // the staged remote from it; a non-numeric string throws and is reported.
                primaryControllerPosition = System.Convert.ToInt32(controllerCurrentPosition);
                // Offers the current free-record list, which already excludes records taken in
                // this session.
                mainView.ShowSelectRemotePosition(emptyControllersRecords, controllerCurrentPosition);
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Nie można zmienić pozycji pilota (podczas dodawania): " + e.Message);
            }
        }

        /// <summary>
        /// Metoda usuwająca pilota z list dodawanych (symulacja usunięcia pilota)
        /// </summary>
        /// <param name="position">Pozycja w pamięci odbiornika</param>
        public void FromAddRemoteTab_RemoveControllerFromList(string position)
        {
            try
            {
                int rec = Convert.ToInt32(position);
                // Only staged positions are removed from the list, but the view entry is removed
                // in any case.
                if (controllersWorkList.ContainsKey(rec))
                {
                    controllersWorkList.Remove(rec);
                    // The freed record is appended at the end, so the free list may no longer be
                    // ascending; allocation still takes its first entry.
                    emptyControllersRecords.Add(rec);
                    //Reset determination flag:
                    if (controllersWorkList.Count == 0 && controllersAddingInProgress)
                    {
                        // When the last staged remote is removed during adding, the next accepted
                        // press may again fix the remote type.
                        determineAddingControllerType = true;
                    }

                    // During an import the info line's count is refreshed after the removal.
                    if (importInProgress)
                    {
                        mainView.UpdateAddingRemoteInfo(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.IMPORT_LIST) + " [" + controllersWorkList.Count.ToString() + "]");
                    }
                }
                mainView.RemoveAddedControllerFromAddingList(position);
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Nie można usunąć pilota z listy dodawanych: " + e.Message);
            }

        }

        /// <summary>
        /// Metoda pozwala zmienić opis podanego pilota
        /// </summary>
        /// <param name="record">Rekord pilota w bazie odbiornika</param>
        /// <param name="newDescription">Nowy opis do ustawienia</param>
        public void FromAddRemoteTab_UpdateControllerDescription(string record, string newDescription)
        {
            try
            {
                // The description changes only on the staged remote; it reaches the receiver or
                // the file when the staging list is saved.
                int rec = Convert.ToInt32(record);
                if (controllersWorkList.ContainsKey(rec))
                {
                    controllersWorkList[rec].description = newDescription;
                }
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Błąd podczas aktualizowania opisu pilota: " + e.Message);
            }
        }
        #endregion
        #region Zakładka ustawień kanałów wyjściowych
        /// <summary>
        /// Metoda drukująca ustawienia kanałów wyjściowych
        /// </summary>
        /// <param name="uiMax">Aktualne ustawienia wyświetlane na ekranie</param>
        public void FromOutputsTab_PrintOutputs(PrivoZa.Helpers.UiData.UiMaxOutputs uiMax)
        {
            // Builds a print-only backup from the output values currently on screen rather than
            // from the receiver.
            bool dataConvertionResult = true;
            printData = new BackupData();

            try
            {
                
                printData.content = BackupContent.OUTPUT_SETTINGS;
                // Basic properties for the printout header come from the receiver online or from
                // the file offline.
                if(!offlineWork) printData.basicProperties = receiverProperties;
                else printData.basicProperties = fileData.basicProperties;
                // UI arrays are indexed 0 to 3 while the dictionary uses channel numbers 1 to 4.
                PrivozaOutputChannelProperties outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 1;
                outputChannel.name = uiMax.name[0];
                outputChannel.mode = uiMax.mode[0];
                outputChannel.activationTime = uiMax.activationTime[0];
                outputChannel.rememberOutState = uiMax.bistableRemeber[0];
                outputChannel.doubleClick = uiMax.doublePress[0];
                printData.outChannelsSettings[1] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 2;
                outputChannel.name = uiMax.name[1];
                outputChannel.mode = uiMax.mode[1];
                outputChannel.activationTime = uiMax.activationTime[1];
                outputChannel.rememberOutState = uiMax.bistableRemeber[1];
                outputChannel.doubleClick = uiMax.doublePress[1];
                printData.outChannelsSettings[2] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 3;
                outputChannel.name = uiMax.name[2];
                outputChannel.mode = uiMax.mode[2];
                outputChannel.activationTime = uiMax.activationTime[2];
                outputChannel.rememberOutState = uiMax.bistableRemeber[2];
                outputChannel.doubleClick = uiMax.doublePress[2];
                printData.outChannelsSettings[3] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 4;
                outputChannel.name = uiMax.name[3];
                outputChannel.mode = uiMax.mode[3];
                outputChannel.activationTime = uiMax.activationTime[3];
                outputChannel.rememberOutState = uiMax.bistableRemeber[3];
                outputChannel.doubleClick = uiMax.doublePress[3];
                printData.outChannelsSettings[4] = outputChannel;
            }
            catch
            {
                // Any exception while copying, such as a UI array shorter than four entries, turns
                // into the data-error warning below.
                dataConvertionResult = false;
            }

            string warningMessage = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION) + " ";
            warningMessage += ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR);

            if (dataConvertionResult)
            {
                // Same preview handling as remote printing: success opens the preview file,
                // failure shows the data-error warning.
                if (printManager.PrintMaxData(printData))
                {
                    string htmlFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
                    mainView.ShowPreviewData(htmlFileLocation);
                }
                else
                {
                    mainView.ShowWarningMessage(warningMessage, true);
                }
            }
            else
            {
                mainView.ShowWarningMessage(warningMessage, true);
            }
        }

        /// <summary>
        /// Metoda aktywuje kanał wyjściowy (w celach testowych)
        /// </summary>
        /// <param name="outNum">Wybrany kanał wyjściowy</param>
        public void FromOutputsTab_TestOutput(int outNum)
        {
            // Channel testing needs a live link; offline shows the offline warning.
            if (!offlineWork)
            {
                if (deviceIsConnected)
                {

                    // The activation frame is built once to send and once for the log; the second
                    // argument is fixed at 2 in this call.
                    deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchChannelActivation(outNum, 2)), this);
                    mainView.ShowTestMessage("Aktywacja kanału " + outNum);
                    mainView.ShowTestMessage("Wysyłam: " + PrivozaRequests.FetchChannelActivation(outNum, 2));
                    // The last frame is cleared, so a timeout or busy retry does not resend the
                    // activation.
                    lastSendedFrame = "";
                }
                else
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda zapisuje zmiany dokonane w kanałach wyjściowych i uruchamia procedurę wysłania do odbiornika
        /// </summary>
        /// <param name="uiMax">Aktualne ustawienia wyświetlane na ekranie</param>
        public void FromOutputsTab_SaveOutputsChanges(PrivoZa.Helpers.UiData.UiMaxOutputs uiMax)
        {
            //---konwersja danych i przygotowanie wysyłki---
            bool dataConvertionResult = true;
            // Channel values go into a new receiverData, replacing the shared object;
            // StartOutputsUpdate reads receiverData when it runs, so a queued update uses whatever
            // receiverData holds at that time.
            receiverData = new BackupData();
            try
            {
                receiverData.content = BackupContent.OUTPUT_SETTINGS;
                PrivozaOutputChannelProperties outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 1;
                outputChannel.name = uiMax.name[0];
                outputChannel.mode = uiMax.mode[0];
                outputChannel.activationTime = uiMax.activationTime[0];
                outputChannel.rememberOutState = uiMax.bistableRemeber[0];
                outputChannel.doubleClick = uiMax.doublePress[0];
                receiverData.outChannelsSettings[1] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 2;
                outputChannel.name = uiMax.name[1];
                outputChannel.mode = uiMax.mode[1];
                outputChannel.activationTime = uiMax.activationTime[1];
                outputChannel.rememberOutState = uiMax.bistableRemeber[1];
                outputChannel.doubleClick = uiMax.doublePress[1];
                receiverData.outChannelsSettings[2] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 3;
                outputChannel.name = uiMax.name[2];
                outputChannel.mode = uiMax.mode[2];
                outputChannel.activationTime = uiMax.activationTime[2];
                outputChannel.rememberOutState = uiMax.bistableRemeber[2];
                outputChannel.doubleClick = uiMax.doublePress[2];
                receiverData.outChannelsSettings[3] = outputChannel;

                outputChannel = new PrivozaOutputChannelProperties();
                outputChannel.number = 4;
                outputChannel.name = uiMax.name[3];
                outputChannel.mode = uiMax.mode[3];
                outputChannel.activationTime = uiMax.activationTime[3];
                outputChannel.rememberOutState = uiMax.bistableRemeber[3];
                outputChannel.doubleClick = uiMax.doublePress[3];
                receiverData.outChannelsSettings[4] = outputChannel;
            }
            catch
            {
                // Any exception while copying the UI arrays leads to the data-error warning
                // further down.
                dataConvertionResult = false;
            }


            if (dataConvertionResult)
            {
                //--- Dane dla odbiornika ---
                if (!offlineWork)
                {
                    // Sending starts with channel 1; each confirmation in On_data_received sends
                    // the next until channel 4, then all channels are read back.
                    if (!communicationInProgress)
                    {
                        StartOutputsUpdate();
                    }
                    else
                    {
                        // Queued only if no output sending is already running.
                        if (!outputsUpdateInProgress) outputsUpdateRequestActive = true;
                    }
                }
                else
                {
                    // Offline: the file is updated, fileData's output dictionary is replaced by
                    // the new one, and the view is refreshed for channels 1 to 4.
                    backupManager.ModifyOutputsSettings(receiverData.outChannelsSettings.Values.ToList());
                    fileData.outChannelsSettings = receiverData.outChannelsSettings;

                    mainView.UpdateOutputChannelProperties(receiverData.outChannelsSettings[1]);
                    mainView.UpdateOutputChannelProperties(receiverData.outChannelsSettings[2]);
                    mainView.UpdateOutputChannelProperties(receiverData.outChannelsSettings[3]);
                    mainView.UpdateOutputChannelProperties(receiverData.outChannelsSettings[4]);
                   
                }
            }
            else
            {
                string warningMessage = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR);
                mainView.ShowWarningMessage(warningMessage, true);
                mainView.ShowTestMessage("Błąd przy tworzeniu danych kanałów wyjściowych");
            }
        }
        #endregion
        #region Zakładka konfiguracji
        /// <summary>
        /// Metoda drukująca parametry podstawowe
        /// </summary>
        /// <param name="uiMax">Aktualne ustawienia wyświetlane na ekranie</param>
        public void FromConfigurationTab_PrintConfiguration(PrivoZa.Helpers.UiData.UiMaxConfig uiMax)
        {
            // Unlike the outputs print, success is set only when the whole try block has run.
            bool dataConvertionResult = false;
            printData = new BackupData();
            try
            {
                printData.content = BackupContent.BASIC_PROPERTIES;
                // Printed values come from the screen; PIN and galactic code are parsed as
                // hexadecimal, so text such as "12G4" fails and shows the data-error warning.
                printData.basicProperties.serialNumber = uiMax.serial;
                printData.basicProperties.deviceName = uiMax.name;
                printData.basicProperties.pin = System.Convert.ToInt32(uiMax.pin, 16);
                printData.basicProperties.galacticCode = System.Convert.ToInt32(uiMax.gCode, 16);
                printData.basicProperties.dateAndTime = uiMax.dateAndTime;
                printData.basicProperties.autoSummerTime = uiMax.autoTime;
                printData.basicProperties.globalRemotesAddingLock = uiMax.globalLock;
                printData.basicProperties.firmwareVersion = uiMax.firmwareVersion;
                dataConvertionResult = true;
            }
            catch (Exception e)
            {
                mainView.ShowTestMessage("Błąd przy drukowaniu konfiguracji (" + e.Message + ")");
            }
            string warningMessage = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION) + " ";
            warningMessage += ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR);

            if (dataConvertionResult)
            {
                if (printManager.PrintMaxData(printData))
                {
                    string htmlFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
                    mainView.ShowPreviewData(htmlFileLocation);
                }
                else
                {
                    mainView.ShowWarningMessage(warningMessage, true);
                }
            }
            else
            {
                mainView.ShowWarningMessage(warningMessage, true);
            }
        }

        /// <summary>
        /// Metoda pozwala ustawić wewnętrzny zegar urządzenia
        /// </summary>
        /// <param name="dateTime">Aktualny czas systemowy</param>
        public void FromConfigurationTab_SetAppTime(DateTime dateTime)
        {
            if (!offlineWork)
            {
                // The time is written into the current receiverData's basic properties, where
                // StartTimeUpdate reads it when it runs.
                receiverData.basicProperties.dateAndTime = dateTime;
                // Sent now if idle, otherwise queued unless a time update is already running.
                if (!communicationInProgress)
                {
                    StartTimeUpdate();
                }
                else
                {
                    if (!timeUpdateInProgress) timeUpdateRequestActive = true;
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda wykonuje reset odbiornika (przywrócenie ustawień fabrycznych)
        /// </summary>
        public void FromConfigurationTab_RestoreFactorySettings()
        {
            if (!offlineWork)
            {
                if (!communicationInProgress)
                {
                    // On the RECEIVER_RESET confirmation, On_data_received clears local data, sets
                    // the PIN to 0 and restarts the startup synchro.
                    StartReceiverReset();
                }
                else
                {
                    if (!receiverResetInProgress) receiverResetRequestActive = true;
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda pozwala pobrać nową wersję firmware ze wskazanego miejsca
        /// </summary>
        /// <param name="path">Ścieżka do miejsca na dysku gdzie pliki powinny zostać pobrane</param>
        public async void FromConfigurationTab_DownloadFirmware(string path)
        {
            // Downloads into path the firmware for the connected receiver's radio kind;
            // configurations mapped to -1 (0, 3 or unknown) are reported as no firmware available.
            bool result = false;
            mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.FIRMWARE_DOWNLOADING));
            int radioCfg = ConvertRadioConfigForDownloader(radioConfig);
            if (radioCfg >= 0)
            {
                // firmwareFilePath receives the downloaded file's path; an empty string means
                // nothing was downloaded.
                firmwareFilePath = await onlineUpdateManager.GetFirmwareFileFromWeb(path, radioCfg);

                if (firmwareFilePath.Length > 0)
                {
                    result = true;
                }
            }

            // The wait window is closed before the result is shown.
            mainView.ShowWaitWindow(false, "");
            if (result)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.FIRMWARE_DOWNLOADED), true);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_FIRMWARE_AVAILABLE), true);
            }
        }

        /// <summary>
        /// Metoda aktualizuje odbiornik nową wersją firmware
        /// </summary>
        /// <param name="firmwarePath">Ścieżka do lokalizacji plików</param>
        public void FromConfigurationTab_UpdateFirmware(string firmwarePath)
        {
            // Firmware update needs a live link; it starts by reading basic properties to learn
            // the receiver's active system partition.
            if (!offlineWork)
            {
                if (deviceIsConnected)
                {
                    // Path of the firmware archive, unpacked after the basic-properties reply
                    // arrives.
                    globalFirmwareFilePath = firmwarePath;
                    mainView.ShowTestMessage("Rozpoczynam update...");
                    // Tells the basic-properties handler in On_data_received to choose the
                    // partition file and begin sending packets.
                    firmwarePreliminaryInProgress = true;
                    // Set directly, so any procedure requested meanwhile waits in its request
                    // flag.
                    communicationInProgress = true;

                    deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchBasicProperties()), this);
                    lastSendedFrame = PrivozaRequests.FetchBasicProperties();
                    mainView.ShowTestMessage("Wysyłam: " + PrivozaRequests.FetchBasicProperties());
                    // The timeout timer guards the basic-properties request like any other
                    // exchange.
                    StartTimeoutTimer();
                }
                else
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda zapisująca dokonane zmiany i wykonuje wysyłanie do odbiornika
        /// </summary>
        /// <param name="maxConfig">Aktualne ustawienia wyświetlane na ekranie</param>
        public void FromConfigurationTab_SaveConfigurationChanges(PrivoZa.Helpers.UiData.UiMaxConfig maxConfig)
        {
            // The galactic code is validated only when it is enabled; otherwise gCodeValidation
            // stays 0 and the code is still parsed as hexadecimal below.
            int gCodeValidation = 0;
            if (maxConfig.gCodeOn) gCodeValidation = ValidatePin(maxConfig.gCode, true);

            if (gCodeValidation == 0)
            {

                // A new basic-properties object with name, galactic code, summer-time, global lock
                // and auto BLE-off replaces the one in receiverData, which StartBasicUpdate sends.
                receiverData.basicProperties = new PrivozaBasicProperties();
                receiverData.basicProperties.deviceName = maxConfig.name;
                // Hexadecimal parse, so "1A2B" becomes 6699.
                receiverData.basicProperties.galacticCode = System.Convert.ToInt32(maxConfig.gCode, 16);
                receiverData.basicProperties.autoSummerTime = maxConfig.autoTime;
                receiverData.basicProperties.globalRemotesAddingLock = maxConfig.globalLock;
                receiverData.basicProperties.autoBleOff = maxConfig.autoBleOff;

                // Online: sent now or queued; the basic-properties confirmation then triggers a
                // read-back of the receiver's settings.
                if (!offlineWork)
                {
                    if (!communicationInProgress)
                    {
                        StartBasicUpdate();
                    }
                    else
                    {
                        if (!basicUpdateInProgress) basicUpdateRequestActive = true;
                    }
                }
                else
                {
                    // Offline: the file and fileData are updated, receiverProperties points at the
                    // same object, and the view refreshes.
                    backupManager.ModifyBasicSettings(receiverData.basicProperties);
                    fileData.basicProperties = receiverData.basicProperties;
                    receiverProperties = fileData.basicProperties;
                    mainView.UpdateBasicSettings(receiverData.basicProperties, true);
                }

                // A successful validation hides any earlier galactic-code warning.
                mainView.ShowGCodeWarning(false, "");
            }
            else
            {
                string mess = "";
                // Both bits can be set together: "12345Z" gives length and character errors, so
                // both messages are shown.
                if ((gCodeValidation & INCORRECT_LENGTH) != 0)
                {
                    mess += ViewHelper.MessageManager.GetMessage(EMaxMessages.G_CODE_ERROR_LENGTH) + ". \r\n";
                }
                if ((gCodeValidation & NOT_ALLOWED_SYMBOLS) != 0)
                {
                    mess += ViewHelper.MessageManager.GetMessage(EMaxMessages.G_CODE_ERROR_CHARS) + ". ";
                }
                mainView.ShowGCodeWarning(true, mess);
            }
        }

        /// <summary>
        /// Metoda ustawia nowy PIN odbiornika
        /// </summary>
        /// <param name="pin">PIN odbiornika</param>
        public void FromConfigurationTab_SetNewPin(string pin)
        {
            bool pinAccepted = true;
            mainView.ShowTestMessage("Zmiana PIN: " + pin);
            // The PIN text is parsed as a decimal number.
            pinToUpdate = Convert.ToInt32(pin);
            // If the device is in the remembered list, its stored PIN is updated after the
            // receiver confirms the change (see the basic-properties confirmation in
            // On_data_received).
            if(memoryManager.CheckForDeviceExist(deviceAddress))
            {
                try
                {
                    updateRemeberedPin = true;
                }
                catch
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.PIN_ERROR), true);
                    pinAccepted = false;
                    mainView.ShowTestMessage("Błąd PIN. Anulowanie operacji");
                }
            }

            if (pinAccepted)
            {
                if (!offlineWork)
                {
                    if (!communicationInProgress)
                    {
                        // StartPinUpdate sends pinToUpdate formatted as four hexadecimal digits,
                        // e.g. 1234 is sent as "04D2".
                        StartPinUpdate();
                    }
                    else
                    {
                        // Queued only if no PIN update is already running.
                        if (!pinUpdateInProgress) pinUpdateRequestActive = true;
                    }
                }
                else
                {
                    string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                    mainView.ShowWarningMessage(message, true);
                }
            }
        }

        /// <summary>
        /// Metoda wyświetla plik z opisem nowości w ostatnim update firmware
        /// </summary>
        /// <param name="theme">Aktualnie wybrany kolor tła</param>
        public void FromConfigurationTab_ShowWhatNew(int theme)
        {
            // The what's-new file is shown only when CheckForFirmwareUpdate stored the result
            // "okok"; any other value, including the initial empty string, gives a warning.
            if (whatNewDownloadResult.Equals("okok"))
            {
                string htmlFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\";
                // Any theme value other than LIGHT selects the dark HTML variant in the
                // application-data folder.
                if (theme == (int)EThemeId.LIGHT) htmlFileLocation += "update_log_light.html";
                else htmlFileLocation += "update_log_dark.html";
                mainView.ShowWhatNewInffo(htmlFileLocation);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_WHAT_NEW_FILE_AVAILABLE), true);
            }
        }
        #endregion
        #region Zakładka zdarzeń 
        /// <summary>
        /// Metoda uruchamiająca procedurę wstępnej synchronizacji zdarzeń (100 ostatnich)
        /// </summary>
        public void FromEventsTab_NeedPreliminarySynchro()
        {
            // Runs once per connection until preliminaryEventsSynchroDone is set; offline it does
            // nothing and shows no warning.
            if (!offlineWork && !preliminaryEventsSynchroDone)
            {
                if (!communicationInProgress)
                {
                    StartPreliminaryEventsSynchro();
                }
                else
                {
                    // Queued only if no preliminary synchro is already running.
                    if (!preliminaryEventsSynchroInProgress) preliminaryEventSynchroRequest = true;
                }
                // The view is told a preliminary synchro was asked for; the full-synchro paths
                // pass false.
                mainView.SetSynchroTypeFlag(true);
            }
        }

        /// <summary>
        /// Metoda uruchamiająca procedurę pełnej synchronizacji zdarzeń
        /// </summary>
        public void FromEventsTab_NeedFullSynchro()
        {
            // Skipped once a full synchro has completed in this connection.
            if (!offlineWork && !fullEventsSynchroDone)
            {
                if (!communicationInProgress)
                {
                    StartFullEventsSynchro();
                }
                else
                {
                    if (!fullEventsSynchroIProgress)
                    {
                        fullEventsSynchroRequest = true;
                        // A pending preliminary request is cancelled because the full synchro also
                        // fetches the latest events.
                        preliminaryEventSynchroRequest = false;
                    }
                }
                mainView.SetSynchroTypeFlag(false);
            }
        }

        /// <summary>
        /// Metoda pozwalająca wywołać drukarkę wraz z pobranymi wcześniej danymi
        /// </summary>
        public void FromEventsTab_PrintEvents()
        {
            // Events are printed only after a full synchro; otherwise the print is remembered and
            // the synchro started, and the EVENTS_RECEIVED confirmation calls this method again.
            if (!offlineWork)
            {
                if (fullEventsSynchroDone)
                {
                    printData = new BackupData();
                    printData.content = BackupContent.EVENTS;
                    printData.basicProperties = receiverProperties;
                    printData.events.Clear();
                    // A non-empty eventsWorkList (the filtered view) is printed; when it is empty,
                    // all received events are printed.
                    if (eventsWorkList.Count > 0)
                    {
                        foreach (PrivozaEventRecord ev in eventsWorkList)
                        {
                            printData.events.Add(ev.record, ev);
                        }
                    }
                    else
                    {
                        // Events are keyed by their record number in the print data.
                        foreach (PrivozaEventRecord ev in receiversEvents)
                        {
                            printData.events.Add(ev.record, ev);
                        }
                    }

                    if (printManager.PrintMaxData(printData))
                    {
                        string htmlFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\preview\\preview.html";
                        mainView.ShowPreviewData(htmlFileLocation);
                    }
                    else
                    {
                        string warningMessage = ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION) + " ";
                        warningMessage += ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR);
                        mainView.ShowWarningMessage(warningMessage, true);
                    }
                }
                else
                {
                    // Remembered so the EVENTS_RECEIVED confirmation can re-run the print once all
                    // events are in.
                    eventsPrintRequestActive = true;
                    //...and do the sync...
                    if (!communicationInProgress)
                    {
                        StartFullEventsSynchro();
                    }
                    else
                    {
                        if (!fullEventsSynchroIProgress) fullEventsSynchroRequest = true;
                    }
                    mainView.SetSynchroTypeFlag(false);
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda filtrująca zdarzenia wg podanego ciągu znaków
        /// </summary>
        /// <param name="searchString">Ciągi testowe</param>
        /// <param name="startDate">Filtrowanie od</param>
        /// <param name="endDate">Filtrowanie do</param>
        /// <param name="eventsType">Wybrany typ zdarzenia</param>
        public void FromEventsTab_FilterEvents(string searchString, DateTime startDate, DateTime endDate, bool[] eventsType)
        {
            // Filtering is online only; the filter is stored first, so live events and the
            // post-synchro re-run use the same settings.
            if (!offlineWork)
            {
                eventsFilterValue = searchString;
                eventsFilterStartDate = startDate;
                eventsFilterEndDate = endDate;
                // eventsType must hold at least five flags; when this is called from
                // On_data_received the stored array itself is passed, so the loop copies it onto
                // itself.
                for (int x = 0; x < 5; x++)
                {
                    eventsFilterOptions[x] = eventsType[x];
                }

                // Filtering needs the full event list; without it the filter is remembered, a full
                // synchro is started or queued, and this method runs again from the
                // EVENTS_RECEIVED confirmation.
                if (fullEventsSynchroDone)
                {
                    mainView.ShowWaitWindow(true, PrivoZa.Properties.Messages.Prosze_czekac);
                    // An event is kept only if its index is in all three sets: text, type and
                    // date.
                    HashSet<int> searchFilterIndexes = new HashSet<int>();
                    HashSet<int> dateFilterIndexes = new HashSet<int>();
                    HashSet<int> typeFilterIndexes = new HashSet<int>();
                    HashSet<int> finalFilter = new HashSet<int>();

                    // Case-insensitive: both the search text and each description are upper-cased.
                    searchString = searchString.ToUpper();

                    if (searchString.Length > 0)
                    {
                        mainView.SetEventsFilterIndicator(true);
                    }
                    else
                    {
                        mainView.SetEventsFilterIndicator(false);
                    }
                    if (eventsFilterOptions[4])
                    {
                        mainView.SetEventsDateFilterIndicator(true);
                    }
                    else
                    {
                        mainView.SetEventsDateFilterIndicator(false);
                    }

                    // Indices are positions in receiversEvents.
                    for (int x = 0; x < receiversEvents.Count; x++)
                    {
                        if (searchString.Length > 0)
                        {
                            if (receiversEvents[x].description.ToUpper().Contains(searchString))
                            {
                                searchFilterIndexes.Add(x);
                            }
                        }
                        else
                        {
                            searchFilterIndexes.Add(x);
                        }

                        // Type rules: option 0 keeps remote-used events, option 1
                        // unbound-remote-used events, option 2 every other type; option 3 limits
                        // the first two to low battery. E.g. options 0 and 3 alone keep only
                        // remote-used events with low battery.
                        if (eventsType[0] && receiversEvents[x].type == EEventType.REMOTE_USED)
                        {
                            if (eventsType[3])
                            {
                                if (receiversEvents[x].batteryState == BatteryState.LOW)
                                {
                                    typeFilterIndexes.Add(x);
                                }
                            }
                            else
                            {
                                typeFilterIndexes.Add(x);
                            }
                        }
                        if (eventsType[1] && receiversEvents[x].type == EEventType.UNBINDED_REMOTE_USED)
                        {
                            if (eventsType[3])
                            {
                                if (receiversEvents[x].batteryState == BatteryState.LOW)
                                {
                                    typeFilterIndexes.Add(x);
                                }
                            }
                            else
                            {
                                typeFilterIndexes.Add(x);
                            }
                        }
                        if (eventsType[2] && receiversEvents[x].type != EEventType.REMOTE_USED && receiversEvents[x].type != EEventType.UNBINDED_REMOTE_USED)
                        {
                            typeFilterIndexes.Add(x);
                        }

                        if (eventsType[4])
                        {
                            // The date window is inclusive at both ends.
                            if (receiversEvents[x].dateTime >= startDate && receiversEvents[x].dateTime <= endDate)
                            {
                                dateFilterIndexes.Add(x);
                            }
                        }
                        else
                        {
                            dateFilterIndexes.Add(x);
                        }

                        if (searchFilterIndexes.Contains(x) && typeFilterIndexes.Contains(x) && dateFilterIndexes.Contains(x))
                        {
                            finalFilter.Add(x);
                        }
                    }

                    // The work list is rebuilt from the passing indices.
                    eventsWorkList.Clear();
                    foreach (int index in finalFilter)
                    {
                        eventsWorkList.Add(receiversEvents[index]);
                    }
                    
                    // While the flag is set, live events in On_data_received are not added to
                    // eventsWorkList, so the sheet refresh sees a stable list.
                    lockEventWorkList = true;
                    mainView.UpdateEventsSheet();
                    lockEventWorkList = false;
                    mainView.ShowWaitWindow(false, "");
                }
                else
                {
                    // The filter runs after the synchro completes, from the EVENTS_RECEIVED
                    // confirmation.
                    eventsFilterRequestActive = true;
                    //...and do the sync...
                    if (!communicationInProgress)
                    {
                        StartFullEventsSynchro();
                    }
                    else
                    {
                        if (!fullEventsSynchroIProgress) fullEventsSynchroRequest = true;
                    }
                    mainView.SetSynchroTypeFlag(false);
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        /// <summary>
        /// Metoda anulująca uprzednio ustawione filtrowanie
        /// </summary>
        public void FromEventsTab_ClearEventsFilter()
        {
            // Restores all received events but keeps the stored filter fields, so later live
            // events are still tested against them before being added.
            eventsWorkList.Clear();
            foreach (PrivozaEventRecord record in receiversEvents)
            {
                eventsWorkList.Add(record);
            }
            mainView.SetEventsFilterIndicator(false);
            lockEventWorkList = true;
            mainView.UpdateEventsSheet();
            lockEventWorkList = false;
        }

        /// <summary>
        /// Metoda pozwalająca zapisać wyniki filtrowania w pliku
        /// </summary>
        /// <param name="filePath">Docelowa lokalizacja pliku</param>
        public void FromEventsTab_ExportEvents(string filePath)
        {
            if (!offlineWork)
            {
                if (fullEventsSynchroDone)
                {
                    // Header text: device name followed by the serial number in parentheses.
                    string deviceInfo = receiverProperties.deviceName + " (" + receiverProperties.serialNumber + ")";
                    // The current eventsWorkList is exported, so an active filter limits the
                    // export.
                    if (!EventsExportFileManager.ExportEventsData(filePath, deviceInfo, eventsWorkList))
                    {
                        mainView.ShowTestMessage("Błąd podczas eksportu zdarzeń");
                        mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                    }
                }
                else
                {
                    eventsExportRequestActive = true;
                    // Remembered for the re-call after the synchro completes.
                    eventsExportFilePath = filePath;
                    //...and do the sync...
                    if (!communicationInProgress)
                    {
                        StartFullEventsSynchro();
                    }
                    else
                    {
                        if (!fullEventsSynchroIProgress) fullEventsSynchroRequest = true;
                    }
                    mainView.SetSynchroTypeFlag(false);
                }
            }
            else
            {
                string message = ViewHelper.MessageManager.GetMessage(EMaxMessages.OFFLINE_WORK) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION);
                mainView.ShowWarningMessage(message, true);
            }
        }

        #endregion
        #region Zakładka pliku
        /// <summary>
        /// Metoda pozwalająca na tworzenie pliku backup
        /// </summary>
        /// <param name="content">Zawartość backup</param>
        /// <param name="filePath">Ścieżka tworzenia pliku</param>
        public async void FromFileTab_SaveBackupCopy(bool[] content, string filePath)
        {

            // content holds three choices: index 0 remotes, 1 output settings, 2 basic properties;
            // each chosen section is ORed into the content mask.
            try
            {
                // Offline the file's outputs and properties are copied into the receiver fields,
                // so the same code below saves either source.
                if (offlineWork)
                {
                    receiverOutputs = fileData.outChannelsSettings;
                    receiverProperties = fileData.basicProperties;
                }

                // A fresh receiverData is built for the save, replacing the shared object.
                receiverData = new BackupData();

                if (content[0])
                {
                    receiverData.content |= BackupContent.REMOTES;
                    // Remotes always come from receiversControllers, which holds the file's
                    // remotes in offline mode.
                    receiverData.remotes = receiversControllers;

                    
                }
                if (content[1])
                {
                    receiverData.content |= BackupContent.OUTPUT_SETTINGS;
                    receiverData.outChannelsSettings = receiverOutputs;
                }
                if (content[2])
                {
                    receiverData.content |= BackupContent.BASIC_PROPERTIES;
                    receiverData.basicProperties = receiverProperties;
                }

                mainView.ShowWaitWindow(true, PrivoZa.Properties.Messages.Zapisywanie_pliku);
                // Saving runs on a thread-pool task; the wait window closes after it completes.
                await Task.Run(() => { backupManager.SaveBackupData(filePath, receiverData, false); });
                mainView.ShowWaitWindow(false, "");
                // Save errors are reported through the error flag of the saved data.
                if (receiverData.error) mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
            }
            catch (Exception ex)
            {
                // Any exception, e.g. from a content array shorter than three entries, shows a
                // warning plus a test message.
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Bład podczas tworzenia pliku backup" + ex.Message);
            }
        }

        /// <summary>
        /// Metoda umożliwiająca wczytywanie pliku backup
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <param name="loadRemotes">Informacja wskazująca dokonanie wyboru, czy zaczytywać zawartość Pilotów</param>
        /// <param name="loadOutputs">Informacja wskazująca dokonanie wyboru, czy zaczytywać zawartość Kanałów</param>
        /// <param name="loadConfig">Informacja wskazująca dokonanie wyboru, czy zaczytywać zawartość Konfiguracji</param>
        public async void FromFileTab_LoadBackupCopy(string filePath, bool loadRemotes, bool loadOutputs, bool loadConfig)
        {
            // The file is read synchronously; a null result means nothing is applied and nothing
            // is shown.
            receiverData = backupManager.LoadDataFromFile(filePath);
            if (receiverData != null)
            {
                if (!offlineWork)
                {
                    // A section is applied only if it was chosen and is present in the file; the
                    // mask test is used because one file can hold several sections.
                    if (loadConfig && ((receiverData.content & BackupContent.BASIC_PROPERTIES) != 0)) //nie porównujemy, ponieważ flagi mogą być razem
                    {
                        // When connected, each Start method sets communicationInProgress, so only
                        // the first section started here runs at once and later sections fall into
                        // request flags.
                        if (!communicationInProgress)
                        {
                            StartBasicUpdate();
                        }
                        else
                        {
                            if (!basicUpdateInProgress) basicUpdateRequestActive = true;
                        }
                    }
                    if (loadOutputs && ((receiverData.content & BackupContent.OUTPUT_SETTINGS) != 0))
                    {
                        if (!communicationInProgress)
                        {
                            StartOutputsUpdate();
                        }
                        else
                        {
                            if (!outputsUpdateInProgress) outputsUpdateRequestActive = true;
                        }
                    }
                    // Remotes replace the whole sheet: the file's remotes are staged, everything
                    // on the receiver is wiped with one delete-all frame, then the staged remotes
                    // are sent.
                    if (loadRemotes && ((receiverData.content & BackupContent.REMOTES) != 0))
                    {
                        controllersWorkList.Clear();

                        foreach (PrivozaRemoteRecord controller in receiverData.remotes.Values.ToList())
                        {
                            // Only remotes for radios present on the receiver are staged: 433
                            // standard remotes need the 433 radio, every other type the 868 radio;
                            // the rest are dropped.
                            if (shr433Onboard)
                            {
                                if (controller.type == ERemoteType.STANDARD_433)
                                    controllersWorkList[controller.record] = controller;
                            }
                            if (shr868Onboard)
                            {
                                if (controller.type != ERemoteType.STANDARD_433)
                                    controllersWorkList[controller.record] = controller;
                            }                            
                        }

                        if (controllersWorkList.Count > 0)
                        {
                            controllerRecordsToSend.Clear();
                            controllerRecordsToSend = controllersWorkList.Keys.ToList();
                            controllerRecordsToWipe.Clear();
                            // The wipe uses the delete-all frame, so the per-record list is left
                            // empty.
                            removeAllControllers = true;
                            if (!communicationInProgress)
                            {
                                StartControllersWiping();
                                // The update is queued behind the wipe; CheckRequestsFlags ranks
                                // wiping first.
                                controllersUpdateRequestActive = true;
                            }
                            else
                            {
                                // When busy, both flags are raised and removeAllControllers stays
                                // set until the wipe starts.
                                controllerWipeRequestActive = true;
                                controllersUpdateRequestActive = true;
                            }
                        }
                    }
                }
                else
                {
                    // Offline: chosen sections replace fileData's sections; an exception shows a
                    // data-error warning.
                    try
                    {
                        if (loadConfig && ((receiverData.content & BackupContent.BASIC_PROPERTIES) != 0))
                        {
                            fileData.basicProperties = receiverData.basicProperties;
                            mainView.UpdateBasicSettings(fileData.basicProperties, true);
                        }
                        if (loadOutputs && ((receiverData.content & BackupContent.OUTPUT_SETTINGS) != 0))
                        {
                            fileData.outChannelsSettings = receiverData.outChannelsSettings;
                            mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[1]);
                            mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[2]);
                            mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[3]);
                            mainView.UpdateOutputChannelProperties(fileData.outChannelsSettings[4]);
                        }
                        if (loadRemotes && ((receiverData.content & BackupContent.REMOTES) != 0))
                        {
                            fileData.remotes = receiverData.remotes;
                            // receiversControllers and fileData.remotes both point to the loaded
                            // dictionary.
                            receiversControllers = receiverData.remotes;
                            if (receiversControllers.Count > 0) mainView.UpdateRemotesSheet();
                            else mainView.ClearRemotesSheet();
                        }
                    }
                    catch
                    {
                        mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.DATA_ERROR), true);
                    }
                }
                // Offline, the whole updated fileData is written back to the current working file
                // on a thread-pool task.
                if (offlineWork) await Task.Run(() => { backupManager.SaveBackupData(backupManager.GetCurrentPath(), fileData, true); });
                if (offlineWork && fileData.error) mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                // The view shows the backup path in both modes.
                mainView.ShowBackupCopyPath(true, filePath);
            }
        }

        /// <summary>
        /// Metoda wskazująca zawartość, którą może się znajdować się we wskazanym pliku backup
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        public void FromFileTab_OpenBackupCopy(string filePath)
        {
            // Only inspects a backup: it reports which sections the file holds without applying
            // anything, though receiverData is replaced by the file content.
            bool remotes = false;
            bool outputs = false;
            bool config = false;
            receiverData = backupManager.LoadDataFromFile(filePath);
            if (receiverData != null)
            {
                if ((receiverData.content & BackupContent.BASIC_PROPERTIES) != 0)
                {
                    config = true;
                }
                if ((receiverData.content & BackupContent.OUTPUT_SETTINGS) != 0)
                {
                    outputs = true;
                }
                if ((receiverData.content & BackupContent.REMOTES) != 0)
                {
                    remotes = true;
                }

                mainView.ShowBackupCopyPath(true, filePath);
                mainView.ShowBackupLoadedContent(remotes, outputs, config);
            }

        }
        #endregion
        #region Zakładka zakończenia połączenia
        /// <summary>
        /// Metoda służąca do rozłączania się z aktualnie używanym urządzeniem
        /// </summary>
        public void FromDisconnectTab_DisconnectDevice(bool closingApp = false)
        {
            // With closingApp true only a live link is dropped; no state is reset and no screen
            // changes.
            if (closingApp)
            {

                if (!offlineWork && deviceIsConnected)
                {
                    deviceManager.Disconnect_device();
                }
            }
            else
            {
                // Full reset of the connection state: radio flags, synchro flags, lists, requests
                // and progress flags, event filter defaults and all filter indicators.
                // On_data_send runs the same sequence when a send fails.
                shr868Onboard = false;
                shr433Onboard = false;
                radioConfig = -1;
                preliminaryEventsSynchroDone = false;
                fullEventsSynchroDone = false;
                receiversControllers.Clear();
                receiversEvents.Clear();
                eventsWorkList.Clear();
                controllersAddingInProgress = false;
                // Requests and progress flags are cleared before the busy flag, so no queued
                // procedure survives into the next connection.
                ClearAllRequests();
                ClearAllInProgress();
                communicationInProgress = false;
                mainView.ClearRemotesSheet();
                mainView.ClearEventsSheet();
                eventsFilterValue = "";
                eventsFilterStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
                eventsFilterEndDate = System.DateTime.Now;
                eventsFilterOptions[0] = true;
                eventsFilterOptions[1] = true;
                eventsFilterOptions[2] = true;
                eventsFilterOptions[3] = false;
                eventsFilterOptions[4] = false;

                mainView.ResetControllersFilter();
                mainView.ResetEventsFilter();
                mainView.SetFilterIndicator(false);
                mainView.SetEventsDateFilterIndicator(false);
                mainView.SetEventsFilterIndicator(false);

                // Online: the timeout timer is stopped, the link dropped, and both parser layers
                // reset so half-received data is not carried into the next session.
                if (!offlineWork)
                {
                    timer.Stop();
                    deviceManager.Disconnect_device();
                    //reset TR layer:
                    byte[] data = new byte[1];
                    UniRenlabexManager.ParseTR(data, true);
                    //reset renlabex trans layer
                    UniRenlabexManager.ParseAPP("", true);
                    deviceIsConnected = false;
                    mainView.ShowWaitWindow(true, PrivoZa.Properties.Messages.Rozlaczam);
                    // DisconnectionTimer_Elapsed checks every 2 seconds and shows the start screen
                    // once Is_connected returns false.
                    StartDisconnectTimer();
                }
                else
                {
                    // Offline: the mode is left and the start screen shown directly; fileData
                    // stays as loaded.
                    offlineWork = false;
                    mainView.ShowStartScreen();
                }
            }
        }
        #endregion
        #region Zakładka ustawień przeglądowych - Zmiana parametrów aplikacji np. zapamiętanie odbiorników
        /// <summary>
        /// Metoda pozwalająca usunąć urządzenia z listy zapamiętanych
        /// </summary>
        /// <param name="index">Indeksy pozycji do usunięcia</param>
        public void FromAppSettingsTab_RemoveReceiverFromKnownList(List<int> index)
        {
            // index holds positions in remeberedDevs, which must be the list last shown; each
            // entry is removed by its MAC before the list is rebuilt.
            foreach (int rd in index)
            {
                memoryManager.RemoveDeviceFromList(remeberedDevs[rd].mac);
            }
            // The list is rebuilt from the memory manager; a null result leaves it empty.
            RememberedDeviceList deviceList = memoryManager.GetDeviceList();
            remeberedDevs = new List<RenlabexDevice>();
            if (deviceList != null)
            {
                foreach (RememberedDevice device in deviceList.deviceList.Values)
                {
                    RenlabexDevice prepDevice = new RenlabexDevice(device.mac);
                    prepDevice.name = device.name;
                    remeberedDevs.Add(prepDevice);
                }
            }
            mainView.ShowRememberedList(remeberedDevs);
        } 

        /// <summary>
        /// Metoda informująca o zmianie motywu aplikacji
        /// </summary>
        /// <param name="themeId">Wybrany motyw (0 - jasny, 1 - ciemny)</param>
        public void FromAppSettingsTab_SetTheme(int themeId)
        {
            // The view keeps and saves the theme itself (Settings.Default.Theme) and passes it to
            // FromConfigurationTab_ShowWhatNew, so the presenter holds nothing to change.
        }

        /// <summary>
        /// Metoda informująca o zmianie języka aplikacji
        /// </summary>
        /// <param name="langId">Wybrany język ("pl", "en", "de")</param>
        public void FromApp_SetAppLanguage(string langId)
        {
            // The view keeps and saves the language itself (Settings.Default.Language); the
            // presenter's texts are read from Messages in the current culture.
        }
        #endregion

        #region Obsługa BLE i communication layer package
        //=====================================================================
        // Bluetooth events
        //=====================================================================
        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - potwierdza połączenie z urządzeniem
        /// </summary>
        public void On_connection_success()
        {
            // Messages go to the screen that started the connection.
            if (operationFromStartScreen)
            {
                startView.ShowTestMessage("Nawiązano połączenie");
            }
            else
            {
                mainView.ShowTestMessage("Nawiązano połączenie");
            }
            // The device is marked connected, and the startup timer sends the authorisation 2
            // seconds later.
            deviceIsConnected = true;
            StartStartupTimer();
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o błędnym połączeniem z urządzeniem
        /// </summary>
        /// <param name="mess">Informacja o błędzie</param>
        public void On_connection_failed(string mess)
        {
            if (operationFromStartScreen)
            {
                startView.ShowTestMessage("Błąd połączenia" + mess);
                startView.ShowConnectionFailInfo();
            }
            else
            {
                mainView.ShowTestMessage("Błąd połączenia: " + mess);
            }
            // During a firmware update a failed connection restarts the reconnect timer, so
            // attempts repeat every 100 ms until one succeeds.
            if (firmwareUpdateInProgress)
            {
                StartFirmwareUpdateRestartTimer(100);
            }
            deviceIsConnected = false;

        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o rozłączeniu z urządzeniem
        /// </summary>
        public void On_device_disconnected()
        {
            // A disconnect notice is not acted on directly; the guard timer checks 2 seconds later
            // whether the link is really gone.
            StartConnectionGuardTimer();
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o błędzie połączenia z modułem Bluetooth
        /// </summary>
        public void On_unable_to_search()
        {
            startView.ShowTestMessage("Nie można wyszukiwać urządzeń.");
            // The found-devices list is emptied so no stale entry can be chosen.
            availableMaxDevices.Clear();
            startView.ShowUnableToSearchMessage(true);
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - wyświetla informacje o przebiegu operacji
        /// </summary>
        public void Report_result(string info)
        {
            // Progress text goes to the screen that started the current operation.
            if (operationFromStartScreen)
            {
                startView.ShowTestMessage(info);
            }
            else
            {
                mainView.ShowTestMessage(info);
            }
        }

        //---Search device events---
        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o rozpoczęciu operacji przeszukiwania
        /// </summary>
        public void On_search_device_started()
        {
            startView.ShowTestMessage("Searching started");
            startView.ShowUnableToSearchMessage(false);
            // A null list clears the result screen before new devices arrive.
            startView.ShowSearchResultScreen(null);
            availableMaxDevices.Clear();
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o niepowodzeniu w trakcie przeszukiwania
        /// </summary>
        public void On_search_device_fail()
        {
            startView.ShowTestMessage("Searching fail");
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - rejestruje znalezione nowe urządzenie
        /// </summary>
        /// <param name="device">Znalezione urządzenie (objekt)</param>
        public void On_new_device_discovered(RenlabexDevice device)
        {
            availableMaxDevices.Add(device);
            // The view entry is identified by the device's ToString text, which On_device_timeout
            // also uses for removal.
            startView.AddSearchResultPosition(device.ToString());
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o urządzeniu, które przestało być dostępne
        /// </summary>
        /// <param name="device">Urządzenie (object)</param>
        public void On_device_timeout(RenlabexDevice device)
        {
            // Removal from the presenter's list is conditional; the view entry is removed by text
            // in any case.
            if (availableMaxDevices.Contains(device))
            {
                availableMaxDevices.Remove(device);
            }
            startView.RemoveSearchResultPosition(device.ToString());
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o zakończeniu operacji przeszukiwania
        /// </summary>
        public void On_search_device_success()
        {
            startView.ShowSearchingDone();
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o stanie wysyłanego pakietu danych
        /// </summary>
        /// <param name="status">Wartość false oznacza błąd wysyłki i powoduje rozłączenie</param>
        public void On_data_send(bool status)
        {
            // A failed send is treated as a lost Bluetooth link: the full disconnect reset runs
            // and the start screen follows once the link is down.
            if (!status)
            {
                mainView.ShowWarningMessage("Wykryto problemy z modułem Bluetooth. Połączenie zostało zakończone.", true);

                shr868Onboard = false;
                shr433Onboard = false;
                radioConfig = -1;
                preliminaryEventsSynchroDone = false;
                fullEventsSynchroDone = false;
                receiversControllers.Clear();
                receiversEvents.Clear();
                eventsWorkList.Clear();
                controllersAddingInProgress = false;
                ClearAllRequests();
                ClearAllInProgress();
                communicationInProgress = false;
                mainView.ClearRemotesSheet();
                mainView.ClearEventsSheet();
                eventsFilterValue = "";
                eventsFilterStartDate = new DateTime(2000, 1, 1, 0, 0, 0);
                eventsFilterEndDate = System.DateTime.Now;
                eventsFilterOptions[0] = true;
                eventsFilterOptions[1] = true;
                eventsFilterOptions[2] = true;
                eventsFilterOptions[3] = false;
                eventsFilterOptions[4] = false;

                mainView.ResetControllersFilter();
                mainView.ResetEventsFilter();
                mainView.SetFilterIndicator(false);
                mainView.SetEventsDateFilterIndicator(false);
                mainView.SetEventsFilterIndicator(false);

                timer.Stop();
                deviceManager.Disconnect_device();
                //reset TR layer:
                byte[] data = new byte[1];
                UniRenlabexManager.ParseTR(data, true);
                //reset renlabex trans layer
                UniRenlabexManager.ParseAPP("", true);
                deviceIsConnected = false;
                mainView.ShowWaitWindow(true, PrivoZa.Properties.Messages.Rozlaczam);
                StartDisconnectTimer();
            }
        }

        /// <summary>
        /// Metoda będąca implementacją interjesu IDeviceOperationResult - informuje o odebraniu pakietu danych
        /// </summary>
        /// <param name="data">Pakiet danych (tablica bajtów)</param>
        public void On_data_received(byte[] data)
        {
            // Set by the REMOTES_RECEIVED confirmation when startup synchro ends with a newer app
            // index pending; the message is shown at the very end of this method.
            bool hideSelectorWindow = false;
            //---TRANSPORT LAYER---
            TransportLayerParserResult tlResult = UniRenlabexManager.ParseTR(data, false);
            // Transport layer first: only complete frames with OK status reach the application
            // layer. The protocol id then selects text objects (APUDTM_1) or binary file-exchange
            // replies (APUDTM_FF).
            if (tlResult.Status == TransportLayerParserResultStatus.OK)
            {
                //---APP LAYER---
                if (tlResult.Protocol == EAppProtocol.APUDTM_1)
                {
                    // Received frames are echoed only when the debug console setting is on.
                    if (Settings.Default.Debug_console)
                    {
                        if (operationFromStartScreen)
                            startView.ShowTestMessage("Odebrano: " + tlResult.Data);
                        else
                            mainView.ShowTestMessage("Odebrano: " + tlResult.Data + Environment.NewLine);
                    }
                    
                    // One frame may carry several objects; each is handled in turn by its type.
                    List<PrivozaDataObject> renlabexDataObject = UniRenlabexManager.ParseAPP(tlResult.Data, false);

                    // Any valid application frame stops the timeout timer; it is restarted after
                    // the loop if communication is still in progress.
                    timer.Stop();
                    //============================================
                    foreach (PrivozaDataObject dataObject in renlabexDataObject)
                    {
                        if (dataObject != null)
                        {
                            //---BŁĄD apliacji podczas transmisji: 19 - ptCONGESTED_PACKET. Trzeba zredukować prędkość transmisji.---
                            if (dataObject.GetConfirmationStatus() && dataObject.GetAppLayerErrorId() == 19)
                            {
                                //---Dostosowanie prędkości połączenia---
                                if (receiverProperties.connectionSpeed < 2) receiverProperties.connectionSpeed++;
                                // The speed setting rises one step, up to 2, and the view shows
                                // it.
                                mainView.SetConnectionSpeed(receiverProperties.connectionSpeed);
                                //---Tłumaczenie---
                                mainView.ShowTestMessage("Wykryto błąd: ptCONGESTED_PACKET. Spowolnienie komunikacji");
                                //---Timeout---
                                synchroRequestActive = true;
                                // The interrupted procedure is turned back into request flags, a
                                // full synchro is requested, and the rest of this frame's objects
                                // are skipped. CheckRequestsFlags below restarts work, with
                                // receiver reset and synchro ranked first.
                                communicationInProgress = false;
                                CheckWhatIsInProgress();
                                break;
                            }

                            //---BASIC PROPERTIES---
                            if (dataObject is PrivozaBasicProperties)
                            {
                                // A confirmation acknowledges a basic-properties write; one
                                // confirmation closes every pending write checked below.
                                if (dataObject.GetConfirmationStatus())
                                {
                                    mainView.ShowTestMessage("Potwierdzono odbiór ustawień podstawowych.");
                                    if (pinUpdateInProgress)
                                    {
                                        pinUpdateInProgress = false;
                                        communicationInProgress = false;
                                        mainView.ShowNewPinValue(pinToUpdate);
                                        // The new PIN becomes the session PIN only after the
                                        // receiver confirms it.
                                        pinValue = pinToUpdate;
                                    }

                                    // Runs on any basic-properties confirmation while the flag is
                                    // set, storing the new PIN with the device name.
                                    if (updateRemeberedPin)
                                    {
                                        updateRemeberedPin = false;
                                        if(memoryManager.UpdateDeviceOnList(deviceAddress, pinToUpdate, deviceName))
                                        {
                                            mainView.ShowTestMessage("Aktualizacja PINu na liście zapamiętanych urządzeń. (" + pinToUpdate.ToString("D4") + ")");
                                            mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.PIN_UPDATED), true);
                                        }
                                        else
                                        {
                                            mainView.ShowTestMessage("Aktualizacja PINu na liście nie powiodła się.");
                                        }
                                    }

                                    if (timeUpdateInProgress)
                                    {
                                        timeUpdateInProgress = false;
                                        communicationInProgress = false;
                                        mainView.ShowTestMessage("Zaktualizowano czas.");
                                        mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.TIME_UPDATED), true);
                                    }

                                    // After a settings write, the settings are read back;
                                    // basicSynchroInProgress is closed by the BASIC_PROPERTIES
                                    // confirmation.
                                    if (basicUpdateInProgress)
                                    {
                                        basicUpdateInProgress = false;
                                        basicSynchroInProgress = true;
                                        communicationInProgress = true;
                                        deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchBasicProperties()), this);
                                        mainView.ShowTestMessage("Wysyłam zapytanie o ustawienia podstawowe.");
                                        mainView.ShowTestMessage("Wysyłam: " + PrivozaRequests.FetchBasicProperties());
                                        lastSendedFrame = PrivozaRequests.FetchBasicProperties();
                                    }
                                }
                                else
                                {
                                    // A data object carries the receiver's current settings; it
                                    // becomes receiverProperties and drives the view, the radio
                                    // flags and the firmware check.
                                    mainView.ShowTestMessage("Odebrano ustawienia podstawowe");
                                    receiverProperties = (PrivozaBasicProperties)dataObject;
                                    mainView.UpdateBasicSettings((PrivozaBasicProperties)dataObject, false);
                                    mainView.SetConnectionSpeed(((PrivozaBasicProperties)dataObject).connectionSpeed);
                                    radioConfig = ((PrivozaBasicProperties)dataObject).radioConfig;
                                    // Radio configurations 1, 3, 4 mean a 433 radio and 2, 3, 5, 6
                                    // an 868 radio, so 3 sets both. The flags are only set here
                                    // and reset on disconnect.
                                    if (radioConfig == 1 || radioConfig == 3 || radioConfig == 4) shr433Onboard = true;
                                    if (radioConfig == 2 || radioConfig == 3 || radioConfig == 5 || radioConfig == 6) shr868Onboard = true;

                                    int dType = ((PrivozaBasicProperties)dataObject).deviceType;
                                    mainView.SetReceiverIndicator(radioConfig, dType);
                                    // The version check runs with the radioConfig just stored.
                                    CheckForFirmwareUpdate();

                                    // Stored for comparing versions across a firmware update.
                                    currentFirmwareVersion = ((PrivozaBasicProperties)dataObject).firmwareVersion;

                                    // After the post-update reconnect, a changed version reports
                                    // success and an unchanged one failure; only a test message is
                                    // shown.
                                    if (firmwareUpdateInProgress)
                                    {
                                        firmwareUpdateInProgress = false;
                                        if (currentFirmwareVersion != beforeUpdateVersion)
                                        {
                                            mainView.ShowTestMessage("Aktualizacja zakończona sukcesem");
                                        }
                                        else
                                        {
                                            mainView.ShowTestMessage("Aktualizacja nie powiodła się!");
                                        }

                                    }

                                    // First reply of a firmware update: the active system
                                    // partition picks the archive part, partition 0 or 2 using
                                    // "part1" and any other value "part2".
                                    if (firmwarePreliminaryInProgress)
                                    {
                                        firmwarePreliminaryInProgress = false;
                                        string partFile;

                                        if (receiverProperties.currentSystemPartition == 0 || receiverProperties.currentSystemPartition == 2)
                                            partFile = "part1";
                                        else
                                            partFile = "part2";

                                        mainView.ShowTestMessage("Partycja systemu: " + receiverProperties.currentSystemPartition.ToString() + "Używam pliku: " + partFile);
                                        // The archive is unpacked and the chosen part located;
                                        // packet numbering starts at 1.
                                        if (FirmwareFileReader.UnzipFirmwareFile(globalFirmwareFilePath, partFile))
                                        {
                                            mainView.ShowTestMessage("Zip rozpakowany, znaleziono plik zawierający odpowiedni part");
                                            firmwareFilePath = FirmwareFileReader.GetFullFirmwareFilePath(partFile);
                                            firmwareFilePacketNumber = 1;
                                            beforeUpdateVersion = currentFirmwareVersion;

                                            // Packet count for 480-byte packets drives the
                                            // progress percentage.
                                            firmwareFilePacketsCount = FirmwareFileReader.GetPacketsCount(firmwareFilePath, FIRMWARE_PACKET_SIZE);

                                            // Packet 1 is read into firmwareBuffer; a zero byte
                                            // count means nothing is sent and no update starts.
                                            int bytesRead = FirmwareFileReader.ReadDataFromFile(ref firmwareBuffer, firmwareFilePath, firmwareFilePacketNumber, FIRMWARE_PACKET_SIZE);
                                            if (bytesRead > 0)
                                            {
                                                firmwareUpdateInProgress = true;
                                                mainView.ShowTestMessage(firmwareFilePacketNumber.ToString("X8") + firmwareBuffer.ToHexString());

                                                // Progress is packet number over packet count,
                                                // truncated: packet 105 of 209 shows 50%.
                                                int progress = (int)(((float)firmwareFilePacketNumber / (float)firmwareFilePacketsCount) * 100f);
                                                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.FIRMWARE_UPDATE) + " (" + progress.ToString() + "%)");
                                                communicationInProgress = true;

                                                StartTimeoutTimer();
                                                // Binary packets carry their number; replies arrive
                                                // on the file-exchange branch below.
                                                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(firmwareBuffer, firmwareFilePacketNumber), this);
                                            }
                                        }
                                        else
                                        {
                                            // A missing or unreadable part shows the no-firmware
                                            // warning and ends the preliminary step.
                                            mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_FIRMWARE_AVAILABLE), true);
                                            mainView.ShowTestMessage("Błąd pliku firmware.");
                                        }
                                    }

                                }
                            }

                            //---OUTPUT CHANNEL PROPERTIES---
                            if (dataObject is PrivozaOutputChannelProperties)
                            {
                                if (dataObject.GetConfirmationStatus())
                                {
                                    mainView.ShowTestMessage("Potwierdzono odbiór ustawień kanału.");
                                    if (outputsUpdateInProgress)
                                    {
                                        // currentlySendedOutChannel starts at 1 in
                                        // StartOutputsUpdate; after the fourth confirmation it
                                        // reaches 5 and sending ends.
                                        currentlySendedOutChannel++;
                                        if (currentlySendedOutChannel < 5)
                                        {
                                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(receiverData.outChannelsSettings[currentlySendedOutChannel].DataToString()), this);
                                            lastSendedFrame = receiverData.outChannelsSettings[currentlySendedOutChannel].DataToString();
                                            mainView.ShowTestMessage("Wysyłam ustawienia kanału " + currentlySendedOutChannel);
                                            mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        }
                                        else
                                        {
                                            outputsUpdateInProgress = false;
                                            //---Pobranie odpowiedzi o ustawieniach kanałów---
                                            mainView.ShowTestMessage("Aktualizacja ustawień kanałów zakończona");
                                            // Then all channels are read back with argument 0; the
                                            // OUTPUT_SETTINGS confirmation ends
                                            // outputsSynchroInProgress.
                                            outputsSynchroInProgress = true;
                                            communicationInProgress = true;
                                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(0)), this);
                                            mainView.ShowTestMessage("Wysyłam zapytanie o kanały.");
                                            lastSendedFrame = PrivozaRequests.FetchOutputChannel(0);
                                            mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        }
                                    }
                                }
                                else
                                {
                                    // A channel data object replaces the stored entry for its
                                    // channel number and updates the view.
                                    receiverOutputs[((PrivozaOutputChannelProperties)dataObject).number] = (PrivozaOutputChannelProperties)dataObject;
                                    mainView.UpdateOutputChannelProperties((PrivozaOutputChannelProperties)dataObject);
                                }
                            }

                            //---CONTROLLER RECORD---
                            if (dataObject is PrivozaRemoteRecord)
                            {
                                if (dataObject.GetConfirmationStatus())
                                {
                                    mainView.ShowTestMessage("Potwierdzono odbiór pilota.");
                                    // A remote confirmation during sending commits the staged
                                    // record at the current pointer into receiversControllers.
                                    if (controllersUpdateInProgress)
                                    {
                                        receiversControllers[controllerRecordsToSend[sendRecordsPointer]] = controllersWorkList[controllerRecordsToSend[sendRecordsPointer]];
                                        // The dictionary is rebuilt in ascending record order so
                                        // paging shows sorted records; this also makes
                                        // receiversControllers a new dictionary object.
                                        receiversControllers = receiversControllers.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
                                        mainView.UpdateRemoteRecord();

                                        // The pointer advances after each confirmation, and the
                                        // next staged record is sent until all are done.
                                        sendRecordsPointer++;
                                        if (sendRecordsPointer < controllerRecordsToSend.Count)
                                        {
                                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(controllersWorkList[controllerRecordsToSend[sendRecordsPointer]].DataToString()), this);
                                            mainView.ShowTestMessage("Wysyłam pilota do rekordu: " + controllerRecordsToSend[sendRecordsPointer].ToString());
                                            lastSendedFrame = controllersWorkList[controllerRecordsToSend[sendRecordsPointer]].DataToString();
                                            mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        }
                                        else
                                        {
                                            controllersUpdateInProgress = false;
                                            communicationInProgress = false;
                                            mainView.ClearRemotesSelection();
                                            // Set so the receiver's REMOTE_ADDED event caused by
                                            // this write does not trigger a refetch.
                                            waitForControllerEvent = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // Remote data with serial 0 is ignored, so empty receiver
                                    // slots never enter receiversControllers.
                                    if (((PrivozaRemoteRecord)dataObject).serial != 0)
                                    {
                                        receiversControllers[((PrivozaRemoteRecord)dataObject).record] = (PrivozaRemoteRecord)dataObject;
                                    }
                                }


                            }


                            //---EVENTS RECORD---
                            if (dataObject is PrivozaEventRecord)
                            {
                                string eventDescription = "";
                                // Set by an unexpected factory-settings event; leads to a full
                                // reload after acknowledgement.
                                bool updateFirmwareFromSearch = false;
                                // Set by an unexpected remote-added event; leads to fetching that
                                // record after acknowledgement.
                                bool restartSearch = false;

                                // Each type gets a localized description; some types also drive
                                // the adding flow or follow-up requests.
                                switch (((PrivozaEventRecord)dataObject).type)
                                {
                                    case EEventType.NONE:
                                        eventDescription = Messages.Pusty_rekord;
                                        break;
                                    case EEventType.REMOTE_USED:
                                        // Events from the app carry no remote details, only the
                                        // test-button text.
                                        if (((PrivozaEventRecord)dataObject).remoteType == ERemoteType.APP)
                                        {
                                            eventDescription = GetChannelActions(((PrivozaEventRecord)dataObject).channelActions, true);
                                        }
                                        else
                                        {
                                            // GetChannelActions also marks which channels need a
                                            // state check after this event.
                                            string buttonDescription = GetChannelActions(((PrivozaEventRecord)dataObject).channelActions, false);
                                            //---REMOTE TYPE NAME - DESCRIPTION CHANNEL ACTIONS (BINDING) SERIAL NUMBER AND POSITION---
                                            eventDescription =
                                                Messages.Uzyto_dopisanego_pilota + " " +
                                                PrivozaRemoteRecord.TypeToString(((PrivozaEventRecord)dataObject).remoteType) + " \"" +
                                                GetControllerDescription(((PrivozaEventRecord)dataObject).remoteSerial) + "\" " +
                                                Messages.O_numerze_seryjnym + " " +
                                                ((PrivozaEventRecord)dataObject).remoteSerial.ToString() + " " +
                                                Messages.z_pozycji + " " +
                                                ((PrivozaEventRecord)dataObject).remoteRecord.ToString() + ", \r\n" + buttonDescription;
                                            if (((PrivozaEventRecord)dataObject).batteryState == BatteryState.LOW)
                                            {
                                                eventDescription += " (" + Messages.slaba_bateria + ")";
                                            }
                                            // The used remote is marked in the view only when that
                                            // option is on.
                                            if (showUsedControllers)
                                            {
                                                mainView.MarkController(((PrivozaEventRecord)dataObject).remoteSerial);
                                            }
                                            // During adding, pressing an already stored remote
                                            // warns that it exists.
                                            if (controllersAddingInProgress)
                                            {
                                                string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER) + " " +
                                                    ((PrivozaEventRecord)dataObject).remoteSerial.ToString() + " " +
                                                    ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER_ALREADY_EXIST);
                                                mainView.ShowAddingWarning(true, mess);
                                            }
                                        }
                                        break;
                                    case EEventType.REMOTE_ADDED:
                                        //---TEXT REMOTE TYPE NAME SERIAL NUMBER POSITION---
                                        eventDescription = Messages.Dodano_pilota + " " + PrivozaRemoteRecord.TypeToString(((PrivozaEventRecord)dataObject).remoteType) +
                                            " " + Messages.O_numerze_seryjnym + " " + ((PrivozaEventRecord)dataObject).remoteSerial.ToString() +
                                            " " + Messages.z_pozycji + " " + ((PrivozaEventRecord)dataObject).remoteRecord.ToString();
                                        // A remote added on the receiver itself, and not by this
                                        // application's sending, is fetched after acknowledgement.
                                        if (!controllersUpdateInProgress && !waitForControllerEvent)
                                        {
                                            restartSearch = true;
                                        }
                                        // Cleared after one event, so only the first REMOTE_ADDED
                                        // after sending is treated as caused by it.
                                        waitForControllerEvent = false;
                                        break;
                                    case EEventType.REMOTE_DELETED:
                                        //---TEXT REMOTE TYPE NAME SERIAL NUMBER POSITION---
                                        eventDescription = Messages.Usunieto_pilota + " " + PrivozaRemoteRecord.TypeToString(((PrivozaEventRecord)dataObject).remoteType) +
                                            " " + Messages.O_numerze_seryjnym + " " + ((PrivozaEventRecord)dataObject).remoteSerial.ToString() +
                                            " " + Messages.Na_pozycji + " " + ((PrivozaEventRecord)dataObject).remoteRecord.ToString();
                                        break;
                                    case EEventType.ALL_REMOTES_DELETED:
                                        eventDescription = Messages.Usunieto_arkusz_pilotow;
                                        break;
                                    case EEventType.EVENT_DELETED:
                                        eventDescription = Messages.Usunieto_zdarzenie;
                                        break;
                                    case EEventType.ALL_EVENTS_DELETED:
                                        eventDescription = Messages.Usunieto_arkusz_zdarzen;
                                        break;
                                    case EEventType.RECEIVERS_POWER_UP:
                                        eventDescription = Messages.Uruchomiono_odbiornik;
                                        break;
                                    case EEventType.INPUT_STATE_CHANGE:
                                        eventDescription = Messages.Wejscie_statusowe_zmienilo_stan;
                                        break;
                                    case EEventType.LOCAL_INTERFACE_USED:
                                        eventDescription = Messages.Zanotowano_dostep_do_menu_z_poziomu_interfejsu_lokalnego;
                                        break;
                                    case EEventType.FACTORY_SETTINGS_RESTORED:
                                        eventDescription = Messages.Sformatowano_odbiornik;
                                        // A factory reset neither requested nor awaited after
                                        // RECEIVER_RESET causes a full reload after
                                        // acknowledgement.
                                        if (!receiverResetInProgress && !waitForFormatEvent)
                                        {
                                            updateFirmwareFromSearch = true;
                                        }
                                        // Cleared after one event, so only the first
                                        // factory-settings event after a reset is treated as
                                        // expected.
                                        waitForFormatEvent = false;
                                        break;
                                    case EEventType.UNBINDED_REMOTE_USED:
                                        //---REMOTE TYPE NAME AND SERIAL NUMBER---
                                        eventDescription = Messages.Uzyto_niedopisanego_pilota + " " +
                                            PrivozaRemoteRecord.TypeToString(((PrivozaEventRecord)dataObject).remoteType) + " " + Messages.O_numerze_seryjnym + " " +
                                            ((PrivozaEventRecord)dataObject).remoteSerial.ToString();
                                        if (((PrivozaEventRecord)dataObject).batteryState == BatteryState.LOW)
                                        {
                                            eventDescription += " (" + Messages.slaba_bateria + ")";
                                        }
                                        
                                        // During adding, every press of an unbound remote drives
                                        // the three-press counter.
                                        if (controllersAddingInProgress)
                                        {
                                            // Same remote pressed again: one more press is
                                            // counted.
                                            if (currentlyProcessedControllerNumber == ((PrivozaEventRecord)dataObject).remoteSerial)
                                            {
                                                //---Ostatnio użyty---    
                                                mainView.ShowAddingWarning(false, "");
                                                // E.g. counter 2 becomes 1 with a sound; at 0 a
                                                // record is created.
                                                controllerAddCounter--;
                                                if (controllerAddCounter > 0)
                                                {
                                                    mainView.UpdateAddingCounter(true, controllerAddCounter);
                                                    mainView.PlayEventSound(0);
                                                }
                                                else
                                                {
                                                    //Sprawdzenie czy są jeszcze wolne rekordy
                                                    if (emptyControllersRecords.Count > 0)
                                                    {
                                                        // The new record gets the first free record number,
                                                        // the session type, the serial and an automatic
                                                        // description.
                                                        PrivozaRemoteRecord defaultRecord = new PrivozaRemoteRecord();
                                                        defaultRecord.record = emptyControllersRecords[0];
                                                        defaultRecord.type = currentlyProcessedControllerType;
                                                        defaultRecord.serial = currentlyProcessedControllerNumber;
                                                        defaultRecord.description = ViewHelper.MessageManager.GetMessage(EMaxMessages.AUTO_CONTROLLER_DESCRIPTION);
                                                        // The number of bindings depends on the remote type.
                                                        int l = PrivozaRemoteRecord.GetBindingsCountForRemoteType(currentlyProcessedControllerType);
                                                        List<PrivozaButtonActionBindings> bindings = new List<PrivozaButtonActionBindings>();
                                                        for (int x = 0; x < l; x++)
                                                        {
                                                            // Buttons are given channels in turn: buttons 1, 2,
                                                            // 3, 4, 5, 6 get the value 3 on channel indices 0,
                                                            // 1, 2, 3, 0, 1.
                                                            int row = (x + 1) % 4;
                                                            PrivozaButtonActionBindings action;
                                                            switch (row)
                                                            {
                                                                case 1:
                                                                    action = new PrivozaButtonActionBindings(x + 1, 3, 0, 0, 0, false, false);
                                                                    break;

                                                                case 2:
                                                                    action = new PrivozaButtonActionBindings(x + 1, 0, 3, 0, 0, false, false);
                                                                    break;

                                                                case 3:
                                                                    action = new PrivozaButtonActionBindings(x + 1, 0, 0, 3, 0, false, false);
                                                                    break;

                                                                default:
                                                                    action = new PrivozaButtonActionBindings(x + 1, 0, 0, 0, 3, false, false);
                                                                    break;

                                                            }

                                                            bindings.Add(action);
                                                        }
                                                        // For the first remote of the session, its default
                                                        // bindings are shown in the configuration panel with
                                                        // both locks set to 1.
                                                        if (controllersWorkList.Count == 0)
                                                        {
                                                            mainView.SetWorkingOnControllerBindings(currentlyProcessedControllerType, bindings, 1, 1, false, false, receiverProperties.autoBleOff);
                                                            mainView.ShowWorkingOnControllersConfigurationButton(true);
                                                        }
                                                        defaultRecord.buttonsBindings = bindings; 
                                                        
                                                        // The record is staged under its record number; it
                                                        // is sent when the staging list is saved.
                                                        controllersWorkList[defaultRecord.record] = defaultRecord;
                                                        mainView.AddRemoteControllerToAddingList(defaultRecord, true);
                                                        // The counter resets to 3 and no remote is being
                                                        // counted until the next press.
                                                        controllerAddCounter = 3;
                                                        mainView.UpdateAddingCounter(true, controllerAddCounter);
                                                        mainView.UpdateAddingRemoteInfo(false, "", "");
                                                        currentlyProcessedControllerNumber = 0;
                                                        
                                                        // The used record is removed from the free list by
                                                        // value.
                                                        emptyControllersRecords.Remove(defaultRecord.record);
                                                    }
                                                    else
                                                    {
                                                        // No free record: the press is counted but no record
                                                        // is created, and a warning is shown.
                                                        mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_EMPTY_RECORDS_AVAILABLE), true);
                                                    }

                                                }
                                            }
                                            else
                                            {
                                                //---Sprawdzenie czy pilot jest w pamięci odbiornika---
                                                if (!CheckIfControllerAlreadyExistOnReceiversControllersList(((PrivozaEventRecord)dataObject).remoteSerial))
                                                {
                                                    //---Sprawdzenie czy pilota nie ma na liście kolejki dodawania---
                                                    if (!CheckIfControllerAlreadyExistOControllersAddingList(((PrivozaEventRecord)dataObject).remoteSerial))
                                                    {

                                                        //---Dodanie na ekran/kolejkę dodawania---
                                                        if (controllerAddCounter == 3)//czyli przed rozpoczęciem wciskania pierwszego pilota do dodania
                                                        {
                                                            // At counter 3 no remote is being counted: the first
                                                            // press of the session fixes the type, and a press
                                                            // of the session type starts counting.
                                                            if (determineAddingControllerType)
                                                            {
                                                                determineAddingControllerType = false;
                                                                currentlyProcessedControllerType = ((PrivozaEventRecord)dataObject).remoteType;
                                                            }

                                                            // Only the session type starts counting; other types
                                                            // are answered with the incompatible-type warning.
                                                            if (currentlyProcessedControllerType == ((PrivozaEventRecord)dataObject).remoteType)
                                                            {
                                                                currentlyProcessedControllerNumber = ((PrivozaEventRecord)dataObject).remoteSerial;
                                                                controllerAddCounter--;
                                                                mainView.UpdateAddingCounter(true, controllerAddCounter);
                                                                mainView.UpdateAddingRemoteInfo(true, currentlyProcessedControllerNumber.ToString(), PrivozaRemoteRecord.TypeToString(currentlyProcessedControllerType));
                                                                mainView.ShowAddingWarning(false, "");
                                                                mainView.PlayEventSound(0);
                                                            }
                                                            else
                                                            {
                                                                string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_TYPE);
                                                                mainView.ShowAddingWarning(true, mess);
                                                            }

                                                        }
                                                        else//zmienia się w trakcie
                                                        {
                                                            // A different remote of the same type pressed
                                                            // mid-count replaces the counted one and counts this
                                                            // press, leaving 2; e.g. presses A, A, B, B, B
                                                            // create a record for B on its third press.
                                                            if (currentlyProcessedControllerType == ((PrivozaEventRecord)dataObject).remoteType)
                                                            {
                                                                string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.ADDING_CONTROLLER_CHANGED);
                                                                mainView.ShowAddingWarning(true, mess);
                                                                controllerAddCounter = 2;
                                                                currentlyProcessedControllerNumber = ((PrivozaEventRecord)dataObject).remoteSerial;
                                                                mainView.UpdateAddingCounter(true, controllerAddCounter);
                                                                mainView.UpdateAddingRemoteInfo(true, currentlyProcessedControllerNumber.ToString(), PrivozaRemoteRecord.TypeToString(currentlyProcessedControllerType));
                                                                mainView.PlayEventSound(0);
                                                            }
                                                            else
                                                            {
                                                                // A press of another type mid-count is refused and
                                                                // the current count is kept.
                                                                string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.INCOMPATIBLE_TYPE);
                                                                mainView.ShowAddingWarning(true, mess);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // A remote already staged in this session is refused
                                                        // with its serial in the warning.
                                                        string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER) + " " + ((PrivozaEventRecord)dataObject).remoteSerial.ToString() + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER_ALREADY_ON_ADD_LIST);
                                                        mainView.ShowAddingWarning(true, mess);
                                                    }
                                                }
                                                else
                                                {
                                                    string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER) + " " + ((PrivozaEventRecord)dataObject).remoteSerial.ToString() + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLER_ALREADY_EXIST);
                                                    mainView.ShowAddingWarning(true, mess);
                                                }
                                            }

                                        }
                                        break;

                                    case EEventType.FACTORY_BASIC_SETTINGS_RESTORED:
                                        eventDescription = Messages.Przywrocono_ustawienia_fabryczne_ustawien_ogolnych;
                                        break;
                                    case EEventType.FACTORY_OUTPUT_CHANNELS_SETTINGS_RESTORED:
                                        eventDescription = Messages.Przywrocono_ustawienia_fabryczne_kanalow_wyjsciowych;
                                        break;
                                    case EEventType.FACTORY_INPUT_CHANNELS_SETTINGS_RESTORED:
                                        eventDescription = Messages.Przywrocono_ustawienia_fabryczne_kanalow_wejsciowych;
                                        break;
                                }

                                //set description for event:
                                ((PrivozaEventRecord)dataObject).description = eventDescription;
                                
                                //Dodanie zdarzenia do ogólnej listy.
                                //-------sprawdzenie czy rekord nie jest powtarzany------
                                int eventsListsPointer = -1;
                                // Duplicate detection: a record number equal to the previous
                                // event's means the receiver resent the same event.
                                bool sameEventReceived = false;
                                if (lastReceivedEventRecord != ((PrivozaEventRecord)dataObject).record)
                                {
                                    lastReceivedEventRecord = ((PrivozaEventRecord)dataObject).record;
                                }
                                else
                                {
                                    sameEventReceived = true;
                                }

                                // Any earlier copy of this record number is removed before
                                // appending, so receiversEvents holds one entry per record.
                                for(int x = 0; x < receiversEvents.Count; x++)
                                {
                                    if(((PrivozaEventRecord)dataObject).record == receiversEvents[x].record)
                                    {
                                        eventsListsPointer = x;
                                        break;
                                    }
                                }
                                if (eventsListsPointer >= 0)
                                {
                                    receiversEvents.RemoveAt(eventsListsPointer);
                                }
                                receiversEvents.Add((PrivozaEventRecord)dataObject);

                                mainView.ShowTestMessage("Odebrano zdarzenie: rekord: " + ((PrivozaEventRecord)dataObject).record.ToString() + ", typ: " + eventDescription);

                                //Informacja o zakończeniu operacji "pobierania" zdarzeń:
                                if (dataObject.GetConfirmationStatus())
                                {
                                    // A confirmed event marks the end of an event download in the
                                    // test log.
                                    mainView.ShowTestMessage("Pobrano zdarzenia");
                                }

                                //Jeżeli aktualnie filtrowanie włączone, dodanie rekordów do listy filtra:
                                bool searchFilterPositive = false;
                                // These checks follow the same rules as
                                // FromEventsTab_FilterEvents, using the stored filter settings.
                                bool dateFilterPositive = false;
                                bool typeFilterPositive = false;

                                //-----search filter-----
                                if (eventsFilterValue.Length > 0)
                                {
                                    if (((PrivozaEventRecord)dataObject).description.ToUpper().Contains(eventsFilterValue.ToUpper()))
                                    {
                                        searchFilterPositive = true;
                                    }
                                }
                                else
                                {
                                    searchFilterPositive = true;
                                }

                                //-----types filter-----
                                if (eventsFilterOptions[0] && ((PrivozaEventRecord)dataObject).type == EEventType.REMOTE_USED)
                                {
                                    if (eventsFilterOptions[3])
                                    {
                                        if (((PrivozaEventRecord)dataObject).batteryState == BatteryState.LOW)
                                        {
                                            typeFilterPositive = true;
                                        }
                                    }
                                    else
                                    {
                                        typeFilterPositive = true;
                                    }
                                }
                                if (eventsFilterOptions[1] && ((PrivozaEventRecord)dataObject).type == EEventType.UNBINDED_REMOTE_USED)
                                {
                                    if (eventsFilterOptions[3])
                                    {
                                        if (((PrivozaEventRecord)dataObject).batteryState == BatteryState.LOW)
                                        {
                                            typeFilterPositive = true;
                                        }
                                    }
                                    else
                                    {
                                        typeFilterPositive = true;
                                    }
                                }
                                if (eventsFilterOptions[2] && ((PrivozaEventRecord)dataObject).type != EEventType.REMOTE_USED && ((PrivozaEventRecord)dataObject).type != EEventType.UNBINDED_REMOTE_USED)
                                {
                                    typeFilterPositive = true;
                                }

                                //-----date filter-----
                                if (eventsFilterOptions[4])
                                {
                                    if (((PrivozaEventRecord)dataObject).dateTime >= eventsFilterStartDate && ((PrivozaEventRecord)dataObject).dateTime <= eventsFilterEndDate)
                                    {
                                        dateFilterPositive = true;
                                    }
                                }
                                else
                                {
                                    dateFilterPositive = true;
                                }


                                // Outside a synchro, or when an event repeats, the event is
                                // acknowledged and follow-up actions run; during a synchro events
                                // are only collected.
                                if (!(preliminaryEventsSynchroInProgress || fullEventsSynchroIProgress) || sameEventReceived)
                                {
                                    //Wykonanie potwierdzenia odbioru zdarzenia:

                                    mainView.ShowTestMessage("Wysylam: &40FF=0S0");
                                    // The acknowledgement neither changes lastSendedFrame nor sets
                                    // communicationInProgress.
                                    deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer("&40FF=0S0"), this);

                                    //Sprawdzenie czy potwierdzenie zdarzenia powinno spowodować wykonanie jakiejś akcji:                    
                                    if (sameEventReceived)
                                    {
                                        mainView.ShowTestMessage("Wykryto zdarzenie wymagające potwierdzenia podczas synchronizacji");
                                    }
                                    // Unexpected factory reset: all local data is cleared and the
                                    // startup synchro reruns.
                                    if (updateFirmwareFromSearch)
                                    {
                                        mainView.ClearRemotesSheet();
                                        mainView.ClearEventsSheet();
                                        receiversControllers.Clear();
                                        receiversEvents.Clear();
                                        eventsWorkList.Clear();
                                        StartSynchro();
                                    }
                                    else if (restartSearch)
                                    {
                                        //---Wysyłanie zapytania o dodanego pilota
                                        deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchRemotes(((PrivozaEventRecord)dataObject).remoteRecord)), this);
                                        // Unexpected added remote: its record is fetched so
                                        // receiversControllers picks it up.
                                        mainView.ShowTestMessage("Zapytanie o dodanego pilota");
                                        lastSendedFrame = PrivozaRequests.FetchRemotes(((PrivozaEventRecord)dataObject).remoteRecord);
                                        mainView.ShowTestMessage("Wysyłam " + lastSendedFrame);
                                        mainView.ClearRemotesSelection();
                                    }
                                    else
                                    {
                                        // Otherwise channels touched by the event are checked
                                        // after their activation time: delay units are 100 ms,
                                        // activation time plus 2, or 6 when it is zero. E.g.
                                        // activationTime 10 gives 1200 ms and 0 gives 600 ms.
                                        if (channelStateNeeded[0])
                                        {
                                            channelStateNeeded[0] = false;
                                            //Start out check with activation timeout = set activation time + 200 ms
                                            int delayTriggerTime = receiverOutputs[1].activationTime;
                                            if (delayTriggerTime == 0) delayTriggerTime = 6;
                                            else delayTriggerTime += 2;
                                            StartChannel1ActivieTimer(delayTriggerTime);
                                            // Also asks for a read of all channels once
                                            // communication is idle.
                                            outChannelsCheckRequest = true;
                                        }
                                        if (channelStateNeeded[1])
                                        {
                                            channelStateNeeded[1] = false;
                                            //Start out check with activation timeout = set activation time + 200 ms
                                            int delayTriggerTime = receiverOutputs[2].activationTime;
                                            if (delayTriggerTime == 0) delayTriggerTime = 6;
                                            else delayTriggerTime += 2;
                                            StartChannel2ActivieTimer(delayTriggerTime);
                                            outChannelsCheckRequest = true;
                                        }
                                        if (channelStateNeeded[2])
                                        {
                                            channelStateNeeded[2] = false;
                                            //Start out check with activation timeout = set activation time + 200 ms
                                            int delayTriggerTime = receiverOutputs[3].activationTime;
                                            if (delayTriggerTime == 0) delayTriggerTime = 6;
                                            else delayTriggerTime += 2;
                                            StartChannel3ActivieTimer(delayTriggerTime);
                                            outChannelsCheckRequest = true;
                                        }
                                        if (channelStateNeeded[3])
                                        {
                                            channelStateNeeded[3] = false;
                                            //Start out check with activation timeout = set activation time + 200 ms
                                            int delayTriggerTime = receiverOutputs[4].activationTime;
                                            if (delayTriggerTime == 0) delayTriggerTime = 6;
                                            else delayTriggerTime += 2;
                                            StartChannel4ActivieTimer(delayTriggerTime);
                                            outChannelsCheckRequest = true;
                                        }
                                        
                                    }
                                    if(searchFilterPositive & dateFilterPositive & typeFilterPositive)
                                    {
                                        // Skipped while a sheet refresh has locked the work list.
                                        if (!lockEventWorkList)
                                        {
                                            // An existing entry with the same record is replaced,
                                            // so the work list holds one entry per record.
                                            eventsListsPointer = -1;
                                            for(int x = 0; x< eventsWorkList.Count; x++)
                                            {
                                                if(((PrivozaEventRecord)dataObject).record ==  eventsWorkList[x].record)
                                                {
                                                    eventsListsPointer = x;
                                                    break;
                                                }
                                            }
                                            if (eventsListsPointer >= 0)
                                            {
                                                eventsWorkList.RemoveAt(eventsListsPointer);
                                            }
                                            eventsWorkList.Add((PrivozaEventRecord)dataObject);
                                            mainView.UpdateEventRecord((PrivozaEventRecord)dataObject);
                                        }
                                    }
                                }
                                else
                                {
                                    // During a synchro, passing events are appended to
                                    // eventsWorkList without acknowledgement; empty records are
                                    // left out.
                                    if (searchFilterPositive & dateFilterPositive & typeFilterPositive)
                                    {
                                        if(((PrivozaEventRecord)dataObject).type != EEventType.NONE)
                                        {
                                            eventsWorkList.Add((PrivozaEventRecord)dataObject);
                                        }
                                    }
                                }
                            }

                            //---CONFIRMATION---
                            if (dataObject is PrivozaConfirmations)
                            {
                                string confirmation = "";
                                switch (((PrivozaConfirmations)dataObject).GetConfirmationType())
                                {
                                    case EMaxConfirmType.NONE:
                                        confirmation = "Nieznane";
                                        mainView.ShowTestMessage("Odebrano potwierdzenie: " + confirmation);
                                        // An unknown confirmation ends the current exchange.
                                        communicationInProgress = false;
                                        break;
                                    case EMaxConfirmType.BASIC_PROPERTIES:
                                        confirmation = "Pobieranie ustawień podstawowych zakończone. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        // During startup synchro the basic step is done: the
                                        // remembered entry is refreshed with the receiver's PIN
                                        // and name, and the output channels are requested next.
                                        if (startupSynchroInProgress)
                                        {
                                            basicSynchroInProgress = false;
                                            outputsSynchroInProgress = true;
                                            if (memoryManager.CheckForDeviceExist(deviceAddress)) memoryManager.UpdateDeviceOnList(deviceAddress, receiverProperties.pin, receiverProperties.deviceName);

                                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(0)), this);
                                            mainView.ShowTestMessage("Startup synchro. Pobieram kanały wyjściowe...");
                                            lastSendedFrame = PrivozaRequests.FetchOutputChannel(0);
                                            mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        }
                                        else if (basicSynchroInProgress)
                                        {
                                            // A standalone basic-properties read, e.g. after a
                                            // settings write, ends here.
                                            basicSynchroInProgress = false;
                                            communicationInProgress = false;
                                            if (memoryManager.CheckForDeviceExist(deviceAddress)) memoryManager.UpdateDeviceOnList(deviceAddress, receiverProperties.pin, receiverProperties.deviceName);
                                        }
                                        break;
                                    case EMaxConfirmType.OUTPUT_SETTINGS:
                                        confirmation = "Pobieranie kanałów wyjściowych zakończone. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + "/" + ((PrivozaConfirmations)dataObject).declaredObjectCount.ToString() + ")";
                                        // Startup continues by requesting the remote sheet with
                                        // argument 0.
                                        if (startupSynchroInProgress)
                                        {
                                            outputsSynchroInProgress = false;
                                            controllersSynchroInProgress = true;
                                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchRemotes(0)), this);
                                            mainView.ShowTestMessage("Startup synchro. Pobieram arkusz pilotów.");
                                            lastSendedFrame = PrivozaRequests.FetchRemotes(0);
                                            mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        }
                                        else if (outputsSynchroInProgress)
                                        {
                                            // A standalone channel read-back ends here.
                                            outputsSynchroInProgress = false;
                                            communicationInProgress = false;
                                        }
                                        else if(out1CheckInProgress || out2CheckInProgress || out3CheckInProgress || out4CheckInProgress)
                                        {
                                            // A channel-state check ends; all four check flags are
                                            // cleared at once.
                                            out1CheckInProgress = false;
                                            out2CheckInProgress = false;
                                            out3CheckInProgress = false;
                                            out4CheckInProgress = false;
                                            communicationInProgress = false;
                                        }
                                        break;
                                    case EMaxConfirmType.EVENTS_RECEIVED:
                                        confirmation = "Pobieranie zdarzeń zakończone. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + "/" + ((PrivozaConfirmations)dataObject).declaredObjectCount.ToString() + ")";
                                        // Error 13 (busy) retries the last frame after 100 ms
                                        // without finishing the synchro.
                                        if (((PrivozaConfirmations)dataObject).GetAppLayerErrorId() == 13)
                                        {
                                            mainView.ShowTestMessage("Błąd ptERR_BUSY - uruchamiam delay timer (100ms)");
                                            StartDelayTimer();
                                        }
                                        else
                                        {
                                            mainView.ShowTestMessage(confirmation);

                                            // Finishing a synchro: done flags are set and the
                                            // sheet refreshed with the work list locked.
                                            mainView.ShowWaitWindow(false, "");
                                            if (preliminaryEventsSynchroInProgress)
                                            {
                                                preliminaryEventsSynchroInProgress = false;
                                                preliminaryEventsSynchroDone = true;
                                                lockEventWorkList = true;
                                                mainView.UpdateEventsSheet();
                                                lockEventWorkList = false;
                                            }

                                            if (fullEventsSynchroIProgress)
                                            {
                                                fullEventsSynchroIProgress = false;
                                                preliminaryEventsSynchroDone = true;
                                                fullEventsSynchroDone = true;
                                                //Odśwież listę zdarzeń:
                                                lockEventWorkList = true;
                                                mainView.UpdateEventsSheet();
                                                lockEventWorkList = false;
                                            }

                                            // Only one deferred events action runs, in the order
                                            // print, filter, export; the others stay set.
                                            if (eventsPrintRequestActive)
                                            {
                                                eventsPrintRequestActive = false;
                                                FromEventsTab_PrintEvents();
                                            }
                                            else if (eventsFilterRequestActive)
                                            {
                                                eventsFilterRequestActive = false;
                                                FromEventsTab_FilterEvents(eventsFilterValue, eventsFilterStartDate, eventsFilterEndDate, eventsFilterOptions);
                                            }
                                            else if (eventsExportRequestActive)
                                            {
                                                eventsExportRequestActive = false;
                                                FromEventsTab_ExportEvents(eventsExportFilePath);
                                            }

                                            // Cleared last, after any deferred action has run.
                                            communicationInProgress = false;
                                        }
                                        break;
                                    case EMaxConfirmType.REMOTES_RECEIVED:
                                        confirmation = "Pobieranie pilotów zakończone. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + "/" + ((PrivozaConfirmations)dataObject).declaredObjectCount.ToString() + ")";
                                        // Only busy (13) is retried; other errors change nothing
                                        // here, and since communication is still in progress the
                                        // timeout timer is restarted after the loop.
                                        if (((PrivozaConfirmations)dataObject).GetAppLayerErrorId() != 0)
                                        {
                                            //ścieżka błędu APP
                                            if (((PrivozaConfirmations)dataObject).GetAppLayerErrorId() == 13)
                                            {
                                                mainView.ShowTestMessage("Błąd ptERR_BUSY - uruchamiam delay timer (100ms)");
                                                StartDelayTimer();
                                            }
                                        }
                                        else
                                        {
                                            //ścieżka normalnej komunikacji
                                            if (startupSynchroInProgress)
                                            {
                                                // End of startup synchro; if the receiver reported a
                                                // newer app index, the app-index message is shown
                                                // after this frame.
                                                startupSynchroInProgress = false;
                                                controllersSynchroInProgress = false;
                                                communicationInProgress = false;
                                                //To check app index:
                                                if (appIndexUpdateNeeded)
                                                {
                                                    appIndexUpdateNeeded = false;
                                                    hideSelectorWindow = true;
                                                }
                                            }
                                            else if (controllersSynchroInProgress)
                                            {
                                                controllersSynchroInProgress = false;
                                                communicationInProgress = false;
                                            }
                                            // The remote sheet is refreshed after every successful
                                            // remote download.
                                            mainView.UpdateRemotesSheet();
                                        }
                                        break;

                                    case EMaxConfirmType.BASIC_RESET:
                                        confirmation = "Skasowano ustawienia podstawowe. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        break;
                                    case EMaxConfirmType.OUTPUTS_RESET:
                                        confirmation = "Skasowano ustawienia kanałów. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        mainView.ShowTestMessage("Odebrano potwierdzenie: " + confirmation);
                                        break;
                                    case EMaxConfirmType.EVENTS_RESET:
                                        confirmation = "Skasowano zdarzenia. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        mainView.ShowTestMessage("Odebrano potwierdzenie: " + confirmation);
                                        break;
                                    case EMaxConfirmType.REMOTES_RESET:
                                        confirmation = "Skasowano piloty. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        mainView.ShowTestMessage("Odebrano potwierdzenie: " + confirmation);


                                        // A positive confirmation id names the deleted record;
                                        // zero means all remotes were deleted.
                                        if (((PrivozaConfirmations)dataObject).GetConfirmationId() > 0)
                                        {
                                            receiversControllers.Remove(((PrivozaConfirmations)dataObject).GetConfirmationId());
                                            mainView.RemoveRemoteRecord(((PrivozaConfirmations)dataObject).GetConfirmationId());
                                        }
                                        else
                                        {
                                            receiversControllers.Clear();
                                            mainView.ClearRemotesSheet();
                                        }

                                        //Wykonanie większej ilości usunięć pilotów:
                                        if (controllersRemovingInProgress)
                                        {
                                            // The pointer advances on each confirmation until
                                            // every listed record is deleted; in delete-all mode
                                            // the list is empty, so the first confirmation ends
                                            // the wipe.
                                            wipeRecordsPointer++;
                                            if (wipeRecordsPointer < controllerRecordsToWipe.Count)
                                            {
                                                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchDeleteRemotes(controllerRecordsToWipe[wipeRecordsPointer])), this);
                                                mainView.ShowTestMessage("Usuwam pilota z rekordu: " + controllerRecordsToWipe[wipeRecordsPointer].ToString());
                                                lastSendedFrame = PrivozaRequests.FetchDeleteRemotes(controllerRecordsToWipe[wipeRecordsPointer]);
                                                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                            }
                                            else
                                            {
                                                controllersRemovingInProgress = false;
                                                communicationInProgress = false;
                                                mainView.ClearRemotesSelection();
                                            }
                                        }
                                        break;
                                    case EMaxConfirmType.RECEIVER_RESET:
                                        confirmation = "Skasowano cały odbiornik. (" + ((PrivozaConfirmations)dataObject).GetConfirmationId().ToString() + "/" + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString() + ")";
                                        mainView.ShowTestMessage("Odebrano potwierdzenie: " + confirmation);
                                        mainView.ClearRemotesSheet();
                                        mainView.ClearEventsSheet();
                                        receiversControllers.Clear();
                                        receiversEvents.Clear();
                                        // After a factory reset the session PIN and the remembered
                                        // PIN become 0.
                                        pinValue = 0;
                                        if (memoryManager.CheckForDeviceExist(deviceAddress))
                                        {
                                            if (memoryManager.UpdateDeviceOnList(deviceAddress, 0, deviceName))
                                            {
                                                mainView.ShowTestMessage("Aktualizacja PINu na liście zapamiętanych urządzeń. (0000)");
                                            }
                                            else
                                            {
                                                mainView.ShowTestMessage("Aktualizacja PINu na liście nie powiodła się.");
                                            }
                                        }
                                        ClearAllRequests();
                                        // The reset's own factory-settings event is expected, so
                                        // it does not trigger a second reload.
                                        waitForFormatEvent = true;
                                        receiverResetInProgress = false;
                                        // Startup synchro restarts to reload everything from the
                                        // reset receiver.
                                        startupSynchroInProgress = true;
                                        communicationInProgress = true;

                                        deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchBasicProperties()), this);
                                        mainView.ShowTestMessage("Restart synchro. Wysyłam zapytanie o ustawienia podstawowe.");
                                        lastSendedFrame = PrivozaRequests.FetchBasicProperties();
                                        mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        break;
                                    case EMaxConfirmType.START_UPDATE:
                                        // Start-update accepted (id 7, no error): the receiver
                                        // restarts, so the link is dropped and the reconnect timer
                                        // starts polling every 100 ms.
                                        if (((PrivozaConfirmations)dataObject).GetAppLayerErrorId() == 0 && ((PrivozaConfirmations)dataObject).GetConfirmationId() == 7)
                                        {
                                            // Reset so the first tick after the link drops waits 3
                                            // seconds before reconnecting.
                                            deviceDisconnectCaptured = false;
                                            ClearAllRequests();
                                            communicationInProgress = false;
                                            deviceIsConnected = false;
                                            deviceManager.Disconnect_device();
                                            StartFirmwareUpdateRestartTimer(100);
                                        }
                                        break;
                                    case EMaxConfirmType.COMMON_CONFIRMATION:
                                        if (((PrivozaConfirmations)dataObject).GetAppLayerErrorId() == 0)
                                            confirmation = "ptOk";
                                        else
                                            confirmation = "błąd: " + ((PrivozaConfirmations)dataObject).GetAppLayerErrorId().ToString();
                                        // A common confirmation only produces its text; no state
                                        // changes.
                                        break;
                                }
                            }

                            //---AUTHORITY---
                            if (dataObject is PrivozaAuthorityData)
                            {
                                // An app index above APP_INDEX (2) flags that a newer application
                                // exists; the message appears when startup synchro ends.
                                if (((PrivozaAuthorityData)dataObject).appIndex > APP_INDEX)
                                {
                                    appIndexUpdateNeeded = true;
                                }

                                // Status 0 means the PIN was accepted.
                                if (((PrivozaAuthorityData)dataObject).status == 0)
                                {
                                    if (operationFromStartScreen)
                                    {
                                        startView.ShowMainMenu(deviceAddress, pinValue, deviceName, false);
                                    }
                                    // From here on messages go to the main view.
                                    operationFromStartScreen = false;
                                    // A PIN the user asked to remember is saved only after
                                    // successful authorisation: known devices are updated, new
                                    // ones added.
                                    if (rememberDevicePin)
                                    {
                                        rememberDevicePin = false;
                                        if (knownDevice)//lista istnieje
                                        {
                                            memoryManager.UpdateDeviceOnList(deviceAddress, pinValue, deviceName);
                                        }
                                        else//listy nie ma
                                        {
                                            if (memoryManager.AddDeviceToList(deviceAddress, pinValue, deviceName))
                                            {
                                                knownDevice = true;
                                            }
                                        }
                                    }

                                    // The remembered-device list in the main view is refreshed
                                    // after every successful authorisation.
                                    RememberedDeviceList rememberedDevices = memoryManager.GetDeviceList();
                                    if (rememberedDevices != null)
                                    {
                                        remeberedDevs = new List<RenlabexDevice>();
                                        foreach(RememberedDevice r in rememberedDevices.deviceList.Values)
                                        {
                                            RenlabexDevice device = new RenlabexDevice(r.mac);
                                            device.name = r.name;
                                            remeberedDevs.Add(device);
                                        }

                                        mainView.ShowRememberedList(remeberedDevs);
                                    }



                                    mainView.ShowConnectionSpeed(true);
                                    // A first connection runs the full startup synchro; a
                                    // reconnect only closes the wait window.
                                    if (!reconnecting)
                                    {
                                        startupSynchroInProgress = true;
                                        communicationInProgress = true;
                                        deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchBasicProperties()), this);
                                        mainView.ShowTestMessage("Start synchro. Wysyłam zapytanie o ustawienia podstawowe.");
                                        lastSendedFrame = PrivozaRequests.FetchBasicProperties();
                                        mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                        mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.PLEASE_WAIT));
                                    }
                                    else
                                    {
                                        mainView.ShowWaitWindow(false, "");
                                        communicationInProgress = false;
                                    }
                                    reconnecting = false;
                                }
                                else
                                {
                                    if (operationFromStartScreen)
                                    {
                                        startView.ShowTestMessage("Błąd autoryzacji");
                                        // Rejected PIN: the start view gets INVALID_PIN with the
                                        // receiver's lock time and remaining attempts, and the
                                        // link is dropped with both parser layers reset.
                                        startView.ShowPinValidationMessage(INVALID_PIN,
                                            ((PrivozaAuthorityData)dataObject).time,
                                            ((PrivozaAuthorityData)dataObject).attemptsToPinLock);
                                    }
                                    //rozłączenie
                                    communicationInProgress = false;
                                    deviceIsConnected = false;
                                    deviceManager.Disconnect_device();
                                    //reset TR layer:
                                    byte[] bytes = new byte[1];
                                    UniRenlabexManager.ParseTR(bytes, true);
                                    //reset renlabex trans layer
                                    UniRenlabexManager.ParseAPP("", true);
                                }
                            }

                        }
                    }
                    //============================================
                    if (!communicationInProgress)
                    {
                        // Once idle, the next queued procedure starts; if none is pending and no
                        // firmware update runs, the wait window closes. While busy, the timeout
                        // timer is restarted for the next reply.
                        if (!CheckRequestsFlags() && !firmwareUpdateInProgress)
                        {
                            mainView.ShowWaitWindow(false, "");
                        }
                    }
                    else
                    {
                        StartTimeoutTimer();
                    }
                }
                else if (tlResult.Protocol == EAppProtocol.APUDTM_FF)
                {
                    // File-exchange replies are binary and matter only during a firmware update.
                    PrivozaFileExchange fileExchangeProtocol = UniRenlabexManager.ParseAppFF(tlResult.DataBytes);

                    timer.Stop();
                    //obsługa application layer firmware update...
                    if (firmwareUpdateInProgress)
                    {
                        // A reply with status 0 for the packet just sent moves on to the next
                        // packet; any other reply aborts the update.
                        if (fileExchangeProtocol.status == 0 && fileExchangeProtocol.packetNumber == firmwareFilePacketNumber)
                        {
                            firmwareFilePacketNumber++;
                            // A zero byte count means the whole part has been sent.
                            int bytesRead = FirmwareFileReader.ReadDataFromFile(ref firmwareBuffer, firmwareFilePath, firmwareFilePacketNumber, FIRMWARE_PACKET_SIZE);
                            if (bytesRead > 0)
                            {
                                int progress = (int)(((float)firmwareFilePacketNumber / (float)firmwareFilePacketsCount) * 100f);
                                mainView.UpdateWaitWindow(ViewHelper.MessageManager.GetMessage(EMaxMessages.FIRMWARE_UPDATE) + " (" + progress.ToString() + "%)");
                                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(firmwareBuffer, firmwareFilePacketNumber), this);
                                // lastSendedFrame is cleared; firmware retries use firmwareBuffer
                                // and the packet number instead (see Timer_Elapsed).
                                lastSendedFrame = "";
                                StartTimeoutTimer();
                            }
                            else
                            {
                                mainView.UpdateWaitWindow(ViewHelper.MessageManager.GetMessage(EMaxMessages.FIRMWARE_UPDATE) + " - " + ViewHelper.MessageManager.GetMessage(EMaxMessages.PROCESSING));
                                mainView.ShowTestMessage("Wysyłam cStartUpdate");
                                // After the last packet the start-update command with 7 is sent;
                                // its START_UPDATE confirmation begins the reconnect.
                                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchFirmwareUpdate(7)), this);
                                lastSendedFrame = PrivozaRequests.FetchFirmwareUpdate(7);
                                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                                StartTimeoutTimer();
                                
                            }
                        }
                        else
                        {
                            // A wrong packet number or a non-zero status aborts the update and
                            // ends communication, with only a test message.
                            mainView.ShowTestMessage("Bład!!! Brak prawidłowego potwierdzenia: " + fileExchangeProtocol.packetNumber.ToString() + "/" + fileExchangeProtocol.status.ToString());
                            firmwareUpdateInProgress = false;
                            communicationInProgress = false;
                        }
                    }
                }
            }
            else
            {
                // Frames of an older protocol are shown on the start view.
                if (tlResult.Status == TransportLayerParserResultStatus.ERROR_OLD_PROTOCOL)
                {
                    startView.ShowTestMessage(tlResult.Data);
                }
            }
            if (hideSelectorWindow)
            {
                hideSelectorWindow = false;    //zresetowanie flagi
                mainView.ShowAppIndexMessage();
            }
        }
        #endregion

        #region Obsługa okna wyboru numeru
        /// <summary>
        /// Metoda służąca wyborowi numeru przycisku jako element złożonej operacji edytowania pilotów
        /// </summary>
        /// <param name="number">wybrany numer przycisku</param>
        public void Set_selected_button_number(int number)
        {
            try
            {
                List<int> countList = controllersWorkList.Keys.ToList();
                foreach (int record in countList)
                {
                    // editedSlotNumber is the slot chosen in
                    // FromRemoteEditTab_ChangeBindingSlotButtonNumber; the same number goes to
                    // that slot in every staged remote.
                    controllersWorkList[record].buttonsBindings[editedSlotNumber].buttonNumber = number;
                }
                mainView.UpdateControllerBindingSlotButtonNumber(editedSlotNumber, number);
            }
            catch (Exception e)
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.UNABLE_TO_PERFORM_ACTION), true);
                mainView.ShowTestMessage("Bład podczas aktualizacji numeru przycisku powiązań (FromRemoteEditTab_UpdateControllerBindedButtonNumber): " + e.Message);
            }
        }
        /// <summary>
        /// Metoda służąca wyborowi numeru rekordu jako element złożonej operacji edytowania pilotów
        /// </summary>
        /// <param name="number">wybrany numer rekordu</param>
        public void Set_selected_position_number(int number)
        {
            // Moves the staged remote from primaryControllerPosition to the chosen record; if
            // nothing is staged there, a new empty record is placed at the target.
            PrivozaRemoteRecord tmpRemote = new PrivozaRemoteRecord();
            if (controllersWorkList.ContainsKey(primaryControllerPosition))
            {
                tmpRemote = controllersWorkList[primaryControllerPosition];
                controllersWorkList.Remove(primaryControllerPosition);
            }
            tmpRemote.record = number;
            controllersWorkList[number] = tmpRemote;
            // The old position becomes free and the target is taken out of the free list.
            emptyControllersRecords.Add(primaryControllerPosition);
            emptyControllersRecords.Remove(number);

            // During adding or multi-remote editing the view entry is renamed from old to new
            // position; for a single edited remote only the new position is passed.
            if (controllersAddingInProgress)
            {
                mainView.UpdateAddedControllerPosition(primaryControllerPosition.ToString(), number.ToString());
            }
            else
            {
                if (controllersWorkList.Count > 1)//mode is editing for more than 1 controller
                {
                    mainView.UpdateAddedControllerPosition(primaryControllerPosition.ToString(), number.ToString());
                }
                else
                {
                    mainView.UpdateAddedControllerPosition(number.ToString());
                }
            }
            
        }
        #endregion
        #region Metody sprawdzające poprawność PINu lub G-Code
        /// <summary>
        /// Metoda służy sprawdzeniu poprawność wpisanego kodu PIN lub kode galaktycznego
        /// </summary>
        /// <param name="uiPin">Wpisany kod</param>
        /// <param name="gCode">False, jeżeli PIN, true, jeżeli g-kod</param>
        /// <returns>Wynik sprawdzenia - wynik wskazuje charakter wystąpienia błędu</returns>
        public int ValidatePin(string uiPin, bool gCode)
        {
            // Returns a bit mask: INCORRECT_LENGTH (1) for anything but four characters after
            // trimming, NOT_ALLOWED_SYMBOLS (2) for text that is not a plain number. E.g. " 0042 "
            // gives 0, "123" gives 1, "-123" gives 2.
            int result = 0;
            uiPin = uiPin.Trim();
            if (uiPin.Length != 4) result |= INCORRECT_LENGTH;
            try
            {
                int tmp;
                // A PIN must be decimal; a galactic code is hexadecimal and FFFF is refused.
                if (!gCode)
                    tmp = System.Convert.ToInt32(uiPin);
                else
                {
                    tmp = System.Convert.ToInt32(uiPin, 16);
                    if (tmp == 0xffff)
                        result |= NOT_ALLOWED_SYMBOLS;
                }
                // Signs are refused even when parsing accepts them.
                if (uiPin.StartsWith("-") || uiPin.StartsWith("+"))
                    result |= NOT_ALLOWED_SYMBOLS;
            }
            catch (Exception)
            {
                // Any parse error sets bit 2; the length bit may already be set, so "12x" gives 3.
                result |= NOT_ALLOWED_SYMBOLS;
            }

            return result;
        }
        #endregion
        #region Metody stosowane wewnętrznie przez klasę
        /// <summary>
        /// Metoda startuje procedurę synchronizacji z odbiornikiem
        /// </summary>
        private void StartSynchro()
        {
            // Each Start method clears its own request first; without a link the request is
            // dropped and only a warning is shown.
            synchroRequestActive = false;
            if (deviceIsConnected)
            {
                // Startup synchro runs basic properties, then output channels, then remotes, each
                // step started by the previous step's confirmation.
                startupSynchroInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchBasicProperties()), this);
                mainView.ShowTestMessage("Start synchro. Wysyłam zapytanie o ustawienia podstawowe.");
                lastSendedFrame = PrivozaRequests.FetchBasicProperties();
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.PLEASE_WAIT));
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia procedurę Ping - wysyłka testu dostępności połączenia z odbiornikiem
        /// </summary>
        private void StartPing()
        {
            // Ping sends a fixed frame and clears lastSendedFrame, so a timeout does not resend
            // it; without a link nothing happens.
            basicPingRequestActive = false;
            if (deviceIsConnected)
            {
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer("&5006=0"), this);
                mainView.ShowTestMessage("PING (&5006=0)");
                lastSendedFrame = "";
            }
        }

        /// <summary>
        /// Metoda uruchamia procedurę pobierania pełnej listy zdarzeń z odbiornika
        /// </summary>
        private void StartFullEventsSynchro()
        {
            // Full synchro asks for all events; the event lists are cleared first and the
            // preliminary step is marked as done.
            fullEventsSynchroRequest = false;
            if (deviceIsConnected)
            {
                communicationInProgress = true;
                fullEventsSynchroIProgress = true;
                StartTimeoutTimer();
                preliminaryEventsSynchroDone = true;
                receiversEvents.Clear();
                eventsWorkList.Clear();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchEvents(0, true)), this);
                mainView.ShowTestMessage("Wykonuję pełną synchronizację zdarzeń.");
                lastSendedFrame = PrivozaRequests.FetchEvents(0, true);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                string mess = ViewHelper.MessageManager.GetMessage(EMaxMessages.EVENTS_SYNCHRO) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.THIS_MAY_TAKE_A_FEW_MOMENTS);
                mainView.ShowWaitWindow(true, mess);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia pobieranie wstępnej listy (kilka ostatnich zdarzeń) zdarzeń z odbiornika
        /// </summary>
        private void StartPreliminaryEventsSynchro()
        {
            preliminaryEventSynchroRequest = false;
            if (deviceIsConnected)
            {
                communicationInProgress = true;
                // Preliminary synchro asks for 100 events after clearing the sheet and both event
                // lists.
                preliminaryEventsSynchroInProgress = true;
                StartTimeoutTimer();
                mainView.ClearEventsSheet();
                receiversEvents.Clear();
                eventsWorkList.Clear();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchEvents(100, false)), this);
                mainView.ShowTestMessage("Wstępna synchronizacja zdarzeń.");
                lastSendedFrame = PrivozaRequests.FetchEvents(100, false);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.EVENTS_SYNCHRO));
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia usuwanie pilotów z listy do usunięcia
        /// </summary>
        private void StartControllersWiping()
        {
            controllerWipeRequestActive = false;
            if (deviceIsConnected)
            {
                controllersRemovingInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                // Index into controllerRecordsToWipe, advanced by each REMOTES_RESET confirmation.
                wipeRecordsPointer = 0;

                // Delete-all mode sends one frame with record 0; the flag is cleared so the next
                // wipe is per-record again.
                if (removeAllControllers)
                {
                    removeAllControllers = false;
                    controllerRecordsToWipe.Clear();
                    deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchDeleteRemotes(0)), this);
                    mainView.ShowTestMessage("Usuwam wszystkie piloty");
                    lastSendedFrame = PrivozaRequests.FetchDeleteRemotes(0);
                    mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                }
                else
                {
                    // Per-record mode needs at least one entry in controllerRecordsToWipe.
                    deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchDeleteRemotes(controllerRecordsToWipe[wipeRecordsPointer])), this);
                    mainView.ShowTestMessage("Usuwam pilota z rekordu: " + controllerRecordsToWipe[wipeRecordsPointer].ToString());
                    lastSendedFrame = PrivozaRequests.FetchDeleteRemotes(controllerRecordsToWipe[wipeRecordsPointer]);
                    mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                }
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLERS_REMOVING));
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia wysyłanie pilotów z listy wysyłkowej
        /// </summary>
        private void StartControllersUpdate()
        {
            controllersUpdateRequestActive = false;
            if (deviceIsConnected)
            {
                controllersUpdateInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                // Index into controllerRecordsToSend; each listed record must exist in
                // controllersWorkList.
                sendRecordsPointer = 0;
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(controllersWorkList[controllerRecordsToSend[sendRecordsPointer]].DataToString()), this);
                mainView.ShowTestMessage("Wysyłam rekord pilota: " + controllerRecordsToSend[sendRecordsPointer].ToString());
                lastSendedFrame = controllersWorkList[controllerRecordsToSend[sendRecordsPointer]].DataToString();
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.CONTROLLERS_UPDATE));
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia wysyłanie ustawień kanałów wyjściowych
        /// </summary>
        private void StartOutputsUpdate()
        {
            outputsUpdateRequestActive = false;
            if (deviceIsConnected)
            {
                outputsUpdateInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                currentlySendedOutChannel = 1;
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.PLEASE_WAIT));
                // Needs receiverData.outChannelsSettings with keys 1 to 4.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(receiverData.outChannelsSettings[currentlySendedOutChannel].DataToString()), this);
                mainView.ShowTestMessage("Wysyłam ustawienia kanału " + currentlySendedOutChannel);
                lastSendedFrame = receiverData.outChannelsSettings[currentlySendedOutChannel].DataToString();
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia wysyłanie ustawień podstawowych
        /// </summary>
        private void StartBasicUpdate()
        {
            basicUpdateRequestActive = false;
            if (deviceIsConnected)
            {
                basicUpdateInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.PLEASE_WAIT));
                // Sends receiverData.basicProperties as built by the caller.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(receiverData.basicProperties.DataToString()), this);
                mainView.ShowTestMessage("Wysyłam ustawienia podstawowe.");
                lastSendedFrame = receiverData.basicProperties.DataToString();
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia wysyłanie nowego PINu
        /// </summary>
        private void StartPinUpdate()
        {
            pinUpdateRequestActive = false;
            if (deviceIsConnected)
            {
                pinUpdateInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.PLEASE_WAIT));
                // The decimal PIN is formatted as four hexadecimal digits before conversion to the
                // frame.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaBasicProperties.PinToString(pinToUpdate.ToString("X4"))), this);
                mainView.ShowTestMessage("Wysyłam PIN: " + pinToUpdate.ToString("X4"));
                lastSendedFrame = PrivozaBasicProperties.PinToString(pinToUpdate.ToString("X4"));
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia formatowanie odbiornika
        /// </summary>
        private void StartReceiverReset()
        {
            receiverResetRequestActive = false;
            if (deviceIsConnected)
            {
                receiverResetInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                // The reset frame has no data of its own; the RECEIVER_RESET confirmation carries
                // the rest of the procedure.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchFactorySettings()), this);
                mainView.ShowTestMessage("Formatowanie odbiornika");
                lastSendedFrame = PrivozaRequests.FetchFactorySettings();
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                mainView.ShowWaitWindow(true, ViewHelper.MessageManager.GetMessage(EMaxMessages.RECEIVER_RESET));
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda uruchamia wysyłanie czasu
        /// </summary>
        private void StartTimeUpdate()
        {
            timeUpdateRequestActive = false;
            if (deviceIsConnected)
            {
                timeUpdateInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                // Sends the time stored in receiverData by FromConfigurationTab_SetAppTime.
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaBasicProperties.DateAndTimeToString(receiverData.basicProperties.dateAndTime)), this);
                mainView.ShowTestMessage("Wysyłam czas");
                lastSendedFrame = PrivozaBasicProperties.DateAndTimeToString(receiverData.basicProperties.dateAndTime);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
            else
            {
                mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
            }
        }

        /// <summary>
        /// Metoda wysyła zapytanie o stan wszystkich kanałów wyjściowych
        /// </summary>
        private void StartOutChannelsCheckRequest()
        {
            // Reads all channels with argument 0; ended by the OUTPUT_SETTINGS confirmation
            // through outputsSynchroInProgress.
            outChannelsCheckRequest = false;
            if (deviceIsConnected)
            {
                outputsSynchroInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(0)), this);
                mainView.ShowTestMessage("Sprawdzanie kanałów");
                lastSendedFrame = PrivozaRequests.FetchOutputChannel(0);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
        }

        /// <summary>
        /// Metoda wysyła zapytanie o stan kanału wyjściowego 1
        /// </summary>
        private void StartOut1CheckRequest()
        {
            // Reads channel 1 only; unlike channels 2 to 4, no follow-up timer is scheduled here.
            out1CheckRequest = false;
            if (deviceIsConnected)
            {
                out1CheckInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(1)), this);
                mainView.ShowTestMessage("Sprawdzanie kanału 1");
                lastSendedFrame = PrivozaRequests.FetchOutputChannel(1);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
        }

        /// <summary>
        /// Metoda wysyła zapytanie o stan kanału wyjściowego 2
        /// </summary>
        private void StartOut2CheckRequest()
        {
            out2CheckRequest = false;
            if (deviceIsConnected)
            {
                out2CheckInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(2)), this);
                mainView.ShowTestMessage("Sprawdzanie kanału 2");
                lastSendedFrame = PrivozaRequests.FetchOutputChannel(2);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                // If the channel was marked again meanwhile, another check is scheduled after its
                // activation delay, using the same timing rule as in On_data_received.
                if (channelStateNeeded[1])
                {
                    channelStateNeeded[1] = false;
                    //Start out check with activation timeout = set activation time + 200 ms
                    int delayTriggerTime = receiverOutputs[2].activationTime;
                    if (delayTriggerTime == 0) delayTriggerTime = 6;
                    else delayTriggerTime += 2;

                    StartChannel2ActivieTimer(delayTriggerTime);
                }
            }
        }

        /// <summary>
        /// Metoda wysyła zapytanie o stan kanału wyjściowego 3
        /// </summary>
        private void StartOut3CheckRequest()
        {
            out3CheckRequest = false;
            if (deviceIsConnected)
            {
                out3CheckInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(3)), this);
                mainView.ShowTestMessage("Sprawdzanie kanału 3");
                lastSendedFrame = PrivozaRequests.FetchOutputChannel(3);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                if (channelStateNeeded[2])
                {
                    channelStateNeeded[2] = false;
                    //Start out check with activation timeout = set activation time + 200 ms
                    int delayTriggerTime = receiverOutputs[3].activationTime;
                    if (delayTriggerTime == 0) delayTriggerTime = 6;
                    else delayTriggerTime += 2;

                    StartChannel3ActivieTimer(delayTriggerTime);
                }
            }
        }

        /// <summary>
        /// Metoda wysyła zapytanie o stan kanału wyjściowego 4
        /// </summary>
        private void StartOut4CheckRequest()
        {
            out4CheckRequest = false;
            if (deviceIsConnected)
            {
                out4CheckInProgress = true;
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchOutputChannel(4)), this);
                mainView.ShowTestMessage("Sprawdzanie kanału 4");
                lastSendedFrame = PrivozaRequests.FetchOutputChannel(4);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
                if (channelStateNeeded[3])
                {
                    channelStateNeeded[3] = false;
                    //Start out check with activation timeout = set activation time + 200 ms
                    int delayTriggerTime = receiverOutputs[4].activationTime;
                    if (delayTriggerTime == 0) delayTriggerTime = 6;
                    else delayTriggerTime += 2;

                    StartChannel4ActivieTimer(delayTriggerTime);
                }
            }
        }

        /// <summary>
        /// Metoda pozwala sprawdzić jakie flagi request są aktywne i uruchamia odpowiadające im metody
        /// </summary>
        private bool CheckRequestsFlags()
        {
            // Starts at most one pending procedure per call, in this fixed priority; returns true
            // if a request flag was found.
            bool result = true;
            if (receiverResetRequestActive)
            {
                StartReceiverReset();
            }
            else if (synchroRequestActive)
            {
                // Synchro ranks second, just after receiver reset.
                StartSynchro();
            }
            else if (basicUpdateRequestActive)
            {
                StartBasicUpdate();
            }
            else if (outputsUpdateRequestActive)
            {
                StartOutputsUpdate();
            }
            else if (controllerWipeRequestActive)
            {
                StartControllersWiping();
            }
            else if (controllersUpdateRequestActive)
            {
                StartControllersUpdate();
            }
            else if (preliminaryEventSynchroRequest)
            {
                StartPreliminaryEventsSynchro();
            }
            else if (fullEventsSynchroRequest)
            {
                StartFullEventsSynchro();
            }
            else if (pinUpdateRequestActive)
            {
                StartPinUpdate();
            }
            else if (timeUpdateRequestActive)
            {
                StartTimeUpdate();
            }
            else if (outChannelsCheckRequest)
            {
                StartOutChannelsCheckRequest();
            }
            else if (out1CheckRequest)
            {
                StartOut1CheckRequest();
            }
            else if (out2CheckRequest)
            {
                StartOut2CheckRequest();
            }
            else if (out3CheckRequest)
            {
                StartOut3CheckRequest();
            }
            else if (out4CheckRequest)
            {
                StartOut4CheckRequest();
            }
            else if(basicPingRequestActive)
            {
                StartPing();
            }
            else
            {
                // No request pending.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Metoda pozwalająca sprawdzić które procedury były przerwane (aktywne InProgress flagi) i ustawia odpowiadające im flagi request
        /// </summary>
        private void CheckWhatIsInProgress()
        {
            // Turns every interrupted procedure back into its request flag so CheckRequestsFlags
            // can restart it; the partial synchro steps all map to a full synchro.
            if (startupSynchroInProgress)
            {
                synchroRequestActive = true;
            }
            if (basicSynchroInProgress || outputsSynchroInProgress || controllersSynchroInProgress)
            {
                synchroRequestActive = true;
            }
            if (preliminaryEventsSynchroInProgress)
            {
                preliminaryEventSynchroRequest = true;
            }
            if (fullEventsSynchroIProgress)
            {
                fullEventsSynchroRequest = true;
            }
            if (basicUpdateInProgress)
            {
                basicUpdateRequestActive = true;
            }
            if (outputsUpdateInProgress)
            {
                outputsUpdateRequestActive = true;
            }
            if (controllersRemovingInProgress)
            {
                controllerWipeRequestActive = true;
            }
            if (controllersUpdateInProgress)
            {
                controllersUpdateRequestActive = true;
            }
            if (pinUpdateInProgress)
            {
                pinUpdateRequestActive = true;
            }
            if (timeUpdateInProgress)
            {
                timeUpdateRequestActive = true;
            }
            if (receiverResetInProgress)
            {
                receiverResetRequestActive = true;
            }
            if (out1CheckInProgress)
            {
                out1CheckRequest = true;
            }
            if (out2CheckInProgress)
            {
                out2CheckRequest = true;
            }
            if (out3CheckInProgress)
            {
                out3CheckRequest = true;
            }
            if (out4CheckInProgress)
            {
                out4CheckRequest = true;
            }
        }

        /// <summary>
        /// Metoda pozwala wyczyścić wszystkie request flagi
        /// </summary>
        private void ClearAllRequests()
        {
            // Clears every request flag except synchroRequestActive and basicPingRequestActive.
            basicUpdateRequestActive = false;
            outputsUpdateRequestActive = false;
            controllerWipeRequestActive = false;
            controllersUpdateRequestActive = false;
            preliminaryEventSynchroRequest = false;
            fullEventsSynchroRequest = false;
            pinUpdateRequestActive = false;
            timeUpdateRequestActive = false;
            receiverResetRequestActive = false;
            eventsPrintRequestActive = false;
            eventsFilterRequestActive = false;
            eventsExportRequestActive = false;
            outChannelsCheckRequest = false;
            out1CheckRequest = false;
            out2CheckRequest = false;
            out3CheckRequest = false;
            out4CheckRequest = false;
        }

        /// <summary>
        /// Metoda pozwala wyczyścić wszystkie w progress flagi
        /// </summary>
        private void ClearAllInProgress()
        {
            // Clears all progress flags; communicationInProgress is handled by the callers.
            startupSynchroInProgress = false;
            basicSynchroInProgress = false;
            outputsSynchroInProgress = false;
            controllersSynchroInProgress = false;
            preliminaryEventsSynchroInProgress = false;
            fullEventsSynchroIProgress = false;
            out1CheckInProgress = false;
            out2CheckInProgress = false;
            out3CheckInProgress = false;
            out4CheckInProgress = false;
            basicUpdateInProgress = false;
            outputsUpdateInProgress = false;
            controllersRemovingInProgress = false;
            controllersUpdateInProgress = false;
            pinUpdateInProgress = false;
            timeUpdateInProgress = false;
            receiverResetInProgress = false;
        }

        /// <summary>
        /// Metoda pozwala sprawdzić online czy jest nowszy firmware do pobrania
        /// </summary>
        private async void CheckForFirmwareUpdate()
        {
            // Async void: the caller does not wait; radio configurations mapped to -1 skip the
            // check.
            double onlineFirmwareVersion = 0;
            int radioCfg = ConvertRadioConfigForDownloader(radioConfig);

            if (radioCfg >= 0)
            {
                // Online version for the manufacturer, device type and radio kind.
                onlineFirmwareVersion = await onlineUpdateManager.CheckConfigFileAsync(receiverProperties.manufacturerId, receiverProperties.deviceType, radioCfg);
                string version = "";
                // Shown with two decimals, e.g. 1.5 as "1.50"; configurations above 3 get " (r2)"
                // appended.
                version = onlineFirmwareVersion.ToString("F2");

                if (radioConfig > 3)
                {
                    version += " (r2)";
                }
                mainView.ShowAvailableVersion(version);

                // The what's-new download result is kept for FromConfigurationTab_ShowWhatNew.
                whatNewDownloadResult = await onlineUpdateManager.GetWhatNewFileFromWeb("");
            }
        }

        /// <summary>
        /// Metoda pozwala uzyskać opis wykonanych akcji w wyniku odebrania zdarzenia
        /// </summary>
        /// <param name="btnBindings">Zbiór powiązań pilota</param>
        /// <param name="testButton">Wartość true, jeżeli użyto przycisku testowego</param>
        private string GetChannelActions(PrivozaButtonActionBindings btnBindings, bool testButton)
        {
            // Builds the localized action text for a button press and marks every channel it
            // touched for a later state check.
            string result = "";
            if (!testButton)
            {
                result = Messages.Nacisnieto_przycisk + " " + btnBindings.buttonNumber.ToString();
                result += ", " + Messages.Wykonano_nastepujace_akcje + " ";
            }
            else
            {
                result = Messages.Nacisnieto_przycisk_test + " ";
                result += Messages.Wykonano_nastepujace_akcje + " ";
            }
            // All marks are reset first, so only this event's channels are checked.
            channelStateNeeded[0] = false;
            channelStateNeeded[1] = false;
            channelStateNeeded[2] = false;
            channelStateNeeded[3] = false;

            for (int x = 0; x < 4; x++)
            {
                // Only three action kinds produce text and a mark; any other value leaves the
                // channel out. receiverOutputs must hold channels 1 to 4 for their names.
                switch (btnBindings.channelAction[x])
                {
                    case (int)Controller.DataField.eBC.ALWAYS_ON:
                        result += receiverOutputs[x + 1].name + " - " + Messages.Zalaczono + ", ";
                        channelStateNeeded[x] = true;
                        break;
                    case (int)Controller.DataField.eBC.ALWAYS_OFF:
                        result += receiverOutputs[x + 1].name + " - " + Messages.Wylaczono + ", ";
                        channelStateNeeded[x] = true;
                        break;
                    case (int)Controller.DataField.eBC.LAUNCH:
                        result += receiverOutputs[x + 1].name + " - " + Messages.Wysterowano + ", ";
                        channelStateNeeded[x] = true;
                        break;
                }
            }

            return result;
        }

        #region Timery, które uruchamiają i obrabiają określone procedury
        /// <summary>
        /// Metoda służy uruchomieniu timera timeoutu i wyzerowaniu licznika powtórzeń transmisji
        /// </summary>
        private void StartTimeoutTimer()
        {
            // Each call replaces the timer with a fresh one-shot 6-second timer and resets the
            // retry counter.
            if (timer != null)
            {
                //---Jeżeli obiekt isnieje, wyczyść go, już niepotrzebny---
                timer.Stop();
                timer.Dispose();
            }
            repeatTransmissionCounter = 0;
            timer = new System.Timers.Timer(6000);
            timer.AutoReset = false;
            // Elapsed runs on a thread-pool thread because no synchronizing object is set.
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        /// <summary>
        /// Procedura uruchamiana na skutek przekroczenia ustalonego czasu oczekiwania - ponawia transmisję lub zgłasza brak komunikacji
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            //---timeout nie oznacza rozłączenia się z urządzeniem, ale chwilowe braki komunikacji (cisza w eterze)
            if (operationFromStartScreen)
            {
                // On the start screen a missing reply is final: the PIN screen shows NO_RESPONSE
                // and the link is dropped.
                startView.ShowTestMessage("Brak oczekiwanej odpowiedzi");
                startView.ShowPinValidationMessage(NO_RESPONSE, 0, 0);
                deviceIsConnected = false;
                deviceManager.Disconnect_device();
            }
            else
            {
                //---Ponowienie transmisji, a po przekroczeniu limitu zgłoszenie braku komunikacji
                if (repeatTransmissionCounter < 3)
                {
                    //---reset APP layer---
                    UniRenlabexManager.ParseAPP("", true);

                    //---info---
                    mainView.ShowTestMessage("Brak odpowiedzi (" + (repeatTransmissionCounter + 1).ToString() + ")");
                    // Up to three resends: expiries 1 to 3 resend, the fourth gives up, about 24
                    // seconds after the first send.
                    repeatTransmissionCounter++;
                    if (!firmwareUpdateInProgress)
                    {
                        // An empty last frame is not resent and the timer is not restarted, so no
                        // further expiry follows.
                        if (lastSendedFrame.Length > 0)
                        {
                            //---wysłanie ramki---
                            deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(lastSendedFrame), this);
                            mainView.ShowTestMessage("Ponawiam: " + lastSendedFrame);
                            //---Reset rejestra zdarzeń---
                            if (preliminaryEventsSynchroInProgress || fullEventsSynchroIProgress)
                            {
                                // During an event synchro the lists are cleared because the
                                // request is sent again from the start.
                                receiversEvents.Clear();
                                eventsWorkList.Clear();
                            }
                            //---timeout---
                            timer.Start();
                        }
                    }
                    else
                    {
                        //---wysłanie ramki---
                        deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(firmwareBuffer, firmwareFilePacketNumber), this);
                        // During a firmware update the current packet is resent.
                        mainView.ShowTestMessage("Ponawiam pakiet: " + firmwareFilePacketNumber.ToString("D8"));
                        timer.Start();
                    }
                }
                else
                {
                    // Giving up: communication and all request flags are cleared and the user is
                    // warned; progress flags are left as they were.
                    repeatTransmissionCounter = 0;            //reset counter to zero
                    communicationInProgress = false;
                    ClearAllRequests();
                    mainView.ShowWaitWindow(false, "");
                    string warning = ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_COMMUNICATION) + " " + ViewHelper.MessageManager.GetMessage(EMaxMessages.CHECK_IF_DEVICE_IS_POWERED);
                    mainView.ShowWarningMessage(warning, true);
                }
            }
        }

        /// <summary>
        /// Metoda służy uruchomieniu timera opóźnienia w celu obsłużenia błędu aplikacyjnego Busy
        /// </summary>
        private void StartDelayTimer()
        {
            if (delayTimer != null)
            {
                //---Jeżeli obiekt isnieje, wyczyść go, już niepotrzebny---
                delayTimer.Stop();
                delayTimer.Dispose();
            }
            // A 100 ms one-shot delay used for busy replies.
            delayTimer = new System.Timers.Timer(100);
            delayTimer.AutoReset = false;
            delayTimer.Elapsed += DelayTimer_Elapsed;
            delayTimer.Start();
        }

        /// <summary>
        /// Procedura uruchamiana na skutek przekroczenia ustalonego czasu oczekiwania - służy do obsługi błędu aplikacyjnego Busy
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void DelayTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Resends the last frame and restarts the existing timeout timer without resetting the
            // retry counter.
            if (lastSendedFrame.Length > 0)
            {
                //---wysłanie ramki---
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(lastSendedFrame), this);
                mainView.ShowTestMessage("Ponawiam (z delay timera): " + lastSendedFrame);
                timer.Start();
            }
        }

        /// <summary>
        /// Metoda służy uruchomieniu timera rozłączenia, który po 2 sekundach sprawdzi czy urządzenie zostało rozłączone
        /// </summary>
        private void StartDisconnectTimer()
        {
            if (disconnectionTimer != null)
            {
                disconnectionTimer.Dispose();
            }
            // Polls every 2 seconds until the link is down.
            disconnectionTimer = new System.Timers.Timer(2000);
            disconnectionTimer.AutoReset = false;
            disconnectionTimer.Elapsed += DisconnectionTimer_Elapsed;
            disconnectionTimer.Start();
        }

        /// <summary>
        /// Procedura uruchamiana na skutek przekroczenia ustalonego czasu oczekiwania - przywraca ekran startowy aplikacji
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void DisconnectionTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Still connected: the one-shot timer is started again.
            if (deviceManager.Is_connected())//---Still connected ---> check after another delay...
            {
                mainView.ShowTestMessage("Still connected...");
                disconnectionTimer.Start();
            }
            else//disconnected ---> show start screen
            {
                mainView.ShowWaitWindow(false, "");
                mainView.ShowStartScreen();
            }
        }

        /// <summary>
        /// Metoda uruchamia timer służący diagnozie potencjalnego braku fizycznego połączenia z odbiornikiem.
        /// </summary>
        private void StartConnectionGuardTimer()
        {
            if (connectionGuardTimer != null)
            {
                connectionGuardTimer.Stop();
                connectionGuardTimer.Dispose();
            }
            // Checks once, 2 seconds after a disconnect notice.
            connectionGuardTimer = new System.Timers.Timer(2000);
            connectionGuardTimer.AutoReset = false;
            connectionGuardTimer.Elapsed += ConnectionGuardTimer_Elapsed;
            connectionGuardTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera strażnika stanu połączenia fizycznego
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void ConnectionGuardTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Only a confirmed loss resets communication state; from the main screen the full
            // disconnect follows.
            if (!deviceManager.Is_connected())
            {
                //---połączenie zostało zerwane---
                mainView.ShowTestMessage("Wykryto brak połączenia z urządzeniem!");
                deviceIsConnected = false;
                communicationInProgress = false;
                ClearAllRequests();
                ClearAllInProgress();
                if (!operationFromStartScreen)
                {
                    mainView.ShowWarningMessage(ViewHelper.MessageManager.GetMessage(EMaxMessages.NO_CONNECTION), true);
                    FromDisconnectTab_DisconnectDevice(false);
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia timer wysłania autoryzacji (po nawiązaniu połączenia)
        /// </summary>
        private void StartStartupTimer()
        {
            if (startupTimer != null)
            {
                startupTimer.Stop();
                startupTimer.Dispose();
            }
            // 2 seconds after connecting, the authorisation with pinValue is sent.
            startupTimer = new System.Timers.Timer(2000);
            startupTimer.AutoReset = false;
            startupTimer.Elapsed += StartupTimer_Elapsed;
            startupTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera wysłania autoryzacji
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void StartupTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (deviceIsConnected)
            {
                //---wysłanie autoryzacji---
                if (operationFromStartScreen)
                {
                    startView.ShowTestMessage("Wysyłam autoryzację: " + PrivozaRequests.FetchAuthority(pinValue));
                }
                else
                {
                    mainView.ShowTestMessage("Wysyłam autoryzację");
                }

                // Authorisation counts as a procedure, so other requests wait for its reply.
                communicationInProgress = true;
                StartTimeoutTimer();
                deviceManager.Send_data_to_device(deviceAddress, UniRenlabexManager.SetDataInBuffer(PrivozaRequests.FetchAuthority(pinValue)), this);
                lastSendedFrame = PrivozaRequests.FetchAuthority(pinValue);
                mainView.ShowTestMessage("Wysyłam: " + lastSendedFrame);
            }
        }

        /// <summary>
        /// Metoda uruchamia timer ponownego połączenia z urządzeniem po aktualizacji firmware
        /// </summary>
        private void StartFirmwareUpdateRestartTimer(double interval)
        {
            if (firmwareUpdateRestartTimer != null)
            {
                firmwareUpdateRestartTimer.Stop();
                firmwareUpdateRestartTimer.Dispose();
            }
            firmwareUpdateRestartTimer = new System.Timers.Timer(interval);
            // Unlike the other timers this one repeats, so it keeps ticking until stopped.
            firmwareUpdateRestartTimer.AutoReset = true;
            firmwareUpdateRestartTimer.Elapsed += FirmwareUpdateRestartTimer_Elapsed;
            firmwareUpdateRestartTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera ponownego połączenia po aktualizacji firmware
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void FirmwareUpdateRestartTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Ticks while still connected do nothing; the first tick after the link drops switches
            // to a 3-second interval, and the tick after that tries to reconnect.
            if (!deviceManager.Is_connected())
            {
                firmwareUpdateRestartTimer.Stop();
                if (!deviceDisconnectCaptured)
                {
                    deviceDisconnectCaptured = true;
                    firmwareUpdateRestartTimer.Interval = 3000;
                    firmwareUpdateRestartTimer.Start();
                    mainView.ShowTestMessage("Połączenie zakończone. Odpalam timer opóźnienia 3s");
                }
                else
                {
                    mainView.ShowTestMessage("Próba ponownego połączenia z urządzeniem (" + DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString() + ")...");
                    // With both flags false, authorisation after reconnecting runs the full
                    // startup synchro, whose basic-properties reply checks the new firmware
                    // version.
                    operationFromStartScreen = false;
                    reconnecting = false;
                    deviceManager.Connect_with_device(deviceAddress, this);
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia timer załączonego kanału wyjściowego
        /// </summary>
        /// <param name="activationTime">Czas aktywacji kanału wyjściowego</param>
        private void StartChannel1ActivieTimer(double activationTime)
        {
            if (channel1ActTimer != null)
            {
                channel1ActTimer.Stop();
                channel1ActTimer.Dispose();
            }
            // activationTime is in 100 ms units, so 12 gives 1200 ms.
            channel1ActTimer = new System.Timers.Timer(activationTime * 100);
            channel1ActTimer.AutoReset = false;
            channel1ActTimer.Elapsed += ChannelActivationTimer_Elapsed;
            channel1ActTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera załączonego kanału wyjściowego - START_CHECK_1
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void ChannelActivationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Checks channel 1 now if idle, otherwise queues it unless a check is already running.
            if (deviceIsConnected)
            {
                if (!communicationInProgress)
                {
                    StartOut1CheckRequest();
                }
                else
                {
                    if (!out1CheckInProgress) out1CheckRequest = true;
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia timer załączonego kanału wyjściowego
        /// </summary>
        /// <param name="activationTime">Czas aktywacji kanału wyjściowego</param>
        private void StartChannel2ActivieTimer(double activationTime)
        {
            if (channel2ActTimer != null)
            {
                channel2ActTimer.Stop();
                channel2ActTimer.Dispose();
            }
            channel2ActTimer = new System.Timers.Timer(activationTime * 100);
            channel2ActTimer.AutoReset = false;
            channel2ActTimer.Elapsed += Channel2ActivationTimer_Elapsed;
            channel2ActTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera załączonego kanału wyjściowego- START_CHECK_2
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void Channel2ActivationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is one-shot already; stopping it first leaves it stopped during the check.
            channel2ActTimer.Stop();
            if (deviceIsConnected)
            {
                if (!communicationInProgress)
                {
                    StartOut2CheckRequest();
                }
                else
                {
                    if (!out2CheckInProgress) out2CheckRequest = true;
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia timer załączonego kanału wyjściowego
        /// </summary>
        /// <param name="activationTime">Czas aktywacji kanału wyjściowego</param>
        private void StartChannel3ActivieTimer(double activationTime)
        {
            if (channel3ActTimer != null)
            {
                channel3ActTimer.Stop();
                channel3ActTimer.Dispose();
            }
            channel3ActTimer = new System.Timers.Timer(activationTime * 100);
            channel3ActTimer.AutoReset = false;
            channel3ActTimer.Elapsed += Channel3ActivationTimer_Elapsed;
            channel3ActTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera załączonego kanału wyjściowego - START_CHECK_3
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void Channel3ActivationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            channel3ActTimer.Stop();
            if (deviceIsConnected)
            {
                if (!communicationInProgress)
                {
                    StartOut3CheckRequest();
                }
                else
                {
                    if (!out3CheckInProgress) out3CheckRequest = true;
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia timer załączonego kanału wyjściowego
        /// </summary>
        /// <param name="activationTime">Czas aktywacji kanału wyjściowego</param>
        private void StartChannel4ActivieTimer(double activationTime)
        {
            if (channel4ActTimer != null)
            {
                channel4ActTimer.Stop();
                channel4ActTimer.Dispose();
            }
            channel4ActTimer = new System.Timers.Timer(activationTime * 100);
            channel4ActTimer.AutoReset = false;
            channel4ActTimer.Elapsed += Channel4ActivationTimer_Elapsed;
            channel4ActTimer.Start();
        }

        /// <summary>
        /// Procedura obsługi timera załączonego kanału wyjściowego - START_CHECK_4
        /// </summary>
        /// <param name="sender">Obiekt zdarzenia</param>
        /// <param name="e">Argumenty zdarzenia</param>
        private void Channel4ActivationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            channel4ActTimer.Stop();
            if (deviceIsConnected)
            {
                if (!communicationInProgress)
                {
                    StartOut4CheckRequest();
                }
                else
                {
                    if (!out4CheckInProgress) out4CheckRequest = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Metoda zwraca odpowiednią wartość określającą typ używanego odbiornika
        /// </summary>
        /// <param name="rc">Odebrana wartość informacji o konfiguracji radiowej odbiornika PRIVOZA</param>
        private int ConvertRadioConfigForDownloader(int rc)
        {
            // Maps the receiver's radio configuration to the downloader's kind: 1 to 1, 2 to 0, 4
            // to 2, 5 to 3, 6 to 4; 0, 3 and any other value give -1, which skips downloads and
            // version checks.
            int result = -1;
            switch (rc)
            {
                case 0:
                    result = -1;//undefined
                    break;
                case 1:
                    result = 1;//433onboard
                    break;
                case 2:
                    result = 0;//868EUonboard
                    break;
                case 3:
                    result = -1;//dualonboard
                    break;
                case 4:
                    result = 2;//433mrbt
                    break;
                case 5:
                    result = 3;//868mrbt
                    break;
                case 6:
                    result = 4;//868mrdt
                    break;
                default:
                    result = -1;//undefined
                    break;
            }
            return result;
        }
        #endregion
        #region Metody wykorzystywane do generowania arkuszy zdarzeń i pilotów
        /// <summary>
        /// Metoda zwraca informujące o zakresie rekordów, które powinny zostać wyświetlone
        /// </summary>
        /// <param name="page">Strona do wyświetlenia</param>
        /// <param name="size">Wielkość strony</param>
        /// <returns>Lista obiektów zawierająca określoną ilość stron</returns>
        public List<PrivozaEventRecord> GetEventsPage(int page, int size)
        {
            List<PrivozaEventRecord> result = new List<PrivozaEventRecord>();
            // Size 0, or fewer events than size, returns everything.
            if (size == 0 || eventsWorkList.Count < size)
            {
                foreach (PrivozaEventRecord record in eventsWorkList)
                {
                    result.Add(record);
                }
            }
            else
            {
                // Pages count from the end: with 250 events and size 100, page 1 is 150–249, page
                // 2 is 50–149 and page 3 is 0–49 after clamping.
                int firstPosition = eventsWorkList.Count - page * size;
                int lastPosition = firstPosition + size;

                if (firstPosition < 0)
                {
                    firstPosition = 0;
                }
                // A page beyond the start clamps both ends to 0 and returns nothing, e.g. page 4
                // in the example above.
                if (lastPosition < 0)
                {
                    lastPosition = 0;
                }

                for (int x = firstPosition; x < lastPosition; x++)
                {
                    result.Add(eventsWorkList[x]);
                }
            }

            return result;

        }

        /// <summary>
        /// Metoda określa wielkość listy zdarzeń aktualnie wyświetlanej w sheet
        /// </summary>
        /// <returns>Wielkość listy zdarzeń</returns>
        public int GetEventsCount()
        {
            return eventsWorkList.Count;
        }

        /// <summary>
        /// Metoda zwraca informujące o zakresie rekordów, które powinny zostać wyświetlone
        /// </summary>
        /// <param name="page">Strona do wyświetlenia</param>
        /// <param name="size">Wielkość strony</param>
        /// <returns>Lista obiektów zawierająca określoną ilość stron</returns>
        public List<PrivozaRemoteRecord> GetControlsPage(int page, int size)
        {
            List<PrivozaRemoteRecord> result = new List<PrivozaRemoteRecord>();
            if (!controllersFilterActive)
            {
                if (size == 0 || receiversControllers.Count < size)
                {
                    result = receiversControllers.Values.ToList();
                }
                else
                {
                    // Pages count from the start and are 1-based: size 50 and page 2 give
                    // positions 50–99; the end is clamped to the list size, and a page past the
                    // end returns nothing.
                    int firstPosition = (page - 1) * size;
                    int lastPosition = firstPosition + size;

                    if (firstPosition < 0)
                    {
                        firstPosition = 0;
                    }
                    if (lastPosition > receiversControllers.Count)
                    {
                        lastPosition = receiversControllers.Count;
                    }

                    List<PrivozaRemoteRecord> tmp = receiversControllers.Values.ToList();
                    for (int x = firstPosition; x < lastPosition; x++)
                    {
                        result.Add(tmp[x]);
                    }
                }
            }
            else
            {
                if (size == 0 || controllersWorkList.Count < size)
                {
                    result = controllersWorkList.Values.ToList();
                }
                else
                {
                    int firstPosition = (page - 1) * size;
                    int lastPosition = firstPosition + size;

                    if (firstPosition < 0)
                    {
                        firstPosition = 0;
                    }
                    if (lastPosition > controllersWorkList.Count)
                    {
                        lastPosition = controllersWorkList.Count;
                    }

                    List<PrivozaRemoteRecord> tmp = controllersWorkList.Values.ToList();
                    for (int x = firstPosition; x < lastPosition; x++)
                    {
                        result.Add(tmp[x]);
                    }
                }
            }


            return result;

        }

        /// <summary>
        /// Metoda określa wielkość listy pilotów aktualnie wyświetlanej w sheet
        /// </summary>
        /// <returns>Wielkość listy pilotów</returns>
        public int GetControlsCount()
        {
            // Same source switch as GetControlsPage, so the sheet's page count matches its pages.
            if (!controllersFilterActive)
            {
                return receiversControllers.Count;
            }
            else
            {
                return controllersWorkList.Count;
            }
        }

        /// <summary>
        /// Metoda określa numer strony na której się znajduje rekord pilota wskazany unikalnym numerem seryjnym
        /// </summary>
        /// <param name="serial">Numer seriyjny pilota</param>
        /// <param name="itemsPerPage">Ilość rekordów na stronie</param>
        /// <returns>Id strony w sheet</returns>
        public int GetControllerPage(uint serial, int itemsPerPage)
        {
            // Index is the remote's position in the current list; the page is index / itemsPerPage
            // + 1, e.g. position 137 with 50 per page is page 3. An unknown serial gives the
            // position after the last entry.
            int index = 0;
            if (!controllersFilterActive)
            {
                foreach (int record in receiversControllers.Keys)
                {
                    if (receiversControllers[record].serial == serial) break;
                    index++;
                }
            }
            else
            {
                foreach (int record in controllersWorkList.Keys)
                {
                    if (controllersWorkList[record].serial == serial) break;
                    index++;
                }
            }

            return (index / itemsPerPage) + 1;
        }

        #endregion
        #region Zmienne klasy StartPresenter
        //---Stałe---
        private const int APP_INDEX = 2;
        /// <summary>
        /// Bit values returned by ValidatePin; INVALID_PIN and NO_RESPONSE are used only as codes
        /// for the start view's PIN message.
        /// </summary>
        private const int INCORRECT_LENGTH = 1;
        private const int NOT_ALLOWED_SYMBOLS = 2;
        private const int INVALID_PIN = 4;
        private const int NO_RESPONSE = 8;
        private const bool SHOW = true;
        private const bool HIDE = false;
        /// <summary>
        /// Firmware parts are read and sent in packets of this many bytes.
        /// </summary>
        private const int FIRMWARE_PACKET_SIZE = 480;

        //---Screens control---
        private IStartScreen startView = null;
        private IMainScreen mainView = null;

        //---Bluetooth device management---
        private IDeviceCommunicator deviceManager = null;
        /// <summary>
        /// Devices found in the current search, in discovery order.
        /// </summary>
        private List<RenlabexDevice> availableMaxDevices = null;
        private IRememberedManager memoryManager = null;
        private PrintManager printManager = null;
        /// <summary>
        /// True when the chosen device is in the remembered list; decides between updating and
        /// adding the entry after authorisation.
        /// </summary>
        private bool knownDevice = false;
        /// <summary>
        /// Address of the chosen device, taken from its mac field.
        /// </summary>
        private ulong deviceAddress = 0;
        private string deviceName = "";
        /// <summary>
        /// PIN sent in the authorisation frame; changed after a confirmed PIN change and set to 0
        /// by a receiver reset.
        /// </summary>
        private int pinValue = 0;
        /// <summary>
        /// Set by FromStartView_Connect; the PIN is stored only after successful authorisation.
        /// </summary>
        private bool rememberDevicePin = false;
        /// <summary>
        /// Checked by every Start method; set on connection success, cleared on failure, disconnect
        /// or rejected PIN.
        /// </summary>
        private bool deviceIsConnected = false;

        //---others---
        private System.Timers.Timer timer = null;                       //obiekt timera
        private bool operationFromStartScreen = false;              //wskazuje, że operacja została wywołana z ekranu startowego
        private bool reconnecting = false;                          //wskazuje, czy połączenie jest pierwsze czy następne (po zerwaniu)
        private bool waitForFormatEvent = false;                    //oczekiwanie na zdarzenie formatowania po resecie odbiornika
        private bool waitForControllerEvent = false;                //oczekiwanie na zdarzenie dodania pilota po wysłaniu pilotów
        /// <summary>
        /// Set when the receiver reports an app index above APP_INDEX.
        /// </summary>
        private bool appIndexUpdateNeeded = false;
        private System.Timers.Timer startupTimer = null;                //---start synchro timer
        private System.Timers.Timer firmwareUpdateRestartTimer = null;  //---bluetooth restart timer
        private System.Timers.Timer disconnectionTimer = null;          //Disconnect timer
        private System.Timers.Timer delayTimer = null;                  //---delay timer
        private System.Timers.Timer connectionGuardTimer = null;        //---Timer nadzoru połączenia
        /// <summary>
        /// Resends done by the current timeout timer; reset by StartTimeoutTimer.
        /// </summary>
        private int repeatTransmissionCounter = 0;
        /// <summary>
        /// Text of the last frame for retries; empty disables resending.
        /// </summary>
        private string lastSendedFrame = "";

        //---Channel activation timers---
        private System.Timers.Timer channel1ActTimer = null;            //channel1 activation timer
        private System.Timers.Timer channel2ActTimer = null;            //channel2 activation timer
        private System.Timers.Timer channel3ActTimer = null;            //channel3 activation timer
        private System.Timers.Timer channel4ActTimer = null;            //channel4 activation timer

        /// <summary>
        /// Channel number being sent, 1 to 4; reaching 5 ends output sending.
        /// </summary>
        private int currentlySendedOutChannel = 0;

        //---Backup management---
        private IBackupManager backupManager = null;

        //---update management---
        private RenlabexOnlineUpdateManager onlineUpdateManager = null;
        /// <summary>
        /// Downloaded firmware path, later the unpacked part file being sent.
        /// </summary>
        private string firmwareFilePath = "";
        /// <summary>
        /// Number of the packet in flight, starting at 1.
        /// </summary>
        private int firmwareFilePacketNumber = 0;
        private int firmwareFilePacketsCount = 0;
        /// <summary>
        /// Filled by the firmware reader for the current packet and resent on timeout.
        /// </summary>
        private byte[] firmwareBuffer = null;
        private double currentFirmwareVersion = 0;
        /// <summary>
        /// Version before the update, compared after reconnecting.
        /// </summary>
        private double beforeUpdateVersion = 0;
        /// <summary>
        /// Result of the what's-new download; "okok" enables showing the file.
        /// </summary>
        private string whatNewDownloadResult = "";
        /// <summary>
        /// True from the first packet until the version check after reconnecting or an abort.
        /// </summary>
        private bool firmwareUpdateInProgress = false;
        /// <summary>
        /// True between the firmware start request and its basic-properties reply.
        /// </summary>
        private bool firmwarePreliminaryInProgress = false;
        /// <summary>
        /// Archive path given to FromConfigurationTab_UpdateFirmware.
        /// </summary>
        private string globalFirmwareFilePath = "";
        /// <summary>
        /// False until the reconnect timer sees the link drop for the first time.
        /// </summary>
        private bool deviceDisconnectCaptured = false;

        //---informacje o update pamięci pilota
        private bool updateRemeberedPin = false;
        /// <summary>
        /// New PIN awaiting the receiver's confirmation.
        /// </summary>
        private int pinToUpdate = 0;

        //---in progress flags---
        private bool communicationInProgress = false;
        /// <summary>
        /// Each progress flag marks a procedure waiting for a reply; communicationInProgress is the
        /// shared busy flag checked before starting any of them.
        /// </summary>
        private bool startupSynchroInProgress = false;
        private bool basicSynchroInProgress = false;
        private bool outputsSynchroInProgress = false;
        private bool controllersSynchroInProgress = false;
        private bool preliminaryEventsSynchroInProgress = false;
        /// <summary>
        /// Also set by test frames containing the events marker.
        /// </summary>
        private bool fullEventsSynchroIProgress = false;
        private bool out1CheckInProgress = false;
        private bool out2CheckInProgress = false;
        private bool out3CheckInProgress = false;
        private bool out4CheckInProgress = false;
        private bool basicUpdateInProgress = false;
        private bool outputsUpdateInProgress = false;
        private bool controllersRemovingInProgress = false;
        private bool controllersUpdateInProgress = false;
        private bool pinUpdateInProgress = false;
        private bool timeUpdateInProgress = false;
        private bool receiverResetInProgress = false;

        //---request flags---
        private bool synchroRequestActive = false;
        /// <summary>
        /// Each request flag marks a procedure asked for while busy; CheckRequestsFlags starts them
        /// one at a time.
        /// </summary>
        private bool basicUpdateRequestActive = false;
        private bool outputsUpdateRequestActive = false;
        private bool controllerWipeRequestActive = false;
        private bool controllersUpdateRequestActive = false;
        private bool preliminaryEventSynchroRequest = false;
        private bool fullEventsSynchroRequest = false;
        private bool pinUpdateRequestActive = false;
        private bool timeUpdateRequestActive = false;
        private bool receiverResetRequestActive = false;
        private bool eventsPrintRequestActive = false;
        private bool eventsFilterRequestActive = false;
        private bool eventsExportRequestActive = false;
        private bool basicPingRequestActive = false;
        private bool outChannelsCheckRequest = false;
        private bool out1CheckRequest = false;
        private bool out2CheckRequest = false;
        private bool out3CheckRequest = false;
        private bool out4CheckRequest = false;

        //---events synchro state---
        private bool fullEventsSynchroDone = false;
        /// <summary>
        /// Preliminary gates the one-time preliminary synchro; full gates printing, filtering and
        /// export of events.
        /// </summary>
        private bool preliminaryEventsSynchroDone = false;

        //---controllers informations
        private bool[] channelStateNeeded = new bool[4];
        /// <summary>
        /// Receiver's remotes keyed by record number, re-sorted after each confirmed write; offline
        /// it shares its dictionary with fileData.remotes.
        /// </summary>
        private Dictionary<int, PrivozaRemoteRecord> receiversControllers = new Dictionary<int, PrivozaRemoteRecord>();
        /// <summary>
        /// Remotes from the last copy or cut; pasted remotes get new record numbers written into
        /// these objects.
        /// </summary>
        private List<PrivozaRemoteRecord> clipboardControllers = new List<PrivozaRemoteRecord>();

        /// <summary>
        /// True between FromRemotesTab_AddRemotes and saving or cancelling.
        /// </summary>
        private bool controllersAddingInProgress = false;
        /// <summary>
        /// True between a successful import and saving or cancelling.
        /// </summary>
        private bool importInProgress = false;
        /// <summary>
        /// Delete-all mode for the next wipe.
        /// </summary>
        private bool removeAllControllers = false;
        /// <summary>
        /// While true, the next accepted press sets the session's remote type.
        /// </summary>
        private bool determineAddingControllerType = false;
        /// <summary>
        /// Presses still needed for the counted remote, from 3 down to 0.
        /// </summary>
        private int controllerAddCounter = 0;
        /// <summary>
        /// Serial being counted; 0 means none.
        /// </summary>
        private uint currentlyProcessedControllerNumber = 0;
        /// <summary>
        /// Type of the remotes in the current add or edit session.
        /// </summary>
        private ERemoteType currentlyProcessedControllerType;
        /// <summary>
        /// Staged position being moved by Set_selected_position_number.
        /// </summary>
        private int primaryControllerPosition = 0;
        /// <summary>
        /// Binding slot whose button number is being chosen.
        /// </summary>
        private int editedSlotNumber = 0;

        /// <summary>
        /// Free record numbers, ascending when computed and consumed from the front.
        /// </summary>
        private List<int> emptyControllersRecords = new List<int>();
        /// <summary>
        /// Button numbers offered for the edited slot.
        /// </summary>
        private List<int> emptyButtonNumbers = new List<int>();
        /// <summary>
        /// Shared staging and filter dictionary keyed by record number; its meaning depends on the
        /// operation in progress.
        /// </summary>
        private Dictionary<int, PrivozaRemoteRecord> controllersWorkList = new Dictionary<int, PrivozaRemoteRecord>();
        /// <summary>
        /// Record numbers to send, in order.
        /// </summary>
        private List<int> controllerRecordsToSend = new List<int>();
        /// <summary>
        /// Record numbers to delete, in order.
        /// </summary>
        private List<int> controllerRecordsToWipe = new List<int>();
        /// <summary>
        /// Next index into the wipe and send lists during their procedures.
        /// </summary>
        private int wipeRecordsPointer = 0;
        private int sendRecordsPointer = 0;
        /// <summary>
        /// Selects controllersWorkList as the sheet source.
        /// </summary>
        private bool controllersFilterActive = false;
        /// <summary>
        /// When true, remotes used in live events are marked in the sheet.
        /// </summary>
        private bool showUsedControllers = false;

        //---devices configuration---
        private bool shr868Onboard = false;
        /// <summary>
        /// Set only from the reported radio configuration or offline mode; cleared on disconnect.
        /// </summary>
        private bool shr433Onboard = false;
        /// <summary>
        /// -1 until the receiver reports it; 3 in offline mode.
        /// </summary>
        private int radioConfig = -1;
        /// <summary>
        /// Receiver's basic settings; offline the same object as fileData.basicProperties.
        /// </summary>
        private PrivozaBasicProperties receiverProperties = new PrivozaBasicProperties();

        //---outputs informations
        private Dictionary<int, PrivozaOutputChannelProperties> receiverOutputs = new Dictionary<int, PrivozaOutputChannelProperties>();

        //---events informations
        private List<PrivozaEventRecord> receiversEvents = new List<PrivozaEventRecord>();
        /// <summary>
        /// Events shown in the sheet: all events or the filtered subset.
        /// </summary>
        private List<PrivozaEventRecord> eventsWorkList = new List<PrivozaEventRecord>();
        /// <summary>
        /// Blocks live additions to eventsWorkList during a sheet refresh.
        /// </summary>
        private bool lockEventWorkList = false;
        /// <summary>
        /// Record number of the previous event, used to detect resends.
        /// </summary>
        private int lastReceivedEventRecord = -1;


        //---events filter---
        private string eventsFilterValue = "";
        /// <summary>
        /// Stored filter dates, so live events and deferred filtering use the same range.
        /// </summary>
        private DateTime eventsFilterStartDate;
        private DateTime eventsFilterEndDate;
        /// <summary>
        /// Five filter options, indexed as in FromEventsTab_FilterEvents.
        /// </summary>
        private bool[] eventsFilterOptions = new bool[5];
        /// <summary>
        /// Path kept for an export deferred until the full synchro ends.
        /// </summary>
        private string eventsExportFilePath = "";

        //---remembered devices---
        private List<RenlabexDevice> remeberedDevs = null;

        //---print data---
        private BackupData printData = null;

        //---offline work---
        private bool offlineWork = false;
        /// <summary>
        /// Path of the file opened for offline work.
        /// </summary>
        private string workingFilePath = "";
        private BackupData fileData = new BackupData();         //Storing data loaded from file
        private BackupData receiverData = new BackupData();     //storing data loaded from receivers and data prepeared to store into backup file
        #endregion
    }
}
