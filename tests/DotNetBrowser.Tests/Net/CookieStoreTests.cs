/*
 * Tests a profile's cookie store. Cookies are set through the builder and read back for a matching
 * URL, a non-matching URL or all URLs, then deleted. Each test creates its own engine and disposes
 * it afterwards. SetCookie reports whether the store accepted the cookie, and DeleteAllCookies
 * returns how many were removed.
 */
using System;
using System.Linq;
using DotNetBrowser.Cookies;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Net
{
    /// <summary>
    /// The cookie store of a profile, behind the license check.
    /// </summary>
    public class CookieStoreTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets a fresh engine and cookie
        /// store.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void CookieIsSetReadForItsUrlAndDeleted()
        {
            ICookieStore store = engine.Profiles.Default.CookieStore;
            // An expiration one day ahead makes this a persistent cookie, so IsSession reads
            // false.
            Cookie cookie = new Cookie.Builder("127.0.0.1")
            {
                Name = "session",
                Value = "42",
                Path = "/app",
                ExpirationTime = DateTime.UtcNow.AddDays(1),
                SameSite = SameSite.StrictMode
            }.Build();

            // SetCookie resolves to true when the store accepts the cookie.
            Assert.True(store.SetCookie(cookie).Result);

            // The /app path matches /app/page, and the cookie is the only one, so Single succeeds.
            // A URL at /other gets no cookies.
            Cookie read = store.GetAllCookies("http://127.0.0.1/app/page").Result.Single();
            Assert.Equal("session", read.Name);
            Assert.Equal("42", read.Value);
            Assert.Equal("/app", read.Path);
            Assert.Equal(SameSite.StrictMode, read.SameSite);
            Assert.False(read.IsSession);
            // The expiration time is expected to come back equal to the value that was set.
            Assert.Equal(cookie.ExpirationTime, read.ExpirationTime);
            Assert.Empty(store.GetAllCookies("http://127.0.0.1/other").Result);

            store.Delete(read).Wait();
            // GetAllCookies with no URL returns cookies for all URLs, so empty means the delete
            // worked.
            Assert.Empty(store.GetAllCookies().Result);
        }

        [Fact]
        public void RejectedCookieIsNotSetAndDeleteAllCounts()
        {
            ICookieStore store = engine.Profiles.Default.CookieStore;
            Cookie insecure = new Cookie.Builder("127.0.0.1") {Name = "a", SameSite = SameSite.None}.Build();
            Cookie plain = new Cookie.Builder("127.0.0.1") {Name = "b"}.Build();

            // The cookie with SameSite None is expected to be refused, so SetCookie gives false
            // and the cookie is not stored.
            Assert.False(store.SetCookie(insecure).Result);
            Assert.True(store.SetCookie(plain).Result);
            // The plain cookie has no expiration, so it is stored as a session cookie.
            Assert.True(store.GetAllCookies().Result.Single().IsSession);

            // Only the plain cookie was stored, so DeleteAllCookies reports 1.
            Assert.Equal(1, store.DeleteAllCookies().Result);
            Assert.Empty(store.GetAllCookies().Result);
        }
    }
}
