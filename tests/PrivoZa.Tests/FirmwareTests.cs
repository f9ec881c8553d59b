/*
 * Runs the firmware jobs and the program's own version check against a local Python web server
 * that is set as the default HTTP proxy. WebServer is a class fixture shared by every test of a
 * class. It finds serve.py by walking up from the test binaries, starts it, and reads the chosen
 * port from the first line the script prints. FirmwareTests drives a StartPresenter whose two
 * screens are one Recorder on the sample receiver. Each test logs in, waits for the version check,
 * calls one firmware action and asserts on the recorded calls. Dispose puts back the proxy, the
 * connection and any what's new pages a test overwrote.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using PrivoZa.Entity.MaxData;
using PrivoZa.Presentation;
using PrivoZa.ViewHelper;
using Xunit;

namespace PrivoZa.Tests
{
    /// <summary>
    /// The web stand-in (stubs/web/serve.py) on a free port; the program's requests reach it
    /// through WebRequest.DefaultWebProxy, as they would through http_proxy.
    /// </summary>
    public sealed class WebServer : IDisposable
    {
        /// <summary>
        /// The python3 process, which stays up until Dispose kills it.
        /// </summary>
        readonly Process process;
        /// <summary>
        /// Captured when the fixture is built, before the constructor replaces it, so Dispose can
        /// restore the process-wide proxy.
        /// </summary>
        readonly IWebProxy previousProxy = WebRequest.DefaultWebProxy;
        public readonly string Root;
        public readonly WebProxy Proxy;

        public WebServer()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder at a time until a folder holds stubs/web/serve.py. TrimEnd drops
            // the trailing separator of BaseDirectory; without it, GetDirectoryName would return
            // the same folder again instead of its parent.
            while (!File.Exists(Path.Combine(dir, "stubs", "web", "serve.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Root = Path.Combine(dir, "stubs", "web");
            // With argument 0, the server runs on the port it reports on its first output line.
            // The script path is quoted so that a path with spaces stays a single argument.
            process = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Root, "serve.py") + "\" 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Blocks until the server prints its port. From then on, every request the program
            // makes through the default proxy reaches this server.
            Proxy = new WebProxy("http://127.0.0.1:" + process.StandardOutput.ReadLine().Trim());
            WebRequest.DefaultWebProxy = Proxy;
        }

        /// <summary>A proxy address where nothing listens: the server as if stopped.</summary>
        public static WebProxy Stopped()
        {
            // Binding to port 0 lets the system pick a free port. Stopping the listener at once
            // leaves that port closed, so a request through this proxy fails to connect.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            // The proxy is restored first, so no later request is sent to the killed server.
            WebRequest.DefaultWebProxy = previousProxy;
            process.Kill();
            // Waits at most five seconds for the exit before the process handle is released.
            process.WaitForExit(5000);
            process.Dispose();
        }
    }

    /// <summary>
    /// Firmware jobs of the configuration page with the sample receiver and the web stand-in:
    /// available version, download, update, what's new.
    /// </summary>
    public class FirmwareTests : IClassFixture<WebServer>, IDisposable
    {
        // Where the presenter keeps the what's new pages; the program builds the path with "\\".
        static readonly string WhatNewFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Privoza\\";
        /// <summary>
        /// The light and dark pages. Their contents before the test are saved and written back in
        /// Dispose.
        /// </summary>
        static readonly string[] WhatNewFiles = { WhatNewFolder + "update_log_light.html", WhatNewFolder + "update_log_dark.html" };

        readonly WebServer web;
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
        /// <summary>
        /// null marks a page that did not exist, so Dispose deletes it instead of rewriting it.
        /// </summary>
        readonly byte[][] savedWhatNew = WhatNewFiles.Select(f => File.Exists(f) ? File.ReadAllBytes(f) : null).ToArray();
        /// <summary>
        /// Lets Dispose remove the folder again if a test created it and left it empty.
        /// </summary>
        readonly bool whatNewFolderExisted = Directory.Exists(WhatNewFolder);
        readonly Recorder screen = new Recorder();
        readonly StartPresenter presenter;

        public FirmwareTests(WebServer web)
        {
            this.web = web;
            // Set again for every test, because a download test switches the proxy to a stopped
            // address.
            WebRequest.DefaultWebProxy = web.Proxy;
            SampleReceiver.Use();
            Directory.CreateDirectory(dir);
            // One Recorder serves as both of the presenter's views, so all of its calls land in
            // one log.
            presenter = new StartPresenter(screen, screen);
        }

        public void Dispose()
        {
            // Returns to the start screen and disconnects before any files are put back.
            presenter.FromStartView_ShowStartScreen();
            presenter.FromDisconnectTab_DisconnectDevice(true);
            // A test may have left the stopped proxy in place.
            WebRequest.DefaultWebProxy = web.Proxy;
            Directory.Delete(dir, true);
            // The presenter may still be writing a page it has downloaded.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                // SpinUntil retries the whole restore for up to five seconds. An IOException from
                // a page still held open counts as "not yet", and the Assert fails with its
                // message if time runs out.
                try
                {
                    for (int i = 0; i < WhatNewFiles.Length; i++)
                    {
                        if (savedWhatNew[i] != null) File.WriteAllBytes(WhatNewFiles[i], savedWhatNew[i]);
                        else if (File.Exists(WhatNewFiles[i])) File.Delete(WhatNewFiles[i]);
                    }
                    return true;
                }
                catch (IOException)
                {
                    return false;
                }
            }, 5000), "the what's new pages stay in use");
            // The folder is removed only if it did not exist before the test and nothing is left
            // in it.
            if (!whatNewFolderExisted && Directory.Exists(WhatNewFolder) && !Directory.EnumerateFileSystemEntries(WhatNewFolder).Any())
                Directory.Delete(WhatNewFolder);
        }

        /// <summary>Search, pick the sample receiver, log in and wait for the web check.</summary>
        void ConnectAndSync()
        {
            SampleReceiver.LogIn(presenter, screen);
            // Waits for the remotes sheet and then for the available version, so both the receiver
            // data and the web answer are recorded before the test continues.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet));
            screen.WaitFor(nameof(Recorder.ShowAvailableVersion));
        }

        /// <summary>
        /// Expected texts come from MessageManager itself, so no message wording is written in the
        /// tests.
        /// </summary>
        static string Message(EMaxMessages m) => MessageManager.GetMessage(m);

        /// <summary>The warnings shown after the wait window of the download closed.</summary>
        string[] WarningsAfterDownload()
        {
            // Waits for the first warning and then gives another 200 ms for any further one. All
            // warning texts are then collected, so an unexpected extra warning makes the
            // comparison fail.
            screen.WaitFor(nameof(Recorder.ShowWarningMessage));
            Thread.Sleep(200);
            return screen.Calls(nameof(Recorder.ShowWarningMessage)).Select(a => (string)a[0]).ToArray();
        }

        [Fact]
        public void AvailableVersionShowsBesideTheCurrentOne()
        {
            ConnectAndSync();

            // The receiver reports 1.05. The value is a double, so it is compared to two decimal
            // places.
            Assert.Equal(1.05, ((PrivozaBasicProperties)screen.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0]).firmwareVersion, 2);
            // The comma is replaced so the check also holds under cultures that write decimals
            // with a comma.
            Assert.Equal("1.06", ((string)screen.Calls(nameof(Recorder.ShowAvailableVersion)).Last()[0]).Replace(',', '.'));
        }

        [Fact]
        public void DownloadSavesTheListedZipOrSaysNoneIsAvailable()
        {
            ConnectAndSync();

            presenter.FromConfigurationTab_DownloadFirmware(dir);

            Assert.Equal(new[] { Message(EMaxMessages.FIRMWARE_DOWNLOADED) }, WarningsAfterDownload());
            // The zip is saved under its name on the server. The expected path joins folder and
            // name with a backslash, as the program does.
            Assert.Equal(File.ReadAllBytes(Path.Combine(web.Root, "firmware", "privoza", "privoza_868_v0106.zip")),
                File.ReadAllBytes(dir + "\\privoza_868_v0106.zip"));

            // The server stops.
            screen.Clear();
            // Later requests go to a port where nothing listens, as if the server had stopped.
            WebRequest.DefaultWebProxy = WebServer.Stopped();
            presenter.FromConfigurationTab_DownloadFirmware(Path.Combine(dir, "other"));

            Assert.Equal(new[] { Message(EMaxMessages.NO_FIRMWARE_AVAILABLE) }, WarningsAfterDownload());
        }

        [Fact]
        public void UpdateSendsThePacketsThenReconnectsWithTheNewVersion()
        {
            ConnectAndSync();
            screen.Clear();

            // Updates from the zip that the test server offers, read directly from its folder on
            // disk.
            presenter.FromConfigurationTab_UpdateFirmware(Path.Combine(web.Root, "firmware", "privoza", "privoza_868_v0106.zip"));

            // 1000 bytes: packets of 480, 480 and 40, then &6001=7; the receiver restarts and the
            // program logs in again by itself.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet), 30000);
            // The settings shown last, after the automatic reconnect.
            PrivozaBasicProperties after = (PrivozaBasicProperties)screen.Calls(nameof(Recorder.UpdateBasicSettings)).Last()[0];
            string update = Message(EMaxMessages.FIRMWARE_UPDATE);
            // Three packets give 33%, 66% and 100%: the packet number times 100 over 3, truncated
            // (1 × 100 / 3 = 33, 2 × 100 / 3 = 66). The first text opens the wait window, and the
            // rest update it, followed by the processing step.
            Assert.Equal(update + " (33%)", screen.Calls(nameof(Recorder.ShowWaitWindow)).First()[1]);
            Assert.Equal(new[] { update + " (66%)", update + " (100%)", update + " - " + Message(EMaxMessages.PROCESSING) },
                screen.Calls(nameof(Recorder.UpdateWaitWindow)).Select(a => (string)a[0]));
            // After the restart the receiver reports the new version and runs from partition 2,
            // the one that was written.
            Assert.Equal(1.06, after.firmwareVersion, 2);
            Assert.Equal(2, after.currentSystemPartition);
        }

        [Fact]
        public void UpdateAfterAPinChangeLogsInAgainWithTheNewPin()
        {
            ConnectAndSync();
            presenter.FromConfigurationTab_SetNewPin("0042");
            // Waits until the PIN change is confirmed, so the update starts only after the new PIN
            // is stored.
            screen.WaitFor(nameof(Recorder.ShowNewPinValue));
            screen.Clear();

            presenter.FromConfigurationTab_UpdateFirmware(Path.Combine(web.Root, "firmware", "privoza", "privoza_868_v0106.zip"));

            // The reconnect after the restart logs in with the PIN set in this session.
            screen.WaitFor(nameof(Recorder.UpdateRemotesSheet), 30000);
        }

        [Fact]
        public void UpdateWithoutThePartOfTheOtherPartitionSendsNothing()
        {
            // The receiver runs on partition 1, so it takes part2; this zip holds part1 alone.
            string zip = Path.Combine(dir, "part1_only.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            using (Stream s = archive.CreateEntry("privoza_868_v0106_part1.bin").Open())
            {
                // The content does not matter, because none of it is sent.
                s.Write(new byte[1000], 0, 1000);
            }
            ConnectAndSync();
            screen.Clear();

            presenter.FromConfigurationTab_UpdateFirmware(zip);

            // A zip without the needed part is reported as no firmware available.
            Assert.Equal(Message(EMaxMessages.NO_FIRMWARE_AVAILABLE), screen.WaitFor(nameof(Recorder.ShowWarningMessage))[0]);
            // No wait window update means that no packet was sent.
            Assert.Empty(screen.Calls(nameof(Recorder.UpdateWaitWindow)));
        }

        [Fact]
        public void WhatNewShowsThePageOfTheCurrentTheme()
        {
            ConnectAndSync();

            // The pages arrive after the version check; until then the program says there are none.
            for (int i = 0; i < 100 && screen.Calls(nameof(Recorder.ShowWhatNewInffo)).Count == 0; i++)
            {
                // Asks every 100 ms, for up to 100 tries. The argument 1 selects the dark page, as
                // the final comparison with update_log_dark.html shows.
                Thread.Sleep(100);
                presenter.FromConfigurationTab_ShowWhatNew(1);
            }
            // The recorded argument is the path of the saved page, which is compared by content
            // with the server's file.
            string page = (string)screen.Calls(nameof(Recorder.ShowWhatNewInffo)).Last()[0];

            Assert.Equal(File.ReadAllText(Path.Combine(web.Root, "firmware", "privoza", "update_log_dark.html")), File.ReadAllText(page));
        }
    }

    /// <summary>
    /// The program's own version check after the start window (needs a display).
    /// </summary>
    public class AppVersionTests : IClassFixture<WebServer>
    {
        /// <summary>
        /// Also searches nested controls and takes the first match. A name that is not found throws
        /// IndexOutOfRangeException.
        /// </summary>
        static Control Find(Form form, string name) => form.Controls.Find(name, true)[0];

        [Fact]
        public void NewerVersionOnTheServerShowsTheNewVersionLabel()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Both cultures are saved because starting the main window may change them; finally
            // puts them back.
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture, defaultUiCulture = CultureInfo.DefaultThreadCurrentUICulture;

            // The user answers the start window with a new backup file.
            List<AppMainScreen> mains = new List<AppMainScreen>();
            try
            {
                // The started main windows are collected in mains, so finally can close each one
                // even when Start or an assertion throws.
                AppMainScreen main = MainWindow.Start(mains, MainWindow.BackupFile(Path.Combine(dir, "new.mbd"), true));
                Label label = (Label)Find(main, "newAppVersionLabel");
                // Polls up to 100 times at 50 ms. Messages are pumped so the result of the version
                // check can reach the label on this thread.
                for (int i = 0; i < 100 && !label.Visible; i++)
                {
                    Thread.Sleep(50);
                    Application.DoEvents();
                }

                Assert.True(label.Visible);
                // The label ends with the server's version in brackets.
                Assert.EndsWith(" (v1.10)", label.Text);
            }
            finally
            {
                foreach (AppMainScreen main in mains)
                {
                    main.Close();
                    main.Dispose();
                }
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                CultureInfo.DefaultThreadCurrentUICulture = defaultUiCulture;
                Directory.Delete(dir, true);
            }
        }
    }
}
