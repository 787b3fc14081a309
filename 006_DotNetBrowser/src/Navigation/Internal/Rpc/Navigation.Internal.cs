/*
 * Declares the navigation contract as two paired interfaces. INavigationCommands extends
 * IRpcService with Task-returning requests for loading, stopping, reloading and moving through
 * history. It also has one IRpcEvent property per load or navigation notification and three
 * IRpcCallback properties that expect an answer. INavigationCallbacks mirrors those properties by
 * name and message type: a void When... method for each event, and an On... method that returns
 * the Response for each callback.
 */
#region Designer generated code
#pragma warning disable 0105, 0219, 0414, 0168, 1591
namespace DotNetBrowser.Navigation.Internal.Rpc {
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface INavigationCallbacks {
        /// <summary>
        /// These ten handlers return nothing, so they carry no answer back. Only the three On...
        /// methods below produce a value for the caller.
        /// </summary>
        void WhenLoadStarted(global::DotNetBrowser.Navigation.Internal.Rpc.LoadStarted request) ;
        void WhenLoadFinished(global::DotNetBrowser.Navigation.Internal.Rpc.LoadFinished request) ;
        void WhenNavigationStarted(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStarted request) ;
        void WhenNavigationStopped(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStopped request) ;
        void WhenNavigationRedirected(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationRedirected request) ;
        void WhenNavigationFinished(global::DotNetBrowser.Navigation.Internal.Rpc.NavigationFinished request) ;
        void WhenFrameLoadFinished(global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFinished request) ;
        void WhenFrameLoadFailed(global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFailed request) ;
        void WhenFrameDocumentLoadFinished(global::DotNetBrowser.Navigation.Internal.Rpc.FrameDocumentLoadFinished request) ;
        void WhenLoadProgressChanged(global::DotNetBrowser.Navigation.Internal.Rpc.LoadProgressChanged request) ;
        /// <summary>
        /// The Request and Response are nested in StartNavigation.Types, the pattern every callback
        /// here follows. The method is synchronous, so its Response is complete when it returns.
        /// </summary>
        global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Response OnStartNavigation(global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Request request);
        /// <summary>
        /// Net error pages and HTTP error pages are separate callbacks with their own message
        /// types, so each is answered on its own.
        /// </summary>
        global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Response OnShowNetErrorPage(global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Request request);
        global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Response OnShowHttpErrorPage(global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Request request);
    }
    /// <summary>
    /// Most requests take only a BrowserId. Load and Reload take their own request messages, and
    /// the three entry operations take an Index.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface INavigationCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        /// <summary>
        /// Load answers with a LoadResponse rather than Empty, so the awaited task carries a result
        /// for the request itself.
        /// </summary>
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Navigation.Internal.Rpc.LoadResponse> Load(global::DotNetBrowser.Navigation.Internal.Rpc.LoadRequest request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsLoading(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Stop(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Reload(global::DotNetBrowser.Navigation.Internal.Rpc.ReloadRequest request);
        /// <summary>
        /// CanGoBack and CanGoForward return the answer in a BoolValue. GoBack and GoForward return
        /// Empty, so their task gives no sign of whether there was history to move through; ask
        /// first if that matters.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> CanGoBack(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoBack(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> CanGoForward(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoForward(DotNetBrowser.Internal.Rpc.BrowserId request);
        /// <summary>
        /// GoToEntry, GetEntry and RemoveEntry address a history entry through the Index message
        /// rather than a bare integer.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> GoToEntry(global::DotNetBrowser.Navigation.Internal.Rpc.Index request);
        /// <summary>
        /// GetSize returns an unsigned count while GetCurrentIndex returns a signed index. Code
        /// that compares the two must convert one of them before comparing.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.UInt32Value> GetSize(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int32Value> GetCurrentIndex(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Navigation.Internal.Rpc.NavigationEntry> GetEntry(global::DotNetBrowser.Navigation.Internal.Rpc.Index request);
        /// <summary>
        /// RemoveEntry reports its outcome in a BoolValue, unlike GoToEntry, whose Empty result
        /// carries nothing.
        /// </summary>
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> RemoveEntry(global::DotNetBrowser.Navigation.Internal.Rpc.Index request);
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.LoadStarted> WhenLoadStarted { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.LoadFinished> WhenLoadFinished { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStarted> WhenNavigationStarted { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.NavigationStopped> WhenNavigationStopped { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.NavigationRedirected> WhenNavigationRedirected { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.NavigationFinished> WhenNavigationFinished { get; }
        /// <summary>
        /// Frame outcomes come on three separate streams: finished, failed and document finished. A
        /// subscriber to only one of them will not see the others.
        /// </summary>
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFinished> WhenFrameLoadFinished { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.FrameLoadFailed> WhenFrameLoadFailed { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.FrameDocumentLoadFinished> WhenFrameDocumentLoadFinished { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Navigation.Internal.Rpc.LoadProgressChanged> WhenLoadProgressChanged { get; }
        /// <summary>
        /// All three callbacks take BrowserId as their first type argument, whereas the network
        /// callbacks in the Net contracts take ProfileId.
        /// </summary>
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Request, global::DotNetBrowser.Navigation.Internal.Rpc.StartNavigation.Types.Response> OnStartNavigation { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Request, global::DotNetBrowser.Navigation.Internal.Rpc.ShowNetErrorPage.Types.Response> OnShowNetErrorPage { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Request, global::DotNetBrowser.Navigation.Internal.Rpc.ShowHttpErrorPage.Types.Response> OnShowHttpErrorPage { get; }
    }
    #endregion Designer generated code
}
