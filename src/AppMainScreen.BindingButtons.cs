/*
 * Handles clicks on a grid of arrow buttons by opening, closing or moving one shared channel-mode
 * selector panel. Each button is tied to one cell, given as a column and a row. Every handler
 * reads and writes the same two fields: channelModeEditState says whether a selection is open, and
 * currentEditedChannelMode holds the edited cell as a Point with X as column and Y as row. A click
 * opens the panel for its own cell when nothing is open, and closes it when its own cell is the
 * open one. Otherwise it calls CloseChannelModeSelection and then retargets the selection to its
 * cell. Button images swap between up and down arrows, and the theme index picks which image is
 * used.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Toggles the selector for column 4, row 5, choosing one of three cases from the shared
        /// state. Trace: with nothing open, the first branch stores (4, 5) and shows the panel. A
        /// second click finds X == 4 and Y == 5, so the panel is hidden. If (2, 7) were open
        /// instead, the last branch calls CloseChannelModeSelection and then moves the selection to
        /// (4, 5).
        /// </summary>
        private void ReTabBut5Ch4Button_Click(object sender, EventArgs e)
        {
            // A false flag means no cell is being edited, so this branch does not read the stored
            // point, which may still hold an earlier cell.
            if (!channelModeEditState)
            {
                // The flag is raised before the cell is stored, so any later click on any of these
                // buttons takes the else path and either closes or switches.
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 5); //Column 4, Row 5
                // SetChannelModeLocation gets the cell right after the field is assigned, so the
                // argument and the field hold the same point.
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                // The up arrow marks this button as the one whose selector is open. themeId is
                // cast to int to index the image list, and an index at or past the list's image
                // count throws ArgumentOutOfRangeException.
                reTabBut5Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both coordinates must match. A cell in the same column but another row, such as
                // (4, 6), fails this test and falls through to the switch branch.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 5)
                {
                    // A second click on the open cell's own button clears the flag and hides the
                    // panel, so the next click on any button takes the opening path again.
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    // The down arrow restores the closed look for this button only; this handler
                    // sets no other button's image.
                    reTabBut5Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // CloseChannelModeSelection runs while currentEditedChannelMode still holds
                    // the previously open cell. The order matters because the next line overwrites
                    // that field with (4, 5).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 5); //Column 4, Row 5
                    // This branch does not set channelModeEditState or the panel's Visible
                    // property itself, so both keep whatever values they have after
                    // CloseChannelModeSelection returns.
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut5Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        #region Button 6


        /// <summary>
        /// Same three-way toggle for column 1, row 6. Trace: click once from idle to open (1, 6);
        /// click again and the test X == 1 &amp;&amp; Y == 6 holds, so the panel hides and the down
        /// arrow returns. If (3, 8) is open, the click switches the selection to (1, 6).
        /// </summary>
        private void ReTabBut6Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 6); //Column 1, Row 6
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut6Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Only row 6 of column 1 matches. The cell below, (1, 7), shares X == 1 but fails
                // on Y and goes through the switch path.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 6)
                {                    
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut6Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The old cell is handled before the field moves to (1, 6); after the next
                    // line, this handler no longer stores the previous point anywhere.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 6); //Column 1, Row 6
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut6Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 6. If (2, 6) is open, a click hides the panel. If its row
        /// neighbour (4, 6) is open, X differs (4 versus 2), so the handler switches to (2, 6)
        /// instead of closing.
        /// </summary>
        private void ReTabBut6Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 6); //Column 2, Row 6
                // The cell is passed to SetChannelModeLocation before the panel is made visible,
                // so the panel appears only after it has received this cell.
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut6Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 6)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut6Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Switching never passes through the idle state here: the flag stays as
                    // CloseChannelModeSelection leaves it, and the new cell is stored straight
                    // away.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 6); //Column 2, Row 6
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut6Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 6. From idle the steps run in a fixed order: set the flag,
        /// store (3, 6), pass it to SetChannelModeLocation, show the panel, then set the up arrow.
        /// </summary>
        private void ReTabBut6Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 6); //Column 3, Row 6
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut6Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // With (3, 6) open this test is true and the selector closes. With (3, 7) open, Y
                // is 7, not 6, so the click switches instead.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 6)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut6Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The call happens before the reassignment, so the routine sees the cell being
                    // left, for example (1, 6), rather than (3, 6).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 6); //Column 3, Row 6
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut6Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 6, the last cell of this row. Each handler sets only its own
        /// button's image. After a switch from (1, 6) to (4, 6), this handler puts the up arrow on
        /// reTabBut6Ch4Button and does not itself touch reTabBut6Ch1Button.
        /// </summary>
        private void ReTabBut6Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 6); //Column 4, Row 6
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut6Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both X == 4 and Y == 6 are needed. Cell (4, 5) has the same column, so a test on
                // X alone would wrongly close instead of switching.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 6)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut6Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Another cell's selection is open, so it is passed through
                    // CloseChannelModeSelection before this button takes over the shared panel.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 6); //Column 4, Row 6
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut6Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 7

        /// <summary>
        /// Toggle for column 1, row 7. Trace from idle: the flag becomes true and the cell becomes
        /// (1, 7). A click on reTabBut7Ch2Button then finds X == 1, not 2, and switches to (2, 7)
        /// instead of closing.
        /// </summary>
        private void ReTabBut7Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 7); //Column 1, Row 7
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut7Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Matches only when column 1, row 7 is the open cell; any other stored point leads
                // to the switch branch below.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 7)
                {                    
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut7Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Runs with the old point still stored; moving this call below the assignment
                    // would make it see (1, 7) instead.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 7); //Column 1, Row 7
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut7Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 7. A repeated click on the open (2, 7) button hides the panel
        /// and clears the flag, leaving the stored point at (2, 7) until another button overwrites
        /// it.
        /// </summary>
        private void ReTabBut7Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 7); //Column 2, Row 7
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut7Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // The point is compared field by field: X for the column, Y for the row.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 7)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    // The closing branch keeps the stored cell; only the flag and panel visibility
                    // change, plus this button's arrow.
                    reTabBut7Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 7); //Column 2, Row 7
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut7Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 7. Trace a switch: with (3, 6) open, Y is 6, so the else branch
        /// calls CloseChannelModeSelection, stores (3, 7), passes it to SetChannelModeLocation and
        /// shows the up arrow here.
        /// </summary>
        private void ReTabBut7Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 7); //Column 3, Row 7
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut7Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // True only for the exact cell (3, 7); the neighbours (2, 7), (4, 7) and (3, 8)
                // all fail one of the two comparisons.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 7)
                {                    
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut7Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Leaves the previous cell before this one claims the single shared selector
                    // panel.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 7); //Column 3, Row 7
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut7Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 7. After idle the flag is true and the panel is visible. A
        /// second click on this button closes it, and a click on any other grid button moves the
        /// selection.
        /// </summary>
        private void ReTabBut7Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 7); //Column 4, Row 7
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut7Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both coordinates must equal this button's cell for the click to close rather
                // than switch.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 7)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut7Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous selection is passed to CloseChannelModeSelection first, because
                    // only one cell can be stored in currentEditedChannelMode.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 7); //Column 4, Row 7
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut7Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 8

        /// <summary>
        /// Toggle for column 1, row 8. Opening stores (1, 8) and sets the up arrow using the
        /// current theme index. Closing sets the down arrow from the same index, so both images
        /// follow the theme in effect at the time of the click.
        /// </summary>
        private void ReTabBut8Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 8); //Column 1, Row 8
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut8Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // With (1, 8) stored and the flag true, this matches and the click closes the
                // selector.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 8)
                {                    
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut8Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The switch path runs here because another cell, for example (4, 7), is the
                    // one open.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 8); //Column 1, Row 8
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut8Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 8. Trace: open (2, 8); then click reTabBut8Ch3Button, whose
        /// test sees X == 2, not 3, and switches away. A later click here finds (3, 8) stored and
        /// switches back.
        /// </summary>
        private void ReTabBut8Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 8); //Column 2, Row 8
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut8Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Cell (2, 8) only; the stored point is set by whichever handler last opened or
                // switched.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 8)
                {                    
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut8Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Called before overwriting the field, so it still sees the cell being left.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 8); //Column 2, Row 8
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut8Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 8. The panel is made visible only in the idle branch; the
        /// switch branch assumes the open state continues and changes only the stored cell and
        /// arrow image here.
        /// </summary>
        private void ReTabBut8Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 8); //Column 3, Row 8
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut8Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Matches X == 3 and Y == 8; a hit means this button's own selection is open and
                // should close.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 8)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut8Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The old selection is handed off first, and then (3, 8) becomes the stored
                    // cell.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 8); //Column 3, Row 8
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut8Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 8. The flag, point, panel and arrow all change within this
        /// handler on the UI thread, and the next click on any button reads that updated state.
        /// </summary>
        private void ReTabBut8Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 8); //Column 4, Row 8
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut8Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Only (4, 8) closes here; (4, 9) shares the column but differs in row.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 8)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut8Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Runs while the previous point is still in the field; the line below replaces
                    // it with (4, 8).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 8); //Column 4, Row 8
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut8Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 9

        /// <summary>
        /// Toggle for column 1, row 9. From idle the steps are: flag true, cell (1, 9), location
        /// call, panel shown, up arrow. A repeated click reverses the flag, the panel and the
        /// image.
        /// </summary>
        private void ReTabBut9Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 9); //Column 1, Row 9
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut9Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A stale point left over from an earlier closed selection cannot cause a false
                // close, because this test runs only while the flag is true.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 9)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut9Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The switch path: the open cell differs, so it is passed to
                    // CloseChannelModeSelection before this handler takes over.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 9); //Column 1, Row 9
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut9Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 9. Trace: with (1, 9) open, X is 1, not 2, so this click calls
        /// CloseChannelModeSelection, stores (2, 9) and sets the up arrow on reTabBut9Ch2Button.
        /// </summary>
        private void ReTabBut9Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 9); //Column 2, Row 9
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut9Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Exact-match test on column 2 and row 9.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 9)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut9Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous selection is passed to CloseChannelModeSelection before the
                    // field moves to (2, 9).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 9); //Column 2, Row 9
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut9Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 9. Closing leaves currentEditedChannelMode at (3, 9); the next
        /// opening from idle overwrites it, so the stale value is not read while the flag is false.
        /// </summary>
        private void ReTabBut9Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 9); //Column 3, Row 9
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut9Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A true result means this button's own cell is already open, so the click closes
                // it.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 9)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut9Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The call must stay above the assignment so that it still sees the cell being
                    // left.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 9); //Column 3, Row 9
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut9Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 9. With (4, 10) open, Y is 10, not 9, so this click switches.
        /// With (4, 9) open, it closes. From idle, it opens.
        /// </summary>
        private void ReTabBut9Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 9); //Column 4, Row 9
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut9Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Column 4, row 9 only.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 9)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut9Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The old cell is closed out first; this handler itself sets only the new
                    // point, the location and its own arrow.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 9); //Column 4, Row 9
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut9Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 10

        /// <summary>
        /// Toggle for column 1, row 10. Opening stores Point(1, 10), with X as column and Y as row,
        /// matching the equality test below.
        /// </summary>
        private void ReTabBut10Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 10); //Column 1, Row 10
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut10Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both fields are compared because cells in one column differ only by Y, such as
                // (1, 9) and (1, 10).
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 10)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut10Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The switch branch passes the open cell to CloseChannelModeSelection before
                    // retargeting to (1, 10).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 10); //Column 1, Row 10
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut10Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 10. Trace a round trip: idle → open (2, 10) with the up arrow →
        /// click again → flag false, panel hidden, down arrow.
        /// </summary>
        private void ReTabBut10Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 10); //Column 2, Row 10
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut10Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Exact match on (2, 10); any other open cell goes through the switch branch.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 10)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut10Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Called while the previous cell is still stored, before the point becomes (2,
                    // 10).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 10); //Column 2, Row 10
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut10Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 10. When another button's selection is open, this click does
        /// not close the panel; it passes the open cell to CloseChannelModeSelection and retargets
        /// to (3, 10).
        /// </summary>
        private void ReTabBut10Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 10); //Column 3, Row 10
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut10Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A true result closes; a false result switches, as the flag is already known to
                // be true.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 10)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut10Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Order matters: the previous point is still stored for this call.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 10); //Column 3, Row 10
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut10Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 10. Trace: with (3, 10) open, X is 3, not 4, so this click
        /// switches to (4, 10) and sets the up arrow on reTabBut10Ch4Button.
        /// </summary>
        private void ReTabBut10Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 10); //Column 4, Row 10
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut10Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both coordinates must match this cell.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 10)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut10Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Hands the previously open cell to CloseChannelModeSelection, then stores (4,
                    // 10).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 10); //Column 4, Row 10
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut10Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 11

        /// <summary>
        /// Toggle for column 1, row 11. Like every handler here, it treats the flag as the only
        /// sign of an open selection and reads the stored point only when the flag is true.
        /// </summary>
        private void ReTabBut11Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 11); //Column 1, Row 11
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut11Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Column 1, row 11 only.
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 11)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut11Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous cell is passed to CloseChannelModeSelection before this one is
                    // stored.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 11); //Column 1, Row 11
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut11Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 11. With (2, 12) open, Y is 12, not 11, so the click switches.
        /// A click on this button while (2, 11) is open closes the panel.
        /// </summary>
        private void ReTabBut11Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 11); //Column 2, Row 11
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut11Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Exact-cell test on X and Y.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 11)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut11Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The call comes before the assignment, so it still sees the cell being left.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 11); //Column 2, Row 11
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut11Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 11. Opening and switching both end with the up arrow here; only
        /// the closing branch shows the down arrow.
        /// </summary>
        private void ReTabBut11Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 11); //Column 3, Row 11
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut11Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A match means this button's cell is the open one.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 11)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut11Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous selection is passed to CloseChannelModeSelection first, then
                    // the stored point becomes (3, 11).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 11); //Column 3, Row 11
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut11Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 11. Trace: idle, so the flag becomes true and the cell (4, 11);
        /// then reTabBut11Ch1Button is clicked, its test fails on X, and it switches to (1, 11).
        /// </summary>
        private void ReTabBut11Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 11); //Column 4, Row 11
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut11Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Column 4, row 11 only.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 11)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut11Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The old point is still stored when this call runs.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 11); //Column 4, Row 11
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut11Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 12

        /// <summary>
        /// Toggle for column 1, row 12. The image lists are indexed with the same themeId in every
        /// branch, so the arrow matches the theme active at click time.
        /// </summary>
        private void ReTabBut12Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 12); //Column 1, Row 12
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut12Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both coordinates are compared against (1, 12).
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 12)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut12Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previously open cell is passed to CloseChannelModeSelection before
                    // retargeting.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 12); //Column 1, Row 12
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut12Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 12. With (2, 11) open, Y differs, so this click switches. With
        /// (2, 12) open, it closes.
        /// </summary>
        private void ReTabBut12Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 12); //Column 2, Row 12
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut12Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Exact match on column 2, row 12.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 12)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut12Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The call comes before the field is overwritten with (2, 12).
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 12); //Column 2, Row 12
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut12Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 12. From idle, the flag and point are set before
        /// SetChannelModeLocation runs, so that call sees the selection already marked open on (3,
        /// 12).
        /// </summary>
        private void ReTabBut12Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 12); //Column 3, Row 12
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut12Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Column 3, row 12 only.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 12)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut12Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous cell is passed on first, then (3, 12) becomes current.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 12); //Column 3, Row 12
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut12Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 4, row 12. Trace: with (4, 11) open, Y is 11, not 12, so the click
        /// switches. A repeated click on this button then closes the panel.
        /// </summary>
        private void ReTabBut12Ch4Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(4, 12); //Column 4, Row 12
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut12Ch4Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Both X == 4 and Y == 12 are needed to close.
                if (currentEditedChannelMode.X == 4 && currentEditedChannelMode.Y == 12)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut12Ch4Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // Runs while the previous point is still stored.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(4, 12); //Column 4, Row 12
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut12Ch4Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

        #region Button 13

        /// <summary>
        /// Toggle for column 1, row 13. Opening stores (1, 13); a repeated click closes the
        /// selector, and a click on any other grid button switches away.
        /// </summary>
        private void ReTabBut13Ch1Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(1, 13); //Column 1, Row 13
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut13Ch1Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Exact test for (1, 13).
                if (currentEditedChannelMode.X == 1 && currentEditedChannelMode.Y == 13)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut13Ch1Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previously open cell is passed to CloseChannelModeSelection before the
                    // stored point changes.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(1, 13); //Column 1, Row 13
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut13Ch1Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 2, row 13. Trace: with (1, 13) open, X is 1, not 2, so this click
        /// calls CloseChannelModeSelection and stores (2, 13).
        /// </summary>
        private void ReTabBut13Ch2Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(2, 13); //Column 2, Row 13
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut13Ch2Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // Column 2, row 13 only.
                if (currentEditedChannelMode.X == 2 && currentEditedChannelMode.Y == 13)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut13Ch2Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The call comes before the reassignment so that it still sees the old cell.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(2, 13); //Column 2, Row 13
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut13Ch2Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }

        /// <summary>
        /// Toggle for column 3, row 13, following the same open, close and switch rules as every
        /// handler in this grid, all sharing channelModeEditState and currentEditedChannelMode.
        /// </summary>
        private void ReTabBut13Ch3Button_Click(object sender, EventArgs e)
        {
            if (!channelModeEditState)
            {
                channelModeEditState = true;
                currentEditedChannelMode = new Point(3, 13); //Column 3, Row 13
                SetChannelModeLocation(currentEditedChannelMode);
                reTabChannelModeSelectorPanel.Visible = true;
                reTabBut13Ch3Button.Image = boxUpArrow.Images[(int)themeId];
            }
            else
            {
                // A match on X == 3 and Y == 13 closes this button's own selection.
                if (currentEditedChannelMode.X == 3 && currentEditedChannelMode.Y == 13)
                {
                    channelModeEditState = false;
                    reTabChannelModeSelectorPanel.Visible = false;
                    reTabBut13Ch3Button.Image = boxDownArrow.Images[(int)themeId];
                }
                else
                {
                    // The previous cell is passed to CloseChannelModeSelection, and then (3, 13)
                    // takes over the shared selector.
                    CloseChannelModeSelection();
                    currentEditedChannelMode = new Point(3, 13); //Column 3, Row 13
                    SetChannelModeLocation(currentEditedChannelMode);
                    reTabBut13Ch3Button.Image = boxUpArrow.Images[(int)themeId];
                }
            }
        }
        #endregion

    }
}
