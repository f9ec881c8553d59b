/*
 * PrivozaAuthorityData reads a device reply made of "&KEY=value" fields with hexadecimal values
 * and writes the PIN back in the same format. ParseData stores the input string and resets the
 * error state, then calls four setters that share one pattern. Each setter finds its tag, takes
 * the text up to the next '&' or the end of the string, and parses it as hex. On a parse failure
 * it ORs its own bit into errorCode. The setters share the private index, nextFieldIndex and
 * valueLength fields as scratch state, and each setter overwrites them.
 */
using System;
using PrivoZa.Helpers;
namespace PrivoZa.Entity.MaxData {
    #region Класс PrivozaAuthorityData.

    /// <summary>Класс предназначен для хранения данных по состоянию прав пользователя БТ при 
    /// работе с устройством.</summary>
    internal class PrivozaAuthorityData : PrivozaDataObject {

        /// <summary>
        /// Stays -1 until a "&amp;7002=" field parses.
        /// </summary>
        public int status = -1;
        /// <summary>
        /// Only DataToString uses pin; ParseData never sets it.
        /// </summary>
        public int pin;
        public int time;
        public int attemptsToPinLock = 0;
        public int appIndex = 0;
        /// <summary>
        /// Scratch positions shared by all four setters and overwritten on each call.
        /// </summary>
        private int index = -1;
        private int nextFieldIndex = -1;
        private int valueLength = 0;

        /// <summary>Конструктор по умолчанию.</summary>
        public PrivozaAuthorityData() { } // Конец конструктора PrivozaAuthorityData().

        /// <summary>Конструктор с возможностью установки значений свойств объекта.</summary>
        /// <param name="data">строка со значениями свойств объекта.</param>
        public PrivozaAuthorityData(string data) {
            ParseData(data);
        } // Конец конструктора PrivozaAuthorityData().

        /// <summary>Метод генерирует строку данных объекта.</summary>
        /// <returns>строка данных объекта.</returns>
        public override string DataToString() {
            // The PIN is written as uppercase hex with no padding. A PIN of 4660 gives
            // "&7001=1234&70FF".
            return "&7001=" + this.pin.ToString("X") + "&70FF";
        } // Конец метода DataToString().

        /// <summary>Метод выполняет разбор строки данных.</summary>
        /// <param name="inputString">строка со значениями данных объекта.</param>
        /// <returns>код ошибки.</returns>
        public override int ParseData(string inputString) {
            // Only errorCode and errorMessage are reset here. The parsed fields are not, so a tag
            // missing from a new string keeps the value from an earlier parse.
            this.dataSourceString = inputString;
            this.errorCode = 0;
            this.errorMessage = "";

            // errorCode collects one bit per failing setter. A bad status together with a bad
            // appIndex gives 0x0009. Each failure overwrites errorMessage, so it holds the message
            // of the last failing setter.
            SetStatus();
            SetTime();
            SetAttempts();
            SetAppIndex();

            return errorCode;
        } // Конец метода ParseData().

        /// <summary>Метод устанавливает свойство status.</summary>
        private void SetStatus() {
            index = dataSourceString.IndexOf("&7002=");//status
            if (index >= 0) {
                // Skips the six characters of "&7002=" so that index points at the first value
                // character.
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                // Any '&' found here lies after the tag, so its position is above 0. A result of
                // -1 means this is the last field, and the value runs to the end of the string.
                // For "&7002=1A&7003=5" the value is "1A", of length 2.
                if (nextFieldIndex > 0) {
                    valueLength = nextFieldIndex - index;
                }
                else {
                    valueLength = dataSourceString.Length - index;
                }

                // An empty value such as "&7002=&..." is skipped without an error, and status
                // stays unchanged.
                if (valueLength > 0) {
                    string strValue = dataSourceString.Substring(index, valueLength);
                    try {
                        // The value is parsed in base 16, so "1A" gives 26. Eight hex digits with
                        // the top bit set wrap to a negative number ("FFFFFFFF" gives -1). Text
                        // that is not hex, or is longer than eight digits, throws and is caught
                        // below.
                        status = Convert.ToInt32(strValue, 16);
                    }
                    catch (Exception ex) {
                        // On failure status keeps its prior value, and bit 0x0001 marks the
                        // problem.
                        errorCode |= 0x0001;
                        errorMessage = ex.Message;
                    }
                }
            }
        } // End of SetStatus().

        /// <summary>Метод устанавливает свойство time.</summary>
        private void SetTime() {
            // Same pattern for tag 7003; a failure sets bit 0x0002 and leaves time unchanged.
            index = dataSourceString.IndexOf("&7003=");//time
            if (index >= 0) {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) {
                    valueLength = nextFieldIndex - index;
                }
                else {
                    valueLength = dataSourceString.Length - index;
                }

                if (valueLength > 0) {
                    string strValue = dataSourceString.Substring(index, valueLength);
                    try {
                        time = Convert.ToInt32(strValue, 16);
                    }
                    catch (Exception ex) {
                        errorCode |= 0x0002;
                        errorMessage = ex.Message;
                    }
                }
            }
        } // End of SetTime().

        /// <summary>Метод устанавливает свойство attemptsToPinLock.</summary>
        private void SetAttempts() {
            // Same pattern for tag 7004; a failure sets bit 0x0004 and leaves attemptsToPinLock
            // unchanged.
            index = dataSourceString.IndexOf("&7004=");//attempts
            if (index >= 0) {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) {
                    valueLength = nextFieldIndex - index;
                }
                else {
                    valueLength = dataSourceString.Length - index;
                }

                if (valueLength > 0) {
                    string strValue = dataSourceString.Substring(index, valueLength);
                    try {
                        attemptsToPinLock = Convert.ToInt32(strValue, 16);
                    }
                    catch (Exception ex) {
                        errorCode |= 0x0004;
                        errorMessage = ex.Message;
                    }
                }
            }
        } // End of SetAttempts().

        /// <summary>Метод устанавливает свойство appIndex.</summary>
        private void SetAppIndex() {
            // Same pattern for tag 7005; a failure sets bit 0x0008 and leaves appIndex unchanged.
            index = dataSourceString.IndexOf("&7005=");//Индекс приложения со старшим правом доступа
            if (index >= 0) {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                if (nextFieldIndex > 0) {
                    valueLength = nextFieldIndex - index;
                }
                else {
                    valueLength = dataSourceString.Length - index;
                }

                if (valueLength > 0) {
                    string strValue = dataSourceString.Substring(index, valueLength);
                    try {
                        appIndex = Convert.ToInt32(strValue, 16);
                    }
                    catch (Exception ex) {
                        errorCode |= 0x0008;
                        errorMessage = ex.Message;
                    }
                }
            }
        } // End of SetAppIndex().
    }

    #endregion
}
