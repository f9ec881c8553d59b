/*
 * Parses a device's basic-properties message, a string of '&XXXX=value' fields keyed by four hex
 * digits, into public fields, and builds outgoing messages from some of those fields. ParseData
 * runs one private setter per key in a fixed order. Each setter finds its key, measures the value
 * up to the next '&' or the end of the string, and converts it; the shared index, nextFieldIndex
 * and valueLength fields hold the position of the field being read. A setter whose key is absent
 * or whose value is empty leaves its field as it was, so values from an earlier parse persist on
 * the same object. Conversion failures do not throw: each sets its own bit in errorCode, and
 * errorMessage keeps the latest message.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PrivoZa.Entity.MaxData
{
    public class PrivozaBasicProperties:PrivozaDataObject
    {
        public String serialNumber=""; // (9-digit sequence) the number was set at the factory production

        public int deviceType; // 6 bits [0..63] describe one of the max's hardware revisions

        /// <summary>
        /// When this name is written by DataToString, every '&amp;' in it goes out doubled, and
        /// parsing turns '&amp;&amp;' back into '&amp;'.
        /// </summary>
        public string deviceName = "";		// 30 characters is the maximum for the BLE name of the device

        public double firmwareVersion; // same as in max basic
        public int pin; // 4-digit code [0000..9999]
        public int galacticCode = 65535; // [00000..FFFFF], it says in which galactic system the devise is used
        public bool shr868OnBoard; // hardware configuration
        public bool shr433OnBoard;
        public int radioConfig; // same as in the max basic

        // byte flags
        public bool pinIsRequired; // 1st byte, bit 0, if this bit is set the device doesn't respond on commands like HELLO until the device is provided with the pin code
        public bool globalRemotesAddingLock; // bit 1, the bit says if the device allows to add remote controls
        public bool autoSummerTime; // bit 2, the device is automatically switching to the summer time at 2 a.m of the last saturday of march and on the October at 3a.m of the last saturday
        public bool isSummerTimeNow; // bit 3, if the device is in the summer time
        public bool autoTimeUpdate; // bit 4, the device is synchronized via the rcs including time synchronization (on default)
        public bool rtcIsUpToDate; // bit 5, if the time has been updated right after being out of the battery

        public bool autoEventsSendingAfterConnect; // 2nd byte, bit 0
        public bool autoRemotesSendingAfterConnect; // bit 1
        public bool autoSettingsSendingAfterConnect; // bit 2

        public bool autoConnectWithApp; // headless doesn't contact with app
        public bool autoBleOff; // bit 3, is used in headless
        public bool timeHasBeenChangedInTheLastHour; // bit 4, if the device has been subjected to correction via RC command or autcorrect, used in headless


        // more hardware-level params that are not interested to apps
        public int manufacturerId; // 2-byte HEX field
        public int deviceCondition; // 1-byte environment flag, react on the conditions (1 - low battery, 2 - power failure, 4 creating error, 8 deleted error)
        public DateTime dateAndTime; // 8-byte time field (YMDwDhms)
        public int connectionSpeed;

        // the next local variables are for system service
        public int currentSystemPartition = -1; // system partition index of the embedded files from which the current functionality was built

        // fields for internal use
        private int index = -1;
        /// <summary>
        /// Position of the '&amp;' that ends the current value, or -1 when the value runs to the
        /// end of the string; it is scratch state rewritten by every setter, so setters must run
        /// one after another.
        /// </summary>
        private int nextFieldIndex = -1;
        /// <summary>
        /// Length of the current value. It is recomputed before each use, and a setter skips its
        /// field when the length is 0.
        /// </summary>
        private int valueLength = 0;


        /// <summary>
        /// dateAndTime starts as DateTime.MinValue and galacticCode as 0xFFFF until a parse or a
        /// caller replaces them.
        /// </summary>
        public PrivozaBasicProperties()
		{
            dateAndTime = new DateTime();
            galacticCode = 65535;
        }
        /// <summary>
        /// Parses at once; problems in individual fields show only in errorCode and errorMessage
        /// afterwards.
        /// </summary>
        public PrivozaBasicProperties(string inputData)
        {
            dateAndTime = new DateTime();
            galacticCode = 65535;
            this.ParseData(inputData);
		}
		/// <summary>
		/// Resets the error and confirmation state, stores the input, runs every field setter and
		/// returns errorCode. 0 means every field that is present converted; for example, a bad pin
		/// and a bad date return 8 | 512 = 520.
		/// </summary>
		public override int ParseData(string inputString)
		{
			dataSourceString = inputString;

			// set error code to 0 before parsing data
			errorCode = 0;
            errorMessage = "";

			// set confirm ID to -1 (no confirm is here) before checking
			confirmId = -1;
			appLayerErrorCode = 0;
			dataConfirmed = false;

            // Each setter works on its own key, so the order here changes no values; it only
            // decides which failure ends up in errorMessage.
            SetSerialNumberFromSourceData();
            SetDeviceTypeFromSourceData();
            SetDeviceNameFromSourceData();
            SetFirmwareVersionFromSourceData();
            SetPinFromSourceData();
            SetGalacticCodeFromSourceData();
            SetHardwareConfigFromSourceData();
            SetBitFlagFromSourceData();
            SetManufacturerIdFromSourceData();
            SetDeviceConditionFromSourceData();
            SetDateFromSourceData();
            connectionSpeed = GetIntValue("&000D=");
            currentSystemPartition = GetIntValue("&000E=");
            // Runs last, against state cleared above, so a message without '&00FF=' leaves
            // dataConfirmed false and confirmId -1.
            SetConfirmation();

            return errorCode;
		}

        /// <summary>
        /// Serialises only the name, the galactic code and the flag bytes, then appends the bare
        /// confirmation key '&amp;00FF' without a value.
        /// </summary>
        public override String DataToString()
        {
            String dataString = "";
            dataString += "&0003=";
            int currentIndex = 0;
            String deviceNameDoubled = "";
            // Doubles every '&' in the name so the receiver can tell it apart from a field
            // separator; for example, 'A&B' becomes 'A&&B'. With an empty name the body runs once
            // and appends nothing.
            do
            {
                int index = deviceName.IndexOf("&", currentIndex);
                if (index >= 0)
                {
                    deviceNameDoubled += deviceName.Substring(currentIndex, index - currentIndex);
                    deviceNameDoubled += "&&";
                    currentIndex = index + 1;
                }
                else
                {
                    deviceNameDoubled += deviceName.Substring(currentIndex, deviceName.Length - currentIndex);
                    currentIndex = deviceName.Length;
                }
            }
            while (currentIndex < deviceName.Length);
            dataString += deviceNameDoubled;

            dataString += "&0006=";
            // At least four uppercase hex digits; the default 65535 is written 'FFFF'.
            dataString += galacticCode.ToString("X4");

            dataString += "&0009=";
            // Two ASCII characters that carry the flag bits; see GetByteFlags.
            dataString += GetByteFlags();

            dataString += "&00FF"; // server code for message confirmation, actual for every answer

            return dataString;
        }

        /// <summary>
        /// Copies only year through second, so fractions of a second are dropped and the new value
        /// has DateTimeKind.Unspecified.
        /// </summary>
        public void SetCurrentDate(DateTime dateTime)
        {
            this.dateAndTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
        }

        /// <summary>
        /// Builds a set-date-and-time message in the 16-digit decimal layout that
        /// SetDateFromSourceData reads: year(4), month(2), day-of-week(2, written here as '00'),
        /// day(2), hour(2), minute(2), second(2).
        /// </summary>
        public String DateAndTimeToString()
        {
            String dataStr = "&000C="; // set date and set time fields
            dataStr += (dateAndTime.Year).ToString("D4") + (dateAndTime.Month).ToString("D2") + "00" + (dateAndTime.Day).ToString("D2");
            dataStr += (dateAndTime.Hour).ToString("D2") + (dateAndTime.Minute).ToString("D2") + (dateAndTime.Second).ToString("D2");
            dataStr += "&00FF";
            return dataStr;
        }

        /// <summary>
        /// Same layout as the instance overload, but it takes any DateTime and leaves dateAndTime
        /// untouched.
        /// </summary>
        public static String DateAndTimeToString(DateTime dateTime)
        {
            String dataStr = "&000C="; // set date and set time fields
            dataStr += (dateTime.Year).ToString("D4") + (dateTime.Month).ToString("D2") + "00" + (dateTime.Day).ToString("D2");
            dataStr += (dateTime.Hour).ToString("D2") + (dateTime.Minute).ToString("D2") + (dateTime.Second).ToString("D2");
            dataStr += "&00FF";
            return dataStr;
        }

        /// <summary>
        /// Writes the pin in uppercase hex without padding, which matches the hex read in
        /// SetPinFromSourceData. For example, a pin of 0x0123 (291) is written as '123'.
        /// </summary>
        public String PinToString()
        {
            String dataStr = "";
            dataStr += "&0005=";
            dataStr += pin.ToString("X");
            dataStr += "&00FF";
            return dataStr;
        }

        /// <summary>
        /// Takes the pin as text and only uppercases it, so the caller must already pass the hex
        /// digits.
        /// </summary>
        public static String PinToString(String pin)
        {
            String dataStr = "";
            dataStr += "&0005=";
            dataStr += pin.ToUpper();
            dataStr += "&00FF";
            return dataStr;
        }

        private void SetSerialNumberFromSourceData()
        {
            // SERIAL NUMBER
            index = dataSourceString.IndexOf("&0001=");
            // -1 means the key is absent, and serialNumber keeps its previous value.
            if (index >= 0)
            {
                // Skips the six characters of the key, so index points at the first character of
                // the value.
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                // A found '&' is always at or after index (at least 6), so '> 0' separates
                // 'another field follows' from -1 'the value runs to the end'.
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                // An empty value, as in '&0001=&0002=...', leaves serialNumber unchanged.
                if (valueLength > 0)
                {
                    // Kept as raw text, with no conversion and no length check.
                    serialNumber = dataSourceString.Substring(index, valueLength);
                }
            }
        }

        private void SetDeviceTypeFromSourceData()
        {
            // DEVICE TYPE
            index = dataSourceString.IndexOf("&0002=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        // Hex value; for example, '1F' gives 31. A failure sets bit 1.
                        deviceType = Convert.ToInt32(str, 16);
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 1;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the end of the name while skipping escaped '&amp;&amp;' pairs, then turns each
        /// pair back into a single '&amp;'.
        /// </summary>
        private void SetDeviceNameFromSourceData()
        {
            // DEVICE NAME
            index = dataSourceString.IndexOf("&0003=");
            if (index >= 0)
            {
                index += 6;
                bool flag = false;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                // Repeats until the '&' that really starts the next field is found, or until the
                // string is known to end inside the name.
                do
                {
                    // check next field index to find '&' symbol in the string of variable length
                    // if so, try to find next '&' symbol in the next after the expected one index position
                    // if the next position after nextFieldIndex is the end of string, break and do with this nextFieldPosition
                    if (nextFieldIndex > 0)
                    {
                        if (nextFieldIndex + 1 < dataSourceString.Length)
                        {
                            // A doubled '&&' is an escaped ampersand inside the name. For example,
                            // in 'A&&B&0006=...' the first '&' is followed by '&', so the search
                            // resumes two characters later and stops at the '&' of '&0006'.
                            if (dataSourceString[nextFieldIndex + 1] == '&')
                            {
                                if ((nextFieldIndex + 2) < dataSourceString.Length)
                                {
                                    // If no further '&' exists, IndexOf returns -1 and the next
                                    // pass takes the rest of the string as the name.
                                    nextFieldIndex = dataSourceString.IndexOf("&", nextFieldIndex+2);
                                }
                                else
                                {
                                    // The string ends right after '&&', so the value is cut at the
                                    // first '&' of that pair.
                                    valueLength = nextFieldIndex - index;
                                    flag = true;
                                }
                            }
                            else
                            {
                                // A single '&' followed by something else starts the next field.
                                valueLength = nextFieldIndex - index;
                                flag = true;
                            }
                        }
                        else
                        {
                            // A lone '&' as the last character ends the value.
                            valueLength = nextFieldIndex - index;
                            flag = true;
                        }
                        // if the next nextFiledPosition is found and it is followed by the '&' we need to find 
                        // one more '&' after the next '&' symbol, else break and use that position as the next field position
                    }
                    else
                    {
                        valueLength = dataSourceString.Length - index;
                        flag = true;
                    }
                }
                while (!flag);
                if (valueLength > 0)
                {
                    String devNameWithAmp = dataSourceString.Substring(index, valueLength);
                    deviceName = "";
                    int currentIndex = 0;
                    // Unescapes the value; for example, 'A&&B' becomes 'A&B'. Each '&' found adds
                    // one '&' to the result and then skips two characters.
                    do
                    {
                        int tempIndex;
                        tempIndex = devNameWithAmp.IndexOf("&", currentIndex);
                        if (tempIndex >= 0)
                        {
                            deviceName += devNameWithAmp.Substring(currentIndex, tempIndex - currentIndex);
                            deviceName += "&";
                            currentIndex = tempIndex + 2;
                        }
                        else
                        {
                            deviceName += devNameWithAmp.Substring(currentIndex, devNameWithAmp.Length - currentIndex);
                            currentIndex = devNameWithAmp.Length;
                        }

                    }
                    while (currentIndex < devNameWithAmp.Length);

                }
            }
        }

        /// <summary>
        /// Expects exactly four hex digits, major then minor, and stores major + minor / 100. For
        /// example, '0102' gives 1.02, and '0A14' gives 10 + 20 / 100 = 10.2.
        /// </summary>
        private void SetFirmwareVersionFromSourceData()
        {
            // FIRMWARE VERSION
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ",";
            provider.NumberGroupSeparator = ".";
            provider.NumberGroupSizes = new int[] { 3 };
            index = dataSourceString.IndexOf("&0004=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    // A value of any other length sets bit 4 and keeps the previous version; bad
                    // hex digits set bit 2.
                    if (str.Length == 4)
                    {
                        try
                        {
                            firmwareVersion = Convert.ToInt32(str.Substring(0, 2), 16) + Convert.ToInt32(str.Substring(2), 16) / 100.0;
                        }
                        catch (Exception ex)
                        {
                            errorCode |= 2;
                            errorMessage = ex.Message;
                        }
                    }
                    else
                    {
                        errorCode |= 4;
                        errorMessage = "Firmware version: incorrect value length";
                    }
                }
            }
        }

        private void SetPinFromSourceData()
        {
            // READ PIN
            index = dataSourceString.IndexOf("&0005=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        // The pin arrives as hex, so '1234' is stored as 0x1234 (4660), and
                        // PinToString writes it back as '1234'.
                        pin = Convert.ToInt32(str, 16);
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 8;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        private void SetGalacticCodeFromSourceData()
        {
            // galactic code
            index = dataSourceString.IndexOf("&0006=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        // Hex value; a value with no valid hex digits sets bit 16 and keeps the
                        // default 65535 or the last parsed code.
                        galacticCode = Convert.ToInt32(str, 16);
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 16;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        private void SetHardwareConfigFromSourceData()
        {
            // HARDWARE CONFIG
            index = dataSourceString.IndexOf("&0008=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    // Only the first character is used. Its ASCII code's low six bits become
                    // radioConfig, bit 0 marks the 433 radio and bit 1 the 868 radio. For example,
                    // 'C' (0x43) gives radioConfig 3 with both radios on board.
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        byte[] converter = System.Text.Encoding.ASCII.GetBytes(str);
                        radioConfig = converter[0] & 0x3f; // the first most significant character defines the package
                        if ((converter[0] & 0x01) > 0) shr433OnBoard = true;
                        else shr433OnBoard = false;
                        if ((converter[0] & 0x02) > 0) shr868OnBoard = true;
                        else shr868OnBoard = false;
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 32;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        /// <summary>
        /// The flags come in the ASCII codes of up to two characters. Only bits 0-5 of the first
        /// and bits 0-4 of the second are read, so the 0x40 base that GetByteFlags adds is ignored.
        /// </summary>
        private void SetBitFlagFromSourceData()
        {
            // bit flags
            index = dataSourceString.IndexOf("&0009=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        byte[] converter = System.Text.Encoding.ASCII.GetBytes(str);
                        if (converter.Length > 0)
                        {
                            if ((converter[0] & 0x01) > 0) pinIsRequired = true;
                            else pinIsRequired = false;
                            if ((converter[0] & 0x02) > 0) globalRemotesAddingLock = true;
                            else globalRemotesAddingLock = false;
                            if ((converter[0] & 0x04) > 0) autoSummerTime = true;
                            else autoSummerTime = false;
                            if ((converter[0] & 0x08) > 0) isSummerTimeNow = true;
                            else isSummerTimeNow = false;
                            if ((converter[0] & 0x10) > 0) autoTimeUpdate = true;
                            else autoTimeUpdate = false;
                            if ((converter[0] & 0x20) > 0) rtcIsUpToDate = true;
                            else rtcIsUpToDate = false;
                        }
                        // A one-character value updates only the first group; the second-byte
                        // flags keep their earlier values.
                        if (converter.Length > 1)
                        {
                            if ((converter[1] & 0x01) > 0) autoEventsSendingAfterConnect = true;
                            else autoEventsSendingAfterConnect = false;
                            if ((converter[1] & 0x02) > 0) autoRemotesSendingAfterConnect = true;
                            else autoRemotesSendingAfterConnect = false;
                            if ((converter[1] & 0x04) > 0) autoSettingsSendingAfterConnect = true;
                            else autoSettingsSendingAfterConnect = false;
                            if ((converter[1] & 0x08) > 0) autoBleOff = true;
                            else autoBleOff = false;
                            if ((converter[1] & 0x10) > 0) timeHasBeenChangedInTheLastHour = true;
                            else timeHasBeenChangedInTheLastHour = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 64;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        private void SetManufacturerIdFromSourceData()
        {
            // manufacturer id
            index = dataSourceString.IndexOf("&000A=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        // Hex value; a failure sets bit 128.
                        manufacturerId = Convert.ToInt32(str, 16);
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 128;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        private void SetDeviceConditionFromSourceData()
        {
            // device condition
            index = dataSourceString.IndexOf("&000B=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        // Hex value whose bits are the conditions listed on the field; for
                        // example, '3' means low battery together with a power failure. A failure
                        // sets bit 256.
                        deviceCondition = Convert.ToInt32(str, 16);
                    }
                    catch (Exception ex)
                    {
                        errorCode |= 256;
                        errorMessage = ex.Message;
                    }
                }
            }
        }

        private void SetDateFromSourceData()
        {
            // DATE and TIME
            index = dataSourceString.IndexOf("&000C=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    // Requires exactly 16 characters in the layout that DateAndTimeToString
                    // writes; any other length sets bit 1024 and keeps the previous date.
                    if (str.Length == (4 + 2 + 2 + 2 + 2 + 2 + 2))
                    {
                        try
                        {
                            // Convert.ToInt32 without a base reads decimal, unlike the hex fields.
                            int year = Convert.ToInt32(str.Substring(0, 4));
                            int month = Convert.ToInt32(str.Substring(4, 2));
                            // we don't need the day of week, it is defined with the date basing on the calendar
                            int dayOfWeek = Convert.ToInt32(str.Substring(6, 2));
                            int day = Convert.ToInt32(str.Substring(8, 2));
                            int hour = Convert.ToInt32(str.Substring(10, 2));
                            int minute = Convert.ToInt32(str.Substring(12, 2));
                            int second = Convert.ToInt32(str.Substring(14, 2));
                            // The day-of-week pair plays no part in the result. Non-digits or an
                            // impossible date, such as month 13, throw here or above and set bit
                            // 512.
                            dateAndTime = new DateTime(year, month, day, hour, minute, second);
                        }
                        catch (Exception ex)
                        {
                            errorCode |= 512;
                            errorMessage = ex.Message;
                        }
                    }
                    else
                    {
                        errorCode |= 1024;
                        errorMessage = "Date: Incorrect value length";
                    }
                }
            }
        }

        private void SetTimeFromSourceData()
        {
            index = dataSourceString.IndexOf("&000D=");
            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                if (valueLength > 0)
                {
                    String str = dataSourceString.Substring(index, valueLength);
                    if (str.Length == (2 + 2 + 2))
                    {
                        try
                        {
                            int hour = Convert.ToInt32(str.Substring(0, 2));
                            int minute = Convert.ToInt32(str.Substring(2, 2));
                            int second = Convert.ToInt32(str.Substring(4));
                            int day = dateAndTime.Day;
                            int month = dateAndTime.Month;
                            int year = dateAndTime.Year;
                            dateAndTime = new DateTime(year, month, day, hour, minute, second);
                        }
                        catch (Exception ex)
                        {
                            errorCode |= 2048;
                            errorMessage = ex.Message;
                        }
                    }
                    else
                    {
                        errorCode |= 4096;
                        errorMessage = "Time: Incorrect value length";
                    }
                }
            }
        }

        /// <summary>
        /// Reads the '&amp;00FF=' value as '&lt;confirm id in hex&gt;S&lt;app-layer error in
        /// hex&gt;'. For example, '&amp;00FF=1AS0' gives confirmId 26, appLayerErrorCode 0 and
        /// dataConfirmed true.
        /// </summary>
        private void SetConfirmation()
        {
            if (dataSourceString.Contains("&00FF="))
            {
                index = dataSourceString.IndexOf("&00FF=");
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) valueLength = nextFieldIndex - index;
                else valueLength = dataSourceString.Length - index;
                // A value shorter than three characters, or one without an 'S', keeps the reset
                // values from ParseData.
                if (valueLength >= 3)
                {
                    int lastIdx = dataSourceString.IndexOf("S", index);
                    if (lastIdx > 0)
                    {
                        try
                        {
                            String str = dataSourceString.Substring(index, lastIdx - index);
                            // A malformed id or code sets bit 8192 in errorCode, as the field
                            // setters do with theirs.
                            confirmId = Convert.ToInt32(str, 16);
                            // The error code runs from after the 'S' to the next field or to the
                            // end of the string. When it is empty, confirmId is already set but
                            // dataConfirmed stays false.
                            if (nextFieldIndex > 0) valueLength = nextFieldIndex - (lastIdx + 1);
                            else valueLength = dataSourceString.Length - (lastIdx + 1);
                            if (valueLength > 0)
                            {
                                String strFirmErr = dataSourceString.Substring(lastIdx + 1, valueLength);
                                appLayerErrorCode = Convert.ToInt32(strFirmErr, 16);
                                dataConfirmed = true;
                            }
                        }
                        catch (Exception e)
                        {
                            errorCode |= 8192;
                            errorMessage = e.Message;
                        }
                    }
                }
            }
        }

        private String GetFirmwareVersion()
        {
            int integerPart = (int)firmwareVersion;
            double fractionalPart = firmwareVersion - integerPart;
            return ((int)(fractionalPart * 100)).ToString("X2") + integerPart.ToString("X2");
        }

        private String GetHardwareConfiguration()
        {
            byte[] converter = new byte[1];
            converter[0] = 0x40;
            if (shr433OnBoard == true) converter[0] |= 0x01;
            if (shr868OnBoard == true) converter[0] |= 0x02;
            return System.Text.Encoding.ASCII.GetString(converter);
        }

        /// <summary>
        /// Builds the two flag characters that SetBitFlagFromSourceData reads. Each byte starts at
        /// 0x40 so the result stays printable ASCII; for example, pinIsRequired plus autoTimeUpdate
        /// gives 0x51 ('Q'), and no second-group flags gives '@'.
        /// </summary>
        private String GetByteFlags()
        {
            byte[] converter = new byte[2];
            converter[0] = 0x40;
            converter[1] = 0x40;
            if (pinIsRequired == true) converter[0] |= 0x01;
            if (globalRemotesAddingLock == true) converter[0] |= 0x02;
            if (autoSummerTime == true) converter[0] |= 0x04;
            if (isSummerTimeNow == true) converter[0] |= 0x08;
            if (autoTimeUpdate == true) converter[0] |= 0x10;
            if (rtcIsUpToDate == true) converter[0] |= 0x20;
            if (autoEventsSendingAfterConnect == true) converter[1] |= 0x01;
            if (autoRemotesSendingAfterConnect == true) converter[1] |= 0x02;
            if (autoSettingsSendingAfterConnect == true) converter[1] |= 0x04;
            if (autoBleOff == true) converter[1] |= 0x08;
            if (timeHasBeenChangedInTheLastHour == true) converter[1] |= 0x10;
            return System.Text.Encoding.ASCII.GetString(converter);
        }
    }
}
