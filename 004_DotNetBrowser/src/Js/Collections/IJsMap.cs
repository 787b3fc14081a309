using System.Collections.Generic;

namespace DotNetBrowser.Js.Collections {
    /// <summary>
    /// The value of the key-value pairs contained in a Map object can be anything.
    /// A Map can be iterated according to the order in which items are inserted.
    /// </summary>
    /// <remarks>
    /// Note: In case of DOM bindings, IJsMap object supports all methods of Map object.
    /// </remarks>
    public interface IJsMap : IJsObject {
        /// <summary>
        /// The number of entries in the Map object.
        /// </summary>
        uint Count { get; }

        /// <summary>
        /// Gets or sets the element in the Map object with the specified key.
        /// </summary>
        /// <param name="key">The key to be used to get or set an element.</param>
        /// <returns>The element in the Map object with the specified key.</returns>
        object this[object key] { get; set; }

        /// <summary>
        /// Empties the Map object.
        /// </summary>
        void Clear();

        /// <summary>
        /// Checks if the Map object contains an element with the specified key.
        /// </summary>
        /// <param name="key">The key to be used.</param>
        /// <returns><c>true</c> if contains, <c>false</c> otherwise.</returns>
        bool ContainsKey(object key);

        /// <summary>
        /// Removes the specified element from the Map object.
        /// </summary>
        /// <param name="key">The key to be used.</param>
        /// <returns><c>true</c> if removed successfully, <c>false</c> otherwise.</returns>
        bool Remove(object key);

        /// <summary>
        /// Converts the JS map to a read-only dictionary with the specified types.
        /// </summary>
        /// <typeparam name="TKey">The type of the key.</typeparam>
        /// <typeparam name="TVal">The type of the value.</typeparam>
        /// <returns>The read-only dictionary.</returns>
        IReadOnlyDictionary<TKey, TVal> ToReadOnlyDictionary<TKey, TVal>();

        /// <summary>
        /// Converts the JS map to a read-only dictionary.
        /// </summary>
        /// <returns>The read-only dictionary.</returns>
        IReadOnlyDictionary<object, object> ToReadOnlyDictionary();
    }
}
