/*
 * Builds and parses frames for a two-layer link. A frame is the start byte 0x1f, then 0x01, then a
 * type byte (0x01 for text, 0xFF for binary with a packet number), then a 16-bit little-endian
 * length, the payload, and a Modbus CRC-16 sent low byte first. SetDataInBuffer builds these
 * frames. ParseTR takes them apart byte by byte with a state machine kept in static fields, so one
 * frame may arrive across several calls. It returns text for 0x01 frames and raw bytes for 0xFF
 * frames. ParseAPP splits text into '&'-started records and keeps any incomplete tail for the next
 * call, and ParseAppFF reads a packet number and status from bytes. Both stateful parsers drop
 * their carried state when called with reset=true.
 */
using PrivoZa.Entity.MaxData;
using PrivoZa.Helpers;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PrivoZa.Entity
{
    class UniRenlabexManager
    {
        #region TR LAYER BUFFERS
        /// <summary>
        /// Current step of the ParseTR state machine, from 0 (waiting for 0x1f) to 7 (second CRC
        /// byte). It is shared by all callers and kept between calls.
        /// </summary>
        private static int rxState;
        /// <summary>
        /// Copy of the whole frame received so far (header plus payload), kept so the CRC can be
        /// computed over exactly what arrived.
        /// </summary>
        private static byte[] rxByteBuffer;

        /// <summary>
        /// Payload length taken from header bytes 3 and 4, low byte first. It also tells state 5
        /// when the payload is complete.
        /// </summary>
        private static int rxDataSize;
        /// <summary>
        /// Payload alone, without the header. It is allocated at 1000 bytes, so unused bytes stay
        /// zero after the data.
        /// </summary>
        private static byte[] rxBuffer;
        private static int rxBufferIndex;
        /// <summary>
        /// Received CRC, assembled low byte first across states 6 and 7.
        /// </summary>
        private static int rxDataCrc;
        #endregion

        #region App LAYER BUFFERS
        /// <summary>
        /// Text left after the last complete record in an earlier ParseAPP call. It is put in front
        /// of the next input so a record split between reads is parsed whole.
        /// </summary>
        private static string notConsumedString;
        #endregion

        /// <summary>
        /// Builds a text frame: 0x1f 01 01, the length, the Windows-1250 bytes and the CRC. For
        /// "AB" that gives 1F 01 01 02 00 41 42, then the CRC low and high bytes, nine bytes in
        /// all.
        /// </summary>
        public static byte[] SetDataInBuffer(string message)
        {
            byte[] message_bytes = Encoding.GetEncoding("Windows-1250").GetBytes(message);

            byte[] outBuffer = new byte[7 + message_bytes.Length];
            outBuffer[0] = 0x1f;
            outBuffer[1] = 0x01;
            outBuffer[2] = 0x01;
            outBuffer[3] = (byte)message.Length;
            outBuffer[4] = (byte)(message.Length >> 8);

            for (int i = 0; i < message_bytes.Length; i++)
            {
                outBuffer[i + 5] = message_bytes[i];
            }

            // The CRC covers the five header bytes and the payload, which is the same range
            // ParseTR checks in state 7.
            ushort crc = CalculateModbusCrc(outBuffer, message.Length + 5);

            outBuffer[message.Length + 5] = (byte)(crc >> 0);
            outBuffer[message.Length + 6] = (byte)(crc >> 8);

            return outBuffer;
        }

        /// <summary>
        /// Builds a binary frame with type byte 0xFF. The declared length is the payload plus the
        /// four packet-number bytes, so a 10-byte message gives length 14, data from index 9, and a
        /// total of 21 bytes.
        /// </summary>
        public static byte[] SetDataInBuffer(byte[] message, Int32 packetNumber)
        {
            byte[] outBuffer = new byte[7 + message.Length + 4];

            int message_length = message.Length + 4;
            outBuffer[0] = 0x1f;
            outBuffer[1] = 0x01;
            outBuffer[2] = 0xFF;
            outBuffer[3] = (byte)(message_length);
            outBuffer[4] = (byte)(message_length >> 8);
            // The packet number is written little-endian, the same order ParseAppFF reads it back
            // in.
            outBuffer[5] = (byte)(packetNumber);
            outBuffer[6] = (byte)(packetNumber >> 8);
            outBuffer[7] = (byte)(packetNumber >> 16);
            outBuffer[8] = (byte)(packetNumber >> 24);

            for (int i = 0; i < message.Length; i++)
            {
                outBuffer[i + 9] = message[i];
            }

            ushort crc = CalculateModbusCrc(outBuffer, message.Length+9);

            outBuffer[message.Length + 9] = (byte)(crc >> 0);
            outBuffer[message.Length + 10] = (byte)(crc >> 8);

            return outBuffer;
        }

        /// <summary>
        /// Turns text into data objects. A record starts at '&amp;' followed by a two-digit code.
        /// Codes 00, 10, 20, 30, 40 and 70 run up to a closing "&amp;&lt;code&gt;FF", and all other
        /// codes run to the next '&amp;'.
        /// </summary>
        public static List<PrivozaDataObject> ParseAPP(string data, bool reset = false)
        {
            if (reset)
            {
                notConsumedString = "";
                return new List<PrivozaDataObject>();
            }

            string dataToProcess;

            // ParseTR decodes the whole 1000-byte payload buffer, so the text can end in NUL
            // characters. Cutting at the first NUL keeps them out of the records.
            if (data.IndexOf("\0") > 0)
                dataToProcess = notConsumedString + data.Substring(0, data.IndexOf("\0"));
            else
                dataToProcess = notConsumedString + data;

            notConsumedString = "";

            List<PrivozaDataObject> rList = new List<PrivozaDataObject>();

            PrivozaDataObject tempDataObj = null;

            int i = 0;
            int k;
            string s = "";
            bool end = false;

            while (i < dataToProcess.Length)
            {
                i = dataToProcess.IndexOf('&', i);
                if ((i >= 0) && ((dataToProcess.Length - i) >= 5))
                {
                    string cmd = dataToProcess.Substring(i + 1, 2);
                    // For these codes the closing marker is required. Without it the record from i
                    // onward is kept in notConsumedString and parsing stops until more text
                    // arrives.
                    if (cmd.Equals("00") || cmd.Equals("10") || cmd.Equals("20") || cmd.Equals("30") || cmd.Equals("40") || cmd.Equals("70"))
                    {
                        s = "&" + cmd + "FF";
                        k = dataToProcess.IndexOf(s, i);
                        if (k<0)
                        {
                            k = dataToProcess.Length;
                            notConsumedString = dataToProcess.Substring(i);
                            break;
                        }
                        if((dataToProcess.Length-(k+5))>0)
                        {
                            // A marker directly followed by '=' is not taken as the closing
                            // marker. The record then ends at the next '&' after it, or at the end
                            // of the text.
                            if(dataToProcess.ElementAt(k+5).Equals('='))
                            {
                                end = false;
                                k+=5;
                                k = dataToProcess.IndexOf('&', k);
                                if (k < 0)
                                {
                                    k = dataToProcess.Length;
                                }
                            }
                            else
                            {
                                end = true;
                            }
                        }
                        else
                        {
                            end = true;
                        }
                    }
                    else
                    {
                        k = dataToProcess.IndexOf('&', i + 1);
                        if (k < 0)
                        {
                            k = dataToProcess.Length;
                        }
                        end = false;
                    }

                    // Takes the record without its closing marker. When the marker ended the
                    // record, i also skips its five characters. For "&00abc&00FF" the record is
                    // "&00abc" and i lands at 11.
                    s = dataToProcess.Substring(i, k-i);
                    i+=(k-i);
                    if (end)
                        i += 5;

                    // Code 20 is searched for but has no case here, so its records produce no
                    // object and are dropped. Codes 50, 52 and 60 reach this point through the
                    // next-'&' branch.
                    switch (cmd)
                    {
                        case "00":
                            tempDataObj = new PrivozaBasicProperties(s);
                            break;
                        case "10":
                            tempDataObj = new PrivozaOutputChannelProperties(s);
                            break;
                        case "30":
                            tempDataObj = new PrivozaRemoteRecord(s);
                            break;
                        case "40":
                            tempDataObj = new PrivozaEventRecord(s);
                            break;
                        case "50":
                            tempDataObj = new PrivozaConfirmations(s);
                            break;
                        case "52":
                            tempDataObj = new PrivozaConfirmations(s);
                            break;
                        case "60":
                            tempDataObj = new PrivozaConfirmations(s);
                            break;
                        case "70":
                            tempDataObj = new PrivozaAuthorityData(s);
                            break;
                    }

                    if (tempDataObj != null)
                    {
                        rList.Add(tempDataObj);
                    }

                    tempDataObj = null;
                }
                else
                {
                    // Przerwanie odczytu ze względu na niekompletne dane
                    notConsumedString += (i >= 0) ? dataToProcess.Substring(i) : dataToProcess;
                    break;
                }
            }
           
            return rList;
        }

        /// <summary>
        /// Reads a little-endian packet number from bytes 0 to 3 and a status from byte 4. A buffer
        /// shorter than five bytes returns an object with neither field set.
        /// </summary>
        public static PrivozaFileExchange ParseAppFF(byte[] buffer)
        {
            PrivozaFileExchange rValue = new PrivozaFileExchange();

            if (buffer.Length >= 5)
            {
                rValue.status = buffer[4];
                rValue.packetNumber = (buffer[0] | (buffer[1] << 8) | (buffer[2] << 16) | (buffer[3] << 24));
            }

            return rValue;
        }

        /// <summary>
        /// Feeds the bytes through the state machine. Each completed frame sets Status, and later
        /// frames or errors in the same call overwrite it. Text from several good 0x01 frames is
        /// joined together.
        /// </summary>
        public static TransportLayerParserResult ParseTR(byte[] data, bool reset = false)
        {
            TransportLayerParserResult rResult = new TransportLayerParserResult();
            
            if(reset)
            {
                rxState = 0;
                rxDataSize = 0;
                rxDataCrc = 0;
                return rResult;
            }

            int i = 0;
            while (i < data.Length)
            {
                switch (rxState)
                {
                    case 0:
                        // A stray byte sets status 1 only if no frame in this call has succeeded
                        // yet. This way, noise after a good frame does not hide the OK result.
                        if (data[i] == 0x1f)
                        {
                            rxByteBuffer = new byte[1000];
                            rxByteBuffer[0] = 0x1f;
                            rxState = 1;
                        }
                        else if (rResult.Status != TransportLayerParserResultStatus.OK)
                        {
                            rResult.Status = 1; //Zly poczatek
                        }
                        i++;
                        break;
                    case 1:
                        if (data[i] == 0x01)
                        {
                            rxByteBuffer[1] = 0x01;
                            rxState = 2;
                            i++;
                        }
                        else
                        {
                            // The index is not advanced, so state 0 looks at this byte again and
                            // can start a new frame if it is 0x1f.
                            rResult.Status = 2;
                            rxState = 0;
                        }
                        break;
                    case 2:
                        if (data[i] == 0x01)
                        {
                            rxByteBuffer[2] = 0x01;
                            rxState = 3;
                            i++;
                        }
                        else if (data[i] == 0xFF)
                        {
                            rxByteBuffer[2] = 0xFF;
                            rxState = 3;
                            i++;
                        }
                        else
                        {
                            rResult.Status = TransportLayerParserResultStatus.ERROR_OLD_PROTOCOL;
                            rxState = 0;
                        }
                        break;
                    case 3:
                        rxDataSize = data[i];
                        rxByteBuffer[3] = data[i];
                        i++;
                        rxState = 4;
                        break;
                    case 4:
                        rxDataSize |= (data[i] << 8);
                        rxByteBuffer[4] = data[i];
                        i++;
                        // The payload must fit in the 1000-byte frame copy after its 5 header
                        // bytes. A length of 995 is accepted and 996 is rejected with status 4.
                        if (rxDataSize > rxByteBuffer.Length - 5)
                        {
                            rResult.Status = 4;
                            rxState = 0;
                            break;
                        }
                        // A zero-length frame skips straight to reading the CRC.
                        rxState = (rxDataSize == 0) ? 6 : 5;
                        rxBuffer = new byte[1000];
                        rxBufferIndex = 0;
                        break;
                    case 5:
                        rxBuffer[rxBufferIndex] = data[i];
                        rxByteBuffer[rxBufferIndex + 5] = data[i];
                        i++;
                        rxBufferIndex++;

                        if (rxBufferIndex == rxDataSize)
                        {
                            rxState = 6;
                        }
                        break;
                    case 6:
                        rxDataCrc = data[i];
                        i++;
                        rxState = 7;
                        break;
                    case 7:
                        rxDataCrc |= (data[i] << 8);
                        i++;

                        try
                        {
                            // Compares against the CRC sent with the frame. A mismatch sets status
                            // 5, and in both cases the parser goes back to looking for a start
                            // byte.
                            ushort crc = CalculateModbusCrc(rxByteBuffer, rxDataSize + 5);

                            if (crc == rxDataCrc)
                            {
                                rResult.Status = TransportLayerParserResultStatus.OK;
                                if (rxByteBuffer[2] == 0x01)
                                {
                                    rResult.Protocol = EAppProtocol.APUDTM_1;
                                    // A second frame in the same read is appended after the first one's text.
                                    rResult.Data = rResult.Data.TrimEnd('\0') + Encoding.GetEncoding("Windows-1250").GetString(rxBuffer);
                                }
                                else if (rxByteBuffer[2] == 0xFF)
                                {
                                    rResult.Protocol = EAppProtocol.APUDTM_FF;
                                    // The whole 1000-byte buffer is passed on, not just rxDataSize
                                    // bytes.
                                    rResult.DataBytes = rxBuffer;
                                }
                            }
                            else
                            {
                                rResult.Status = 5;
                            }
                            rxState = 0;
                        }
                        catch (Exception ex)
                        {
                            rResult.Status = 255;
                            rResult.Data = ex.Message;
                            rxState = 0;
                        }
                        break;
                }
            }

            return rResult;
        }

        /// <summary>
        /// Standard Modbus CRC-16: starts at 0xFFFF and uses the reflected polynomial 0xA001, eight
        /// shifts per byte. For the ASCII text "123456789" it gives 0x4B37.
        /// </summary>
        private static ushort CalculateModbusCrc(byte[] frameByte, int size)
        {
            ushort crc = 0xffff;
            for (ushort pos = 0; pos < size; pos++)
            {
                crc ^= frameByte[pos];

                for (byte i = 8; i != 0; i--)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc >>= 1;
                        crc ^= 0xA001;
                    }
                    else
                        crc >>= 1;
                }
            }

            return crc;
        }
    }
}
