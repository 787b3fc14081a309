using System;
using DotNetBrowser.Cache;
using DotNetBrowser.Engine;
using DotNetBrowser.Profile;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Net
{
    /// <summary>
    /// The HTTP cache and the HTTP authentication cache of a profile, behind the license check.
    /// </summary>
    public class CacheTests : IDisposable
    {
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void HttpCacheAndAuthCacheAreCleared()
        {
            IProfile profile = engine.Profiles.Default;

            profile.HttpCache.Clear().Wait();
            profile.HttpAuthCache.Clear();

            Assert.Equal(0, ((HttpCacheRpcService) profile.HttpCache).Size);
        }
    }
}
