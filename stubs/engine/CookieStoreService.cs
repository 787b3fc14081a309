// Stand-in for the engine process (see Program.cs): its rpc.CookieStore service.
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Cookies.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.CookieStore</c>: the cookies of each profile, set by the library or by the
    /// <c>Set-Cookie</c> headers of the pages the profile loads. A cookie is known by its name, domain
    /// and path; setting it again replaces it.
    /// </summary>
    internal sealed class CookieStoreService
    {
        private const string Name = "rpc.CookieStore";

        private readonly Dictionary<ProfileId, List<Cookie>> cookies = new Dictionary<ProfileId, List<Cookie>>();

        public CookieStoreService(Dispatcher dispatcher)
        {
            dispatcher.Command<ProfileId>(Name, "GetAllCookies", id => List(id, cookie => true));
            dispatcher.Command<GetCookiesForUrlRequest>(Name, "GetCookiesForUrl",
                request => List(request.ProfileId, new Uri(request.Url)));
            dispatcher.Command<SetCookieRequest>(Name, "SetCookie", request => Set(request.ProfileId, request.Cookie));
            dispatcher.Command<DeleteCookieRequest>(Name, "DeleteCookie", Delete);
            dispatcher.Command<ClearProfileDataRequest>(Name, "DeleteAllCookies", DeleteAll);
        }

        /// <summary>
        /// The <c>Cookie</c> header value a request of the profile to <paramref name="url"/> sends, or
        /// null when no cookie matches.
        /// </summary>
        public string Header(ProfileId profile, Uri url)
        {
            List<Cookie> matching = List(profile, url).Cookie.ToList();
            return matching.Count == 0 ? null : string.Join("; ", matching.Select(c => c.Name + "=" + c.Value));
        }

        /// <summary>
        /// The cookies a request of the profile to <paramref name="url"/> sends.
        /// </summary>
        public CookieList List(ProfileId profile, Uri url) => (CookieList) List(profile, cookie => Matches(cookie, url));

        /// <summary>
        /// The cookie of a <c>Set-Cookie</c> header of a response from <paramref name="url"/>, or null.
        /// </summary>
        public static Cookie Parse(Uri url, string header)
        {
            string[] parts = header.Split(';');
            int equals = parts[0].IndexOf('=');
            if (equals <= 0)
            {
                return null;
            }

            var cookie = new Cookie
            {
                Name = parts[0].Substring(0, equals).Trim(),
                Value = parts[0].Substring(equals + 1).Trim(),
                Domain = url.Host,
                Path = "/",
                CreationTime = Now()
            };
            // Only Domain, Path, Secure, HttpOnly and Max-Age are read, so Expires and SameSite in
            // a header have no effect here, while a browser honours both.
            foreach (string part in parts.Skip(1))
            {
                string[] attribute = part.Split('=', 2);
                string value = attribute.Length > 1 ? attribute[1].Trim() : "";
                switch (attribute[0].Trim().ToLowerInvariant())
                {
                    case "domain":
                        // The Domain attribute is taken as given, with no check that it matches
                        // the host of the url, which a browser requires before it stores the
                        // cookie.
                        cookie.Domain = value.TrimStart('.');
                        break;
                    case "path":
                        cookie.Path = value;
                        break;
                    case "secure":
                        cookie.Secure = true;
                        break;
                    case "httponly":
                        cookie.HttpOnly = true;
                        break;
                    case "max-age":
                        cookie.ExpirationTime = new Time.Internal.Rpc.Timestamp
                        {
                            Seconds = cookie.CreationTime.Seconds + long.Parse(value)
                        };
                        break;
                }
            }

            return cookie;
        }

        private IMessage List(ProfileId profile, Func<Cookie, bool> filter)
        {
            var list = new CookieList();
            lock (cookies)
            {
                list.Cookie.AddRange(Of(profile).Where(cookie => !Expired(cookie) && filter(cookie)));
            }

            return list;
        }

        public IMessage Set(ProfileId profile, Cookie cookie)
        {
            var error = new SetCookieError();
            if (string.IsNullOrEmpty(cookie.Domain) || cookie.Domain.Contains('/'))
            {
                error.Reason.Add(CookieExclusionReason.InvalidDomain);
            }

            if (cookie.SameSite == SameSite.None && !cookie.Secure)
            {
                error.Reason.Add(CookieExclusionReason.SamesiteNoneInsecure);
            }

            if (error.Reason.Count > 0)
            {
                return new SetCookieResult { Error = error };
            }

            lock (cookies)
            {
                List<Cookie> list = Of(profile);
                list.RemoveAll(c => SameCookie(c, cookie));
                if (!Expired(cookie))
                {
                    list.Add(cookie.Clone());
                }
            }

            return new SetCookieResult { Success = new Empty() };
        }

        private IMessage Delete(DeleteCookieRequest request)
        {
            lock (cookies)
            {
                Of(request.ProfileId).RemoveAll(c => SameCookie(c, request.Cookie));
            }

            return new Empty();
        }

        private IMessage DeleteAll(ClearProfileDataRequest request)
        {
            lock (cookies)
            {
                List<Cookie> list = Of(request.Id);
                int count = list.Count;
                list.Clear();
                return new Int32Value { Value = count };
            }
        }

        private List<Cookie> Of(ProfileId profile)
        {
            if (!cookies.TryGetValue(profile, out List<Cookie> list))
            {
                cookies[profile] = list = new List<Cookie>();
            }

            return list;
        }

        private static bool SameCookie(Cookie a, Cookie b) =>
            a.Name == b.Name && a.Domain == b.Domain && a.Path == b.Path;

        private static bool Expired(Cookie cookie) =>
            cookie.ExpirationTime != null && cookie.ExpirationTime.Seconds <= Now().Seconds;

        /// <summary>
        /// Host and path match as a browser sends cookies; secure cookies go only over https.
        /// </summary>
        private static bool Matches(Cookie cookie, Uri url)
        {
            string domain = cookie.Domain.TrimStart('.');
            string path = string.IsNullOrEmpty(cookie.Path) ? "/" : cookie.Path;
            // Every cookie here also goes to subdomains of its domain; a browser sends a cookie
            // set without a Domain attribute only to its exact host. The path test is a plain
            // prefix test, so a path of /a also matches /ab.
            return (url.Host == domain || url.Host.EndsWith("." + domain)) &&
                   url.AbsolutePath.StartsWith(path) &&
                   (!cookie.Secure || url.Scheme == "https");
        }

        private static Time.Internal.Rpc.Timestamp Now() =>
            new Time.Internal.Rpc.Timestamp { Seconds = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
    }
}
