/*
 * Turns what the user types into ten text boxes (day, month, year, hour and minute for a start and
 * an end) into the two stored values etStartDate and etEndDate. On each key release, a KeyUp
 * handler parses its box. It clears or sets that box's own bit in eventsDateValueError and colors
 * the box to match. It then clamps the number, rebuilds the stored DateTime from the new part plus
 * the stored parts, and may move focus to a neighbouring box. Leave handlers repeat the check when
 * eventsDateFilterActive is true, or put placeholder text back into an emptied box when it is
 * false. All handlers reuse the same yearTemp…minuteTemp fields as scratch space.
 */
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.Windows.Forms;
using static System.Windows.Forms.AutoCompleteStringCollection;

namespace PrivoZa
{
    public partial class AppMainScreen : Form, IMainScreen
    {
        /// <summary>
        /// Parses the start day on every key release and, when it parses, writes it into
        /// etStartDate; bit 1 of eventsDateValueError records whether the box currently holds text
        /// that is not a number. Afterwards it may move focus on to the month box.
        /// </summary>
        private void EtStartDayBox_KeyUp(object sender, KeyEventArgs e)
        {
            // t stays 0 when parsing fails, and below 0 also means "not a full value yet", so a
            // lone "0" typed as the first digit of "05" keeps the stored day.
            int t = 0;
            // Clears only this box's bit before the new check, so a box that now parses stops
            // counting as an error while other boxes keep their bits; 0xFFFF - 1 is 0xFFFE.
            eventsDateValueError &= (0xFFFF - 1);//reset error bit
            // Convert.ToInt32 throws on empty text, on letters and on numbers beyond the int
            // range, so deleting every digit or typing "99999999999" lands in the catch and marks
            // the box.
            try { t = Convert.ToInt32(etStartDayBox.Text); }
            catch
            {
                eventsDateValueError |= 1;//set error bit
            }
            // Only a parsed value is applied; on failure etStartDate keeps its previous value and
            // the box is just recolored.
            if ((eventsDateValueError & 1) == 0)
            {
                etStartDayBox.ForeColor = normalText;
                // The upper bound comes from the month and year already stored in etStartDate, so
                // the day is checked against the date as it was before this edit.
                int max = GetMaxMonthDays(etStartDate.Month, etStartDate.Year);
                // A negative entry such as "-3" parses and is pushed to the upper bound just like
                // "45" is; both rewrite the box with two digits.
                if (t > max || t < 0)
                {
                    t = max;
                    etStartDayBox.Text = t.ToString("D2");
                }
                // "00" is a finished two-digit entry, so it becomes "01"; a single "0" is left
                // alone so the user can keep typing the second digit.
                if (etStartDayBox.Text.Length == 2 && t == 0)
                {
                    t = 1;
                    etStartDayBox.Text = t.ToString("D2");
                }
                // These fields are shared by every handler here and are reloaded from the stored
                // date on each call, so nothing in them carries over from one call to the next.
                yearTemp = etStartDate.Year;
                monthTemp = etStartDate.Month;
                dayTemp = etStartDate.Day;
                hourTemp = etStartDate.Hour;
                minuteTemp = etStartDate.Minute;
                // A lone "0" leaves the stored day unchanged.
                if (t == 0) t = dayTemp;
                // Seconds are always set to zero. Example: stored 14.03.2024 10:30, box "07" gives
                // 07.03.2024 10:30:00.
                etStartDate = new DateTime(yearTemp, monthTemp, t, hourTemp, minuteTemp, 0);
            }
            else
            {
                // The accent color marks the box as invalid for as long as its bit stays set.
                etStartDayBox.ForeColor = accentColor;
            }
            // Focus moves on only while etStartDayPressed is true, and not for editing or
            // navigation keys. Left is excluded because the day box is the first field. Clearing
            // the flag after the move stops later key releases from moving focus again until the
            // flag is set once more.
            if (etStartDayPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Left)
                    if (etStartDayBox.Text.Length == 2)
                    {
                        // SelectAll makes the next digits typed replace the month text instead of
                        // being appended to it.
                        etStartMonthBox.Focus();
                        etStartMonthBox.SelectAll();
                        etStartDayPressed = false;
                    }
        }

