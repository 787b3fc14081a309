/*
 * Builds the protobuf file descriptor for the print messages: PrintSettings, its single-value
 * wrappers, Printer, PrinterCapabilities, PageMargins, PageRange, PaperSize and Scaling. It does
 * this by decoding an embedded base64 payload in a static constructor. The descriptor is linked
 * against the descriptors of the ColorModel, DuplexMode, Fit, Orientation and PagesPerSheet enums
 * and against IdentifiersReflection, so building it first forces those classes to initialize. Each
 * message type is bound to its CLR class, its parser and its property names, which lets
 * Google.Protobuf reflection read and write fields through the descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Print.Internal.Rpc {

  /// <summary>
  /// All state lives in the one static field that is set during type initialization; callers only
  /// read it through Descriptor.
  /// </summary>
  internal static class PrintReflection {

    #region Descriptor
    /// <summary>
    /// Written once by the static constructor and never reassigned, so every caller gets the same
    /// FileDescriptor instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Reading this property triggers the static constructor. The first read therefore pays for
    /// decoding the payload and for building every dependency descriptor that is not yet
    /// initialized.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// The CLR runs this once, under its type-initialization lock, before Descriptor returns. An
    /// exception here surfaces as TypeInitializationException on that access and on every later
    /// one.
    /// </summary>
    static PrintReflection() {
      // The pieces are joined in order and then decoded. Convert.FromBase64String throws
      // FormatException if the joined text is not valid base64, for example if a piece is edited
      // or dropped so the padding no longer lines up.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwcmludC9wcmludC5wcm90bxIDcnBjGhVycGMvaWRlbnRpZmllcnMucHJv",
            "dG8aG3JwYy9wcmludC9jb2xvcl9tb2RlbC5wcm90bxobcnBjL3ByaW50L2R1",
            "cGxleF9tb2RlLnByb3RvGhNycGMvcHJpbnQvZml0LnByb3RvGhtycGMvcHJp",
            "bnQvb3JpZW50YXRpb24ucHJvdG8aH3JwYy9wcmludC9wYWdlc19wZXJfc2hl",
            "ZXQucHJvdG8iqwUKDVByaW50U2V0dGluZ3MSJAoLcGFnZV9yYW5nZXMYASAB",
            "KAsyDy5ycGMuUGFnZVJhbmdlcxIqCg5zZWxlY3Rpb25fb25seRgCIAEoCzIS",
            "LnJwYy5TZWxlY3Rpb25Pbmx5EjMKE3ByaW50X2hlYWRlcl9mb290ZXIYAyAB",
            "KAsyFi5ycGMuUHJpbnRIZWFkZXJGb290ZXISMAoRcHJpbnRfYmFja2dyb3Vu",
            "ZHMYBCABKAsyFS5ycGMuUHJpbnRCYWNrZ3JvdW5kcxIdCgdjb2xsYXRlGAUg",
            "ASgLMgwucnBjLkNvbGxhdGUSJAoLY29sb3JfbW9kZWwYBiABKA4yDy5ycGMu",
            "Q29sb3JNb2RlbBIbCgZjb3BpZXMYByABKAsyCy5ycGMuQ29waWVzEiQKC2R1",
            "cGxleF9tb2RlGAggASgOMg8ucnBjLkR1cGxleE1vZGUSIgoKcGFwZXJfc2l6",
            "ZRgJIAEoCzIOLnJwYy5QYXBlclNpemUSJgoMcGFnZV9tYXJnaW5zGAogASgL",
            "MhAucnBjLlBhZ2VNYXJnaW5zEisKD3BhZ2VzX3Blcl9zaGVldBgLIAEoDjIS",
            "LnJwYy5QYWdlc1BlclNoZWV0EiUKC29yaWVudGF0aW9uGAwgASgOMhAucnBj",
            "Lk9yaWVudGF0aW9uEicKDXBkZl9maWxlX3BhdGgYDSABKAsyEC5ycGMuUGRm",
            "RmlsZVBhdGgSHQoHc2NhbGluZxgOIAEoCzIMLnJwYy5TY2FsaW5nEiwKD2hl",
            "YWRlcl90ZW1wbGF0ZRgPIAEoCzITLnJwYy5IZWFkZXJUZW1wbGF0ZRIsCg9m",
            "b290ZXJfdGVtcGxhdGUYECABKAsyEy5ycGMuRm9vdGVyVGVtcGxhdGUSFQoD",
            "Zml0GBEgASgOMggucnBjLkZpdCJpCgpQYWdlUmFuZ2VzEh0KBXZhbHVlGAEg",
            "AygLMg4ucnBjLlBhZ2VSYW5nZTo88uIaOGNvbS50ZWFtZGV2Lmp4YnJvd3Nl",
            "ci5wcmludC5pbnRlcm5hbC5zZXR0aW5ncy5QYWdlUmFuZ2VzIh4KDVNlbGVj",
            "dGlvbk9ubHkSDQoFdmFsdWUYASABKAgiIgoRUHJpbnRIZWFkZXJGb290ZXIS",
            "DQoFdmFsdWUYASABKAgiIQoQUHJpbnRCYWNrZ3JvdW5kcxINCgV2YWx1ZRgB",
            "IAEoCCIYCgdDb2xsYXRlEg0KBXZhbHVlGAEgASgIIhcKBkNvcGllcxINCgV2",
            "YWx1ZRgBIAEoBSIcCgtQZGZGaWxlUGF0aBINCgV2YWx1ZRgBIAEoCSJpCgdQ",
            "cmludGVyEhQKDGRpc3BsYXlfbmFtZRgBIAEoCRIUCgxwcmludGVyX25hbWUY",
            "AiABKAkSIQoMcHJpbnRfam9iX2lkGAMgASgLMgsuUHJpbnRKb2JJZBIPCgdk",
            "ZWZhdWx0GAQgASgIItYBChNQcmludGVyQ2FwYWJpbGl0aWVzEg8KB2NvbGxh",
            "dGUYASABKAgSEgoKbWF4X2NvcGllcxgCIAEoBRIlCgxkdXBsZXhfbW9kZXMY",
            "AyADKA4yDy5ycGMuRHVwbGV4TW9kZRIeCgZwYXBlcnMYBCADKAsyDi5ycGMu",
            "UGFwZXJTaXplEiUKDGNvbG9yX21vZGVscxgFIAMoDjIPLnJwYy5Db2xvck1v",
            "ZGVsOizy4hooY29tLnRlYW1kZXYuanhicm93c2VyLnByaW50LkNhcGFiaWxp",
            "dGllcyKnAgoLUGFnZU1hcmdpbnMSKwoHZGVmYXVsdBgBIAEoCzIYLnJwYy5Q",
            "YWdlTWFyZ2lucy5EZWZhdWx0SAASJQoEbm9uZRgCIAEoCzIVLnJwYy5QYWdl",
            "TWFyZ2lucy5Ob25lSAASKQoGY3VzdG9tGAMgASgLMhcucnBjLlBhZ2VNYXJn",
            "aW5zLkN1c3RvbUgAGgkKB0RlZmF1bHQaBgoETm9uZRpCCgZDdXN0b20SDAoE",
            "bGVmdBgBIAEoBRINCgVyaWdodBgCIAEoBRILCgN0b3AYAyABKAUSDgoGYm90",
            "dG9tGAQgASgFOjny4ho1Y29tLnRlYW1kZXYuanhicm93c2VyLnByaW50LlBh",
            "Z2VNYXJnaW5zLkN1c3RvbU1hcmdpbnNCBwoFdmFsdWUiUAoJUGFnZVJhbmdl",
            "EgwKBGZyb20YASABKA0SCgoCdG8YAiABKA06KfLiGiVjb20udGVhbWRldi5q",
            "eGJyb3dzZXIucHJpbnQuUGFnZVJhbmdlInUKCVBhcGVyU2l6ZRIMCgRuYW1l",
            "GAEgASgJEg0KBXdpZHRoGAIgASgFEg4KBmhlaWdodBgDIAEoBTo78uIaN2Nv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5wcmludC5pbnRlcm5hbC5zZXR0aW5ncy5Q",
            "YXBlclNpemUixAEKB1NjYWxpbmcSJwoHZGVmYXVsdBgBIAEoCzIULnJwYy5T",
            "Y2FsaW5nLkRlZmF1bHRIABIlCgZjdXN0b20YAiABKAsyEy5ycGMuU2NhbGlu",
            "Zy5DdXN0b21IABoJCgdEZWZhdWx0Gh4KBkN1c3RvbRIUCgxzY2FsZV9mYWN0",
            "b3IYASABKAU6NfLiGjFjb20udGVhbWRldi5qeGJyb3dzZXIucHJpbnQuU2Nh",
            "bGluZy5DdXN0b21TY2FsaW5nQgcKBXZhbHVlIh8KDkhlYWRlclRlbXBsYXRl",
            "Eg0KBXZhbHVlGAEgASgJIh8KDkZvb3RlclRlbXBsYXRlEg0KBXZhbHVlGAEg",
            "ASgJMkYKEVByaW50U2V0dGluZ3NUZXN0EjEKB0NvbnZlcnQSEi5ycGMuUHJp",
            "bnRTZXR0aW5ncxoSLnJwYy5QcmludFNldHRpbmdzQnMKKGNvbS50ZWFtZGV2",
            "Lmp4YnJvd3Nlci5wcmludC5pbnRlcm5hbC5ycGNCClByaW50UHJvdG+qAiBE",
            "b3ROZXRCcm93c2VyLlByaW50LkludGVybmFsLlJwY5IDCQgCwj4EEAMYAJLk",
            "GgpQcmludFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3RvYnVmL2Nw",
            "cF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8="));
      // FromGeneratedCode parses the bytes, links them against the dependency descriptors and
      // binds CLR types by position. The six dependencies must match the imports recorded in the
      // payload in number and order, or the library rejects the file; reading each one's
      // Descriptor also runs that class's static constructor first. No top-level enums or
      // extensions are registered. The message infos must follow the message order in the payload,
      // and each property-name array must follow field order, so PrintSettings lists seventeen
      // names. PageMargins and Scaling each declare one oneof named Value and pass infos for their
      // nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.ColorModelReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.DuplexModeReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.FitReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.OrientationReflection.Descriptor, global::DotNetBrowser.Print.Internal.Rpc.PagesPerSheetReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PrintSettings), global::DotNetBrowser.Print.Internal.Rpc.PrintSettings.Parser, new[]{ "PageRanges", "SelectionOnly", "PrintHeaderFooter", "PrintBackgrounds", "Collate", "ColorModel", "Copies", "DuplexMode", "PaperSize", "PageMargins", "PagesPerSheet", "Orientation", "PdfFilePath", "Scaling", "HeaderTemplate", "FooterTemplate", "Fit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageRanges), global::DotNetBrowser.Print.Internal.Rpc.PageRanges.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.SelectionOnly), global::DotNetBrowser.Print.Internal.Rpc.SelectionOnly.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PrintHeaderFooter), global::DotNetBrowser.Print.Internal.Rpc.PrintHeaderFooter.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PrintBackgrounds), global::DotNetBrowser.Print.Internal.Rpc.PrintBackgrounds.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Collate), global::DotNetBrowser.Print.Internal.Rpc.Collate.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Copies), global::DotNetBrowser.Print.Internal.Rpc.Copies.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PdfFilePath), global::DotNetBrowser.Print.Internal.Rpc.PdfFilePath.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Printer), global::DotNetBrowser.Print.Internal.Rpc.Printer.Parser, new[]{ "DisplayName", "PrinterName", "PrintJobId", "Default" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PrinterCapabilities), global::DotNetBrowser.Print.Internal.Rpc.PrinterCapabilities.Parser, new[]{ "Collate", "MaxCopies", "DuplexModes", "Papers", "ColorModels" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageMargins), global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Parser, new[]{ "Default", "None", "Custom" }, new[]{ "Value" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.Default), global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.Default.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.None), global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.None.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.Custom), global::DotNetBrowser.Print.Internal.Rpc.PageMargins.Types.Custom.Parser, new[]{ "Left", "Right", "Top", "Bottom" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PageRange), global::DotNetBrowser.Print.Internal.Rpc.PageRange.Parser, new[]{ "From", "To" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.PaperSize), global::DotNetBrowser.Print.Internal.Rpc.PaperSize.Parser, new[]{ "Name", "Width", "Height" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Scaling), global::DotNetBrowser.Print.Internal.Rpc.Scaling.Parser, new[]{ "Default", "Custom" }, new[]{ "Value" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Scaling.Types.Default), global::DotNetBrowser.Print.Internal.Rpc.Scaling.Types.Default.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.Scaling.Types.Custom), global::DotNetBrowser.Print.Internal.Rpc.Scaling.Types.Custom.Parser, new[]{ "ScaleFactor" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.HeaderTemplate), global::DotNetBrowser.Print.Internal.Rpc.HeaderTemplate.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Print.Internal.Rpc.FooterTemplate), global::DotNetBrowser.Print.Internal.Rpc.FooterTemplate.Parser, new[]{ "Value" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
