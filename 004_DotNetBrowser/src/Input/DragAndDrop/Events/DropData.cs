/*
 * Immutable snapshot of dragged content: files, HTML with its base URL, text, a URL with its
 * title, and custom bytes with their type names. The nested mutable Builder assembles it. Build
 * passes the builder's collection references straight through, so a list that is added to after
 * Build changes in the built object too, and DropData objects built from one builder share those
 * lists.
 */
using DotNetBrowser.Net;
using System.Collections.Generic;

namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DropData : IDropData
    {
        private DropData(
            IEnumerable<IFileValue> files,
            string html,
            string htmlBaseUrl,
            string text,
            string url,
            string urlTitle,
            byte[] customData,
            IList<string> customTypes)
        {
            Files = files;
            Html = html;
            HtmlBaseUrl = htmlBaseUrl;
            Text = text;
            Url = url;
            UrlTitle = urlTitle;
            CustomData = customData;
            CustomTypes = customTypes;
        }

        public byte[] CustomData { get; }

        public IList<string> CustomTypes { get; }

        public IEnumerable<IFileValue> Files { get; }

        public string Html { get; }

        public string HtmlBaseUrl { get; }

        public string Text { get; }

        public string Url { get; }

        public string UrlTitle { get; }

        internal sealed class Builder
        {
            /// <summary>
            /// The only builder member with no default, so CustomData stays null unless set; the
            /// others start as empty strings or empty lists.
            /// </summary>
            public byte[] CustomData { get; set; }

            public IList<string> CustomTypes { get; set; } = new List<string>();

            public IEnumerable<IFileValue> Files { get; set; } = new List<IFileValue>();

            public string Html { get; set; } = string.Empty;

            public string HtmlBaseUrl { get; set; } = string.Empty;

            public string Text { get; set; } = string.Empty;

            public string Url { get; set; } = string.Empty;

            public string UrlTitle { get; set; } = string.Empty;

            public DropData Build()
            {
                return new DropData(Files, Html, HtmlBaseUrl, Text, Url, UrlTitle, CustomData, CustomTypes);
            }
        }
    }
}
