/*
 * Declares the RPC contract for a profile's HTTP cache. Clear takes a ClearProfileDataRequest
 * rather than a bare profile ID, while Size takes only the ID and yields the size wrapped in an
 * Int64Value.
 */
#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Cache.Internal.Rpc {
  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Each member returns a Task, so callers await the remote reply before using its result.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IHttpCacheCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Clears the cache.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest request);
    /// <summary>
    /// Computes the current cache size.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Int64Value> Size(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
