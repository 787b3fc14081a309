/*
 * Converts cookies between the public Cookie type and the engine's message in both directions,
 * filling in defaults for missing fields. Timestamps are split into whole seconds and a
 * non-negative nanosecond part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Util;
using Timestamp = DotNetBrowser.Time.Internal.Rpc.Timestamp;

namespace DotNetBrowser.Cookies
{
    /// <summary>
    /// Converts cookies between the public type and the engine's messages. Times go as seconds and
    /// nanoseconds since the Unix epoch (UTC).
    /// </summary>
    internal static class CookieExtensions
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static IEnumerable<Cookie> ToCookies(this Internal.Rpc.CookieList cookies)
        {
            return cookies.Cookie.Select(ToCookie).ToList();
        }

        public static Cookie ToCookie(this Internal.Rpc.Cookie cookie)
        {
            // An Unspecified SameSite becomes LaxMode, and a missing creation time becomes
            // WindowsEpochTime. A missing expiration time stays null. ToRpc casts the enum
            // straight back, so Unspecified does not survive a round trip.
            var builder = new Cookie.Builder(cookie.Domain)
            {
                Name = cookie.Name,
                Value = cookie.Value,
                Secure = cookie.Secure,
                HttpOnly = cookie.HttpOnly,
                SameSite = cookie.SameSite == Internal.Rpc.SameSite.Unspecified
                               ? SameSite.LaxMode
                               : (SameSite) cookie.SameSite,
                CreationTime = cookie.CreationTime?.ToDateTime() ?? DateTimeExtensions.WindowsEpochTime,
                ExpirationTime = cookie.ExpirationTime?.ToDateTime()
            };
            // The builder takes no empty path; an empty path stays its default.
            if (!string.IsNullOrWhiteSpace(cookie.Path))
            {
                builder.Path = cookie.Path;
            }

            return builder.Build();
        }

        public static Internal.Rpc.Cookie ToRpc(this Cookie cookie)
        {
            return new Internal.Rpc.Cookie
            {
                Name = cookie.Name,
                Value = cookie.Value,
                Domain = cookie.DomainName,
                Path = cookie.Path,
                Secure = cookie.IsSecure,
                HttpOnly = cookie.IsHttpOnly,
                SameSite = (Internal.Rpc.SameSite) cookie.SameSite,
                CreationTime = cookie.CreationTime.ToTimestamp(),
                ExpirationTime = cookie.ExpirationTime?.ToTimestamp()
            };
        }

        private static DateTime ToDateTime(this Timestamp timestamp)
        {
            // One tick is 100 ns, so Nanos is divided by 100: Seconds = 1 and Nanos = 250 give one
            // second plus 2 ticks, and the last 50 ns are lost.
            return UnixEpoch.AddSeconds(timestamp.Seconds).AddTicks(timestamp.Nanos / 100);
        }

        private static Timestamp ToTimestamp(this DateTime dateTime)
        {
            long ticks = dateTime.Subtract(UnixEpoch).Ticks;
            // Before the epoch, DivRem yields a negative remainder, so one second is borrowed to
            // keep Nanos non-negative. For example, ticks = -5 gives seconds 0 and rest -5, which
            // becomes seconds -1 and rest 9,999,995.
            long seconds = Math.DivRem(ticks, TimeSpan.TicksPerSecond, out long rest);
            if (rest < 0)
            {
                seconds--;
                rest += TimeSpan.TicksPerSecond;
            }

            // rest is below 10,000,000 ticks, so rest * 100 is at most 999,999,900 and fits in an
            // int.
            return new Timestamp {Seconds = seconds, Nanos = (int) (rest * 100)};
        }
    }
}
