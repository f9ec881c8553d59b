/*
 * Keeps a list of remembered devices in an XML file written with DataContractSerializer under the
 * user's application-data folder. Each device is keyed by its 64-bit MAC and holds a PIN, a name
 * and a timestamp. Every public method first reloads the whole list from disk, changes it in
 * memory and then writes the whole list back, so the file is the only lasting state. A missing or
 * unreadable file reads as null: AddDeviceToList treats that as an empty list, and the other
 * methods treat it as "device not found".
 */
using PrivoZa.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace PrivoZa.Entity
{
    class FileRememberdManager : IRememberedManager
    {
        /// <summary>
        /// Holds the list from the most recent load; each public call overwrites it first, so
        /// nothing depends on it between calls.
        /// </summary>
        private RememberedDeviceList fileData;
        private string fileName = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Privoza\maxlist.dat";
        private bool pathStatus = false;

        public FileRememberdManager()
        {
            // The folder is everything before the last backslash of fileName; it is created if
            // missing, any failure is swallowed, and later saves into a missing folder end in
            // SaveDataToFile returning false.
            DirectoryInfo di = new DirectoryInfo((fileName.Substring(0, fileName.LastIndexOf('\\'))));
            if (!di.Exists)
            {
                try
                {
                    di.Create();
                    // pathStatus becomes true only when this constructor created the folder
                    // itself.
                    pathStatus = true;
                }
                catch
                {
                    pathStatus = false;
                }
            }
        }

        public bool AddDeviceToList(ulong mac, int pin, string name)
        {
            bool result = false;
            // The timestamp is taken from the local clock at the moment of the call.
            RememberedDevice tempDevice = new RememberedDevice(mac, pin, name, DateTime.Now);

            fileData = ReadDataFromFile(fileName);

            try
            {
                if (fileData == null)
                {
                    fileData = new RememberedDeviceList();
                }

                // If Add throws, for example for a MAC that is already stored, the catch returns
                // false and the file is not rewritten; replacing an existing entry is done by
                // UpdateDeviceOnList.
                fileData.deviceList.Add(tempDevice.mac, tempDevice);
                result = SaveDataToFile(fileData, fileName);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public bool CheckForDeviceExist(ulong mac)
        {
            bool result = false;

            fileData = ReadDataFromFile(fileName);

            if (fileData != null)
            {
                if (fileData.deviceList.ContainsKey(mac))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }

        public int GetDevicePin(ulong mac)
        {
            // -1 stands both for an unknown MAC and for a file that could not be read.
            int result = -1;

            fileData = ReadDataFromFile(fileName);

            if (fileData != null)
            {
                if (fileData.deviceList.ContainsKey(mac))
                {
                    result = fileData.deviceList[mac].pin;
                }
            }

            return result;
        }

        public bool RemoveDeviceFromList(ulong mac)
        {
            bool result = false;

            fileData = ReadDataFromFile(fileName);

            if (fileData != null)
            {
                // The list is saved only when Remove actually removed an entry, so an unknown MAC
                // returns false and leaves the file untouched.
                result = fileData.deviceList.Remove(mac);

                if (result)
                {
                    result = SaveDataToFile(fileData, fileName);
                }
            }

            return result;
        }

        public bool UpdateDeviceOnList(ulong mac, int pin, string name)
        {
            bool result = false;

            RememberedDevice tempDevice = new RememberedDevice(mac, pin, name, DateTime.Now);

            fileData = ReadDataFromFile(fileName);

            try
            {
                // Nothing is written when the file could not be read; otherwise the indexer either
                // inserts a new MAC or replaces the stored entry with the new PIN, name and
                // current time.
                if (fileData != null)
                {
                    fileData.deviceList[tempDevice.mac] = tempDevice;
                    result = SaveDataToFile(fileData, fileName);
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns null when the file is missing or cannot be deserialized.
        /// </summary>
        public RememberedDeviceList GetDeviceList()
        {
            fileData = ReadDataFromFile(fileName);
            return fileData;
        }


        /// <summary>
        /// Metoda odczytuje liste zapamietanych urzadzen z pliku.
        /// </summary>
        /// <param name="path">Sciezka przechowywania pliku.</param>
        private RememberedDeviceList ReadDataFromFile(string path)
        {
            // Any failure, such as a missing file or content that does not deserialize, yields
            // null instead of an exception.
            RememberedDeviceList tempList = null;
            DataContractSerializer serializer = new DataContractSerializer(typeof(RememberedDeviceList));

            try
            {
                using (Stream stream = File.OpenRead(fileName))
                {
                    tempList = (RememberedDeviceList)serializer.ReadObject(stream);
                }
            }
            catch (Exception) { tempList = null; }

            return tempList;
        }

        /// <summary>
        /// Metoda zapisuje liste zaparietnych urzadzen do pliku.
        /// </summary>
        private bool SaveDataToFile(RememberedDeviceList dataToWrite, string path)
        {
            bool result = true;

            DataContractSerializer serializer = new DataContractSerializer(typeof(RememberedDeviceList));

            try
            {
                // FileMode.Create creates the file or truncates an existing one, and
                // FileShare.None keeps other handles out while the list is written.
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    serializer.WriteObject(fs, dataToWrite);
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }
    }
}
