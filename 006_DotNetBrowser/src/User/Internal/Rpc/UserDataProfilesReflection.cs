/*
 * Builds the protobuf file descriptor for the user data profile messages and links each described
 * message to its C# class and parser. The static constructor decodes an embedded base64 byte array
 * and passes it to FileDescriptor.FromGeneratedCode, along with the descriptors of the files it
 * imports and a table of CLR type info. The Descriptor property exposes the result to message
 * classes and reflection-based protobuf code. Reading Descriptor triggers the static constructor,
 * so the descriptor is built once, before its first use.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.User.Internal.Rpc {

  /// <summary>Holder for reflection information generated from user/user_data_profiles.proto</summary>
  internal static class UserDataProfilesReflection {
    #region Descriptor
    /// <summary>File descriptor for user/user_data_profiles.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access runs the static constructor first, so this returns a fully built descriptor. If
      // construction threw, every access raises TypeInitializationException instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, only by the static constructor, and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, blocking other threads that touch the
    /// class until it finishes. Every message class in this namespace that reaches its descriptor
    /// depends on this work having succeeded.
    /// </summary>
    static UserDataProfilesReflection() {
      // The chunks are joined into a single base64 text and decoded into the serialized descriptor
      // bytes. A malformed chunk makes FromBase64String throw FormatException, which surfaces as a
      // TypeInitializationException on first use.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch11c2VyL3VzZXJfZGF0YV9wcm9maWxlcy5wcm90bxIDcnBjGhVycGMvaWRl",
            "bnRpZmllcnMucHJvdG8aG2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoe",
            "Z29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJzLnByb3RvIrcBCg9Vc2VyRGF0YVBy",
            "b2ZpbGUSDAoEZ3VpZBgBIAEoCRIRCglmdWxsX25hbWUYAiABKAkSDQoFZW1h",
            "aWwYAyABKAkSDwoHY29tcGFueRgEIAEoCRIUCgxwaG9uZV9udW1iZXIYBSAB",
            "KAkSHQoHYWRkcmVzcxgGIAEoCzIMLnJwYy5BZGRyZXNzOi7y4hoqY29tLnRl",
            "YW1kZXYuanhicm93c2VyLnVzZXIuVXNlckRhdGFQcm9maWxlImUKEkFkZFVz",
            "ZXJEYXRhUHJvZmlsZRIeCgpwcm9maWxlX2lkGAEgASgLMgouUHJvZmlsZUlk",
            "Ei8KEXVzZXJfZGF0YV9wcm9maWxlGAIgASgLMhQucnBjLlVzZXJEYXRhUHJv",
            "ZmlsZSKqAQoHQWRkcmVzcxIWCg5zdHJlZXRfYWRkcmVzcxgBIAEoCRIMCgRj",
            "aXR5GAIgASgJEhoKEmRlcGVuZGVudF9sb2NhbGl0eRgDIAEoCRINCgVzdGF0",
            "ZRgEIAEoCRIQCgh6aXBfY29kZRgFIAEoCRIUCgxjb3VudHJ5X2NvZGUYBiAB",
            "KAk6JvLiGiJjb20udGVhbWRldi5qeGJyb3dzZXIudXNlci5BZGRyZXNzIjsK",
            "E1VzZXJEYXRhUHJvZmlsZUxpc3QSJAoGcmVjb3JkGAEgAygLMhQucnBjLlVz",
            "ZXJEYXRhUHJvZmlsZSJMChxSZW1vdmVVc2VyRGF0YVByb2ZpbGVSZXF1ZXN0",
            "Eh4KCnByb2ZpbGVfaWQYASABKAsyCi5Qcm9maWxlSWQSDAoEZ3VpZBgCIAEo",
            "CSKwAwoTU2F2ZVVzZXJEYXRhUHJvZmlsZRIaCgZ0YXJnZXQYASABKAsyCi5C",
            "cm93c2VySWQSEwoJc3Vic2NyaWJlGAIgASgISAASMwoHcmVxdWVzdBgDIAEo",
            "CzIgLnJwYy5TYXZlVXNlckRhdGFQcm9maWxlLlJlcXVlc3RIABI1CghyZXNw",
            "b25zZRgEIAEoCzIhLnJwYy5TYXZlVXNlckRhdGFQcm9maWxlLlJlc3BvbnNl",
            "SAAaiQEKB1JlcXVlc3QSLwoRdXNlcl9kYXRhX3Byb2ZpbGUYASABKAsyFC5y",
            "cGMuVXNlckRhdGFQcm9maWxlOk3y4hpJY29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmJyb3dzZXIuY2FsbGJhY2suU2F2ZVVzZXJEYXRhUHJvZmlsZUNhbGxiYWNr",
            "LlBhcmFtcxpnCghSZXNwb25zZRImCgRzYXZlGAEgASgLMhYuZ29vZ2xlLnBy",
            "b3RvYnVmLkVtcHR5SAASKQoHZGVjbGluZRgCIAEoCzIWLmdvb2dsZS5wcm90",
            "b2J1Zi5FbXB0eUgAQggKBmFjdGlvbkIHCgVzdGFnZSL0AwoVVXBkYXRlVXNl",
            "ckRhdGFQcm9maWxlEhoKBnRhcmdldBgBIAEoCzIKLkJyb3dzZXJJZBITCglz",
            "dWJzY3JpYmUYAiABKAhIABI1CgdyZXF1ZXN0GAMgASgLMiIucnBjLlVwZGF0",
            "ZVVzZXJEYXRhUHJvZmlsZS5SZXF1ZXN0SAASNwoIcmVzcG9uc2UYBCABKAsy",
            "Iy5ycGMuVXBkYXRlVXNlckRhdGFQcm9maWxlLlJlc3BvbnNlSAAaxQEKB1Jl",
            "cXVlc3QSLwoRdXNlcl9kYXRhX3Byb2ZpbGUYASABKAsyFC5ycGMuVXNlckRh",
            "dGFQcm9maWxlEjgKGm9yaWdpbmFsX3VzZXJfZGF0YV9wcm9maWxlGAIgASgL",
            "MhQucnBjLlVzZXJEYXRhUHJvZmlsZTpP8uIaS2NvbS50ZWFtZGV2Lmp4YnJv",
            "d3Nlci5icm93c2VyLmNhbGxiYWNrLlVwZGF0ZVVzZXJEYXRhUHJvZmlsZUNh",
            "bGxiYWNrLlBhcmFtcxppCghSZXNwb25zZRIoCgZ1cGRhdGUYASABKAsyFi5n",
            "b29nbGUucHJvdG9idWYuRW1wdHlIABIpCgdkZWNsaW5lGAIgASgLMhYuZ29v",
            "Z2xlLnByb3RvYnVmLkVtcHR5SABCCAoGYWN0aW9uQgcKBXN0YWdlMogCChBV",
            "c2VyRGF0YVByb2ZpbGVzEkMKCkFkZFByb2ZpbGUSFy5ycGMuQWRkVXNlckRh",
            "dGFQcm9maWxlGhwuZ29vZ2xlLnByb3RvYnVmLlN0cmluZ1ZhbHVlEjYKDkdl",
            "dEFsbFByb2ZpbGVzEgouUHJvZmlsZUlkGhgucnBjLlVzZXJEYXRhUHJvZmls",
            "ZUxpc3QSSgoNUmVtb3ZlUHJvZmlsZRIhLnJwYy5SZW1vdmVVc2VyRGF0YVBy",
            "b2ZpbGVSZXF1ZXN0GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5EisKBUNsZWFy",
            "EgouUHJvZmlsZUlkGhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5QncKJ2NvbS50",
            "ZWFtZGV2Lmp4YnJvd3Nlci51c2VyLmludGVybmFsLnJwY0INVXNlckRhdGFQ",
            "cm90b6oCH0RvdE5ldEJyb3dzZXIuVXNlci5JbnRlcm5hbC5ScGOSAwkIAsI+",
            "BBADGACS5BoNVXNlckRhdGFQcm90b2IIZWRpdGlvbnNw6Qd6Imdvb2dsZS9w",
            "cm90b2J1Zi9jcHBfZmVhdHVyZXMucHJvdG96EXJwYy9vcHRpb25zLnByb3Rv"));
      // FromGeneratedCode parses the bytes and resolves the imported types through the dependency
      // descriptors passed here. Reading each dependency's Descriptor property runs that class's
      // own static constructor first, so the imports are built before this file. In the outer
      // GeneratedClrTypeInfo, the two nulls mean no file-level enums and no extensions are
      // registered. The message entries are matched to the descriptor's messages by position, and
      // each entry's property names are matched to that message's fields by position. Reordering
      // either array would therefore bind fields to the wrong properties. SaveUserDataProfile and
      // UpdateUserDataProfile each declare a oneof named Stage and nested Request and Response
      // types. Each nested Response declares its own oneof named Action.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.UserDataProfile), global::DotNetBrowser.User.Internal.Rpc.UserDataProfile.Parser, new[]{ "Guid", "FullName", "Email", "Company", "PhoneNumber", "Address" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.AddUserDataProfile), global::DotNetBrowser.User.Internal.Rpc.AddUserDataProfile.Parser, new[]{ "ProfileId", "UserDataProfile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.Address), global::DotNetBrowser.User.Internal.Rpc.Address.Parser, new[]{ "StreetAddress", "City", "DependentLocality", "State", "ZipCode", "CountryCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.UserDataProfileList), global::DotNetBrowser.User.Internal.Rpc.UserDataProfileList.Parser, new[]{ "Record" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.RemoveUserDataProfileRequest), global::DotNetBrowser.User.Internal.Rpc.RemoveUserDataProfileRequest.Parser, new[]{ "ProfileId", "Guid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile), global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request), global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Request.Parser, new[]{ "UserDataProfile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response), global::DotNetBrowser.User.Internal.Rpc.SaveUserDataProfile.Types.Response.Parser, new[]{ "Save", "Decline" }, new[]{ "Action" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile), global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request), global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Request.Parser, new[]{ "UserDataProfile", "OriginalUserDataProfile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response), global::DotNetBrowser.User.Internal.Rpc.UpdateUserDataProfile.Types.Response.Parser, new[]{ "Update", "Decline" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
