/*
 * Exposes the protobuf file descriptor for the display schema, which is bound to the Display class
 * with a single ScaleFactor property. The static constructor decodes embedded Base64 data once and
 * builds the descriptor from it. The Descriptor getter then returns that stored value.
 */
using System;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Os.Internal.Rpc {
  /// <summary>Holder for reflection information generated from os/display.proto</summary>
  internal static class DisplayReflection {

    #region Descriptor
    /// <summary>File descriptor for os/display.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read, so the getter never returns an unset field.
    /// </summary>
    static DisplayReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChBvcy9kaXNwbGF5LnByb3RvEgZycGMub3MiRQoHRGlzcGxheRIUCgxzY2Fs",
            "ZV9mYWN0b3IYASABKAI6JPLiGiBjb20udGVhbWRldi5qeGJyb3dzZXIub3Mu",
            "RGlzcGxheUJxCiVjb20udGVhbWRldi5qeGJyb3dzZXIub3MuaW50ZXJuYWwu",
            "cnBjQgxEaXNwbGF5UHJvdG+qAh1Eb3ROZXRCcm93c2VyLk9zLkludGVybmFs",
            "LlJwY5IDCQgCwj4EEAMYAJLkGgxEaXNwbGF5UHJvdG9iCGVkaXRpb25zcOkH",
            "eiJnb29nbGUvcHJvdG9idWYvY3BwX2ZlYXR1cmVzLnByb3RvehFycGMvb3B0",
            "aW9ucy5wcm90bw=="));
      // The empty dependency array means this schema is linked without any other descriptor. The
      // Display type and its parser are bound to the schema's message by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Os.Internal.Rpc.Display), global::DotNetBrowser.Os.Internal.Rpc.Display.Parser, new[]{ "ScaleFactor" }, null, null, null, null)
          }));
    }
    #endregion
  }
}
