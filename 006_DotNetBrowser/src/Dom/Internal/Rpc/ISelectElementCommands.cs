namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the SELECT HTML element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface ISelectElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Returns the options of the current select.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetOptions(GetOptionsRequest request);

        /// <summary>
        /// Returns a boolean value, indicating whether the Select control is "multiple".
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsMultiple(IsMultipleRequest request);

        /// <summary>
        /// Sets the select element to support multiple value selection.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetMultiple(SetMultipleRequest request);
      }
}
