/*
 * Holds one remote control record: its number, type, serial, description, two lock flags and up to
 * sixteen button bindings. It converts the record to and from the device's "&key=value" text,
 * using keys 3001 to 3015 and the confirmation key 30FF. ParseData reads the scalar fields,
 * appends one binding per button field, fills in missing buttons to the count the type allows,
 * sorts the list, and reads the confirmation last. DataToString and UpdateButtonBindings treat
 * list position n-1 as button n, so the list must stay complete and sorted. Parse errors are ORed
 * into the inherited errorCode.
 */
using PrivoZa.Helpers;
using System;
using System.Collections.Generic;
using System.Text;

namespace PrivoZa.Entity.MaxData
{
    /// <summary>
    /// Konstruktor rekordu pilota.
    /// Tworzy obiekt rekordu pilota.
    /// </summary>
    public class PrivozaRemoteRecord : PrivozaDataObject
    {
        #region ============================================================================================== FIELDS
        /// <summary>
        /// Sent and parsed as unpadded hex under key 3001.
        /// </summary>
        public int record;
        /// <summary>
        /// Carried as the hex of its integer value under 3002. It also decides how many buttons
        /// CompleteBindingsList expects.
        /// </summary>
        public ERemoteType type;
        /// <summary>
        /// Unsigned, so any eight-hex-digit serial fits, up to "FFFFFFFF" = 4294967295.
        /// </summary>
        public uint serial;
        public string description = "";
        /// <summary>
        /// remoteAddingLock and administrativeLock are bits 0x01 and 0x02 of the single character
        /// in field 3005.
        /// </summary>
        public bool remoteAddingLock;
        public bool administrativeLock;
        /// <summary>
        /// Kept sorted by buttonNumber. GetButtonBindings and UpdateButtonBindings index it by
        /// position, so entry n-1 must be button n.
        /// </summary>
        public List<PrivozaButtonActionBindings> buttonsBindings;

        /// <summary>
        /// Scratch cursor shared by all Set methods, each of which reassigns it before use.
        /// </summary>
        int index = -1;
        int nextFieldIndex = -1;
        int valueLength = 0;
        #endregion

        #region ============================================================================================== CONSTRUCTOR(s)
        /// <summary>
        /// Konstruktor domyślny.
        /// </summary>
        public PrivozaRemoteRecord()
        {
            // Created here so DataToString, UpdateButtonBindings and the parse methods can use the
            // list without a null check.
            buttonsBindings = new List<PrivozaButtonActionBindings>();
        }

        /// <summary>
        /// Konstruktor obiektu na podstawie innego obiektu.
        /// </summary>
        /// <param name="remote">Obiekt rekordu pilota.</param>
        public PrivozaRemoteRecord(PrivozaRemoteRecord remote)
        {
            // Copies the record's own fields. The inherited status fields such as errorCode and
            // confirmId are not copied.
            this.record = remote.record;
            this.type = remote.type;
            this.serial = remote.serial;
            this.description = remote.description;
            this.remoteAddingLock = remote.remoteAddingLock;
            this.administrativeLock = remote.administrativeLock;

            // Each binding is rebuilt, so editing the copy's channelAction arrays leaves the
            // source record untouched.
            this.buttonsBindings = new List<PrivozaButtonActionBindings>();
            foreach (PrivozaButtonActionBindings bindings in remote.buttonsBindings)
            {
                PrivozaButtonActionBindings newBindings = new PrivozaButtonActionBindings();
                newBindings.buttonNumber = bindings.buttonNumber;
                newBindings.channelAction = new int[bindings.channelAction.Length];
                for (int i = 0; i < bindings.channelAction.Length; i++)
                {
                    newBindings.channelAction[i] = bindings.channelAction[i];
                }

                newBindings.autoAdded = bindings.autoAdded;
                newBindings.enablesBle = bindings.enablesBle;
                this.buttonsBindings.Add(newBindings);
            }
        }

