/*
 * Declares the RPC contract for clearing one profile's HTTP auth cache; the single Clear call
 * takes the profile ID and returns no data, only completion.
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
  /// Being an IRpcService, each member maps to a remote call whose Task the caller awaits.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IHttpAuthCacheCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Clears the NTLM + Basic HTTP auth cache.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
