namespace DotNetBrowser.Dom
{
    using System.Collections.Generic;

    /// Represents a collection of attributes. Provides access to the attributes as dictionary where the name of the
    /// attribute is the key and the value of the attribute is the value.
    ///
    /// <p>The sequence order of the attributes in the collection is the order they are added to the collection. Setting
    /// an attribute which already exists does not change its order.
    public interface IAttributes : IAutoDisposable, IDictionary<string, string>
    {
        /// Gets the attributes as a read-only dictionary container.
        IReadOnlyDictionary<string, string> AsReadOnly();
    }
}
