/*
 * Exposes a browser's DevTools: the debugging URL is read live from the browser on each access,
 * and Show and Hide forward to opening or closing its DevTools window.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Util;

namespace DotNetBrowser.DevTools
{
    internal class DevTools : ObservedDisposableBase, IDevTools, IAutoDisposable
    {
        /// <summary>
        /// Every member calls into this, so a non-null browser is required.
        /// </summary>
        private readonly IBrowserImpl browser;

        public string RemoteDebuggingUrl
        {
            get { return browser.RemoteDebuggingUrl; }
        }

        public DevTools(IBrowserImpl browser)
        {
            this.browser = browser;
        }

        public void Hide()
        {
            browser.CloseDevToolsWindow();
        }

        public void Show()
        {
            browser.OpenDevToolsWindow();
        }
    }
}
