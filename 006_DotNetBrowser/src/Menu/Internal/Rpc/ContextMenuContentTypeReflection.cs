/*
 * Builds and caches the protobuf file descriptor for the ContextMenuContentType enum in the Rpc
 * namespace. The static constructor joins base64 chunks into bytes and passes them to
 * FileDescriptor.FromGeneratedCode with an empty dependency list. It also binds the single enum
 * type to the descriptor and stores the result in a private field, which the public Descriptor
 * property then returns unchanged.
 */
#pragma warning disable 1591, 0612, 3021


#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Menu.Internal.Rpc {

  /// <summary>Holder for reflection information generated from menu/context_menu_content_type.proto</summary>
  internal static class ContextMenuContentTypeReflection {
    #region Descriptor
    /// <summary>File descriptor for menu/context_menu_content_type.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The C# runtime runs the static constructor before this getter's first use, so the field is
      // already set whenever it is read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ContextMenuContentTypeReflection() {
      // string.Concat only rejoins the split literal, and decoding happens once. A malformed chunk
      // raises FormatException inside the type initializer, leaving the class unusable for the
      // rest of the process.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRtZW51L2NvbnRleHRfbWVudV9jb250ZW50X3R5cGUucHJvdG8SEHJwYy5j",
            "b250ZXh0X21lbnUqmgQKFkNvbnRleHRNZW51Q29udGVudFR5cGUSKQolQ09O",
            "VEVYVF9NRU5VX0NPTlRFTlRfVFlQRV9VTlNQRUNJRklFRBAAEgoKBkNVU1RP",
            "TRABEggKBFBBR0UQAhIJCgVGUkFNRRADEggKBExJTksQBBITCg9TTUFSVF9T",
            "RUxFQ1RJT04QBRIPCgtNRURJQV9JTUFHRRAGEhgKFFNFQVJDSF9XRUJfRk9S",
            "X0lNQUdFEAcSDwoLTUVESUFfVklERU8QCBIPCgtNRURJQV9BVURJTxAJEhAK",
            "DE1FRElBX0NBTlZBUxAKEhAKDE1FRElBX1BMVUdJThALEg4KCk1FRElBX0ZJ",
            "TEUQDBIMCghFRElUQUJMRRANEggKBENPUFkQDhIVChFQQVJUSUFMX1RSQU5T",
            "TEFURRAPEhMKD1NFQVJDSF9QUk9WSURFUhAQEgkKBVBSSU5UEBESEQoNQUxM",
            "X0VYVEVOU0lPThASEhUKEUNVUlJFTlRfRVhURU5TSU9OEBMSDQoJREVWRUxP",
            "UEVSEBQSGQoVREVWVE9PTFNfVU5QQUNLRURfRVhUEBUSEQoNUFJJTlRfUFJF",
            "VklFVxAWEhkKFUVYSVNUSU5HX0xJTktfVE9fVEVYVBAYEgwKCEFVVE9GSUxM",
            "EBkaNYrjGjFjb20udGVhbWRldi5qeGJyb3dzZXIubWVudS5Db250ZXh0TWVu",
            "dUNvbnRlbnRUeXBlQpMBCidjb20udGVhbWRldi5qeGJyb3dzZXIubWVudS5p",
            "bnRlcm5hbC5ycGNCG0NvbnRleHRNZW51Q29udGVudFR5cGVQcm90b6oCH0Rv",
            "dE5ldEJyb3dzZXIuTWVudS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5Bob",
            "Q29udGV4dE1lbnVDb250ZW50VHlwZVByb3RvYghlZGl0aW9uc3DpB3oiZ29v",
            "Z2xlL3Byb3RvYnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMu",
            "cHJvdG8="));
      // The empty array means this descriptor declares no imported file descriptors. The
      // GeneratedClrTypeInfo lists ContextMenuContentType as its only enum, and both trailing
      // arguments are null.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::DotNetBrowser.Menu.Internal.Rpc.ContextMenuContentType), }, null, null));
    }
    #endregion

  }
}

#endregion Designer generated code
