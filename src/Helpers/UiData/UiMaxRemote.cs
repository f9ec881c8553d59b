/*
 * Holds one remote as shown in the UI: position, serial, description, type, a list of button
 * numbers and four further integer lists, out1Config to out4Config.
 */
using PrivoZa.Entity;
using System.Collections.Generic;
namespace PrivoZa.Helpers.UiData
{
    public class UiMaxRemote
    {
        public int position;
        public int serial;
        public string description;
        public ERemoteType type;
        public List<int> buttons;
        public List<int> out1Config;
        public List<int> out2Config;
        public List<int> out3Config;
        public List<int> out4Config;

        /// <summary>
        /// Starts with empty lists so entries can be added straight away.
        /// </summary>
        public UiMaxRemote()
        {
            buttons = new List<int>();
            out1Config = new List<int>();
            out2Config = new List<int>();
            out3Config = new List<int>();
            out4Config = new List<int>();
        }

        /// <summary>
        /// Stores the caller's lists themselves, so later changes to them show here, and a null
        /// argument leaves that field null.
        /// </summary>
        public UiMaxRemote(int pos, int ser, string desc, ERemoteType tp, List<int> butt, List<int> out1, List<int> out2, List<int> out3, List<int> out4)
        {
            position = pos;
            serial = ser;
            description = desc;
            type = tp;
            buttons = butt;
            out1Config = out1;
            out2Config = out2;
            out3Config = out3;
            out4Config = out4;
        }
    }
}
