namespace DotNetBrowser.Dom
{
    using System.Collections.Generic;
    using DotNetBrowser.Geometry;

    /// Represents any web page element.
    public interface IElement : INode
    {
        /// Gets the attributes of this element as a collection of attribute nodes.
        /// <p>Queried as a list because in the case of a namespaced attribute there may be more than one attribute with
        /// the same name.
        /// <p>In the case when the element has a namespaced list of attributes (
        /// <code>&lt;img src="/img/some.png" xlink:title="title on element"&gt;</code>) the returned collection
        /// contains two {@link DotNetBrowser.Dom.IAttribute} elements: {@code src=/img/some.png} and {@code
        /// xlink:title=title on element}.
        ///
        /// @return the additional IAttribute objects contained in this node's attribute
        /// list. If this node has no additional IAttribute objects, this method
        /// returns an node of length zero.
        /// @see #getAttributes()
        IReadOnlyList<IAttribute> AttributeNodes { get; }

        /// Gets the attributes of this element as a dictionary collection of attributes.
        ///
        /// <p>The dictionary returned has Is a strict mapping from attribute name to single <b>non-namespaced</b> value (
        /// <code>&lt;img src="/img/some.png" xlink:title="title on element"&gt;</code>) the returned dictionary contains
        /// only one element: {@code src=/img/some.png}). To access namespaced attributes use {@link #getAttributeNodes()}
        /// or {@link #attributes()} methods.
        ///
        /// <p>Because this is a dictionary, changes made to this dictionary are Is persisted to the underlying element.
        /// Specifically, #removeAttribute(*) being called on this element, attributes with the corresponding name are
        /// removed from this dictionary.
        ///
        /// @return the attributes of this element as a dictionary collection of attributes.
        /// @see #getAttributeNodes()
        IAttributes Attributes { get; }

        /// Returns a rectangle describing the size of an element and its position relative to the viewport.
        Rectangle BoundingClientRect { get; }

        /// Returns a rectangle describing the size of an element and its position.
        Rectangle BoundingClientRectInViewport { get; }

        /// Gets or sets the string representation of the descendent elements.
        /// <p>Is the string representation of the markup containing this element's descendent elements and descendent
        /// element text.
        ///
        /// @return A string representation of the HTML markup of the element's contents, exclusive of element tags.
        /// @see <a href="http://www.w3.org/TR/DOM-Level-3-Core/core.html#ID-1923259246">information on Obtaining string
        /// representation</a>
        string InnerHtml { get; set; }

        /// Gets or sets the string representation of the element's child text nodes not including tags (that is
        /// exclusive of the 'innerHtml' property).
        string InnerText { get; set; }

        /// Gets or sets the string representation of the element and its descendent elements.
        ///
        /// <p>Is the string representation of the markup containing the element, its descendent elements, and their
        /// descendent element text.
        ///
        /// @return A string representation of the HTML markup of the element.
        /// @see #getInnerHtml()
        string OuterHtml { get; set; }

        /// Removes keyboard focus from the currently focused element in this element.
        void Blur();

        /// Gives keyboard focus to this element.
        void Focus();

        /// Scrolls the element on which it's called into the visible area of the browser window.
        void ScrollIntoView(AlignTo alignTo);
    }
}
