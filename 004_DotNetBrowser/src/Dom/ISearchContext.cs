using System.Collections.Generic;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// XPath and CSS selectors for finding elements.
    /// </summary>
    public interface ISearchContext : IAutoDisposable
    {
        /// <summary>
        /// Locates an element by its class name.
        /// </summary>
        /// <param name="className">The class name of the element to find.</param>
        /// <returns>The element or <c>null</c> if no such element.</returns>
        IElement GetElementByClassName(string className);

        /// <summary>
        /// Locates an element by its CSS selector.
        /// </summary>
        /// <param name="cssSelector">The CSS selector of the element to find.</param>
        /// <returns>The element or <c>null</c> if no such element.</returns>
        IElement GetElementByCssSelector(string cssSelector);

        /// <summary>
        /// Locates an element by its ID.
        /// </summary>
        /// <param name="id">The ID of the element to find.</param>
        /// <returns>The element or <c>null</c> if no such element.</returns>
        IElement GetElementById(string id);

        /// <summary>
        /// Locates an element by its name.
        /// </summary>
        /// <param name="name">The name of the element to find.</param>
        /// <returns>The element or <c>null</c> if no such element.</returns>
        IElement GetElementByName(string name);

        /// <summary>
        /// Locates an element by its tag name.
        /// </summary>
        /// <param name="tagName">The tag name of the element to find.</param>
        /// <returns>The element or <c>null</c> if no such element.</returns>
        IElement GetElementByTagName(string tagName);

        /// <summary>
        /// Locates elements by their class names.
        /// </summary>
        /// <param name="className">The class name of the elements to find.</param>
        /// <returns>The elements or an empty collection if no such elements.</returns>
        /// <remarks>
        /// The elements will appear in the list based on a document order.  That is, an element that appears first in the HTML source
        /// will appear first in the list.
        /// </remarks>
        IEnumerable<IElement> GetElementsByClassName(string className);

        /// <summary>
        /// Locates elements by their CSS selectors.
        /// </summary>
        /// <param name="cssSelector">The CSS selector of the elements to find.</param>
        /// <returns>The elements or an empty collection if no such elements.</returns>
        /// <remarks>
        /// The elements will appear in the list based on a document order.  That is, an element that appears first in the HTML source
        /// will appear first in the list.
        /// </remarks>
        IEnumerable<IElement> GetElementsByCssSelector(string cssSelector);

        /// <summary>
        /// Locates elements by their name.
        /// </summary>
        /// <param name="name">The name of the elements to find.</param>
        /// <returns>The elements or an empty collection if no such elements.</returns>
        /// <remarks>
        /// The elements will appear in the list based on a document order.  That is, an element that appears first in the HTML source
        /// will appear first in the list.
        /// </remarks>
        IEnumerable<IElement> GetElementsByName(string name);

        /// <summary>
        /// Locates elements by their tag names.
        /// </summary>
        /// <param name="tagName">The tag name of the elements to find.</param>
        /// <returns>The elements or an empty collection if no such elements.</returns>
        /// <remarks>
        /// The elements will appear in the list based on a document order.  That is, an element that appears first in the HTML source
        /// will appear first in the list.
        /// </remarks>
        IEnumerable<IElement> GetElementsByTagName(string tagName);
    }
}
