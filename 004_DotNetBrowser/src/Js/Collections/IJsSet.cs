using System.Collections.Generic;

namespace DotNetBrowser.Js.Collections {
    /// <summary>
    /// A Set object stores unique values of any type.
    /// A Set can be iterated according to the order in which items are inserted.
    /// </summary>
    public interface IJsSet : IJsObject {
        /// <summary>
        /// The number of values in the Set object.
        /// </summary>
        ulong Count { get; }

        /// <summary>
        /// Adds the specified value to the Set object.
        /// </summary>
        /// <param name="item">The value to be added.</param>
        void Add(object item);

        /// <summary>
        /// Empties the Set object.
        /// </summary>
        void Clear();

        /// <summary>
        /// Checks if the Set object contains the specified value.
        /// </summary>
        /// <param name="item">The value to be checked.</param>
        /// <returns><c>true</c> if contains, <c>false</c> otherwise.</returns>
        bool Contains(object item);

        /// <summary>
        /// Removes the specified value from the Set object.
        /// </summary>
        /// <param name="item">The value to be removed.</param>
        /// <returns><c>true</c> if removed successfully, <c>false</c> otherwise.</returns>
        bool Remove(object item);

        /// <summary>
        /// Converts the JS set to a read-only collection with the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the values.</typeparam>
        /// <returns>The read-only collection.</returns>
        IReadOnlyCollection<T> ToReadOnlyCollection<T>();

        /// <summary>
        /// Converts the JS set to a read-only collection.
        /// </summary>
        /// <returns>The read-only collection.</returns>
        IReadOnlyCollection<object> ToReadOnlyCollection();
    }
}
