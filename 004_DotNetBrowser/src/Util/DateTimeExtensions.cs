/*
 * Converts between DateTime and a count of microseconds since the Windows epoch held in
 * WindowsEpochTime, using 10 ticks per microsecond because a tick is 100 ns, and rounds a DateTime
 * to whole microseconds.
 */
using System;

namespace DotNetBrowser.Util
{
    internal static class DateTimeExtensions
    {
        private const int TicksPerMicrosecond = 10;

        internal static DateTime WindowsEpochTime => new DateTime(1601, 1, 1,0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Divides the ticks by 10 as a decimal, rounds half to even and multiplies back: 15 ticks
        /// becomes 20, and 25 ticks also becomes 20. The result is built from ticks alone, so its
        /// Kind is Unspecified.
        /// </summary>
        internal static DateTime RoundToMicroseconds(this DateTime dateTime)
        {
            return new DateTime(Convert.ToInt64(Math.Round(dateTime.Ticks / (decimal) TicksPerMicrosecond) *
                                                TicksPerMicrosecond));
        }

        internal static long ToChromiumMicroseconds(this DateTime dateTime)
        {
            // Integer division drops sub-microsecond ticks, so 19 ticks past the epoch gives 1;
            // Subtract uses raw ticks without converting Kind.
            return Convert.ToInt64(dateTime.Subtract(WindowsEpochTime).Ticks / TicksPerMicrosecond);
        }

        internal static DateTime ToDateTime(this long chromiumMicroseconds)
        {
            // Reverses ToChromiumMicroseconds up to the dropped sub-microsecond ticks, and the
            // result keeps the epoch's Utc kind.
            return WindowsEpochTime.Add(new TimeSpan(chromiumMicroseconds * TicksPerMicrosecond));
        }
    }
}
