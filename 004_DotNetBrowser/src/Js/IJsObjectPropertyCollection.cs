using System.Collections.Generic;

namespace DotNetBrowser.Js {
    /// <summary>
    /// Represents a JavaScript object property collection.
    /// </summary>
    public interface IJsObjectPropertyCollection : IAutoDisposable {
        /// <summary>
        /// Gets or sets a JavaScript property value by its name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>The JavaScript property.</returns>
        object this[string name] { get; set; }

        /// <summary>
        /// Gets or sets a JavaScript property value by its index.
        /// </summary>
        /// <param name="index">The index of the property.</param>
        /// <returns>The JavaScript property.</returns>
        object this[uint index] { get; set; }

        /// <summary>
        /// Gets or sets a JavaScript property value by its name.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>The JavaScript property.</returns>
        object this[IJsSymbol name] { get; set; }

        /// <summary>
        /// Gets all JavaScript property names retrieved from the prototype chain.
        /// </summary>
        /// <returns>Collection of names.</returns>
        IEnumerable<string> Names { get; }

        /// <summary>
        /// Gets all JavaScript own property names.
        /// </summary>
        /// <returns>Collection of own names.</returns>
        IEnumerable<string> OwnPropertyNames { get; }

        /// <summary>
        /// Gets all JavaScript property symbols retrieved from the prototype chain.
        /// </summary>
        /// <returns>Collection of symbols.</returns>
        IEnumerable<IJsSymbol> PropertySymbols { get; }

        /// <summary>
        /// Checks if JavaScript object property collection contains property with the specified name.
        /// </summary>
        /// <param name="name">The name of the property to check.</param>
        /// <returns><c>true</c> if contains, <c>false</c> otherwise.</returns>
        bool Contains(string name);

        /// <summary>
        /// Checks if JavaScript object property collection contains property with the specified index.
        /// </summary>
        /// <param name="index">The index of the property to check.</param>
        /// <returns><c>true</c> if contains, <c>false</c> otherwise.</returns>
        bool Contains(uint index);

        /// <summary>
        /// Checks if JavaScript object property collection contains property with the specified symbol.
        /// </summary>
        /// <param name="name">The symbol of the property to check.</param>
        /// <returns><c>true</c> if contains, <c>false</c> otherwise.</returns>
        bool Contains(IJsSymbol name);

        /// <summary>
        /// Removes property with the specified name.
        /// </summary>
        /// <remarks>
        /// This method thrown an exception in case of properties, those are
        /// accessible from the prototype chain.
        /// </remarks>
        /// <param name="name">The name of the property to be removed.</param>
        /// <returns><c>true</c> if it is removed, <c>false</c> otherwise.</returns>
        bool Remove(string name);

        /// <summary>
        /// Removes property with the specified index.
        /// </summary>
        /// <remarks>
        /// This method thrown an exception in case of properties, those are
        /// accessible from the prototype chain.
        /// </remarks>
        /// <param name="index">The index of the property to be removed.</param>
        /// <returns><c>true</c> if it is removed, <c>false</c> otherwise.</returns>
        bool Remove(uint index);

        /// <summary>
        /// Removes property with the specified symbol.
        /// </summary>
        /// <remarks>
        /// This method thrown an exception in case of properties, those are
        /// accessible from the prototype chain.
        /// </remarks>
        /// <param name="name">The symbol of the property to be removed.</param>
        /// <returns><c>true</c> if it is removed, <c>false</c> otherwise.</returns>
        bool Remove(IJsSymbol name);
    }
}
