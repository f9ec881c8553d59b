/*
 * Maps each EMaxMessages identifier to user-facing text taken from the Messages resource class.
 * GetMessage is a single switch with one case per identifier. Most cases return one resource
 * string unchanged, two build their text from several resources, and identifiers without a case
 * return an empty string.
 */
using PrivoZa.Properties;

namespace PrivoZa.ViewHelper
{
    class MessageManager
    {
        /// <summary>
        /// Static and stateless, so it can be called from anywhere without creating a
        /// MessageManager.
        /// </summary>
        public static string GetMessage(EMaxMessages messageId)
        {
            // Stays empty for any identifier not listed below, so callers get an empty string
            // rather than an exception.
            string messageContent = "";

            // Cases are independent, so a new identifier needs its own case here; without one it
            // yields an empty string and nothing signals the gap.
            switch (messageId) 
            {
                case EMaxMessages.BACKUP_LOADING_ERROR:
                    messageContent = Messages.Blad_podczas_wczytywania_pliku;
                    break;
                case EMaxMessages.NO_FIRMWARE_AVAILABLE:
                    messageContent = Messages.Brak_pliku_firmware;
                    break;
                case EMaxMessages.NO_WHAT_NEW_FILE_AVAILABLE:
                    messageContent = Messages.Brak_pliku_Co_nowego;
                    break;
                case EMaxMessages.PIN_ERROR:
                    messageContent = Messages.Dopuszczalne_sa_tylko_cyfry;
                    break;
                // The length error and the character error below are separate identifiers with
                // separate text, so a caller must pick the one matching the check that failed.
                case EMaxMessages.G_CODE_ERROR_LENGTH:
                    messageContent = Messages.Kod_galactic_musi_skladac_se_z_czterech_znakow;
                    break;
                case EMaxMessages.G_CODE_ERROR_CHARS:
                    // Two resource strings joined by a Windows line break, so the message shows on
                    // two lines in a message box.
                    messageContent = Messages.Dopuszczalne_sa_tylko_cyfry_oraz_liter_od_A_do_F + "\r\n" + Messages.Z_wyjatkiem_kombinacji;
                    break;
                case EMaxMessages.PIN_UPDATED:
                    messageContent = Messages.Pin_zostal_zmieniony;
                    break;
                case EMaxMessages.TIME_UPDATED:
                    messageContent = Messages.Czas_zostal_zaktualizowany;
                    break;
                case EMaxMessages.DATA_ERROR:
                    messageContent = Messages.Blad_danych;
                    break;
                case EMaxMessages.UNABLE_TO_PERFORM_ACTION:
                    messageContent = Messages.Nie_mozna_wykonac_operacji;
                    break;
                case EMaxMessages.OUTPUTS_UPDATED:
                    messageContent = Messages.Zaktualizowano_ustawienia_kanalow_wyjsciowych;
                    break;
                // CONTROLLER_ALREADY_EXIST and CONTROLLER_ALREADY_ON_ADD_LIST map to different
                // resources, so the two duplicate cases can be told apart by the user.
                case EMaxMessages.CONTROLLER_ALREADY_EXIST:
                    messageContent = Messages.Jest_juz_obecny_na_liscie_pilotow_odbiornika;
                    break;
                case EMaxMessages.CONTROLLER_ALREADY_ON_ADD_LIST:
                    messageContent = Messages.Jest_juz_obecny_na_liscie_dodawanych_pilotow;
                    break;
                case EMaxMessages.CONTROLLER:
                    messageContent = Messages.Pilot;
                    break;
                case EMaxMessages.AUTO_CONTROLLER_DESCRIPTION:
                    messageContent = Messages.Dodany_przez_privoza;
                    break;
                case EMaxMessages.ADDING_CONTROLLER_CHANGED:
                    messageContent = Messages.Zmieniono_dodawanego_pilota;
                    break;
                case EMaxMessages.NO_CONTROLLER_SELECTED:
                    messageContent = Messages.Nie_wybrano_zadnego_pilota;
                    break;
                case EMaxMessages.SELECTED_DIFFERENT_CONTROLLERS_TYPE:
                    messageContent = Messages.Lista_pilotow_do_edycji_zawiera_piloty_roznych_typow;
                    break;
                case EMaxMessages.UNABLE_TO_EDIT_CONTROLLERS:
                    messageContent = Messages.Nie_mozna_edytowac_pilotow;
                    break;
                case EMaxMessages.MULTIEDITION_IS_POSSIBLE_FOR:
                    messageContent = Messages.Grupowa_edycja_pilotow_mozliwa_jest_tylko_dla_pilotow_tego_samego_typu;
                    break;
                case EMaxMessages.MULTIEDITION:
                    messageContent = Messages.Edycja_grupowa_pilotow;
                    break;
                case EMaxMessages.IMPORT_LIST:
                    messageContent = Messages.Lista_importowanych_pilotow;
                    break;
                case EMaxMessages.NO_EMPTY_RECORDS_AVAILABLE:
                    messageContent = Messages.Brak_wolnych_rekordow_w_pamieci_odbiornika;
                    break;
                case EMaxMessages.NO_CONTROLLERS_TO_IMPORT:
                    messageContent = Messages.Brak_pilotow_do_zaimportowania;
                    break;
                // DOUBLE_WARNING and CLIPBOARD_DOUBLE_WARNING are distinct keys with distinct
                // resources, chosen by the caller according to where the duplicates came from.
                case EMaxMessages.DOUBLE_WARNING:
                    messageContent = Messages.Lista_importowanych_pilotow_zawiera_piloty_obecny_juz_w_pamieci_odbiornika;
                    break;
                case EMaxMessages.CLIPBOARD_DOUBLE_WARNING:
                    messageContent = Messages.W_schowku_znajduja_sie_piloty_obecne_juz_w_pamieci_odbiornika;
                    break;
                case EMaxMessages.INCOMPATIBLE_CONTROLLER_TYPE:
                    messageContent = Messages.Na_liscie_importowanych_pilotow_znajduja_sie_piloty_przeznaczone_dla_innego_systemu_radiowego;
                    break;
                case EMaxMessages.PLEASE_WAIT:
                    messageContent = Messages.Prosze_czekac;
                    break;
                case EMaxMessages.EVENTS_SYNCHRO:
                    messageContent = Messages.Synchronizacja_zdarzen;
                    break;
                case EMaxMessages.THIS_MAY_TAKE_A_FEW_MOMENTS:
                    messageContent = Messages.To_moze_chwile_potrwac;
                    break;
                case EMaxMessages.CONTROLLERS_UPDATE:
                    messageContent = Messages.Aktualizacja_pilotow;
                    break;
                case EMaxMessages.CONTROLLERS_REMOVING:
                    messageContent = Messages.Usuwanie_pilotow;
                    break;
                case EMaxMessages.RECEIVER_RESET:
                    messageContent = Messages.Formatowanie_odbiornika;
                    break;
                case EMaxMessages.OFFLINE_WORK:
                    messageContent = Messages.Praca_na_pliku;
                    break;
                case EMaxMessages.LOCAL_FILE:
                    messageContent = Messages.Plik_lokalny;
                    break;
                case EMaxMessages.FIRMWARE_UPDATE:
                    messageContent = Messages.Aktualizacja_firmware;
                    break;
                case EMaxMessages.PACKET:
                    messageContent = Messages.Pakiet;
                    break;
                case EMaxMessages.PROCESSING:
                    messageContent = Messages.Przetwarzanie;
                    break;
                // NO_COMMUNICATION returns a different resource from NO_CONNECTION below; the two
                // identifiers are not interchangeable.
                case EMaxMessages.NO_COMMUNICATION:
                    messageContent = Messages.Brak_komunikacji_z_urzadzeniem;
                    break;
                // This resource is also appended to the NO_CONNECTION text, so editing it changes
                // both messages.
                case EMaxMessages.CHECK_IF_DEVICE_IS_POWERED:
                    messageContent = Messages.Upewnij_sie_ze_urzadzenie_jest_wlaczone;
                    break;
                case EMaxMessages.FIRMWARE_DOWNLOADED:
                    messageContent = Messages.Pobrano_plik_firmware;
                    break;
                case EMaxMessages.FIRMWARE_DOWNLOADING:
                    messageContent = Messages.Pobieranie_firmware;
                    break;
                case EMaxMessages.NO_CONNECTION:
                    // Joins two resources with a single space, reusing the same text that
                    // CHECK_IF_DEVICE_IS_POWERED returns on its own.
                    messageContent = Messages.Brak_polaczenia + " " + Messages.Upewnij_sie_ze_urzadzenie_jest_wlaczone;
                    break;
                case EMaxMessages.INCOMPATIBLE_TYPE:
                    messageContent = Messages.Niezgodny_typ_pilota;
                    break;
            }

            // Returns the text exactly as built; no trimming or formatting is applied.
            return messageContent;
        }
    }
}
