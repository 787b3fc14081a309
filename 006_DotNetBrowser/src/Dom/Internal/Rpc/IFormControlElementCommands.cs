namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the form control element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IFormControlElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// Tells whether the form control is disabled or not.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsEnabled(IsEnabledRequest request);

        /// <summary>
        /// The value for the form control. In the case of type="file", this attribute refers to the filename component of the path.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetValue(GetValueRequest request);

        /// <summary>
        /// Sets the value of the form control.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetValue(SetValueRequest request);

        /// <summary>
        /// The nearest containing form element, and null if there is no containing form.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfo> GetForm(GetFormRequest request);
      }
}
