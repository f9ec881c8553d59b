/*
 * Serves as the base for parsed reply objects. A subclass's ParseData stores the raw text in
 * dataSourceString and fills the protected status fields, which callers then read through the
 * getter methods. The protected helpers pull single values out of that text, where fields are
 * joined by & and a value starts six characters after the start of its pattern. Every helper reads
 * dataSourceString, so it must be set before they are called. Each call also overwrites the shared
 * scratch positions.
 */
using System;
using System.Text;

namespace PrivoZa.Entity.MaxData
{
    public abstract class PrivozaDataObject
    {
        /// <summary>
        /// errorCode is 0 after a clean parse. The value helpers below set it to 100 on a bad
        /// number, and a subclass may OR in its own bits.
        /// </summary>
        protected string dataSourceString;
        protected int errorCode;
        protected string errorMessage;
        /// <summary>
        /// dataConfirmed, confirmId and appLayerErrorCode are filled only by a subclass's ParseData
        /// and are just read back here.
        /// </summary>
        protected bool dataConfirmed;
        protected int confirmId;
        protected int appLayerErrorCode;

        /// <summary>
        /// Scratch positions reused by every helper. They hold only the results of the most recent
        /// lookup and carry no meaning between calls.
        /// </summary>
        private int index = -1;
        private int nextFieldIndex = -1;
        private int valueLength = 0; 

        public abstract string DataToString();

        public abstract int ParseData(string inputString);

        public int GetErrorCode()
        {
            return errorCode;
        }

        public string GetErrorMessage()
        {
            return errorMessage;
        }

        public string GetSource()
        {
            return dataSourceString;
        }

        public bool GetConfirmationStatus()
        {
            return dataConfirmed;
        }

        public int GetConfirmationId()
        {
            return confirmId;
        }

        public int GetAppLayerErrorId()
        {
            return appLayerErrorCode;
        }

        // get value for pattern in source string
        protected string GetStringValue(string pattern)
        {
            string ret = "";

            index = dataSourceString.IndexOf(pattern);
            // This helper alone checks that the value start still lies inside the string before
            // using it as a search start.
            if (index>=0 && index + 6 <= dataSourceString.Length)
            {
                index += 6;
                nextFieldIndex = dataSourceString.IndexOf("&", index);
                // The search starts at index 6 or later, so a found & is always above 0. Only -1
                // reaches the else branch, which takes the value up to the end of the string.
                if (nextFieldIndex > 0)
                {
                    valueLength = nextFieldIndex - index;
                }
                else
                {
                    valueLength = dataSourceString.Length - index;
                }
                if (valueLength >0)
                {
                    ret = dataSourceString.Substring(index, valueLength);
                }
            }
            return ret;
        }
        /// <summary>
        /// Only the exact text 1 counts as true. A value of 0 or true, an empty value, or a missing
        /// pattern all give false.
        /// </summary>
        protected bool GetBoolValue(string pattern)
        {   
            bool ret = false;

            index = dataSourceString.IndexOf(pattern);
            if (index >= 0)
            {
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
                if (valueLength > 0)
                {
                    string strForConvert = dataSourceString.Substring(index, valueLength);
                    if (strForConvert.Equals("1"))
                        ret = true;
                    else
                        ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// The value is read as a decimal number. For text that is not a number or is out of range,
        /// the result stays 0 and errorCode becomes 100, replacing any earlier code rather than
        /// combining with it.
        /// </summary>
        protected UInt32 GetUint32Value(string pattern)
        {
            UInt32 ret = 0;
            index = dataSourceString.IndexOf(pattern);
            if (index >= 0)
            {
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
                if (valueLength > 0)
                {
                    string strForConvert = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        ret = Convert.ToUInt32(strForConvert);
                    }
                    catch
                    {
                        errorCode = 100;
                        errorMessage = "IRS serial error";
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Uses the same lookup and failure handling as GetUint32Value, but for a signed 32-bit
        /// decimal.
        /// </summary>
        protected int GetIntValue(string pattern)
        {
            int ret = 0;
            index = dataSourceString.IndexOf(pattern);
            if (index >= 0)
            {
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
                if (valueLength > 0)
                {
                    string strForConvert = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        ret = Convert.ToInt32(strForConvert);
                    }
                    catch
                    {
                        errorCode = 100;
                        errorMessage = "IRS serial error";
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Accepts decimal 0 to 255; anything else leaves 0 and records a byte error in errorCode
        /// and errorMessage.
        /// </summary>
        protected byte GetByteValue(string pattern)
        {
            byte ret = 0;
            index = dataSourceString.IndexOf(pattern);
            if (index >= 0)
            {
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
                if (valueLength > 0)
                {
                    string strForConvert = dataSourceString.Substring(index, valueLength);
                    try
                    {
                        ret = Convert.ToByte(strForConvert);
                    }
                    catch
                    {
                        errorCode = 100;
                        errorMessage = "Byte error";
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// With no match or an empty value, a one-byte array holding 0 is returned. Otherwise the
        /// array from GetBytes replaces the preallocated one, giving one byte per character, and
        /// any non-ASCII character becomes a question mark.
        /// </summary>
        protected byte[] GetBytesValue(string pattern)
        {
            byte[] ret = new byte[1];
            index = dataSourceString.IndexOf(pattern);
            if (index >= 0)
            {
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
                if (valueLength > 0)
                {
                    string strForConvert = dataSourceString.Substring(index, valueLength);
                    ret = new byte[valueLength];
                    try
                    {
                        ret = Encoding.ASCII.GetBytes(strForConvert);
                    }
                    catch
                    {
                        errorCode = 100;
                        errorMessage = "Byte error";
                    }
                }
            }
            return ret;
        }
    }
}
