/*
 * Lists the async password store operations over RPC, which add a record, read all records or only
 * the saved records of a profile, remove one record, and clear a profile's data.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Passwords.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IPasswordStoreCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Completes with a StringValue wrapper rather than a bare string, so the result is read from
    /// its Value property.
    /// </summary>
    global::System.Threading.Tasks.Task<pb::WellKnownTypes.StringValue> AddPassword(AddPasswordRequest request);

    /// <summary>
    /// GetAllPasswords and GetSavedPasswords take the same ProfileId and return the same list type;
    /// the service decides which records each one includes.
    /// </summary>
    global::System.Threading.Tasks.Task<PasswordRecordList> GetAllPasswords(global::DotNetBrowser.Internal.Rpc.ProfileId request);

    global::System.Threading.Tasks.Task<PasswordRecordList> GetSavedPasswords(global::DotNetBrowser.Internal.Rpc.ProfileId request);

    global::System.Threading.Tasks.Task<pb::WellKnownTypes.Empty> Remove(RemovePasswordRequest request);

    global::System.Threading.Tasks.Task<pb::WellKnownTypes.Empty> Clear(global::DotNetBrowser.Profile.Internal.Rpc.ClearProfileDataRequest request);
  }

}

#endregion Designer generated code
