/*
 * Holds a fixed set of Scheme objects as static read-only fields, one per URL scheme name, so
 * other code can refer to a scheme by field rather than by string. Each field is created once when
 * the class is first used and is then shared.
 */
namespace DotNetBrowser.Net
{
    /// <summary>
    /// Each Scheme gets its scheme text in lowercase plus a boolean flag.
    /// </summary>
    internal static class NonInterceptableSchemes
    {
        /// <summary>
        /// General URL schemes, including the WebSocket schemes ws and wss.
        /// </summary>
        public static readonly Scheme About = new Scheme("about", false);
        public static readonly Scheme Blob = new Scheme("blob", false);
        public static readonly Scheme Content = new Scheme("content", false);
        /// <summary>
        /// Field names need not match the scheme text: ContentId holds cid.
        /// </summary>
        public static readonly Scheme ContentId = new Scheme("cid", false);
        public static readonly Scheme Data = new Scheme("data", false);
        public static readonly Scheme File = new Scheme("file", false);
        public static readonly Scheme FileSystem = new Scheme("filesystem", false);
        public static readonly Scheme Ftp = new Scheme("ftp", false);
        public static readonly Scheme JavaScript = new Scheme("javascript", false);
        public static readonly Scheme MailTo = new Scheme("mailto", false);
        public static readonly Scheme QuicTransport = new Scheme("quic-transport", false);
        public static readonly Scheme Tel = new Scheme("tel", false);
        public static readonly Scheme Ws = new Scheme("ws", false);
        public static readonly Scheme Wss = new Scheme("wss", false);

        /// <summary>
        /// Chromium's internal schemes; ChromeDevtools holds devtools and ChromeUI holds chrome,
        /// not their field names.
        /// </summary>
        public static readonly Scheme ChromeDevtools = new Scheme("devtools", false);
        public static readonly Scheme ChromeUI = new Scheme("chrome", false);
        public static readonly Scheme ChromeError = new Scheme("chrome-error", false);
        public static readonly Scheme ChromeDistiller = new Scheme("chrome-distiller", false);
        public static readonly Scheme ChromeUIUntrusted = new Scheme("chrome-untrusted", false);
        public static readonly Scheme ChromeGuest = new Scheme("chrome-guest", false);
        public static readonly Scheme ChromeSearch = new Scheme("chrome-search", false);
        public static readonly Scheme ChromeExtension = new Scheme("chrome-extension", false);
        public static readonly Scheme ChromeNative = new Scheme("chrome-native", false);

        /// <summary>
        /// Grouped apart from the schemes above.
        /// </summary>
        public static readonly Scheme ViewSource = new Scheme("view-source", false);

        public static readonly Scheme ExternalFile = new Scheme("externalfile", false);
        /// <summary>
        /// The only field here built with true as the second argument; every other one passes
        /// false.
        /// </summary>
        public static readonly Scheme GoogleChrome = new Scheme("googlechrome", true);
    }
}
