/*
 * Parses a message of "&tag=value" pairs into public fields: record number, event type, date and
 * time, remote type, serial, button, remote record, channel actions, battery state and a
 * confirmation id and code. ParseData stores the string in the inherited dataSourceString, resets
 * the error state, then calls one Set method per tag. Each Set method finds its tag, cuts the
 * value up to the next "&" or the end of the string, and converts it. A failure ORs a bit into
 * errorCode and overwrites errorMessage, so parsing carries on past a bad field and the last
 * message wins.
 */
using System;
using PrivoZa.Helpers;

namespace PrivoZa.Entity.MaxData
{
    public class PrivozaEventRecord : PrivozaDataObject
    {
        public int record;
        public EEventType type;
        public DateTime dateTime;
        public PrivoZa.Helpers.ERemoteType remoteType;
        public uint remoteSerial;
        public int remoteRecord;
        /// <summary>
        /// Filled by two setters: SetButtonNumber writes its buttonNumber and SetChannelActions
        /// writes its channelAction slots 0 to 3.
        /// </summary>
        public PrivozaButtonActionBindings channelActions;
        public BatteryState batteryState;
        public string description;

        /// <summary>
        /// Scratch positions shared by all Set methods. Each method reassigns them before it uses
        /// them, so nothing carries over from one field to the next.
        /// </summary>
        private int index = -1;
        private int nextFieldIndex = -1;
        private int valueLength = 0;

        public PrivozaEventRecord()
        {
            // Starts at DateTime.MinValue. SetDate keeps its hour, minute and second, and SetTime
            // keeps its day, month and year, so each half survives when the other tag is missing.
            dateTime = new DateTime();
            channelActions = new PrivozaButtonActionBindings();
        }

        /// <summary>
        /// Receive a data string like: "&4001=06&4002=06&4003=19102019&4004=083616&4005=01&4006=000D2D31&4007=03&4008=0003&4009=003A01&400B=73"
        /// </summary>
        /// <param name="data"></param>
        public PrivozaEventRecord(string data)
        {
            // Same setup as the parameterless constructor. It has to run before ParseData, because
            // SetDate and SetTime read dateTime and the button and channel setters write into
            // channelActions.
            dateTime = new DateTime();
            channelActions = new PrivozaButtonActionBindings();
            // Decompose the data string and calculate its values
            ParseData(data);
        }

        public override string DataToString()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns errorCode, which is 0 when every present field converted. Only the error and
        /// confirmation state is reset here, so a data field whose tag is absent keeps its value
        /// from the constructor or an earlier parse. A null inputString throws at the first IndexOf
        /// call.
        /// </summary>
        public override int ParseData(string inputString)
        {
            // Save the data message
            dataSourceString = inputString;
            errorCode = 0;
            errorMessage = "";
            appLayerErrorCode = -1;
            confirmId = -1;
            dataConfirmed = false;

            SetRecordNumber();             // &4001=//06//&4002=//06//&4003=//19102019//&4004=//083616//&4005=//01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetEventType();                // &4001=06//&4002=//06//&4003=19102019//&4004=083616//&4005=//01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetDate();                     // &4001=06//&4002=06//&4003=//19102019//&4004=083616//&4005=//01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetTime();                     // &4001=06//&4002=06//&4003=19102019//&4004=//083616//&4005=//01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetRemoteType();               // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=//01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetSerialNumber();             // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=01//&4006=//000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetButtonNumber();             // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=01//&4006=000D2D31//&4007=//03//&4008=//0003//&4009=//003A01//&400B=//73
            SetRemoteRecord();             // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=01//&4006=000D2D31//&4007=03//&4008=//0003//&4009=//003A01//&400B=//73
            SetChannelActions();           // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=01//&4006=000D2D31//&4007=03//&4008=0003//&4009=//003A01//&400B=//73
            SetBatteryState();             // &4001=06//&4002=06//&4003=19102019//&4004=083616//&4005=01//&4006=000D2D31//&4007=03//&4008=0003//&4009=003A01//&400B=//73
            SetConfirmation();

            return errorCode;
        }

