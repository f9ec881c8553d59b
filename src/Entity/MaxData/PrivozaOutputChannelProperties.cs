/*
 * Holds the settings of one output channel and converts them to and from the device's text format,
 * where each field is "&", a four-character hex key, "=" and a value. DataToString writes keys
 * 1001 to 1005 and ends with "&10FF". ParseData clears the inherited status fields, then runs one
 * Set method per key in a fixed order, each taking its value up to the next "&". The Set methods
 * share the index, nextFieldIndex and valueLength cursor fields. A key that is absent, or whose
 * value is empty, leaves its member as it was.
 */
using PrivoZa.Helpers;
using System;

namespace PrivoZa.Entity.MaxData
{
    /// <summary>
    /// Konstruktor właściwości kanału.
    /// Tworzy obiekt właściwości wybranego kanału wyjściowego.
    /// </summary>
    public class PrivozaOutputChannelProperties : PrivozaDataObject
    {
        #region ============================================================================================== FIELDS
        /// <summary>
        /// Sent and parsed as hex without padding, so channel 10 travels as "A".
        /// </summary>
        public int number;
        /// <summary>
        /// Starts as "" so the escaping loop in DataToString never calls IndexOf on null.
        /// </summary>
        public string name = "";
        public int mode;
        /// <summary>
        /// A parsed 0 becomes 1 when mode is Monostable; other modes keep 0.
        /// </summary>
        public int activationTime;

        /// <summary>
        /// state, doubleClick and rememberOutState share one character in field 1005, as bits 0x01,
        /// 0x02 and 0x04.
        /// </summary>
        public bool state;
        public bool doubleClick;
        public bool rememberOutState;

        /// <summary>
        /// Only ParseData sets this, from field 1006; DataToString never sends it.
        /// </summary>
        public int remainingTime;

        /// <summary>
        /// Scratch cursor reused by every Set method, which each reassign it before use, so its
        /// value between calls means nothing.
        /// </summary>
        int index = -1;
        int nextFieldIndex = -1;
        int valueLength = 0;
        #endregion

        #region ============================================================================================== CONSTRUCTOR(s)
        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public PrivozaOutputChannelProperties()
        {
        }

        /// <summary>
        /// Konstruktor obiektu na podstawie ciągu danych wejściowych.
        /// </summary>
        /// <param name="data">Ciąg danych wczytanych z urządzenia</param>
        public PrivozaOutputChannelProperties(String data)
        {
            // The returned bitmask is not kept here, but it stays readable in the inherited
            // errorCode.
            ParseData(data);
        }
        #endregion

        #region ============================================================================================== PUBLIC METHODS
        /// <summary>
        /// Metoda tworzy ciąg znaków zawierający obiekt przekształcony do postaci umożliwiającej
        /// wysłanie go na urządzenie.
        /// </summary>
        /// <returns></returns>
        public override string DataToString()
        {
            string packet = "&1001=";
            packet += number.ToString("X");

            packet += "&1002=";
            // Doubles every "&" in the name so the field splitter in SetChannelName does not take
            // it for the next key. Trace for "A&B": "&" found at 1, so "A" and "&&" are appended
            // and lastIndex becomes 2; the next search finds none, so "B" is appended, giving
            // "A&&B". An empty name runs the loop once and appends "".
            int lastIndex = 0;
            string newName = "";
            do
            {
                int avIndex = name.IndexOf("&", lastIndex);
                if (avIndex >= 0)
                {
                    newName += name.Substring(lastIndex, avIndex - lastIndex);
                    newName += "&&";
                    lastIndex = avIndex + 1;
                }
                else
                {
                    newName += name.Substring(lastIndex, name.Length - lastIndex);
                    lastIndex = name.Length;
                }
            } while (lastIndex < name.Length);

            packet += newName;

            packet += "&1003=";
            packet += mode.ToString("X");

            packet += "&1004=";
            packet += activationTime.ToString("X");

            packet += "&1005=";
            // GetBitFlags returns a single character, so this field is always one character long.
            packet += GetBitFlags();

            // The closing key has no "=" or value, while SetConfirmation reads a value after
            // "&10FF=".
            packet += "&10FF";

            return packet;
        }

