// Stand-in for the receiver itself, the device at the far end of the Bluetooth link. It answers
// the program's requests in the receiver's protocol (frames with a Modbus CRC16, text objects
// "&KKKK=value...&XXFF", firmware packets) and keeps its state in memory.
// Its receivers are read from the text files listed in the environment variable PRIVOZA_RECEIVERS
// (separated by the platform's path separator), see stubs/receiver-sample.txt. A remote is pressed
// by appending a line "serial type button" (hex numbers) to the file named by PRIVOZA_PRESS_FILE
// (default: privoza-press.txt in the temp folder), or by calling Press.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Windows.Devices.Bluetooth;

namespace PrivoZa.Stubs
{
    public sealed class SimulatedReceiver
    {
        public const string RECEIVERS_VARIABLE = "PRIVOZA_RECEIVERS";
        public const string PRESS_FILE_VARIABLE = "PRIVOZA_PRESS_FILE";
        private const string PRESS_FILE_NAME = "privoza-press.txt";
        private const int PRESS_FILE_INTERVAL = 300;
        private const int PIN_ATTEMPTS = 3;
        private const int PIN_LOCK_TIME = 30;
        private const int MAX_RECORD = 1200;
        private const int OUTPUTS = 4;

        private static readonly Encoding TextEncoding = Encoding.GetEncoding(1250);
        private static readonly object listLock = new object();
        private static readonly object pressLock = new object();
        private static IReadOnlyList<SimulatedReceiver> receivers;
        private static Timer pressTimer;
        private static string pressPath;
        private static long pressOffset;

        #region Receiver state
        private readonly object sync = new object();
        private readonly Tags basic = Tags.Parse("&0001=123456789&0002=3&0003=PrivoZa&0004=0100&0005=0&0006=FFFF&0008=B&0009=t@&000A=1&000B=0&000C=0&000D=0&000E=1&00FF");
        private readonly Tags[] outputs = new Tags[OUTPUTS + 1];
        private readonly bool[] outputOn = new bool[OUTPUTS + 1];
        private readonly DateTime[] outputOffAt = new DateTime[OUTPUTS + 1];
        private readonly SortedDictionary<int, Tags> remotes = new SortedDictionary<int, Tags>();
        private readonly List<Tags> events = new List<Tags>();
        private int nextEvent = 1;
        private int pin;
        private int appIndex = 0;
        private TimeSpan clockOffset = TimeSpan.Zero;
        private int attemptsLeft = PIN_ATTEMPTS;
        private DateTime lockedUntil = DateTime.MinValue;
        private int firmwareNextPacket = 1;
        private long firmwareBytes = 0;
        #endregion

        #region Link state, reset with each connection
        private BluetoothLEDevice link;
        private bool authorised = false;
        private bool synchroDone = false;
        private readonly List<byte> input = new List<byte>();
        #endregion

        private SimulatedReceiver()
        {
            for (int n = 1; n <= OUTPUTS; n++)
            {
                outputs[n] = Tags.Parse("&1001=" + n + "&1002=Wyjście " + n + "&1003=0&1004=0&1005=@&10FF");
            }
        }

        #region Public
        /// <summary>
        /// The receivers of the files named by PRIVOZA_RECEIVERS, read at the first use.
        /// </summary>
        public static IReadOnlyList<SimulatedReceiver> All
        {
            get
            {
                lock (listLock)
                {
                    if (receivers == null)
                        Reload();
                    return receivers;
                }
            }
        }

        /// <summary>
        /// Reads the receiver files again; all state kept in memory is lost. A file that cannot be
        /// read is reported on the error output and left out.
        /// </summary>
        public static void Reload()
        {
            List<SimulatedReceiver> list = new List<SimulatedReceiver>();
            string paths = Environment.GetEnvironmentVariable(RECEIVERS_VARIABLE) ?? "";
            foreach (string path in paths.Split(Path.PathSeparator).Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                try
                {
                    SimulatedReceiver receiver = FromFile(path);
                    if (list.Any(r => r.Address == receiver.Address))
                        throw new InvalidDataException(path + ": address used twice");
                    list.Add(receiver);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Receiver stand-in: " + e.Message);
                }
            }
            if (list.Count == 0)
                Console.Error.WriteLine("Receiver stand-in: no receiver file in " + RECEIVERS_VARIABLE + ", so there is no Bluetooth radio.");
            lock (listLock)
            {
                receivers = list.AsReadOnly();
            }
            WatchPressFile();
        }

