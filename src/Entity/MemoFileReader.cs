using System.Collections.Generic;
using System.IO;
using PrivoZa.Entity.MaxData;

namespace PrivoZa.Entity
{
    /// <summary>
    /// Reads a .RRF file: one remote per line in the receiver's own record form
    /// "&amp;3001=...&amp;30FF", as PrivozaRemoteRecord.DataToString writes it. Blank lines are
    /// skipped.
    /// </summary>
    class MemoFileReader
    {
        /// <summary>
        /// Wczytuje piloty z pliku .RRF.
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <returns>Lista pilotów; null, jeżeli pliku nie da się odczytać.</returns>
        public List<PrivozaRemoteRecord> ReadMemoFile(string filePath)
        {
            try
            {
                List<PrivozaRemoteRecord> remotes = new List<PrivozaRemoteRecord>();
                foreach (string line in File.ReadAllLines(filePath))
                {
                    if (!string.IsNullOrWhiteSpace(line))
                    {
                        remotes.Add(new PrivozaRemoteRecord(line));
                    }
                }
                return remotes;
            }
            catch
            {
                return null;
            }
        }
    }
}
