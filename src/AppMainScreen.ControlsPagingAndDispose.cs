/*
 * Fills the remotes grid with one page of records, checking and colouring rows whose record is in
 * the selected set. Two browser handlers share the allowNavigating flag: a Backspace keypress
 * clears it, and the next navigation is cancelled and the flag restored. Also includes a
 * bottom-row visibility check, an info-panel toggle and form disposal.
 */
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using PrivoZa.Entity;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        private void LoadControlsPage()
        {
            // The page is fetched from rcNav's current page and page size. The grid is cleared so
            // that it shows only this page.
            var records = startPresenter.GetControlsPage(rcNav.CurrentPage, rcNav.ItemPerPage);
            remotesTabRemotesGrid.Rows.Clear();

            foreach (var item in records)
            {
                var r = new DataGridViewRow();
                // The cloned style lets each row set its own colours without changing the template
                // style.
                r.DefaultCellStyle = remotesTabRemotesGrid.RowTemplate.DefaultCellStyle.Clone();
                r.Height = remotesTabRemotesGrid.RowTemplate.Height;
                // Add returns the new row's index, which the steps below use to reach its cells.
                int idx = remotesTabRemotesGrid.Rows.Add(r);

                // Selection is looked up by record value, so a record stays checked when its page
                // is loaded again.
                if (selectedRemoteRows.Contains(item.record))
                {
                    // The selection colours are set to the same values as the plain colours, so
                    // the grid's own highlight does not hide the checked look.
                    remotesTabRemotesGrid.Rows[idx].Cells[0].Value = boxOn.Images[(int)themeId];
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.ForeColor = gridSelectedText;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.BackColor = gridSelectedBackground;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.SelectionForeColor = gridSelectedText;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.SelectionBackColor = gridSelectedBackground;
                }
                else
                {
                    remotesTabRemotesGrid.Rows[idx].Cells[0].Value = boxOff.Images[(int)themeId];
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.ForeColor = gridNormalText;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.BackColor = gridNormalBackground;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.SelectionForeColor = gridNormalText;
                    remotesTabRemotesGrid.Rows[idx].DefaultCellStyle.SelectionBackColor = gridNormalBackground;
                }

                remotesTabRemotesGrid.Rows[idx].Cells[1].Value = item.record.ToString();
                remotesTabRemotesGrid.Rows[idx].Cells[2].Value = item.serial.ToString();
                remotesTabRemotesGrid.Rows[idx].Cells[3].Value = item.description;
                remotesTabRemotesGrid.Rows[idx].Cells[4].Value = item.TypeToString();
            }
        }

        private void eventsTabEventsGrid_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void previewTabWebBrowser_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Clearing the flag makes the Navigating handler cancel the next navigation.
            if (e.KeyCode == Keys.Back)
            {
                allowNavigating = false;
            }
        }

        private void previewTabWebBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Only one navigation is blocked. The flag is set back at once, so later navigations
            // go through.
            if (!allowNavigating)
            {
                e.Cancel = true;
                allowNavigating = true;
            }
        }

        private bool IsBottomRowVisible(DataGridView dgv)
        {
            if (dgv.RowCount == 0)
                return false;

            // With cutOverflow false, a row that is only partly shown still gives its full
            // rectangle.
            System.Drawing.Rectangle rowRect = dgv.GetRowDisplayRectangle(dgv.RowCount - 1, false);
            // An empty rectangle means the row is not displayed at all.
            if (rowRect.IsEmpty)
                return false;
            // A last row cut off at the grid's bottom edge has a lower bottom than the client
            // area, so the check returns false.
            return dgv.RectangleToScreen(rowRect).Bottom <=
                   dgv.RectangleToScreen(dgv.ClientRectangle).Bottom;
        }

        private void configTabAutoBleOffInfoLabel_Click(object sender, EventArgs e)
        {
            if (configTabBleExplanationPanel.Visible)
            {
                configTabBleExplanationPanel.Visible = false;
            }
            else 
            {
                configTabBleExplanationPanel.Visible = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer. The
            // base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
