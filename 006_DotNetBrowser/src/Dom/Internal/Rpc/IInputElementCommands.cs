namespace DotNetBrowser.Dom.Internal.Rpc {

      /// <summary>
      /// IPC service for the input element node.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object", Justification = "Reviewed.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces", Justification = "Reviewed.")]
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
      internal interface IInputElementCommands : DotNetBrowser.Internals.Ipc.IRpcService {
        /// <summary>
        /// Returns true when the input element type is checkbox. This and the following type checks
        /// each run as a separate IPC call, so a caller testing several types pays one round trip
        /// per check.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsCheckbox(IsCheckboxRequest request);

        /// <summary>
        /// Returns true when the input element type is radio button
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsRadioButton(IsRadioButtonRequest request);

        /// <summary>
        /// Returns true when the input element type is email
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsEmailField(IsEmailFieldRequest request);

        /// <summary>
        /// Returns true when the input element type is password
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsPasswordField(IsPasswordFieldRequest request);

        /// <summary>
        /// Returns true when the input element type is text
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsTextField(IsTextFieldRequest request);

        /// <summary>
        /// Returns true when the input element type is file
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsFile(IsFileRequest request);

        /// <summary>
        /// If the control element is file, is it Multiple?
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsMultipleFile(IsMultipleFileRequest request);

        /// <summary>
        /// Retrieves the state indicating if the specified checkbox or radio button HTML form element is selected.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsChecked(IsCheckedRequest request);

        /// <summary>
        /// Selects the specified checkbox or radio button HTML form element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetChecked(SetCheckedRequest request);

        /// <summary>
        /// Returns true when the input element type is text
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.BoolValue> IsText(IsTextRequest request);

        /// <summary>
        /// Sets the list of input files on the current HTML Input element.
        /// </summary>
        System.Threading.Tasks.Task<Google.Protobuf.WellKnownTypes.Empty> SetFile(SetFileRequest request);

        /// <summary>
        /// Represents list of input files set on the current HTML Input element.
        /// </summary>
        System.Threading.Tasks.Task<FilePathList> GetFiles(GetFilesRequest request);
      }
}
