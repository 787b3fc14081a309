/*
 * Defines the print service contract, made up of the PrintAction and PrintRequestResult enums, a
 * handler interface and the RPC service. IPrintServiceCommands prints a frame asynchronously,
 * raises events when the preview opens and closes, and exposes print, HTML and PDF callbacks keyed
 * by BrowserId. IPrintServiceCallbacks mirrors them with void methods for the events and
 * On-prefixed methods that return the response for each request.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  #region Enums
  /// <summary>
  /// Zero is the unset default, so a message that never sets this field reads as Unspecified rather
  /// than ShowPreview.
  /// </summary>
  internal enum PrintAction {
    [pbr::OriginalName("PRINT_ACTION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("SHOW_PREVIEW")] ShowPreview = 1,
    [pbr::OriginalName("PRINT")] Print = 2,
    [pbr::OriginalName("CANCEL")] Cancel = 3,
  }

  /// <summary>
  /// Success is 1, not 0, so an unset result reads as Unspecified and can't be mistaken for
  /// success; the other two values name what was not found.
  /// </summary>
  internal enum PrintRequestResult {
    [pbr::OriginalName("PRINT_REQUEST_RESULT_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("SUCCESS")] Success = 1,
    [pbr::OriginalName("FRAME_NOT_FOUND")] FrameNotFound = 2,
    [pbr::OriginalName("RENDER_PROCESS_NOT_FOUND")] RenderProcessNotFound = 3,
  }

  #endregion

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPrintServiceCallbacks {
    void WhenPrintPreviewOpened(PrintPreviewOpened request);

    void WhenPrintPreviewClosed(PrintPreviewClosed request);

    Print.Types.Response OnPrint(Print.Types.Request request);

    PrintHtml.Types.Response OnPrintHtml(PrintHtml.Types.Request request);

    PrintPdf.Types.Response OnPrintPdf(PrintPdf.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPrintServiceCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Unlike the callbacks below, this call is started from this side and awaited, and it
    /// completes with a PrintFrameResponse.
    /// </summary>
    global::System.Threading.Tasks.Task<PrintFrameResponse> PrintFrame(PrintFrameRequest request);

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<PrintPreviewOpened> WhenPrintPreviewOpened { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<PrintPreviewClosed> WhenPrintPreviewClosed { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, Print.Types.Request, Print.Types.Response> OnPrint { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, PrintHtml.Types.Request, PrintHtml.Types.Response> OnPrintHtml { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, PrintPdf.Types.Request, PrintPdf.Types.Response> OnPrintPdf { get; }
  }

}

#endregion Designer generated code
