/*
 * Describes the on-screen keyboard RPC service, which has two async notifications reporting that
 * the keyboard was shown or hidden, plus two callback slots keyed by BrowserId through which show
 * and hide requests reach a handler such as IOnScreenKeyboardCallbacks.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IOnScreenKeyboardCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// The task carries no data, so awaiting it only observes completion or a fault.
    /// </summary>
    global::System.Threading.Tasks.Task<pb::WellKnownTypes.Empty> NotifyOnScreenKeyboardShown(NotifyOnScreenKeyboardShownRequest request);

    global::System.Threading.Tasks.Task<pb::WellKnownTypes.Empty> NotifyOnScreenKeyboardHidden(NotifyOnScreenKeyboardHiddenRequest request);

    /// <summary>
    /// Its request and response types match IOnScreenKeyboardCallbacks.OnShowOnScreenKeyboard, so
    /// that method's shape fits this callback.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, ShowOnScreenKeyboard.Types.Request, ShowOnScreenKeyboard.Types.Response> OnShowOnScreenKeyboard { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, HideOnScreenKeyboard.Types.Request, HideOnScreenKeyboard.Types.Response> OnHideOnScreenKeyboard { get; }
  }

}

#endregion Designer generated code
