/*
 * Localizes the main screen. SetLanguage picks a UI culture from a short code and makes it the
 * default for threads that set none of their own. It then rewrites the menu, tab, button and label
 * texts from Properties.Messages. It also refreshes string fields such as the output mode names
 * and grid column captions, and calls helpers that rebuild grid header rows and reapply output
 * channel modes. Each of those fields is assigned before the helper that follows it is called.
 * Calling it again with another code rebuilds the texts, and it also resets search boxes, date
 * boxes and channel mode buttons to hint or default texts.
 */
using System;
using System.Media;
using System.Timers;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Only "en", "pl" and "de" change the culture. The == comparison is ordinal and
        /// case-sensitive, so "EN", an empty string or null matches no branch and leaves the
        /// thread's UI culture as it was. The rest of the method still runs and re-reads every text
        /// in that unchanged culture.
        /// </summary>
        private void SetLanguage(string lang)
        {
            if (lang == "en")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            if (lang == "pl")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            }
            if (lang == "de")
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            }

            // Copies the chosen culture into the process-wide default, so threads that have not
            // set their own UI culture use the same language for text looked up after this point,
            // instead of the system one.
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

            // Debug_console is a stored application setting. When it is true the window title gets
            // an " (admin)" suffix after the Aaa_wersja text; otherwise the title is that text
            // alone.
            if (Properties.Settings.Default.Debug_console) Text = Properties.Messages.Aaa_wersja + " (admin)";
            else Text = Properties.Messages.Aaa_wersja;
            // ToUpper with no argument uses the thread's CurrentCulture, which this method never
            // changes. Casing rules therefore follow the system formatting culture, not the
            // language just selected.
            menuLabelRemotes.Text = Properties.Messages.Piloty.ToUpper();
            menuLabelOutputs.Text = Properties.Messages.Wyjscia.ToUpper();
            menuLabelConfiguration.Text = Properties.Messages.Konfiguracja.ToUpper();
            menuLabelEvents.Text = Properties.Messages.Zdarzenia.ToUpper();
            menuLabelFile.Text = Properties.Messages.Kopia_zapasowa.ToUpper();
            menuLabelDisconnect.Text = Properties.Messages.Rozlacz.ToUpper();
            connectionSpeedLabel.Text = Properties.Messages.Predkosc_polaczenia;
            // Overwrites whatever speed text is currently shown with Messages.Wysoka every time
            // the language is switched.
            speedValueLabel.Text = Properties.Messages.Wysoka;
            speedExplanationButton.Text = Properties.Messages.Zamknij.ToUpper();
            // Builds one text from seven messages. Blank lines ("\r\n\r\n") separate the
            // paragraphs and a single "\r\n" follows W_takim_przypadku. Zmniejsz_odleglosc,
            // Wylacz_lub_odsun and Uzyj_innego_adaptera are joined with no separator, so any break
            // between those three has to come from the message texts themselves.
            speedExplanationBox.Text = Properties.Messages.Predkosc_wysoka + "\r\n\r\n" +
                Properties.Messages.Jezeli_predkosc_zmieni_swoj_status + "\r\n\r\n" +
                Properties.Messages.W_takim_przypadku + "\r\n" +
                Properties.Messages.Zmniejsz_odleglosc +
                Properties.Messages.Wylacz_lub_odsun +
                Properties.Messages.Uzyj_innego_adaptera + "\r\n\r\n" +
                Properties.Messages.Aby_przywrocic;
            configTabDevSerialLabel.Text = Properties.Messages.Numer_odbiornika.ToUpper();
            configTabDevNameLabel.Text = Properties.Messages.Nazwa_odbiornika.ToUpper();
            configTabPinLabel.Text = Properties.Messages.Kod_pin.ToUpper();
            configTabGalacticLabel.Text = Properties.Messages.Kod_galactic.ToUpper();
            configTabGlobalLockLabel.Text = Properties.Messages.Globalna_blokada_zdalnego_dopisywania_pilotow;
            configTabDateTimeLabel.Text = Properties.Messages.Data_czas.ToUpper();
            configTabAutoSummerTimeLabel.Text = Properties.Messages.Automatyczna_zmiana_czasu_na_letni;
            configTabRestoreLabel.Text = Properties.Messages.Przywroc_ustawienia_fabryczne_i_skasuj_pamiec_zdarzeń;
            configTabCurrentVersionLabel.Text = Properties.Messages.Aktualna_wersja_fimrware;
            configTabAvailableVersionLabel.Text = Properties.Messages.Dostepna_wersja_firmware;
            configTabWhatNewLabel.Text = Properties.Messages.Co_nowego;
            configTabPrintButton.Text = Properties.Messages.Drukuj.ToUpper();
            configTabChangePinButton.Text = Properties.Messages.Zmien.ToUpper();
            configTabSetTimeButton.Text = Properties.Messages.Ustaw_czas.ToUpper();
            configTabRestoreButton.Text = Properties.Messages.Przywroc.ToUpper();
            configTabDownloadFirmwareButton.Text = Properties.Messages.Pobierz.ToUpper();
            configTabUpdateFirmwareButton.Text = Properties.Messages.Aktualizuj.ToUpper();
            configTabCancelButton.Text = Properties.Messages.Anuluj.ToUpper();
            configTabSaveButton.Text = Properties.Messages.Zapisz.ToUpper();
            gCodeExplanationRow1.Text = Properties.Messages.Wyjasnienie_galactic;
            configTabAutoBleOffLabel.Text = Properties.Messages.Wylaczaj_ble_gdy_nieuzywane;
            configTabAutoBleOffInfoLabel.Text = Properties.Messages.Jak_to_dziala;
            configTabAutoBleOffExplanationLabel.Text = Properties.Messages.Ble_off_wyjasnienie;
            // monostableMode, bistableMode and momentaryMode are string fields, not controls. The
            // monostable one gets the fixed suffix " (mm:ss.0)" appended after the upper-cased
            // Tryb_monostabilny text, and that suffix is the same in every language. All three are
            // assigned before the SetOutChannelMode calls below.
            monostableMode = Properties.Messages.Tryb_monostabilny.ToUpper() + " (mm:ss.0)";
            bistableMode = Properties.Messages.Tryb_bistabilny.ToUpper();
            momentaryMode = Properties.Messages.Tryb_chwilowy.ToUpper();
            outTabTest1Button.Text = Properties.Messages.Test;
            outTabTest2Button.Text = Properties.Messages.Test;
            outTabTest3Button.Text = Properties.Messages.Test;
            outTabTest4Button.Text = Properties.Messages.Test;
            outTabRememberBistable1Label.Text = Properties.Messages.Zapamietaj_stan_bistabilny;
            outTabRememberBistable2Label.Text = Properties.Messages.Zapamietaj_stan_bistabilny;
            outTabRememberBistable3Label.Text = Properties.Messages.Zapamietaj_stan_bistabilny;
            outTabRememberBistable4Label.Text = Properties.Messages.Zapamietaj_stan_bistabilny;
            outTabDoublePress1Label.Text = Properties.Messages.Podwojne_wcisniecie;
            outTabDoublePress2Label.Text = Properties.Messages.Podwojne_wcisniecie;
            outTabDoublePress3Label.Text = Properties.Messages.Podwojne_wcisniecie;
            outTabDoublePress4Label.Text = Properties.Messages.Podwojne_wcisniecie;
            outTabPrintButton.Text = Properties.Messages.Drukuj.ToUpper();
            outTabCancelButton.Text = Properties.Messages.Anuluj.ToUpper();
            outTabSaveButton.Text = Properties.Messages.Zapisz.ToUpper();
            outTabBistableModeButton.Text = Properties.Messages.Bistabilny;
            outTabMonostableModeButton.Text = Properties.Messages.Monostabilny;
            outTabMomentaryModeButton.Text = Properties.Messages.Chwilowy;
            // Channels are numbered from 1 while outChannelWorkMode is indexed from 0, so channel
            // 1 takes element 0 and channel 4 takes element 3. Each channel is passed its existing
            // mode rather than a default, after the mode strings above have been reassigned.
            SetOutChannelMode(1, outChannelWorkMode[0]);
            SetOutChannelMode(2, outChannelWorkMode[1]);
            SetOutChannelMode(3, outChannelWorkMode[2]);
            SetOutChannelMode(4, outChannelWorkMode[3]);
            // All four time warning labels share the same format message.
            outTabTime1WarningLabel.Text = Properties.Messages.Dopuszczalny_format_mm_ss_d;
            outTabTime2WarningLabel.Text = Properties.Messages.Dopuszczalny_format_mm_ss_d;
            outTabTime3WarningLabel.Text = Properties.Messages.Dopuszczalny_format_mm_ss_d;
            outTabTime4WarningLabel.Text = Properties.Messages.Dopuszczalny_format_mm_ss_d;
            // The save and load sides of the backup tab use the same three messages, so both lists
            // name the same parts.
            fileTabRemoteLabel.Text = Properties.Messages.Piloty;
            fileTabOutputsLabel.Text = Properties.Messages.Wyjscia;
            fileTabConfigLabel.Text = Properties.Messages.Konfiguracja_odbiornika;
            fileTabLoadRemoteLabel.Text = Properties.Messages.Piloty;
            fileTabLoadOutputsLabel.Text = Properties.Messages.Wyjscia;
            fileTabLoadConfigLabel.Text = Properties.Messages.Konfiguracja_odbiornika;
            fileTabSaveButton.Text = Properties.Messages.Zapisz.ToUpper();
            fileTabOpenButton.Text = Properties.Messages.Otworz.ToUpper();
            fileTabLoadButton.Text = Properties.Messages.Wczytaj.ToUpper();
            fileTabLoadLabel.Text = Properties.Messages.Ze_wskazanej_kopii_zostana_wczytane;
            fileTabCreateLabel.Text = Properties.Messages.Tworzona_kopia_bedzie_zawierac;
            fileTabCreateCopyLabel.Text = Properties.Messages.Utworz_plik_kopi_zapasowej;
            fileTabRestoreCopyLabel.Text = Properties.Messages.Przywroc_kopie_zapasowa_z_pliku;
            // positionLabel, serialLabel, descriptionLabel and typeLabel are plain string fields
            // rather than controls. They are set before CreateRemotesGridHeaderRow is called
            // below. If that header is built from them, moving the call above these lines would
            // leave the header in the previous language.
            positionLabel = Properties.Messages.Pozycja;
            serialLabel = Properties.Messages.Numer_seryjny;
            descriptionLabel = Properties.Messages.Opis;
            typeLabel = Properties.Messages.Typ;
            remotesTabPrintButton.Text = Properties.Messages.Drukuj.ToUpper();
            remotesTabSearchButton.Text = Properties.Messages.Filtruj.ToUpper();
            remotesTabAddButton.Text = Properties.Messages.Dodaj.ToUpper();
            remotesTabImportButton.Text = Properties.Messages.Importuj.ToUpper();
            remotesTabExportButton.Text = Properties.Messages.Eksportuj.ToUpper();
            remotesTabCopyButton.Text = Properties.Messages.Kopiuj.ToUpper();
            remotesTabCutButton.Text = Properties.Messages.Wytnij.ToUpper();
            remotesTabPasteButton.Text = Properties.Messages.Wklej.ToUpper();
            remotesTabDeleteButton.Text = Properties.Messages.Usun.ToUpper();
            remotesTabEditButton.Text = Properties.Messages.Edytuj.ToUpper();
            remotesTabShowUsedControllerLabel.Text = Properties.Messages.Pokaz_uzytego_pilota;
            // Replaces the search box content with the hint phrase, so any filter text typed
            // before the language change is discarded.
            remotesTabSearchBox.Text = Properties.Messages.Wpisz_fraze_do_wyszukania_w_opisie_pilota;
            SetRemotesSearchBoxBackcolor(true);
            // Called only after the four column caption fields above have been reassigned.
            CreateRemotesGridHeaderRow();
            // dateLabel, hourLabel and eventLabel are string fields, assigned before
            // CreateEventsGridHeaderRow is called below.
            dateLabel = Properties.Messages.Data;
            hourLabel = Properties.Messages.Godzina;
            eventLabel = Properties.Messages.Zdarzenie;
            eventsTabSearchButton.Text = Properties.Messages.Filtruj.ToUpper();
            eventsTabAddedRemotesEventLabel.Text = Properties.Messages.Uzyto_dopisanego_pilota;
            eventsTabUnknownRemotesEventLabel.Text = Properties.Messages.Uzyto_niedopisanego_pilota;
            eventsTabReceiverEventLabel.Text = Properties.Messages.Zdarzenia_dotyczace_odbiornika;
            eventsTabLowBatteryEventLabel.Text = Properties.Messages.Slaba_bateria_w_pilocie;
            eventsTabPrintButton.Text = Properties.Messages.Drukuj.ToUpper();
            eventsTabIncludeDateRangeLabel.Text = Properties.Messages.Uwzglednij_przedzial_czasowy;
            eventsTabExportButton.Text = Properties.Messages.Eksportuj.ToUpper();
            etStartDateLabel.Text = Properties.Messages.Od;
            etEndDateLabel.Text = Properties.Messages.Do;
            eventsTabFilterDateWarningLabel.Text = Properties.Messages.Bledna_data;
            // As with the remotes tab, the hint phrase replaces any event filter text already
            // typed.
            eventsTabSearchBox.Text = Properties.Messages.Wpisz_fraze_do_wyszukania_w_opisie_zdarzenia;
            SetEventsSearchBoxBackcolor(true);
            CreateEventsGridHeaderRow();
            reTabSerialNumLabel.Text = Properties.Messages.Numer_seryjny;
            reTabPositionLabel.Text = Properties.Messages.Pozycja;
            reTabDescriptionLabel.Text = Properties.Messages.Opis;
            reKeyLabel.Text = Properties.Messages.Przycisk;
            // Each channel label is the Kanal message, a space and the fixed channel number. For
            // example, channel 3 gets the Kanal text followed by " 3".
            reChannel1Label.Text = Properties.Messages.Kanal + " 1";
            reChannel2Label.Text = Properties.Messages.Kanal + " 2";
            reChannel3Label.Text = Properties.Messages.Kanal + " 3";
            reChannel4Label.Text = Properties.Messages.Kanal + " 4";
            reTabNoneModeButton.Text = Properties.Messages.Brak.ToUpper();
            reTabAlwaysOnModeButton.Text = Properties.Messages.Tylko_zalacz.ToUpper();
            reTabAlwaysOffModeButton.Text = Properties.Messages.Tylko_wylacz.ToUpper();
            reTabLaunchModeButton.Text = Properties.Messages.Wyzwol.ToUpper();
            reTabNotChangeButton.Text = Properties.Messages.Bez_zmian.ToUpper();
            reTabRemoteAddingPrimaryLabel.Text = Properties.Messages.Wlacz_funkcje_zdalnego_dopisywania_dla_tego_pilota;
            reTabRemoteAddingSecondaryLabel.Text = Properties.Messages.Wlaczaj_funkcje_zdalnego_dopisywania_w_pilotach_dopisanych_przez_tego_pilota;
            reTabCancelButton.Text = Properties.Messages.Anuluj.ToUpper();
            reTabSaveButton.Text = Properties.Messages.Zapisz.ToUpper();
            // The "< " prefix is added in code rather than taken from the message, so the
            // translated text carries no arrow. The configuration button on the add-remote tab
            // gets " >" appended the same way.
            reTabListButton.Text = "< " + Properties.Messages.Lista.ToUpper();
            reTabOnlyOnLabel.Text = Properties.Messages.Tylko_zalacz;
            reTabOnlyOffLabel.Text = Properties.Messages.Tylko_wylacz;
            reTabLaunchLabel.Text = Properties.Messages.Wyzwol;
            reEnablingBleLabel.Text = Properties.Messages.Wlaczaj_ble;
            reEnablingBleExplanationLabel.Text = Properties.Messages.Wlaczaj_ble;
            // Resets all 64 mode buttons (buttons 1 to 16, each with channels 1 to 4) to the
            // upper-cased Brak text. Any per-channel text shown on them before this call is
            // replaced.
            reTabBut1Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut1Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut1Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut1Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut2Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut2Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut2Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut2Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut3Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut3Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut3Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut3Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut4Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut4Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut4Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut4Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut5Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut5Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut5Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut5Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut6Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut6Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut6Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut6Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut7Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut7Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut7Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut7Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut8Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut8Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut8Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut8Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut9Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut9Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut9Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut9Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut10Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut10Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut10Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut10Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut11Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut11Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut11Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut11Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut12Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut12Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut12Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut12Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut13Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut13Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut13Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut13Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut14Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut14Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut14Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut14Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut15Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut15Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut15Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut15Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut16Ch1Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut16Ch2Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut16Ch3Button.Text = Properties.Messages.Brak.ToUpper();
            reTabBut16Ch4Button.Text = Properties.Messages.Brak.ToUpper();
            addRemoteTabInfo1Label.Text = Properties.Messages.Nacisnij_dowolny_przycisk;
            // The count 3 is fixed in code and placed before the X_razy message, so the label
            // reads "3 " followed by that text in every language.
            addRemoteTabInfo2Label.Text = "3 " + Properties.Messages.X_razy;
            addRemoteTabInfo3Label.Text = Properties.Messages.Na_pilocie_ktory_chcesz_dodac;
            // remoteLabel and withSerialLabel are string fields, assigned before
            // CreateAddRemoteHeaderRow is called below.
            remoteLabel = Properties.Messages.Pilot;
            withSerialLabel = Properties.Messages.O_numerze_seryjnym;
            addRemoteTabCancelButton.Text = Properties.Messages.Anuluj.ToUpper();
            addRemoteTabSaveButton.Text = Properties.Messages.Zapisz.ToUpper();
            addRemoteTabConfigButton.Text = Properties.Messages.Konfiguracja.ToUpper() + " >";
            CreateAddRemoteHeaderRow();
            // rememberedLabel is a string field, assigned ahead of the
            // CreateRememberedDevicesHeaderRow call further down.
            rememberedLabel = Properties.Messages.Zapamietane_odbiorniki;
            // Joins the Wersja_programu message and the Aaa_wersja text (the one used in the
            // window title) with ": ".
            appSettingsTabVersionLabel.Text = Properties.Messages.Wersja_programu + ": " + Properties.Messages.Aaa_wersja;
            appSettingsTabContactLabel.Text = Properties.Messages.Jezeli_masz_pytania;
            appSettingsTabPrivacyLabel.Text = Properties.Messages.Polityka_prywatnosci;
            string t = "";
            // Only LIGHT selects Jasny; every other themeId value shows the Ciemny text. With
            // LIGHT the button reads the Motyw text, then ": ", then the upper-cased Jasny text.
            if (themeId == ViewHelper.EThemeId.LIGHT) t = Properties.Messages.Jasny;
            else t = Properties.Messages.Ciemny;
            appSettingsTabThemeButton.Text = Properties.Messages.Motyw + ": " + t.ToUpper();
            appSettingsTabLightThemeButton.Text = Properties.Messages.Jasny.ToUpper();
            appSettingsTabDarkThemeButton.Text = Properties.Messages.Ciemny.ToUpper();
            appSettingsTabDeleteButton.Text = Properties.Messages.Usun.ToUpper();
            appSettingsSoundOffLabel.Text = Properties.Messages.Wylacz_dzwieki_powiadomien;
            CreateRememberedDevicesHeaderRow();
            // The disconnect tab's confirm and cancel buttons are upper-cased like the other
            // action buttons.
            disconnectTabInfoLabel.Text = Properties.Messages.Czy_chcesz_wrocic_do_wyszukiwania_odbiornikow;
            disconnectTabConfirmButton.Text = Properties.Messages.Tak.ToUpper();
            disconnectTabCanacelButton.Text = Properties.Messages.Anuluj.ToUpper();
            previewTabCloseButton.Text = Properties.Messages.Zamknij.ToUpper();
            previewTabPrintButton.Text = Properties.Messages.Drukuj.ToUpper();
            // The ten date and time boxes of the event filter get format hint texts as their
            // content, so a date range entered before the language change is replaced by these
            // hints. The start and end boxes share the same five messages.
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
        }
    }
}
