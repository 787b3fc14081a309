using System.Collections.Generic;
using DotNetBrowser.Util;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Helper class to store all known mime type constants, shared between DotNetBrowser and Chromium.
    /// Is used as a extension point. Defaults to predefined values, see at
    /// <a href="https://www.iana.org/assignments/media-types/media-types.xhtml">MIME Media Types</a>.
    /// </summary>
    public sealed class MimeType : TypedEnum<string>
    {
        /// <summary>
        /// This must be declared before the predefined fields. Static initializers run in textual
        /// order, and each constructor below writes into this dictionary.
        /// </summary>
        private static readonly IDictionary<string, MimeType> Instances =
            new Dictionary<string, MimeType>();

        /// <summary>
        /// The application/pdf mime type.
        /// </summary>
        public static readonly MimeType ApplicationPdf =
            new MimeType("application/pdf");

        /// <summary>
        /// The application/octet-stream mime type.
        /// </summary>
        public static readonly MimeType ApplicationOctetStream =
            new MimeType("application/octet-stream");

        /// <summary>
        /// The application/zip mime type.
        /// </summary>
        public static readonly MimeType ApplicationZip =
            new MimeType("application/zip");

        /// <summary>
        /// The application/x-www-form-urlencoded mime type.
        /// </summary>
        public static readonly MimeType ApplicationFormUrlEncoded =
            new MimeType("application/x-www-form-urlencoded");

        /// <summary>
        /// The application/xml mime type.
        /// </summary>
        public static readonly MimeType ApplicationXml =
            new MimeType("application/xml");

        /// <summary>
        /// The application/json mime type.
        /// </summary>
        public static readonly MimeType ApplicationJson =
            new MimeType("application/json");

        /// <summary>
        /// The image/gif mime type.
        /// </summary>
        public static readonly MimeType ImageGif =
            new MimeType("image/gif");

        /// <summary>
        /// The image/jpeg mime type.
        /// </summary>
        public static readonly MimeType ImageJpeg =
            new MimeType("image/jpeg");

        /// <summary>
        /// The image/png mime type.
        /// </summary>
        public static readonly MimeType ImagePng =
            new MimeType("image/png");

        /// <summary>
        /// The text/html mime type.
        /// </summary>
        public static readonly MimeType TextHtml =
            new MimeType("text/html");

        /// <summary>
        /// The text/css mime type.
        /// </summary>
        public static readonly MimeType TextCss =
            new MimeType("text/css");

        /// <summary>
        /// The text/plain mime type.
        /// </summary>
        public static readonly MimeType TextPlain =
            new MimeType("text/plain");

        /// <summary>
        /// The text/javascript mime type.
        /// </summary>
        public static readonly MimeType TextJavascript =
            new MimeType("text/javascript");

        /// <summary>
        /// The multipart/form-data mime type.
        /// </summary>
        public static readonly MimeType MultipartFormData =
            new MimeType("multipart/form-data");

        /// <summary>
        /// Every instance registers itself by its exact string. A later registration with the same
        /// value replaces the earlier entry.
        /// </summary>
        private MimeType(string value)
            : base(value)
        {
            // Keys are case-sensitive, so "Text/HTML" and "text/html" become separate instances.
            Instances[value] = this;
        }

        /// <summary>
        /// Creates a new instance of <see cref="MimeType" /> type.
        /// </summary>
        /// <param name="value">The string value of the mime type.</param>
        public static MimeType Create(string value)
        {
            // This goes through the cast, so known values return the shared instance, not a new
            // one.
            return (MimeType)value;
        }

        /// <summary>
        /// Explicitly casts specified string value to the <see cref="MimeType" />.
        /// </summary>
        public static explicit operator MimeType(string value)
        {
            // Known strings return the existing instance. Unknown ones are created and registered,
            // so the table grows with each distinct value. A null value throws from the dictionary
            // lookup. The dictionary is not synchronised.
            return Instances.TryGetValue(value, out MimeType existing)
                ? existing
                : new MimeType(value);
        }
    }
}
