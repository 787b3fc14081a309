using System.CodeDom.Compiler;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.ContextMenu.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IContextMenuServiceCommands : IRpcService
    {
        IRpcCallback<DotNetBrowser.Internal.Rpc.BrowserId, ShowContextMenu.Types.Request, ShowContextMenu.Types.Response>
            OnShowContextMenu { get; }
    }

    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IContextMenuServiceCallbacks
    {
        ShowContextMenu.Types.Response OnShowContextMenu(ShowContextMenu.Types.Request request);
    }
}
