/*
 * Lists, creates and deletes profiles. GetProfiles and GetDefaultProfile need no input and take
 * Empty. CreateProfile turns ProfileOptions into a ProfileId, the same id type the per-profile
 * services take as their request, and DeleteProfile takes that id back and returns Empty.
 */
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Profile.Internal.Rpc
{

  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IProfileManagerCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Profile.Internal.Rpc.ProfileList> GetProfiles(global::Google.Protobuf.WellKnownTypes.Empty request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.ProfileId> GetDefaultProfile(global::Google.Protobuf.WellKnownTypes.Empty request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.ProfileId> CreateProfile(global::DotNetBrowser.Profile.Internal.Rpc.ProfileOptions request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> DeleteProfile(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }
}
