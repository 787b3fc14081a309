namespace DotNetBrowser.Extensions
{
    /// <summary>
    /// Converts the wire action type to the public one, which has the same numbers.
    /// </summary>
    internal static class ExtensionActionTypeExtensions
    {
        internal static ExtensionActionType ToPublic(this Internal.ExtensionActionType value) =>
            (ExtensionActionType) value;
    }
}
