/*
 * Checks that each kind of proxy settings set on a default profile reads back with the same type
 * and values, starting from the system settings a new engine has.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Net.Proxy;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Net
{
    /// <summary>
    /// The proxy settings of a profile, behind the license check.
    /// </summary>
    public class ProxyTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own engine, released in
        /// Dispose.
        /// </summary>
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void ProxySettingsRoundTrip()
        {
            IProxy proxy = engine.Profiles.Default.Proxy;
            // A fresh engine starts on the system proxy settings.
            Assert.IsType<SystemProxySettings>(proxy.Settings);

            proxy.Settings = new CustomProxySettings("http=127.0.0.1:8080", "localhost");
            var custom = Assert.IsType<CustomProxySettings>(proxy.Settings);
            Assert.Equal("http=127.0.0.1:8080", custom.Rules);
            Assert.Equal("localhost", custom.Exceptions);

            proxy.Settings = new PacProxySettings("http://127.0.0.1:8080/proxy.pac");
            Assert.Equal("http://127.0.0.1:8080/proxy.pac", Assert.IsType<PacProxySettings>(proxy.Settings).PacUrl);

            proxy.Settings = new DirectProxySettings();
            Assert.Equal(ProxyType.Direct, proxy.Settings.Type);
        }
    }
}
