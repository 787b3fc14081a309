/*
 * Awaitable password-store calls on one IRpcService: adding a record, reading records for a
 * profile, removing one and clearing profile data. Each method sends a single protobuf request and
 * completes with a single message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IPasswordStoreCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Completes with a StringValue wrapper rather than Empty, so adding a record yields one
    /// string.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> AddPassword(global::DotNetBrowser.Passwords.Internal.Rpc.AddPasswordRequest request);
    /// <summary>
    /// Takes the same ProfileId and returns the same list type as GetSavedPasswords, but the two
    /// are separate remote calls.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Passwords.Internal.Rpc.PasswordRecordList> GetAllPasswords(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Passwords.Internal.Rpc.PasswordRecordList> GetSavedPasswords(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Remove(global::DotNetBrowser.Passwords.Internal.Rpc.RemovePasswordRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest request);
  }
}

#endregion Designer generated code
