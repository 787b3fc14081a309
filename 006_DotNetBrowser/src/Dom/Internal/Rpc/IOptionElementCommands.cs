namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the option element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IOptionElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Retrieves the state indicating if the specified option is selected.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsSelected(IsSelectedRequest request);

        /// <summary>
        /// Sets the state indicating if the specified option is selected.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetSelected(SetSelectedRequest request);
      }
}
