using System;
using DotNetBrowser.Dom.Events;
using DotNetBrowser.Dom.XPath;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// The <c>Node</c> interface is the primary datatype for  the entire Document Object Model.  It represents a single node in the document tree.
    /// </summary>
    public interface INode : 
        IEventTarget, 
        ISearchContext
    {
        /// <summary>
        /// The child nodes of this element.
        /// </summary>
        INodeCollection Children { get; }

        /// <summary>
        /// The document object associated with this node.
        /// </summary>
        IDocument Document { get; }

        /// <summary>
        /// The node's frame.
        /// </summary>
        IFrame Frame { get; }

        /// <summary>
        /// The node immediately following this node.
        /// </summary>
        INode NextSibling { get; }

        /// <summary>
        /// The name of this node.
        /// </summary>
        string NodeName { get; }

        /// <summary>
        /// The value of this node. The value of the node depends on its type;  it is defined for nodes of type.
        /// </summary>
        string NodeValue { get; set; }

        /// <summary>
        /// The parent of this node.
        /// </summary>
        INode Parent { get; }

        /// <summary>
        /// The node immediately preceding this node.
        /// </summary>
        INode PreviousSibling { get; }

        /// <summary>
        /// The text content of this node and its descendants.
        /// </summary>
        string TextContent { get; set; }

        /// <summary>
        /// A code representing the type of the underlying object.
        /// </summary>
        NodeType Type { get; }

        /// <summary>
        /// The complete XPath of the node.
        /// </summary>
        string XPath { get; }

        /// <summary>
        /// Simulates a mouse click on the node.
        /// </summary>
        void Click();

        /// <summary>
        /// Compares the position of the current node against another node in any other document.
        /// </summary>
        /// <param name="otherNode">The node to compare against.</param>
        /// <returns></returns>
        DocumentPosition CompareDocumentPosition(INode otherNode);

        /// <summary>
        /// Evaluates an XPath expression on this node and returns the result upon completion.
        /// </summary>
        /// <param name="expression">The XPath expression to evaluate.</param>
        /// <param name="type">The type of result to evaluate the expression as. This should be one of the constants in XPathResultType,</param>
        /// <returns></returns>
        IXPathResult Evaluate(string expression, XPathResultType type = XPathResultType.Any);
    }
}