        /// <summary>
        /// A remote is pressed: every receiver hears it. A registered serial gives REMOTE_USED and
        /// switches the outputs bound to the button, an unknown one UNBINDED_REMOTE_USED. The event is
        /// logged, and pushed to the app when it is connected and has done its startup reads.
        /// </summary>
        /// <param name="serial">Serial number of the remote, not 0</param>
        /// <param name="type">Remote type, 1 to 12 (ERemoteType)</param>
        /// <param name="button">Button number, 1 to 16</param>
        public static void Press(uint serial, int type, int button)
        {
            if (serial == 0)
                throw new ArgumentOutOfRangeException(nameof(serial), "serial 0 means no remote");
            if (type < 1 || type > 12)
                throw new ArgumentOutOfRangeException(nameof(type), "remote type must be 1 to 12");
            if (button < 1 || button > 16)
                throw new ArgumentOutOfRangeException(nameof(button), "button must be 1 to 16");
            foreach (SimulatedReceiver receiver in All)
            {
                receiver.Hear(serial, type, button);
            }
        }

        /// <summary>
        /// Every receiver ends its link, as one that goes out of range or loses power.
        /// </summary>
        public static void DropLinks()
        {
            foreach (SimulatedReceiver receiver in All)
            {
                BluetoothLEDevice device;
                lock (receiver.sync)
                {
                    device = receiver.link;
                    receiver.StartSession(null);
                }
                device?.Drop();
            }
        }

        public ulong Address { get; private set; }

        public string Name
        {
            get
            {
                lock (sync)
                {
                    return basic.Get("0003").Replace("&&", "&");
                }
            }
        }

        public int Pin
        {
            get
            {
                lock (sync)
                {
                    return pin;
                }
            }
        }
        #endregion

        #region Link (called by the Bluetooth stand-in)
        internal static bool RadioAvailable => All.Count > 0;

        internal static SimulatedReceiver Find(ulong address)
        {
            return All.FirstOrDefault(r => r.Address == address);
        }

        /// <summary>
        /// The name a receiver advertises; null while it is connected (it does not advertise then).
        /// </summary>
        internal string AdvertisedName
        {
            get
            {
                lock (sync)
                {
                    return link == null ? basic.Get("0003").Replace("&&", "&") : null;
                }
            }
        }

        internal void Attach(BluetoothLEDevice device)
        {
            BluetoothLEDevice old;
            lock (sync)
            {
                old = link;
                StartSession(device);
            }
            if (old != null && old != device)
                old.Drop();
        }

        internal void Detach(BluetoothLEDevice device)
        {
            lock (sync)
            {
                if (link == device)
                    StartSession(null);
            }
        }

        internal void Receive(BluetoothLEDevice device, byte[] data)
        {
            lock (sync)
            {
                if (device != link)
                    return;
                input.AddRange(data);
                while (TakeFrame(out byte kind, out byte[] payload))
                {
                    if (kind == 0xFF)
                        FirmwarePacket(payload);
                    else
                        Request(TextEncoding.GetString(payload));
                }
            }
        }
        #endregion

        #region Frames
        private void StartSession(BluetoothLEDevice device)
        {
            link = device;
            authorised = false;
            synchroDone = false;
            input.Clear();
        }

