namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IBrowserSettingsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetDefaultEncoding(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Color> GetDefaultBackgroundColor(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<WebRtcIpHandlingPolicyValue> GetWebRtcIpHandlingPolicy(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<PreferredColorSchemeValue> GetPreferredColorScheme(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsJavaScriptEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsImagesEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsPluginsEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsLocalStorageEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAllowLoadingImagesAutomatically(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAllowScriptsToCloseWindows(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAllowRunningInsecureContent(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAllowJavaScriptAccessClipboard(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsHideScrollbars(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsCookieEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsBackgroundTransparent(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsOverscrollHistoryNavigationEnabled(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDefaultEncoding(global::DotNetBrowser.Browser.Internal.Rpc.StringSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDefaultBackgroundColor(global::DotNetBrowser.Browser.Internal.Rpc.ColorSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetWebRtcIpHandlingPolicy(global::DotNetBrowser.Browser.Internal.Rpc.WebRtcIpHandlingPolicySetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetJavaScriptEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetImagesEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetPluginsEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetLocalStorageEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAllowLoadingImagesAutomatically(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAllowScriptsToCloseWindows(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAllowRunningInsecureContent(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAllowJavaScriptAccessClipboard(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetHideScrollbars(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetCookieEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetTransparentBackground(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetOverscrollHistoryNavigationEnabled(global::DotNetBrowser.Browser.Internal.Rpc.BoolSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetPreferredColorScheme(global::DotNetBrowser.Browser.Internal.Rpc.PreferredColorSchemeSetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDefaultFontSize(global::DotNetBrowser.Browser.Internal.Rpc.DefaultFontSizeSetting request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.FontSizeInPixels> GetDefaultFontSize(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.FontList> GetFontList(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetFont(global::DotNetBrowser.Browser.Internal.Rpc.FontSetting request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Ui.Internal.Rpc.Font> GetFont(global::DotNetBrowser.Browser.Internal.Rpc.FontFamilySetting request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDisplayMode(global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeSetting request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.DisplayModeValue> GetDisplayMode(global::DotNetBrowser.Internal.Rpc.BrowserId request);
}
