/*
 * Declares the print-job RPC service. IPrintJobCallbacks has void methods for two one-way
 * notifications: print completion and page-count updates. IPrintJobCommands combines awaitable
 * queries keyed by PrintJobId with IRpcEvent properties for the same two notifications.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPrintJobCallbacks {
    void WhenPrintCompleted(global::DotNetBrowser.Print.Internal.Rpc.PrintCompleted request);
    void WhenPageCountUpdated(global::DotNetBrowser.Print.Internal.Rpc.PageCountUpdated request);
  }

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPrintJobCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// The return types of these three calls match IPrintJobImpl's CurrentSettings and
    /// PrinterCapabilities and the bool returned by Apply.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Print.Internal.Rpc.PrintSettings> GetSettings(global::DotNetBrowser.Internal.Rpc.PrintJobId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Print.Internal.Rpc.PrinterCapabilities> GetPrinterCapabilities(global::DotNetBrowser.Internal.Rpc.PrintJobId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> ApplySettings(global::DotNetBrowser.Print.Internal.Rpc.ApplySettingsRequest request);
    /// <summary>
    /// IRpcEvent takes only the message type, with no key and no response, unlike the IRpcCallback
    /// properties in the other services.
    /// </summary>
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Print.Internal.Rpc.PrintCompleted> WhenPrintCompleted { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Print.Internal.Rpc.PageCountUpdated> WhenPageCountUpdated { get; }
  }
}

#endregion Designer generated code
