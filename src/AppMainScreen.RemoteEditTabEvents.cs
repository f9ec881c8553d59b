/*
 * Handles the events of the remote-edit tab and the remotes list. Channel-mode cells are addressed
 * by a Point whose X is the channel (1 to 4) and whose Y is the one-based binding slot. The shared
 * fields channelModeEditState and currentEditedChannelMode connect the cell buttons to a single
 * pop-up mode selector: a cell click opens, closes or moves the selector, and a mode button then
 * reads the stored Point to work out which binding to change. Key buttons, the description box and
 * the two option check boxes send their values to startPresenter in the same way, and save, cancel
 * and edit hand the remote list over to it. This code keeps only view state and images in step,
 * with themeId used as the index into each image list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Toggles the mode selector for channel 4 of binding slot 13, stored as Point (4, 13). If
        /// no cell is open, it opens the selector here. A second click on the same cell closes it.
        /// A click while another cell is open closes that cell and moves the selector here. Each
        /// branch swaps this button's arrow so it points up while its selector is open and down
        /// otherwise.
        /// </summary>
        private void ReTabBut13Ch4Button_Click(object sender, EventArgs e)
        {
            // channelModeEditState is true exactly while some cell has the selector open through
            // these handlers, so it picks which of the three branches runs.
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                // The Point is stored before SetChannelModeLocation is called and before the panel
                // is shown, so the mode buttons later read the cell that was actually opened.
                currentEditedChannelMode = new Point(4, 13);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                // boxUpArrow and boxDownArrow hold one image per theme, and the theme id picks the
                // one to use.
                this.reTabBut13Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                // Both coordinates must match. A cell in the same slot but on another channel,
                // such as (3, 13), counts as a different cell and takes the else branch.
                if ((currentEditedChannelMode.X == 4) && (currentEditedChannelMode.Y == 13))
                {
                    // Closing by a second click clears the flag and hides the panel, so the next
                    // click on any cell takes the opening branch again.
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut13Ch4Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    // Called before the field is overwritten, so during this call
                    // currentEditedChannelMode still holds the previous cell. This branch does not
                    // set the panel's Visible property itself.
                    CloseChannelModeSelection();

                    // The selector is moved to this cell, and channelModeEditState stays true as
                    // set by the first opening.
                    currentEditedChannelMode = new Point(4, 13);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut13Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same three-way toggle, for channel 1 of binding slot 14, Point (1, 14). A mode chosen
        /// afterwards applies to the button number read from reKey14Button and channel index 0.
        /// </summary>
        private void ReTabBut14Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(1, 14);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut14Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                // Only a repeat click on (1, 14) closes the selector. Any other open cell is
                // handed over instead.
                if ((currentEditedChannelMode.X == 1) && (currentEditedChannelMode.Y == 14))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut14Ch1Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(1, 14);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut14Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 2 of binding slot 14, Point (2, 14). Mode buttons then target
        /// channel index 1 of the reKey14Button number.
        /// </summary>
        private void ReTabBut14Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(2, 14);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut14Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                // Matching on both X and Y keeps the four channels of slot 14 apart, since they
                // share Y.
                if ((currentEditedChannelMode.X == 2) && (currentEditedChannelMode.Y == 14))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut14Ch2Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(2, 14);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut14Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 3 of binding slot 14, Point (3, 14).
        /// </summary>
        private void ReTabBut14Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(3, 14);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut14Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 3) && (currentEditedChannelMode.Y == 14))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut14Ch3Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    // The previously open cell is closed while the field still names it. Only then
                    // does this cell become current.
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(3, 14);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut14Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 4 of binding slot 14, Point (4, 14). A later mode choice sends
        /// channel index 3.
        /// </summary>
        private void ReTabBut14Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(4, 14);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut14Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 4) && (currentEditedChannelMode.Y == 14))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut14Ch4Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(4, 14);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut14Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 1 of binding slot 15, Point (1, 15). A later mode choice reads
        /// the button number from reKey15Button, because slot 15 - 1 = 14 maps to that key.
        /// </summary>
        private void ReTabBut15Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(1, 15);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut15Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                // Exact match on (1, 15) means a second click here closes the selector.
                if ((currentEditedChannelMode.X == 1) && (currentEditedChannelMode.Y == 15))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut15Ch1Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(1, 15);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut15Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 2 of binding slot 15, Point (2, 15).
        /// </summary>
        private void ReTabBut15Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(2, 15);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut15Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 2) && (currentEditedChannelMode.Y == 15))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut15Ch2Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(2, 15);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut15Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 3 of binding slot 15, Point (3, 15). Mode buttons then send
        /// channel index 2.
        /// </summary>
        private void ReTabBut15Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(3, 15);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut15Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 3) && (currentEditedChannelMode.Y == 15))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut15Ch3Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(3, 15);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut15Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 4 of binding slot 15, Point (4, 15).
        /// </summary>
        private void ReTabBut15Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(4, 15);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut15Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 4) && (currentEditedChannelMode.Y == 15))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut15Ch4Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    // Switching from another cell leaves channelModeEditState true. Only the arrow
                    // of this button is set here.
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(4, 15);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut15Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 1 of binding slot 16, Point (1, 16). Slot 16 maps to
        /// reKey16Button through GetButtonNumberForBindingSlot(15).
        /// </summary>
        private void ReTabBut16Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(1, 16);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut16Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 1) && (currentEditedChannelMode.Y == 16))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut16Ch1Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(1, 16);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut16Ch1Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 2 of binding slot 16, Point (2, 16).
        /// </summary>
        private void ReTabBut16Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(2, 16);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut16Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 2) && (currentEditedChannelMode.Y == 16))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut16Ch2Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(2, 16);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut16Ch2Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 3 of binding slot 16, Point (3, 16).
        /// </summary>
        private void ReTabBut16Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(3, 16);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut16Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                if ((currentEditedChannelMode.X == 3) && (currentEditedChannelMode.Y == 16))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut16Ch3Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(3, 16);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut16Ch3Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Same toggle, for channel 4 of binding slot 16, Point (4, 16), the highest X and Y these
        /// handlers use.
        /// </summary>
        private void ReTabBut16Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;

                currentEditedChannelMode = new Point(4, 16);
                SetChannelModeLocation(currentEditedChannelMode);

                reTabChannelModeSelectorPanel.Visible = true;

                this.reTabBut16Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
            }
            else
            {
                // Exact match on (4, 16) closes the selector and restores the down arrow.
                if ((currentEditedChannelMode.X == 4) && (currentEditedChannelMode.Y == 16))
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;

                    this.reTabBut16Ch4Button.Image = this.boxDownArrow.Images[(int)this.themeId];
                }
                else
                {
                    CloseChannelModeSelection();

                    currentEditedChannelMode = new Point(4, 16);
                    SetChannelModeLocation(currentEditedChannelMode);

                    this.reTabBut16Ch4Button.Image = this.boxUpArrow.Images[(int)this.themeId];
                }
            }
        }

        /// <summary>
        /// Maps a zero-based binding slot to the number shown on its key button: slot 0 reads
        /// reKey1Button and slot 15 reads reKey16Button. If the text is not an integer, or the slot
        /// is outside 0 to 15, the result is 0 rather than an exception. Example: editing cell (2,
        /// 14) passes 14 - 1 = 13, which reads reKey14Button, and text "7" yields 7.
        /// </summary>
        private int GetButtonNumberForBindingSlot(int slot)
        {
            // Starts at 0 so that the default branch, reached for any slot outside 0 to 15,
            // returns 0.
            int buttonNumber = 0;
            switch (slot)
            {
                case 0:
                    // int.TryParse sets buttonNumber to 0 when it fails, so empty or non-numeric
                    // text also gives 0.
                    int.TryParse(this.reKey1Button.Text, out buttonNumber);
                    break;
                case 1:
                    int.TryParse(this.reKey2Button.Text, out buttonNumber);
                    break;
                case 2:
                    int.TryParse(this.reKey3Button.Text, out buttonNumber);
                    break;
                case 3:
                    int.TryParse(this.reKey4Button.Text, out buttonNumber);
                    break;
                case 4:
                    int.TryParse(this.reKey5Button.Text, out buttonNumber);
                    break;
                case 5:
                    int.TryParse(this.reKey6Button.Text, out buttonNumber);
                    break;
                case 6:
                    int.TryParse(this.reKey7Button.Text, out buttonNumber);
                    break;
                case 7:
                    int.TryParse(this.reKey8Button.Text, out buttonNumber);
                    break;
                case 8:
                    int.TryParse(this.reKey9Button.Text, out buttonNumber);
                    break;
                case 9:
                    int.TryParse(this.reKey10Button.Text, out buttonNumber);
                    break;
                case 10:
                    int.TryParse(this.reKey11Button.Text, out buttonNumber);
                    break;
                case 11:
                    int.TryParse(this.reKey12Button.Text, out buttonNumber);
                    break;
                case 12:
                    int.TryParse(this.reKey13Button.Text, out buttonNumber);
                    break;
                case 13:
                    int.TryParse(this.reKey14Button.Text, out buttonNumber);
                    break;
                case 14:
                    int.TryParse(this.reKey15Button.Text, out buttonNumber);
                    break;
                case 15:
                    int.TryParse(this.reKey16Button.Text, out buttonNumber);
                    break;
                // Negative slots, and slots of 16 or more, leave buttonNumber at its initial 0.
                default:
                    break;
            }
            return buttonNumber;
        }

        /// <summary>
        /// Stores ALWAYS_ON for the cell being edited. The binding is named by the button number of
        /// slot Y - 1 and the zero-based channel X - 1. For cell (3, 15) that is the number read
        /// from reKey15Button and channel index 2. The presenter is called first, then the selector
        /// shows the choice, is closed, and the panel is hidden.
        /// </summary>
        private void ReTabAlwaysOnModeButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_UpdateControllerBinding(GetButtonNumberForBindingSlot(currentEditedChannelMode.Y - 1), currentEditedChannelMode.X - 1, (int)Controller.DataField.eBC.ALWAYS_ON);

            // Receives the same value that was just sent to the presenter, so the selector and the
            // stored binding agree.
            SetChannelModeSelection((int)Controller.DataField.eBC.ALWAYS_ON);
            CloseChannelModeSelection();

            reTabChannelModeSelectorPanel.Visible = false;
        }

        /// <summary>
        /// Same sequence as the always-on button, sending ALWAYS_OFF for the current cell's button
        /// number and channel index.
        /// </summary>
        private void ReTabAlwaysOffButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_UpdateControllerBinding(GetButtonNumberForBindingSlot(currentEditedChannelMode.Y - 1), currentEditedChannelMode.X - 1, (int)Controller.DataField.eBC.ALWAYS_OFF);

            SetChannelModeSelection((int)Controller.DataField.eBC.ALWAYS_OFF);
            CloseChannelModeSelection();

            reTabChannelModeSelectorPanel.Visible = false;
        }

        /// <summary>
        /// Same sequence, sending LAUNCH. The binding is found the same way, from
        /// currentEditedChannelMode.
        /// </summary>
        private void ReTabLaunchButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_UpdateControllerBinding(GetButtonNumberForBindingSlot(currentEditedChannelMode.Y - 1), currentEditedChannelMode.X - 1, (int)Controller.DataField.eBC.LAUNCH);

            SetChannelModeSelection((int)Controller.DataField.eBC.LAUNCH);
            CloseChannelModeSelection();

            reTabChannelModeSelectorPanel.Visible = false;
        }

        /// <summary>
        /// Same sequence, sending NO_LAUNCH for the current cell.
        /// </summary>
        private void ReTabNoneModeButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_UpdateControllerBinding(GetButtonNumberForBindingSlot(currentEditedChannelMode.Y - 1), currentEditedChannelMode.X - 1, (int)Controller.DataField.eBC.NO_LAUNCH);

            SetChannelModeSelection((int)Controller.DataField.eBC.NO_LAUNCH);
            CloseChannelModeSelection();

            reTabChannelModeSelectorPanel.Visible = false;
        }
        /// <summary>
        /// Uses -1 instead of an eBC value, passed both to the presenter and to
        /// SetChannelModeSelection, as the mode sent by this button.
        /// </summary>
        private void ReTabNotChangeButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_UpdateControllerBinding(GetButtonNumberForBindingSlot(currentEditedChannelMode.Y - 1), currentEditedChannelMode.X - 1, -1);

            SetChannelModeSelection(-1);
            CloseChannelModeSelection();

            reTabChannelModeSelectorPanel.Visible = false;
        }
        /// <summary>
        /// Leaves remote editing without saving. It clears remoteEditionMode, remoteAddingMode and
        /// changesDetected, restores the header text, clears the row selection and hides the
        /// export, edit/delete, copy and cut controls. Then it switches back to the remotes view,
        /// and only after that tells the presenter to cancel adding.
        /// </summary>
        private void ReTabCancelButton_Click(object sender, EventArgs e)
        {
            remoteEditionMode = false;
            this.remoteAddingMode = 0;
            // Cleared before MenuPanelRemotes_Click runs, so any check of this flag inside that
            // handler sees false.
            this.changesDetected = false;
            headerLabel.Text = Properties.Messages.Piloty;

            ClearRemoteRowsSelection();
            remotesTabExportButton.Visible = false;
            remotesTabEditDeleteFlowPanel.Visible = false;
            remotesTabCopyButton.Visible = false;
            remotesTabCutButton.Visible = false;

            // The menu handler is called directly with null sender and arguments, so it must not
            // dereference either of them.
            this.MenuPanelRemotes_Click(null, null);

            // Runs after the view has already been switched back to the remotes list.
            this.startPresenter.FromAddRemoteTab_CancelAdding();
        }

        /// <summary>
        /// Brings the add-remote panel to the front and hides the remotes panel. remoteAddingMode
        /// becomes 1 here, and Cancel and Save set it back to 0.
        /// </summary>
        private void ReTabListButton_Click(object sender, EventArgs e)
        {
            this.panelAddRemote.BringToFront();
            this.panelAddRemote.Visible = true;
            this.panelRemotes.Visible = false;

            this.remoteAddingMode = 1;
        }
        /// <summary>
        /// Passes both option values, each -1, 0 or 1 from the check-box cycle, to the presenter.
        /// It then resets the same state as Cancel, except that the header text is left unchanged
        /// and FromAddRemoteTab_CancelAdding is not called.
        /// </summary>
        private void ReTabSaveButton_Click(object sender, EventArgs e)
        {
            // The option fields are read before any reset below, and this handler never changes
            // them.
            this.startPresenter.FromRemoteEditTab_SaveRemotes(this.remoteAddingOptionEnabled, this.addedRemotesAddingOptionEnabled);

            changesDetected = false;
            this.remoteAddingMode = 0;
            remoteEditionMode = false;

            ClearRemoteRowsSelection();
            remotesTabExportButton.Visible = false;
            remotesTabEditDeleteFlowPanel.Visible = false;
            remotesTabCopyButton.Visible = false;
            remotesTabCutButton.Visible = false;

            this.MenuPanelRemotes_Click(null, null);
        }

        /// <summary>
        /// Cycles the primary option on each click: -1 goes to 0, 0 goes to 1, and 1 goes to -1
        /// when controllerEditionThreeStateChecks is set, otherwise to 0. The image follows the new
        /// value: 0 shows boxOn, 1 shows boxOff and -1 shows boxUndetermine. Example with
        /// three-state off: starting at 0, clicks give 1, 0, 1, so this handler never enters -1.
        /// </summary>
        private void ReTabRemoteAddingPrimaryBox_Click(object sender, EventArgs e)
        {
            switch (this.remoteAddingOptionEnabled)
            {
                case -1:
                    this.remoteAddingOptionEnabled = 0;
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    break;
                case 0:
                    this.remoteAddingOptionEnabled = 1;
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOff.Images[(int)this.themeId];
                    break;
                case 1:
                    // Read on every click, so changing controllerEditionThreeStateChecks takes
                    // effect on the next 1-to-next step.
                    if (this.controllerEditionThreeStateChecks)
                    {
                        this.remoteAddingOptionEnabled = -1;
                        this.reTabRemoteAddingPrimaryBox.Image = this.boxUndetermine.Images[(int)this.themeId];
                    }
                    else
                    {
                        this.remoteAddingOptionEnabled = 0;
                        this.reTabRemoteAddingPrimaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    }
                    break;
                // Any value other than -1, 0 or 1 is left as it is, and the image is not changed.
                default:
                    break;
            }
        }

        /// <summary>
        /// Same cycle and image mapping as the primary box, applied to
        /// addedRemotesAddingOptionEnabled and reTabRemoteAddingSecondaryBox.
        /// </summary>
        private void ReTabRemoteAddingSecondaryBox_Click(object sender, EventArgs e)
        {
            switch (this.addedRemotesAddingOptionEnabled)
            {
                case -1:
                    this.addedRemotesAddingOptionEnabled = 0;
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    break;
                case 0:
                    this.addedRemotesAddingOptionEnabled = 1;
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOff.Images[(int)this.themeId];
                    break;
                case 1:
                    if (this.controllerEditionThreeStateChecks)
                    {
                        this.addedRemotesAddingOptionEnabled = -1;
                        this.reTabRemoteAddingSecondaryBox.Image = this.boxUndetermine.Images[(int)this.themeId];
                    }
                    else
                    {
                        this.addedRemotesAddingOptionEnabled = 0;
                        this.reTabRemoteAddingSecondaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the highlighted image for the current value without changing the value: -1 uses
        /// boxUndetermineOver, 0 uses boxOnOver and 1 uses boxOffOver.
        /// </summary>
        private void ReTabRemoteAddingPrimaryBox_MouseHover(object sender, EventArgs e)
        {
            switch (this.remoteAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxUndetermineOver.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOnOver.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOffOver.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the plain image for the current value. This is the same mapping the click
        /// handler uses, so the box matches its value once the pointer is gone.
        /// </summary>
        private void ReTabRemoteAddingPrimaryBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.remoteAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxUndetermine.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOff.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Repeats the hover mapping on every mouse move. After a click has set the plain image
        /// while the pointer is still over the box, the next move puts the highlight back.
        /// </summary>
        private void ReTabRemoteAddingPrimaryBox_MouseMove(object sender, MouseEventArgs e)
        {
            switch (this.remoteAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxUndetermineOver.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOnOver.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingPrimaryBox.Image = this.boxOffOver.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Hover highlight for the secondary box, with the same value-to-image mapping as the
        /// primary box.
        /// </summary>
        private void ReTabRemoteAddingSecondaryBox_MouseHover(object sender, EventArgs e)
        {
            switch (this.addedRemotesAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxUndetermineOver.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOnOver.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOffOver.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the plain secondary-box image for addedRemotesAddingOptionEnabled when the
        /// pointer leaves.
        /// </summary>
        private void ReTabRemoteAddingSecondaryBox_MouseLeave(object sender, EventArgs e)
        {
            switch (this.addedRemotesAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxUndetermine.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOn.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOff.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Re-applies the secondary highlight on each move, for the same reason as the primary box.
        /// </summary>
        private void ReTabRemoteAddingSecondaryBox_MouseMove(object sender, MouseEventArgs e)
        {
            switch (this.addedRemotesAddingOptionEnabled)
            {
                case -1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxUndetermineOver.Images[(int)this.themeId];
                    break;
                case 0:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOnOver.Images[(int)this.themeId];
                    break;
                case 1:
                    this.reTabRemoteAddingSecondaryBox.Image = this.boxOffOver.Images[(int)this.themeId];
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sends the position box text to the presenter on click, as shown, with no parsing here.
        /// </summary>
        private void ReTabPositionBox_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromAddRemoteTab_ChangeControllerPosition(this.reTabPositionBox.Text);
        }

        /// <summary>
        /// On every text change, counts the description as bytes in the Windows-1250 code page,
        /// shows the count as "[n/56]", and then forwards the position and description to the
        /// presenter. Windows-1250 uses one byte per character, so "Łódź" counts 4, and characters
        /// it cannot encode are still mapped to a single byte. The label only reports the count and
        /// does not cut the text.
        /// </summary>
        private void ReTabDescriptionBox_TextChanged(object sender, EventArgs e)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Windows-1250");
            byte[] bytes = enc.GetBytes(this.reTabDescriptionBox.Text);
            this.reTabDescriptionCharCnt.Text = "[" + bytes.Length.ToString() + "/56]";
            // The position text is sent with the description, so the presenter receives both on
            // each keystroke.
            this.startPresenter.FromAddRemoteTab_UpdateControllerDescription(this.reTabPositionBox.Text, this.reTabDescriptionBox.Text);
        }

        /// <summary>
        /// Each key button reports its own zero-based slot, from key 1 as slot 0 to key 16 as slot
        /// 15, together with its current text. The cast throws if this handler is attached to a
        /// control that is not a Button.
        /// </summary>
        private void ReKey1Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(0, ((Button)sender).Text);
        }

        /// <summary>
        /// Slot 1, the second key.
        /// </summary>
        private void ReKey2Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(1, ((Button)sender).Text);
        }

        private void ReKey3Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(2, ((Button)sender).Text);
        }

        private void ReKey4Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(3, ((Button)sender).Text);
        }

        private void ReKey5Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(4, ((Button)sender).Text);
        }

        private void ReKey6Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(5, ((Button)sender).Text);
        }

        private void ReKey7Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(6, ((Button)sender).Text);
        }

        private void ReKey8Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(7, ((Button)sender).Text);
        }

        private void ReKey9Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(8, ((Button)sender).Text);
        }

        /// <summary>
        /// Slot 9, matching case 9 in GetButtonNumberForBindingSlot, which reads the same button.
        /// </summary>
        private void ReKey10Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(9, ((Button)sender).Text);
        }

        private void ReKey11Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(10, ((Button)sender).Text);
        }

        private void ReKey12Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(11, ((Button)sender).Text);
        }

        private void ReKey13Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(12, ((Button)sender).Text);
        }

        private void ReKey14Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(13, ((Button)sender).Text);
        }

        private void ReKey15Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(14, ((Button)sender).Text);
        }

        /// <summary>
        /// Slot 15, the last index GetButtonNumberForBindingSlot accepts.
        /// </summary>
        private void ReKey16Button_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemoteEditTab_ChangeBindingSlotButtonNumber(15, ((Button)sender).Text);
        }

        /// <summary>
        /// Opens one remote for editing on a double click. Column 1 of the clicked row must hold
        /// the remote id. Its value is converted to text and then to an int, so a null cell or
        /// non-numeric text throws and is reported by the catch instead of reaching the presenter.
        /// </summary>
        private void RemotesTabRemotesGrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) //anulowanie dwukliku na nagłówkach
            {
                try
                {
                    // The presenter takes a list, so the single id read from column 1 is wrapped
                    // in one.
                    List<int> selectedRowIndexes = new List<int>();
                    int remoteId = Convert.ToInt32(this.remotesTabRemotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString());
                    selectedRowIndexes.Add(remoteId);

                    this.startPresenter.FromRemotesTab_EditRemotes(selectedRowIndexes);
                }
                catch (Exception ex)
                {
                    // The user gets a generic warning, while the exception text goes only to
                    // ShowTestMessage.
                    ShowWarningMessage(Properties.Messages.Nie_mozna_wykonac_operacji, true);
                    ShowTestMessage("Bład podczas przygotowywania danych pilotów do edycji: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Adding starts in the presenter, and no view state is changed here.
        /// </summary>
        private void RemotesTabAddButton_Click(object sender, EventArgs e)
        {
            this.startPresenter.FromRemotesTab_AddRemotes();
        }

        /// <summary>
        /// Passes a new list built by ToList from selectedRemoteRows, so the presenter does not
        /// share the field's collection. Any exception, including one thrown inside the presenter,
        /// is reported the same way as in the double-click handler.
        /// </summary>
        private void RemotesTabEditButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.startPresenter.FromRemotesTab_EditRemotes(this.selectedRemoteRows.ToList());
            }
            catch (Exception ex)
            {
                ShowWarningMessage(Properties.Messages.Nie_mozna_wykonac_operacji, true);
                ShowTestMessage("Bład podczas przygotowywania danych pilotów do edycji: " + ex.Message);
            }
        }
    }
}