        /// <summary>
        /// Same pattern as the start day for the start month, using error bit 2: months above 12,
        /// and negative ones, become 12. Afterwards focus can go on to the year box or back to the
        /// day box.
        /// </summary>
        private void EtStartMonthBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 2);//reset error bit
            try { t = Convert.ToInt32(etStartMonthBox.Text); }
            catch
            {
                eventsDateValueError |= 2;//set error bit
            }
            if ((eventsDateValueError & 2) == 0)
            {
                etStartMonthBox.ForeColor = normalText;
                // Example: "15" becomes "12", and "-1" also becomes "12".
                if (t > 12 || t < 0)
                {
                    t = 12;
                    etStartMonthBox.Text = t.ToString("D2");
                }
                // "00" becomes "01"; a lone "0" waits for a second digit and, through the check
                // below, keeps the stored month.
                if (etStartMonthBox.Text.Length == 2 && t == 0)
                {
                    t = 1;
                    etStartMonthBox.Text = t.ToString("D2");
                }
                yearTemp = etStartDate.Year;
                monthTemp = etStartDate.Month;
                dayTemp = etStartDate.Day;
                hourTemp = etStartDate.Hour;
                minuteTemp = etStartDate.Minute;
                if (t == 0) t = monthTemp;
                // The day is cut to the length of the new month so the DateTime constructor gets a
                // valid day. Example: stored 31.01.2023, month "02" gives 28.02.2023.
                etStartDate = new DateTime(yearTemp, t, Math.Min(dayTemp, DateTime.DaysInMonth(yearTemp, t)), hourTemp, minuteTemp, 0);
            }
            else
            {
                etStartMonthBox.ForeColor = accentColor;
            }
            // A full two-digit entry moves on to the year unless Left was pressed. Left moves back
            // to the day. The Right branch is reached only when the text is shorter than two
            // characters, because the first branch already takes every two-character case.
            if (etStartMonthPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etStartMonthBox.Text.Length == 2 && e.KeyCode != Keys.Left)
                    {
                        etStartYearBox.Focus();
                        etStartYearBox.SelectAll();
                        etStartMonthPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etStartDayBox.Focus();
                        etStartDayBox.SelectAll();
                        etStartMonthPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etStartYearBox.Focus();
                        etStartYearBox.SelectAll();
                        etStartMonthPressed = false;
                    }
        }

        /// <summary>
        /// Start year handler, with error bit 4. It moves on to the hour box only once four
        /// characters are present.
        /// </summary>
        private void EtStartYearBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            // Convert failures, including an int overflow from a very long number, set bit 4 and
            // leave etStartDate as it was.
            eventsDateValueError &= (0xFFFF - 4);//reset error bit
            try { t = Convert.ToInt32(etStartYearBox.Text); }
            catch
            {
                eventsDateValueError |= 4;//set error bit
            }
            if ((eventsDateValueError & 4) == 0)
            {
                etStartYearBox.ForeColor = normalText;
                // Zero and negative years become "0001", the smallest year DateTime accepts.
                if (t <= 0)
                {
                    t = 1;
                    etStartYearBox.Text = t.ToString("D4");
                }
                if (etStartYearBox.Text.Length == 4 && t == 0)
                {
                    t = 1;
                    etStartYearBox.Text = t.ToString("D4");
                }
                yearTemp = etStartDate.Year;
                monthTemp = etStartDate.Month;
                dayTemp = etStartDate.Day;
                hourTemp = etStartDate.Hour;
                minuteTemp = etStartDate.Minute;
                if (t == 0) t = yearTemp;
                // The day is capped for the target year and month, so 29.02.2024 changed to year
                // 2023 becomes 28.02.2023.
                etStartDate = new DateTime(t, monthTemp, Math.Min(dayTemp, DateTime.DaysInMonth(t, monthTemp)), hourTemp, minuteTemp, 0);
            }
            else
            {
                etStartYearBox.ForeColor = accentColor;
            }
            // Moving on to the hour box needs four characters such as "2024"; "202" stays put.
            // Left goes back to the month box, and Right moves on to the hour box when fewer than
            // four characters are present.
            if (etStartYearPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etStartYearBox.Text.Length == 4 && e.KeyCode != Keys.Left)
                    {
                        etStartHourBox.Focus();
                        etStartHourBox.SelectAll();
                        etStartYearPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etStartMonthBox.Focus();
                        etStartMonthBox.SelectAll();
                        etStartYearPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etStartHourBox.Focus();
                        etStartHourBox.SelectAll();
                        etStartYearPressed = false;
                    }
        }

        /// <summary>
        /// Start hour handler, with error bit 8. Hour 0 is a real value, so there is no zero
        /// replacement here, and anything outside 0–23 becomes "00".
        /// </summary>
        private void EtStartHourBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 8);//reset error bit
            try { t = Convert.ToInt32(etStartHourBox.Text); }
            catch
            {
                eventsDateValueError |= 8;//set error bit
            }
            if ((eventsDateValueError & 8) == 0)
            {
                etStartHourBox.ForeColor = normalText;
                // Example: "24" or "-2" both become "00" and set hour 0.
                if (t > 23 || t < 0)
                {
                    t = 0;
                    etStartHourBox.Text = t.ToString("D2");
                }
                yearTemp = etStartDate.Year;
                monthTemp = etStartDate.Month;
                dayTemp = etStartDate.Day;
                hourTemp = etStartDate.Hour;
                minuteTemp = etStartDate.Minute;
                // Only the hour changes; the date and minute come from the stored value and
                // seconds are zeroed.
                etStartDate = new DateTime(yearTemp, monthTemp, dayTemp, t, minuteTemp, 0);
            }
            else
            {
                etStartHourBox.ForeColor = accentColor;
            }
            // Two digits move on to the minute box, Left goes back to the year box, and Right
            // moves on to the minute box when fewer than two characters are present.
            if (etStartHourPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etStartHourBox.Text.Length == 2 && e.KeyCode != Keys.Left)
                    {
                        etStartMinuteBox.Focus();
                        etStartMinuteBox.SelectAll();
                        etStartHourPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etStartYearBox.Focus();
                        etStartYearBox.SelectAll();
                        etStartHourPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etStartMinuteBox.Focus();
                        etStartMinuteBox.SelectAll();
                        etStartHourPressed = false;
                    }
        }

        /// <summary>
        /// Start minute handler, with error bit 16; anything outside 0–59, such as "60", becomes
        /// "00".
        /// </summary>
        private void EtStartMinuteBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 16);//reset error bit
            try { t = Convert.ToInt32(etStartMinuteBox.Text); }
            catch
            {
                eventsDateValueError |= 16;//set error bit
            }
            if ((eventsDateValueError & 16) == 0)
            {
                etStartMinuteBox.ForeColor = normalText;
                if (t > 59 || t < 0)
                {
                    t = 0;
                    etStartMinuteBox.Text = t.ToString("D2");
                }
                yearTemp = etStartDate.Year;
                monthTemp = etStartDate.Month;
                dayTemp = etStartDate.Day;
                hourTemp = etStartDate.Hour;
                minuteTemp = etStartDate.Minute;
                // Only the minute changes; the date and hour come from etStartDate.
                etStartDate = new DateTime(yearTemp, monthTemp, dayTemp, hourTemp, t, 0);
            }
            else
            {
                etStartMinuteBox.ForeColor = accentColor;
            }
            // The minute box is the last start field, so it never moves forward; it only returns
            // to the hour box when Left is released.
            if (etStartMinutePressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (e.KeyCode == Keys.Left)
                    {
                        etStartHourBox.Focus();
                        etStartHourBox.SelectAll();
                        etStartMinutePressed = false;
                    }
        }

        /// <summary>
        /// End day handler: the same rules as the start day, but it reads and writes etEndDate and
        /// uses bit 32, so start and end are validated independently of each other.
        /// </summary>
        private void EtEndDayBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 32);//reset error bit
            try { t = Convert.ToInt32(etEndDayBox.Text); }
            catch
            {
                eventsDateValueError |= 32;//set error bit
            }
            if ((eventsDateValueError & 32) == 0)
            {
                etEndDayBox.ForeColor = normalText;
                // The bound comes from the month and year stored in etEndDate, not from the start
                // date.
                int max = GetMaxMonthDays(etEndDate.Month, etEndDate.Year);
                if (t > max || t < 0)
                {
                    t = max;
                    etEndDayBox.Text = t.ToString("D2");
                }
                // "00" becomes "01"; a lone "0" keeps the stored end day through the check further
                // down.
                if (etEndDayBox.Text.Length == 2 && t == 0)
                {
                    t = 1;
                    etEndDayBox.Text = t.ToString("D2");
                }
                yearTemp = etEndDate.Year;
                monthTemp = etEndDate.Month;
                dayTemp = etEndDate.Day;
                hourTemp = etEndDate.Hour;
                minuteTemp = etEndDate.Minute;
                if (t == 0) t = dayTemp;
                // Seconds are zeroed here as well. Example: stored 20.05.2024 18:00, box "31"
                // gives 31.05.2024 18:00:00 if 31 is within the bound.
                etEndDate = new DateTime(yearTemp, monthTemp, t, hourTemp, minuteTemp, 0);
            }
            else
            {
                etEndDayBox.ForeColor = accentColor;
            }
            // With etEndDayPressed set, two digits move focus on to the end month box; as with the
            // start day, Left never moves focus from this box.
            if (etEndDayPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Left)
                    if (etEndDayBox.Text.Length == 2)
                    {
                        etEndMonthBox.Focus();
                        etEndMonthBox.SelectAll();
                        etEndDayPressed = false;
                    }
        }

        /// <summary>
        /// End month handler, with error bit 64; same clamping as the start month: above 12 or
        /// negative becomes 12, and "00" becomes "01".
        /// </summary>
        private void EtEndMonthBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 64);//reset error bit
            try { t = Convert.ToInt32(etEndMonthBox.Text); }
            catch
            {
                eventsDateValueError |= 64;//set error bit
            }
            if ((eventsDateValueError & 64) == 0)
            {
                etEndMonthBox.ForeColor = normalText;
                if (t > 12 || t < 0)
                {
                    t = 12;
                    etEndMonthBox.Text = t.ToString("D2");
                }
                if (etEndMonthBox.Text.Length == 2 && t == 0)
                {
                    t = 1;
                    etEndMonthBox.Text = t.ToString("D2");
                }
                yearTemp = etEndDate.Year;
                monthTemp = etEndDate.Month;
                dayTemp = etEndDate.Day;
                hourTemp = etEndDate.Hour;
                minuteTemp = etEndDate.Minute;
                if (t == 0) t = monthTemp;
                // The day is capped to the new month. Example: stored 31.03.2023, month "04" gives
                // 30.04.2023.
                etEndDate = new DateTime(yearTemp, t, Math.Min(dayTemp, DateTime.DaysInMonth(yearTemp, t)), hourTemp, minuteTemp, 0);
            }
            else
            {
                etEndMonthBox.ForeColor = accentColor;
            }
            // Two digits go on to the end year box, Left goes back to the end day box, and Right
            // goes on to the end year box when the text is shorter than two characters.
            if (etEndMonthPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etEndMonthBox.Text.Length == 2 && e.KeyCode != Keys.Left)
                    {
                        etEndYearBox.Focus();
                        etEndYearBox.SelectAll();
                        etEndMonthPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etEndDayBox.Focus();
                        etEndDayBox.SelectAll();
                        etEndMonthPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etEndYearBox.Focus();
                        etEndYearBox.SelectAll();
                        etEndMonthPressed = false;
                    }
        }

        /// <summary>
        /// End year handler, with error bit 128; zero or negative years become "0001", and four
        /// characters are needed before focus moves on.
        /// </summary>
        private void EtEndYearBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 128);//reset error bit
            try { t = Convert.ToInt32(etEndYearBox.Text); }
            catch
            {
                eventsDateValueError |= 128;//set error bit
            }
            if ((eventsDateValueError & 128) == 0)
            {
                etEndYearBox.ForeColor = normalText;
                if (t <= 0)
                {
                    t = 1;
                    etEndYearBox.Text = t.ToString("D4");
                }
                if (etEndYearBox.Text.Length == 4 && t == 0)
                {
                    t = 1;
                    etEndYearBox.Text = t.ToString("D4");
                }
                yearTemp = etEndDate.Year;
                monthTemp = etEndDate.Month;
                dayTemp = etEndDate.Day;
                hourTemp = etEndDate.Hour;
                minuteTemp = etEndDate.Minute;
                if (t == 0) t = yearTemp;
                // The day is capped for the new year, so 29.02.2024 with year "2025" becomes
                // 28.02.2025.
                etEndDate = new DateTime(t, monthTemp, Math.Min(dayTemp, DateTime.DaysInMonth(t, monthTemp)), hourTemp, minuteTemp, 0);
            }
            else
            {
                etEndYearBox.ForeColor = accentColor;
            }
            // Four characters move on to the end hour box, Left goes back to the end month box,
            // and Right goes on to the end hour box when fewer than four characters are present.
            if (etEndYearPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etEndYearBox.Text.Length == 4 && e.KeyCode != Keys.Left)
                    {
                        etEndHourBox.Focus();
                        etEndHourBox.SelectAll();
                        etEndYearPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etEndMonthBox.Focus();
                        etEndMonthBox.SelectAll();
                        etEndYearPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etEndHourBox.Focus();
                        etEndHourBox.SelectAll();
                        etEndYearPressed = false;
                    }
        }

        /// <summary>
        /// End hour handler, with error bit 256; anything outside 0–23 becomes "00".
        /// </summary>
        private void EtEndHourBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 256);//reset error bit
            try { t = Convert.ToInt32(etEndHourBox.Text); }
            catch
            {
                eventsDateValueError |= 256;//set error bit
            }
            if ((eventsDateValueError & 256) == 0)
            {
                etEndHourBox.ForeColor = normalText;
                if (t > 23 || t < 0)
                {
                    t = 0;
                    etEndHourBox.Text = t.ToString("D2");
                }
                yearTemp = etEndDate.Year;
                monthTemp = etEndDate.Month;
                dayTemp = etEndDate.Day;
                hourTemp = etEndDate.Hour;
                minuteTemp = etEndDate.Minute;
                // Only the hour of etEndDate changes; its seconds are zeroed.
                etEndDate = new DateTime(yearTemp, monthTemp, dayTemp, t, minuteTemp, 0);
            }
            else
            {
                etEndHourBox.ForeColor = accentColor;
            }
            // Two digits move on to the end minute box, Left goes back to the end year box, and
            // Right goes on to the end minute box when the text is shorter.
            if (etEndHourPressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (etEndHourBox.Text.Length == 2 && e.KeyCode != Keys.Left)
                    {
                        etEndMinuteBox.Focus();
                        etEndMinuteBox.SelectAll();
                        etEndHourPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Left)
                    {
                        etEndYearBox.Focus();
                        etEndYearBox.SelectAll();
                        etEndHourPressed = false;
                    }
                    else
                    if (e.KeyCode == Keys.Right)
                    {
                        etEndMinuteBox.Focus();
                        etEndMinuteBox.SelectAll();
                        etEndHourPressed = false;
                    }
        }

        /// <summary>
        /// End minute handler, with error bit 512. The ten bits 1 through 512 give one flag per
        /// box, so each box can set or clear its own state without touching the others.
        /// </summary>
        private void EtEndMinuteBox_KeyUp(object sender, KeyEventArgs e)
        {
            int t = 0;
            eventsDateValueError &= (0xFFFF - 512);//reset error bit
            try { t = Convert.ToInt32(etEndMinuteBox.Text); }
            catch
            {
                eventsDateValueError |= 512;//set error bit
            }
            if ((eventsDateValueError & 512) == 0)
            {
                etEndMinuteBox.ForeColor = normalText;
                // Example: "75" or "-1" become "00" and set minute 0.
                if (t > 59 || t < 0)
                {
                    t = 0;
                    etEndMinuteBox.Text = t.ToString("D2");
                }
                yearTemp = etEndDate.Year;
                monthTemp = etEndDate.Month;
                dayTemp = etEndDate.Day;
                hourTemp = etEndDate.Hour;
                minuteTemp = etEndDate.Minute;
                etEndDate = new DateTime(yearTemp, monthTemp, dayTemp, hourTemp, t, 0);
            }
            else
            {
                etEndMinuteBox.ForeColor = accentColor;
            }
            // The last end field only moves focus backwards, to the end hour box, when Left is
            // released.
            if (etEndMinutePressed)
                if (e.KeyCode != Keys.Back && e.KeyCode != Keys.Delete && e.KeyCode != Keys.Tab && e.KeyCode != Keys.ShiftKey)
                    if (e.KeyCode == Keys.Left)
                    {
                        etEndHourBox.Focus();
                        etEndHourBox.SelectAll();
                        etEndMinutePressed = false;
                    }
        }

        /// <summary>
        /// Runs when focus leaves the start day box. With the filter active, it repeats the check
        /// using int.TryParse, which returns false instead of throwing. With the filter inactive,
        /// it only restores the placeholder in an empty box.
        /// </summary>
        private void EtStartDayBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                // TryParse fails on empty text, on non-digits and on numbers beyond the int range,
                // which leads to the error branch.
                if (int.TryParse(etStartDayBox.Text, out t))
                {
                    // Unlike in KeyUp, a single "0" counts as finished here because the user has
                    // left the box, so it becomes "01".
                    if (t == 0)
                    {
                        t = 1;
                        etStartDayBox.Text = t.ToString("D2");
                    }
                    // Zero has already been replaced, so only values above the bound or negative
                    // ones reach this cap; for example "-4" becomes the bound.
                    int max = GetMaxMonthDays(etStartDate.Month, etStartDate.Year);
                    if (t > max || t < 0)
                    {
                        t = max;
                        etStartDayBox.Text = t.ToString("D2");
                    }
                    yearTemp = etStartDate.Year;
                    monthTemp = etStartDate.Month;
                    dayTemp = etStartDate.Day;
                    hourTemp = etStartDate.Hour;
                    minuteTemp = etStartDate.Minute;
                    etStartDate = new DateTime(yearTemp, monthTemp, t, hourTemp, minuteTemp, 0);
                    
                }
                else
                {
                    // On failure only the bit and the color change. On success none of these Leave
                    // handlers for day, month or year clears the bit or resets the color; the
                    // KeyUp handler does that on its next successful parse.
                    eventsDateValueError |= 1;
                    etStartDayBox.ForeColor = accentColor;
                }
            }
            else
            {
                // When the filter is inactive, an emptied box gets its placeholder from Messages,
                // drawn in the theme's hint color for themeId.
                if (etStartDayBox.Text.Length == 0)
                {
                    etStartDayBox.Text = Messages.Dni_DD;
                    etStartDayBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// Start month on leave: "0" becomes "01", then values above 12 or negative become 12, and
        /// the stored day is capped to the new month.
        /// </summary>
        private void EtStartMonthBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etStartMonthBox.Text, out t))
                {
                    if (t == 0)
                    {
                        t = 1;
                        etStartMonthBox.Text = t.ToString("D2");
                    }
                    if (t > 12 || t < 0)
                    {
                        t = 12;
                        etStartMonthBox.Text = t.ToString("D2");
                    }
                    yearTemp = etStartDate.Year;
                    monthTemp = etStartDate.Month;
                    dayTemp = etStartDate.Day;
                    hourTemp = etStartDate.Hour;
                    minuteTemp = etStartDate.Minute;
                    // Example: stored 31.08.2023, month "09" gives 30.09.2023.
                    etStartDate = new DateTime(yearTemp, t, Math.Min(dayTemp, DateTime.DaysInMonth(yearTemp, t)), hourTemp, minuteTemp, 0);
                    
                }
                else
                {
                    // A month box that does not parse on leave sets bit 2 and turns
                    // accent-colored; etStartDate keeps its old month.
                    eventsDateValueError |= 2;
                    etStartMonthBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty month box gets the month placeholder and the hint color back.
                if (etStartMonthBox.Text.Length == 0)
                {
                    etStartMonthBox.Text = Messages.Miesiace_MM;
                    etStartMonthBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// Start year on leave: a final "0" becomes "0001" before etStartDate is rebuilt with the
        /// stored month, day and time.
        /// </summary>
        private void EtStartYearBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etStartYearBox.Text, out t))
                {
                    if (t == 0)
                    {
                        t = 1;
                        etStartYearBox.Text = t.ToString("D4");
                    }
                    yearTemp = etStartDate.Year;
                    monthTemp = etStartDate.Month;
                    dayTemp = etStartDate.Day;
                    hourTemp = etStartDate.Hour;
                    minuteTemp = etStartDate.Minute;
                    etStartDate = new DateTime(t, monthTemp, dayTemp, hourTemp, minuteTemp, 0);
                    
                }
                else
                {
                    // Non-numeric year text sets bit 4 and the accent color without changing
                    // etStartDate.
                    eventsDateValueError |= 4;
                    etStartYearBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty year box gets the year placeholder and the hint color back.
                if (etStartYearBox.Text.Length == 0)
                {
                    etStartYearBox.Text = Messages.Rok_RRRR;
                    etStartYearBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// Start hour on leave. Unlike the date boxes, a successful parse here also resets the
        /// color to normal; anything outside 0–23 becomes "00".
        /// </summary>
        private void EtStartHourBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etStartHourBox.Text, out t))
                {
                    etStartHourBox.ForeColor = normalText;
                    if (t > 23 || t < 0)
                    {
                        t = 0;
                        etStartHourBox.Text = t.ToString("D2");
                    }
                    yearTemp = etStartDate.Year;
                    monthTemp = etStartDate.Month;
                    dayTemp = etStartDate.Day;
                    hourTemp = etStartDate.Hour;
                    minuteTemp = etStartDate.Minute;
                    // Only the hour of etStartDate is replaced, with seconds zeroed.
                    etStartDate = new DateTime(yearTemp, monthTemp, dayTemp, t, minuteTemp, 0);
                    
                }
                else
                {
                    // Failure sets bit 8 and the accent color.
                    eventsDateValueError |= 8;
                    etStartHourBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty hour box gets its placeholder in the hint color.
                if (etStartHourBox.Text.Length == 0)
                {
                    etStartHourBox.Text = Messages.Godziny_gg;
                    etStartHourBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// Start minute on leave: on success the color returns to normal, and anything outside 0–59
        /// becomes "00".
        /// </summary>
        private void EtStartMinuteBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etStartMinuteBox.Text, out t))
                {
                    etStartMinuteBox.ForeColor = normalText;
                    if (t > 59 || t < 0)
                    {
                        t = 0;
                        etStartMinuteBox.Text = t.ToString("D2");
                    }
                    yearTemp = etStartDate.Year;
                    monthTemp = etStartDate.Month;
                    dayTemp = etStartDate.Day;
                    hourTemp = etStartDate.Hour;
                    minuteTemp = etStartDate.Minute;
                    // Only the minute of etStartDate is replaced.
                    etStartDate = new DateTime(yearTemp, monthTemp, dayTemp, hourTemp, t, 0);
                    
                }
                else
                {
                    // Failure sets bit 16 and the accent color.
                    eventsDateValueError |= 16;
                    etStartMinuteBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty minute box gets its placeholder in the hint color.
                if (etStartMinuteBox.Text.Length == 0)
                {
                    etStartMinuteBox.Text = Messages.Minuty_mm;
                    etStartMinuteBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// End day on leave: the same as the start day but against etEndDate and bit 32; "0"
        /// becomes "01", then the bound from the stored end month and year caps the value.
        /// </summary>
        private void EtEndDayBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etEndDayBox.Text, out t))
                {
                    if (t == 0)
                    {
                        t = 1;
                        etEndDayBox.Text = t.ToString("D2");
                    }
                    // The bound is read after the zero fix, so "0" ends up as 1 rather than as the
                    // bound.
                    int max = GetMaxMonthDays(etEndDate.Month, etEndDate.Year);
                    if (t > max || t < 0)
                    {
                        t = max;
                        etEndDayBox.Text = t.ToString("D2");
                    }
                    yearTemp = etEndDate.Year;
                    monthTemp = etEndDate.Month;
                    dayTemp = etEndDate.Day;
                    hourTemp = etEndDate.Hour;
                    minuteTemp = etEndDate.Minute;
                    etEndDate = new DateTime(yearTemp, monthTemp, t, hourTemp, minuteTemp, 0);
                }
                else
                {
                    // Failure sets bit 32 and the accent color; etEndDate is untouched.
                    eventsDateValueError |= 32;
                    etEndDayBox.ForeColor = accentColor;
                }
            }
            else
            {
                // With the filter inactive, an empty end day box shows its placeholder again.
                if (etEndDayBox.Text.Length == 0)
                {
                    etEndDayBox.Text = Messages.Dni_DD;
                    etEndDayBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// End month on leave: "0" becomes "01", values above 12 or negative become 12, and the
        /// stored end day is capped to the new month.
        /// </summary>
        private void EtEndMonthBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etEndMonthBox.Text, out t))
                {
                    if (t == 0)
                    {
                        t = 1;
                        etEndMonthBox.Text = t.ToString("D2");
                    }
                    if (t > 12 || t < 0)
                    {
                        t = 12;
                        etEndMonthBox.Text = t.ToString("D2");
                    }
                    yearTemp = etEndDate.Year;
                    monthTemp = etEndDate.Month;
                    dayTemp = etEndDate.Day;
                    hourTemp = etEndDate.Hour;
                    minuteTemp = etEndDate.Minute;
                    // Example: stored 31.05.2024, month "06" gives 30.06.2024.
                    etEndDate = new DateTime(yearTemp, t, Math.Min(dayTemp, DateTime.DaysInMonth(yearTemp, t)), hourTemp, minuteTemp, 0);
                }
                else
                {
                    // Failure sets bit 64 and the accent color.
                    eventsDateValueError |= 64;
                    etEndMonthBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty end month box gets its placeholder in the hint color.
                if (etEndMonthBox.Text.Length == 0)
                {
                    etEndMonthBox.Text = Messages.Miesiace_MM;
                    etEndMonthBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// End year on leave: a final "0" becomes "0001" before etEndDate is rebuilt with the
        /// stored month, day and time.
        /// </summary>
        private void EtEndYearBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etEndYearBox.Text, out t))
                {
                    if (t == 0)
                    {
                        t = 1;
                        etEndYearBox.Text = t.ToString("D4");
                    }
                    yearTemp = etEndDate.Year;
                    monthTemp = etEndDate.Month;
                    dayTemp = etEndDate.Day;
                    hourTemp = etEndDate.Hour;
                    minuteTemp = etEndDate.Minute;
                    etEndDate = new DateTime(t, monthTemp, dayTemp, hourTemp, minuteTemp, 0);
                }
                else
                {
                    // Failure sets bit 128 and the accent color.
                    eventsDateValueError |= 128;
                    etEndYearBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty end year box gets its placeholder in the hint color.
                if (etEndYearBox.Text.Length == 0)
                {
                    etEndYearBox.Text = Messages.Rok_RRRR;
                    etEndYearBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// End hour on leave: on success the color returns to normal, and anything outside 0–23
        /// becomes "00".
        /// </summary>
        private void EtEndHourBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etEndHourBox.Text, out t))
                {
                    etEndHourBox.ForeColor = normalText;
                    if (t > 23 || t < 0)
                    {
                        t = 0;
                        etEndHourBox.Text = t.ToString("D2");
                    }
                    yearTemp = etEndDate.Year;
                    monthTemp = etEndDate.Month;
                    dayTemp = etEndDate.Day;
                    hourTemp = etEndDate.Hour;
                    minuteTemp = etEndDate.Minute;
                    etEndDate = new DateTime(yearTemp, monthTemp, dayTemp, t, minuteTemp, 0);
                }
                else
                {
                    // Failure sets bit 256 and the accent color.
                    eventsDateValueError |= 256;
                    etEndHourBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty end hour box gets its placeholder in the hint color.
                if (etEndHourBox.Text.Length == 0)
                {
                    etEndHourBox.Text = Messages.Godziny_gg;
                    etEndHourBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// End minute on leave: on success the color returns to normal, and anything outside 0–59
        /// becomes "00".
        /// </summary>
        private void EtEndMinuteBox_Leave(object sender, EventArgs e)
        {
            if (eventsDateFilterActive)
            {
                int t;
                if (int.TryParse(etEndMinuteBox.Text, out t))
                {
                    etEndMinuteBox.ForeColor = normalText;
                    if (t > 59 || t < 0)
                    {
                        t = 0;
                        etEndMinuteBox.Text = t.ToString("D2");
                    }
                    yearTemp = etEndDate.Year;
                    monthTemp = etEndDate.Month;
                    dayTemp = etEndDate.Day;
                    hourTemp = etEndDate.Hour;
                    minuteTemp = etEndDate.Minute;
                    // Only the minute of etEndDate is replaced, with seconds zeroed.
                    etEndDate = new DateTime(yearTemp, monthTemp, dayTemp, hourTemp, t, 0);
                }
                else
                {
                    // Failure sets bit 512 and the accent color.
                    eventsDateValueError |= 512;
                    etEndMinuteBox.ForeColor = accentColor;
                }
            }
            else
            {
                // An empty end minute box gets its placeholder in the hint color.
                if (etEndMinuteBox.Text.Length == 0)
                {
                    etEndMinuteBox.Text = Messages.Minuty_mm;
                    etEndMinuteBox.ForeColor = ViewHelper.ThemeHelper.Get_color(themeId, ViewHelper.EInterfaceElement.HINT_TEXT);
                }
            }
        }

        /// <summary>
        /// Any box wired to this handler runs the same EventsFilterDateLeaveChecker call each time
        /// focus leaves it.
        /// </summary>
        private void EtUniversalBox_Leave(object sender, EventArgs e)
        {
            EventsFilterDateLeaveChecker();
        }
    }
}
