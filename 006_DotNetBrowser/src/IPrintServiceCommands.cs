/*
 * Declares the print service's client surface: Print sends a PrintRequest and yields a task of
 * Empty, while OnPrint exposes a callback addressed by BrowserId that receives StartPrint requests
 * and returns StartPrint responses.
 */
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;


using global::Google.Protobuf.WellKnownTypes;


namespace DotNetBrowser
{
    namespace Browser
    {
        namespace Internal
        {
            namespace Rpc
            {
                [global::System.CodeDom.Compiler.GeneratedCode("protogen", "2.2.0.1285")]
                internal interface IPrintServiceCommands : IRpcService
                {
                    Task<Empty> Print(PrintRequest request);
                    IRpcCallback<BrowserId, Browser.Internal.Rpc.StartPrint.Request, Browser.Internal.Rpc.StartPrint.Response> OnPrint { get; }
                }

            }
        }
    }
}
