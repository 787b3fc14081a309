using Google.Protobuf.Reflection;

namespace DotNetBrowser.Frame.Internal.Rpc
{
    /// <summary>
    ///  A member access error code.
    /// </summary>
    internal enum MemberAccessError
    {
        /// <summary>
        /// Zero is what an unset error decodes to, so callers must not read it as a real error
        /// code.
        /// </summary>
        [OriginalName("MEMBER_ACCESS_ERROR_UNSPECIFIED")]
        Unspecified = 0,

        ///<summary>
        /// An object is no longer available in the JavaScript World.
        ///</summary>
        [OriginalName("OBJECT_NOT_FOUND")]
        ObjectNotFound = 1,

        ///<summary>
        /// A member is no longer available on an object.
        ///</summary>
        [OriginalName("MEMBER_NOT_FOUND")]
        MemberNotFound = 2,

        ///
        /// <summary>
        /// A member is no longer available because it's either
        /// a private field or a package-private method/field.
        ///
        /// <p>Only public members can be accessed in the JavaScript World.
        ///</summary>
        ///
        [OriginalName("MEMBER_INACCESSIBLE")]
        MemberInaccessible = 3,

        /// <summary>
        /// There are multiple methods found with the given name and number of parameters.
        /// </summary>
        [OriginalName("AMBIGUOUS_MEMBERS")]
        AmbiguousMembers = 4,
    }
}
