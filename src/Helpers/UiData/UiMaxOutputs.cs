/*
 * Holds settings for four outputs as parallel arrays, one index per output.
 */
using PrivoZa.Entity.MaxData;

namespace PrivoZa.Helpers.UiData
{
    public class UiMaxOutputs
    {
        public string[] name = new string[4];
        public int[] mode = new int[4];
        public int[] activationTime = new int[4];
        public bool[] bistableRemeber = new bool[4];
        public bool[] doublePress = new bool[4];

        /// <summary>
        /// The arrays passed in replace the defaults by reference, so zeroing activationTime for
        /// Momentary outputs also changes the caller's array, and activationTime must be at least
        /// as long as mode. Example: mode Momentary at index 0 with time 5 leaves time 0 there.
        /// </summary>
        public UiMaxOutputs(string[] name, int[] mode, int[] activationTime, bool[] bistableRemeber, bool[] doublePress)
        {
            this.name = name;
            this.mode = mode;
            this.activationTime = activationTime;
            this.bistableRemeber = bistableRemeber;
            this.doublePress = doublePress;
            for (int i = 0; i < mode.Length; i++)
            {
                if (mode[i] == (int)DeviceModes.Momentary)
                {
                    this.activationTime[i] = 0;
                }
            }
        }
    }
}
