/*
 * Routes incoming OnPrint calls from the RPC layer to a replaceable handler. Bind installs this
 * object's OnPrint as the handler of the commands' OnPrint callback, and each call is then
 * forwarded to Implementation as read at call time, so the handler can be set before or after
 * Bind.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser
{
    namespace Browser
    {
        namespace Internal
        {
            namespace Rpc
            {
                [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.2.0.1285")]
                internal interface IPrintServiceCallbacks
                {
                    Browser.Internal.Rpc.StartPrint.Response OnPrint(Browser.Internal.Rpc.StartPrint.Request request);
                }

                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.2.0.1285")]
                internal class PrintServiceCallbacks : IPrintServiceCallbacks, IRpcCallbacksStub<IPrintServiceCommands, IPrintServiceCallbacks>
                {
                    public IPrintServiceCallbacks Implementation { get; set; }

                    public void Bind(IPrintServiceCommands commands)
                    {
                        // With PrintServiceCommands, reading OnPrint here creates the callback
                        // stub on first access.
                        commands.OnPrint.Handler = OnPrint;
                    }

                    public Browser.Internal.Rpc.StartPrint.Response OnPrint(Browser.Internal.Rpc.StartPrint.Request request)
                    {
                        // Returns null when no Implementation is set.
                        return Implementation?.OnPrint(request) ?? null;
                    }
                }

            }
        }
    }
}
