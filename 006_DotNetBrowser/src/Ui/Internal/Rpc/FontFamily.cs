/*
 * Lists font family kinds as int values for protobuf messages, each tied to its schema name by an
 * OriginalName attribute; zero, Unspecified, is the proto3 default that an unset field reads back
 * as.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DotNetBrowser.Ui.Internal.Rpc
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    internal enum FontFamily
    {
        [Google.Protobuf.Reflection.OriginalName("FONT_FAMILY_UNSPECIFIED")]
        Unspecified = 0,
        [Google.Protobuf.Reflection.OriginalName("STANDARD_FONT")]
        StandardFont = 1,
        [Google.Protobuf.Reflection.OriginalName("SERIF")]
        Serif = 2,
        [Google.Protobuf.Reflection.OriginalName("SANS_SERIF")]
        SansSerif = 3,
        [Google.Protobuf.Reflection.OriginalName("FIXED_WIDTH")]
        FixedWidth = 4,
        [Google.Protobuf.Reflection.OriginalName("MATH")]
        Math = 5,
    }
}
