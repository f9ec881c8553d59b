using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;
using Xunit;

namespace PrivoZa.Tests
{
    public class FileFormatTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());

        public FileFormatTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static PrivozaRemoteRecord Remote(int record, ERemoteType type, uint serial, string description, bool addLock, bool adminLock, int action)
        {
            var remote = new PrivozaRemoteRecord { record = record, type = type, serial = serial, description = description, remoteAddingLock = addLock, administrativeLock = adminLock };
            for (int b = 1; b <= PrivozaRemoteRecord.GetBindingsCountForRemoteType(type); b++)
            {
                // Button b drives channel (b % 4) + 1 with the given action.
                var binding = new PrivozaButtonActionBindings { buttonNumber = b };
                binding.channelAction[b % 4] = action;
                remote.buttonsBindings.Add(binding);
            }
            return remote;
        }

        static void AssertSameRemotes(List<PrivozaRemoteRecord> expected, List<PrivozaRemoteRecord> actual)
        {
            Assert.Equal(expected.Count, actual.Count);
            for (int i = 0; i < expected.Count; i++)
            {
                Assert.Equal(expected[i].serial, actual[i].serial);
                Assert.Equal(expected[i].type, actual[i].type);
                Assert.Equal(expected[i].description, actual[i].description);
                Assert.Equal(expected[i].remoteAddingLock, actual[i].remoteAddingLock);
                Assert.Equal(expected[i].administrativeLock, actual[i].administrativeLock);
                Assert.Equal(expected[i].buttonsBindings.Select(b => b.buttonNumber + ":" + string.Join(",", b.channelAction)),
                             actual[i].buttonsBindings.Select(b => b.buttonNumber + ":" + string.Join(",", b.channelAction)));
            }
        }

        static List<PrivozaRemoteRecord> SampleRemotes()
        {
            // Only the trigger action survives the cloud model, which keeps just the channels a button drives.
            return new List<PrivozaRemoteRecord>
            {
                Remote(1, ERemoteType.STANDARD_868, 0x12345678, "Brama wjazdowa", true, false, (int)EKeyActions.LIGHT_CONTROL),
                Remote(2, ERemoteType.STANDARD_433, 0xFFFFFFF0, "Garaż & furtka", false, true, (int)EKeyActions.LIGHT_CONTROL),
                Remote(3, ERemoteType.HEX, 42, "Hex", false, false, (int)EKeyActions.LIGHT_CONTROL),
            };
        }

        [Fact]
        public void FlexFileSavedThenReadGivesTheSameRemotes()
        {
            string path = Path.Combine(dir, "remotes.cfbi");
            var remotes = SampleRemotes();

            new FlexFileReader().SaveFlexFile(path, remotes, true);

            AssertSameRemotes(remotes, new FlexFileReader().ReadFlexFile(path));
        }

        [Fact]
        public void ZspFileIsAZipHoldingOneFlexDocument()
        {
            string json = Path.Combine(dir, "remotes.cfbi");
            string zsp = Path.Combine(dir, "remotes.zsp");
            var remotes = SampleRemotes();
            new FlexFileReader().SaveFlexFile(json, remotes, false);
            using (ZipArchive archive = ZipFile.Open(zsp, ZipArchiveMode.Create))
            {
                archive.CreateEntryFromFile(json, "remotes.json");
            }

            AssertSameRemotes(remotes, new FlexFileReader().ReadZspFile(zsp));
        }

        [Fact]
        public void MemoFileHoldsOneRecordPerLine()
        {
            string path = Path.Combine(dir, "remotes.RRF");
            var remotes = new List<PrivozaRemoteRecord>
            {
                Remote(5, ERemoteType.STANDARD_868, 0xABCDEF01, "Pilot && brama", true, true, 1),
                Remote(6, ERemoteType.MIX, 7, "Mix", false, false, 2),
            };
            File.WriteAllLines(path, new[] { remotes[0].DataToString(), "", remotes[1].DataToString() });

            var read = new MemoFileReader().ReadMemoFile(path);

            AssertSameRemotes(remotes, read);
            Assert.Equal(new[] { 5, 6 }, read.Select(r => r.record));
        }

        [Fact]
        public void FirmwareWantedPartIsReadInPacketsWithAShortLastOne()
        {
            byte[] part1 = Enumerable.Repeat((byte)0x11, 960).ToArray();
            byte[] part2 = Enumerable.Range(0, 1000).Select(i => (byte)i).ToArray();
            string zip = Path.Combine(dir, "firmware.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                foreach (var part in new[] { Tuple.Create("fw_1_05_part1.bin", part1), Tuple.Create("fw_1_05_part2.bin", part2) })
                {
                    using (Stream s = archive.CreateEntry(part.Item1).Open())
                    {
                        s.Write(part.Item2, 0, part.Item2.Length);
                    }
                }
            }

            Assert.False(FirmwareFileReader.UnzipFirmwareFile(zip, "part3"));
            Assert.True(FirmwareFileReader.UnzipFirmwareFile(zip, "part2"));
            string path = FirmwareFileReader.GetFullFirmwareFilePath("part2");
            Assert.Equal(part2, File.ReadAllBytes(path));
            Assert.Equal(3, FirmwareFileReader.GetPacketsCount(path, 480));

            byte[] buffer = null;
            Assert.Equal(480, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 2, 480));
            Assert.Equal(part2.Skip(480).Take(480), buffer);
            Assert.Equal(40, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 3, 480));
            Assert.Equal(part2.Skip(960), buffer);
            Assert.Equal(0, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 4, 480));
        }

        [Fact]
        public void EventsExportWritesTheDeviceLineThenOneLinePerEvent()
        {
            string path = Path.Combine(dir, "events.csv");
            var older = new PrivozaEventRecord { record = 1, dateTime = new DateTime(2024, 5, 14, 8, 5, 0), description = "Włączenie odbiornika" };
            var newer = new PrivozaEventRecord { record = 2, dateTime = new DateTime(2024, 5, 15, 17, 30, 0), description = "Użyto pilota 12345678" };

            Assert.True(EventsExportFileManager.ExportEventsData(path, "Brama (123456789)", new List<PrivozaEventRecord> { older, newer }));

            // Newest first, as the print of events lists them.
            Assert.Equal(new[]
            {
                "Brama (123456789)",
                newer.dateTime.ToShortDateString() + ";" + newer.dateTime.ToShortTimeString() + ";" + newer.description,
                older.dateTime.ToShortDateString() + ";" + older.dateTime.ToShortTimeString() + ";" + older.description,
            }, File.ReadAllLines(path));
        }

        [Fact]
        public void EventsExportToAnUnwritablePathGivesFalse()
        {
            string path = Path.Combine(dir, "missing", "events.csv");

            Assert.False(EventsExportFileManager.ExportEventsData(path, "Brama (123456789)", new List<PrivozaEventRecord>()));
        }
    }
}
