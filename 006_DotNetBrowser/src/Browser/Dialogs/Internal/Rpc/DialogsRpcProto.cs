#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Browser.Dialogs.Internal.Rpc
{
    #region Interfaces
    /// <summary>Service that defines commands which can be sent from C# to C++.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal partial interface IDialogsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
    {

        /// <summary>
        /// The first type argument is BrowserId, so this callback type carries a browser identifier
        /// next to each BeforeFormRepost request; the response type has to stay the one returned by
        /// the same-named method in IDialogsCallbacks.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response> OnBeforeFormRepost { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response> OnOpenFile { get; }

        /// <summary>
        /// OpenFile and OpenFiles are separate messages with separate Request and Response types,
        /// so single and multiple file selection cannot share one handler signature.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response> OnOpenFiles { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response> OnOpenFolder { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response> OnSaveAsPdf { get; }

        /// <summary>
        /// SaveFile and SaveAsPdf also use distinct message types, so each needs its own property
        /// here and its own method in IDialogsCallbacks.
        /// </summary>
        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response> OnSaveFile { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response> OnSelectColor { get; }

        global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response> OnOpenExternalApp { get; }
    }

    /// <summary>Service that defines methods that handles commands sent from C++ to C#.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal partial interface IDialogsCallbacks
    {
        /// <summary>
        /// Returns the Response directly rather than a Task, so an implementation produces its
        /// answer before returning; the Request and Response types match the OnBeforeFormRepost
        /// property of IDialogsCommands.
        /// </summary>
        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response OnBeforeFormRepost(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response OnOpenFile(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response OnOpenFiles(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response OnOpenFolder(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response OnSaveAsPdf(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response OnSaveFile(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request request);

        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response OnSelectColor(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request request);

        /// <summary>
        /// Keeps the same name and message types as the OnOpenExternalApp property, as every other
        /// method in this interface does with its property.
        /// </summary>
        global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response OnOpenExternalApp(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request request);
    }
    #endregion
}

#endregion Designer generated code
