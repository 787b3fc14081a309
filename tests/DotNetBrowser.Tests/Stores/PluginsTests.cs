using System;
using System.Linq;
using DotNetBrowser.Engine;
using DotNetBrowser.Net;
using DotNetBrowser.Plugins;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The plugins of a profile and the PDF viewer setting, behind the license check.
    /// </summary>
    public class PluginsTests : IDisposable
    {
        private readonly IEngineImpl engine = TestEngine.Create();

        public void Dispose() => engine.Dispose();

        [Fact]
        public void PluginsAreListed()
        {
            Plugins.Plugin plugin = Assert.Single(engine.Profiles.Default.Plugins.AvailablePlugins);

            Assert.Equal(PluginType.BrowserInternalPlugin, plugin.PluginType);
            Assert.Equal(new[] {MimeType.ApplicationPdf}, plugin.MimeTypes.ToArray());
        }

        [Fact]
        public void PdfViewerIsTurnedOff()
        {
            IPluginSettings settings = engine.Profiles.Default.Plugins.Settings;

            Assert.True(settings.PdfViewerEnabled);
            settings.PdfViewerEnabled = false;
            Assert.False(settings.PdfViewerEnabled);
        }
    }
}
