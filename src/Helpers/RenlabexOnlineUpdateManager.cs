/*
 * Fetches update information from a web server whose base address is given to the constructor.
 * CheckConfigFileAsync downloads an index text file, finds the line matching a manufacturer,
 * device type and radio type, and stores that line's firmware file name in one of two fields.
 * GetFirmwareFileFromWeb reads those fields, so it has nothing to download until a matching check
 * has run. Every method runs its blocking network work inside Task.Run and absorbs failures,
 * returning a sentinel instead.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PrivoZa.Helpers
{
    class RenlabexOnlineUpdateManager
    {
        string configFileAddress = "";
        /// <summary>
        /// Set by CheckConfigFileAsync on a match and left empty otherwise; GetFirmwareFileFromWeb
        /// picks one of them by radio type.
        /// </summary>
        string firmwareFileName868 = "";
        string firmwareFileName433 = "";
        string whatNewAddress = "";
        string whatNewAddressLight = "";
        string whatNewAddressDark = "";

        string baseAddress = "";

        string configFileName = "privoza.txt";
        string whatNewFileName = "update_log.txt";
        string whatNewFileNameLight = "update_log_light.html";
        string whatNewFileNameDark = "update_log_dark.html";

        /// <summary>
        /// baseUrl is expected without a trailing slash because one is added before each file name;
        /// a base of x gives x, a slash, then the file name.
        /// </summary>
        public RenlabexOnlineUpdateManager(string baseUrl)
        {
            baseAddress = baseUrl;
            configFileAddress = baseUrl + "/" + configFileName;
            whatNewAddress = baseUrl + "/" + whatNewFileName;
            whatNewAddressLight = baseUrl + "/" + whatNewFileNameLight;
            whatNewAddressDark = baseUrl + "/" + whatNewFileNameDark;
        }

        /// <returns> Returns version of firmware update file available in internet -1 - no configuration file available </returns>
        public async Task<double> CheckConfigFileAsync(int manufacturerId, int deviceTypeId, int radioTypeId)
        {
            // All parsed values start at -1, so a failed download, a parse error or no matching
            // line leaves -1.0 as the result.
            int webManufacturer = -1;
            int webDeviceType = -1;
            int webRadioType = -1;
            double webFirmwareVersion = -1.0;
            double availableFirmwareVersion = -1.0;


            await Task.Run(() =>
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(configFileAddress);
                    req.Method = "GET";
                    // Timeout is in milliseconds, so the request gives up after five seconds and
                    // the catch below leaves the result at -1.
                    req.Timeout = 5000;

                    using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    {
                        using (Stream stream = resp.GetResponseStream())
                        {
                            System.Text.Encoding encode = System.Text.Encoding.ASCII;
                            byte[] buf = new byte[512];
                            String receivedText = String.Empty;
                            int count;

                            do
                            {
                                // Each Read asks for a single byte, which is decoded as ASCII and
                                // appended, until the stream reports its end by returning zero.
                                count = stream.Read(buf, 0, 1);


                                if (count > 0)
                                    receivedText += encode.GetString(buf, 0, count);
                            } while (count > 0);

                            String[] substrings = receivedText.Split('\n');

                            // A line too short or not in the expected format throws, and the outer
                            // catch then ends the whole scan, so later lines are never checked.
                            foreach (string str in substrings)
                            {
                                // Lines are fixed-width: two hex digits of manufacturer, two hex
                                // digits of device type, one decimal radio type, then two hex
                                // digits each for the whole and hundredths parts of the version,
                                // with the file name after the first colon. For example
                                // "0A1B1020F:f.bin" gives manufacturer 10, device type 27, radio
                                // type 1 and version 2 + 15/100 = 2.15.
                                webManufacturer = Convert.ToInt32(str.Substring(0, 2), 16);
                                webDeviceType = Convert.ToInt32(str.Substring(2, 2), 16);
                                webRadioType = Convert.ToInt32(str.Substring(4, 1));
                                webFirmwareVersion = Convert.ToInt32(str.Substring(5, 2), 16) + (Convert.ToInt32(str.Substring(7, 2), 16)) / 100.0;

                                if (webManufacturer == manufacturerId && webDeviceType == deviceTypeId && webRadioType == radioTypeId)
                                {
                                    // Radio types 0, 3 and 4 store the name in the 868 field, and
                                    // 1 and 2 in the 433 field. Any other matching type records
                                    // the version but no name. The first matching line wins.
                                    if (radioTypeId == 0 || radioTypeId == 3 || radioTypeId == 4)
                                        firmwareFileName868 = str.Substring(str.IndexOf(':') + 1);

                                    if (radioTypeId == 1 || radioTypeId == 2)
                                        firmwareFileName433 = str.Substring(str.IndexOf(':') + 1);

                                    availableFirmwareVersion = webFirmwareVersion;

                                    break;
                                }

                            }
                            stream.Close();
                        }
                        resp.Close();
                    }
                }

                catch
                {

                }
            });

            return availableFirmwareVersion;
        }

        /// <summary>
        /// Returns the local path of the firmware file, either freshly downloaded or kept after the
        /// user declined to overwrite it. It returns an empty string when no name is stored for
        /// this radio type, the name resolves outside the folder, the download is empty or anything
        /// throws.
        /// </summary>
        public async Task<string> GetFirmwareFileFromWeb(string localFilePath, int radioType)
        {
            string result = "";
            string webFileName = "";
            string firmwareFileAddress = baseAddress + "/";

            if (radioType == 0 || radioType == 3 || radioType == 4)
                webFileName = firmwareFileName868;

            if (radioType == 1 || radioType == 2)
                webFileName = firmwareFileName433;

            if (webFileName.Length > 0)
            {
                await Task.Run(() =>
                {
                    try
                    {
                        // Rejects names that resolve outside localFilePath, such as ones starting
                        // with "..\", before anything is written.
                        if (!IsInsideFolder(localFilePath, localFilePath + "\\" + webFileName))
                            return;

                        if (!File.Exists(localFilePath + "\\" + webFileName))
                        {
                            var webClient = new WebClient();
                            webClient.BaseAddress = firmwareFileAddress;
                            byte[] data = webClient.DownloadData(firmwareFileAddress + webFileName);

                            // An empty body writes no file and leaves the result empty.
                            if (data.Length != 0)
                            {
                                File.WriteAllBytes(localFilePath + "\\" + webFileName, data);
                                result = localFilePath + "\\" + webFileName;
                            }

                            webClient.Dispose();
                        }
                        else
                        {
                            // The Yes/No dialog is shown from the Task.Run worker thread.
                            // Answering No returns the existing file's path without downloading.
                            if (MessageBox.Show(Properties.Messages.Plik_juz_istnieje_Czy_chcesz_go_nadpisac, Properties.Messages.Uwaga, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                var webClient = new WebClient();
                                webClient.BaseAddress = firmwareFileAddress;
                                byte[] data = webClient.DownloadData(firmwareFileAddress + webFileName);

                                if (data.Length != 0)
                                {
                                    File.WriteAllBytes(localFilePath + "\\" + webFileName, data);
                                    result = localFilePath + "\\" + webFileName;
                                }

                                webClient.Dispose();
                            }
                            else
                            {
                                result = localFilePath + "\\" + webFileName;
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                });
            }

            return result;
        }

        /// <summary>
        /// Compares full paths, adding a trailing backslash to the folder so that a folder C:\fw
        /// does not match a file under C:\fw2. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string folderPath, string filePath)
        {
            string fullFolder = Path.GetFullPath(folderPath + "\\");
            string fullFile = Path.GetFullPath(filePath);
            return fullFile.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
        }

        public async Task<string> GetWhatNewFileFromWeb(string localFilePath)
        {
            string result = "";
            string firmwareFileAddress = baseAddress + "/";
            // The localFilePath argument is always replaced here, so the logs go to a fixed
            // subfolder of the user's roaming application data folder.
            localFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\";

            try
            {
                // Creating the folder first lets WriteAllBytes succeed on the first run. A failure
                // here is absorbed by the outer catch and returns an empty string.
                DirectoryInfo directory = new DirectoryInfo(localFilePath);
                if (!directory.Exists)
                {
                    directory.Create();
                }

                await Task.Run(() =>
                {
                    try
                    {
                        // Any old copy is deleted before downloading, so a failed download leaves
                        // no outdated log behind.
                        if (File.Exists(localFilePath + whatNewFileNameLight))
                        {
                            File.Delete(localFilePath + whatNewFileNameLight);
                        }

                        var webClient = new WebClient();
                        webClient.BaseAddress = baseAddress + "/";
                        byte[] data = webClient.DownloadData(whatNewAddressLight);

                        if (data.Length != 0)
                        {
                            File.WriteAllBytes(localFilePath + whatNewFileNameLight, data);
                            // The result gains "ok" for each log saved, giving "", "ok" or "okok".
                            // Both downloads share one try, so if the light one throws the dark
                            // one is not attempted.
                            result += "ok";
                        }
                        webClient.Dispose();

                        if (File.Exists(localFilePath + whatNewFileNameDark))
                        {
                            File.Delete(localFilePath + whatNewFileNameDark);
                        }

                        webClient = new WebClient();
                        webClient.BaseAddress = baseAddress + "/";
                        data = webClient.DownloadData(whatNewAddressDark);

                        if (data.Length != 0)
                        {
                            File.WriteAllBytes(localFilePath + whatNewFileNameDark, data);
                            result += "ok";
                        }

                        webClient.Dispose();
                    }
                    catch
                    {
                    }
                });
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Fixed address of the application version file, independent of the base address given to
        /// the constructor.
        /// </summary>
        static string appVersionPath = "http://firmware.example/firmware/BT_Control/btcontrol.txt";

        /// <summary>
        /// Returns 1 when the file cannot be read or holds no parsable version line.
        /// </summary>
        public static async Task<double> GetAvailableAppVersion()
        {
            double availableVersion = 1;

            await Task.Run(() =>
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create(appVersionPath);
                    req.Method = "GET";
                    req.Timeout = 5000;

                    using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    {
                        using (Stream stream = resp.GetResponseStream())
                        {
                            System.Text.Encoding encode = System.Text.Encoding.ASCII;
                            byte[] buf = new byte[2];
                            String receivedText = String.Empty;
                            int count;

                            do
                            {
                                count = stream.Read(buf, 0, 1);


                                if (count > 0)
                                    receivedText += encode.GetString(buf, 0, count);
                            } while (count > 0);

                            String[] substrings = receivedText.Split('\n');

                            foreach (string str in substrings)
                            {
                                // The loop does not stop at a match, so the last parsable "ver:"
                                // line wins. Substring(4) drops the first four characters, so the
                                // value is expected to follow "ver:" at the start of the line.
                                if (str.Contains("ver:"))
                                {
                                    try
                                    {
                                        // Commas become dots and the invariant culture is used, so
                                        // "ver: 2,5" and "ver:2.5" both give 2.5. An unparsable
                                        // value keeps the previous one.
                                        availableVersion = Convert.ToDouble(str.Substring(4).Trim().Replace(',', '.'), CultureInfo.InvariantCulture);
                                    }
                                    catch
                                    { }
                                }
                            }

                            stream.Close();
                        }
                        resp.Close();
                    }
                }
                catch
                { }
            });
            return availableVersion;
        }
    }
}