        /// <summary>
        /// Metoda analizuje otrzymany ciąg danych i zapisuje odczytane dane do wewnętrznych pól obiektu.
        /// </summary>
        /// <param name="inputString">Ciąg danych do analizy</param>
        /// <returns>E_OK - analiza poprawnie zakończona; E_NOT_OK - zwraca ilość błędów jaka wystąpiła
        /// podczas analizy danych. 1 - błąd odczytu numeru kanału; 2 - błąd odczytu trybu aktywacji;
        /// 4 - błąd odczytu czasu aktywacji; 8 - błąd odczytu flag; 16 - błąd odczytu pozostałego czasu;</returns>
        public override int ParseData(string inputString)
        {
            // Resetting these first means a reused object reports nothing from an earlier parse.
            dataSourceString = inputString;
            errorCode = 0;
            errorMessage = "";
            appLayerErrorCode = -1;
            confirmId = -1;
            dataConfirmed = false;

            // SetChannelMode must run before SetActivationTime, which reads mode to apply the
            // Monostable rule.
            SetChannelNumber();
            SetChannelName();
            SetChannelMode();
            SetActivationTime();
            SetBitFlags();
            SetRemainingTime();
            SetConfirmation();

            // errorCode is a bitmask: 1 number, 2 mode, 4 activation time, 8 flags, 16 remaining
            // time, 32 confirmation. errorMessage keeps only the text of the last failure.
            return errorCode;
        }
        #endregion

