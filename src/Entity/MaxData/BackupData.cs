/*
 * BackupData holds one in-memory copy of a device's data: basic properties, plus output channels,
 * remotes and events, each in a dictionary keyed by its number. The constructor starts it with
 * four default output channels, content set to BackupContent.NONE and no error. The three list
 * getters do not enumerate their dictionaries. They probe keys from 1 up to a fixed limit, so
 * results come back in ascending key order and keys outside that range are left out.
 */
using System.Collections.Generic;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using PrivoZa.Properties;
namespace PrivoZa.Entity.MaxData {
    #region Класс BackupData.

    /// <summary>Класс BackupData состит из набора объектов всех классов данных.
    /// и обеспечивает создание полной копии всех данных БТ и последующее ее восстановление.</summary>
    internal class BackupData {

        public PrivozaBasicProperties basicProperties;
        /// <summary>
        /// Keyed by channel number; the constructor fills keys 1 to 4, and GetOutputChannelsList
        /// reads only those keys.
        /// </summary>
        public Dictionary<int, PrivozaOutputChannelProperties> outChannelsSettings;
        /// <summary>
        /// Keyed by remote number; GetRemotesList returns only entries under keys 1 to 1200.
        /// </summary>
        public Dictionary<int, PrivozaRemoteRecord> remotes;
        /// <summary>
        /// Keyed by event number; GetEventsList returns only entries under keys 1 to 10000.
        /// </summary>
        public Dictionary<int, PrivozaEventRecord> events;
        public BackupContent content;
        public bool error;

        /// <summary>Конструктор класса.</summary>
        public BackupData() {

            basicProperties = new PrivozaBasicProperties();

            outChannelsSettings = new Dictionary<int, PrivozaOutputChannelProperties>();
            remotes = new Dictionary<int, PrivozaRemoteRecord>();
            events = new Dictionary<int, PrivozaEventRecord>();

            // Для устройств типа PRIVOZA-01 устанавливаем дефалтные значения названия и 
            // времени активации каждого из четырех каналов.
            PrivozaOutputChannelProperties outputChannel = new PrivozaOutputChannelProperties();
            // Each default channel gets a number, the name Messages.Kanal followed by a space and
            // that number, and an activationTime of 10.
            outputChannel.number = 1;
            outputChannel.name = Messages.Kanal + " 1";
            outputChannel.activationTime = 10;
            // The key is taken from the channel's own number field, so key and number agree. The
            // indexer replaces any entry already stored under that key.
            outChannelsSettings[outputChannel.number] = outputChannel;

            outputChannel = new PrivozaOutputChannelProperties();
            outputChannel.number = 2;
            outputChannel.name = Messages.Kanal + " 2";
            outputChannel.activationTime = 10;
            outChannelsSettings[outputChannel.number] = outputChannel;

            outputChannel = new PrivozaOutputChannelProperties();
            outputChannel.number = 3;
            outputChannel.name = Messages.Kanal + " 3";
            outputChannel.activationTime = 10;
            outChannelsSettings[outputChannel.number] = outputChannel;

            outputChannel = new PrivozaOutputChannelProperties();
            outputChannel.number = 4;
            outputChannel.name = Messages.Kanal + " 4";
            outputChannel.activationTime = 10;
            outChannelsSettings[outputChannel.number] = outputChannel;

            content = BackupContent.NONE;
            error = false;
        } // End of BackupData().

        /// <summary>List all output channels.</summary>
        /// <returns>список выходных каналов.</returns>
        public List<PrivozaOutputChannelProperties> GetOutputChannelsList() {
            List<PrivozaOutputChannelProperties> result = new List<PrivozaOutputChannelProperties>();
            // Probes keys 1 to 4 in order, so the list is sorted by channel number. Missing keys
            // are skipped: keys {1, 3, 7} give channels 1 and 3 only.
            for (int i = 0; i < 4; ++i) {
                if (outChannelsSettings.ContainsKey(i + 1))
                    result.Add(outChannelsSettings[i + 1]);
            }
            return result;
        } // End of GetOutputChannelsList().

        /// <summary>Получение полного списка пультов.</summary>
        /// <returns>список пультов.</returns>
        public List<PrivozaRemoteRecord> GetRemotesList() {
            List<PrivozaRemoteRecord> result = new List<PrivozaRemoteRecord>();
            // The loop always makes 1200 lookups, whatever the dictionary size. It yields remotes
            // sorted by key and skips gaps.
            for (int i = 0; i < 1200; ++i) {
                if (remotes.ContainsKey(i + 1))
                    result.Add(remotes[i + 1]);
            }
            return result;
        } // End of GetRemotesList().

        /// <summary>Метод List all events.</summary>
        /// <returns>список событий.</returns>
        public List<PrivozaEventRecord> GetEventsList() {
            List<PrivozaEventRecord> result = new List<PrivozaEventRecord>();
            // The loop always makes 10000 lookups. Events under keys above 10000, or below 1,
            // never reach the result.
            for (int i = 0; i < 10000; ++i) {
                if (events.ContainsKey(i + 1))
                    result.Add(events[i + 1]);
            }
            return result;
        } // End of GetEventsList().
    }

    #endregion
}
