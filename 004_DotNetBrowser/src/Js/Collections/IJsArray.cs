using System.Collections.Generic;

namespace DotNetBrowser.Js.Collections {
    /// <summary>
    /// An array is an object that holds values, which are called elements.
    /// </summary>
    public interface IJsArray : IJsObject {
        /// <summary>
        /// The number of elements in the array. Always +ve.
        /// </summary>
        ulong Count { get; }

        /// <summary>
        /// Gets or sets the element at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the element to get or set.</param>
        /// <returns>The element at the specified index.</returns>
        object this[uint index] { get; set; }

        /// <summary>
        /// Converts the array to a read-only list.
        /// </summary>
        /// <returns>The read-only list.</returns>
        IReadOnlyList<object> ToReadOnlyList();

        /// <summary>
        /// Converts the array to a read-only list of the specified type.
        /// </summary>
        /// <typeparam name="T">The type of the elements.</typeparam>
        /// <returns>The read-only list.</returns>
        IReadOnlyList<T> ToReadOnlyList<T>();
    }
}
