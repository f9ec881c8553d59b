/*
 * Parses a confirmation reply string into the fields shared through PrivozaDataObject, plus a set
 * of flags that name the kind of confirmation received. The string constructor clears the flags
 * and calls ParseData. ParseData tries three markers in turn: &50, &52 and &60. Each marker is
 * followed by a two-character code, an = and hex segments separated by the letters S and L. A
 * block that parses fully stores the confirm id and the application error code, and for &50 also
 * an object count. It then sets dataConfirmed and raises at most one flag. GetConfirmationType
 * later turns those flags into a single EMaxConfirmType value.
 */
using PrivoZa.Helpers;
using System;

namespace PrivoZa.Entity.MaxData
{
    class PrivozaConfirmations:PrivozaDataObject
    {
        /// <summary>
        /// One flag per confirmation kind. ParseData only ever sets these to true and never clears
        /// them, so their state before parsing still counts in GetConfirmationType.
        /// </summary>
        bool basicProperties;
        bool outpuChannels;
        bool events;
        bool remotes;
        bool basicPropertiesFactoryReset;
        bool outputSettingsFactoryReset;
        bool eventsReset;
        bool remoteReset;
        bool receiverReset;
        bool startUpdate;
        bool commonConfirmation;

        /// <summary>
        /// Object count taken from the L segment of an &amp;50 reply. ParseData resets it to 0
        /// first, so it stays 0 for &amp;52 or &amp;60 replies, for an &amp;50 reply without an L
        /// segment, and for replies that fail to convert.
        /// </summary>
        public int declaredObjectCount;

        /// <summary>
        /// Leaves every flag and inherited field at its default value, so GetConfirmationType
        /// returns NONE until ParseData is called.
        /// </summary>
        public PrivozaConfirmations()
        {
        }

        /// <summary>
        /// Builds the object straight from a reply. A parse failure is not thrown to the caller; it
        /// is left in GetErrorCode and GetErrorMessage instead.
        /// </summary>
        public PrivozaConfirmations(string data)
        {
            basicProperties = false;
            outpuChannels = false;
            events = false;
            remotes = false;
            basicPropertiesFactoryReset = false;
            outputSettingsFactoryReset = false;
            eventsReset = false;
            remoteReset = false;
            receiverReset = false;
            startUpdate = false;
            ParseData(data);
        }


        /// <summary>
        /// Replies are only read here, never produced, so asking for a text form throws
        /// NotSupportedException.
        /// </summary>
        public override string DataToString()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The checks run in a fixed order, and each later true flag overwrites the result, so when
        /// several flags are set the last one in this list wins. For example, basicProperties and
        /// commonConfirmation both true gives COMMON_CONFIRMATION. With no flag set, the result is
        /// NONE.
        /// </summary>
        public EMaxConfirmType GetConfirmationType()
        {
            EMaxConfirmType ret = EMaxConfirmType.NONE;

            if (basicProperties)
                ret = EMaxConfirmType.BASIC_PROPERTIES;
            if (outpuChannels)
                ret = EMaxConfirmType.OUTPUT_SETTINGS;
            if (events)
                ret = EMaxConfirmType.EVENTS_RECEIVED;
            if (remotes)
                ret = EMaxConfirmType.REMOTES_RECEIVED;
            if (basicPropertiesFactoryReset)
                ret = EMaxConfirmType.BASIC_RESET;
            if (outputSettingsFactoryReset)
                ret = EMaxConfirmType.OUTPUTS_RESET;
            if (eventsReset)
                ret = EMaxConfirmType.EVENTS_RESET;
            if (remoteReset)
                ret = EMaxConfirmType.REMOTES_RESET;
            if (receiverReset)
                ret = EMaxConfirmType.RECEIVER_RESET;
            if (startUpdate)
                ret = EMaxConfirmType.START_UPDATE;
            if (commonConfirmation)
                ret = EMaxConfirmType.COMMON_CONFIRMATION;

            return ret;
        }

