using DotNetBrowser.Frames;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// A class containing extension methods for JSON String parsing and write.
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// Parses a well-formed JSON string.
        /// </summary>
        /// <typeparam name="T">Desired type.</typeparam>
        /// <param name="frame">The frame.</param>
        /// <param name="jsonString">The JSON string to convert to an object.</param>
        /// <returns>Returns a new object converted from the JSON string.</returns>
        public static T ParseJsonString<T>(this IFrame frame, string jsonString)
        {
            // An unchecked cast: a parse result of another type throws InvalidCastException, and a
            // null result throws for value types.
            return (T) frame.ParseJsonString(jsonString);
        }

        /// <summary>
        /// Parses a well-formed JSON string.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="jsonString">The JSON string to convert to an object.</param>
        /// <returns>Returns a new object converted from the JSON string.</returns>
        public static object ParseJsonString(this IFrame frame, string jsonString)
        {
            // Blank input is rejected before any script runs.
            Validations.String.NotNullOrWhitespace(jsonString, nameof(jsonString));
            // .Result blocks the calling thread until the frame returns its JSON object. A null
            // object makes the method return null.
            IJsObject jsonObject = frame.ExecuteJavaScript<IJsObject>("JSON", false).Result;
            return jsonObject ?.Invoke("parse", jsonString);
        }

        /// <summary>
        /// Converts the JavaScript object to a JSON string.
        /// </summary>
        /// <param name="jsObject">The JavaScript object to convert.</param>
        /// <returns>Returns a JSON string represented this object.</returns>
        public static string ToJsonString(this IJsObject jsObject)
        {
            // Uses the frame that owns jsObject and blocks the same way.
            IJsObject jsonObject = jsObject.Frame.ExecuteJavaScript<IJsObject>("JSON", false).Result;
            return jsonObject ?.Invoke<string>("stringify", jsObject);
        }
    }
}
