using System;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// An exception thrown when attempted to update a JavaScript object's property.
    /// </summary>
    public class PropertyUpdateException : Exception
    {
        /// <summary>
        /// Only this library can create it; callers only catch it.
        /// </summary>
        internal PropertyUpdateException(string message) : base(message) {}
    }
}