        /// <summary>
        /// Expects a marker, a two-character code, an = and then hex segments, for example
        /// &amp;5001=1AS0L3. The error state and declaredObjectCount are reset at the start, but
        /// dataConfirmed, confirmId, appLayerErrorCode and the flags keep their earlier values when
        /// nothing matches. The return value is errorCode: 1 when a hex conversion failed,
        /// otherwise 0, including when no marker is present.
        /// </summary>
        public override int ParseData(string inputString)
        {
            errorCode = 0;
            errorMessage = "";

            declaredObjectCount = 0;

            dataSourceString = inputString;
            int confirmationFieldLength = 0;

            // Trace for &5001=1AS0L3: the marker is at 0 and the = at 5, so the code is 01. The S
            // at 8 gives confirm id 1A, which is 26. The L at 10 gives error code 0, and the rest,
            // 3, becomes the object count. The result is basicProperties set with
            // declaredObjectCount 3.
            int fieldIndex = inputString.IndexOf("&50");
            if (fieldIndex >= 0)
            {
                int tindex = inputString.IndexOf("=");
                // The = is searched from the start of the string, so a block runs only when the
                // first = in the whole input sits exactly five characters after its marker. As a
                // result, at most one of the three blocks can get past this check in a single
                // call.
                if ((tindex-fieldIndex) == 5)
                {
                    string confId = inputString.Substring(fieldIndex + 3, 2);
                    // Skips the marker, the two-character code and the =, landing on the first hex
                    // digit of the confirm id.
                    fieldIndex += 6;
                    // S and L are not hex digits, so they can end the confirm id and error code
                    // segments without clashing with the values.
                    tindex = inputString.IndexOf("S", fieldIndex);
                    if (tindex > 0)
                    {
                        confirmationFieldLength = tindex - fieldIndex;
                        if (confirmationFieldLength > 0)
                        {
                            string confId2 = inputString.Substring(fieldIndex, confirmationFieldLength);
                            fieldIndex = tindex+1;
                            // When an L follows, the reply also carries an object count. Without
                            // an L, the else branch below treats everything after the S as the
                            // error code.
                            tindex = inputString.IndexOf("L", fieldIndex);
                            if (tindex > 0)
                            {
                                confirmationFieldLength = tindex - fieldIndex;
                                if (confirmationFieldLength > 0)
                                {
                                    string errCode = inputString.Substring(fieldIndex, confirmationFieldLength);
                                    fieldIndex = tindex+1;
                                    // The count ends at the next & or, when there is none, at the
                                    // end of the string.
                                    tindex = inputString.IndexOf("&", fieldIndex);
                                    if (tindex < 0)
                                    {
                                        confirmationFieldLength = inputString.Length - fieldIndex;
                                    }
                                    else
                                    {
                                        confirmationFieldLength = tindex - fieldIndex;
                                    }
                                    if (confirmationFieldLength > 0)
                                    {
                                        string numData = inputString.Substring(fieldIndex, confirmationFieldLength);
                                        try
                                        {
                                            // All segments are read as base 16. Text with non-hex
                                            // characters, or more than eight digits, throws and
                                            // lands in the catch. dataConfirmed and the flag are
                                            // set only after every conversion succeeds, but a
                                            // value converted before the failing one stays stored.
                                            confirmId = Convert.ToInt32(confId2, 16);
                                            appLayerErrorCode = Convert.ToInt32(errCode, 16);
                                            declaredObjectCount = Convert.ToInt32(numData, 16);
                                            dataConfirmed = true;
                                            // Codes other than 01, 02, 04 and 05 still mark the
                                            // data confirmed but raise no flag, so
                                            // GetConfirmationType can return NONE for a confirmed
                                            // reply.
                                            switch (confId)
                                            {
                                                case "01":
                                                    basicProperties = true;
                                                    break;
                                                case "02":
                                                    outpuChannels = true;
                                                    break;
                                                case "04":
                                                    events = true;
                                                    break;
                                                case "05":
                                                    remotes = true;
                                                    break;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Bit 1 marks a hex conversion failure, and the
                                            // exception text is kept for GetErrorMessage.
                                            errorCode |= 1;
                                            errorMessage = ex.Message;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // In this form the error code runs from after the S to the very
                                // end of the string, not just to the next &.
                                confirmationFieldLength = inputString.Length - fieldIndex;
                                if (confirmationFieldLength > 0)
                                {
                                    string errCode = inputString.Substring(fieldIndex, confirmationFieldLength);
                                    try
                                    {
                                        confirmId = Convert.ToInt32(confId2, 16);
                                        appLayerErrorCode = Convert.ToInt32(errCode, 16);
                                        dataConfirmed = true;
                                        // Uses the same code-to-flag mapping as the L branch
                                        // above; the only difference is that no object count is
                                        // read.
                                        switch (confId)
                                        {
                                            case "01":
                                                basicProperties = true;
                                                break;
                                            case "02":
                                                outpuChannels = true;
                                                break;
                                            case "04":
                                                events = true;
                                                break;
                                            case "05":
                                                remotes = true;
                                                break;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        errorCode |= 1;
                                        errorMessage = ex.Message;
                                    }
                                }
                            }

                        }
                    }
                }
            }

            // The &52 form has no L segment: after the S comes only the error code, ended by the
            // next & or by the end of the string. Its codes select reset flags rather than
            // received flags.
            fieldIndex = inputString.IndexOf("&52");
            if (fieldIndex >= 0)
            {
                int tindex = inputString.IndexOf("=");
                if ((tindex - fieldIndex) == 5)
                {
                    string confId = inputString.Substring(fieldIndex + 3, 2);
                    fieldIndex += 6;
                    tindex = inputString.IndexOf("S", fieldIndex);
                    if (tindex > 0)
                    {
                        confirmationFieldLength = tindex - fieldIndex;
                        if (confirmationFieldLength > 0)
                        {
                            string confId2 = inputString.Substring(fieldIndex, confirmationFieldLength);
                            fieldIndex = tindex + 1;
                            // With no further & the error code takes the rest of the string, for
                            // example &5201=03S0 gives confirm id 3 and error code 0, and raises
                            // basicPropertiesFactoryReset.
                            tindex = inputString.IndexOf("&", fieldIndex);
                            if (tindex < 0)
                            {
                                confirmationFieldLength = inputString.Length - fieldIndex;
                            }
                            else
                            {
                                confirmationFieldLength = tindex - fieldIndex;
                            }
                            if (confirmationFieldLength > 0)
                            {
                                string errCode = inputString.Substring(fieldIndex, confirmationFieldLength);
                                try
                                {
                                    confirmId = Convert.ToInt32(confId2, 16);
                                    appLayerErrorCode = Convert.ToInt32(errCode, 16);
                                    dataConfirmed = true;
                                    switch (confId)
                                    {
                                        // Code "00" is the common reply. The value parsed as the
                                        // confirm id is copied over the application error code,
                                        // and the common confirmation flag is set.
                                        case "00":
                                            appLayerErrorCode = confirmId;
                                            commonConfirmation = true;
                                            break;
                                        case "01":
                                            basicPropertiesFactoryReset = true;
                                            break;
                                        case "02":
                                            outputSettingsFactoryReset = true;
                                            break;
                                        case "04":
                                            eventsReset = true;
                                            break;
                                        case "05":
                                            remoteReset = true;
                                            break;
                                        // Code 08 appears only in this block; the &50 block has no
                                        // receiver case.
                                        case "08":
                                            receiverReset = true;
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorCode |= 1;
                                    errorMessage = ex.Message;
                                }
                            }

                        }
                    }
                }
            }

            // The &60 form is parsed like &52, but only code 01 raises a flag, startUpdate. Any
            // other code is confirmed without a flag.
            fieldIndex = inputString.IndexOf("&60");
            if (fieldIndex >= 0)
            {
                int tindex = inputString.IndexOf("=");
                if ((tindex - fieldIndex) == 5)
                {
                    string confId = inputString.Substring(fieldIndex + 3, 2);
                    fieldIndex += 6;
                    tindex = inputString.IndexOf("S", fieldIndex);
                    if (tindex > 0)
                    {
                        confirmationFieldLength = tindex - fieldIndex;
                        if (confirmationFieldLength > 0)
                        {
                            string confId2 = inputString.Substring(fieldIndex, confirmationFieldLength);
                            fieldIndex = tindex + 1;
                            tindex = inputString.IndexOf("&", fieldIndex);
                            if (tindex < 0)
                            {
                                confirmationFieldLength = inputString.Length - fieldIndex;
                            }
                            else
                            {
                                confirmationFieldLength = tindex - fieldIndex;
                            }
                            if (confirmationFieldLength > 0)
                            {
                                string errCode = inputString.Substring(fieldIndex, confirmationFieldLength);
                                try
                                {
                                    confirmId = Convert.ToInt32(confId2, 16);
                                    appLayerErrorCode = Convert.ToInt32(errCode, 16);
                                    dataConfirmed = true;
                                    switch (confId)
                                    {
                                        case "01":
                                            startUpdate = true;
                                            break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    errorCode |= 1;
                                    errorMessage = ex.Message;
                                }
                            }

                        }
                    }
                }
            }




            // A failure only ORs in bit 1, so the value returned here is 0 or 1.
            return errorCode;    
        }
    }
}
