/*
 * Builds the protobuf file descriptor for the input-element request messages, once and on first
 * use. The static constructor joins the chunked base64 text, decodes it to bytes, and passes those
 * bytes to FileDescriptor.FromGeneratedCode. Alongside the bytes it passes the descriptors for the
 * identifier, wrapper and empty types, plus a table that links each message's CLR type and parser
 * to its property names. The Descriptor property then returns that one cached instance, so every
 * caller shares the same descriptor object.
 */
using System;
using Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace DotNetBrowser.Dom.Internal.Rpc {

  /// <summary>Holder for reflection information generated from InputElement.proto</summary>
  internal static partial class InputElementReflection {

    #region Descriptor
    /// <summary>File descriptor for InputElement.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first triggers the static constructor, so callers never see the
      // field before it has been assigned. If that constructor throws, the runtime raises a
      // TypeInitializationException on this and every later access to the class.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, at the end of the static constructor. The runtime runs a type
    /// initializer a single time and holds back other threads until it finishes, so there is no
    /// lock and the field needs no volatile marker.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first access to any static member of this class. Building the dependency
    /// array reads the three other Descriptor properties, which in turn run their own type
    /// initializers first. That ordering guarantees the imported descriptors exist before this
    /// file's descriptor links against them.
    /// </summary>
    static InputElementReflection() {
      // The pieces are concatenated with no separator, so each chunk must stay byte-exact;
      // Convert.FromBase64String throws FormatException on any malformed character or length. The
      // decoded bytes are a serialized FileDescriptorProto that the protobuf library parses in the
      // next step.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdkb20vaW5wdXRfZWxlbWVudC5wcm90bxIHcnBjLmRvbRoVcnBjL2lkZW50",
            "aWZpZXJzLnByb3RvGh5nb29nbGUvcHJvdG9idWYvd3JhcHBlcnMucHJvdG8a",
            "G2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90byJJChFJc0NoZWNrYm94UmVx",
            "dWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgC",
            "IAEoCzIHLk5vZGVJZCJMChRJc1JhZGlvQnV0dG9uUmVxdWVzdBIaCghmcmFt",
            "ZV9pZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJ",
            "ZCJLChNJc0VtYWlsRmllbGRSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMggu",
            "RnJhbWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIk4KFklzUGFzc3dv",
            "cmRGaWVsZFJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgK",
            "B25vZGVfaWQYAiABKAsyBy5Ob2RlSWQiSgoSSXNUZXh0RmllbGRSZXF1ZXN0",
            "EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIgASgL",
            "MgcuTm9kZUlkIkUKDUlzRmlsZVJlcXVlc3QSGgoIZnJhbWVfaWQYASABKAsy",
            "CC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQiTQoVSXNNdWx0",
            "aXBsZUZpbGVSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIY",
            "Cgdub2RlX2lkGAIgASgLMgcuTm9kZUlkIkgKEElzQ2hlY2tlZFJlcXVlc3QS",
            "GgoIZnJhbWVfaWQYASABKAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsy",
            "By5Ob2RlSWQibwoRU2V0Q2hlY2tlZFJlcXVlc3QSGgoIZnJhbWVfaWQYASAB",
            "KAsyCC5GcmFtZUlkEhgKB25vZGVfaWQYAiABKAsyBy5Ob2RlSWQSDwoHY2hl",
            "Y2tlZBgDIAEoCBITCgtzZW5kX2V2ZW50cxgEIAEoCCJFCg1Jc1RleHRSZXF1",
            "ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lkGAIg",
            "ASgLMgcuTm9kZUlkIiIKDEZpbGVQYXRoTGlzdBISCgpmaWxlc19wYXRoGAEg",
            "AygJInUKDlNldEZpbGVSZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJh",
            "bWVJZBIYCgdub2RlX2lkGAIgASgLMgcuTm9kZUlkEi0KDmZpbGVfcGF0aF9s",
            "aXN0GAMgASgLMhUucnBjLmRvbS5GaWxlUGF0aExpc3QiRwoPR2V0RmlsZXNS",
            "ZXF1ZXN0EhoKCGZyYW1lX2lkGAEgASgLMgguRnJhbWVJZBIYCgdub2RlX2lk",
            "GAIgASgLMgcuTm9kZUlkMssGCgxJbnB1dEVsZW1lbnQSRAoKSXNDaGVja2Jv",
            "eBIaLnJwYy5kb20uSXNDaGVja2JveFJlcXVlc3QaGi5nb29nbGUucHJvdG9i",
            "dWYuQm9vbFZhbHVlEkoKDUlzUmFkaW9CdXR0b24SHS5ycGMuZG9tLklzUmFk",
            "aW9CdXR0b25SZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1ZRJI",
            "CgxJc0VtYWlsRmllbGQSHC5ycGMuZG9tLklzRW1haWxGaWVsZFJlcXVlc3Qa",
            "Gi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEk4KD0lzUGFzc3dvcmRGaWVs",
            "ZBIfLnJwYy5kb20uSXNQYXNzd29yZEZpZWxkUmVxdWVzdBoaLmdvb2dsZS5w",
            "cm90b2J1Zi5Cb29sVmFsdWUSRgoLSXNUZXh0RmllbGQSGy5ycGMuZG9tLklz",
            "VGV4dEZpZWxkUmVxdWVzdBoaLmdvb2dsZS5wcm90b2J1Zi5Cb29sVmFsdWUS",
            "PAoGSXNGaWxlEhYucnBjLmRvbS5Jc0ZpbGVSZXF1ZXN0GhouZ29vZ2xlLnBy",
            "b3RvYnVmLkJvb2xWYWx1ZRJMCg5Jc011bHRpcGxlRmlsZRIeLnJwYy5kb20u",
            "SXNNdWx0aXBsZUZpbGVSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xW",
            "YWx1ZRJCCglJc0NoZWNrZWQSGS5ycGMuZG9tLklzQ2hlY2tlZFJlcXVlc3Qa",
            "Gi5nb29nbGUucHJvdG9idWYuQm9vbFZhbHVlEkAKClNldENoZWNrZWQSGi5y",
            "cGMuZG9tLlNldENoZWNrZWRSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVt",
            "cHR5EjwKBklzVGV4dBIWLnJwYy5kb20uSXNUZXh0UmVxdWVzdBoaLmdvb2ds",
            "ZS5wcm90b2J1Zi5Cb29sVmFsdWUSOgoHU2V0RmlsZRIXLnJwYy5kb20uU2V0",
            "RmlsZVJlcXVlc3QaFi5nb29nbGUucHJvdG9idWYuRW1wdHkSOwoIR2V0Rmls",
            "ZXMSGC5ycGMuZG9tLkdldEZpbGVzUmVxdWVzdBoVLnJwYy5kb20uRmlsZVBh",
            "dGhMaXN0Qn0KJmNvbS50ZWFtZGV2Lmp4YnJvd3Nlci5kb20uaW50ZXJuYWwu",
            "cnBjQhFJbnB1dEVsZW1lbnRQcm90b6oCHkRvdE5ldEJyb3dzZXIuRG9tLklu",
            "dGVybmFsLlJwY5IDCQgCwj4EEAMYAJLkGhFJbnB1dEVsZW1lbnRQcm90b2II",
            "ZWRpdGlvbnNw6Qd6Imdvb2dsZS9wcm90b2J1Zi9jcHBfZmVhdHVyZXMucHJv",
            "dG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // The dependency array must match the imports listed inside the bytes, or building the
      // descriptor fails. The outer GeneratedClrTypeInfo has null enums and extensions, and its 13
      // entries must follow the message order in the bytes. In each entry, the property-name array
      // lines up with the field order and the four trailing nulls mean no oneofs, nested enums,
      // extensions or nested messages. For example, SetCheckedRequest maps four fields (FrameId,
      // NodeId, Checked, SendEvents), FilePathList maps one, SetFileRequest maps three, and the
      // other ten map only FrameId and NodeId.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsCheckboxRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsCheckboxRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsRadioButtonRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsRadioButtonRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsEmailFieldRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsEmailFieldRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsPasswordFieldRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsPasswordFieldRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsTextFieldRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsTextFieldRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsFileRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsFileRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleFileRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleFileRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsCheckedRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsCheckedRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetCheckedRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetCheckedRequest.Parser, new[]{ "FrameId", "NodeId", "Checked", "SendEvents" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsTextRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsTextRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.FilePathList), global::DotNetBrowser.Dom.Internal.Rpc.FilePathList.Parser, new[]{ "FilesPath" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetFileRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetFileRequest.Parser, new[]{ "FrameId", "NodeId", "FilePathList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetFilesRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetFilesRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
