/*
 * Builds the protobuf file descriptor for the suggestions popup service messages once per process
 * and exposes it through a read-only property. The static constructor decodes a base64 text into
 * serialized descriptor bytes. It then links those bytes with the descriptors of five other
 * generated files and binds each described message to its C# class, parser and property names. The
 * generated types ShowPopup, SuggestionsUpdated, SuggestionsHidden, Suggestions and Suggestion,
 * with ShowPopup's nested Request and Response, depend on this descriptor for reflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Suggestions.Internal.Rpc {

  /// <summary>Holder for reflection information generated from suggestions/suggestions_popup_service.proto</summary>
  internal static class SuggestionsPopupServiceReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, and C# runs that constructor before any static
    /// member is read, so callers going through Descriptor see it already built unless construction
    /// threw.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The first read of this property triggers the static constructor. The constructor in turn
    /// reads the Descriptor of each imported file, so those are built before this one.
    /// </summary>
    public static pbr::FileDescriptor Descriptor => descriptor;

    /// <summary>
    /// The steps must run in this order. The bytes are decoded first, and only then can
    /// FromGeneratedCode parse them and resolve references against the imported descriptors. If
    /// decoding or building throws, type initialization fails and later uses of this class keep
    /// failing with a type initialization exception.
    /// </summary>
    static SuggestionsPopupServiceReflection() {
      // The string chunks are joined into one base64 text before decoding; FromBase64String throws
      // FormatException if the joined text is not valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CitzdWdnZXN0aW9ucy9zdWdnZXN0aW9uc19wb3B1cF9zZXJ2aWNlLnByb3Rv",
            "EgNycGMaFXJwYy9pZGVudGlmaWVycy5wcm90bxoVcnBjL3VpL2dlb21ldHJ5",
            "LnByb3RvGixycGMvc3VnZ2VzdGlvbnMvc3VnZ2VzdGlvbnNfcG9wdXBfdHlw",
            "ZS5wcm90bxoccnBjL2V2ZW50X3N1YnNjcmlwdGlvbi5wcm90bxobZ29vZ2xl",
            "L3Byb3RvYnVmL2VtcHR5LnByb3RvIugDCglTaG93UG9wdXASGgoGdGFyZ2V0",
            "GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgCIAEoCEgAEikKB3Jl",
            "cXVlc3QYAyABKAsyFi5ycGMuU2hvd1BvcHVwLlJlcXVlc3RIABIrCghyZXNw",
            "b25zZRgEIAEoCzIXLnJwYy5TaG93UG9wdXAuUmVzcG9uc2VIABrnAQoHUmVx",
            "dWVzdBIcCghsb2NhdGlvbhgBIAEoCzIKLnJwYy5Qb2ludBIlCgtzdWdnZXN0",
            "aW9ucxgCIAEoCzIQLnJwYy5TdWdnZXN0aW9ucxIUCgxzY2FsZV9mYWN0b3IY",
            "AyABKAESLQoKcG9wdXBfdHlwZRgEIAEoDjIZLnJwYy5TdWdnZXN0aW9uc1Bv",
            "cHVwVHlwZTpS8uIaTmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5icm93c2VyLmNh",
            "bGxiYWNrLmludGVybmFsLlNob3dTdWdnZXN0aW9uc0NhbGxiYWNrLlBhcmFt",
            "cxpfCghSZXNwb25zZRIhCgZhY2NlcHQYASABKAsyDy5ycGMuU3VnZ2VzdGlv",
            "bkgAEigKBmNhbmNlbBgCIAEoCzIWLmdvb2dsZS5wcm90b2J1Zi5FbXB0eUgA",
            "QgYKBGtpbmRCBwoFc3RhZ2UioAEKElN1Z2dlc3Rpb25zVXBkYXRlZBIeCgpi",
            "cm93c2VyX2lkGAEgASgLMgouQnJvd3NlcklkEiUKC3N1Z2dlc3Rpb25zGAIg",
            "ASgLMhAucnBjLlN1Z2dlc3Rpb25zOkPy4ho/Y29tLnRlYW1kZXYuanhicm93",
            "c2VyLmJyb3dzZXIuZXZlbnQuaW50ZXJuYWwuU3VnZ2VzdGlvbnNVcGRhdGVk",
            "IncKEVN1Z2dlc3Rpb25zSGlkZGVuEh4KCmJyb3dzZXJfaWQYASABKAsyCi5C",
            "cm93c2VySWQ6QvLiGj5jb20udGVhbWRldi5qeGJyb3dzZXIuYnJvd3Nlci5l",
            "dmVudC5pbnRlcm5hbC5TdWdnZXN0aW9uc0hpZGRlbiIyCgtTdWdnZXN0aW9u",
            "cxIjCgpzdWdnZXN0aW9uGAEgAygLMg8ucnBjLlN1Z2dlc3Rpb24ipQEKClN1",
            "Z2dlc3Rpb24SDwoHbGlzdF9pZBgBIAEoBRINCgVpbmRleBgCIAEoBRINCgV2",
            "YWx1ZRgDIAEoCRIdChNhZGRyZXNzX29yX2Z1bGxuYW1lGAQgASgJSAASGQoP",
            "aGlkZGVuX3Bhc3N3b3JkGAUgASgJSAASGgoQY3JlZGl0X2NhcmRfaW5mbxgG",
            "IAEoCUgAQhIKEHNlY29uZF9yb3dfdmFsdWUy3AEKF1N1Z2dlc3Rpb25zUG9w",
            "dXBTZXJ2aWNlEjEKC09uU2hvd1BvcHVwEg4ucnBjLlNob3dQb3B1cBoOLnJw",
            "Yy5TaG93UG9wdXAoATABEkcKEFdoZW5Qb3B1cFVwZGF0ZWQSFi5ycGMuRXZl",
            "bnRTdWJzY3JpcHRpb24aFy5ycGMuU3VnZ2VzdGlvbnNVcGRhdGVkKAEwARJF",
            "Cg9XaGVuUG9wdXBIaWRkZW4SFi5ycGMuRXZlbnRTdWJzY3JpcHRpb24aFi5y",
            "cGMuU3VnZ2VzdGlvbnNIaWRkZW4oATABQpcBCiJjb20udGVhbWRldi5qeGJy",
            "b3dzZXIuaW50ZXJuYWwucnBjQhxTdWdnZXN0aW9uc1BvcHVwU2VydmljZVBy",
            "b3RvqgImRG90TmV0QnJvd3Nlci5TdWdnZXN0aW9ucy5JbnRlcm5hbC5ScGOS",
            "AwkIAsI+BBADGACS5BocU3VnZ2VzdGlvbnNQb3B1cFNlcnZpY2VQcm90b2II",
            "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
            "dG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The imported files' descriptors are passed in so types this file refers to can be
      // resolved. In the type info tree, the two leading nulls mean no top-level enums or
      // extensions. Each message entry gives, in order, the type, the parser, the property names,
      // the oneof names, the nested enums, the extensions and the nested messages. Property names
      // pair with fields by position. For example, ShowPopup's four names Target, Subscribe,
      // Request and Response bind to its first four fields, and Stage names its single oneof.
      // Response's oneof is Kind and Suggestion's is SecondRowValue, while the other messages pass
      // null because they have no oneof.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::DotNetBrowser.Ui.Internal.Rpc.GeometryReflection.Descriptor, global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsPopupTypeReflection.Descriptor, global::DotNetBrowser.Event.Internal.Rpc.EventSubscriptionReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup), global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Request), global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Request.Parser, new[]{ "Location", "Suggestions", "ScaleFactor", "PopupType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Response), global::DotNetBrowser.Suggestions.Internal.Rpc.ShowPopup.Types.Response.Parser, new[]{ "Accept", "Cancel" }, new[]{ "Kind" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsUpdated), global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsUpdated.Parser, new[]{ "BrowserId", "Suggestions" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsHidden), global::DotNetBrowser.Suggestions.Internal.Rpc.SuggestionsHidden.Parser, new[]{ "BrowserId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.Suggestions), global::DotNetBrowser.Suggestions.Internal.Rpc.Suggestions.Parser, new[]{ "Suggestion" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Suggestions.Internal.Rpc.Suggestion), global::DotNetBrowser.Suggestions.Internal.Rpc.Suggestion.Parser, new[]{ "ListId", "Index", "Value", "AddressOrFullname", "HiddenPassword", "CreditCardInfo" }, new[]{ "SecondRowValue" }, null, null, null)}));
    }
    #endregion
  }
}

#endregion Designer generated code
