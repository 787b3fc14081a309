using System.Collections.Generic;

namespace DotNetBrowser.Dom
{
    /// <summary>
    /// An element that controls the options in an HTML list box or drop-down list box.
    /// </summary>
    public interface ISelectElement : IFormControlElement
    {
        /// <summary>
        /// Reflects the multiple attribute, if present.
        /// </summary>
        bool Multiple { get; set; }

        /// <summary>
        /// List of elements in this select's collection of option elements.
        /// </summary>
        IEnumerable<IOptionElement> Options { get; }
    }
}
