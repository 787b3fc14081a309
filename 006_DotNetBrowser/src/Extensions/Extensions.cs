/*
 * Declares the internal extension contracts and the enums their messages use. IExtensionImpl and
 * IExtensionsImpl add identifiers and profile access to the public IExtension and IExtensions
 * types. The *Commands interfaces list asynchronous calls keyed by ExtensionId, ExtensionActionId
 * or ProfileId, and the *Callbacks interfaces list handlers for messages going the other way. Each
 * IRpcCallback property in a commands interface has a callbacks method of the same name that takes
 * its request type and returns its response type. Each IRpcEvent property has a matching void
 * When... method that takes the same message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;
using pb2 = global::Google.Protobuf.WellKnownTypes;
using pbri = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Extensions
{
  /// <summary>
  /// Exposes the ExtensionId, which is the argument type of every IExtensionCommands call.
  /// </summary>
  internal interface IExtensionImpl : IExtension, global::DotNetBrowser.IAutoDisposable
  {
    global::DotNetBrowser.Internal.Rpc.ExtensionId Id { get; }
  }

  /// <summary>
  /// Internal view of a profile's extension set. It reports its IProfileImpl, maps an ExtensionId
  /// back to an IExtension, and offers an awaitable Uninstall. It implements both IAutoDisposable
  /// and IDisposable.
  /// </summary>
  internal interface IExtensionsImpl : IExtensions, global::DotNetBrowser.IAutoDisposable, global::System.IDisposable
  {
    global::DotNetBrowser.Profile.IProfileImpl Profile { get; }
    IExtension GetExtension(global::DotNetBrowser.Internal.Rpc.ExtensionId extensionId);
    /// <summary>
    /// Takes the service object rather than an ID, and reports its outcome as a bool once the task
    /// completes.
    /// </summary>
    global::System.Threading.Tasks.Task<bool> Uninstall(ExtensionRpcService extension);
  }
}

#region EventArgsCallbacks

namespace DotNetBrowser.Extensions.Internal.Rpc
{
  #region ProfileExtensionCallbacks

    /// <summary>
    /// Handler side of IExtensionCommands.OnOpenExtensionPopup. It receives the OpenExtensionPopup
    /// request and must return a Response, because the callback declares a reply type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionCallbacks 
    { 
      global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response OnOpenExtensionPopup(global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request request);
    }
  #endregion

  #region ProfileExtensionsCallbacks

    /// <summary>
    /// The two On... methods answer requests with a Response and match the IRpcCallback properties
    /// of IExtensionsCommands. The three When... methods return nothing and match its IRpcEvent
    /// properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionsCallbacks 
    { 
      global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response OnUninstallExtension(global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request request);
      global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response OnInstallExtension(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request request);
      void WhenExtensionInstalled(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled request);
      void WhenExtensionUpdated(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated request);
      void WhenExtensionUninstalled(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled request);
    }
  #endregion

  #region ExtensionActionCallbacks

    /// <summary>
    /// Receives the same ExtensionActionUpdated message type that
    /// IExtensionActionCommands.WhenExtensionActionUpdated carries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionActionCallbacks 
    { 
      void WhenExtensionActionUpdated(global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated request);
    }
  #endregion
}

#endregion
#region IExtension

  #region ExtensionService

namespace DotNetBrowser.Extensions.Internal
{
    /// <summary>
    /// Unspecified = 0 is what an unset protobuf field reads as, so a switch over this enum meets
    /// it as well as Page, Browser and Action.
    /// </summary>
    internal enum ExtensionActionType {
  [pbri::OriginalName("EXTENSION_ACTION_TYPE_UNSPECIFIED")] Unspecified = 0,
      [pbri::OriginalName("PAGE")] Page = 1,
      [pbri::OriginalName("BROWSER")] Browser = 2,
      [pbri::OriginalName("ACTION")] Action = 3,
    }

    /// <summary>
    /// Numbered 0 to 71 in sequence rather than as bits, so values cannot be OR-ed like
    /// ProprietaryFeature. For example, Alarms (3) | Background (4) gives 7, which is
    /// CertificateProvider. Unknown = 1 is a real value, distinct from Unspecified = 0, the
    /// protobuf default.
    /// </summary>
    internal enum ExtensionPermission {
      [pbri::OriginalName("EXTENSION_PERMISSION_UNSPECIFIED")] Unspecified = 0,
      [pbri::OriginalName("UNKNOWN")] Unknown = 1,
      [pbri::OriginalName("ACTIVE_TAB")] ActiveTab = 2,
      [pbri::OriginalName("ALARMS")] Alarms = 3,
      [pbri::OriginalName("BACKGROUND")] Background = 4,
      [pbri::OriginalName("BOOKMARKS")] Bookmarks = 5,
      [pbri::OriginalName("BROWSING_DATA")] BrowsingData = 6,
      [pbri::OriginalName("CERTIFICATE_PROVIDER")] CertificateProvider = 7,
      [pbri::OriginalName("CLIPBOARD_READ")] ClipboardRead = 8,
      [pbri::OriginalName("CLIPBOARD_WRITE")] ClipboardWrite = 9,
      [pbri::OriginalName("CONTENT_SETTINGS")] ContentSettings = 10,
      [pbri::OriginalName("CONTEXT_MENUS")] ContextMenus = 11,
      [pbri::OriginalName("COOKIES")] Cookies = 12,
      [pbri::OriginalName("DEBUGGER")] Debugger = 13,
      [pbri::OriginalName("DECLARATIVE_CONTENT")] DeclarativeContent = 14,
      [pbri::OriginalName("DECLARATIVE_NET_REQUEST")] DeclarativeNetRequest = 15,
      [pbri::OriginalName("DECLARATIVE_NET_REQUEST_WITH_HOST_ACCESS")] DeclarativeNetRequestWithHostAccess = 16,
      [pbri::OriginalName("DECLARATIVE_NET_REQUEST_FEEDBACK")] DeclarativeNetRequestFeedback = 17,
      [pbri::OriginalName("DECLARATIVE_WEB_REQUEST")] DeclarativeWebRequest = 18,
      [pbri::OriginalName("DESKTOP_CAPTURE")] DesktopCapture = 19,
      [pbri::OriginalName("DOCUMENT_SCAN")] DocumentScan = 20,
      [pbri::OriginalName("DOWNLOADS")] Downloads = 21,
      [pbri::OriginalName("ENTERPRISE_DEVICE_ATTRIBUTES")] EnterpriseDeviceAttributes = 22,
      [pbri::OriginalName("ENTERPRISE_HARDWARE_PLATFORM")] EnterpriseHardwarePlatform = 23,
      [pbri::OriginalName("ENTERPRISE_NETWORKING_ATTRIBUTES")] EnterpriseNetworkingAttributes = 24,
      [pbri::OriginalName("ENTERPRISE_PLATFORM_KEYS")] EnterprisePlatformKeys = 25,
      [pbri::OriginalName("EXPERIMENTAL")] Experimental = 26,
      [pbri::OriginalName("FILE_BROWSER_HANDLER")] FileBrowserHandler = 27,
      [pbri::OriginalName("FILE_SYSTEM_PROVIDER")] FileSystemProvider = 28,
      [pbri::OriginalName("FONT_SETTINGS")] FontSettings = 29,
      [pbri::OriginalName("GCM")] Gcm = 30,
      [pbri::OriginalName("GEOLOCATION")] Geolocation = 31,
      [pbri::OriginalName("HISTORY")] History = 32,
      [pbri::OriginalName("IDENTITY")] Identity = 33,
      [pbri::OriginalName("IDLE")] Idle = 34,
      [pbri::OriginalName("LOGIN_STATE")] LoginState = 35,
      [pbri::OriginalName("MANAGEMENT")] Management = 36,
      [pbri::OriginalName("NATIVE_MESSAGING")] NativeMessaging = 37,
      [pbri::OriginalName("NOTIFICATIONS")] Notifications = 38,
      [pbri::OriginalName("OFFSCREEN")] Offscreen = 39,
      [pbri::OriginalName("PAGE_CAPTURE")] PageCapture = 40,
      [pbri::OriginalName("PLATFORM_KEYS")] PlatformKeys = 41,
      [pbri::OriginalName("POWER")] Power = 42,
      [pbri::OriginalName("PRINTER_PROVIDER")] PrinterProvider = 43,
      [pbri::OriginalName("PRINTING")] Printing = 44,
      [pbri::OriginalName("PRINTING_METRICS")] PrintingMetrics = 45,
      [pbri::OriginalName("PRIVACY")] Privacy = 46,
      [pbri::OriginalName("PROCESS")] Process = 47,
      [pbri::OriginalName("PROXY")] Proxy = 48,
      [pbri::OriginalName("SCRIPTING")] Scripting = 49,
      [pbri::OriginalName("SEARCH")] Search = 50,
      [pbri::OriginalName("SESSIONS")] Sessions = 51,
      [pbri::OriginalName("STORAGE")] Storage = 52,
      [pbri::OriginalName("SYSTEM_CPU")] SystemCpu = 53,
      [pbri::OriginalName("SYSTEM_DISPLAY")] SystemDisplay = 54,
      [pbri::OriginalName("SYSTEM_MEMORY")] SystemMemory = 55,
      [pbri::OriginalName("SYSTEM_STORAGE")] SystemStorage = 56,
      [pbri::OriginalName("TAB_CAPTURE")] TabCapture = 57,
      [pbri::OriginalName("TAB_GROUPS")] TabGroups = 58,
      [pbri::OriginalName("TABS")] Tabs = 59,
      [pbri::OriginalName("TOP_SITES")] TopSites = 60,
      [pbri::OriginalName("TTS")] Tts = 61,
      [pbri::OriginalName("TTS_ENGINE")] TtsEngine = 62,
      [pbri::OriginalName("UNLIMITED_STORAGE")] UnlimitedStorage = 63,
      [pbri::OriginalName("VPN_PROVIDER")] VpnProvider = 64,
      [pbri::OriginalName("WALLPAPER")] Wallpaper = 65,
      [pbri::OriginalName("WEB_NAVIGATION")] WebNavigation = 66,
      [pbri::OriginalName("WEB_REQUEST")] WebRequest = 67,
      [pbri::OriginalName("WEB_REQUEST_BLOCKING")] WebRequestBlocking = 68,
      [pbri::OriginalName("DOWNLOADS_OPEN")] DownloadsOpen = 69,
      [pbri::OriginalName("DOWNLOADS_UI")] DownloadsUi = 70,
      /// <summary>
      /// Protobuf writes the numbers, not the C# names, so renumbering an existing member would
      /// make the other side read a different permission. The OriginalName text, such as
      /// "WEB_AUTHENTICATION_PROXY", is the name protobuf reflection reports for the value.
      /// </summary>
      [pbri::OriginalName("WEB_AUTHENTICATION_PROXY")] WebAuthenticationProxy = 71,
    }
}

namespace DotNetBrowser.Extensions.Internal.Rpc
{
    /// <summary>
    /// Per-extension queries keyed by ExtensionId. Name and version arrive as StringValue and
    /// HasAction as BoolValue. OnOpenExtensionPopup sets the request and response types that an
    /// IExtensionCallbacks handler works with.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionCommands : DotNetBrowser.Internals.Ipc.IRpcService
    {
      global::System.Threading.Tasks.Task<pb2::StringValue> GetName(global::DotNetBrowser.Internal.Rpc.ExtensionId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetVersion(global::DotNetBrowser.Internal.Rpc.ExtensionId request);
      global::System.Threading.Tasks.Task<pb2::BoolValue> HasAction(global::DotNetBrowser.Internal.Rpc.ExtensionId request);
      /// <summary>
      /// The first type argument is ExtensionId, the same key the three calls above take. The other
      /// two are the popup request and response types from
      /// IExtensionCallbacks.OnOpenExtensionPopup.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ExtensionId,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Request,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.OpenExtensionPopup.Types.Response
                                                > OnOpenExtensionPopup { get; }
    }
  #endregion

  #region ExtensionActionService

    /// <summary>
    /// Calls on an extension action, all keyed by ExtensionActionId. Badge and tooltip come back as
    /// StringValue, the icon as a Bitmap message, the kind as ExtensionActionTypeResponse and the
    /// enabled state as BoolValue. Click replies with Empty, which signals only completion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionActionCommands : DotNetBrowser.Internals.Ipc.IRpcService
    {
      global::System.Threading.Tasks.Task<pb2::StringValue> GetBadge(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      global::System.Threading.Tasks.Task<pb2::StringValue> GetTooltip(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetIcon(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionTypeResponse> GetType(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      global::System.Threading.Tasks.Task<pb2::BoolValue> IsEnabled(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      global::System.Threading.Tasks.Task<pb2::Empty> Click(global::DotNetBrowser.Internal.Rpc.ExtensionActionId request);
      /// <summary>
      /// Updates arrive through this event rather than as a reply.
      /// IExtensionActionCallbacks.WhenExtensionActionUpdated takes the same message type.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionUpdated> WhenExtensionActionUpdated { get; }
    }
  #endregion

  #region ProfileExtensionService

    /// <summary>
    /// Profile-level extension management. The install and uninstall callback properties and the
    /// three notification events line up with IExtensionsCallbacks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
    internal interface IExtensionsCommands : DotNetBrowser.Internals.Ipc.IRpcService
    {
      /// <summary>
      /// Lists extensions by ProfileId, whereas Uninstall names a single ExtensionId and returns
      /// its own response message.
      /// </summary>
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionList> GetExtensions(global::DotNetBrowser.Internal.Rpc.ProfileId request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionResponse> Install(global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtensionRequest request);
      global::System.Threading.Tasks.Task<global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtensionResponse> Uninstall(global::DotNetBrowser.Internal.Rpc.ExtensionId request);
      /// <summary>
      /// Both callbacks use ProfileId as their first type argument, not ExtensionId. Their request
      /// and response types match OnUninstallExtension and OnInstallExtension in
      /// IExtensionsCallbacks.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Request,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.UninstallExtension.Types.Response
                                                > OnUninstallExtension { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Request,
                                                global::DotNetBrowser.Extensions.Internal.Rpc.InstallExtension.Types.Response
                                                > OnInstallExtension { get; }
      /// <summary>
      /// Three one-way events for installed, updated and uninstalled. Each pairs with the When...
      /// method of the same name and message type in IExtensionsCallbacks.
      /// </summary>
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionInstalled> WhenExtensionInstalled { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUpdated> WhenExtensionUpdated { get; }
      DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionUninstalled> WhenExtensionUninstalled { get; }
    }
  #endregion
}

#endregion
#endregion
