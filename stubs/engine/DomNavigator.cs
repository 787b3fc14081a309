// Stand-in for the engine process (see Program.cs): XPath over the AngleSharp documents.
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using AngleSharp.Dom;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Lets System.Xml.XPath walk an AngleSharp tree: elements, attributes, text and comments,
    /// with HTML names in no namespace (so <c>//div</c> finds the divs).
    /// </summary>
    internal sealed class DomNavigator : XPathNavigator
    {
        private static readonly XmlNameTable Names = new NameTable();
        private INode node;
        private IAttr attribute;

        public DomNavigator(INode node)
        {
            this.node = node;
        }

        public INode Node => node;

        public override XPathNavigator Clone() => new DomNavigator(node) { attribute = attribute };

        public override XPathNodeType NodeType
        {
            get
            {
                if (attribute != null)
                {
                    return XPathNodeType.Attribute;
                }

                switch (node.NodeType)
                {
                    case AngleSharp.Dom.NodeType.Document:
                        return XPathNodeType.Root;
                    case AngleSharp.Dom.NodeType.Element:
                        return XPathNodeType.Element;
                    case AngleSharp.Dom.NodeType.Comment:
                        return XPathNodeType.Comment;
                    case AngleSharp.Dom.NodeType.ProcessingInstruction:
                        return XPathNodeType.ProcessingInstruction;
                    default:
                        return XPathNodeType.Text;
                }
            }
        }

        public override string LocalName => attribute?.LocalName ?? (node as IElement)?.LocalName ?? string.Empty;
        public override string Name => LocalName;
        /// <summary>
        /// namespace-uri() gives an empty string for every node here, while browsers give the XHTML
        /// namespace for HTML elements.
        /// </summary>
        public override string NamespaceURI => string.Empty;
        public override string Prefix => string.Empty;
        public override string BaseURI => string.Empty;
        public override bool IsEmptyElement => node is IElement && !node.HasChildNodes;
        public override XmlNameTable NameTable => Names;
        public override string Value => attribute?.Value ?? node.TextContent ?? string.Empty;

        public override bool IsSamePosition(XPathNavigator other) =>
            other is DomNavigator navigator && navigator.node == node && navigator.attribute == attribute;

        public override bool MoveTo(XPathNavigator other)
        {
            if (!(other is DomNavigator navigator))
            {
                return false;
            }

            node = navigator.node;
            attribute = navigator.attribute;
            return true;
        }

        public override bool MoveToFirstAttribute() => MoveToAttribute(0);

        public override bool MoveToNextAttribute()
        {
            var element = (IElement) node;
            return attribute != null && MoveToAttribute(element.Attributes.ToList().IndexOf(attribute) + 1);
        }

        public override bool MoveToFirstNamespace(XPathNamespaceScope scope) => false;
        public override bool MoveToNextNamespace(XPathNamespaceScope scope) => false;
        /// <summary>
        /// The XPath id() function therefore finds nothing here, unlike in a browser, where id('x')
        /// returns the element with that id.
        /// </summary>
        public override bool MoveToId(string id) => false;

        public override bool MoveToNext() => attribute == null && Move(Next(node.NextSibling, n => n.NextSibling));

        public override bool MoveToPrevious() =>
            attribute == null && Move(Next(node.PreviousSibling, n => n.PreviousSibling));

        public override bool MoveToFirstChild() => attribute == null && Move(Next(node.FirstChild, n => n.NextSibling));

        public override bool MoveToParent()
        {
            if (attribute != null)
            {
                attribute = null;
                return true;
            }

            return Move(node.Parent);
        }

        private bool MoveToAttribute(int index)
        {
            if (!(node is IElement element) || index >= element.Attributes.Length)
            {
                return false;
            }

            attribute = element.Attributes[index];
            return true;
        }

        private bool Move(INode target)
        {
            if (target == null)
            {
                return false;
            }

            node = target;
            return true;
        }

        /// <summary>
        /// The document type is not a node of the XPath data model.
        /// </summary>
        private static INode Next(INode start, System.Func<INode, INode> step)
        {
            INode current = start;
            while (current != null && current.NodeType == AngleSharp.Dom.NodeType.DocumentType)
            {
                current = step(current);
            }

            return current;
        }
    }
}
