/*
 * Contract for reading and saving BackupData at a file path, with both synchronous and Task-based
 * read and load variants, plus edits to remotes, basic settings and output settings and a query
 * for the current path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using PrivoZa.Entity.MaxData;

namespace PrivoZa.Entity
{
    interface IBackupManager
    {
        void SaveBackupData(string path, BackupData backupData, bool saveAndLoad = false);
        Task<BackupData> ReadBackupDataAsync(string path);
        BackupData ReadBackupData(string path);
        Task<BackupData> LoadDataFromFileAsync(string path);
        BackupData LoadDataFromFile(string path);
        void AddRemote(List<PrivozaRemoteRecord> remotes);
        void ModifyRemote(List<PrivozaRemoteRecord> remotes);
        void DeleteRemotes(List<int> records);
        void ModifyBasicSettings(PrivozaBasicProperties basicSettings);
        void ModifyOutputsSettings(List<PrivozaOutputChannelProperties> outputsSettings);
        string GetCurrentPath();
    }
}
