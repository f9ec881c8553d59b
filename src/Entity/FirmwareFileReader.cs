using System.IO;
using System.IO.Compression;

namespace PrivoZa.Entity
{
    /// <summary>
    /// The firmware file is a zip archive whose entries carry "part1" or "part2" in their names.
    /// The wanted part is extracted as &lt;temp&gt;/Privoza/firmware/&lt;part&gt;.bin and read in
    /// packets numbered from 1.
    /// </summary>
    static class FirmwareFileReader
    {
        private static readonly string firmwareFolder = Path.Combine(Path.GetTempPath(), "Privoza", "firmware");

        /// <summary>
        /// Rozpakowuje z archiwum plik wybranej części firmware.
        /// </summary>
        /// <param name="zipPath">Ścieżka do archiwum firmware</param>
        /// <param name="partName">"part1" lub "part2"</param>
        /// <returns>Wartość true, jeżeli archiwum zawiera plik tej części i został on rozpakowany.</returns>
        public static bool UnzipFirmwareFile(string zipPath, string partName)
        {
            bool result = false;
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipPath))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        if (entry.Name.Contains(partName))
                        {
                            Directory.CreateDirectory(firmwareFolder);
                            entry.ExtractToFile(GetFullFirmwareFilePath(partName), true);
                            result = true;
                            break;
                        }
                    }
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Zwraca ścieżkę do rozpakowanego pliku wybranej części firmware.
        /// </summary>
        /// <param name="partName">"part1" lub "part2"</param>
        public static string GetFullFirmwareFilePath(string partName)
        {
            return Path.Combine(firmwareFolder, partName + ".bin");
        }

        /// <summary>
        /// Zwraca liczbę pakietów o podanej wielkości potrzebnych do przesłania pliku.
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <param name="packetSize">Wielkość pakietu w bajtach</param>
        public static int GetPacketsCount(string filePath, int packetSize)
        {
            long length = new FileInfo(filePath).Length;
            return (int)((length + packetSize - 1) / packetSize);
        }

        /// <summary>
        /// Wczytuje pakiet o podanym numerze (liczonym od 1) do bufora.
        /// </summary>
        /// <param name="buffer">Bufor na dane pakietu</param>
        /// <param name="filePath">Ścieżka do pliku</param>
        /// <param name="packetNumber">Numer pakietu, od 1</param>
        /// <param name="packetSize">Wielkość pakietu w bajtach</param>
        /// <returns>Liczba wczytanych bajtów; 0 za końcem pliku.</returns>
        public static int ReadDataFromFile(ref byte[] buffer, string filePath, int packetNumber, int packetSize)
        {
            // The buffer is replaced by an array of exactly the bytes read, so a short last
            // packet is sent without padding. After the end it is left as it was.
            byte[] data;
            using (FileStream fs = File.OpenRead(filePath))
            using (BinaryReader br = new BinaryReader(fs))
            {
                fs.Seek((long)(packetNumber - 1) * packetSize, SeekOrigin.Begin);
                data = br.ReadBytes(packetSize);
            }

            if (data.Length > 0)
            {
                buffer = data;
            }
            return data.Length;
        }
    }
}