        /// <summary>
        /// Konstruktor obiektu na podstawie ciągu danych wejściowych.
        /// </summary>
        /// <param name="data">Ciąg danych wczytanych z urządzenia</param>
        public PrivozaRemoteRecord(String data)
        {
            // The list must exist before ParseData, because SetButtonBindings and
            // CompleteBindingsList only add to it and never create or clear it.
            this.buttonsBindings = new List<PrivozaButtonActionBindings>();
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
            string packet = "&3001=";
            packet += record.ToString("X");

            packet += "&3002=";
            packet += ((int)type).ToString("X");

            packet += "&3003=";
            packet += serial.ToString("X");

            packet += "&3004=";
            // Doubles each "&" in the description, so "A&B" is sent as "A&&B". SetDescription
            // reverses this.
            int lastIndex = 0;
            string newDesc = "";
            do
            {
                int avIndex = description.IndexOf("&", lastIndex);
                if (avIndex >= 0)
                {
                    newDesc += description.Substring(lastIndex, avIndex - lastIndex);
                    newDesc += "&&";
                    lastIndex = avIndex + 1;
                }
                else
                {
                    newDesc += description.Substring(lastIndex, description.Length - lastIndex);
                    lastIndex = description.Length;
                }
            } while (lastIndex < description.Length);

            packet += newDesc;

            packet += "&3005=";
            packet += GetBitFlags();

            // Always writes all sixteen keys, 3006 to 3015, whatever the type. Positions beyond
            // the list get an empty value, so with four bindings the keys 300A to 3015 are sent
            // empty.
            int pIndex = 0x3006;
            string pName;
            for (int i = 0; i < 16; i++)
            {
                // Hex formatting keeps each key four characters long (0x300A becomes "300A"),
                // matching the six-character pattern length that SetButtonBindings skips.
                pName = "&" + (pIndex).ToString("X") + "=";
                packet += pName;
                packet += GetButtonBindings(i + 1);
                pIndex++;
            }

            packet += "&30FF";

            return packet;
        }

        /// <summary>
        /// Metoda analizuje otrzymany ciąg danych i zapisuje odczytane dane do wewnętrznych pól obiektu.
        /// </summary>
        /// <param name="inputString">Ciąg danych do analizy</param>
        /// <returns>E_OK - analiza poprawnie zakończona; E_NOT_OK - zwraca ilość błędów jaka wystąpiła
        /// podczas analizy danych. 1 - błąd odczytu numeru rekordu; 2 - błąd odczytu typu; 4 - błąd odczytu numeru seryjnego;
        /// 8 - błąd odczytu flag; i kolejno dalej</returns>
        public override int ParseData(string inputString)
        {
            dataSourceString = inputString;
            errorCode = 0;
            errorMessage = "";
            appLayerErrorCode = -1;
            confirmId = -1;
            dataConfirmed = false;

            // The type and the parsed bindings must both be set before CompleteBindingsList runs,
            // since it compares the button count for the type with the bindings found.
            SetRecordNumber();
            SetRemoteType();
            SetSerialNumber();
            SetDescription();
            SetBitFlags();
            SetButtonsBindings();
            CompleteBindingsList();
            SetConfirmation();

            // Error bits are 1 record, 2 type, 4 serial, 8 flags, 16 a button binding, 32 a
            // binding count mismatch, and 64 the confirmation.
            return errorCode;
        }

        /// <summary>
        /// Metoda aktualizuje ustawienia przycisku
        /// </summary>
        public void UpdateButtonBindings(PrivozaButtonActionBindings bBinding)
        {
            // Replaces the binding at position buttonNumber-1, then re-sorts. This relies on a
            // complete list in which position n-1 holds button n. Example: with buttons 1 to 4, a
            // new binding for 3 removes index 2, is appended, and sorts back into third place. A
            // number above Count is ignored. A number below 1 makes RemoveAt throw
            // ArgumentOutOfRangeException.
            if (bBinding.buttonNumber <= this.buttonsBindings.Count)
            {
                this.buttonsBindings.RemoveAt(bBinding.buttonNumber - 1);
                this.buttonsBindings.Add(bBinding);
                this.buttonsBindings.Sort(CompareButtonNumbers);
            }
        }

