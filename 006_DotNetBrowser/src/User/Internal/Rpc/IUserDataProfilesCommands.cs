/*
 * Lists the requests that can be sent to the user data profiles service; each returns a task that
 * completes with the reply message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace DotNetBrowser.User.Internal.Rpc {

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IUserDataProfilesCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// The reply carries a single string.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> AddProfile(global::DotNetBrowser.User.Internal.Rpc.AddUserDataProfile request);
    /// <summary>
    /// Keyed by a bare profile id, like Clear, rather than by a request message.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.User.Internal.Rpc.UserDataProfileList> GetAllProfiles(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemoveProfile(global::DotNetBrowser.User.Internal.Rpc.RemoveUserDataProfileRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

}

#endregion Designer generated code
