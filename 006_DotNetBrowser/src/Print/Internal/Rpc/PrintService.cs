/*
 * Declares the print-service RPC service. IPrintServiceCallbacks has void methods for the preview
 * opening and closing, and request-to-response methods for Print, PrintHtml and PrintPdf.
 * IPrintServiceCommands mirrors these with IRpcEvent properties for the two preview notifications
 * and IRpcCallback properties keyed by BrowserId for the three print requests. It also has one
 * awaitable PrintFrame call.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPrintServiceCallbacks {
    void WhenPrintPreviewOpened(global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewOpened request);
    void WhenPrintPreviewClosed(global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewClosed request);
    /// <summary>
    /// Unlike the void preview methods, these three return a response, so each print request is
    /// answered.
    /// </summary>
    global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Response OnPrint(global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Request request);
    global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Response OnPrintHtml(global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Request request);
    global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Response OnPrintPdf(global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Request request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPrintServiceCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// PrintFrame is the only awaitable call here; every other member is an event or callback
    /// property.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Print.Internal.Rpc.PrintFrameResponse> PrintFrame(global::DotNetBrowser.Print.Internal.Rpc.PrintFrameRequest request);
    /// <summary>
    /// These events carry only the message type, with no key and no response.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewOpened> WhenPrintPreviewOpened { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewClosed> WhenPrintPreviewClosed { get; }
    /// <summary>
    /// BrowserId as the first type argument scopes each print request to one browser.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Request, global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Response> OnPrint { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Request, global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Response> OnPrintHtml { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Request, global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Response> OnPrintPdf { get; }
  }
}

#endregion Designer generated code
