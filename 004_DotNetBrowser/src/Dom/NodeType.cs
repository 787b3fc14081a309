namespace DotNetBrowser.Dom
{
    /// <summary>
    /// An  indication of the type of node. This is a numeric value.
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// Element node
        /// </summary>
        ElementNode = 1,

        /// <summary>
        /// Attribute node
        /// </summary>
        AttributeNode = 2,

        /// <summary>
        /// Text node
        /// </summary>
        TextNode = 3,

        /// <summary>
        /// CData section node
        /// </summary>
        CDataSectionNode = 4,

        /// <summary>
        /// Processing instructions node
        /// </summary>
        ProcessingInstructionsNode = 5,

        /// <summary>
        /// Comment node
        /// </summary>
        CommentNode = 6,

        /// <summary>
        /// Document node
        /// </summary>
        DocumentNode = 7,

        /// <summary>
        /// Document type node
        /// </summary>
        DocumentTypeNode = 8,

        /// <summary>
        /// Document fragment node
        /// </summary>
        DocumentFragmentNode = 9
    }
}
