using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Os.Internal.Rpc
{
  [DebuggerNonUserCode]
  [GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class OnScreenKeyboardCallbacks : IOnScreenKeyboardCallbacks, IRpcCallbacksStub<IOnScreenKeyboardCommands, IOnScreenKeyboardCallbacks>, IRpcCallbacks<IOnScreenKeyboardCallbacks>
  {
    public IOnScreenKeyboardCallbacks Implementation { get; set; }

    public void Bind(IOnScreenKeyboardCommands commands)
    {
        commands.OnShowOnScreenKeyboard.Handler = OnShowOnScreenKeyboard;
        commands.OnHideOnScreenKeyboard.Handler = OnHideOnScreenKeyboard;
    }

    public global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Response OnShowOnScreenKeyboard(global::DotNetBrowser.Os.Internal.Rpc.ShowOnScreenKeyboard.Types.Request request)
    {
      return Implementation?.OnShowOnScreenKeyboard(request) ?? null;
    }

    public global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Response OnHideOnScreenKeyboard(global::DotNetBrowser.Os.Internal.Rpc.HideOnScreenKeyboard.Types.Request request)
    {
      return Implementation?.OnHideOnScreenKeyboard(request) ?? null;
    }
  }
}