        /// <summary>
        /// Metoda przekształca typ odczytany z urządzenia na ciąg znaków.
        /// </summary>
        /// <returns>Ciąg znaków zawierający słowną nazwę usawienia typu.</returns>
        public string TypeToString()
        {
            string value;

            // Any type without a case, including a value with no enum member, gives "Unknown".
            switch (type)
            {
                case ERemoteType.STANDARD_868:
                    value = "Standard";
                    break;
                case ERemoteType.STANDARD_433:
                    value = "Standard 433";
                    break;
                case ERemoteType.HEX:
                    value = "Hex";
                    break;
                case ERemoteType.MOTION:
                    value = "Motion Plus";
                    break;
                case ERemoteType.MIX:
                    value = "Mix";
                    break;
                case ERemoteType.DEFAULT:
                    value = "Default";
                    break;
                case ERemoteType.APP:
                    value = "PRIVOZA Radio Control";
                    break;
                default:
                    value = "Unknown";
                    break;
            }

            return value;
        }

        /// <summary>
        /// Publiczna generyczna metoda przekształca typ odczytany z urządzenia na ciąg znaków.
        /// </summary>
        /// <returns>Ciąg znaków zawierający słowną nazwę usawienia typu.</returns>
        public static string TypeToString(ERemoteType type)
        {
            string value;

            // Same mapping as the instance overload above; the two switches must list the same
            // names.
            switch (type)
            {
                case ERemoteType.STANDARD_868:
                    value = "Standard";
                    break;
                case ERemoteType.STANDARD_433:
                    value = "Standard 433";
                    break;
                case ERemoteType.HEX:
                    value = "Hex";
                    break;
                case ERemoteType.MOTION:
                    value = "Motion Plus";
                    break;
                case ERemoteType.MIX:
                    value = "Mix";
                    break;
                case ERemoteType.DEFAULT:
                    value = "Default";
                    break;
                case ERemoteType.APP:
                    value = "PRIVOZA Radio Control";
                    break;
                default:
                    value = "Unknown";
                    break;
            }

            return value;
        }
        #endregion

