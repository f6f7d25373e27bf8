/*
 * Formats second counts as time text by trimming TimeSpan's hh:mm:ss output, and adds a number of
 * days to a parsed date string.
 */
using System;

namespace JointVideoSound
{
    public class TimeUtility
    {
        /// <summary>
        /// 秒を00:00フォーマットへ変換
        /// </summary>
        /// <param name="min"></param>
        /// <returns>00:00フォーマット文字列</returns>
        public static String MinToTime(int min)
        {
            // An hour or more keeps the hour part: 3725 gives "01:02:05"; less gives "mm:ss".
            TimeSpan ts = new TimeSpan(0, 0, min);
            String str = ts.ToString();
            int length = str.Length;
            if (length < 4 || ts.TotalHours >= 1)
            {
                return str;
            }
            // Under an hour, TimeSpan gives hh:mm:ss; for example, 205 seconds is "00:03:25". Its
            // length of 8 minus 4 is 4, and Mid from position 4 keeps "03:25".
            length -= 4;
            str = Mid(str, length);
            return str;
        }

        /// <summary>
        /// 秒を00:00フォーマットへ変換
        /// </summary>
        /// <param name="min"></param>
        /// <returns>00:00フォーマット文字列</returns>
        public static String MinToTime(double min)
        {
            // The cast drops the fraction, so 65.9 seconds shows as "01:05".
            TimeSpan ts = new TimeSpan(0, 0, (int)min);
            String str = ts.ToString();
            int length = str.Length;
            if (length < 4 || ts.TotalHours >= 1)
            {
                return str;
            }
            length -= 4;
            str = Mid(str, length);
            return str;
        }
        
        /// <summary>
        /// iStart is 1-based, so position 4 maps to index 3; a start past the end returns an empty
        /// string.
        /// </summary>
        public static String Mid(String stTarget, int iStart)
        {
            if (iStart <= stTarget.Length)
            {
                return stTarget.Substring(iStart - 1);

            }
            return String.Empty;
        }

        public static String getLastUseDate(string registdate,int usedate)
        {
            string lastusedate = null;
            // Parsing happens outside the try, so a malformed date string throws to the caller,
            // while an overflow from AddDays is logged and null is returned.
            DateTime registDateTime = DateTime.Parse(registdate);

            try
            {
                registDateTime = registDateTime.AddDays(usedate);
                // "/" in a custom format string is replaced by the current culture's date
                // separator.
                lastusedate = registDateTime.ToString("yyyy/MM/dd");
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            return lastusedate;
        }
    }
}
