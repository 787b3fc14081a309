namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the attribute node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IAttributeCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Retrieves the owner element for the attribute node.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetOwnerElement(GetOwnerElementRequest request);
      }
}