        private void SetRecordNumber()
        {
            // Tags are matched with their leading "&". A tag at the very start of the string
            // without "&" is not found, and the field is skipped with no error bit.
            index = dataSourceString.IndexOf("&4001=");
            if (index < 0)
            {
                return;
            }

            // Skips the six characters of the tag, so index points at the first value character.
            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            // nextFieldIndex cannot be 0 because the search starts after the tag. A result of -1
            // means this is the last field, and the value runs to the end of the string.
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            // An empty value, as in "&4001=&4002=...", leaves record unchanged and sets no error
            // bit.
            if (valueLength <= 0)
            {
                return;
            }

            string recordString = dataSourceString.Substring(index, valueLength);
            try
            {
                // Read as hex, so "06" gives 6 and "1A" gives 26. Non-hex text throws
                // FormatException and sets bit 1.
                record = Convert.ToInt32(recordString, 16);
            }                                                                                                                                                       
            catch (Exception e)
            {
                errorCode |= 1;
                errorMessage = e.Message;
            }
        }

        private void SetEventType()
        {
            index = dataSourceString.IndexOf("&4002=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string typeString = dataSourceString.Substring(index, valueLength);
            try
            {
                // The hex number is cast to EEventType with no check that it is a defined member,
                // so an unlisted code is kept as a plain numeric enum value.
                type = (PrivoZa.Helpers.EEventType)Convert.ToInt32(typeString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 2;
                errorMessage = e.Message;
            }
        }

        private void SetDate()
        {
            index = dataSourceString.IndexOf("&4003=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string dateString = dataSourceString.Substring(index, valueLength);
            // Needs exactly 8 characters: day in the first two, month in the next two, year in the
            // last four, all read as decimal, not hex. A wrong length sets bit 8. A non-numeric
            // part or an impossible date such as month 13 throws and sets bit 4.
            if (dateString.Length != 8)
            {
                errorCode |= 8;
                errorMessage = "Date: Incorrect value length";
                return;
            }

            try
            {
                int day = Convert.ToInt32(dateString.Substring(0, 2));
                int month = Convert.ToInt32(dateString.Substring(2, 2));
                int year = Convert.ToInt32(dateString.Substring(4));
                // Keeps the time already in dateTime, whether from an earlier parse or the
                // constructor's midnight.
                int hour = dateTime.Hour;
                int minute = dateTime.Minute;
                int second = dateTime.Second;
                dateTime = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception e)
            {
                errorCode |= 4;
                errorMessage = e.Message;
            }
        }

        private void SetTime()
        {
            index = dataSourceString.IndexOf("&4004=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string timeString = dataSourceString.Substring(index, valueLength);
            // Six decimal digits hhmmss, so "123045" gives 12:30:45. A wrong length sets bit 32.
            // Hour 24 or minute 60 makes the DateTime constructor throw and sets bit 16.
            if (timeString.Length != 6)
            {
                errorCode |= 32;
                errorMessage = "Time: Incorrect value length";
                return;
            }

            try
            {
                int hour = Convert.ToInt32(timeString.Substring(0, 2));
                int minute = Convert.ToInt32(timeString.Substring(2, 2));
                int second = Convert.ToInt32(timeString.Substring(4));
                // Uses the date SetDate just produced. If the date field was missing or failed,
                // the date already in dateTime stays.
                int day = dateTime.Day;
                int month = dateTime.Month;
                int year = dateTime.Year;
                dateTime = new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception e)
            {
                errorCode |= 16;
                errorMessage = e.Message;
            }
        }

        private void SetRemoteType()
        {
            index = dataSourceString.IndexOf("&4005=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string remoteTypeString = dataSourceString.Substring(index, valueLength);
            try
            {
                remoteType = (PrivoZa.Helpers.ERemoteType)Convert.ToInt32(remoteTypeString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 2;
                errorMessage = e.Message;
            }
        }

        private void SetSerialNumber()
        {
            index = dataSourceString.IndexOf("&4006=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string serialString = dataSourceString.Substring(index, valueLength);
            try
            {
                // Parsed as unsigned, so all eight hex digits fit: "000D2D31" gives 863537, and
                // "FFFFFFFF" gives 4294967295 without overflow. More than eight significant digits
                // throw OverflowException and set bit 64.
                remoteSerial = Convert.ToUInt32(serialString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 64;
                errorMessage = e.Message;
            }
        }

        private void SetButtonNumber()
        {
            index = dataSourceString.IndexOf("&4007=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string buttonNumberString = dataSourceString.Substring(index, valueLength);
            try
            {
                // The button number is stored in channelActions rather than in a field of this
                // class, so it travels with the channel bindings.
                channelActions.buttonNumber = Convert.ToInt32(buttonNumberString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 128;
                errorMessage = e.Message;
            }
        }

        private void SetRemoteRecord()
        {
            index = dataSourceString.IndexOf("&4008=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string remoteRecordString = dataSourceString.Substring(index, valueLength);
            try
            {
                // Hex, so "0003" gives 3 and "0010" gives 16. Failures set bit 256.
                remoteRecord = Convert.ToInt32(remoteRecordString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 256;
                errorMessage = e.Message;
            }
        }

        private void SetChannelActions()
        {
            index = dataSourceString.IndexOf("&4009=");
            if (index < 0)
            {
                return;
            }

            
            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            // A value shorter than one three-character group is ignored with no error bit.
            if (valueLength < 3)
            {
                return;
            }

            string actionString = dataSourceString.Substring(index, valueLength);
            try
            {
                // 3 symbols are 1 pair of channel number and acces type
                for (int i = 0; i < actionString.Length; i += 3)
                {
                    int ch = Convert.ToInt32(actionString.Substring(i, 2), 16);
                    string accessType = actionString.Substring(i + 2, 1);
                    int at;
                    // A maps to 1, B to 2 and C to 3. Any other character, including a lowercase
                    // letter, gives 0.
                    switch (accessType)
                    {
                        case "A":
                            at = 1;
                            break;
                        case "B":
                            at = 2;
                            break;
                        case "C":
                            at = 3;
                            break;
                        default:
                            at = 0;
                            break;
                    }
                    // Only channels 1 to 4 are stored, at index ch - 1. Channel 0 or any channel
                    // above 4 is skipped with no error bit, and channels not named in the value
                    // keep their earlier slots.
                    if ((ch > 0) && (ch < 5))
                    {
                        channelActions.channelAction[ch - 1] = at;
                    }
                }
            }
            catch (Exception e)
            {
                errorCode |= 512;
                errorMessage = e.Message;
            }
        }

        private void SetBatteryState()
        {
            index = dataSourceString.IndexOf("&400B=");
            if (index < 0)
            {
                return;
            }

            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            if (valueLength <= 0)
            {
                return;
            }

            string batteryStateString = dataSourceString.Substring(index, valueLength);
            try
            {
                // The hex code is cast to BatteryState. A conversion failure sets bit 1024.
                batteryState = (BatteryState)Convert.ToInt32(batteryStateString, 16);
            }
            catch (Exception e)
            {
                errorCode |= 1024;
                errorMessage = e.Message;
            }
        }

        /// <summary>
        /// Value format is "&lt;hex id&gt;S&lt;hex code&gt;"; "26S00" gives confirmId 38 and
        /// appLayerErrorCode 0. As with the other fields, a conversion error sets its bit (2048) in
        /// errorCode.
        /// </summary>
        private void SetConfirmation()
        {
            // 40FF=26S00
            if (!dataSourceString.Contains("&40FF="))
            {
                return;
            }

            // The Contains guard above means IndexOf cannot return -1 here, so adding 6 always
            // lands just past the tag.
            index = dataSourceString.IndexOf("&40FF=");
            index += 6;                                                         // Place a character pointer after "=" symbol
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;
            }

            // The shortest valid value is three characters: one id digit, "S" and one code digit.
            if (valueLength < 3)
            {
                return;
            }

            // The search starts past the tag, so spaceIndex is never 0. The check only rejects -1,
            // meaning no "S" was found.
            int spaceIndex = dataSourceString.IndexOf("S", index);
            if (spaceIndex <= 0)
            {
                return;
            }

            try
            {
                string idString = dataSourceString.Substring(index, spaceIndex - index);
                confirmId = Convert.ToInt32(idString, 16);

                // 2 position - continue read error code
                if (nextFieldIndex > 0)
                {
                    // The code runs from just after "S" to the end of the field, or to the end of
                    // the string when this is the last tag.
                    valueLength = nextFieldIndex - (spaceIndex + 1);
                }
                else
                {
                    valueLength = dataSourceString.Length - (spaceIndex + 1);
                }

                if (valueLength <= 0)
                {
                    return;
                }

                string codeString = dataSourceString.Substring(spaceIndex + 1, valueLength);
                appLayerErrorCode = Convert.ToInt32(codeString, 16);
                // Set only after both the id and the code have converted. If the code fails,
                // confirmId is already set but dataConfirmed stays false.
                dataConfirmed = true;
            }
            catch (Exception e)
            {
                errorCode |= 2048;
                errorMessage = e.Message;
            }
        }
    }
}
