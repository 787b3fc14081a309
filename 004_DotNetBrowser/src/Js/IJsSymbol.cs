namespace DotNetBrowser.Js {
    /// <summary>
    /// An immutable built-in primitive value type, that is guaranteed to be unique.
    /// </summary>
    public interface IJsSymbol : IAutoDisposable {
        /// <summary>
        /// Provides read-only access to the description of the symbol.
        /// </summary>
        string Description { get; }
    }
}