        /// <summary>
        /// Takes the next whole frame out of the input; bytes that do not start a valid frame are
        /// skipped.
        /// </summary>
        private bool TakeFrame(out byte kind, out byte[] payload)
        {
            kind = 0;
            payload = null;
            while (input.Count >= 5)
            {
                if (input[0] != 0x1F || input[1] != 0x01 || (input[2] != 0x01 && input[2] != 0xFF))
                {
                    input.RemoveAt(0);
                    continue;
                }
                int length = input[3] | (input[4] << 8);
                if (input.Count < length + 7)
                    return false;
                byte[] frame = input.GetRange(0, length + 7).ToArray();
                if (Crc16(frame, length + 5) != (frame[length + 5] | (frame[length + 6] << 8)))
                {
                    input.RemoveAt(0);
                    continue;
                }
                input.RemoveRange(0, length + 7);
                kind = frame[2];
                payload = new byte[length];
                Array.Copy(frame, 5, payload, 0, length);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 1F 01 kind, length (little-endian), payload, Modbus CRC16 of all before it (low byte
        /// first).
        /// </summary>
        private static byte[] Frame(byte kind, byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 7];
            frame[0] = 0x1F;
            frame[1] = 0x01;
            frame[2] = kind;
            frame[3] = (byte)payload.Length;
            frame[4] = (byte)(payload.Length >> 8);
            Array.Copy(payload, 0, frame, 5, payload.Length);
            ushort crc = Crc16(frame, payload.Length + 5);
            frame[payload.Length + 5] = (byte)crc;
            frame[payload.Length + 6] = (byte)(crc >> 8);
            return frame;
        }

        private static ushort Crc16(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// One object per frame, one frame per notification.
        /// </summary>
        private void Send(string text)
        {
            link?.Notify(Frame(0x01, TextEncoding.GetBytes(text)));
        }
        #endregion

        #region Requests
        private void Request(string text)
        {
            Tags request;
            try
            {
                request = Tags.Parse(text.TrimEnd('\0', '\r', '\n'));
            }
            catch (FormatException)
            {
                return;
            }
            string key = request.FirstKey;
            string value = request.Get(key) ?? "";
            // Silence until the app has logged in.
            if (!authorised && key != "7001")
                return;
            try
            {
                switch (request.Kind)
                {
                    case "70":
                        Login(value);
                        break;
                    case "50":
                        Read(key, value);
                        break;
                    case "51":
                        TestOutput(key, value);
                        break;
                    case "52":
                        Delete(key, value);
                        break;
                    case "60":
                        StartFirmware(key, value);
                        break;
                    case "00":
                        WriteBasic(request, true);
                        Send("&00FF=0S0");
                        break;
                    case "10":
                        Send(WriteOutput(request) ? "&10FF=0S0" : "&10FF=0S1");
                        break;
                    case "30":
                        WriteRemote(request);
                        break;
                    // "&40FF=0S0" acknowledges an event: nothing to answer.
                }
            }
            catch (FormatException)
            {
                // A value that is not a number: the request is not answered.
            }
        }

        private void Login(string value)
        {
            DateTime now = DateTime.Now;
            if (lockedUntil > now)
            {
                Send(AuthorityObject(2, (int)Math.Ceiling((lockedUntil - now).TotalSeconds), 0));
                return;
            }
            if (lockedUntil != DateTime.MinValue)
            {
                lockedUntil = DateTime.MinValue;
                attemptsLeft = PIN_ATTEMPTS;
            }
            if (Hex(value) == pin)
            {
                attemptsLeft = PIN_ATTEMPTS;
                authorised = true;
                Send(AuthorityObject(0, 0, attemptsLeft));
            }
            else
            {
                attemptsLeft--;
                if (attemptsLeft <= 0)
                {
                    attemptsLeft = 0;
                    lockedUntil = now.AddSeconds(PIN_LOCK_TIME);
                }
                Send(AuthorityObject(1, PIN_LOCK_TIME, attemptsLeft));
            }
        }

        private string AuthorityObject(int status, int time, int attempts)
        {
            return "&7002=" + status.ToString("X") + "&7003=" + time.ToString("X") + "&7004=" + attempts.ToString("X") +
                "&7005=" + appIndex.ToString("X") + "&70FF";
        }

        /// <summary>
        /// Reads: the objects one by one, then the confirmation "&amp;50xx=idS0Lcount".
        /// </summary>
        private void Read(string key, string value)
        {
            switch (key)
            {
                case "5001":
                    basic.Set("0005", pin.ToString("X"));
                    basic.Set("000C", ClockText(Clock()));
                    Send(basic.ToString());
                    Send("&5001=0S0");
                    break;
                case "5002":
                    int channel = Hex(value);
                    if (channel < 0 || channel > OUTPUTS)
                    {
                        Send("&5002=" + channel.ToString("X") + "S1");
                        break;
                    }
                    for (int n = 1; n <= OUTPUTS; n++)
                    {
                        if (channel == 0 || channel == n)
                            Send(OutputObject(n));
                    }
                    Send("&5002=" + channel.ToString("X") + "S0L" + (channel == 0 ? OUTPUTS : 1).ToString("X"));
                    break;
                case "5004":
                    // "Zn": the last n events; n: the events from record n on; 0: all. Oldest first.
                    List<Tags> list;
                    if (value.StartsWith("Z", StringComparison.OrdinalIgnoreCase))
                        list = events.Skip(Math.Max(0, events.Count - Hex(value.Substring(1)))).ToList();
                    else
                        list = events.Where(e => Hex(e.Get("4001")) >= Hex(value)).ToList();
                    foreach (Tags record in list)
                    {
                        Send(record.ToString());
                    }
                    Send("&5004=0S0L" + list.Count.ToString("X"));
                    break;
                case "5005":
                    int wanted = Hex(value);
                    int count = 0;
                    foreach (KeyValuePair<int, Tags> remote in remotes)
                    {
                        if (wanted == 0 || wanted == remote.Key)
                        {
                            Send(remote.Value.ToString());
                            count++;
                        }
                    }
                    Send("&5005=" + wanted.ToString("X") + "S0L" + count.ToString("X"));
                    // The whole list ends the app's startup reads: events may be pushed from now on.
                    if (wanted == 0)
                        synchroDone = true;
                    break;
                case "5006":
                    Send("&5006=0S0");
                    break;
            }
        }

        /// <summary>
        /// "&amp;51NN=L&amp;51FF": output NN switched as by a binding letter (A on, B off, C
        /// activate), logged as a REMOTE_USED event of the app (type FF). Not answered.
        /// </summary>
        private void TestOutput(string key, string value)
        {
            int channel = Hex(key.Substring(2));
            int action = BindingAction(value.Length > 0 ? value[0] : '@');
            if (channel < 1 || channel > OUTPUTS)
                return;
            SwitchOutput(channel, action);
            LogEvent(0x01, "&4005=FF&4006=0&4007=0&4008=0&4009=" + channel.ToString("X2") + (char)('@' + action) + "&400B=0");
        }

        private void Delete(string key, string value)
        {
            switch (key)
            {
                case "5205":
                    int record = Hex(value);
                    if (record == 0)
                        remotes.Clear();
                    else
                        remotes.Remove(record);
                    Send("&5205=" + record.ToString("X") + "S0");
                    break;
                case "5208":
                    remotes.Clear();
                    events.Clear();
                    pin = 0;
                    Send("&5208=0S0");
                    LogEvent(0x0A, "");
                    break;
                default:
                    Send("&" + key + "=" + value + "S1");
                    break;
            }
        }

        /// <summary>
        /// "&amp;6001=7" after the packets: the receiver answers, drops the link and comes back on
        /// the other partition with the next firmware version.
        /// </summary>
        private void StartFirmware(string key, string value)
        {
            if (key != "6001" || Hex(value) != 7)
                return;
            if (firmwareBytes == 0)
            {
                Send("&6001=7S1");
                return;
            }
            Send("&6001=7S0");
            int version = Hex(basic.Get("0004")) + 1;
            basic.Set("0004", version.ToString("X4"));
            basic.Set("000E", basic.Get("000E") == "1" ? "2" : "1");
            firmwareBytes = 0;
            firmwareNextPacket = 1;
            BluetoothLEDevice device = link;
            StartSession(null);
            device.Drop();
        }

        /// <summary>
        /// A firmware packet: 4 bytes of packet number (little-endian), then data. Acknowledged with
        /// the packet number and a status byte (0 = OK); a repeated packet is acknowledged again.
        /// </summary>
        private void FirmwarePacket(byte[] payload)
        {
            if (!authorised || payload.Length < 4)
                return;
            int packet = payload[0] | (payload[1] << 8) | (payload[2] << 16) | (payload[3] << 24);
            byte status = 0;
            if (packet == 1)
            {
                firmwareNextPacket = 1;
                firmwareBytes = 0;
            }
            if (packet == firmwareNextPacket)
            {
                firmwareBytes += payload.Length - 4;
                firmwareNextPacket++;
            }
            else if (packet != firmwareNextPacket - 1)
            {
                status = 1;
            }
            link.Notify(Frame(0xFF, new byte[] { payload[0], payload[1], payload[2], payload[3], status }));
        }
        #endregion

        #region Objects
        /// <summary>
        /// Basic settings. From the app (a write) the flags keep the bits its screen does not edit;
        /// from a file everything is taken.
        /// </summary>
        private void WriteBasic(Tags data, bool fromApp)
        {
            foreach (KeyValuePair<string, string> tag in data.Items)
            {
                switch (tag.Key)
                {
                    case "0005":
                        pin = Hex(tag.Value);
                        break;
                    case "000C":
                        SetClock(tag.Value);
                        break;
                    case "0009":
                        string old = basic.Get("0009");
                        string flags = tag.Value;
                        if (fromApp && flags.Length >= 2)
                        {
                            // char 1: bit 1 remotes adding lock, bit 2 auto summer time; char 2: bit 3 BLE auto off
                            flags = ((char)((old[0] & ~0x06) | (flags[0] & 0x06))).ToString() +
                                (char)((old[1] & ~0x08) | (flags[1] & 0x08));
                        }
                        if (flags.Length >= 2)
                            basic.Set("0009", flags);
                        break;
                    default:
                        if (tag.Value.Length > 0)
                            basic.Set(tag.Key, tag.Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Output settings; its state and remaining time stay the receiver's own.
        /// </summary>
        private bool WriteOutput(Tags data)
        {
            int n = Hex(data.Get("1001"));
            if (n < 1 || n > OUTPUTS)
                return false;
            foreach (KeyValuePair<string, string> tag in data.Items)
            {
                if (tag.Key != "1001" && tag.Key != "1006" && tag.Value.Length > 0)
                    outputs[n].Set(tag.Key, tag.Value);
            }
            return true;
        }

        private string OutputObject(int n)
        {
            ExpireOutput(n);
            int flags = 0x40 | (FlagChar(outputs[n].Get("1005")) & ~0x01) | (outputOn[n] ? 1 : 0);
            double remaining = outputOffAt[n] > DateTime.Now ? (outputOffAt[n] - DateTime.Now).TotalMilliseconds / 100 : 0;
            outputs[n].Set("1005", ((char)flags).ToString());
            outputs[n].Set("1006", ((int)Math.Ceiling(remaining)).ToString("X"));
            return outputs[n].ToString();
        }

        /// <summary>
        /// Action 1 on, 2 off, 3 activate: a bistable output toggles, the others switch on for
        /// their activation time (100 ms units).
        /// </summary>
        private void SwitchOutput(int n, int action)
        {
            ExpireOutput(n);
            int mode = HexOr(outputs[n].Get("1003"), 0);
            int time = HexOr(outputs[n].Get("1004"), 0);
            outputOffAt[n] = DateTime.MinValue;
            if (action == 1 || action == 2)
                outputOn[n] = action == 1;
            else if (action == 3 && mode == 0)
                outputOn[n] = !outputOn[n];
            else if (action == 3)
            {
                outputOn[n] = true;
                outputOffAt[n] = DateTime.Now.AddMilliseconds(Math.Max(time, 1) * 100);
            }
        }

        private static char FlagChar(string value)
        {
            return string.IsNullOrEmpty(value) ? '@' : value[0];
        }

        private void ExpireOutput(int n)
        {
            if (outputOffAt[n] != DateTime.MinValue && DateTime.Now >= outputOffAt[n])
            {
                outputOn[n] = false;
                outputOffAt[n] = DateTime.MinValue;
            }
        }

        /// <summary>
        /// A remote record; a serial not stored before gives a REMOTE_ADDED event after the
        /// acknowledgement.
        /// </summary>
        private void WriteRemote(Tags data)
        {
            if (!ValidRemote(data, out string problem))
            {
                Send("&30FF=0S1");
                return;
            }
            int record = Hex(data.Get("3001"));
            uint serial = Serial(data);
            bool added = FindRemote(serial) == 0;
            remotes[record] = data;
            Send("&30FF=0S0");
            if (added)
                LogEvent(0x02, "&4005=" + Hex(data.Get("3002")).ToString("X2") + "&4006=" + serial.ToString("X") + "&4008=" + record.ToString("X"));
        }

        private static bool ValidRemote(Tags data, out string problem)
        {
            problem = null;
            int record = HexOr(data.Get("3001"), 0);
            int type = HexOr(data.Get("3002"), 0);
            if (record < 1 || record > MAX_RECORD)
                problem = "record (&3001) must be 1 to " + MAX_RECORD;
            else if (type < 1 || type > 12)
                problem = "remote type (&3002) must be 1 to 12";
            else if (Serial(data) == 0)
                problem = "serial (&3003) must be a hex number other than 0";
            else if (string.IsNullOrEmpty(data.Get("3004")))
                problem = "description (&3004) must not be empty";
            return problem == null;
        }

        private static uint Serial(Tags remote)
        {
            try
            {
                return Convert.ToUInt32(remote.Get("3003") ?? "0", 16);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        private int FindRemote(uint serial)
        {
            foreach (KeyValuePair<int, Tags> remote in remotes)
            {
                if (Serial(remote.Value) == serial)
                    return remote.Key;
            }
            return 0;
        }

        private void Hear(uint serial, int type, int button)
        {
            lock (sync)
            {
                int record = FindRemote(serial);
                if (record == 0)
                {
                    LogEvent(0x0B, "&4005=" + type.ToString("X2") + "&4006=" + serial.ToString("X") + "&4007=" + button.ToString("X2") + "&400B=0");
                    return;
                }
                // The binding of the button: "BB" then a group "CCL" per output (L a binding letter).
                Tags remote = remotes[record];
                string binding = "";
                for (int key = 0x3006; key <= 0x3015; key++)
                {
                    string value = remote.Get(key.ToString("X")) ?? "";
                    if (value.Length >= 2 && HexOr(value.Substring(0, 2), 0) == button)
                        binding = value;
                }
                string actions = "";
                for (int n = 1; n <= OUTPUTS; n++)
                {
                    int action = 0;
                    for (int g = 2; g + 3 <= binding.Length; g += 3)
                    {
                        if (HexOr(binding.Substring(g, 2), 0) == n)
                            action = BindingAction(binding[g + 2]);
                    }
                    if (action > 0)
                        SwitchOutput(n, action);
                    actions += n.ToString("X2") + (char)('@' + action);
                }
                LogEvent(0x01, "&4005=" + HexOr(remote.Get("3002"), type).ToString("X2") + "&4006=" + serial.ToString("X") +
                    "&4007=" + button.ToString("X2") + "&4008=" + record.ToString("X") + "&4009=" + actions + "&400B=0");
            }
        }

        /// <summary>
        /// '@' none, 'A' on, 'B' off, 'C' activate; 'D' to 'G' the same with the BLE bit.
        /// </summary>
        private static int BindingAction(char letter)
        {
            return letter >= '@' && letter <= 'G' ? (letter - '@') & 3 : 0;
        }

        /// <summary>
        /// Logs an event with the receiver's clock; it is pushed only once the app has done its
        /// startup reads (before that it cannot take one).
        /// </summary>
        private void LogEvent(int type, string fields)
        {
            DateTime time = Clock();
            Tags record = Tags.Parse("&4001=" + nextEvent.ToString("X") + "&4002=" + type.ToString("X2") +
                "&4003=" + time.ToString("ddMMyyyy", CultureInfo.InvariantCulture) +
                "&4004=" + time.ToString("HHmmss", CultureInfo.InvariantCulture) + fields + "&40FF");
            nextEvent++;
            events.Add(record);
            if (link != null && authorised && synchroDone)
                Send(record.ToString());
        }

        private DateTime Clock()
        {
            return DateTime.Now + clockOffset;
        }

        /// <summary>
        /// YYYYMMwwDDhhmmss, ww the weekday.
        /// </summary>
        private static string ClockText(DateTime time)
        {
            return time.ToString("yyyyMM", CultureInfo.InvariantCulture) + ((int)time.DayOfWeek).ToString("00") +
                time.ToString("ddHHmmss", CultureInfo.InvariantCulture);
        }

        private void SetClock(string text)
        {
            if (text.Length != 16 || !text.All(char.IsDigit))
                return;
            try
            {
                Func<int, int, int> part = (start, length) => int.Parse(text.Substring(start, length), CultureInfo.InvariantCulture);
                DateTime time = new DateTime(part(0, 4), part(4, 2), part(8, 2), part(10, 2), part(12, 2), part(14, 2));
                clockOffset = time - DateTime.Now;
                // A clock that has been set is up to date: flag bit 5 of &0009's first character.
                string flags = basic.Get("0009");
                if (!string.IsNullOrEmpty(flags))
                    basic.Set("0009", (char)(flags[0] | 0x20) + flags.Substring(1));
            }
            catch (ArgumentException)
            {
            }
        }

        private static int Hex(string text)
        {
            try
            {
                return Convert.ToInt32(text ?? "", 16);
            }
            catch (Exception e) when (e is ArgumentException || e is OverflowException)
            {
                throw new FormatException(e.Message);
            }
        }

        private static int HexOr(string text, int fallback)
        {
            try
            {
                return Hex(text);
            }
            catch (FormatException)
            {
                return fallback;
            }
        }
        #endregion

        #region Receiver files
        /// <summary>
        /// Lines "name: …", "address: …" (12 hex digits, ':' or '-' allowed), "pin: …" (decimal) and
        /// optionally "appindex: …" (the &amp;7005 of the login reply), then one protocol object
        /// per line (&amp;00…&amp;00FF, &amp;10…, &amp;30…, &amp;40…). '#' starts a comment line.
        /// </summary>
        private static SimulatedReceiver FromFile(string path)
        {
            SimulatedReceiver receiver = new SimulatedReceiver();
            string name = null;
            int filePin = -1;
            int lineNumber = 0;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8).Select(l => l.Trim()))
            {
                lineNumber++;
                if (line.Length == 0 || line[0] == '#')
                    continue;
                try
                {
                    if (line[0] == '&')
                    {
                        receiver.Store(Tags.Parse(line));
                        continue;
                    }
                    int colon = line.IndexOf(':');
                    if (colon < 0)
                        throw new FormatException("expected \"key: value\" or a protocol object");
                    string value = line.Substring(colon + 1).Trim();
                    switch (line.Substring(0, colon).Trim().ToLowerInvariant())
                    {
                        case "name":
                            name = value;
                            break;
                        case "address":
                            receiver.Address = Convert.ToUInt64(value.Replace(":", "").Replace("-", ""), 16);
                            if (receiver.Address == 0 || receiver.Address > 0xFFFFFFFFFFFF)
                                throw new FormatException("the address must be 48 bits, not 0");
                            break;
                        case "pin":
                            filePin = int.Parse(value, CultureInfo.InvariantCulture);
                            if (filePin < 0 || filePin > 9999)
                                throw new FormatException("the PIN must be 0 to 9999");
                            break;
                        case "appindex":
                            receiver.appIndex = int.Parse(value, CultureInfo.InvariantCulture);
                            break;
                        default:
                            throw new FormatException("unknown key");
                    }
                }
                catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
                {
                    throw new InvalidDataException(path + ":" + lineNumber + ": " + e.Message);
                }
            }
            if (string.IsNullOrEmpty(name) || receiver.Address == 0 || filePin < 0)
                throw new InvalidDataException(path + ": name, address and pin are required");
            receiver.basic.Set("0003", name.Replace("&", "&&"));
            receiver.pin = filePin;
            return receiver;
        }

        private void Store(Tags data)
        {
            if (!data.Closed)
                throw new FormatException("the object must end with &" + data.Kind + "FF");
            switch (data.Kind)
            {
                case "00":
                    WriteBasic(data, false);
                    break;
                case "10":
                    if (!WriteOutput(data))
                        throw new FormatException("output number (&1001) must be 1 to " + OUTPUTS);
                    outputOn[Hex(data.Get("1001"))] = (FlagChar(data.Get("1005")) & 0x01) != 0;
                    break;
                case "30":
                    if (!ValidRemote(data, out string problem))
                        throw new FormatException(problem);
                    remotes[Hex(data.Get("3001"))] = data;
                    break;
                case "40":
                    int record = Hex(data.Get("4001"));
                    events.Add(data);
                    nextEvent = Math.Max(nextEvent, record + 1);
                    break;
                default:
                    throw new FormatException("objects of the file are &00, &10, &30 or &40");
            }
        }
        #endregion

        #region Press file
        private static void WatchPressFile()
        {
            lock (pressLock)
            {
                if (pressTimer != null)
                    return;
                pressPath = Environment.GetEnvironmentVariable(PRESS_FILE_VARIABLE);
                if (string.IsNullOrWhiteSpace(pressPath))
                    pressPath = Path.Combine(Path.GetTempPath(), PRESS_FILE_NAME);
                pressOffset = File.Exists(pressPath) ? new FileInfo(pressPath).Length : 0;
                pressTimer = new Timer(ReadPressFile, null, PRESS_FILE_INTERVAL, PRESS_FILE_INTERVAL);
            }
        }

        /// <summary>
        /// Takes the whole lines appended since the last look; a shorter file is read from its start.
        /// </summary>
        private static void ReadPressFile(object state)
        {
            if (!Monitor.TryEnter(pressLock))
                return;
            try
            {
                if (!File.Exists(pressPath))
                {
                    pressOffset = 0;
                    return;
                }
                byte[] data;
                using (FileStream stream = new FileStream(pressPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    if (stream.Length < pressOffset)
                        pressOffset = 0;
                    stream.Position = pressOffset;
                    data = new byte[stream.Length - pressOffset];
                    int read = 0;
                    while (read < data.Length)
                    {
                        int n = stream.Read(data, read, data.Length - read);
                        if (n <= 0)
                            break;
                        read += n;
                    }
                }
                int end = Array.LastIndexOf(data, (byte)'\n');
                if (end < 0)
                    return;
                pressOffset += end + 1;
                foreach (string line in Encoding.UTF8.GetString(data, 0, end).Split('\n'))
                {
                    PressLine(line.Trim());
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                Monitor.Exit(pressLock);
            }
        }

        /// <summary>
        /// "serial type button", hex numbers as on the wire, e.g. "1234ABCD 1 2".
        /// </summary>
        private static void PressLine(string line)
        {
            if (line.Length == 0 || line[0] == '#')
                return;
            try
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length != 3)
                    throw new FormatException("expected \"serial type button\"");
                Press(Convert.ToUInt32(parts[0], 16), Convert.ToInt32(parts[1], 16), Convert.ToInt32(parts[2], 16));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Receiver stand-in: press \"" + line + "\" ignored: " + e.Message);
            }
        }
        #endregion

        #region Tags
        /// <summary>
        /// One protocol object: its tags in order ("&amp;KKKK=value", a literal '&amp;' doubled
        /// inside a value) and whether it ends with its terminator "&amp;XXFF".
        /// </summary>
        private sealed class Tags
        {
            private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

            private Tags(string kind)
            {
                Kind = kind;
            }

            /// <summary>
            /// The first two digits of its keys, e.g. "30" for a remote.
            /// </summary>
            public string Kind { get; }
            public bool Closed { get; private set; }
            public IEnumerable<KeyValuePair<string, string>> Items => items;
            public string FirstKey => items.Count > 0 ? items[0].Key : Kind + "FF";

            public static Tags Parse(string text)
            {
                Tags tags = null;
                int i = 0;
                while (i < text.Length)
                {
                    if (text[i] != '&' || i + 5 > text.Length)
                        throw new FormatException("a tag \"&KKKK\" expected at " + i);
                    string key = text.Substring(i + 1, 4).ToUpperInvariant();
                    if (tags == null)
                        tags = new Tags(key.Substring(0, 2));
                    else if (!key.StartsWith(tags.Kind))
                        throw new FormatException("tag &" + key + " in an &" + tags.Kind + " object");
                    i += 5;
                    if (key == tags.Kind + "FF")
                    {
                        tags.Closed = true;
                        break;
                    }
                    if (i >= text.Length || text[i] != '=')
                        throw new FormatException("'=' expected after &" + key);
                    int start = ++i;
                    while (i < text.Length && !(text[i] == '&' && (i + 1 >= text.Length || text[i + 1] != '&')))
                    {
                        i += text[i] == '&' ? 2 : 1;
                    }
                    tags.Set(key, text.Substring(start, i - start));
                }
                if (tags == null)
                    throw new FormatException("empty object");
                return tags;
            }

            public string Get(string key)
            {
                foreach (KeyValuePair<string, string> item in items)
                {
                    if (item.Key == key)
                        return item.Value;
                }
                return null;
            }

            public void Set(string key, string value)
            {
                int index = items.FindIndex(item => item.Key == key);
                if (index >= 0)
                    items[index] = new KeyValuePair<string, string>(key, value);
                else
                    items.Add(new KeyValuePair<string, string>(key, value));
            }

            /// <summary>
            /// The object as data: its tags and the bare terminator.
            /// </summary>
            public override string ToString()
            {
                StringBuilder text = new StringBuilder();
                foreach (KeyValuePair<string, string> item in items)
                {
                    text.Append('&').Append(item.Key).Append('=').Append(item.Value);
                }
                return text.Append('&').Append(Kind).Append("FF").ToString();
            }
        }
        #endregion
    }
}
