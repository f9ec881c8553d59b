/*
 * Checks two file helpers against real files in a private temporary folder: reading one part of a
 * firmware zip in fixed-size packets, and the result of an events export whose target folder does
 * not exist. The constructor makes the folder and Dispose deletes it with all its contents, so
 * each test starts from an empty folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using Xunit;

namespace PrivoZa.Tests
{
    public class FileFormatTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp folder keeps this class's files apart from other runs and
        /// other test classes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "PrivoZa.Tests." + Path.GetRandomFileName());

        public FileFormatTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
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

            // A key that matches no entry gives false. The key part2 is found in the entry name
            // fw_1_05_part2.bin.
            Assert.False(FirmwareFileReader.UnzipFirmwareFile(zip, "part3"));
            Assert.True(FirmwareFileReader.UnzipFirmwareFile(zip, "part2"));
            string path = FirmwareFileReader.GetFullFirmwareFilePath("part2");
            Assert.Equal(part2, File.ReadAllBytes(path));
            // 1000 bytes in packets of 480 make ceil(1000 / 480) = 3 packets: 480, 480 and 40
            // bytes.
            Assert.Equal(3, FirmwareFileReader.GetPacketsCount(path, 480));

            byte[] buffer = null;
            // Packet numbers count from 1, so packet 2 starts at byte 480. The buffer starts as
            // null and is set by the call.
            Assert.Equal(480, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 2, 480));
            Assert.Equal(part2.Skip(480).Take(480), buffer);
            // Packet 3 holds only the 40 bytes left after byte 960, and the buffer has just that
            // length.
            Assert.Equal(40, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 3, 480));
            Assert.Equal(part2.Skip(960), buffer);
            // A packet number past the last packet reads nothing.
            Assert.Equal(0, FirmwareFileReader.ReadDataFromFile(ref buffer, path, 4, 480));
        }

        [Fact]
        public void EventsExportToAnUnwritablePathGivesFalse()
        {
            string path = Path.Combine(dir, "missing", "events.csv");

            // The folder named missing is never created, so the write cannot happen and the export
            // returns false instead of throwing.
            Assert.False(EventsExportFileManager.ExportEventsData(path, "Brama (123456789)", new List<PrivozaEventRecord>()));
        }
    }
}
