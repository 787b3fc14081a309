/*
 * Tests the plugins of the default profile. The profile lists a single built-in PDF plugin, and
 * its PDF viewer setting starts on and can be turned off. AllowPluginHandler decides whether an
 * embedded PDF stays in the page. The last test loads the same page twice in one browser and swaps
 * the handler between the loads. The first load checks a denial and the second checks an approval.
 */
using System;
using System.Linq;
using System.Text;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net;
using DotNetBrowser.Plugins;
using DotNetBrowser.Plugins.Handlers;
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
            // Assert.Single fails unless exactly one plugin is available.
            Plugins.Plugin plugin = Assert.Single(engine.Profiles.Default.Plugins.AvailablePlugins);

            Assert.Equal(PluginType.BrowserInternalPlugin, plugin.PluginType);
            // The plugin handles the PDF MIME type and no other type.
            Assert.Equal(new[] {MimeType.ApplicationPdf}, plugin.MimeTypes.ToArray());
        }

        [Fact]
        public void PdfViewerIsTurnedOff()
        {
            IPluginSettings settings = engine.Profiles.Default.Plugins.Settings;

            // The viewer is on by default, which is why the test can observe that the change turns
            // it off.
            Assert.True(settings.PdfViewerEnabled);
            settings.PdfViewerEnabled = false;
            Assert.False(settings.PdfViewerEnabled);
        }

        [Fact]
        public void AllowPluginHandlerDecidesOnEmbeddedPdf()
        {
            IPlugins plugins = engine.Profiles.Default.Plugins;
            IBrowser browser = engine.Profiles.Default.CreateBrowser();
            string url = "data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(
                "<embed type='application/pdf' src='doc.pdf'>"));
            Plugins.Plugin asked = null;
            // The handler keeps the plugin it was asked about and denies it.
            plugins.AllowPluginHandler = new Handler<AllowPluginParameters, AllowPluginResponse>(p =>
            {
                asked = p.Plugin;
                return AllowPluginResponse.Deny();
            });

            browser.Navigation.LoadUrl(url).Wait();
            Assert.Equal(PluginType.BrowserInternalPlugin, asked.PluginType);
            // A denied plugin leaves no embed element in the loaded document.
            Assert.Null(browser.MainFrame.Document.GetElementByTagName("embed"));

            // With Allow, reloading the same URL keeps the embed element.
            plugins.AllowPluginHandler = new Handler<AllowPluginParameters, AllowPluginResponse>(p => AllowPluginResponse.Allow());
            browser.Navigation.LoadUrl(url).Wait();
            Assert.NotNull(browser.MainFrame.Document.GetElementByTagName("embed"));
        }
    }
}
