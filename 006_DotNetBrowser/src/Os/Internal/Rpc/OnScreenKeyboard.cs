/*
 * Declares both sides of the on-screen keyboard RPC service. IOnScreenKeyboardCallbacks is the
 * synchronous handler shape, where each method takes a Show or Hide request and returns its
 * response. IOnScreenKeyboardCommands is an IRpcService with two awaitable notifications that
 * complete with Empty. It also has two IRpcCallback properties whose request and response types
 * match the callback methods one to one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Os.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IOnScreenKeyboardCallbacks {
    ShowOnScreenKeyboard.Types.Response OnShowOnScreenKeyboard(ShowOnScreenKeyboard.Types.Request request);
    HideOnScreenKeyboard.Types.Response OnHideOnScreenKeyboard(HideOnScreenKeyboard.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IOnScreenKeyboardCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Neither notification returns reply data, so awaiting one only waits for the call to finish.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> NotifyOnScreenKeyboardShown(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardShownRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> NotifyOnScreenKeyboardHidden(global::DotNetBrowser.Os.Internal.Rpc.NotifyOnScreenKeyboardHiddenRequest request);
    /// <summary>
    /// The first type argument, BrowserId, scopes these callbacks to a browser rather than to the
    /// engine.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response> OnShowOnScreenKeyboard { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request, global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response> OnHideOnScreenKeyboard { get; }
  }
}

#endregion Designer generated code
