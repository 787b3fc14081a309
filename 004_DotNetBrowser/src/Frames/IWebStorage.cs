using System.Collections.Generic;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Represents a web storage of a frame.
    /// </summary>
    public interface IWebStorage : IAutoDisposable
    {
        /// <summary>
        /// The number of items in the storage.
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Gets or sets the value of the given key.
        /// </summary>
        /// <param name="key">The key.</param>
        string this[string key] { get; set; }

        /// <summary>
        /// The keys of the storage.
        /// </summary>
        IReadOnlyList<string> Keys { get; }

        /// <summary>
        /// Removes all items from the storage.
        /// </summary>
        void Clear();

        /// <summary>
        /// Indicates whether the storage contains the given key.
        /// </summary>
        bool Contains(string key);

        /// <summary>
        /// Removes the item with the given key.
        /// </summary>
        void Remove(string key);
    }
}
