/*
 * Declares the IPC service contract for an image element node, which has a single asynchronous
 * call.
 */
namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the image element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IImageElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Fetches the image element's contents as a Bitmap from the UI RPC types. The call is
        /// asynchronous, so the bitmap is available only once the task completes.
        /// </summary>
        System.Threading.Tasks.Task<DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetImageContents(GetImageContentsRequest request);
      }
}
