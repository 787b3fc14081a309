/*
 * Maps browser extension permissions to protobuf enum values, each with its own sequential number
 * from 2 to 71, plus 0 and 1. Binary protobuf messages carry the numbers, not the names, and
 * OriginalName holds the schema names used for text such as JSON. Because the values are
 * sequential rather than powers of two, they cannot be OR-combined into a mask: Alarms |
 * Background = 3 | 4 = 7, which reads as CertificateProvider.
 */
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Extensions.Internal
{
    /// <summary>
    /// Browser extension Chrome Permissions API permissions
    /// </summary>
    internal enum ExtensionPermission
    {
        /// <summary>
        /// Zero is the protobuf default, read when a message leaves the permission field unset.
        /// </summary>
        [OriginalName("EXTENSION_PERMISSION_UNSPECIFIED")]
        Unspecified = 0,

        /// <summary>
        /// Its own number, 1, keeps it apart from Unspecified: a message carrying it differs on the
        /// wire from one that leaves the field unset.
        /// </summary>
        [OriginalName("UNKNOWN")]
        Unknown = 1,

        /// <summary>
        /// Named values 2 to 68 run in alphabetical order of their OriginalName; inserting one
        /// mid-run would shift every later number and change what existing serialized values mean.
        /// </summary>
        [OriginalName("ACTIVE_TAB")]
        ActiveTab = 2,

        [OriginalName("ALARMS")]
        Alarms = 3,

        [OriginalName("BACKGROUND")]
        Background = 4,

        [OriginalName("BOOKMARKS")]
        Bookmarks = 5,

        [OriginalName("BROWSING_DATA")]
        BrowsingData = 6,

        [OriginalName("CERTIFICATE_PROVIDER")]
        CertificateProvider = 7,

        [OriginalName("CLIPBOARD_READ")]
        ClipboardRead = 8,

        [OriginalName("CLIPBOARD_WRITE")]
        ClipboardWrite = 9,

        [OriginalName("CONTENT_SETTINGS")]
        ContentSettings = 10,

        [OriginalName("CONTEXT_MENUS")]
        ContextMenus = 11,

        [OriginalName("COOKIES")]
        Cookies = 12,

        [OriginalName("DEBUGGER")]
        Debugger = 13,

        [OriginalName("DECLARATIVE_CONTENT")]
        DeclarativeContent = 14,

        [OriginalName("DECLARATIVE_NET_REQUEST")]
        DeclarativeNetRequest = 15,

        /// <summary>
        /// Each C# name is the PascalCased form of the underscore-separated OriginalName, e.g.
        /// DECLARATIVE_NET_REQUEST_WITH_HOST_ACCESS becomes DeclarativeNetRequestWithHostAccess,
        /// value 16.
        /// </summary>
        [OriginalName("DECLARATIVE_NET_REQUEST_WITH_HOST_ACCESS")]
        DeclarativeNetRequestWithHostAccess = 16,

        [OriginalName("DECLARATIVE_NET_REQUEST_FEEDBACK")]
        DeclarativeNetRequestFeedback = 17,

        [OriginalName("DECLARATIVE_WEB_REQUEST")]
        DeclarativeWebRequest = 18,

        [OriginalName("DESKTOP_CAPTURE")]
        DesktopCapture = 19,

        [OriginalName("DOCUMENT_SCAN")]
        DocumentScan = 20,

        [OriginalName("DOWNLOADS")]
        Downloads = 21,

        [OriginalName("ENTERPRISE_DEVICE_ATTRIBUTES")]
        EnterpriseDeviceAttributes = 22,

        [OriginalName("ENTERPRISE_HARDWARE_PLATFORM")]
        EnterpriseHardwarePlatform = 23,

        [OriginalName("ENTERPRISE_NETWORKING_ATTRIBUTES")]
        EnterpriseNetworkingAttributes = 24,

        [OriginalName("ENTERPRISE_PLATFORM_KEYS")]
        EnterprisePlatformKeys = 25,

        [OriginalName("EXPERIMENTAL")]
        Experimental = 26,

        [OriginalName("FILE_BROWSER_HANDLER")]
        FileBrowserHandler = 27,

        [OriginalName("FILE_SYSTEM_PROVIDER")]
        FileSystemProvider = 28,

        [OriginalName("FONT_SETTINGS")]
        FontSettings = 29,

        [OriginalName("GCM")]
        Gcm = 30,

        [OriginalName("GEOLOCATION")]
        Geolocation = 31,

        [OriginalName("HISTORY")]
        History = 32,

        [OriginalName("IDENTITY")]
        Identity = 33,

        [OriginalName("IDLE")]
        Idle = 34,

        [OriginalName("LOGIN_STATE")]
        LoginState = 35,

        [OriginalName("MANAGEMENT")]
        Management = 36,

        [OriginalName("NATIVE_MESSAGING")]
        NativeMessaging = 37,

        [OriginalName("NOTIFICATIONS")]
        Notifications = 38,

        /// <summary>
        /// OFFSCREEN has no underscore, so the C# name is the single word Offscreen, value 39.
        /// </summary>
        [OriginalName("OFFSCREEN")]
        Offscreen = 39,

        [OriginalName("PAGE_CAPTURE")]
        PageCapture = 40,

        [OriginalName("PLATFORM_KEYS")]
        PlatformKeys = 41,

        [OriginalName("POWER")]
        Power = 42,

        [OriginalName("PRINTER_PROVIDER")]
        PrinterProvider = 43,

        [OriginalName("PRINTING")]
        Printing = 44,

        [OriginalName("PRINTING_METRICS")]
        PrintingMetrics = 45,

        [OriginalName("PRIVACY")]
        Privacy = 46,

        [OriginalName("PROCESS")]
        Process = 47,

        [OriginalName("PROXY")]
        Proxy = 48,

        [OriginalName("SCRIPTING")]
        Scripting = 49,

        [OriginalName("SEARCH")]
        Search = 50,

        [OriginalName("SESSIONS")]
        Sessions = 51,

        [OriginalName("STORAGE")]
        Storage = 52,

        [OriginalName("SYSTEM_CPU")]
        SystemCpu = 53,

        [OriginalName("SYSTEM_DISPLAY")]
        SystemDisplay = 54,

        [OriginalName("SYSTEM_MEMORY")]
        SystemMemory = 55,

        [OriginalName("SYSTEM_STORAGE")]
        SystemStorage = 56,

        [OriginalName("TAB_CAPTURE")]
        TabCapture = 57,

        [OriginalName("TAB_GROUPS")]
        TabGroups = 58,

        [OriginalName("TABS")]
        Tabs = 59,

        [OriginalName("TOP_SITES")]
        TopSites = 60,

        [OriginalName("TTS")]
        Tts = 61,

        [OriginalName("TTS_ENGINE")]
        TtsEngine = 62,

        [OriginalName("UNLIMITED_STORAGE")]
        UnlimitedStorage = 63,

        [OriginalName("VPN_PROVIDER")]
        VpnProvider = 64,

        [OriginalName("WALLPAPER")]
        Wallpaper = 65,

        [OriginalName("WEB_NAVIGATION")]
        WebNavigation = 66,

        [OriginalName("WEB_REQUEST")]
        WebRequest = 67,

        [OriginalName("WEB_REQUEST_BLOCKING")]
        WebRequestBlocking = 68,

        /// <summary>
        /// Values 69 to 71 break the alphabetical order of 2 to 68: DOWNLOADS_OPEN and DOWNLOADS_UI
        /// follow WEB_REQUEST_BLOCKING rather than DOWNLOADS at 21, so the numbers fix identity
        /// independently of position.
        /// </summary>
        [OriginalName("DOWNLOADS_OPEN")]
        DownloadsOpen = 69,

        [OriginalName("DOWNLOADS_UI")]
        DownloadsUi = 70,

        /// <summary>
        /// This is the highest defined number; a larger number read from a message still parses
        /// into this enum as an unnamed value, so a switch over these members falls to its default
        /// case.
        /// </summary>
        [OriginalName("WEB_AUTHENTICATION_PROXY")]
        WebAuthenticationProxy = 71,
    }
}
