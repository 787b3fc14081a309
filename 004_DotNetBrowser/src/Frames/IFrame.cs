using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Dom;
using DotNetBrowser.Geometry;
using DotNetBrowser.Js.Collections;
using DotNetBrowser.Navigation;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Represents a frame of a web page.
    /// </summary>
    public interface IFrame : IAutoDisposable
    {
        /// <summary>
        /// The browser this frame belongs to.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        /// The child frames of this frame.
        /// </summary>
        IEnumerable<IFrame> Children { get; }

        /// <summary>
        /// The document loaded in this frame.
        /// </summary>
        IDocument Document { get; }

        /// <summary>
        /// The HTML content of this frame.
        /// </summary>
        string Html { get; }

        /// <summary>
        /// Indicates whether this is the main frame.
        /// </summary>
        bool IsMain { get; }

        /// <summary>
        /// The local storage of this frame.
        /// </summary>
        IWebStorage LocalStorage { get; }

        /// <summary>
        /// The name of this frame.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The parent frame.
        /// </summary>
        IFrame Parent { get; }

        /// <summary>
        /// The selected HTML content.
        /// </summary>
        string SelectedHtml { get; }

        /// <summary>
        /// The selected text.
        /// </summary>
        string SelectedText { get; }

        /// <summary>
        /// The session storage of this frame.
        /// </summary>
        IWebStorage SessionStorage { get; }

        /// <summary>
        /// The text content of this frame.
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Creates a JavaScript array from the given collection.
        /// </summary>
        IJsArray CreateJsArray<T>(IEnumerable<T> enumerable);

        /// <summary>
        /// Creates a JavaScript array buffer from the given data.
        /// </summary>
        IJsArrayBuffer CreateJsArrayBuffer(byte[] data);

        /// <summary>
        /// Creates a JavaScript map from the given dictionary.
        /// </summary>
        IJsMap CreateJsMap<TKey, TValue>(IDictionary<TKey, TValue> dictionary);

        /// <summary>
        /// Creates a JavaScript map from the given read-only dictionary.
        /// </summary>
        IJsMap CreateJsMap<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary);

        /// <summary>
        /// Creates a JavaScript set from the given collection.
        /// </summary>
        IJsSet CreateJsSet<T>(IEnumerable<T> collection);

        /// <summary>
        /// Executes the given editor command.
        /// </summary>
        bool Execute(EditorCommand command);

        /// <summary>
        /// Executes the given JavaScript and returns its result as the given type.
        /// </summary>
        Task<T> ExecuteJavaScript<T>(string javaScript, bool userGesture = false);

        /// <summary>
        /// Executes the given JavaScript and returns its result.
        /// </summary>
        Task<object> ExecuteJavaScript(string javaScript, bool userGesture = false);

        /// <summary>
        /// Inspects the page at the given location.
        /// </summary>
        PointInspection Inspect(Point location);

        /// <summary>
        /// Inspects the page at the given coordinates.
        /// </summary>
        PointInspection Inspect(int x, int y);

        /// <summary>
        /// Indicates whether the given editor command is enabled.
        /// </summary>
        bool IsCommandEnabled(EditorCommand command);

        /// <summary>
        /// Loads the given URL in this frame.
        /// </summary>
        Task<NavigationResult> LoadUrl(string url);

        /// <summary>
        /// Loads the given URL in this frame with the given timeout.
        /// </summary>
        Task<NavigationResult> LoadUrl(string url, TimeSpan timeout);

        /// <summary>
        /// Prints the content of this frame.
        /// </summary>
        void Print();

        /// <summary>
        /// Shows the source of this frame.
        /// </summary>
        void ViewSource();
    }
}
