using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Dom.Internal.Rpc
{
    /// <summary>
    /// Type of DOM node.
    /// </summary>
    internal enum NodeType {
        /// <summary>
        /// Default value, should never be explicitly set.
        /// </summary>
        [pbr::OriginalName("NODE_TYPE_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// An element node such as &lt;p&gt; or &lt;div&gt;..
        /// </summary>
        [pbr::OriginalName("ELEMENT_NODE")] ElementNode = 1,
        /// <summary>
        /// An attribute.
        /// </summary>
        [pbr::OriginalName("ATTRIBUTE_NODE")] AttributeNode = 2,
        /// <summary>
        /// The actual text inside an element or attribute.
        /// </summary>
        [pbr::OriginalName("TEXT_NODE")] TextNode = 3,
        /// <summary>
        /// An XML CData section.
        /// </summary>
        [pbr::OriginalName("C_DATA_SECTION_NODE")] CDataSectionNode = 4,
        /// <summary>
        /// Container for processing instructions.
        /// </summary>
        [pbr::OriginalName("PROCESSING_INSTRUCTIONS_NODE")] ProcessingInstructionsNode = 5,
        /// <summary>
        /// An HTML comment, such as &lt;!-- comment --&gt;.
        /// </summary>
        [pbr::OriginalName("COMMENT_NODE")] CommentNode = 6,
        /// <summary>
        /// The document itself which corresponds to the DOM tree.
        /// </summary>
        [pbr::OriginalName("DOCUMENT_NODE")] DocumentNode = 7,
        /// <summary>
        /// The DOCTYPE, or document type definition.
        /// </summary>
        [pbr::OriginalName("DOCUMENT_TYPE_NODE")] DocumentTypeNode = 8,
        /// <summary>
        /// This is somewhat a subset of the document itself. It can be used to hold
        /// a portion of a document.If changes are made to the subset, then nodes
        /// could be added / removed which is often easier than doing the same
        /// for the entire document.
        /// </summary>
        [pbr::OriginalName("DOCUMENT_FRAGMENT_NODE")] DocumentFragmentNode = 9,
    }
}
namespace DotNetBrowser.Engine.Internal.Rpc
{
    // Codes for process termination notifications sent from Chromium process.
    internal enum ExitCode {
        /// <summary>
        /// Zero is the protobuf default, so a message that never set this field reads as Ok.
        /// </summary>
        [pbr::OriginalName("OK")] Ok = 0,
        /// <summary>
        /// These numbers travel on the wire between this component and the browser process, so both
        /// sides must agree; renumbering or reusing a value makes one side misread the other's exit
        /// reason. The OriginalName strings are what protobuf reflection and JSON use.
        /// </summary>
        [pbr::OriginalName("USER_DATA_IN_USE")] UserDataInUse = 200,
        [pbr::OriginalName("USER_DATA_CREATION_ERROR")] UserDataCreationError = 201,
        [pbr::OriginalName("RPC_SETUP_ERROR")] RpcSetupError = 202,
        [pbr::OriginalName("UNKNOWN_RPC_SERVICE")] UnknownRpcService = 203,
        [pbr::OriginalName("PARENT_PROCESS_TERMINATED")] ParentProcessTerminated = 204,
        [pbr::OriginalName("SANDBOX_NOT_SUPPORTED")] SandboxNotSupported = 205,
        /// <summary>
        /// A new code needs a new number. A number not listed here still arrives, cast to ExitCode,
        /// so switches need a default branch.
        /// </summary>
        [pbr::OriginalName("AUTO_DE_ELEVATED")] AutoDeElevated = 206,
    }
}
