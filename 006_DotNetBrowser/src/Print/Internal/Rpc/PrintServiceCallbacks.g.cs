#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.Print.Internal.Rpc {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class PrintServiceCallbacks : global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCommands, global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCallbacks> {
    public global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCallbacks Implementation { get; set; }

    public void Bind(global::DotNetBrowser.Print.Internal.Rpc.IPrintServiceCommands commands) {
      commands.WhenPrintPreviewOpened.Handler = WhenPrintPreviewOpened;
      commands.WhenPrintPreviewClosed.Handler = WhenPrintPreviewClosed;
      commands.OnPrint.Handler = OnPrint;
      commands.OnPrintHtml.Handler = OnPrintHtml;
      commands.OnPrintPdf.Handler = OnPrintPdf;
    }

    public void WhenPrintPreviewOpened(global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewOpened request) {
      Implementation?.WhenPrintPreviewOpened(request);
    }

    public void WhenPrintPreviewClosed(global::DotNetBrowser.Print.Internal.Rpc.PrintPreviewClosed request) {
      Implementation?.WhenPrintPreviewClosed(request);
    }

    public global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Response OnPrint(global::DotNetBrowser.Print.Internal.Rpc.Print.Types.Request request) {
      return Implementation?.OnPrint(request) ?? null;
    }

    public global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Response OnPrintHtml(global::DotNetBrowser.Print.Internal.Rpc.PrintHtml.Types.Request request) {
      return Implementation?.OnPrintHtml(request) ?? null;
    }

    public global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Response OnPrintPdf(global::DotNetBrowser.Print.Internal.Rpc.PrintPdf.Types.Request request) {
      return Implementation?.OnPrintPdf(request) ?? null;
    }
  }

}

#endregion Designer generated code
