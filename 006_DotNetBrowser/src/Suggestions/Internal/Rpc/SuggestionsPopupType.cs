using pbr = global::Google.Protobuf.Reflection;

#region Enums
namespace DotNetBrowser.Suggestions.Internal.Rpc {
    /// <summary>
    /// The numbers are the values exchanged with the engine, and OriginalName holds each value's
    /// name in the protobuf schema. Changing or reusing either breaks compatibility with the
    /// engine. An unset field reads as Unspecified (0).
    /// </summary>
    internal enum SuggestionsPopupType {
        /// <summary>
        /// No suggestions popup type has been specified.
        /// </summary>
        [pbr::OriginalName("SUGGESTIONS_POPUP_TYPE_UNSPECIFIED")] Unspecified = 0,
        /// <summary>
        /// A suggestions popup type could not be determined.
        /// </summary>
        [pbr::OriginalName("SUGGESTIONS_POPUP_TYPE_UNKNOWN")] Unknown = 1,
        /// <summary>
        /// Indicates a passwords suggestions popup type.
        /// </summary>
        [pbr::OriginalName("PASSWORDS")] Passwords = 2,
        /// <summary>
        /// Indicates an addresses suggestions popup type.
        /// </summary>
        [pbr::OriginalName("ADDRESSES")] Addresses = 3,
        /// <summary>
        /// Indicates a simple values suggestions popup type.
        /// </summary>
        [pbr::OriginalName("SIMPLE_VALUES")] SimpleValues = 4,
        /// <summary>
        /// Indicates a credit cards suggestions popup type.
        /// </summary>
        [pbr::OriginalName("CREDIT_CARDS")] CreditCards = 5,
    }
}
#endregion
