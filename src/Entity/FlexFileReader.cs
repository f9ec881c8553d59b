using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using DTM.CloudFlex.Models.Receivers.Controllers;
using Newtonsoft.Json;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;

namespace PrivoZa.Entity
{
    /// <summary>
    /// Reads and writes remotes in the cloud model. A .cfbi file is a JSON array of
    /// ReceiverController objects made and read through RemotesConverter; each object carries
    /// "$type" with its subclass (Standard, Standard433, Hex, ...), which gives the remote type
    /// back. A .zsp file is a zip archive whose first entry is such a document.
    /// </summary>
    class FlexFileReader
    {
        private readonly JsonSerializerSettings jsonSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

        /// <summary>
        /// Wczytuje piloty z pliku .cfbi.
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <returns>Lista pilotów; null, jeżeli pliku nie da się odczytać.</returns>
        public List<PrivozaRemoteRecord> ReadFlexFile(string filePath)
        {
            try
            {
                return ConvertFromJson(File.ReadAllText(filePath));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Wczytuje piloty z archiwum .zsp.
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <returns>Lista pilotów; null, jeżeli pliku nie da się odczytać.</returns>
        public List<PrivozaRemoteRecord> ReadZspFile(string filePath)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(filePath))
                using (StreamReader sr = new StreamReader(archive.Entries[0].Open()))
                {
                    return ConvertFromJson(sr.ReadToEnd());
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Zapisuje piloty do pliku .cfbi.
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <param name="remotes">Lista pilotów do zapisu</param>
        /// <param name="indented">Wartość true, jeżeli JSON ma być zapisany z wcięciami</param>
        public void SaveFlexFile(string filePath, List<PrivozaRemoteRecord> remotes, bool indented)
        {
            // Errors are not caught: the caller shows the exception's message.
            List<ReceiverController> flexRemotes = new List<ReceiverController>();
            foreach (PrivozaRemoteRecord remote in remotes)
            {
                flexRemotes.Add(RemotesConverter.ConvertMaxToFlex(remote));
            }
            File.WriteAllText(filePath, JsonConvert.SerializeObject(flexRemotes, indented ? Formatting.Indented : Formatting.None, jsonSettings));
        }

        private List<PrivozaRemoteRecord> ConvertFromJson(string json)
        {
            List<ReceiverController> flexRemotes = JsonConvert.DeserializeObject<List<ReceiverController>>(json, jsonSettings);
            List<PrivozaRemoteRecord> remotes = new List<PrivozaRemoteRecord>();
            foreach (ReceiverController flexRemote in flexRemotes)
            {
                remotes.Add(RemotesConverter.ConvertFlexToMax(flexRemote));
            }
            return remotes;
        }
    }
}
