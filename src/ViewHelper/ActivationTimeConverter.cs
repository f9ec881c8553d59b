/*
 * Formats a time counted in tenths of a second as minutes, seconds and tenths, each method first
 * multiplying by 100 to get milliseconds. For example, 754 becomes 75400 ms, which is 75 s: 01
 * minutes, 15 seconds and tenth 4, so GetChannelActivationTime returns 01:15.4. Minutes are not
 * capped; D2 only pads to two digits.
 */
using System;

namespace PrivoZa.ViewHelper
{
    public class ActivationTimeConverter
    {
        public static string GetMinutes(int time)
        {
            int newTime = time * 100;
            int seconds = newTime / 1000;
            int minutes = seconds / 60;
            return minutes.ToString("D2");
        }

        public static string GetSeconds(int time)
        {
            int newTime = time * 100;
            int seconds = newTime / 1000;
            int sec = seconds % 60;
            return sec.ToString("D2");
        }

        public static string GetTens(int time)
        {
            int newTime = time * 100;
            int miliseconds = newTime % 1000;
            int tens = miliseconds / 100;
            return tens.ToString("D1");
        }

        public static string GetChannelActivationTime(int time)
        {
            int newTime = time * 100;
            int seconds = newTime / 1000;
            int minutes = seconds / 60;
            int r_sec = seconds % 60;
            int miliseconds = newTime % 1000;
            int tens = miliseconds / 100;

            return minutes.ToString("D2") + ":" + r_sec.ToString("D2") + "." + tens.ToString("D1");
        }
    }
}
