/*
 * Installs an unpacked extension into the default profile and checks its handlers, events and
 * action. Each test instance writes a manifest into its own temporary folder, and Dispose removes
 * the folder after releasing the engine. The tests cover listing, uninstalling, reading the action
 * for a browser, the popup a click opens, handlers that cancel install or uninstall, and a folder
 * without a manifest.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Stores
{
    /// <summary>
    /// The extensions of a profile, installed from an unpacked folder, behind the license check.
    /// </summary>
    public class ExtensionsTests : IDisposable
    {
        /// <summary>
        /// Bound for waits on events and state that may come from other threads.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);
        private readonly IEngineImpl engine = TestEngine.Create();
        /// <summary>
        /// A GUID in the path gives each test instance its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "DotNetBrowser.Tests", Guid.NewGuid().ToString());

        public ExtensionsTests()
        {
            Directory.CreateDirectory(folder);
            // The manifest asks for storage and activeTab permissions and one host pattern, and
            // defines an action with a title, which the tests read back.
            File.WriteAllText(Path.Combine(folder, "manifest.json"),
                "{\"name\": \"Notes\", \"version\": \"1.2\", \"manifest_version\": 3, \"permissions\": [\"storage\", \"activeTab\"]," +
                " \"host_permissions\": [\"http://127.0.0.1/*\"], \"action\": {\"default_title\": \"Take a note\"}}");
        }

        public void Dispose()
        {
            // The engine is released before the folder is deleted.
            engine.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ExtensionIsInstalledListedAndUninstalled()
        {
            IExtensions extensions = engine.Profiles.Default.Extensions;
            // The events are awaited through reset events, since they may be raised on another
            // thread after Install's task finishes.
            var installed = new ManualResetEventSlim();
            var uninstalled = new ManualResetEventSlim();
            string uninstalledId = null;
            InstallExtensionParameters asked = null;
            extensions.ExtensionInstalled += (s, e) => installed.Set();
            extensions.ExtensionUninstalled += (s, e) =>
            {
                uninstalledId = e.ExtensionId;
                uninstalled.Set();
            };
            // The install handler records what it is asked and lets the install go ahead.
            extensions.InstallExtensionHandler = new Handler<InstallExtensionParameters, InstallExtensionResponse>(p =>
            {
                asked = p;
                return InstallExtensionResponse.Install;
            });

            IExtension extension = extensions.Install(folder).Result;
            Assert.True(installed.Wait(Timeout));
            Assert.Equal("Notes", extension.Name);
            Assert.True(extension.HasAction);
            // The manifest's permission strings arrive as ExtensionPermission values in their
            // order, and host_permissions as Hosts.
            Assert.Equal(new[] {ExtensionPermission.Storage, ExtensionPermission.ActiveTab}, asked.Permissions);
            Assert.Equal(new[] {"http://127.0.0.1/*"}, asked.Hosts);
            // All returns the same extension object Install gave, not a copy.
            Assert.Same(extension, Assert.Single(extensions.All));

            // Uninstall's task gives true when the extension was removed, and the uninstall event
            // carries its id.
            Assert.True(extension.Uninstall().Result);
            Assert.True(uninstalled.Wait(Timeout));
            Assert.Equal(extension.Id, uninstalledId);
            Assert.Empty(extensions.All);
        }

        [Fact]
        public void ActionIsReadForABrowser()
        {
            IExtension extension = engine.Profiles.Default.Extensions.Install(folder).Result;
            var browser = engine.Profiles.Default.CreateBrowser();

            IExtensionAction action = extension.GetAction(browser);
            Assert.Same(browser, action.Browser);
            Assert.Equal("Take a note", action.Tooltip);
            Assert.Equal(ExtensionActionType.Action, action.Type);
            Assert.True(action.IsEnabled);
            // Asking again for the same browser gives back the same action object.
            Assert.Same(action, extension.GetAction(browser));
        }

        [Fact]
        public void ClickOpensThePopupTheManifestNames()
        {
            string manifest = File.ReadAllText(Path.Combine(folder, "manifest.json"));
            // A default_popup entry is added just before default_title, so clicking the action
            // opens popup.html.
            File.WriteAllText(Path.Combine(folder, "manifest.json"), manifest.Replace("\"default_title\"", "\"default_popup\": \"popup.html\", \"default_title\""));
            File.WriteAllText(Path.Combine(folder, "popup.html"), "<title>Note popup</title>");
            IExtension extension = engine.Profiles.Default.Extensions.Install(folder).Result;
            var browser = engine.Profiles.Default.CreateBrowser();
            var popups = new BlockingCollection<IBrowser>();
            // Each opened popup browser is queued so the test can wait for it with a timeout.
            browser.OpenExtensionActionPopupHandler = new Handler<OpenExtensionActionPopupParameters>(p => popups.Add(p.PopupBrowser));

            extension.GetAction(browser).Click();
            Assert.True(popups.TryTake(out IBrowser popup, Timeout));
            // The title is polled because the popup's page may still be loading when its browser
            // is handed over.
            Assert.True(SpinWait.SpinUntil(() => popup.Title == "Note popup", Timeout));
            // The popup is loaded from the extension folder through its file URL.
            Assert.Equal(new Uri(Path.Combine(folder, "popup.html")).AbsoluteUri, popup.Url);

            // Restoring the manifest and installing from the same folder again replaces the popup
            // action with one that only has a title.
            File.WriteAllText(Path.Combine(folder, "manifest.json"), manifest);
            extension = engine.Profiles.Default.Extensions.Install(folder).Result;
            extension.GetAction(browser).Click();
            // With no popup in the manifest, a click opens nothing within one second.
            Assert.False(popups.TryTake(out _, TimeSpan.FromSeconds(1)));
        }

        [Fact]
        public void HandlersCancelInstallAndUninstall()
        {
            IExtensions extensions = engine.Profiles.Default.Extensions;
            IExtension extension = extensions.Install(folder).Result;

            // A cancelling uninstall handler makes Uninstall's task give false.
            extensions.UninstallExtensionHandler =
                new Handler<UninstallExtensionParameters, UninstallExtensionResponse>(p => UninstallExtensionResponse.Cancel);
            Assert.False(extension.Uninstall().Result);

            extensions.InstallExtensionHandler =
                new Handler<InstallExtensionParameters, InstallExtensionResponse>(p => InstallExtensionResponse.Cancel);
            // Wait wraps the failure in an AggregateException; its inner exception shows the
            // install was cancelled, and the first install is still the only one listed.
            var error = Assert.Throws<AggregateException>(() => extensions.Install(folder).Wait());
            Assert.IsType<ExtensionInstallationException>(error.InnerException);
            Assert.Same(extension, Assert.Single(extensions.All));
        }

        [Fact]
        public void FolderWithoutManifestIsNotInstalled()
        {
            // The temporary directory itself is used as the extension folder, and without a
            // manifest its install fails with ExtensionInstallationException.
            var error = Assert.Throws<AggregateException>(() =>
                engine.Profiles.Default.Extensions.Install(Path.GetTempPath()).Wait());
            Assert.IsType<ExtensionInstallationException>(error.InnerException);
        }
    }
}
