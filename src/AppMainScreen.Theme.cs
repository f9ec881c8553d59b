/*
 * Applies one colour theme to every part of the main screen through the single method SetTheme of
 * the partial AppMainScreen class. The method first caches role colours from ThemeHelper.Get_color
 * in instance fields. It then swaps the theme's logo bitmaps and walks the form tab by tab,
 * setting fill, text and flat-border colours. Picture boxes that act as checkboxes take an on or
 * off image from the theme's ImageLists, chosen by bool fields of the form, so their look is
 * rebuilt from those flags. Each data grid gets its row template coloured before its header and
 * rows are rebuilt, and that order inside each grid section must hold.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Forms;
using PrivoZa.ViewHelper;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using CheckBox = System.Windows.Forms.CheckBox;
using CheckState = System.Windows.Forms.CheckState;
using ComboBox = System.Windows.Forms.ComboBox;
using DataFormats = System.Windows.Forms.DataFormats;
using DataObject = System.Windows.Forms.DataObject;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using Label = System.Windows.Forms.Label;
using Message = System.Windows.Forms.Message;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using Panel = System.Windows.Forms.Panel;
using Point = System.Drawing.Point;
using TextBox = System.Windows.Forms.TextBox;
using Timer = System.Windows.Forms.Timer;

namespace PrivoZa
{
    public partial class AppMainScreen 
    {
        /// <summary>
        /// Repaints the whole main form for one theme. It caches the shared colours in fields,
        /// swaps the theme's bitmaps, recolours each tab and rebuilds the four data grids. Every
        /// colour comes from ThemeHelper.Get_color with tId and an EInterfaceElement role. A
        /// control added to the form keeps the previous theme's colours until it gets its own lines
        /// here.
        /// </summary>
        private void SetTheme(EThemeId tId)
        {
            // Menu colours: the selected state is the dark background with main text, and the
            // normal state is the light background with second text.
            this.selectedBackground = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // selectedText is the partner of selectedBackground. Both fields of the pair are
            // filled from the same tId in one step, so after SetTheme the selected pair always
            // comes from one theme.
            this.selectedText = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // normalBackground resolves to BACKGROUND_LIGHT, the role leftPanel gets a few lines
            // later. The menu block below paints every menu panel with this field, so an
            // unselected entry has exactly leftPanel's fill in any theme.
            this.normalBackground = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // normalText resolves to TEXT_SECOND, the role also given to the language buttons and
            // systemLabel below. All of them therefore change text colour together when a theme's
            // TEXT_SECOND changes.
            this.normalText = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            // The grid pairs mirror the menu pairs. A selected grid row takes BACKGROUND_LIGHT
            // with TEXT_SECOND, which is the menu's normal pair. A normal grid row takes
            // BACKGROUND_DARK with TEXT_MAIN, which is the menu's selected pair. Keep the two
            // groups mirrored when changing either.
            this.gridSelectedBackground = ThemeHelper.Get_color(tId,EInterfaceElement.BACKGROUND_LIGHT);
            this.gridSelectedText = ThemeHelper.Get_color(tId,EInterfaceElement.TEXT_SECOND);
            // gridNormalBackground and gridNormalText hold BACKGROUND_DARK and TEXT_MAIN, the same
            // two roles every grid RowTemplate below requests for its normal rows. Both sources
            // therefore give the same colours for a normal row.
            this.gridNormalBackground = ThemeHelper.Get_color(tId,EInterfaceElement.BACKGROUND_DARK);
            this.gridNormalText = ThemeHelper.Get_color(tId,EInterfaceElement.TEXT_MAIN);
            // editTextColor caches TEXT_EDIT_BOX, the fill role that the edit boxes and their
            // backing panels below also request directly, for example configTabNameBox and
            // editBoxBackPanel1.
            this.editTextColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            // buttonColor resolves to BACKGROUND_LIGHT, the role of leftPanel and of the option
            // buttons on the outputs, remote-edit and app-settings tabs. A control coloured from
            // this field matches their fill.
            this.buttonColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // accentColor and accentForeColor cache the accent-fill pair, ACCENT with
            // TEXT_RED_BUTTON. The Save, Search, Add and other primary buttons below request the
            // same pair directly.
            this.accentColor = ThemeHelper.Get_color(tId,EInterfaceElement.ACCENT);
            this.accentForeColor = ThemeHelper.Get_color(tId,EInterfaceElement.TEXT_RED_BUTTON);
            // disabledColor caches HINT_TEXT, the role that the character counters and the event
            // date filter boxes get further down.
            this.disabledColor = ThemeHelper.Get_color(tId,EInterfaceElement.HINT_TEXT);

            //Main screen:
            this.BackColor = ThemeHelper.Get_color(tId,EInterfaceElement.BACKGROUND_DARK);
            // The two top-level surfaces take opposite roles: the form gets BACKGROUND_DARK and
            // leftPanel gets BACKGROUND_LIGHT. Most panels and buttons below pick one of these two
            // roles, so each blends either with the form or with leftPanel.
            this.leftPanel.BackColor = ThemeHelper.Get_color(tId,EInterfaceElement.BACKGROUND_LIGHT);
            // Only LIGHT and DARK have bitmaps. For any other EThemeId no case matches, so the
            // logos, settings icon and wait image keep whatever they showed before.
            switch (tId)
            {
                // Four controls change per theme: privoZaLogoBox, dtmLogoBox, appSettingsButton
                // and waitPanelBox. A case that set only some of them would leave the rest showing
                // the other theme's bitmaps after a switch.
                case EThemeId.LIGHT:
                    // Each theme has its own set of logo, settings icon and wait bitmaps. A new
                    // theme needs a case here with its own images.
                    this.privoZaLogoBox.Image = global::PrivoZa.Properties.Resources.logo3_btcontrol_light_nobck;
                    this.dtmLogoBox.Image = global::PrivoZa.Properties.Resources.logo_light_nobckg;
                    this.appSettingsButton.Image = global::PrivoZa.Properties.Resources.off_tryb_light;
                    this.waitPanelBox.Image = global::PrivoZa.Properties.Resources.light;

                    break;
                // The DARK case mirrors LIGHT control for control, using the dark-named resources.
                // Both cases must keep assigning the same four controls so that a switch in either
                // direction replaces every themed bitmap.
                case EThemeId.DARK:
                    this.privoZaLogoBox.Image = global::PrivoZa.Properties.Resources.logo3_btcontrol_dark_nobck;
                    this.dtmLogoBox.Image = global::PrivoZa.Properties.Resources.logo_dark_nobckg;
                    this.appSettingsButton.Image = global::PrivoZa.Properties.Resources.off_tryb_dark;
                    this.waitPanelBox.Image = global::PrivoZa.Properties.Resources.dark;

                    break;
            }

            // The front of the wait panel takes the dark background, like the form itself.
            this.waitPanelFront.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // These lines read the colour fields cached at the top, so that block must stay before
            // this point. Every menu entry gets the unselected pair, and nothing here
            // re-highlights the current entry.
            this.menuPanelRemotes.BackColor = this.normalBackground;
            // Each menu entry is a panel with a label. The panel takes normalBackground and the
            // label takes normalText, so all six entries show the same unselected pair once this
            // block finishes.
            this.menuLabelRemotes.ForeColor = this.normalText;
            this.menuPanelOutputs.BackColor = this.normalBackground;
            this.menuLabelOutputs.ForeColor = this.normalText;
            this.menuPanelSettings.BackColor = this.normalBackground;
            // Here the panel menuPanelSettings is paired with the label menuLabelConfiguration.
            // The two names differ, so a search for one name will not find its partner.
            this.menuLabelConfiguration.ForeColor = this.normalText;
            this.menuPanelEvents.BackColor = this.normalBackground;
            this.menuLabelEvents.ForeColor = this.normalText;
            this.menuPanelFile.BackColor = this.normalBackground;
            this.menuLabelFile.ForeColor = this.normalText;
            // After the disconnect pair, all six panel and label pairs hold the unselected
            // colours. Any entry that should look selected must have selectedBackground and
            // selectedText applied after SetTheme returns.
            this.menuPanelDisconnect.BackColor = this.normalBackground;
            this.menuLabelDisconnect.ForeColor = this.normalText;

            //Languages:
            this.langPlButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.langEnButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.langDeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);

            // The other gray buttons, such as configTabPrintButton, pair GRAY_BUTTONS with
            // TEXT_GRAY_BUTTONS. The language buttons differ: they put TEXT_SECOND on the gray
            // fill.
            this.langPlButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.langEnButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.langDeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // The header uses main text and the system label uses second text.
            this.headerLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // systemLabel uses TEXT_SECOND, the same role as the unselected menu text, while
            // headerLabel above uses TEXT_MAIN.
            this.systemLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // connectionSpeedLabel and speedValueLabel both use TEXT_MAIN, the same as
            // headerLabel, so the caption and its value show in one colour.
            this.connectionSpeedLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.speedValueLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

                // The speed explanation popup: a light panel and box with second-text colour, plus
                // an accent button.
                this.speedExpalnationPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
                // speedExplanationBox takes the same BACKGROUND_LIGHT fill as
                // speedExpalnationPanel, so the text box shows no change of fill against its
                // panel.
                this.speedExplanationBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
                this.speedExplanationBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
                // The popup's button uses the accent-fill pair, ACCENT with TEXT_RED_BUTTON, the
                // same pair as the Save buttons on the tabs.
                this.speedExplanationButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
                this.speedExplanationButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            //Settings tab:

            this.horizontalLinePanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // The three configTabHr rules take BACKGROUND_LIGHT, like horizontalLinePanel above.
            // This sets them apart from the form's BACKGROUND_DARK.
            this.configTabHr1.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.configTabHr2.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.configTabHr3.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // The backing panels behind text boxes get the same edit-box colour as the box they
            // hold, so panel and box show as one field.
            this.editBoxBackPanel1.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.editBoxBackPanel3.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // Only configTabNameBox and configTabGalacticBox get the edit-box fill here.
            // configTabPinBox and configTabDateTimeBox get just a ForeColor below, so their fill
            // stays whatever it held before.
            this.configTabNameBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.configTabGalacticBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // All four settings boxes show their text in TEXT_SECOND, on whatever fill each one
            // has.
            this.configTabNameBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.configTabPinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.configTabGalacticBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.configTabDateTimeBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // configTabSerialLabel is the only label in this group on TEXT_SECOND.
            // configTabDevSerialLabel and the other field labels around it use TEXT_MAIN.
            this.configTabSerialLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.configTabDevSerialLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabDevNameLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabPinLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabGalacticLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The G-code hint uses the accent colour rather than a text role.
            this.configTabGCodeHintBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // Character counters use the hint colour, like the per-channel counters on the outputs
            // tab.
            this.configTabNameCharCounterLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            // The labels from configTabGlobalLockLabel to configTabWhatNewLabel all use TEXT_MAIN:
            // seven lines with one role.
            this.configTabGlobalLockLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabDateTimeLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabAutoSummerTimeLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabRestoreLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabCurrentVersionLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabAvailableVersionLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabWhatNewLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // Secondary buttons such as Print pair GRAY_BUTTONS with TEXT_GRAY_BUTTONS.
            this.configTabPrintButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            // TEXT_GRAY_BUTTONS is a separate role from TEXT_SECOND. In this method it appears
            // only on GRAY_BUTTONS fills, such as the print, test and clipboard buttons.
            this.configTabPrintButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // Five buttons, from ChangePin to UpdateFirmware, take the accent-fill pair, ten
            // assignments in all. Each button's BackColor and ForeColor sit on adjacent lines, so
            // a new button needs both lines.
            this.configTabChangePinButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabChangePinButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.configTabSetTimeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabSetTimeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.configTabRestoreButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabRestoreButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.configTabDownloadFirmwareButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabDownloadFirmwareButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.configTabUpdateFirmwareButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabUpdateFirmwareButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // Cancel buttons use an outlined look: dark fill with accent text and border.
            // FlatAppearance.BorderColor has an effect only when the button's FlatStyle is Flat.
            this.configTabCancelButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.configTabCancelButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabCancelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // Save and other primary actions use the accent fill with TEXT_RED_BUTTON text. Change
            // these two roles together wherever they appear.
            this.configTabSaveButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.configTabSaveButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // gCodeExplanationRow1 uses TEXT_SECOND, like configTabAutoBleOffExplanationLabel
            // below, while the labels that name a setting use TEXT_MAIN.
            this.gCodeExplanationRow1.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.configTabAutoBleOffLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // configTabAutoBleOffInfoLabel uses TEXT_MAIN like the setting label above it. Only
            // the explanation label below drops to TEXT_SECOND.
            this.configTabAutoBleOffInfoLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.configTabAutoBleOffExplanationLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // Checkbox-style images come from ImageLists indexed by the numeric theme id. Each
            // list used here (boxOn, boxOff, boxEyeOn, boxEyeOff, boxLedOff) must therefore hold
            // one image per theme in enum order. An index past the end throws
            // ArgumentOutOfRangeException and stops the method, leaving the form half recoloured.
            // This box always gets the off image, whatever its state.
            this.configTabAutoBleOffCheck.Image = this.boxOff.Images[(int)tId];

            // The eye icon follows showPin, so the PIN visibility indicator matches the flag after
            // a theme switch.
            if (showPin) this.configTabEyeBox.Image = this.boxEyeOn.Images[(int)tId];
            else this.configTabEyeBox.Image = this.boxEyeOff.Images[(int)tId];

            //Checkboxy:
            if (this.globalRemoteAddingLock)
                this.configTabGlobalLockBox.Image = this.boxOn.Images[(int)tId];
            else
                this.configTabGlobalLockBox.Image = this.boxOff.Images[(int)tId];

            // Each flag-driven box picks boxOn or boxOff from its own bool field, not from the
            // image it showed before. A theme switch therefore keeps the checked state the user
            // sees.
            if (this.autoSummerTimeChange)
                this.configTabAutoSummerTimeBox.Image = this.boxOn.Images[(int)tId];
            else
                this.configTabAutoSummerTimeBox.Image = this.boxOff.Images[(int)tId];

            // Example: with gCodeActive true and tId cast to 1, configTabGCodeCheck gets
            // boxOn.Images[1], the on image in the list's second slot. With the flag false, it
            // gets boxOff.Images[1] instead.
            if (this.gCodeActive)
                this.configTabGCodeCheck.Image = this.boxOn.Images[(int)tId];
            else
                this.configTabGCodeCheck.Image = this.boxOff.Images[(int)tId];

            //Outputs tab:
            this.outTabChNum1Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // The four channel number panels take the ACCENT fill, the same role as the primary
            // buttons, so the channel numbers and those buttons change colour together.
            this.outTabChNum2Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabChNum3Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabChNum4Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            // The number labels sit on the accent panels, so they take TEXT_RED_BUTTON, the text
            // role paired with ACCENT fills throughout this method.
            this.outTabChNum1Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.outTabChNum2Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.outTabChNum3Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.outTabChNum4Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // The backing panels for the channel names get the edit-box colour, matching the name
            // boxes.
            this.outTabChNameBack1Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChNameBack2Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChNameBack3Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChNameBack4Panel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // outTabChName1Box to outTabChName4Box take the same TEXT_EDIT_BOX fill as their
            // backing panels above. Changing the role here without changing the panels would show
            // two different fills in each name field.
            this.outTabChName1Box.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChName2Box.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChName3Box.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.outTabChName4Box.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // The channel names show TEXT_SECOND on the edit-box fill, the same text-on-fill
            // pairing as configTabNameBox on the settings tab.
            this.outTabChName1Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabChName2Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabChName3Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabChName4Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);            

            // The mode buttons take TEXT_MAIN on BACKGROUND_DARK, the pair a normal grid row uses.
            // Their border and arrow image are set in later blocks, so all four properties must be
            // kept in step across those blocks.
            this.outTabMode1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabMode2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabMode3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabMode4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            this.outTabMode1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.outTabMode2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.outTabMode3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.outTabMode4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // The mode drop-downs are flat buttons: dark fill, main text and a light border.
            this.outTabMode1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabMode2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT); 
            this.outTabMode3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabMode4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // Each output channel has Min, Sec and Tens fields. Both the backing panel and the box
            // get BACKGROUND_LIGHT, not the edit-box colour used for the channel names.
            this.outTabTime1MinPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // Each group runs from channel 1 to channel 4: Min panels first, then Sec panels, then
            // Tens panels, four lines each, twelve panels in all.
            this.outTabTime2MinPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3MinPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4MinPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime1SecPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime2SecPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3SecPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4SecPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime1TensPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime2TensPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3TensPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4TensPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // The twelve boxes mirror the twelve panels above in the same Min, Sec and Tens order.
            // Each box is on BACKGROUND_LIGHT, so a box and its panel share one fill.
            this.outTabTime1MinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime2MinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3MinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4MinBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime1SecBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime2SecBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3SecBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4SecBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime1TensBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime2TensBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime3TensBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabTime4TensBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // Twelve ForeColor lines, one per time box: 4 channels × 3 fields. Each box shows
            // TEXT_SECOND text on its BACKGROUND_LIGHT fill.
            this.outTabTime1MinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime2MinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime3MinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime4MinBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime1SecBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime2SecBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime3SecBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime4SecBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime1TensBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime2TensBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime3TensBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabTime4TensBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // The four remember-bistable labels use TEXT_MAIN. Their boxes get images from
            // channelRememberState further down.
            this.outTabRememberBistable1Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabRememberBistable2Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabRememberBistable3Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.outTabRememberBistable4Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            
            // The four double-press labels use TEXT_MAIN like the remember labels. Their box
            // images come from channelDoublePressState below.
            this.outTabDoublePress1Label.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);
            this.outTabDoublePress2Label.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);
            this.outTabDoublePress3Label.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);
            this.outTabDoublePress4Label.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_MAIN);

            // The test buttons follow the gray-button pattern, GRAY_BUTTONS fill with
            // TEXT_GRAY_BUTTONS text: four buttons and eight lines.
            this.outTabTest1Button.BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
            this.outTabTest2Button.BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
            this.outTabTest3Button.BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
            this.outTabTest4Button.BackColor = ThemeHelper.Get_color(themeId, EInterfaceElement.GRAY_BUTTONS);
            this.outTabTest1Button.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.outTabTest2Button.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.outTabTest3Button.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.outTabTest4Button.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // outTabCancelButton follows the outlined pattern, a dark fill with ACCENT border and
            // text. outTabSaveButton below uses the accent fill, the same pair as on the settings
            // tab.
            this.outTabCancelButton.BackColor = ThemeHelper.Get_color(tId,EInterfaceElement.BACKGROUND_DARK);
            this.outTabCancelButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabCancelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabSaveButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabSaveButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // outTabPrintButton matches configTabPrintButton: GRAY_BUTTONS with TEXT_GRAY_BUTTONS.
            this.outTabPrintButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.outTabPrintButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // The mode option buttons share the light background with main text.
            this.outTabBistableModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabBistableModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            this.outTabMonostableModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabMonostableModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            this.outTabMomentaryModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.outTabMomentaryModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // All four channel LEDs get the off image here whatever state the channels are in.
            this.outTabChState1Box.Image = this.boxLedOff.Images[(int)tId];
            // The LED image comes from boxLedOff by theme index, so boxLedOff needs one image per
            // theme, just like boxOn and boxOff. For instance, with (int)tId equal to 1 it must
            // hold at least two images.
            this.outTabChState2Box.Image = this.boxLedOff.Images[(int)tId];
            this.outTabChState3Box.Image = this.boxLedOff.Images[(int)tId];
            this.outTabChState4Box.Image = this.boxLedOff.Images[(int)tId];

            // Channels 1 to 4 are read at indices 0 to 3. channelRememberState and
            // channelDoublePressState therefore each need at least four elements, or
            // IndexOutOfRangeException stops the method part way.
            if (this.channelRememberState[0])
                this.outTabRememberBistable1Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabRememberBistable1Box.Image = this.boxOff.Images[(int)tId];

            // Index 1 feeds box 2: each box number is its array index plus one, so
            // channelRememberState[3] drives outTabRememberBistable4Box.
            if (this.channelRememberState[1])
                this.outTabRememberBistable2Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabRememberBistable2Box.Image = this.boxOff.Images[(int)tId];
            
            if (this.channelRememberState[2])
                this.outTabRememberBistable3Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabRememberBistable3Box.Image = this.boxOff.Images[(int)tId];

            if (this.channelRememberState[3])
                this.outTabRememberBistable4Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabRememberBistable4Box.Image = this.boxOff.Images[(int)tId];

            // The double-press boxes repeat the remember pattern with channelDoublePressState. For
            // example, channelDoublePressState[0] true gives outTabDoublePress1Box the on image
            // for tId.
            if (this.channelDoublePressState[0])
                this.outTabDoublePress1Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabDoublePress1Box.Image = this.boxOff.Images[(int)tId];

            if (this.channelDoublePressState[1])
                this.outTabDoublePress2Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabDoublePress2Box.Image = this.boxOff.Images[(int)tId];

            if (this.channelDoublePressState[2])
                this.outTabDoublePress3Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabDoublePress3Box.Image = this.boxOff.Images[(int)tId];

            if (this.channelDoublePressState[3])
                this.outTabDoublePress4Box.Image = this.boxOn.Images[(int)tId];
            else
                this.outTabDoublePress4Box.Image = this.boxOff.Images[(int)tId];
            
            // One drop-down arrow bitmap serves both themes, so it is not part of the theme
            // switch.
            this.outTabMode1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.outTabMode2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.outTabMode3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.outTabMode4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;

            // The time warnings use the accent colour.
            this.outTabTime1WarningLabel.ForeColor= ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // The four time warnings use ACCENT as a text colour. Elsewhere ACCENT is mostly a
            // fill, but here it is a ForeColor, as on configTabGCodeHintBox.
            this.outTabTime2WarningLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabTime3WarningLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.outTabTime4WarningLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            // The four per-channel counters take HINT_TEXT, the role cached in disabledColor at
            // the top.
            this.outTabCh1CharCntLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.outTabCh2CharCntLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.outTabCh3CharCntLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.outTabCh4CharCntLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);

            // outTabDot1 to outTabDot8 take TEXT_SECOND, the same text colour as the time boxes:
            // eight labels for four channels.
            this.outTabDot1.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot2.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot3.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot4.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot5.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot6.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot7.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.outTabDot8.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            //File tab:
            this.fileTabRemoteLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // All eight file-tab labels, from fileTabRemoteLabel to fileTabLoadLabel, use
            // TEXT_MAIN.
            this.fileTabOutputsLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabConfigLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabLoadRemoteLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabLoadOutputsLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabLoadConfigLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabCreateLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabLoadLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // The path box's text uses TEXT_MAIN, while most other edit boxes here use
            // TEXT_SECOND.
            this.fileTabPathBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
                                                                                              
            this.fileTabPathBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // fileTabPathPanel shares TEXT_EDIT_BOX with fileTabPathBox, the same box-and-panel
            // pairing used on the settings tab.
            this.fileTabPathPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // The file tab's Save, Load and Open buttons all use the accent-fill pair, six lines
            // in all.
            this.fileTabSaveButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.fileTabSaveButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            this.fileTabLoadButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.fileTabLoadButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.fileTabOpenButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.fileTabOpenButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // The copy labels use TEXT_MAIN like the other file-tab labels.
            this.fileTabCreateCopyLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.fileTabRestoreCopyLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // fileTabHrPanel takes BACKGROUND_LIGHT, the same role as configTabHr1 to
            // configTabHr3.
            this.fileTabHrPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            //Checkboxy:
            if (this.backupContentRemotes)
                this.fileTabRemoteBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabRemoteBox.Image = this.boxOff.Images[(int)tId];

            // The first three file-tab boxes read the backupContent flags, one flag per box, in
            // the order Remotes, Outputs, Config.
            if (this.backupContentOutputs)
                this.fileTabOutputsBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabOutputsBox.Image = this.boxOff.Images[(int)tId];

            if (this.backupContentConfig)
                this.fileTabConfigBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabConfigBox.Image = this.boxOff.Images[(int)tId];

            // The next three boxes read the backupLoad flags. These are separate fields from the
            // backupContent flags, so the create and load choices keep their own states across a
            // theme switch.
            if (this.backupLoadRemotes)
                this.fileTabLoadRemoteBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabLoadRemoteBox.Image = this.boxOff.Images[(int)tId];

            if (this.backupLoadOutputs)
                this.fileTabLoadOutputsBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabLoadOutputsBox.Image = this.boxOff.Images[(int)tId];

            if (this.backupLoadConfig)
                this.fileTabLoadConfigBox.Image = this.boxOn.Images[(int)tId];
            else
                this.fileTabLoadConfigBox.Image = this.boxOff.Images[(int)tId];

            //Remotes tab:
            this.remotesTabSearchBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            // The remotes search box uses TEXT_SECOND on TEXT_EDIT_BOX, the same pair as the
            // events search box further down.
            this.remotesTabSearchBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // Both the back panel and the search panel take the edit-box fill, so the box and both
            // panels around it show one colour.
            this.remotesTabSearchBackPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.remotesTabSearchPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // The search button uses the accent-fill pair, while its neighbour
            // remotesTabPrintButton is gray.
            this.remotesTabSearchButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotesTabSearchButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            this.remotesTabPrintButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabPrintButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // Add, Import and Export use the accent fill, six lines. The clipboard and edit
            // buttons after them use the gray pattern.
            this.remotesTabAddButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotesTabAddButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.remotesTabImportButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotesTabImportButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.remotesTabExportButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotesTabExportButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // Copy, Cut, Paste, Delete and Edit all take GRAY_BUTTONS with TEXT_GRAY_BUTTONS, ten
            // lines for five buttons.
            this.remotesTabCopyButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabCopyButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.remotesTabCutButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabCutButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.remotesTabPasteButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabPasteButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.remotesTabDeleteButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabDeleteButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.remotesTabEditButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.remotesTabEditButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // DataGridView applies RowTemplate only to rows added after it is set, so rows already
            // in the grid keep the old colours until the grid is refilled below. The selection
            // colours equal the normal ones, so a selected row looks the same as the others.
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // Rows get TEXT_MAIN on BACKGROUND_DARK, the same pair stored in gridNormalText and
            // gridNormalBackground at the top.
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.remotesTabRemotesGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // DataGridView paints BackgroundColor in the area not covered by rows. With
            // BACKGROUND_DARK, the same as the row fill, a short list shows no change of colour
            // below its last row.
            this.remotesTabRemotesGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The header grid draws its lines in its own background colour, which hides them. The
            // body grid above uses the light colour, so its lines show.
            this.remotesTabRemotesHeaderGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The header grid's background matches the body grid's: both use BACKGROUND_DARK.
            this.remotesTabRemotesHeaderGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // remotesTabShowUsedControllerLabel uses TEXT_MAIN. Its box image follows the
            // showUsedController flag below.
            this.remotesTabShowUsedControllerLabel.ForeColor = ThemeHelper.Get_color(tId,EInterfaceElement.TEXT_MAIN);
            // The paging buttons use the same outlined style as the Cancel buttons.
            this.remoteNextBT.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.remoteNextBT.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remoteNextBT.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotePrevBT.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.remotePrevBT.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.remotePrevBT.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // remoteNavLabel uses TEXT_MAIN, while remoteNavTB next to it shows its text on the
            // edit-box fill.
            this.remoteNavLabel.ForeColor= ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.remoteNavTB.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_SECOND);
            // remoteNavTB gets the TEXT_EDIT_BOX fill like the search boxes, but it has no backing
            // panel set here.
            this.remoteNavTB.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            //Checkboxy:
            if (this.showUsedController)
                this.remotesTabShowUsedControllerBox.Image = this.boxOn.Images[(int)tId];
            else
                this.remotesTabShowUsedControllerBox.Image = this.boxOff.Images[(int)tId];

            // The header and rows are rebuilt only after the template colours are set, so new rows
            // pick them up. Moving these two calls above the template lines would leave the grid
            // in the previous theme.
            this.CreateRemotesGridHeaderRow();
            this.ReloadRemotesGridRows();

            //Events tab:
            this.eventsTabEventsFilterControllerGroupPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // The controller filter group panel takes BACKGROUND_LIGHT and its options flow panel
            // takes BACKGROUND_DARK. The same light and dark alternation is repeated by
            // eventsTabFilterBackGroupPanel and eventsTabFilterGroupPanel below.
            this.eventsTabEventsFilterControllersOptionsFlowPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            
            this.eventsTabFilterGroupPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventsTabFilterBackGroupPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // eventsTabSearchBox repeats the remotes search pattern: TEXT_EDIT_BOX fill and
            // TEXT_SECOND text, with both of its panels on TEXT_EDIT_BOX.
            this.eventsTabSearchBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.eventsTabSearchBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.eventsTabSearchPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.eventsTabSearchBackPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            // The date filter panel and the date flow panel both take BACKGROUND_DARK, the form's
            // own role.
            this.eventsTabDateFilterPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventTabDateFlowPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // eventsTabSearchButton uses the accent-fill pair, like remotesTabSearchButton.
            this.eventsTabSearchButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventsTabSearchButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // eventNextBT and eventPrevBT mirror remoteNextBT and remotePrevBT line for line,
            // outlined in ACCENT.
            this.eventNextBT.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventNextBT.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventNextBT.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventPrevBT.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventPrevBT.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventPrevBT.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventNavLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // The start and end date labels use TEXT_MAIN.
            this.etStartDateLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etEndDateLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // etDot1Label to etDot8Label use TEXT_MAIN, while the outputs tab's outTabDot labels
            // use TEXT_SECOND, so the two sets of separators are not coloured alike.
            this.etDot1Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot2Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot3Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot4Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot5Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot6Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot7Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.etDot8Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventNavTB.ForeColor = ThemeHelper.Get_color(themeId, EInterfaceElement.TEXT_SECOND);
            // eventNavTB takes the edit-box fill, like remoteNavTB.
            this.eventNavTB.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // The date and time filter boxes show their text in the hint colour on the edit-box
            // background.
            this.etStartDayBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            // Ten boxes, five per end (day, month, year, hour, minute), each get three lines
            // across these blocks: ForeColor, BackColor and a backing panel, 30 lines in all.
            this.etStartMonthBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etStartYearBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etStartHourBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etStartMinuteBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etEndDayBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etEndMonthBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etEndYearBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etEndHourBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            this.etEndMinuteBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.HINT_TEXT);
            // The BackColor lines cover the same ten boxes in the same start-then-end order as the
            // ForeColor block.
            this.etStartDayBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartMonthBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartYearBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartHourBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartMinuteBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndDayBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndMonthBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndYearBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndHourBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndMinuteBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // The etStart and etEnd Back panels take TEXT_EDIT_BOX like their boxes, so each date
            // part shows one fill.
            this.etStartDayBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartMonthBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartYearBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartHourBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etStartMinuteBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndDayBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndMonthBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndYearBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndHourBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.etEndMinuteBack.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // Each of these five labels has a box set below from its own bool flag:
            // addedRemoteEventsCheck, unknownRemoteEventsCheck, receiverEventsCheck,
            // lowBatteryEventsCheck and includeDateRange.
            this.eventsTabAddedRemotesEventLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventsTabUnknownRemotesEventLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventsTabReceiverEventLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventsTabLowBatteryEventLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventsTabIncludeDateRangeLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            //Checkboxy:
            if (this.addedRemoteEventsCheck)
                this.eventsTabAddedRemotesEventBox.Image = this.boxOn.Images[(int)tId];
            else
                this.eventsTabAddedRemotesEventBox.Image = this.boxOff.Images[(int)tId];

            if (this.unknownRemoteEventsCheck)
                this.eventsTabUnknownRemotesEventBox.Image = this.boxOn.Images[(int)tId];
            else
                this.eventsTabUnknownRemotesEventBox.Image = this.boxOff.Images[(int)tId];

            if (this.receiverEventsCheck)
                this.eventsTabReceiverEventBox.Image = this.boxOn.Images[(int)tId];
            else
                this.eventsTabReceiverEventBox.Image = this.boxOff.Images[(int)tId];

            if (this.lowBatteryEventsCheck)
                this.eventsTabLowBatteryEventBox.Image = this.boxOn.Images[(int)tId];
            else
                this.eventsTabLowBatteryEventBox.Image = this.boxOff.Images[(int)tId];

            // includeDateRange sets the date-range box image the same way. The date filter fields
            // above are coloured whatever the flag holds.
            if (this.includeDateRange)
                this.eventsTabIncludeDateRangeBox.Image = this.boxOn.Images[(int)tId];
            else
                this.eventsTabIncludeDateRangeBox.Image = this.boxOff.Images[(int)tId];

            this.eventsTabPrintButton.ForeColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.TEXT_GRAY_BUTTONS);
            this.eventsTabPrintButton.BackColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.GRAY_BUTTONS);

            this.eventsTabEventsGrid.GridColor = ThemeHelper.Get_color(themeId, EInterfaceElement.BACKGROUND_DARK);
            this.eventsTabEventsGrid.BackgroundColor = ThemeHelper.Get_color(this.themeId, EInterfaceElement.BACKGROUND_DARK);

            // Event rows use the same dark background and main text for both normal and selected
            // states.
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The event rows use TEXT_MAIN on BACKGROUND_DARK, like the remotes grid rows.
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventsTabEventsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The events body grid draws its lines in BACKGROUND_LIGHT and its header grid in
            // BACKGROUND_DARK, the same split as the remotes grids.
            this.eventsTabEventsGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.eventsTabEventsGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventsTabEventsHeaderGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.eventsTabEventsHeaderGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // eventsTabExportButton uses the accent fill, like remotesTabExportButton.
            this.eventsTabExportButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.eventsTabExportButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            // The events grid is rebuilt after its template colours are set, for the same reason
            // as the remotes grid.
            this.CreateEventsGridHeaderRow();
            this.ReloadEventsGridRows();
            
            //Remote edit tab:
            this.reTabSerialNumLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The three remote-edit field labels use TEXT_MAIN, and their boxes below use
            // TEXT_SECOND.
            this.reTabPositionLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabDescriptionLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabSerialNumBox.ForeColor= ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reTabPositionBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reTabDescriptionBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // The key label and the four channel labels use TEXT_MAIN.
            this.reKeyLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reChannel1Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reChannel2Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reChannel3Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reChannel4Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // Both BLE labels use TEXT_MAIN, including the explanation label. This differs from
            // configTabAutoBleOffExplanationLabel on the settings tab, which uses TEXT_SECOND.
            this.reEnablingBleLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reEnablingBleExplanationLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);


            // The sixteen key buttons get only text and fill colours. They have no border or image
            // lines.
            this.reKey1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            // Sixteen ForeColor lines are followed by sixteen BackColor lines. Each key button
            // shows TEXT_SECOND on BACKGROUND_DARK: 32 assignments in all.
            this.reKey2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey5Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey6Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey7Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey8Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey9Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey10Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey11Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey12Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey13Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey14Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey15Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            this.reKey16Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);
            // The key buttons take BACKGROUND_DARK, the same fill as the form.
            this.reKey1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey5Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey6Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey7Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey8Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey9Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey10Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey11Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey12Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey13Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey14Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey15Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reKey16Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // The channel buttons form a 16 × 4 block: rows But1 to But16, columns Ch1 to Ch4, 64
            // buttons in all. Each button is set in four blocks: ForeColor, BackColor, border
            // colour and arrow image. A new row or column needs a line in every block.
            this.reTabBut1Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The order is row-major: But1 with Ch1 to Ch4, then But2, and so on, four lines per
            // row and 64 lines per block. The BackColor, border and image blocks keep the same
            // order, so one row can be found at the same offset in each block.
            this.reTabBut1Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut1Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut1Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut2Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut2Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut2Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut2Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut3Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut3Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut3Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut3Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut4Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut4Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut4Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut4Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut5Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut5Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut5Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut5Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut6Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut6Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut6Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut6Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut7Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut7Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut7Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut7Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut8Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut8Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut8Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut8Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // Rows But9 to But16 continue the same four-lines-per-row order, and the ForeColor
            // block ends with But16 Ch4.
            this.reTabBut9Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut9Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut9Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut9Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut10Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut10Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut10Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut10Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut11Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut11Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut11Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut11Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut12Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut12Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut12Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut12Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut13Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut13Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut13Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut13Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut14Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut14Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut14Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut14Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut15Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut15Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut15Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut15Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut16Ch1Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut16Ch2Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut16Ch3Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabBut16Ch4Button.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // In the BackColor block all 64 buttons take BACKGROUND_DARK, the same fill as the
            // outTabMode buttons and the theme selector.
            this.reTabBut1Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut1Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut1Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut1Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut2Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut2Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut2Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut2Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut3Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut3Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut3Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut3Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut4Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut4Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut4Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut4Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut5Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut5Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut5Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut5Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut6Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut6Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut6Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut6Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut7Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut7Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut7Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut7Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut8Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut8Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut8Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut8Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut9Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut9Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut9Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut9Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut10Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut10Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut10Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut10Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut11Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut11Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut11Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut11Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut12Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut12Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut12Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut12Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut13Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut13Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut13Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut13Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut14Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut14Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut14Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut14Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut15Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut15Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut15Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut15Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut16Ch1Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut16Ch2Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut16Ch3Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabBut16Ch4Button.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // In the border block all 64 buttons take BACKGROUND_LIGHT, matching the outTabMode
            // and theme selector borders, so every drop-down-style button in the form shares one
            // border role.
            this.reTabBut1Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut1Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut1Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut1Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut2Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut2Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut2Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut2Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut3Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut3Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut3Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut3Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut4Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut4Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut4Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut4Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut5Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut5Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut5Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut5Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut6Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut6Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut6Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut6Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut7Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut7Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut7Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut7Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut8Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut8Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut8Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut8Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut9Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut9Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut9Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut9Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut10Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut10Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut10Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut10Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut11Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut11Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut11Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut11Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut12Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut12Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut12Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut12Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut13Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut13Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut13Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut13Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut14Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut14Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut14Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut14Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut15Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut15Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut15Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut15Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut16Ch1Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut16Ch2Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut16Ch3Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabBut16Ch4Button.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // In the image block all 64 buttons take down_arrow_zero_27, the one arrow bitmap used
            // in both themes, so this block sets the same image on every switch.
            this.reTabBut1Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut1Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut1Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut1Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut2Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut2Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut2Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut2Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut3Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut3Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut3Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut3Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut4Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut4Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut4Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut4Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut5Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut5Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut5Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut5Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut6Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut6Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut6Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut6Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut7Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut7Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut7Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut7Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut8Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut8Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut8Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut8Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut9Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut9Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut9Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut9Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut10Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut10Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut10Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut10Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut11Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut11Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut11Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut11Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut12Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut12Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut12Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut12Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut13Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut13Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut13Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut13Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut14Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut14Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut14Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut14Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut15Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut15Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut15Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut15Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut16Ch1Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut16Ch2Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut16Ch3Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;
            this.reTabBut16Ch4Button.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;


            // The two remote-adding labels use TEXT_MAIN. Their boxes always get the off image
            // further down.
            this.reTabRemoteAddingPrimaryLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabRemoteAddingSecondaryLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The five action option buttons take TEXT_MAIN here and BACKGROUND_LIGHT in the next
            // block.
            this.reTabAlwaysOnModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabAlwaysOffModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabLaunchModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabNoneModeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabNotChangeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // The action option buttons use the same light background and main text as the
            // outputs-tab mode options.
            this.reTabAlwaysOnModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabAlwaysOffModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabLaunchModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabNoneModeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.reTabNotChangeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            // The position box sits on BACKGROUND_LIGHT, not on the edit-box colour used for the
            // description field below.
            this.reTabPositionBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);

            // The description panel and box share TEXT_EDIT_BOX. reTabPositionBox above uses
            // BACKGROUND_LIGHT, and reTabSerialNumBox gets no fill here.
            this.reTabDescriptionPanel.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);
            this.reTabDescriptionBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_EDIT_BOX);

            // These boxes always get the off image after a theme change, whatever their state.
            // This includes the sixteen per-key BLE boxes.
            this.reTabRemoteAddingPrimaryBox.Image = this.boxOff.Images[(int)themeId];
            this.reTabRemoteAddingSecondaryBox.Image = this.boxOff.Images[(int)themeId];
            // The per-key BLE boxes run from reTabBut1EnBleCheck to reTabBut16EnBleCheck, numbered
            // like the But1 to But16 rows of the channel grid: sixteen lines.
            this.reTabBut1EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut2EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut3EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut4EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut5EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut6EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut7EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut8EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut9EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut10EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut11EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut12EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut13EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut14EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut15EnBleCheck.Image = this.boxOff.Images[(int)themeId];
            this.reTabBut16EnBleCheck.Image = this.boxOff.Images[(int)themeId];

            // The remote-edit Cancel button follows the outlined style, and Save and List follow
            // the accent-fill style.
            this.reTabCancelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.reTabCancelButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.reTabCancelButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.reTabSaveButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.reTabSaveButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // reTabListButton takes the accent fill like reTabSaveButton, so this tab has two
            // filled buttons and one outlined button.
            this.reTabListButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.reTabListButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // The action explanation box sits on the dark background with second-text colour.
            this.reTabActionExplanationBox.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The explanation box uses TEXT_SECOND on BACKGROUND_DARK, the same pair as the key
            // buttons.
            this.reTabActionExplanationBox.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_SECOND);

            // The only-on, only-off and launch labels use TEXT_MAIN.
            this.reTabOnlyOnLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabOnlyOffLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.reTabLaunchLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            //Add remote tab:
            this.addRemoteTabInfo1Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The second info line uses the accent colour, while the lines around it use main
            // text.
            this.addRemoteTabInfo2Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.addRemoteTabInfo3Label.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            this.addRemoteTabMessage1Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The second message box uses the accent colour, unlike the first.
            this.addRemoteTabMessage2Box.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            // The add-remote grid rows use TEXT_MAIN on BACKGROUND_DARK for both normal and
            // selected states, like the remotes and events grids.
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.addRemoteTabAddGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // In this grid the lines use the background colour, so rows show without separators,
            // unlike the remotes grid.
            this.addRemoteTabAddGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.addRemoteTabAddGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The add-remote header grid also uses BACKGROUND_DARK for both its lines and its
            // background.
            this.addRemoteTabAddHeaderGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.addRemoteTabAddHeaderGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);

            // The add-remote Cancel button is outlined, and Save and Config use the accent fill.
            this.addRemoteTabCancelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.addRemoteTabCancelButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.addRemoteTabCancelButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // Save and Config use the accent-fill pair, and six lines cover the three add-remote
            // buttons.
            this.addRemoteTabSaveButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.addRemoteTabSaveButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.addRemoteTabConfigButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.addRemoteTabConfigButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);

            // The add-remote grid is refilled after its template is coloured, so its rows take the
            // new theme.
            this.CreateAddRemoteHeaderRow();
            this.ReloadAddRemoteGridRows();

            //App settings:
            this.appSettingsTabVersionLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The version and privacy labels use TEXT_MAIN.
            this.appSettingsTabPrivacyLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The theme selector follows the drop-down pattern: dark fill, light border and the
            // shared arrow bitmap.
            this.appSettingsTabThemeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // TEXT_MAIN on BACKGROUND_DARK, with a BACKGROUND_LIGHT border and the shared arrow,
            // is the same set used for outTabMode1Button to outTabMode4Button.
            this.appSettingsTabThemeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.appSettingsTabThemeButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.appSettingsTabThemeButton.Image = global::PrivoZa.Properties.Resources.down_arrow_zero_27;

            // Both theme options get identical colours, so neither one marks the active theme.
            this.appSettingsTabLightThemeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.appSettingsTabLightThemeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.appSettingsTabDarkThemeButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_LIGHT);
            this.appSettingsTabDarkThemeButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // appSettingsTabDeleteButton follows the gray-button pattern, GRAY_BUTTONS with
            // TEXT_GRAY_BUTTONS.
            this.appSettingsTabDeleteButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.GRAY_BUTTONS);
            this.appSettingsTabDeleteButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_GRAY_BUTTONS);

            // The remembered-devices rows take the same dark fill and main text as the other
            // grids, in both normal and selected states.
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.appSettingsTabRememberedDevsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // Like the add-remote grid, this grid draws its lines in the background colour.
            this.appSettingsTabRememberedDevsGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.appSettingsTabRememberedDevsGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            // The remembered-devices header grid uses BACKGROUND_DARK for both lines and
            // background, like its body grid.
            this.appSettingsTabRememberedDevsHeaderGrid.GridColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.appSettingsTabRememberedDevsHeaderGrid.BackgroundColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);


            // appSettingsSoundOffLabel uses TEXT_MAIN.
            this.appSettingsSoundOffLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // The sound-off box likewise always gets the off image here.
            this.appSettingsSoundOffBox.Image = this.boxOff.Images[(int)tId];

            // appSettingsTabContactLabel uses TEXT_MAIN like the other labels on this tab.
            this.appSettingsTabContactLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);

            // The remembered-devices grid is rebuilt last in its section, after its template
            // colours are set.
            this.CreateRememberedDevicesHeaderRow();
            this.ReloadRememberedGridRows();

            //Disconnect tab:
            this.disconnectTabInfoLabel.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_MAIN);
            // Disconnect: Cancel is outlined and Confirm uses the accent fill.
            this.disconnectTabCanacelButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.disconnectTabCanacelButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.disconnectTabCanacelButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.disconnectTabConfirmButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.disconnectTabConfirmButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);

            //Preview tab:
            this.previewTabCloseButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            // The preview tab's close button is outlined like the Cancel buttons, and its print
            // button uses the accent fill, unlike the gray print buttons on the other tabs.
            this.previewTabCloseButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.BACKGROUND_DARK);
            this.previewTabCloseButton.FlatAppearance.BorderColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
            this.previewTabPrintButton.ForeColor = ThemeHelper.Get_color(tId, EInterfaceElement.TEXT_RED_BUTTON);
            this.previewTabPrintButton.BackColor = ThemeHelper.Get_color(tId, EInterfaceElement.ACCENT);
        }      
    }
}
