using System.Collections.Generic;

namespace DotNetBrowser.Dom.XPath
{
    /// <summary>
    /// Evaluates the XPath expression.
    /// </summary>
    public interface IXPathResult
    {
        /// <summary>
        /// Obtains the boolean value of a single node result, or null if  this result type does not return boolean values.
        /// </summary>
        bool? Bool { get; }

        /// <summary>
        /// Traverses the nodes of the result as an unordered iterator.
        /// </summary>
        IEnumerable<INode> Iterator { get; }

        /// <summary>
        /// Obtains a single node of the the result, or null if the result type is not one of type any node or first ordered node
        /// </summary>
        INode Node { get; }

        /// <summary>
        /// Traverses the nodes of the result as an unordered snapshot.
        /// </summary>
        IEnumerable<INode> NodesSnapshot { get; }

        /// <summary>
        /// Obtains the numeric value of the evaluated expression, or null if this result type does not return numeric values.
        /// </summary>
        double? Numeric { get; }

        /// <summary>
        /// Obtains the string value of a single node result, or null if this result type does not return string values.
        /// </summary>
        string String { get; }

        /// <summary>
        /// The result type code
        /// </summary>
        XPathResultType Type { get; }
    }
}
