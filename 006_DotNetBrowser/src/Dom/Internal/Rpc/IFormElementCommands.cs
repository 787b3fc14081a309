namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the form node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IFormElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {

        /// <summary>
        /// The URI to use when submitting the form form. If specified, this overrides the action attribute of the &lt;FORM&gt; element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetAction(GetActionRequest request);

        /// <summary>
        /// List of all wrapped form controls. Wrapped form controls are descendant elements of the FORM element, excluding descendants of nested forms.
        /// </summary>
        System.Threading.Tasks.Task<NodeInfoList> GetControls(GetControlsRequest request);

        /// <summary>
        /// HTTP method to use to submit the form. This can be set in the &lt;FORM&gt; element, overriding the HTTP method. If case insensitive "Get", the default, submit with with an HTTP "Get", if "Post", with an HTTP "Post".
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetMethod(GetMethodRequest request);

        /// <summary>
        /// The name of the form. 
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.StringValue> GetName(GetNameRequest request);

        /// <summary>
        /// Resets all the form controls within form element to their default values.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Reset(ResetRequest request);

        /// <summary>
        /// Submits the form using default submit mechanism which is specified by the corresponding attributes (action, method, name, target). Also fire submit event script.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> Submit(SubmitRequest request);
      }
}
