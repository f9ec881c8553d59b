using System.Collections.Generic;
using System.IO;
using System.Text;
using PrivoZa.Entity.MaxData;

namespace PrivoZa.Entity
{
    /// <summary>
    /// Writes events as a CSV text file (UTF-8): the device line "name (serial)", then one line
    /// "date;time;description" per event, newest first, with date and time as the print of
    /// events shows them (PrintManager).
    /// </summary>
    static class EventsExportFileManager
    {
        /// <summary>
        /// Zapisuje zdarzenia do pliku.
        /// </summary>
        /// <param name="filePath">Docelowa lokalizacja pliku</param>
        /// <param name="deviceInfo">Opis odbiornika: nazwa (numer seryjny)</param>
        /// <param name="events">Lista zdarzeń</param>
        /// <returns>Wartość true, jeżeli plik został zapisany.</returns>
        public static bool ExportEventsData(string filePath, string deviceInfo, List<PrivozaEventRecord> events)
        {
            bool result = false;
            try
            {
                using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.UTF8))
                {
                    sw.WriteLine(deviceInfo);
                    for (int i = events.Count - 1; i >= 0; i--)
                    {
                        sw.WriteLine(events[i].dateTime.ToShortDateString() + ";" + events[i].dateTime.ToShortTimeString() + ";" + events[i].description.Replace("\r\n", " "));
                    }
                }
                result = true;
            }
            catch { }

            return result;
        }
    }
}
