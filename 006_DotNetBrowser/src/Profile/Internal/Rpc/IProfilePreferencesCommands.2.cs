/*
 * Reads and writes profile preferences, each call addressed by a ProfileId or by a request
 * message. Boolean preferences come in Is/Set pairs: the getters return BoolValue, and the setters
 * resolve to Empty.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Profile.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IProfilePreferencesCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAutofillEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Third-party cookie mode is the one setting with its own request and response messages,
    /// CookieSettingsRequest and CookieSettingsResponse, instead of the shared preference types.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetThirdPartyCookieMode(global::DotNetBrowser.Profile.Internal.Rpc.CookieSettingsRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Profile.Internal.Rpc.CookieSettingsResponse> GetThirdPartyCookieMode(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// The autofill, caret browsing and network prediction setters share SetPreferenceRequest, so
    /// which preference changes follows from the method called, not from the request type.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAutofillEnabled(global::DotNetBrowser.Profile.Internal.Rpc.SetPreferenceRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsCaretBrowsingEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetCaretBrowsingEnabled(global::DotNetBrowser.Profile.Internal.Rpc.SetPreferenceRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsNetworkPredictionEnabled(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetNetworkPredictionEnabled(global::DotNetBrowser.Profile.Internal.Rpc.SetPreferenceRequest request);
  }
}
