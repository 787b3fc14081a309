using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Capture.Internal.Rpc;
using DotNetBrowser.Ui;
using Google.Protobuf.Collections;

namespace DotNetBrowser.Capture
{
    /// <summary>
    /// Converts capture sources between the RPC and the public form.
    /// </summary>
    internal static class SourceExtensions
    {
        internal static Source ToCaptureSource(this CaptureSource source) =>
            new Source(source.Id, source.Name, source.Thumbnail.ToBitmap(), source.Type.ToPublic());

        internal static IReadOnlyList<Source> ToCaptureSources(this RepeatedField<CaptureSource> sources) =>
            sources.Select(s => s.ToCaptureSource()).ToList();

        /// <summary>
        /// The engine knows a source by its id and type; the thumbnail is not sent back.
        /// </summary>
        internal static CaptureSource ToCaptureSourceRpc(this Source source) =>
            new CaptureSource {Id = source.Id, Name = source.Name ?? string.Empty, Type = source.Type.ToRpc()};
    }
}
