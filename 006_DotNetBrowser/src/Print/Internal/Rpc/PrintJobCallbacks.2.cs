/*
 * Covers a single print job over RPC. IPrintJobCommands reads the job's settings and printer
 * capabilities by PrintJobId, applies new settings, and raises print-completed and page-count
 * events. IPrintJobCallbacks has one void method per event, with the same names, to receive them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPrintJobCallbacks {
    /// <summary>
    /// Returns void because an event carries no reply, unlike the On-prefixed callbacks that return
    /// a response.
    /// </summary>
    void WhenPrintCompleted(PrintCompleted request);

    void WhenPageCountUpdated(PageCountUpdated request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPrintJobCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    global::System.Threading.Tasks.Task<PrintSettings> GetSettings(global::DotNetBrowser.Internal.Rpc.PrintJobId request);

    global::System.Threading.Tasks.Task<PrinterCapabilities> GetPrinterCapabilities(global::DotNetBrowser.Internal.Rpc.PrintJobId request);

    /// <summary>
    /// Completes with a BoolValue wrapper whose Value carries the outcome as a bool.
    /// </summary>
    global::System.Threading.Tasks.Task<pb::WellKnownTypes.BoolValue> ApplySettings(ApplySettingsRequest request);

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<PrintCompleted> WhenPrintCompleted { get; }

    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<PageCountUpdated> WhenPageCountUpdated { get; }
  }

}

#endregion Designer generated code
