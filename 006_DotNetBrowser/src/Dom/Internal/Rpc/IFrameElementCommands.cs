/*
 * Declares the IPC service contract for a frame element node, which has a single asynchronous
 * call.
 */
namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the frame element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IFrameElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {
        /// <summary>
        /// Asks for the frame that belongs to the element named in the request. Callers must await
        /// the returned task to get the GetFrameResponse.
        /// </summary>
        System.Threading.Tasks.Task<GetFrameResponse> GetFrame(GetFrameRequest request);
      }
}
