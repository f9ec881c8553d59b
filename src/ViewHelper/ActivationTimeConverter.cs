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
            String str = minutes.ToString("D2");

            return str;
        }

        public static string GetSeconds(int time)
        {
            int newTime = time * 100;
            int seconds = newTime / 1000;
            int sec = seconds % 60;
            String str = sec.ToString("D2");

            return str;
        }

        public static string GetTens(int time)
        {
            int newTime = time * 100;
            int miliseconds = newTime % 1000;
            int tens = miliseconds / 100;
            String str = tens.ToString("D1");

            return str;
        }

        public static string GetChannelActivationTime(int time)
        {
            int newTime = time * 100;
            int seconds = newTime / 1000;
            int minutes = seconds / 60;
            int r_sec = seconds % 60;
            int miliseconds = newTime % 1000;
            int tens = miliseconds / 100;

            String str = minutes.ToString("D2") + ":" + r_sec.ToString("D2") + "." + tens.ToString("D1");

            return str;
        }
    }
}
