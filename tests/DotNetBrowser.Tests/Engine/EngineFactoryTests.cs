using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Engine
{
    /// <summary>
    /// The public start: the stand-in engine accepts no license, so it ends in the license
    /// exception and the engine process is gone.
    /// </summary>
    public class EngineFactoryTests
    {
        [Fact]
        public void StartWithoutKeyThrowsNoLicenseAndEndsTheProcess()
        {
            var options = TestEngine.Options().Build();

            Assert.Throws<NoLicenseException>(() => EngineFactory.Create(options));
            Assert.False(TestEngine.IsProcessRunning(options.UserDataDirectory));
        }

        [Fact]
        public void StartWithMadeUpKeyThrowsInvalidLicenseAndEndsTheProcess()
        {
            var builder = TestEngine.Options();
            builder.LicenseKey = "not-a-license-key";
            var options = builder.Build();

            Assert.Throws<InvalidLicenseException>(() => EngineFactory.Create(options));
            Assert.False(TestEngine.IsProcessRunning(options.UserDataDirectory));
        }
    }
}