        #region ============================================================================================== PRIVATE METHODS
        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetRecordNumber()
        {
            index = dataSourceString.IndexOf("&3001=");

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
                        record = Convert.ToInt32(value, 16);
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
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetRemoteType()
        {
            index = dataSourceString.IndexOf("&3002=");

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
                        // Any hex value becomes the type; one with no enum member sets bit 2.
                        type = (ERemoteType)Convert.ToInt32(value, 16);
                        if (!Enum.IsDefined(typeof(ERemoteType), type)) errorCode |= 2;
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
        private void SetSerialNumber()
        {
            index = dataSourceString.IndexOf("&3003=");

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
                        // More than eight hex digits throws OverflowException, which sets bit 4.
                        serial = Convert.ToUInt32(value, 16);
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
        private void SetDescription()
        {
            index = dataSourceString.IndexOf("&3004=");

            if (index >= 0)
            {
                index += 6;
                bool finish = false;
                // Uses the same rule as the channel-name scan: "&&" pairs are skipped, and the
                // first lone "&" or the end of the string ends the description.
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

                    // Turns each "&&" back into one "&".
                    description = "";
                    int lastIndex = 0;

                    do
                    {
                        int avIndex = value.IndexOf("&", lastIndex);
                        if (avIndex >= 0)
                        {
                            description += value.Substring(lastIndex, avIndex - lastIndex);
                            description += "&";
                            lastIndex = avIndex + 2;
                        }
                        else
                        {
                            description += value.Substring(lastIndex, value.Length - lastIndex);
                            lastIndex = value.Length;
                        }
                    } while (lastIndex < value.Length);

                }
            }
        }

        /// <summary>
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do odpowiedniej zmiennej.
        /// </summary>
        private void SetBitFlags()
        {
            index = dataSourceString.IndexOf("&3005=");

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
                        // The first character's code holds the flags. For example, "B" (0x42) sets
                        // only administrativeLock.
                        Byte[] flags = System.Text.Encoding.ASCII.GetBytes(value);
                        if (flags.Length > 0)
                        {
                            if ((flags[0] & 0x01) > 0) { remoteAddingLock = true; }
                            else { remoteAddingLock = false; }

                            if ((flags[0] & 0x02) > 0) { administrativeLock = true; }
                            else { administrativeLock = false; }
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
        /// Metoda odczytuje dane z wybranego pola i zapisuje je do obiektu buttonData klasy
        /// PrivozaButtonActionBindings. Ten obiekt jest dodawany do listy buttonsBindings
        /// klasy PrivozaRemoteRecord.
        /// </summary>
        private void SetButtonsBindings()
        {
            // Reads the keys in key order, so bindings are appended in field order rather than
            // button order. CompleteBindingsList sorts them afterwards.
            int pIndex = 0x3006;
            string pName;
            for (int i = 0; i < 16; i++)
            {
                pName = "&" + (pIndex).ToString("X") + "=";
                SetButtonBindings(pName);
                pIndex++;
            }
        }

        /// <summary>
        /// Metoda otrzymuje argument określajacy pole rekordu z obiektu programowego odczytanego z urządzenia.
        /// Odczytywane dane są stamtąd zapisywane w obiekcie klasy innej klasy wykorzystywanej do przechowywania i
        /// porządkowania danych wewnątrz aplikacji.
        /// </summary>
        /// <param name="pattern">Nazwa pola określająca odczytywaną informację. (e.x. "&3006=")</param>
        private void SetButtonBindings(string pattern)
        {
            index = dataSourceString.IndexOf(pattern);

            if (index >= 0)
            {
                // Every pattern is six characters long, because each key has four hex characters.
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                // Five characters is the minimum: a two-digit button number plus one
                // three-character channel triple.
                if (valueLength >= 5)
                {
                    string value = dataSourceString.Substring(index, valueLength);

                    try
                    {
                        PrivozaButtonActionBindings bindings = new PrivozaButtonActionBindings();
                        bindings.buttonNumber = Convert.ToInt32(
                            value.Substring(0, 2),
                            16);
                        bindings.autoAdded = false;

                        int i = 2;
                        

                        // Reads three-character triples: two hex digits for the channel, then an
                        // action letter. "0301A02@03@04@" gives button 3, channelAction[0] = 1,
                        // the other channels 0, and enablesBle 0.
                        do
                        {
                            int channel = Convert.ToInt32(
                                value.Substring(i, 2),
                                16);

                            string action = value.Substring(i + 2,
                                1);

                            int actionId;
                            bool enablesBle;

                            // Letters A to C map to actions 1 to 3 without BLE, D to G map to 0 to
                            // 3 with BLE, and any other letter, such as "@", maps to 0 without
                            // BLE.
                            switch (action)
                            {
                                case "A": actionId = 1; enablesBle = false; break;
                                case "B": actionId = 2; enablesBle = false; break;
                                case "C": actionId = 3; enablesBle = false; break;
                                case "D": actionId = 0; enablesBle = true; break;
                                case "E": actionId = 1; enablesBle = true; break;
                                case "F": actionId = 2; enablesBle = true; break;
                                case "G": actionId = 3; enablesBle = true; break;
                                default: actionId = 0; enablesBle = false; break;
                            }

                            // enablesBle belongs to the whole binding and is overwritten by each
                            // triple, so the last triple's letter decides it.
                            if (enablesBle == true)
                            { bindings.enablesBle = 1; }
                            else
                            { bindings.enablesBle = 0; }
                            
                            // A channel number outside 1 to 4 is skipped but still uses up its
                            // three characters.
                            if (channel > 0 && channel < 5)
                            {
                                bindings.channelAction[channel - 1] = actionId;
                            }

                            // If the characters after the button number are not a whole number of
                            // triples, Substring throws. The catch then sets bit 16, and this
                            // binding is not added.
                            i += 3;

                        } while (i < value.Length);

                        // Added only after every triple has parsed.
                        this.buttonsBindings.Add(bindings);
                    
                    }
                    catch (Exception e)
                    {
                        errorCode |= 16;
                        errorMessage = e.Message;
                    }
                }
            }
        }

        /// <summary>
        /// Metoda wyszukuje i analizuje odczytany numer potwierdzenia komendy wysłanej do urządzenia.
        /// </summary>
        private void SetConfirmation()
        {
            if (dataSourceString.Contains("&30FF="))
            {
                index = dataSourceString.IndexOf("&30FF=");

                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) { valueLength = nextFieldIndex - index; }
                else { valueLength = dataSourceString.Length - index; }

                if (valueLength >= 3)
                {
                    // Same format as the channel confirmation; for example, "&30FF=5S1" gives
                    // confirmId 5 and appLayerErrorCode 1.
                    int indexSeparator = dataSourceString.IndexOf("S", index);
                    if (indexSeparator > 0)
                    {
                        try
                        {
                            string value = dataSourceString.Substring(index, indexSeparator - index);
                            // A malformed id or code sets bit 64 in errorCode instead of throwing.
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
                            errorCode |= 64;
                            errorMessage = e.Message;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metoda uzupełnia dane przycisków o wartości domyślne jeżeli jakiś jest niedostępny.
        /// </summary>
        private void CompleteBindingsList()
        {
            // Adds default bindings for the buttons of this type that are missing. Example: a type
            // with 8 buttons and parsed buttons 1, 2 and 5 gives diff 5 and missing set
            // {3,4,6,7,8}, so five bindings are added.
            int totalbutons = GetBindingsCountForRemoteType(type);
            int diff = totalbutons - this.buttonsBindings.Count;
            if (diff > 0)
            {
                List<int> allIndexes = new List<int>();
                for (int i = 0; i < totalbutons; i++)
                {
                    allIndexes.Add(i + 1);
                }

                foreach (PrivozaButtonActionBindings button in buttonsBindings)
                {
                    if (allIndexes.Contains(button.buttonNumber))
                    {
                        allIndexes.Remove(button.buttonNumber);
                    }
                }

                // The counts agree only when every parsed number is unique and lies between 1 and
                // the total. Parsed buttons 1, 2 and 9 with a total of 8 leave six missing against
                // a diff of 5, so bit 32 is set instead.
                if (allIndexes.Count == diff)
                {
                    foreach (int number in allIndexes)
                    {
                        PrivozaButtonActionBindings bindings = new PrivozaButtonActionBindings(number, 0, 0, 0, 0,
                             true, false);
                        this.buttonsBindings.Add(bindings);
                    }
                }
                else
                {
                    errorCode |= 32;
                    errorMessage = "Nie zgadza się liczba dostępnych przycisków z liczbą brakujących powiązań";
                }
            }

            // Sorting runs in every case, so list positions follow button numbers even when
            // nothing was added.
            this.buttonsBindings.Sort(CompareButtonNumbers);
        }

        /// <summary>
        /// Metoda porównująca numery przycisków dwóch powiązań.
        /// </summary>
        private static int CompareButtonNumbers(PrivozaButtonActionBindings x, PrivozaButtonActionBindings y)
        {
            // Orders bindings by ascending buttonNumber.
            return x.buttonNumber.CompareTo(y.buttonNumber);
        }

        /// <summary>
        /// Metoda zwracająca liczbę obsługiwanych przycisków dla danego
        /// typu pilota.
        /// </summary>
        public static int GetBindingsCountForRemoteType(ERemoteType remote)
        {
            // The array is indexed by the enum's integer value, so its entries must stay in enum
            // order. A type outside it, such as APP (0xFF), has no buttons.
            int[] maxButtonsCount = {
                0,   //UNKNOWN = 0,
                4,   //STANDARD_868 = 1,
                8,   //STANDARD_433 = 2,
                16,  //HEX = 3,
                0,   //EVENT = 4,
                0,   //BUTTON = 5,
                12,  //MOTION = 6,
                16,  //MIX = 7,
                0,   //ALL_IN_1 = 8,
                0,   //ALL_IN_2 = 9,
                4,   //DEFAULT = 10,
                0,   //UNKNOWN = 11,
                0    //APP = 12
            };

            // Negative or larger values return 0 instead of indexing past the array; for example,
            // a value of 7 returns 16.
            return (remote >= 0 && (int)remote < maxButtonsCount.Length) ? maxButtonsCount[(int)remote] : 0;
        }
        /// <summary>
        /// Metoda tworzy bajt flaga odpowiadający za wybrane ustawienia
        /// </summary>
        private string GetBitFlags()
        {
            // The result runs from "@" with no flags to "C" with both flags set.
            Byte[] flags = { 0x40 };

            if (remoteAddingLock == true) flags[0] |= 0x01;
            if (administrativeLock == true) flags[0] |= 0x02;

            return System.Text.Encoding.ASCII.GetString(flags);
        }

        /// <summary>
        /// Metoda tworzy ciąg znaków zawierający dane o błokach parametrów wybranego
        /// przycisku.
        /// </summary>
        /// <param name="bindRecord">Numer rekordu z tablicy buttonsBindings.</param>
        /// <returns>Ciąg znaków.</returns>
        private string GetButtonBindings(int bindRecord)
        {
            string packet = "";

            // bindRecord is a 1-based list position, not a button number. A position beyond Count
            // returns "", which DataToString sends as an empty field.
            if (bindRecord <= this.buttonsBindings.Count)
            {
                // The button number is written as two hex digits; for button 3 with only channel 1
                // on, the full result is "0301A02@03@04@".
                packet = this.buttonsBindings[bindRecord - 1].buttonNumber.ToString("X2");

                for (int i = 0; i < 4; i++)
                {
                    // All four channels are always written, three characters each, so a non-empty
                    // result is 14 characters long.
                    packet += (i + 1).ToString("X2");

                    // enablesBle equal to 1 selects the letters E, F, G and D. Any other value
                    // selects A, B, C and "@".
                    if (this.buttonsBindings[bindRecord - 1].channelAction[i] == (int)Controller.DataField.eBC.ALWAYS_ON)
                    {
                        if (this.buttonsBindings[bindRecord - 1].enablesBle == 1)
                            packet += "E";
                        else
                            packet += "A";
                    }
                    else if (this.buttonsBindings[bindRecord - 1].channelAction[i] == (int)Controller.DataField.eBC.ALWAYS_OFF)
                    {
                        if (this.buttonsBindings[bindRecord - 1].enablesBle == 1)
                            packet += "F";
                        else
                            packet += "B";
                    }
                    else if (this.buttonsBindings[bindRecord - 1].channelAction[i] == (int)Controller.DataField.eBC.LAUNCH)
                    {
                        if (this.buttonsBindings[bindRecord - 1].enablesBle == 1)
                            packet += "G";
                        else
                            packet += "C";
                    }
                    else
                    {
                        // Any other action value gives "@" or "D". SetButtonBindings reads both as
                        // action 0, with "D" also setting enablesBle.
                        if (this.buttonsBindings[bindRecord - 1].enablesBle == 1)
                            packet += "D";
                        else
                            packet += "@";
                    }


                }
            }

            return packet;
        }
        #endregion
    }
}
