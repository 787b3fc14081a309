using DotNetBrowser.Frames;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// Contains helper methods to work with JSON.
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// Deserializes the JSON string into an object graph within a specified frame.
        /// </summary>
        /// <typeparam name="T">The result type.</typeparam>
        /// <param name="frame">The frame to be used for JSON object deserialization.</param>
        /// <param name="jsonString">The JSON string.</param>
        /// <returns>The result of JSON string deserialization.</returns>
        public static T ParseJsonString<T>(this IFrame frame, string jsonString)
        {
            // The cast throws when the parsed result is not a T.
            return (T) ParseJsonString(frame, jsonString);
        }

        /// <summary>
        /// Deserializes the JSON string into an object graph within a specified frame.
        /// </summary>
        /// <param name="frame">The frame to be used for JSON object deserialization.</param>
        /// <param name="jsonString">The JSON string.</param>
        /// <returns>The result of JSON string deserialization.</returns>
        public static object ParseJsonString(this IFrame frame, string jsonString)
        {
            // Blank JSON is rejected. The frame is not checked for null here.
            Validations.String.NotNullOrWhitespace(jsonString, nameof(jsonString));

            // Blocks on .Result until the frame returns its JSON object; null is returned if that
            // object is unavailable.
            var jsObject = frame.ExecuteJavaScript<IJsObject>("JSON", false).Result;

            // Any error thrown by JSON.parse comes from the script side.
            return jsObject?.Invoke("parse", jsonString);
        }

        /// <summary>
        /// Returns the JSON string by JavaScript serializing the specific object.
        /// </summary>
        /// <param name="jsObject">The object to be serialized.</param>
        /// <returns>The JSON string.</returns>
        public static string ToJsonString(this IJsObject jsObject)
        {
            // Uses the object's own frame, so it serializes within that object's JavaScript
            // context. Blocks until the script returns.
            var js = jsObject.Frame.ExecuteJavaScript<IJsObject>("JSON", false).Result;

            return js?.Invoke<string>("stringify", jsObject);
        }
    }
}
