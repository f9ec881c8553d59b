/*
 * Writes a printable HTML report of one BackupData object to a fixed preview.html file in the
 * user's application-data folder, replacing any earlier report. PrintMaxData first writes a header
 * with the device name, serial number and current time. It then writes one table for each section
 * whose flag is set in data.content and whose data is present: basic properties, output channels,
 * remotes and events. AddTwoColumnRow formats label/value rows, and GetModeName turns an internal
 * action code into a localized label for the remote columns. Any exception while writing is
 * swallowed and shows up only as a false result.
 */
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Properties;
using PrivoZa.ViewHelper;
using System;
using System.Collections.Generic;
using System.IO;

namespace PrivoZa.Entity
{
    class PrintManager
    {
        /// <summary>
        /// The folder path ends with a backslash, so fileName can be appended to it directly.
        /// </summary>
        private string previewFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Privoza\preview\";
        private string fileName = "preview.html";

        public PrintManager()
        {
        }

        public bool PrintMaxData(BackupData data)
        {
            bool result = false;
            try
            {
                // The preview folder is checked and created on every call, so the report still
                // works if the folder was deleted between prints.
                DirectoryInfo di = new DirectoryInfo(previewFilePath);
                if(!di.Exists)
                {
                    di.Create();
                }

                // File.CreateText replaces any earlier preview; the writer is closed only at the
                // end of the try block.
                StreamWriter sw = File.CreateText(previewFilePath + fileName);

                sw.WriteLine("<!DOCTYPE html>");
                sw.WriteLine("<html>");
                sw.WriteLine("<head>");
                sw.WriteLine("<meta charset=\"utf-8\" />");
                // The inline stylesheet gives every cell a border, collapsed borders, padding and
                // centered text, so the row-building code below emits only bare tr/th/td tags.
                sw.WriteLine("<style>table, th, td {border: 1px solid rgb(4,61,120);");
                sw.WriteLine("border-collapse: collapse; background-color:white;}");
                sw.WriteLine("th, td {padding: 5px;");
                sw.WriteLine("text-align: center;}");
                sw.WriteLine("</style>");
                sw.WriteLine("</head>");
                sw.WriteLine("<body style=\"background-color:rgb(255,255,255); color:rgb(0,0,0);\">");
                // All labels come from the Messages resources, so the report follows the UI
                // language; the creation time uses the current culture's default DateTime format.
                sw.WriteLine("<p style=\"font-size:14px; padding-top:50px;\">" + Messages.Autor + "<b>: " + data.basicProperties.deviceName + " (" + data.basicProperties.serialNumber + ")  </b><br/>" + Messages.Data_utworzenia + "<b>: " + DateTime.Now.ToString() + "</b> </p>");

                // Each section needs both its bit in data.content and a non-null data member; if
                // either is missing, the whole section, heading included, is left out.
                if ((data.content & BackupContent.BASIC_PROPERTIES) != 0 && data.basicProperties != null)
                {
                    PrivozaBasicProperties bp = data.basicProperties;

                    sw.WriteLine("<h3 style=\"text-align:center;\">" + Messages.Ustawienia_podstawowe + "</h3>");
                    sw.WriteLine("<p style=\"text-align:center;\">");
                    sw.WriteLine("<table style=\"width:90%; text-align:center;\">");
                    sw.WriteLine(AddTwoColumnRow(Messages.Numer_odbiornika, bp.serialNumber));
                    sw.WriteLine(AddTwoColumnRow(Messages.Nazwa_odbiornika, bp.deviceName));
                    // The PIN is printed as four uppercase hex digits; for example 4660 becomes
                    // "1234".
                    sw.WriteLine(AddTwoColumnRow(Messages.Kod_pin, bp.pin.ToString("X4")));

                    // The value 65535 is printed as Messages.Wylaczony instead of a hex code; any
                    // other value is formatted like the PIN.
                    if (bp.galacticCode == 65535)
                        sw.WriteLine(AddTwoColumnRow(Messages.Kod_galactic, Messages.Wylaczony));
                    else
                        sw.WriteLine(AddTwoColumnRow(Messages.Kod_galactic, bp.galacticCode.ToString("X4")));

                    if (bp.globalRemotesAddingLock)
                        sw.WriteLine(AddTwoColumnRow(Messages.Globalna_blokada_zdalnego_dopisywania_pilotow, Messages.Tak));
                    else
                        sw.WriteLine(AddTwoColumnRow(Messages.Globalna_blokada_zdalnego_dopisywania_pilotow, Messages.Nie));

                    if (bp.autoSummerTime)
                        sw.WriteLine(AddTwoColumnRow(Messages.Automatyczna_zmiana_czasu_na_letni, Messages.Tak));
                    else
                        sw.WriteLine(AddTwoColumnRow(Messages.Automatyczna_zmiana_czasu_na_letni, Messages.Nie));

                    // The version is formatted with two decimals in the current culture, and any
                    // comma is then turned into a dot; for example 1.5 under a comma-decimal
                    // culture gives "1,50", which is printed as "1.50".
                    sw.WriteLine(AddTwoColumnRow(Messages.Wersja_firmware, bp.firmwareVersion.ToString("F2").Replace(',', '.')));

                    sw.WriteLine("</table>");
                    sw.WriteLine("</p>");
                }

                if ((data.content & BackupContent.OUTPUT_SETTINGS) != 0 && data.outChannelsSettings != null)
                {
                    sw.WriteLine("<h3 style=\"text-align:center;\">" + Messages.Kanaly_wyjsciowe + "</h3>");
                    sw.WriteLine("<p style=\"text-align:center;\">");
                    sw.WriteLine("<table style=\"width:90%; text-align:center;\">");
                    // The header row has six columns, and every channel row below emits exactly
                    // six cells in the same order.
                    sw.WriteLine("<tr><th>" + Messages.Numer + "</th><th style=\"width:30%\">" + Messages.Opis + "</th><th>" + Messages.Tryb + "</th><th>" + Messages.Czas_aktywacji + "</th><th>" + Messages.Zapamietaj_stan_bistabilny + "</th><th>" + Messages.Podwojne_wcisniecie + "</th></tr>");

                    foreach (PrivozaOutputChannelProperties ocp in data.GetOutputChannelsList())
                    {
                        string col1 = ocp.number.ToString();
                        string col2 = ocp.name;
                        string col3 = "";
                        // A mode value that matches none of the three known modes leaves the mode
                        // cell empty.
                        if (ocp.mode == (int)DeviceModes.Bistable) col3 = Messages.Bistabilny;
                        if (ocp.mode == (int)DeviceModes.Monostable) col3 = Messages.Monostabilny;
                        if (ocp.mode == (int)DeviceModes.Momentary) col3 = Messages.Chwilowy;
                        string col4 = ActivationTimeConverter.GetChannelActivationTime(ocp.activationTime);
                        // The activation time is blanked for bistable and momentary channels, so
                        // only monostable channels, or modes not matched above, show a time.
                        if (ocp.mode == (int)DeviceModes.Bistable || ocp.mode == (int)DeviceModes.Momentary)
                            col4 = "";
                        string col5 = "";
                        if (ocp.rememberOutState)
                            col5 = Messages.Tak;
                        else
                            col5 = Messages.Nie;
                        string col6 = "";
                        if (ocp.doubleClick)
                            col6 = Messages.Tak;
                        else
                            col6 = Messages.Nie;

                        sw.WriteLine("<tr><td>" + col1 + "</td><td>" + col2 + "</td><td>" + col3 + "</td><td>" + col4 + "</td><td>" + col5 + "</td><td>" + col6 + "</td></tr>");
                    }

                    sw.WriteLine("</table>");
                    sw.WriteLine("</p>");
                }

                if ((data.content & BackupContent.REMOTES) != 0 && data.remotes != null)
                {
                    sw.WriteLine("<h3 style=\"text-align:center;\">" + Messages.Piloty + "</h3>");
                    sw.WriteLine("<p style=\"font-size:12px; text-align:center;\">");
                    sw.WriteLine("<table style=\"width:90%; text-align:center;\">");
                    // There are ten columns: record, serial, description, type, the two lock
                    // flags, and then one column for each output channel K1 to K4.
                    sw.WriteLine("<tr><th>" + Messages.Rekord + "</th><th>" + Messages.Numer + "</th><th style=\"width:30%\">" + Messages.Opis + "</th><th>" + Messages.Typ + "</th><th>" + Messages.Blokada_dodawania + "</th><th>" + Messages.Blokada_administracyjna + "</th><th style=\"width:15%\">K1</th><th style=\"width:15%\">K2</th><th style=\"width:15%\">K3</th><th style=\"width:15%\">K4</th></tr>");

                    foreach (PrivozaRemoteRecord rr in data.GetRemotesList())
                    {
                        string col1 = rr.record.ToString();
                        string col2 = rr.serial.ToString();
                        string col3 = rr.description;
                        string col4 = rr.TypeToString();
                        string col5;
                        string col6;

                        // For each of the four channels, button numbers are collected into three
                        // lists, one for each action (LAUNCH, ALWAYS_ON, ALWAYS_OFF), before being
                        // turned into cell text.
                        List<int> col7_Ch1_TOGGLE = new List<int>();
                        List<int> col7_Ch1_ON = new List<int>();
                        List<int> col7_Ch1_OFF = new List<int>();
                        List<int> col8_Ch2_TOGGLE = new List<int>();
                        List<int> col8_Ch2_ON = new List<int>();
                        List<int> col8_Ch2_OFF = new List<int>();
                        List<int> col9_Ch3_TOGGLE = new List<int>();
                        List<int> col9_Ch3_ON = new List<int>();
                        List<int> col9_Ch3_OFF = new List<int>();
                        List<int> col10_Ch4_TOGGLE = new List<int>();
                        List<int> col10_Ch4_ON = new List<int>();
                        List<int> col10_Ch4_OFF = new List<int>();

                        string col7 = "";
                        string col8 = "";
                        string col9 = "";
                        string col10 = "";

                        if (rr.remoteAddingLock)
                            col5 = Messages.Tak;
                        else
                            col5 = Messages.Nie;

                        if (rr.administrativeLock)
                            col6 = Messages.Tak;
                        else
                            col6 = Messages.Nie;

                        // Each binding holds one button's action for every channel in
                        // channelAction[0] to [3]. A button can therefore appear in different
                        // lists for different channels, and an action code matching none of the
                        // three leaves the button out of that channel's cell.
                        foreach (PrivozaButtonActionBindings bab in rr.buttonsBindings)
                        {
                            //CH1 - Calculate column 7

                            if (bab.channelAction[0] == (int)Controller.DataField.eBC.LAUNCH)
                                col7_Ch1_TOGGLE.Add(bab.buttonNumber);

                            if (bab.channelAction[0] == (int)Controller.DataField.eBC.ALWAYS_OFF)
                                col7_Ch1_OFF.Add(bab.buttonNumber);

                            if (bab.channelAction[0] == (int)Controller.DataField.eBC.ALWAYS_ON)
                                col7_Ch1_ON.Add(bab.buttonNumber);

                            //CH2 - Calculate column 8

                            if (bab.channelAction[1] == (int)Controller.DataField.eBC.LAUNCH)
                                col8_Ch2_TOGGLE.Add(bab.buttonNumber);

                            if (bab.channelAction[1] == (int)Controller.DataField.eBC.ALWAYS_OFF)
                                col8_Ch2_OFF.Add(bab.buttonNumber);

                            if (bab.channelAction[1] == (int)Controller.DataField.eBC.ALWAYS_ON)
                                col8_Ch2_ON.Add(bab.buttonNumber);

                            //CH3 - Calculate column 9

                            if (bab.channelAction[2] == (int)Controller.DataField.eBC.LAUNCH)
                                col9_Ch3_TOGGLE.Add(bab.buttonNumber);

                            if (bab.channelAction[2] == (int)Controller.DataField.eBC.ALWAYS_OFF)
                                col9_Ch3_OFF.Add(bab.buttonNumber);

                            if (bab.channelAction[2] == (int)Controller.DataField.eBC.ALWAYS_ON)
                                col9_Ch3_ON.Add(bab.buttonNumber);

                            //CH4 - Calculate culumn 10

                            if (bab.channelAction[3] == (int)Controller.DataField.eBC.LAUNCH)
                                col10_Ch4_TOGGLE.Add(bab.buttonNumber);

                            if (bab.channelAction[3] == (int)Controller.DataField.eBC.ALWAYS_OFF)
                                col10_Ch4_OFF.Add(bab.buttonNumber);

                            if (bab.channelAction[3] == (int)Controller.DataField.eBC.ALWAYS_ON)
                                col10_Ch4_ON.Add(bab.buttonNumber);
                        }

                        // A cell lists the LAUNCH group first, then ALWAYS_ON, then ALWAYS_OFF:
                        // each group is a label, " - ", and the button numbers, every number
                        // followed by ", ". For example, buttons 1 and 3 on LAUNCH and button 2 on
                        // ALWAYS_ON give the Messages.Wyzwol text + " - 1, 3, " and then the
                        // Messages.Tylko_zalacz text + " - 2, ".
                        if (col7_Ch1_TOGGLE.Count > 0)
                        {
                            col7 += GetModeName(3) + " - ";
                            foreach (int bNumber in col7_Ch1_TOGGLE)
                            {
                                col7 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col7_Ch1_ON.Count > 0)
                        {
                            col7 += GetModeName(1) + " - ";
                            foreach (int bNumber in col7_Ch1_ON)
                            {
                                col7 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col7_Ch1_OFF.Count > 0)
                        {
                            col7 += GetModeName(2) + " - ";
                            foreach (int bNumber in col7_Ch1_OFF)
                            {
                                col7 += bNumber.ToString() + ", ";
                            }
                        }

                        // Channels 2, 3 and 4 are built the same way: LAUNCH lists use
                        // GetModeName(3), ALWAYS_ON lists use 1 and ALWAYS_OFF lists use 2.
                        if (col8_Ch2_TOGGLE.Count > 0)
                        {
                            col8 += GetModeName(3) + " - ";
                            foreach (int bNumber in col8_Ch2_TOGGLE)
                            {
                                col8 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col8_Ch2_ON.Count > 0)
                        {
                            col8 += GetModeName(1) + " - ";
                            foreach (int bNumber in col8_Ch2_ON)
                            {
                                col8 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col8_Ch2_OFF.Count > 0)
                        {
                            col8 += GetModeName(2) + " - ";
                            foreach (int bNumber in col8_Ch2_OFF)
                            {
                                col8 += bNumber.ToString() + ", ";
                            }
                        }

                        if (col9_Ch3_TOGGLE.Count > 0)
                        {
                            col9 += GetModeName(3) + " - ";
                            foreach (int bNumber in col9_Ch3_TOGGLE)
                            {
                                col9 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col9_Ch3_ON.Count > 0)
                        {
                            col9 += GetModeName(1) + " - ";
                            foreach (int bNumber in col9_Ch3_ON)
                            {
                                col9 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col9_Ch3_OFF.Count > 0)
                        {
                            col9 += GetModeName(2) + " - ";
                            foreach (int bNumber in col9_Ch3_OFF)
                            {
                                col9 += bNumber.ToString() + ", ";
                            }
                        }

                        if (col10_Ch4_TOGGLE.Count > 0)
                        {
                            col10 += GetModeName(3) + " - ";
                            foreach (int bNumber in col10_Ch4_TOGGLE)
                            {
                                col10 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col10_Ch4_ON.Count > 0)
                        {
                            col10 += GetModeName(1) + " - ";
                            foreach (int bNumber in col10_Ch4_ON)
                            {
                                col10 += bNumber.ToString() + ", ";
                            }
                        }
                        if (col10_Ch4_OFF.Count > 0)
                        {
                            col10 += GetModeName(2) + " - ";
                            foreach (int bNumber in col10_Ch4_OFF)
                            {
                                col10 += bNumber.ToString() + ", ";
                            }
                        }

                        // Rows follow the order of GetRemotesList, and the cell order matches the
                        // ten header columns.
                        sw.WriteLine("<tr><td>" + col1 + "</td><td>" + col2 + "</td><td>" + col3 + "</td><td>" + col4 + "</td><td>" + col5 + "</td><td>" + col6 + "</td><td>" + col7 + "</td><td>" + col8 + "</td><td>" + col9 + "</td><td>" + col10 + "</td></tr>");
                    }

                    sw.WriteLine("</table>");
                    sw.WriteLine("</p>");
                }

                if ((data.content & BackupContent.EVENTS) != 0 && data.events != null)
                {
                    sw.WriteLine("<h3 style=\"text-align:center;\">" + Messages.Zdarzenia + "</h3>");
                    sw.WriteLine("<p style=\"text-align:center;\">");
                    sw.WriteLine("<table style=\"width:90%; text-align:center;\">");
                    // There are three columns: date, time and description.
                    sw.WriteLine("<tr><th>" + Messages.Data + "</th><th>" + Messages.Godzina + "</th><th style=\"width:60%\">" + Messages.Opis + "</th></tr>");

                    List<PrivozaEventRecord> erList = data.GetEventsList();

                    // The loop runs from the last element to the first, so events appear in
                    // reverse of GetEventsList order; a list [e1, e2, e3] is printed as e3, e2,
                    // e1.
                    for(int i=erList.Count-1;i>=0;i--)
                    {
                        // The short date and short time patterns come from the current culture.
                        string col1 = erList[i].dateTime.ToShortDateString();
                        string col2 = erList[i].dateTime.ToShortTimeString();
                        string col3 = erList[i].description;

                        sw.WriteLine("<tr><td>" + col1 + "</td><td>" + col2 + "</td><td>" + col3 + "</td></tr>");
                    }

                    sw.WriteLine("</table>");
                    sw.WriteLine("</p>");
                }

                sw.WriteLine("</body>");
                sw.WriteLine("</html>");

                // Closing the writer flushes the buffered text to disk; result becomes true only
                // after that.
                sw.Close();

                result = true;
            }
            catch { }

            // Any exception, from creating the folder to a failed write, lands in the empty catch,
            // and the method then returns false.
            return result;
        }

        #region PRIVATE METHODS

        /// <summary>
        /// The label cell is bold and the value cell plain; this is used for the key/value table of
        /// basic properties.
        /// </summary>
        private string AddTwoColumnRow(string column1, string column2)
        {
            return "<tr><td><b>" + column1 + "</b></td><td>" + column2 + "</td></tr>";
        }

        #endregion

        #region Manual Action Configuration Conversion
        /// <summary>
        /// Maps the codes used in the remote columns to localized labels: 1 is Tylko_zalacz, 2 is
        /// Tylko_wylacz and 3 is Wyzwol; 0 and any other value give an empty string.
        /// </summary>
        private string GetModeName(int mode)
        {
            string txt = "";

            switch (mode)
            {
                case 0: txt = ""; break;
                case 1: txt = Messages.Tylko_zalacz; break;
                case 2: txt = Messages.Tylko_wylacz; break;
                case 3: txt = Messages.Wyzwol; break;
            }

            return txt;
        }
        #endregion
    }
}
