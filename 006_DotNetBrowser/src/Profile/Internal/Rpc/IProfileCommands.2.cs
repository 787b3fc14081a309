/*
 * Defines the per-profile operations, each an async call whose request message names the target.
 * Most calls take a ProfileId, so a caller needs a profile's id before using them. Scalar answers
 * come wrapped in protobuf StringValue or BoolValue and are read through their Value property.
 * Commands with nothing to return resolve to Empty, so awaiting them only marks completion.
 * Besides the calls, the interface exposes one event stream and two callbacks that carry a
 * response type as well as a request.
 */
namespace DotNetBrowser.Profile.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IProfileCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> Path(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> Name(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsIncognito(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsDefault(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// CreateBrowser is the only call here that takes BrowserOptions instead of a ProfileId, and it
    /// yields the BrowserId of the new browser.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.BrowserId> CreateBrowser(global::DotNetBrowser.Profile.Internal.Rpc.BrowserOptions request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetAcceptLanguage(global::DotNetBrowser.Profile.Internal.Rpc.SetAcceptLanguageRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetAcceptLanguage(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetUserAgent(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.UserAgentMetadata> GetUserAgentMetadata(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ClearAllBrowsingData(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// WhenNetworkChanged is an IRpcEvent with only a message type, so subscribers receive
    /// NetworkChanged notices without replying.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Profile.Internal.Rpc.NetworkChanged> WhenNetworkChanged { get; }
    /// <summary>
    /// Unlike the event above, these callbacks are typed on ProfileId plus a request and a
    /// response, so a handler produces a Response for each Request.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.CanAccessFile.Types.Response> OnCanAccessFile { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.ProfileId, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Request, global::DotNetBrowser.Profile.Internal.Rpc.Authenticate.Types.Response> OnAuthenticate { get; }
  }
}
