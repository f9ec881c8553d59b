/*
 * Builds the start dialog in code and serves as the passive view for an IStartPresenter. Button
 * and list clicks go to the presenter, and the presenter answers through the IStartScreen methods
 * to switch pages, fill the receiver list and show messages. Those callbacks may come from another
 * thread, so each one re-enters itself through Invoke and touches controls only on the UI thread.
 * All pages share one area and one message label; ShowPage picks the visible page and clears that
 * label. Results leave through two caller-supplied delegates, one for the chosen language and one
 * for the connection or file.
 */
using PrivoZa.Presentation;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace PrivoZa
{
    /// <summary>
    /// Start dialog: search for receivers and connect with a PIN, or work on a backup file. It
    /// holds one panel per page and the presenter decides which one shows. ShowDialog ends with
    /// DialogResult.OK only after ShowMainMenu; closing it any other way ends with Cancel.
    /// </summary>
    public class AppStartWindow : Form, IStartScreen
    {
        /// <summary>
        /// Receives the chosen receiver's address and PIN, or, with workWithFile, the backup path
        /// as name; ShowMainMenu calls it just before the dialog closes with OK.
        /// </summary>
        public delegate void SetterDelegate(UInt64 mac, int pin, string name, bool workWithFile);
        /// <summary>
        /// Receives the language code taken from a language button's Tag, such as "pl", "en" or
        /// "de".
        /// </summary>
        public delegate void LanguageDelegate(string lang);

        private SetterDelegate setDeviceAddressAndPin;
        private LanguageDelegate setLanguage;
        /// <summary>
        /// Set through SetPresenter after construction; the Shown handler and every click handler
        /// use it without a null check, so SetPresenter must come before the dialog is shown.
        /// </summary>
        private IStartPresenter presenter;

        /// <summary>
        /// Compared with each language button's Tag to mark the active one; a value matching no Tag
        /// leaves all three unmarked.
        /// </summary>
        private String currentLanguage;
        /// <summary>
        /// Kept so Set_texts can rebuild the connection prompt after a language switch without
        /// losing the receiver name; empty until ShowConnectionScreen sets it.
        /// </summary>
        private String deviceName = "";
        /// <summary>
        /// Set only by ShowMainMenu; FormClosing reads it to keep OK instead of forcing Cancel.
        /// </summary>
        private Boolean mainMenuShown = false;
        /// <summary>
        /// Read once from the settings in the constructor and reused on every re-theme, so a theme
        /// change in the settings has no effect while the dialog is open.
        /// </summary>
        private EThemeId themeId;

        /// <summary>
        /// Every page panel in the order built; ShowPage changes visibility only for panels in this
        /// array.
        /// </summary>
        private Panel[] pages;
        private Panel startPanel;
        private Label startLabel;
        private Button searchButton;
        private Button fileButton;
        private Panel resultsPanel;
        private Label resultsLabel;
        private Label searchingLabel;
        private ListBox resultsList;
        private Button hintButton;
        private Button resultsBackButton;
        private Panel hintPanel;
        private Label hintLabel;
        private Button hintBackButton;
        private Panel connectionPanel;
        private Label connectionLabel;
        private TextBox pinBox;
        private Label pinHintLabel;
        private CheckBox rememberBox;
        private Button connectButton;
        private Button connectionBackButton;
        private Panel filePanel;
        private Label fileLabel;
        private Button newFileButton;
        private Button openFileButton;
        private Button fileBackButton;
        private Button plButton;
        private Button enButton;
        private Button deButton;
        private Label messageLabel;
        private Label waitLabel;
        private IContainer components = null;

        //---------------------------------------------------------------------------
        public AppStartWindow(SetterDelegate setDeviceAddressAndPin, String lang, LanguageDelegate setLanguage)
        {
            // Builds all controls first, because the steps below write to them.
            InitializeComponent();
            this.setDeviceAddressAndPin = setDeviceAddressAndPin;
            this.setLanguage = setLanguage;
            // The main form has already applied lang to the culture, so it only marks the
            // language button here.
            currentLanguage = lang;

            // The stored setting is cast straight to the enum, so its number must match an
            // EThemeId member.
            themeId = (EThemeId)Settings.Default.Theme;

            // Texts before theme is a fixed order only by habit; the theme pass sets colours only
            // and does not read any text.
            Set_texts();
            Set_theme(themeId);
            // Starts on the start page, so the first thing the presenter sees after Shown is this
            // page.
            ShowPage(startPanel);
        }
        //---------------------------------------------------------------------------
        public void SetPresenter(IStartPresenter presenter)
        {
            this.presenter = presenter;
        }
        //---------------------------------------------------------------------------
        private void Set_texts()
        {
            // Reads every string from Messages at call time, so calling this again after the
            // culture changes refreshes all labels to the new language.
            Text = Messages.Aaa_wersja;

            startLabel.Text = Messages.Wyszukaj_odbiornik_lub_pracuj_na_pliku_danych;
            searchButton.Text = Messages.Szukaj;
            fileButton.Text = Messages.Plik;

            resultsLabel.Text = Messages.Znalezione_urzadzenia;
            searchingLabel.Text = Messages.Prosze_czekac;
            hintButton.Text = Messages.Nie_widze_mojego_urzadzenia;

            // The hint joins four messages, with a blank line after the first, into one
            // top-aligned label.
            hintLabel.Text = Messages.Jezeli_nie_widzisz_na_liscie_swojego_odbiornika + "\r\n\r\n" +
                Messages.Odbiornik_powinien_znajdowac_sie_w_poblizu_komputera + "\r\n" +
                Messages.Sprawdz_czy_odbiornik_nie_zostal_juz_polaczny_z_innym_komputerem + "\r\n" +
                Messages.Sprawdz_czy_ble_off_aktywne;

            // The receiver name goes on a second line; before any connection screen deviceName is
            // empty and only the prompt shows.
            connectionLabel.Text = Messages.Podaj_kod_pin_dla_urzadzenia_privoza + "\r\n" + deviceName;
            pinHintLabel.Text = Messages.PIN_fabryczny_to_0000;
            rememberBox.Text = Messages.Zapamietaj_odbiornik;
            connectButton.Text = Messages.Polacz;

            fileLabel.Text = Messages.Praca_na_pliku;
            newFileButton.Text = Messages.Nowy;
            openFileButton.Text = Messages.Otworz;

            resultsBackButton.Text = Messages.Wstecz;
            hintBackButton.Text = Messages.Wstecz;
            connectionBackButton.Text = Messages.Wstecz;
            fileBackButton.Text = Messages.Wstecz;

            waitLabel.Text = Messages.Prosze_czekac;
        }
        //---------------------------------------------------------------------------
        private void Set_theme(EThemeId tId)
        {
            // The form background is set first; panels and labels get no back colour of their own
            // below, so they take this one as the ambient back colour.
            BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // Walks the whole control tree, which also sets messageLabel, waitLabel and the
            // language buttons to the plain text colour, so the specific colours below must come
            // after it.
            Set_colors(Controls, tId);

            messageLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            waitLabel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            waitLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // The button of the language in use is marked with the accent colour.
            foreach (Button b in new Button[] { plButton, enButton, deButton })
            {
                // Tag holds the language code; since Set_colors has already reset every button,
                // only the current language's button ends up with the accent.
                if (b.Tag.Equals(currentLanguage))
                {
                    b.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
                }
            }
        }
        //---------------------------------------------------------------------------
        private void Set_colors(Control.ControlCollection controls, EThemeId tId)
        {
            // Recursion reaches controls nested inside the page panels; any depth of nesting is
            // handled.
            foreach (Control c in controls)
            {
                c.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
                // Buttons get the grey button colour, text and list boxes the edit colour; other
                // controls keep only the foreground set just above.
                if (c is Button)
                {
                    c.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
                }
                else if (c is TextBox || c is ListBox)
                {
                    c.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
                }
                Set_colors(c.Controls, tId);
            }
        }
        //---------------------------------------------------------------------------
        private void ShowPage(Panel page)
        {
            // Makes exactly one page visible; a panel passed in that is not in pages would leave
            // every page hidden.
            foreach (Panel p in pages)
            {
                p.Visible = (p == page);
            }
            // Clearing here means any caller that wants a message on the new page must set it
            // after calling ShowPage.
            messageLabel.Text = "";
        }

        #region IStartScreen
        //---------------------------------------------------------------------------
        public void ShowStartScreen()
        {
            // Invoke blocks the calling thread until the UI thread has run the same method again,
            // where InvokeRequired is false.
            if (InvokeRequired)
            {
                Invoke(new Action(ShowStartScreen), new object[] { });
            }
            else
            {
                ShowPage(startPanel);
            }
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// null comes when a search starts and means an empty list that fills as receivers are
        /// found. A list comes when the user returns to the results.
        /// </summary>
        public void ShowSearchResultScreen(List<string> devicesList)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<List<string>>(ShowSearchResultScreen), new object[] { devicesList });
            }
            else
            {
                // The old items are cleared in both cases, so coming back to results shows exactly
                // the presenter's list.
                resultsList.Items.Clear();
                if (devicesList == null)
                {
                    // When devicesList is null, searchingLabel is made visible and stays so until
                    // ShowSearchingDone hides it.
                    searchingLabel.Visible = true;
                }
                else
                {
                    foreach (String device in devicesList)
                    {
                        resultsList.Items.Add(device);
                    }
                }
                ShowPage(resultsPanel);
            }
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// Items are appended, so the list keeps the presenter's order and a click index matches
        /// its list of devices.
        /// </summary>
        public void AddSearchResultPosition(string device)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(AddSearchResultPosition), new object[] { device });
            }
            else
            {
                // The new item's index is the current count; for example the third receiver added
                // gets index 2, which ResultsList_Click passes to the presenter.
                resultsList.Items.Add(device);
            }
        }
        //---------------------------------------------------------------------------
        public void RemoveSearchResultPosition(string dev)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(RemoveSearchResultPosition), new object[] { dev });
            }
            else
            {
                // Items.Remove drops the first item equal to dev, and later items move down one
                // index, so the presenter's list must drop the same entry to keep click indices in
                // step.
                resultsList.Items.Remove(dev);
            }
        }
        //---------------------------------------------------------------------------
        public void ClearSearchResult()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ClearSearchResult), new object[] { });
            }
            else
            {
                resultsList.Items.Clear();
            }
        }
        //---------------------------------------------------------------------------
        public void ShowSearchingDone()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowSearchingDone), new object[] { });
            }
            else
            {
                // Only hides the searching label; the list and page are left as they are.
                searchingLabel.Visible = false;
            }
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// With autoConnect the presenter is already connecting with the remembered PIN, so the
        /// connect button waits until an answer re-enables it.
        /// </summary>
        public void ShowConnectionScreen(string deviceName, string pin, bool autoConnect)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string, string, bool>(ShowConnectionScreen), new object[] { deviceName, pin, autoConnect });
            }
            else
            {
                // Stored so a later language switch in Set_texts keeps the name in the prompt.
                this.deviceName = deviceName;
                connectionLabel.Text = Messages.Podaj_kod_pin_dla_urzadzenia_privoza + "\r\n" + deviceName;
                pinBox.Text = pin;
                rememberBox.Checked = autoConnect;
                // With autoConnect false the button is enabled and rememberBox unchecked, so the
                // user enters a PIN and chooses whether to remember it.
                connectButton.Enabled = !autoConnect;
                ShowPage(connectionPanel);
                // The wait message is set after ShowPage because ShowPage clears the message
                // label.
                if (autoConnect)
                {
                    messageLabel.Text = Messages.Prosze_czekac;
                }
            }
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// messageId holds bits: 1 wrong length, 2 characters other than digits, 4 PIN refused by
        /// the receiver (with the lock time and the attempts left), 8 no answer.
        /// </summary>
        public void ShowPinValidationMessage(int messageId, int time, int attempts)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int, int, int>(ShowPinValidationMessage), new object[] { messageId, time, attempts });
            }
            else
            {
                // Each set bit adds its lines in fixed order. Example: messageId 5, time 30,
                // attempts 2 gives the length line, the refused line, the attempts line with 2 and
                // the lock line with 30. With time 0 the lock line is left out, and messageId 0
                // gives an empty message.
                List<String> lines = new List<String>();
                if ((messageId & 1) != 0)
                {
                    lines.Add(Messages.PIN_musi_skladac_sie_z_czterech_cyfr);
                }
                if ((messageId & 2) != 0)
                {
                    lines.Add(Messages.Znaki_inne_niz_cyfry_nie_sa_dopuszczalne);
                }
                if ((messageId & 4) != 0)
                {
                    lines.Add(Messages.Bledny_kod_pin);
                    lines.Add(Messages.Pozostalo_prob + ": " + attempts.ToString());
                    if (time > 0)
                    {
                        lines.Add(Messages.Pozostaly_czas_blokady + ": " + time.ToString());
                    }
                }
                if ((messageId & 8) != 0)
                {
                    lines.Add(Messages.Brak_odpowiedzi_z_urzadzenia);
                }
                messageLabel.Text = String.Join("\r\n", lines);
                // Any validation answer ends the wait started by ConnectButton_Click, so the
                // button is enabled again.
                connectButton.Enabled = true;
            }
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// Hands the connection (or, with file, the backup path as name) to the main form and
        /// closes the dialog with OK.
        /// </summary>
        public void ShowMainMenu(ulong mac, int pin, string name, bool file)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<ulong, int, string, bool>(ShowMainMenu), new object[] { mac, pin, name, file });
            }
            else
            {
                // Must be set before Close, because FormClosing runs inside Close and would
                // otherwise replace OK with Cancel.
                mainMenuShown = true;
                // The delegate runs before the dialog closes, so the caller has the connection
                // data when ShowDialog returns.
                setDeviceAddressAndPin(mac, pin, name, file);
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        //---------------------------------------------------------------------------
        public void ShowTestMessage(string message)
        {
            // Debug.WriteLine is compiled only into builds with DEBUG defined, so in other builds
            // this does nothing.
            Debug.WriteLine(message);
        }
        //---------------------------------------------------------------------------
        public void ShowDeviceNotAvailableHintScreen()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowDeviceNotAvailableHintScreen), new object[] { });
            }
            else
            {
                ShowPage(hintPanel);
            }
        }
        //---------------------------------------------------------------------------
        public void ShowChooseFileScreen()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowChooseFileScreen), new object[] { });
            }
            else
            {
                ShowPage(filePanel);
            }
        }
        //---------------------------------------------------------------------------
        public void ShowFileLoadingResult(EMaxMessages message, bool errorOccurs)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<EMaxMessages, bool>(ShowFileLoadingResult), new object[] { message, errorOccurs });
            }
            else
            {
                // The text comes from MessageManager for the given message; the page and the
                // buttons stay as they are.
                messageLabel.Text = MessageManager.GetMessage(message);
            }
        }
        //---------------------------------------------------------------------------
        public void ShowConnectionFailInfo()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(ShowConnectionFailInfo), new object[] { });
            }
            else
            {
                messageLabel.Text = Messages.Proba_nawiazania_polaczenia_nie_powiodla_sie;
                // Like a validation answer, a failed attempt ends the wait and lets the user try
                // again.
                connectButton.Enabled = true;
            }
        }
        //---------------------------------------------------------------------------
        public void ShowUnableToSearchMessage(bool show)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(ShowUnableToSearchMessage), new object[] { show });
            }
            else if (show)
            {
                // Three messages are joined on separate lines in the shared message label.
                messageLabel.Text = Messages.Nie_mozna_rozpoczac_szukania + "\r\n" +
                    Messages.Sprawdz_czy_twoj_komputer_posiada_modul_Bluetooth + "\r\n" +
                    Messages.Do_obslugi_odbiornika_wymagany_jest_Bluetooth_w_wersji_4_0;
            }
            else
            {
                messageLabel.Text = "";
            }
        }
        //---------------------------------------------------------------------------
        public void ShowWaitWindow(bool show)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(ShowWaitWindow), new object[] { show });
            }
            else
            {
                // waitLabel sits over the page area; it was added to the form after the pages,
                // which puts it behind them, so BringToFront is needed for it to cover them.
                waitLabel.Visible = show;
                waitLabel.BringToFront();
            }
        }
        //---------------------------------------------------------------------------
        public void ShowMessage(string message)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(ShowMessage), new object[] { message });
            }
            else
            {
                messageLabel.Text = message;
            }
        }
        #endregion

        #region Controls events
        //---------------------------------------------------------------------------
        private void AppStartWindow_Shown(Object sender, EventArgs e)
        {
            // Runs once the dialog is on screen, so any page change or message the presenter sends
            // back lands on a visible form.
            presenter.FromStartView_ViewIsReady();
        }
        //---------------------------------------------------------------------------
        /// <summary>
        /// Without ShowMainMenu the dialog ends with Cancel, and the main form then quits.
        /// </summary>
        private void AppStartWindow_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // Covers the title-bar close and any other close; the flag keeps OK only for the
            // ShowMainMenu path.
            if (!mainMenuShown)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        //---------------------------------------------------------------------------
        private void LangButton_Click(Object sender, EventArgs e)
        {
            // As on the main form, the choice is saved first and then applied; setLanguage
            // switches the culture, so the own texts are read again after it.
            currentLanguage = (String)((Button)sender).Tag;
            // The choice is saved before it is applied, so it is kept even if applying it fails.
            Settings.Default.Language = currentLanguage;
            Settings.Default.Save();
            setLanguage(currentLanguage);
            Set_texts();
            // Re-theming moves the accent: Set_colors resets all language buttons and Set_theme
            // marks the new one.
            Set_theme(themeId);
        }
        //---------------------------------------------------------------------------
        private void SearchButton_Click(Object sender, EventArgs e)
        {
            presenter.FromStartView_LaunchSearching();
        }
        //---------------------------------------------------------------------------
        private void FileButton_Click(Object sender, EventArgs e)
        {
            presenter.FromStartView_WorkWithFile();
        }
        //---------------------------------------------------------------------------
        private void ResultsList_Click(Object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no item is selected, such as a click on an empty list, and
            // then nothing is sent.
            if (resultsList.SelectedIndex >= 0)
            {
                presenter.FromStartView_ChooseDevice(resultsList.SelectedIndex);
            }
        }
        //---------------------------------------------------------------------------
        private void HintButton_Click(Object sender, EventArgs e)
        {
            presenter.FromStartView_CantFindDeviceHint();
        }
        //---------------------------------------------------------------------------
        private void ConnectButton_Click(Object sender, EventArgs e)
        {
            // The button waits for the answer: a validation message or a failed connection
            // enables it again, a success closes the dialog.
            connectButton.Enabled = false;
            // Shows the wait text in place of any earlier message until the presenter answers.
            messageLabel.Text = Messages.Prosze_czekac;
            // The PIN goes to the presenter as typed text; length and digit checks come back
            // through ShowPinValidationMessage.
            presenter.FromStartView_Connect(pinBox.Text, rememberBox.Checked);
        }
        //---------------------------------------------------------------------------
        private void NewFileButton_Click(Object sender, EventArgs e)
        {
            // The using block disposes the dialog on every path; Cancel sends nothing to the
            // presenter.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = Messages.Filtr_kopii_zapasowej;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // true marks a new file chosen through the save dialog; OpenFileButton_Click
                    // passes false for an existing one.
                    presenter.FromStartView_LoadFile(saveFileDialog.FileName, true);
                }
            }
        }
        //---------------------------------------------------------------------------
        private void OpenFileButton_Click(Object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = Messages.Filtr_kopii_zapasowej;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    presenter.FromStartView_LoadFile(openFileDialog.FileName, false);
                }
            }
        }
        //---------------------------------------------------------------------------
        private void BackToStartButton_Click(Object sender, EventArgs e)
        {
            // Used by the results and file pages; the presenter decides what the start screen
            // shows.
            presenter.FromStartView_ShowStartScreen();
        }
        //---------------------------------------------------------------------------
        private void BackToResultsButton_Click(Object sender, EventArgs e)
        {
            // Used by the hint and connection pages; the presenter answers through
            // ShowSearchResultScreen with its stored list.
            presenter.FromStartView_ShowSearchResult();
        }
        #endregion

        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Releases the components container when disposing, then lets the base form dispose
            // its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------------------------------------
        private static void Set_up(Control c, Control parent, String name, Int32 x, Int32 y, Int32 width, Int32 height, Single fontSize = 12F)
        {
            // Every control gets a Calibri font with the given point size, 12 by default, before
            // it is placed and added to parent.
            c.Font = new Font("Calibri", fontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            c.Location = new Point(x, y);
            c.Name = name;
            c.Size = new Size(width, height);
            // Adding to parent last means the control already has its place and size when it
            // appears in the parent's collection.
            parent.Controls.Add(c);
        }
        //---------------------------------------------------------------------------
        private static Button New_button(Control parent, String name, Int32 x, Int32 y, Int32 width, EventHandler click)
        {
            Button b = new Button();
            // All buttons start 42 high; the language buttons are then resized to 34 in
            // InitializeComponent.
            Set_up(b, parent, name, x, y, width, 42);
            // Flat style with no border and no visual-style back colour lets Set_colors' back
            // colour show as set.
            b.FlatAppearance.BorderSize = 0;
            b.FlatStyle = FlatStyle.Flat;
            b.UseVisualStyleBackColor = false;
            b.Click += click;
            return b;
        }
        //---------------------------------------------------------------------------
        private static Label New_label(Control parent, String name, Int32 x, Int32 y, Int32 width, Int32 height, Single fontSize = 12F)
        {
            Label l = new Label();
            Set_up(l, parent, name, x, y, width, height, fontSize);
            // Text is left and vertically centred by default; several labels switch to top or
            // right alignment after creation.
            l.TextAlign = ContentAlignment.MiddleLeft;
            return l;
        }
        //---------------------------------------------------------------------------
        private static Panel New_page(Control parent, String name)
        {
            Panel p = new Panel();
            // Every page gets the same place and size, below the language buttons and above
            // messageLabel at 345, so pages overlap and only visibility tells them apart.
            p.Location = new Point(0, 50);
            p.Name = name;
            p.Size = new Size(600, 290);
            parent.Controls.Add(p);
            return p;
        }
        //---------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // language buttons, the language code in Tag
            // 
            this.plButton = New_button(this, "plButton", 420, 8, 50, LangButton_Click);
            this.enButton = New_button(this, "enButton", 475, 8, 50, LangButton_Click);
            this.deButton = New_button(this, "deButton", 530, 8, 50, LangButton_Click);
            this.plButton.Size = this.enButton.Size = this.deButton.Size = new Size(50, 34);
            this.plButton.Text = "PL";
            this.enButton.Text = "EN";
            this.deButton.Text = "DE";
            this.plButton.Tag = "pl";
            this.enButton.Tag = "en";
            this.deButton.Tag = "de";
            // 
            // startPanel: search or work with a file
            // 
            this.startPanel = New_page(this, "startPanel");
            this.startLabel = New_label(startPanel, "startLabel", 20, 10, 560, 60, 15.75F);
            this.searchButton = New_button(startPanel, "searchButton", 120, 110, 160, SearchButton_Click);
            this.fileButton = New_button(startPanel, "fileButton", 320, 110, 160, FileButton_Click);
            // 
            // resultsPanel: the receivers found
            // 
            this.resultsPanel = New_page(this, "resultsPanel");
            this.resultsLabel = New_label(resultsPanel, "resultsLabel", 20, 10, 380, 29, 15.75F);
            this.searchingLabel = New_label(resultsPanel, "searchingLabel", 400, 10, 180, 29);
            this.searchingLabel.TextAlign = ContentAlignment.MiddleRight;
            this.resultsList = new ListBox();
            Set_up(this.resultsList, resultsPanel, "resultsList", 20, 45, 560, 180);
            this.resultsList.BorderStyle = BorderStyle.None;
            this.resultsList.IntegralHeight = false;
            this.resultsList.Click += new EventHandler(this.ResultsList_Click);
            this.hintButton = New_button(resultsPanel, "hintButton", 20, 235, 260, HintButton_Click);
            this.resultsBackButton = New_button(resultsPanel, "resultsBackButton", 420, 235, 160, BackToStartButton_Click);
            // 
            // hintPanel: what to check when a receiver is not found
            // 
            this.hintPanel = New_page(this, "hintPanel");
            this.hintLabel = New_label(hintPanel, "hintLabel", 20, 10, 560, 215);
            this.hintLabel.TextAlign = ContentAlignment.TopLeft;
            this.hintBackButton = New_button(hintPanel, "hintBackButton", 420, 235, 160, BackToResultsButton_Click);
            // 
            // connectionPanel: PIN of the chosen receiver
            // 
            this.connectionPanel = New_page(this, "connectionPanel");
            this.connectionLabel = New_label(connectionPanel, "connectionLabel", 20, 10, 560, 60, 15.75F);
            this.pinBox = new TextBox();
            Set_up(this.pinBox, connectionPanel, "pinBox", 20, 85, 120, 24);
            this.pinHintLabel = New_label(connectionPanel, "pinHintLabel", 160, 85, 420, 24);
            this.rememberBox = new CheckBox();
            Set_up(this.rememberBox, connectionPanel, "rememberBox", 20, 125, 420, 24);
            this.connectButton = New_button(connectionPanel, "connectButton", 20, 235, 160, ConnectButton_Click);
            this.connectionBackButton = New_button(connectionPanel, "connectionBackButton", 420, 235, 160, BackToResultsButton_Click);
            // 
            // filePanel: new or existing backup file
            // 
            this.filePanel = New_page(this, "filePanel");
            this.fileLabel = New_label(filePanel, "fileLabel", 20, 10, 560, 60, 15.75F);
            this.newFileButton = New_button(filePanel, "newFileButton", 120, 110, 160, NewFileButton_Click);
            this.openFileButton = New_button(filePanel, "openFileButton", 320, 110, 160, OpenFileButton_Click);
            this.fileBackButton = New_button(filePanel, "fileBackButton", 420, 235, 160, BackToStartButton_Click);

            this.pages = new Panel[] { startPanel, resultsPanel, hintPanel, connectionPanel, filePanel };
            // 
            // messageLabel: messages of every page
            // 
            this.messageLabel = New_label(this, "messageLabel", 20, 345, 560, 85);
            this.messageLabel.TextAlign = ContentAlignment.TopLeft;
            // 
            // waitLabel
            // 
            this.waitLabel = New_label(this, "waitLabel", 150, 160, 300, 60, 15.75F);
            this.waitLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.waitLabel.Visible = false;
            // 
            // AppStartWindow
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(600, 440);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AppStartWindow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AppStartWindow";
            this.Shown += new EventHandler(this.AppStartWindow_Shown);
            this.FormClosing += new FormClosingEventHandler(this.AppStartWindow_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
