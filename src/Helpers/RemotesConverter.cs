/*
 * Converts remote-control records between the CloudFlex ReceiverController model and
 * PrivozaRemoteRecord. Remote types map through GetMaxType and GetFlexType, and a button's
 * channels 1 to 4 map to the four slots of channelAction. The mapping is lossy: each flex channel
 * becomes LIGHT_CONTROL, and going back only LIGHT_CONTROL and OPEN_CLOSE_LIGHT produce channels.
 * So an OPEN_CLOSE_LIGHT slot returns as LIGHT_CONTROL, and any other action is dropped.
 */
using PrivoZa.Entity;
using PrivoZa.Entity.MaxData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrivoZa.Helpers
{
    class RemotesConverter
    {
        public static PrivozaRemoteRecord ConvertFlexToMax(DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController flexRemote)
        {
            PrivozaRemoteRecord maxRemote = new PrivozaRemoteRecord();
            // Position, serial, description and the two lock flags copy straight across;
            // ConvertMaxToFlex copies them back.
            maxRemote.record = flexRemote.Position;
            // Convert.ToUInt32 throws when the serial number string is not a decimal number or
            // exceeds the UInt32 range.
            maxRemote.serial = Convert.ToUInt32(flexRemote.SerialNumber);
            maxRemote.description = flexRemote.Description;
            maxRemote.remoteAddingLock = flexRemote.HasRemoteAddLock;
            maxRemote.administrativeLock = flexRemote.HasAdministrationLock;
            maxRemote.type = GetMaxType(flexRemote);

            foreach (DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton button in flexRemote.Buttons)
            {
                PrivozaButtonActionBindings maxBinding = new PrivozaButtonActionBindings();
                maxBinding.buttonNumber = button.Number;
                foreach (DTM.CloudFlex.Models.ReceiverChannel chnl in button.Channels)
                {
                    // Channel numbers outside 1 to 4 are skipped; channel 1 fills slot 0.
                    if (chnl.Number > 0 && chnl.Number < 5)
                    {
                        maxBinding.channelAction[chnl.Number - 1] = (int)EKeyActions.LIGHT_CONTROL;
                    }
                }
                maxRemote.buttonsBindings.Add(maxBinding);
            }
            int numberOfButtons = PrivozaRemoteRecord.GetBindingsCountForRemoteType(maxRemote.type);

            // Padding happens only when there are fewer bindings than the type needs: each button
            // number from 1 to that count that is not yet bound gets an empty binding appended.
            // For example, a count of 4 with buttons 1 and 3 bound appends 2 and then 4. Numbers
            // above the count are kept as they are.
            if (maxRemote.buttonsBindings.Count < numberOfButtons)
            {
                List<int> buttonNumbersMentioned = new List<int>();
                buttonNumbersMentioned = Enumerable.Range(1, numberOfButtons).ToList();
                foreach (PrivozaButtonActionBindings buttonBinding in maxRemote.buttonsBindings)
                {
                    if (buttonNumbersMentioned.Contains(buttonBinding.buttonNumber))
                    {
                        buttonNumbersMentioned.Remove(buttonBinding.buttonNumber);
                    }
                }
                if (buttonNumbersMentioned.Count > 0)
                {
                    foreach (int remainder in buttonNumbersMentioned)
                    {
                        PrivozaButtonActionBindings newButtonBinding = new PrivozaButtonActionBindings();
                        newButtonBinding.buttonNumber = remainder;
                        maxRemote.buttonsBindings.Add(newButtonBinding);
                    }
                }
            }
            return maxRemote;
        }

        /// <summary>
        /// The target class comes from the record's type; NONE or an unlisted type gives Standard,
        /// so such a record comes back from a round trip as STANDARD_868.
        /// </summary>
        public static DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController ConvertMaxToFlex(PrivozaRemoteRecord maxRemote)
        {
            DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController newFlex = GetFlexType(maxRemote.type);
            newFlex.Position = maxRemote.record;
            newFlex.SerialNumber = maxRemote.serial.ToString();
            newFlex.Description = maxRemote.description;
            newFlex.HasRemoteAddLock = maxRemote.remoteAddingLock;
            newFlex.HasAdministrationLock = maxRemote.administrativeLock;
            foreach (PrivozaButtonActionBindings buttonBindings in maxRemote.buttonsBindings)
            {
                DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton newFlexButton = new DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton();
                newFlexButton.Number = buttonBindings.buttonNumber;
                newFlexButton.Channels = new List<DTM.CloudFlex.Models.ReceiverChannel>();
                // All four slots are checked; a button with neither light action is still added,
                // with an empty channel list.
                for (int channelNumber = 0; channelNumber < 4; channelNumber++)
                {
                    if (buttonBindings.channelAction[channelNumber] == (int)EKeyActions.LIGHT_CONTROL
                        || buttonBindings.channelAction[channelNumber] == (int)EKeyActions.OPEN_CLOSE_LIGHT)
                    {
                        DTM.CloudFlex.Models.ReceiverChannel newChannel = new DTM.CloudFlex.Models.ReceiverChannel();
                        // Slot 0 becomes channel 1, mirroring the reverse mapping.
                        newChannel.Number = channelNumber + 1;
                        newFlexButton.Channels.Add(newChannel);
                    }
                }
                newFlex.Buttons.Add(newFlexButton);
            }
            return newFlex;
        }

        /// <summary>
        /// The first matching check wins, so if one of these classes derives from another, the
        /// order decides; a remote that matches none gives NONE.
        /// </summary>
        private static ERemoteType GetMaxType(DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController remote)
        {
            ERemoteType returnedType = ERemoteType.NONE;
            if (remote is DTM.CloudFlex.Models.Receivers.Controllers.Standard)
            {
                returnedType = ERemoteType.STANDARD_868;
            }
            else if (remote is DTM.CloudFlex.Models.Receivers.Controllers.Standard433)
            {
                returnedType = ERemoteType.STANDARD_433;
            }
            else if (remote is DTM.CloudFlex.Models.Receivers.Controllers.Hex)
            {
                returnedType = ERemoteType.HEX;
            }
            else if (remote is DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus)
            {
                returnedType = ERemoteType.MOTION;
            }
            else if (remote is DTM.CloudFlex.Models.Receivers.Controllers.Mix)
            {
                returnedType = ERemoteType.MIX;
            }
            else if (remote is DTM.CloudFlex.Models.Receivers.Controllers.Default)
            {
                returnedType = ERemoteType.DEFAULT;
            }
            return returnedType;
        }

        private static DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController GetFlexType(ERemoteType type)
        {
            DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController returnedType;
            switch (type)
            {
                case ERemoteType.STANDARD_868:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Standard();
                    break;
                case ERemoteType.STANDARD_433:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Standard433();
                    break;
                case ERemoteType.HEX:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Hex();
                    break;
                case ERemoteType.MOTION:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus();
                    break;
                case ERemoteType.MIX:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Mix();
                    break;
                case ERemoteType.DEFAULT:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Default();
                    break;
                default:
                    returnedType = new DTM.CloudFlex.Models.Receivers.Controllers.Standard();
                    break;
            }
            return returnedType;
        }
    }
}
