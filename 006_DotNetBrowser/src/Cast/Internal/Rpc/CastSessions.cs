#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cast.Internal.Rpc {
  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Host-side handlers for cast events pushed by the engine. The two When methods return void, so
  /// they are notifications only. OnStartPresentation returns a Response, so the host must produce
  /// an answer for every presentation request.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICastSessionsCallbacks {
    /// <summary>
    /// Triggered when a new cast session is discovered.
    /// </summary>
    void WhenCastSessionDiscovered(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDiscovered request);
    /// <summary>
    /// Triggered when cast session failed to start.
    /// </summary>
    void WhenCastSessionStartFailed(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStartFailed request);
    /// <summary>
    /// Triggered when start presentation was requested.
    /// </summary>
    global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Response OnStartPresentation(global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Request request);
  }

  /// <summary>
  /// Cast session commands for one profile. Call GetCastSessions again after each receiver
  /// discovery instead of keeping earlier results, because session properties can change.
  /// OnStartPresentation is keyed by BrowserId, so that callback is registered per browser, not per
  /// profile.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICastSessionsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Returns a list of all discovered cast sessions.
    ///
    /// Call GetCastSessions for each receiver discovered in WhenReceiverDiscovered to
    /// get the latest cast sessions.
    ///
    /// Cast session properties may change, so it makes more sense to get these from the
    /// browser directly, than store them in the app.
    ///
    /// Accepts one of the following errors:
    ///
    /// BROWSER_NOT_FOUND - Failed to find browser by ID.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.CastSessionList> GetCastSessions(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Starts the casting to the specified media receiver.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.StartCastingResponse> StartCasting(global::DotNetBrowser.Cast.Internal.Rpc.StartCastingRequest request);
    /// <summary>
    /// Triggered when a new cast session is discovered.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDiscovered> WhenCastSessionDiscovered { get; }
    /// <summary>
    /// Triggered when cast session failed to start.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStartFailed> WhenCastSessionStartFailed { get; }
    /// <summary>
    /// Triggered when start presentation is requested.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Request, global::DotNetBrowser.Cast.Internal.Rpc.StartPresentation.Types.Response> OnStartPresentation { get; }
  }

  /// <summary>
  /// Host-side handler for the stop notification of a single session. No reply is sent back.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICastSessionCallbacks {
    /// <summary>
    /// Triggered when cast session is stopped.
    /// </summary>
    void WhenCastSessionStopped(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStopped request);
  }

  /// <summary>
  /// Commands on one cast session. IsAlive and Stop can fail with BROWSER_NOT_FOUND or
  /// CAST_SESSION_NOT_FOUND, so callers must handle an error as well as a false result.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICastSessionCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Retrieves the cast session description.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> GetDescription(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDetailsRequest request);
    /// <summary>
    /// Checks if Cast Session is still alive.
    ///
    /// Accepts one of the following errors:
    ///
    /// BROWSER_NOT_FOUND - Failed to find browser by ID.
    /// CAST_SESSION_NOT_FOUND - Failed to find cast session by ID.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsAlive(global::DotNetBrowser.Cast.Internal.Rpc.CastSessionDetailsRequest request);
    /// <summary>
    /// Stops the cast session.
    ///
    /// Accepts one of the following errors:
    ///
    /// BROWSER_NOT_FOUND - Failed to find browser by ID.
    /// CAST_SESSION_NOT_FOUND - Failed to find cast session by ID.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(global::DotNetBrowser.Cast.Internal.Rpc.StopCastSessionRequest request);
    /// <summary>
    /// Triggered when cast session is stopped.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Cast.Internal.Rpc.CastSessionStopped> WhenCastSessionStopped { get; }
  }

  /// <summary>
  /// Host-side handler for receiver discovery. It returns nothing to the engine.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IMediaReceiversCallbacks {
    /// <summary>
    /// Triggered when there is a new receiver discovered.
    /// </summary>
    void WhenReceiverDiscovered(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDiscovered request);
  }

  /// <summary>
  /// Receiver listing for one profile. Refresh completes with Empty and does not return the list.
  /// New receivers arrive only through WhenReceiverDiscovered, and only when the list actually
  /// changed, so an unchanged list produces no event.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IMediaReceiversCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Gets all discovered media receivers.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverList> GetReceivers(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Refreshes the media receivers list.
    ///
    /// If the list of discovered media receivers has changed, this call triggers
    /// the WhenReceiverDiscovered callback.
    ///
    /// Otherwise, the callback isn't triggered.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Refresh(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Triggered when there is a new receiver discovered.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDiscovered> WhenReceiverDiscovered { get; }
  }

  /// <summary>
  /// Host-side handler for receiver disconnection. It sends no reply.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IMediaReceiverCallbacks {
    /// <summary>
    /// Triggered when the receiver has been disconnected.
    /// </summary>
    void WhenReceiverDisconnected(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDisconnected request);
  }

  /// <summary>
  /// Commands on one receiver. GetState can fail with BROWSER_NOT_FOUND or
  /// MEDIA_RECEIVER_NOT_FOUND, so callers must handle an error rather than only a state value.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IMediaReceiverCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Gets media receiver state.
    ///
    /// Accepts one of the following errors:
    ///
    /// BROWSER_NOT_FOUND - Failed to find browser by ID.
    /// MEDIA_RECEIVER_NOT_FOUND - Failed to find receiver by ID.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverStateResult> GetState(global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDetailsRequest request);
    /// <summary>
    /// Checks if the Media Receiver supports the media sources.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceResponse> SupportsMediaSource(global::DotNetBrowser.Cast.Internal.Rpc.MediaSourceRequest request);
    /// <summary>
    /// Triggered when the receiver has been disconnected.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Cast.Internal.Rpc.MediaReceiverDisconnected> WhenReceiverDisconnected { get; }
  }

  /// <summary>
  /// The request carries no profile or browser ID, so the screen list does not depend on which
  /// browser asks.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IScreensCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Gets a list of all available display screens that may be
    /// used to cast media to.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Cast.Internal.Rpc.MediaScreenList> GetScreenSources(global::Google.Protobuf.WellKnownTypes.Empty request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
