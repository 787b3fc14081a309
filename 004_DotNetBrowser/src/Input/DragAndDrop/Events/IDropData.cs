using System.Collections.Generic;
using DotNetBrowser.Net;

namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// Data being dragged or dropped.
    /// </summary>
    public interface IDropData
    {
        /// <summary>
        /// Gets the custom data.
        /// </summary>
        byte[] CustomData { get; }

        /// <summary>
        /// Gets the custom types.
        /// </summary>
        IList<string> CustomTypes { get; }

        /// <summary>
        /// Gets the file names.
        /// </summary>
        IEnumerable<IFileValue> Files { get; }

        /// <summary>
        /// Gets the HTML.
        /// </summary>
        string Html { get; }

        /// <summary>
        /// Gets the base URL.
        /// </summary>
        string HtmlBaseUrl { get; }

        /// <summary>
        /// Gets the text.
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        string Url { get; }

        /// <summary>
        /// Gets the URL title.
        /// </summary>
        string UrlTitle { get; }
    }
}
