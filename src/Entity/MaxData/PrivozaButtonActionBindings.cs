/*
 * Holds what one remote-control button does on each of four receiver channels, plus whether the
 * binding was added automatically and whether it enables BLE.
 */
namespace PrivoZa.Entity.MaxData
{
    public class PrivozaButtonActionBindings
    {
        private const int MAXS_CHANNEL_NUMBER = 4;
        private int receiverChannelsCount;
        public int buttonNumber;
        /// <summary>
        /// Always allocated with MAXS_CHANNEL_NUMBER (4) entries, one action per channel, by every
        /// constructor.
        /// </summary>
        public int[] channelAction;
        public bool autoAdded;
        public int enablesBle;

        /// <summary>
        /// All channel actions are left at 0 here, unlike the button-number constructor, which
        /// fills them with -1.
        /// </summary>
        public PrivozaButtonActionBindings()
		{
            channelAction = new int[MAXS_CHANNEL_NUMBER];
        }

        public PrivozaButtonActionBindings(int buttonNumber)
        {
            this.buttonNumber = buttonNumber;
            channelAction = new int[MAXS_CHANNEL_NUMBER];
            for (int i = 0; i < MAXS_CHANNEL_NUMBER; i++)
            {
                // -1 marks a channel that has no action bound yet.
                channelAction[i] = -1;
            }
        }

        public PrivozaButtonActionBindings(int number, int ch1Action, int ch2Action, int ch3Action, int ch4Action, bool auto, bool enBle)
        {
            buttonNumber = number;
            channelAction = new int[MAXS_CHANNEL_NUMBER];
            channelAction[0] = ch1Action;
            channelAction[1] = ch2Action;
            channelAction[2] = ch3Action;
            channelAction[3] = ch4Action;
            autoAdded = auto;
            // Stored as 1 or 0; GetEnablesBle reports true only for exactly 1.
            if (enBle) enablesBle = 1;
            else enablesBle = 0;
        }

        public bool GetEnablesBle()
        {
            if (enablesBle == 1) return true;
            else return false;
        }


    }
}
