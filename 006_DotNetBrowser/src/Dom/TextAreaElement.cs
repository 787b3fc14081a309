using DotNetBrowser.Dom.Internal.Rpc;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// A text area: a form control whose value is its text.
    /// </summary>
    internal class TextAreaElement : FormControlElement
    {
        internal TextAreaElement(NodeInfo nodeInfo, DomContext domFactory) : base(nodeInfo, domFactory)
        {
        }
    }
}
