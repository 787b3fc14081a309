/*
 * Enumerates the permissions an extension may request, each with an explicit value from 1
 * (Unknown) to 71 (WebAuthenticationProxy). Because no member is 0, default(ExtensionPermission)
 * names no permission, and because the values are explicit, renumbering one changes which
 * permission an existing integer denotes.
 */
namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// The permissions an extension may request.
    /// </summary>
    public enum ExtensionPermission
    {
        Unknown = 1,

        /// <summary>
        /// Values rise by one per line from ActiveTab at 2 to WebRequestBlocking at 68, so Cookies
        /// is 12 and Debugger is 13.
        /// </summary>
        ActiveTab = 2,

        Alarms = 3,

        Background = 4,

        Bookmarks = 5,

        BrowsingData = 6,

        CertificateProvider = 7,

        ClipboardRead = 8,

        ClipboardWrite = 9,

        ContentSettings = 10,

        ContextMenus = 11,

        Cookies = 12,

        Debugger = 13,

        DeclarativeContent = 14,

        DeclarativeNetRequest = 15,

        /// <summary>
        /// DeclarativeNetRequestWithHostAccess at 16 comes before DeclarativeNetRequestFeedback at
        /// 17, so name order and value order differ here.
        /// </summary>
        DeclarativeNetRequestWithHostAccess = 16,

        DeclarativeNetRequestFeedback = 17,

        DeclarativeWebRequest = 18,

        DesktopCapture = 19,

        DocumentScan = 20,

        Downloads = 21,

        EnterpriseDeviceAttributes = 22,

        EnterpriseHardwarePlatform = 23,

        EnterpriseNetworkingAttributes = 24,

        EnterprisePlatformKeys = 25,

        Experimental = 26,

        FileBrowserHandler = 27,

        FileSystemProvider = 28,

        FontSettings = 29,

        Gcm = 30,

        Geolocation = 31,

        History = 32,

        Identity = 33,

        Idle = 34,

        LoginState = 35,

        Management = 36,

        NativeMessaging = 37,

        Notifications = 38,

        Offscreen = 39,

        PageCapture = 40,

        PlatformKeys = 41,

        Power = 42,

        PrinterProvider = 43,

        Printing = 44,

        PrintingMetrics = 45,

        Privacy = 46,

        Process = 47,

        Proxy = 48,

        Scripting = 49,

        Search = 50,

        Sessions = 51,

        Storage = 52,

        SystemCpu = 53,

        SystemDisplay = 54,

        SystemMemory = 55,

        SystemStorage = 56,

        TabCapture = 57,

        TabGroups = 58,

        Tabs = 59,

        TopSites = 60,

        Tts = 61,

        TtsEngine = 62,

        UnlimitedStorage = 63,

        VpnProvider = 64,

        Wallpaper = 65,

        WebNavigation = 66,

        WebRequest = 67,

        WebRequestBlocking = 68,

        /// <summary>
        /// DownloadsOpen and DownloadsUI take 69 and 70, after WebRequestBlocking rather than
        /// beside Downloads at 21, so members with related names need not have neighbouring values.
        /// </summary>
        DownloadsOpen = 69,

        DownloadsUI = 70,

        WebAuthenticationProxy = 71
    }
}
