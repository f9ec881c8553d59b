/*
 * Parses a reply string. ParseData stores it in the inherited dataSourceString, clears errorCode
 * and errorMessage, and reads the value of tag "&6001=" into cCommand through the inherited
 * GetIntValue helper. It then reads the "&60FF=" confirmation, laid out as hex id, "S", hex code,
 * so "0S00" gives confirmId 0 and appLayerErrorCode 0.
 */
using System;

namespace PrivoZa.Entity.MaxData
{
    public class PrivozaFirmwareUpdate : PrivozaDataObject
    {
        public int cCommand;

        private int index = -1;
        private int nextFieldIndex = -1;
        private int valueLength = 0;

        public PrivozaFirmwareUpdate()
        {
        }

        public PrivozaFirmwareUpdate(string inputString)
        {
            ParseData(inputString);
        }

        public override string DataToString()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only errorCode and errorMessage are reset here. confirmId, appLayerErrorCode and
        /// dataConfirmed keep their earlier values when the new string has no "&amp;60FF=" tag.
        /// </summary>
        public override int ParseData(string inputString)
        {
            dataSourceString = inputString;
            errorCode = 0;
            errorMessage = "";
            cCommand = GetIntValue("&6001=");
            SetConfirmation();

            return errorCode;
        }

        /// <summary>
        /// There is no try/catch here. A non-hex id or code makes Convert throw out of ParseData
        /// and out of the string constructor, rather than setting an errorCode bit.
        /// </summary>
        private void SetConfirmation()
        {
            // &60FF=0S00
            if (!dataSourceString.Contains("&60FF="))
            {
                return;
            }

            index = dataSourceString.IndexOf("&60FF=");
            index += 6;                                                     // Place a character pointer after "=" symbol
            nextFieldIndex = dataSourceString.IndexOf("&", index);
            if (nextFieldIndex > 0)
            {
                valueLength = nextFieldIndex - index;
            }
            else
            {
                valueLength = dataSourceString.Length - index;              // The last tag and value, that's why "&" symbol is absent
            }

            if (valueLength < 3)
            {
                return;
            }

            // The search starts past the tag, so only -1, meaning no "S", is rejected.
            int spaceIndex = dataSourceString.IndexOf("S", index);
            if (spaceIndex <= 0)
            {
                return;
            }

            string idString = dataSourceString.Substring(index, spaceIndex - index);
            confirmId = Convert.ToInt32(idString, 16);

            // 2 position - continue read error code
            if (nextFieldIndex > 0)
            {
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
            // Becomes true only after both the id and the code are read. An empty code after "S"
            // returns early with confirmId already set.
            dataConfirmed = true;
        }
    }
}
