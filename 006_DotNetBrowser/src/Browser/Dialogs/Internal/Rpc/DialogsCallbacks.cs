/*
 * Receives the engine's dialog requests for a browser and forwards each one to Implementation,
 * returning its response unchanged. Bind must be given the commands object so that each method
 * here becomes the handler of the matching callback stub. Until Implementation is set, every
 * method returns null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Browser.Dialogs.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class DialogsCallbacks : global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCommands, global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCallbacks> {
    /// <summary>
    /// The object that requests are forwarded to. It is assigned after construction, in the same
    /// way SuggestionsPopupRpcService assigns itself to its own callbacks stub.
    /// </summary>
    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCallbacks Implementation { get; set; }

    /// <summary>
    /// Installs all eight methods as handlers. Reading each property on the commands object also
    /// creates its callback stub there on first access.
    /// </summary>
    public void Bind(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.IDialogsCommands commands) {
      commands.OnBeforeFormRepost.Handler = OnBeforeFormRepost;
      commands.OnOpenFile.Handler = OnOpenFile;
      commands.OnOpenFiles.Handler = OnOpenFiles;
      commands.OnOpenFolder.Handler = OnOpenFolder;
      commands.OnSaveAsPdf.Handler = OnSaveAsPdf;
      commands.OnSaveFile.Handler = OnSaveFile;
      commands.OnSelectColor.Handler = OnSelectColor;
      commands.OnOpenExternalApp.Handler = OnOpenExternalApp;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Response OnBeforeFormRepost(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.BeforeFormRepost.Types.Request request) {
      // Returns null when Implementation is not set; otherwise returns whatever Implementation
      // returns, null included.
      return Implementation?.OnBeforeFormRepost(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Response OnOpenFile(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFile.Types.Request request) {
      // The remaining methods follow the same forwarding pattern, each for its own dialog request
      // type.
      return Implementation?.OnOpenFile(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Response OnOpenFiles(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFiles.Types.Request request) {
      return Implementation?.OnOpenFiles(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Response OnOpenFolder(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenFolder.Types.Request request) {
      return Implementation?.OnOpenFolder(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Response OnSaveAsPdf(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveAsPdf.Types.Request request) {
      return Implementation?.OnSaveAsPdf(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Response OnSaveFile(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SaveFile.Types.Request request) {
      return Implementation?.OnSaveFile(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Response OnSelectColor(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.SelectColor.Types.Request request) {
      return Implementation?.OnSelectColor(request) ?? null;
    }

    public global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Response OnOpenExternalApp(global::DotNetBrowser.Browser.Dialogs.Internal.Rpc.OpenExternalApp.Types.Request request) {
      // Same forwarding as above, for requests to open an external application.
      return Implementation?.OnOpenExternalApp(request) ?? null;
    }
  }

}

#endregion Designer generated code
