using System;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// Indicates that an error occurred when updating
    /// a JavaScript object's property.
    /// </summary>
    /// <seealso cref="JsObject.FullProperties"/>
    /// <seealso cref="JsObject.CanFullyAccessProperties"/>
    /// <seealso cref="JsObject.GetProperty(string)"/>
    /// <seealso cref="JsObject.SetProperty(string,object)"/>
    public class PropertyUpdateException : Exception
    {
        /// <summary>
        /// Only library code can create this exception; callers catch it but never throw it.
        /// </summary>
        internal PropertyUpdateException(string message) : base(message)
        {
        }
    }
}
