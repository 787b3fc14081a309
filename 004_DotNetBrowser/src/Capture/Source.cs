using DotNetBrowser.Ui;

namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Represents an application window, browser tab or screen that contains
    /// the content that can be captured.
    /// </summary>
    public sealed class Source
    {
        /// <summary>
        /// Gets the type of captured content.
        /// </summary>
        public SourceType Type { get; }

        /// <summary>
        /// Gets the name of the source.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the thumbnail of the source.
        /// </summary>
        public Bitmap Thumbnail { get; }

        internal int Id { get; }

        /// <summary>
        /// Library code creates sources, and the Id stays internal. Callers pick a source by
        /// passing the object back in a response, not by its Id.
        /// </summary>
        internal Source(int id, string name, Bitmap thumbnail, SourceType type)
        {
            Id = id;
            Name = name;
            Thumbnail = thumbnail;
            Type = type;
        }
    }
}
