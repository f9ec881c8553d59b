/*
 * Swaps the check images of the sixteen per-channel tri-state controls and the auto-off checkbox
 * as the pointer rests on, moves over or leaves them, and pages through the event grid and the
 * remote-control list. Image handlers read the current state from editedChannelsBindings or
 * autoBleOff and pick from an "Over" or plain image list indexed by themeId, so they only redraw a
 * state and never change it. Paging handlers first move the eNav or rcNav navigator, then refresh
 * the buttons, page box and label from it, and only then reload rows from startPresenter for the
 * navigator's current page.
 */
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        #region Colors and images changed by mose move/leave/hover

        /// <summary>
        /// Shows the highlighted image for whichever of the sixteen channel check controls raised
        /// the event. It compares sender against each control in turn, so one handler can serve all
        /// of them. The state comes from the matching binding: -1 picks the undetermined picture, 0
        /// the off one and 1 the on one. Any other value matches no case and leaves the image as it
        /// was. If sender is none of the sixteen controls, nothing changes. Each image list must
        /// hold an entry at index (int)themeId, or the lookup throws.
        /// </summary>
        private void reTabBut1EnBleCheck_MouseHover(object sender, EventArgs e)
        {
            // Control numbers start at 1 while binding indexes start at 0, so control 1 reads
            // editedChannelsBindings[0]. Every later branch keeps that offset; for example,
            // control 9 reads index 8.
            if (sender == reTabBut1EnBleCheck)
            {
                // Only the binding that belongs to the matched control is read, so
                // editedChannelsBindings needs an entry at this index only when this control
                // raises the event.
                switch (editedChannelsBindings[0].enablesBle)
                {
                    // -1 is the third state besides 0 and 1, and it gets the undetermined picture
                    // rather than the on or off one.
                    case -1:
                        reTabBut1EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut1EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut1EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut2EnBleCheck)
            {
                switch (editedChannelsBindings[1].enablesBle)
                {
                    case -1:
                        reTabBut2EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut2EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut2EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut3EnBleCheck)
            {
                switch (editedChannelsBindings[2].enablesBle)
                {
                    case -1:
                        reTabBut3EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut3EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut3EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut4EnBleCheck)
            {
                switch (editedChannelsBindings[3].enablesBle)
                {
                    case -1:
                        reTabBut4EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut4EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut4EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut5EnBleCheck)
            {
                switch (editedChannelsBindings[4].enablesBle)
                {
                    case -1:
                        reTabBut5EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut5EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut5EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut6EnBleCheck)
            {
                switch (editedChannelsBindings[5].enablesBle)
                {
                    case -1:
                        reTabBut6EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut6EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut6EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut7EnBleCheck)
            {
                switch (editedChannelsBindings[6].enablesBle)
                {
                    case -1:
                        reTabBut7EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut7EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut7EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut8EnBleCheck)
            {
                switch (editedChannelsBindings[7].enablesBle)
                {
                    case -1:
                        reTabBut8EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut8EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut8EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut9EnBleCheck)
            {
                switch (editedChannelsBindings[8].enablesBle)
                {
                    case -1:
                        reTabBut9EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut9EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut9EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut10EnBleCheck)
            {
                switch (editedChannelsBindings[9].enablesBle)
                {
                    case -1:
                        reTabBut10EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut10EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut10EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut11EnBleCheck)
            {
                switch (editedChannelsBindings[10].enablesBle)
                {
                    case -1:
                        reTabBut11EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut11EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut11EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut12EnBleCheck)
            {
                switch (editedChannelsBindings[11].enablesBle)
                {
                    case -1:
                        reTabBut12EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut12EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut12EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut13EnBleCheck)
            {
                switch (editedChannelsBindings[12].enablesBle)
                {
                    case -1:
                        reTabBut13EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut13EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut13EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut14EnBleCheck)
            {
                switch (editedChannelsBindings[13].enablesBle)
                {
                    case -1:
                        reTabBut14EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut14EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut14EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut15EnBleCheck)
            {
                switch (editedChannelsBindings[14].enablesBle)
                {
                    case -1:
                        reTabBut15EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut15EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut15EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut16EnBleCheck)
            {
                switch (editedChannelsBindings[15].enablesBle)
                {
                    case -1:
                        reTabBut16EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut16EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut16EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the plain, non-highlighted picture for the control the pointer has left. The
        /// picture is chosen by the same sender test and binding state as the hover handler, so the
        /// control goes on showing its state without the highlight. A value outside -1, 0 and 1
        /// leaves whatever image was last set, which may still be a highlighted one.
        /// </summary>
        private void reTabBut1EnBleCheck_MouseLeave(object sender, EventArgs e)
        {
            if (sender == reTabBut1EnBleCheck)
            {
                // The state is read again here rather than carried over from hover, so a state
                // that changed while the pointer was over the control is shown as it now stands
                // when the pointer leaves.
                switch (editedChannelsBindings[0].enablesBle)
                {
                    // This uses the same three-way mapping as on hover, but from boxUndetermine,
                    // boxOff and boxOn instead of their Over lists. Both sets are indexed by the
                    // same themeId.
                    case -1:
                        reTabBut1EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut1EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut1EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut2EnBleCheck)
            {
                switch (editedChannelsBindings[1].enablesBle)
                {
                    case -1:
                        reTabBut2EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut2EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut2EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut3EnBleCheck)
            {
                switch (editedChannelsBindings[2].enablesBle)
                {
                    case -1:
                        reTabBut3EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut3EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut3EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut4EnBleCheck)
            {
                switch (editedChannelsBindings[3].enablesBle)
                {
                    case -1:
                        reTabBut4EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut4EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut4EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut5EnBleCheck)
            {
                switch (editedChannelsBindings[4].enablesBle)
                {
                    case -1:
                        reTabBut5EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut5EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut5EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut6EnBleCheck)
            {
                switch (editedChannelsBindings[5].enablesBle)
                {
                    case -1:
                        reTabBut6EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut6EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut6EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut7EnBleCheck)
            {
                switch (editedChannelsBindings[6].enablesBle)
                {
                    case -1:
                        reTabBut7EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut7EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut7EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut8EnBleCheck)
            {
                switch (editedChannelsBindings[7].enablesBle)
                {
                    case -1:
                        reTabBut8EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut8EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut8EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut9EnBleCheck)
            {
                switch (editedChannelsBindings[8].enablesBle)
                {
                    case -1:
                        reTabBut9EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut9EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut9EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut10EnBleCheck)
            {
                switch (editedChannelsBindings[9].enablesBle)
                {
                    case -1:
                        reTabBut10EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut10EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut10EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut11EnBleCheck)
            {
                switch (editedChannelsBindings[10].enablesBle)
                {
                    case -1:
                        reTabBut11EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut11EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut11EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut12EnBleCheck)
            {
                switch (editedChannelsBindings[11].enablesBle)
                {
                    case -1:
                        reTabBut12EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut12EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut12EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut13EnBleCheck)
            {
                switch (editedChannelsBindings[12].enablesBle)
                {
                    case -1:
                        reTabBut13EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut13EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut13EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut14EnBleCheck)
            {
                switch (editedChannelsBindings[13].enablesBle)
                {
                    case -1:
                        reTabBut14EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut14EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut14EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut15EnBleCheck)
            {
                switch (editedChannelsBindings[14].enablesBle)
                {
                    case -1:
                        reTabBut15EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut15EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut15EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut16EnBleCheck)
            {
                switch (editedChannelsBindings[15].enablesBle)
                {
                    case -1:
                        reTabBut16EnBleCheck.Image = boxUndetermine.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut16EnBleCheck.Image = boxOff.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut16EnBleCheck.Image = boxOn.Images[(int)themeId];
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the same highlighted pictures as the hover handler. MouseMove is raised on every
        /// pointer movement over the control, while MouseHover fires only after the pointer rests,
        /// so this handler makes the highlight appear at once. Because it re-reads the binding on
        /// each move, a state change made while the pointer stays over the control is redrawn with
        /// the highlight on the next movement.
        /// </summary>
        private void reTabBut1EnBleCheck_MouseMove(object sender, MouseEventArgs e)
        {
            // The pointer position in e is not used. Only the control that sent the event and its
            // binding state decide the picture.
            if (sender == reTabBut1EnBleCheck)
            {
                // Control 1 uses binding index 0, the same offset as the hover and leave handlers.
                // All three must agree, or the picture shown would belong to another channel.
                switch (editedChannelsBindings[0].enablesBle)
                {
                    case -1:
                        reTabBut1EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut1EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut1EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut2EnBleCheck)
            {
                switch (editedChannelsBindings[1].enablesBle)
                {
                    case -1:
                        reTabBut2EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut2EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut2EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut3EnBleCheck)
            {
                switch (editedChannelsBindings[2].enablesBle)
                {
                    case -1:
                        reTabBut3EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut3EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut3EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut4EnBleCheck)
            {
                switch (editedChannelsBindings[3].enablesBle)
                {
                    case -1:
                        reTabBut4EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut4EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut4EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut5EnBleCheck)
            {
                switch (editedChannelsBindings[4].enablesBle)
                {
                    case -1:
                        reTabBut5EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut5EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut5EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut6EnBleCheck)
            {
                switch (editedChannelsBindings[5].enablesBle)
                {
                    case -1:
                        reTabBut6EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut6EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut6EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut7EnBleCheck)
            {
                switch (editedChannelsBindings[6].enablesBle)
                {
                    case -1:
                        reTabBut7EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut7EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut7EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut8EnBleCheck)
            {
                switch (editedChannelsBindings[7].enablesBle)
                {
                    case -1:
                        reTabBut8EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut8EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut8EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut9EnBleCheck)
            {
                switch (editedChannelsBindings[8].enablesBle)
                {
                    case -1:
                        reTabBut9EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut9EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut9EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut10EnBleCheck)
            {
                switch (editedChannelsBindings[9].enablesBle)
                {
                    case -1:
                        reTabBut10EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut10EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut10EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut11EnBleCheck)
            {
                switch (editedChannelsBindings[10].enablesBle)
                {
                    case -1:
                        reTabBut11EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut11EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut11EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut12EnBleCheck)
            {
                switch (editedChannelsBindings[11].enablesBle)
                {
                    case -1:
                        reTabBut12EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut12EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut12EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut13EnBleCheck)
            {
                switch (editedChannelsBindings[12].enablesBle)
                {
                    case -1:
                        reTabBut13EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut13EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut13EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut14EnBleCheck)
            {
                switch (editedChannelsBindings[13].enablesBle)
                {
                    case -1:
                        reTabBut14EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut14EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut14EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut15EnBleCheck)
            {
                switch (editedChannelsBindings[14].enablesBle)
                {
                    case -1:
                        reTabBut15EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut15EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut15EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
            else if (sender == reTabBut16EnBleCheck)
            {
                switch (editedChannelsBindings[15].enablesBle)
                {
                    case -1:
                        reTabBut16EnBleCheck.Image = boxUndetermineOver.Images[(int)themeId];
                        break;
                    case 0:
                        reTabBut16EnBleCheck.Image = boxOffOver.Images[(int)themeId];
                        break;
                    case 1:
                        reTabBut16EnBleCheck.Image = boxOnOver.Images[(int)themeId];
                        break;
                }
            }
        }

        /// <summary>
        /// The auto-off checkbox has only two states, taken from autoBleOff. True shows the
        /// highlighted on picture and false the highlighted off picture. Unlike the channel
        /// controls, there is no undetermined case.
        /// </summary>
        private void configTabAutoBleOffCheck_MouseHover(object sender, EventArgs e)
        {
            // autoBleOff is read each time the event fires, so the picture follows the flag even
            // if it changed since the last event.
            if (autoBleOff)
            {
                configTabAutoBleOffCheck.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabAutoBleOffCheck.Image = boxOffOver.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Drops the highlight when the pointer leaves, choosing the plain on or off picture from
        /// autoBleOff at that moment.
        /// </summary>
        private void configTabAutoBleOffCheck_MouseLeave(object sender, EventArgs e)
        {
            if (autoBleOff)
            {
                configTabAutoBleOffCheck.Image = boxOn.Images[(int)themeId];
            }
            else
            {
                configTabAutoBleOffCheck.Image = boxOff.Images[(int)themeId];
            }
        }

        /// <summary>
        /// Repeats the hover choice on each movement, so the highlight shows without waiting for
        /// the hover delay. It also follows any change of autoBleOff while the pointer stays over
        /// the box.
        /// </summary>
        private void configTabAutoBleOffCheck_MouseMove(object sender, MouseEventArgs e)
        {
            if (autoBleOff)
            {
                configTabAutoBleOffCheck.Image = boxOnOver.Images[(int)themeId];
            }
            else
            {
                configTabAutoBleOffCheck.Image = boxOffOver.Images[(int)themeId];
            }
        }

        #endregion Colors and images changed by moce move/leave/hover

        /// <summary>
        /// Shows the AppIndexMessage dialog on a thread-pool thread through Task.Run. The method
        /// returns to its caller at the await, before the user answers. Being async void, it gives
        /// callers nothing to await, and an exception thrown inside the task is rethrown at the
        /// await here rather than returned to the caller.
        /// </summary>
        public async void ShowAppIndexMessage()
        {

            await Task.Run(() =>
            {
                
                // The dialog is created and shown on the background thread without an explicit
                // owner, so its modal loop runs there and not on the form's UI thread.
                AppIndexMessage appIndexMessage = new AppIndexMessage();
                // Only a Yes result acts. Any other result, including closing the dialog, just
                // ends the task.
                if (appIndexMessage.ShowDialog() == DialogResult.Yes)
                {
                    // Opens a fixed web address with the system's default handler, then asks the
                    // presenter to disconnect the device. Both calls run on the background thread,
                    // not the UI thread.
                    Process.Start("https://www.vendor.example/produkty/privoza-868-odbiornik-4-kanalowy/");
                    startPresenter.FromDisconnectTab_DisconnectDevice(false);
                }
            });
            
        }
        #region main tabs buttons events

        /// <summary>
        /// Event tab - next event page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventNextBT_Click(object sender, EventArgs e)
        {
            // Next receives the current total number of events from the presenter, and its result
            // decides whether the Next button stays enabled. The Previous state is read afterwards
            // because moving forward can make it available, for example when going from page 1 to
            // page 2.
            eventNextBT.Enabled = eNav.Next(startPresenter.GetEventsCount());
            eventPrevBT.Enabled = eNav.GetPreviousStatus();
            // The page box and label are rewritten from the navigator after the move, so they show
            // the page actually reached.
            eventNavTB.Text = eNav.CurrentPage.ToString();
            eventNavLabel.Text = eNav.GetNavLabel();
            // The reload comes last because LoadEventsPage reads eNav.CurrentPage, which must
            // already hold the new page.
            LoadEventsPage();
        }

        /// <summary>
        /// Event tab - previus event page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eventPrevBT_Click(object sender, EventArgs e)
        {
            // This mirrors the Next handler. Previous decides its own button from the total count,
            // and the Next state is then read back, since stepping backwards can make Next
            // available again.
            eventPrevBT.Enabled = eNav.Previous(startPresenter.GetEventsCount());
            eventNextBT.Enabled = eNav.GetNextStatus();
            eventNavTB.Text = eNav.CurrentPage.ToString();
            eventNavLabel.Text = eNav.GetNavLabel();
            LoadEventsPage();
        }

        /// <summary>
        /// Jumps straight to a typed page when Return is pressed in the page box. Other keys are
        /// ignored here, so typing continues normally.
        /// </summary>
        private void eventNavTB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int number = 0;
                // The sender is cast to TextBox, so this handler only works when attached to a
                // text box. Text that is not a whole number is silently ignored and left in the
                // box.
                Boolean isNumber = Int32.TryParse(((TextBox)sender).Text, out number);
                if (isNumber)
                {
                    // Only pages from 1 to eNav.MaxPage are accepted. For example, with MaxPage 5,
                    // typing 3 loads page 3, while 0, 6 or -2 change nothing and the box keeps the
                    // typed value.
                    if (number > 0 && number <= eNav.MaxPage)
                    {
                        eNav.CurrentPage = number;
                        // Unlike the buttons, this path sets CurrentPage directly, so both the
                        // Next and Previous states are read from the navigator afterwards. A jump
                        // may land anywhere from the first page to the last.
                        eventNextBT.Enabled = eNav.GetNextStatus();
                        eventPrevBT.Enabled = eNav.GetPreviousStatus();
                        eventNavLabel.Text = eNav.GetNavLabel();
                        LoadEventsPage();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the typed page when focus leaves the box, so a number typed without pressing
        /// Return still takes effect.
        /// </summary>
        private void eventNavTB_Leave(object sender, EventArgs e)
        {
            // This is skipped while eventsSynchroInProgress is true, so moving focus during that
            // time neither changes the page nor reloads the grid.
            if (!eventsSynchroInProgress)
            {
                int number = 0;
                Boolean isNumber = Int32.TryParse(((TextBox)sender).Text, out number);
                if (isNumber)
                {
                    // This uses the same 1 to MaxPage range check as the Return handler. A value
                    // outside it leaves the navigator and the grid unchanged.
                    if (number > 0 && number <= eNav.MaxPage)
                    {
                        eNav.CurrentPage = number;
                        eventNextBT.Enabled = eNav.GetNextStatus();
                        eventPrevBT.Enabled = eNav.GetPreviousStatus();
                        eventNavLabel.Text = eNav.GetNavLabel();
                        LoadEventsPage();
                    }
                }
            }
        }

        /// <summary>
        /// Load eent records to eventsTabEventsGrid
        /// </summary>
        private void LoadEventsPage()
        {
            // Fetches one page of event records from the presenter using the navigator's current
            // page and page size, then rebuilds the grid from them. Any exception from fetching or
            // filling is shown in a message box with its text instead of propagating.
            try
            {
                // The page is fetched before the grid is cleared, so if this call throws, the rows
                // from the previous page stay visible.
                List<PrivozaEventRecord> tmpEvents = startPresenter.GetEventsPage(eNav.CurrentPage, eNav.ItemPerPage);
                // Clearing first means the grid holds only the new page. If filling fails partway,
                // only the rows inserted so far remain.
                eventsTabEventsGrid.Rows.Clear();
                foreach (PrivozaEventRecord eventRow in tmpEvents)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    // Each row copies the template's default style and height, so rows added here
                    // look like rows built from the grid's template.
                    row.DefaultCellStyle = eventsTabEventsGrid.RowTemplate.DefaultCellStyle;
                    row.Height = eventsTabEventsGrid.RowTemplate.Height;
                    // Inserting at index 0 puts each record above the ones before it, so the grid
                    // shows the page in reverse of the list's order. With records A, B, C
                    // returned, the grid reads C, B, A from the top. The cells are then written
                    // through Rows[0], which is the row just inserted.
                    eventsTabEventsGrid.Rows.Insert(0, row);
                    // Date and time go to separate columns: column 0 holds the short date and
                    // column 1 the long time, both formatted with the current culture. Column 2
                    // holds the description text.
                    eventsTabEventsGrid.Rows[0].Cells[0].Value = eventRow.dateTime.ToShortDateString();
                    eventsTabEventsGrid.Rows[0].Cells[1].Value = eventRow.dateTime.ToLongTimeString();
                    eventsTabEventsGrid.Rows[0].Cells[2].Value = eventRow.description;
                }
            }
            catch (Exception ex)
            {
                // Only the message text is shown and the exception is not rethrown. The paging
                // handlers that called this method keep the button and label states they already
                // set.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Remote control tab - next page button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void remoteNextBT_Click(object sender, EventArgs e)
        {
            // Follows the same sequence as the event Next button, but for the remote-control list.
            // rcNav moves using the presenter's control count, the opposite button and the labels
            // are refreshed from it, and LoadControlsPage runs last so it sees the new
            // CurrentPage.
            remoteNextBT.Enabled = rcNav.Next(startPresenter.GetControlsCount());
            remotePrevBT.Enabled = rcNav.GetPreviousStatus();
            remoteNavTB.Text = rcNav.CurrentPage.ToString();
            remoteNavLabel.Text = rcNav.GetNavLabel();
            LoadControlsPage();
        }

        /// <summary>
        /// Remote control tab - previus page button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void remotePrevBT_Click(object sender, EventArgs e)
        {
            // Previous decides its own button from the control count. The Next state is then read
            // back from rcNav, because moving back can enable it again.
            remotePrevBT.Enabled = rcNav.Previous(startPresenter.GetControlsCount());
            remoteNextBT.Enabled = rcNav.GetNextStatus();
            remoteNavTB.Text = rcNav.CurrentPage.ToString();
            remoteNavLabel.Text = rcNav.GetNavLabel();
            LoadControlsPage();
        }

        /// <summary>
        /// Return in the remote page box jumps to the typed page, with the same rules as the event
        /// page box: only whole numbers from 1 to rcNav.MaxPage are used, and anything else is
        /// ignored.
        /// </summary>
        private void remoteNavTB_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int number = 0;
                Boolean isNumber = Int32.TryParse(((TextBox)sender).Text, out number);
                if (isNumber)
                {

                    if (number > 0 && number <= rcNav.MaxPage)
                    {
                        // Setting CurrentPage directly bypasses Next and Previous, so both button
                        // states are refreshed from rcNav before the list is reloaded.
                        rcNav.CurrentPage = number;
                        remoteNextBT.Enabled = rcNav.GetNextStatus();
                        remotePrevBT.Enabled = rcNav.GetPreviousStatus();
                        remoteNavLabel.Text = rcNav.GetNavLabel();
                        LoadControlsPage();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the typed page when focus leaves the remote page box. Unlike the event page box
        /// there is no in-progress flag check, so this runs every time focus leaves.
        /// </summary>
        private void remoteNavTB_Leave(object sender, EventArgs e)
        {
            int number = 0;
            Boolean isNumber = Int32.TryParse(((TextBox)sender).Text, out number);
            if (isNumber)
            {

                // Zero and out-of-range values are ignored. For example, with rcNav.MaxPage 4,
                // leaving the box with 4 loads the last page, while 5 keeps the current one.
                if (number > 0 && number <= rcNav.MaxPage)
                {
                    rcNav.CurrentPage = number;
                    remoteNextBT.Enabled = rcNav.GetNextStatus();
                    remotePrevBT.Enabled = rcNav.GetPreviousStatus();
                    remoteNavLabel.Text = rcNav.GetNavLabel();
                    LoadControlsPage();
                }
            }
        }

        #endregion
    }
}