        #region ============================================================================================== PRIVATE METHODS
        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetChannelNumber()
        {
            index = dataSourceString.IndexOf("&1001=");

            if (index >= 0)
            {
                // Skips the six characters of "&1001=" so index points at the first character of
                // the value.
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                // The value runs to the next "&" or to the end of the string; for "&1001=3&1003=1"
                // it is "3". Since the search starts at index 6 or later, "> 0" is the same test
                // as "found".
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                if (valueLength > 0)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    try
                    {
                        // Base-16 conversion throws on non-hex text and on more than eight digits;
                        // "FFFFFFFF" gives -1.
                        number = Convert.ToInt32(value, 16);
                    }
                    catch (Exception e)
                    {
                        errorCode |= 1;
                        errorMessage = e.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda odczytuje i dekoduje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetChannelName()
        {
            index = dataSourceString.IndexOf("&1002=");

            if (index >= 0)
            {
                index += 6;
                bool finish = false;
                // Finds where the name ends. A "&" followed by another "&" is an escaped
                // character, so the search jumps past the pair. The first lone "&", or the end of
                // the string, ends the value. For "&1002=A&&B&1003=1" the pair is skipped and the
                // value is "A&&B".
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                do
                {
                    if (nextFieldIndex > 0)
                    {
                        if (nextFieldIndex + 1 < dataSourceString.Length)
                        {
                            if (dataSourceString[nextFieldIndex + 1] == '&')
                            {
                                if (nextFieldIndex + 2 < dataSourceString.Length)
                                {
                                    nextFieldIndex = dataSourceString.IndexOf("&", nextFieldIndex + 2);
                                }
                                else
                                {
                                    // When the pair "&&" sits at the very end of the string, the
                                    // value ends just before it.
                                    valueLength = nextFieldIndex - index;
                                    finish = true;
                                }
                            }
                            else
                            {
                                valueLength = nextFieldIndex - index;
                                finish = true;
                            }
                        }
                        else
                        {
                            valueLength = nextFieldIndex - index;
                            finish = true;
                        }
                    }
                    else
                    {
                        valueLength = dataSourceString.Length - index;
                        finish = true;
                    }
                } while (finish == false);

                if (valueLength > 0)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    // Undoes the doubling: each "&" found keeps one "&" and jumps past its
                    // partner, so "A&&B" becomes "A&B".
                    name = "";
                    int lastIndex = 0;

                    do
                    {
                        int avIndex = value.IndexOf("&", lastIndex);
                        if (avIndex >= 0)
                        {
                            name += value.Substring(lastIndex, avIndex - lastIndex);
                            name += "&";
                            lastIndex = avIndex + 2;
                        }
                        else
                        {
                            name += value.Substring(lastIndex, value.Length - lastIndex);
                            lastIndex = value.Length;
                        }
                    } while (lastIndex < value.Length);
                }
            }
        }

        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetChannelMode()
        {
            index = dataSourceString.IndexOf("&1003=");

            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                if (valueLength > 0)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    try
                    {
                        mode = Convert.ToInt32(value, 16);
                    }
                    catch (Exception e)
                    {
                        errorCode |= 2;
                        errorMessage = e.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetActivationTime()
        {
            index = dataSourceString.IndexOf("&1004=");

            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                if (valueLength > 0)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    try
                    {
                        activationTime = Convert.ToInt32(value, 16);

                        // The mode read here is the one SetChannelMode just stored, or the
                        // previous value if field 1003 was absent.
                        if (mode == (int)DeviceModes.Monostable)
                        {
                            if (activationTime == 0)
                            {
                                activationTime = 1;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        errorCode |= 4;
                        errorMessage = e.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetBitFlags()
        {
            index = dataSourceString.IndexOf("&1005=");

            if (index >= 0)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                if (valueLength > 0)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    try
                    {
                        // Only the code of the first character counts. For example, "E" (0x45)
                        // sets state and rememberOutState and clears doubleClick.
                        Byte[] flags = System.Text.Encoding.ASCII.GetBytes(value);
                        if (flags.Length > 0)
                        {
                            if ((flags[0] & 0x01) > 0) { state = true; }
                            else { state = false; }

                            if ((flags[0] & 0x02) > 0) { doubleClick = true; }
                            else { doubleClick = false; }

                            if ((flags[0] & 0x04) > 0) { rememberOutState = true; }
                            else { rememberOutState = false; }
                        }
                    }
                    catch (Exception e)
                    {
                        errorCode |= 8;
                        errorMessage = e.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetRemainingTime()
        {
            index = dataSourceString.IndexOf("&1006=");

            // Field 1006 may be absent; remainingTime then keeps its previous value.
            if (index < 0)
                return;
        
            index += 6;
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
            else { valueLength = dataSourceString.Length - index; }

            if (valueLength > 0)
            {
                string value = dataSourceString.Substring(index, valueLength);

                try
                {
                    remainingTime = Convert.ToInt32(value, 16);
                }
                catch (Exception e)
                {
                    errorCode |= 16;
                    errorMessage = e.Message;
                }
            }
        }

        /// <summary>
        /// Metoda wyszukuje i analizuje odczytany numer potwierdzenia komendy wysłanej do urządzenia.
        /// </summary>
        private void SetConfirmation()
        {
            // The value has the form "<hex id>S<hex code>". "&10FF=1AS0" gives confirmId 26 and
            // appLayerErrorCode 0, and sets dataConfirmed. With nothing after "S", confirmId is
            // set but dataConfirmed stays false.
            if (dataSourceString.Contains("&10FF="))
            {
                index = dataSourceString.IndexOf("&10FF=");

                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                // At least three characters are needed: one id digit, the "S" and one code digit.
                if (valueLength >= 3)
                {
                    int indexSeparator = dataSourceString.IndexOf("S", index);
                    if (indexSeparator > 0)
                    {
                        try
                        {
                            string value = dataSourceString.Substring(index, indexSeparator - index);
                            // A malformed id or code sets bit 32 in errorCode instead of throwing.
                            confirmId = Convert.ToInt32(value, 16);

                            if (nextFieldIndex > 0) { valueLength = nextFieldIndex - (indexSeparator + 1); }
                            else { valueLength = dataSourceString.Length - (indexSeparator + 1); }

                            if (valueLength > 0)
                            {
                                string szAppCode = dataSourceString.Substring(indexSeparator + 1, valueLength);
                                appLayerErrorCode = Convert.ToInt32(szAppCode, 16);
                                dataConfirmed = true;
                            }
                        }
                        catch (Exception e)
                        {
                            errorCode |= 32;
                            errorMessage = e.Message;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Metoda tworzy bajt flaga odpowiadający za wybrane ustawienia
        /// </summary>
        private string GetBitFlags()
        {
            // Bit 0x40 keeps the result a printable character, from "@" with no flags to "G" with
            // all three. For example, state plus doubleClick gives 0x43, which is "C".
            Byte[] flags = { 0x40 };

            if (state == true) flags[0] |= 0x01;
            if (doubleClick == true) flags[0] |= 0x02;
            if (rememberOutState == true) flags[0] |= 0x04;

            return System.Text.Encoding.ASCII.GetString(flags);
        }
        #endregion
    }
}
