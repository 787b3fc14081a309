/*
 * Receives audio notifications: one void method for when playing starts and one for when it stops,
 * each given its protobuf message.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

namespace DotNetBrowser.Media.Internal.Rpc {
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal interface IAudioCallbacks {
    void WhenAudioStartedPlaying(global::DotNetBrowser.Media.Internal.Rpc.AudioStartedPlaying request);
    void WhenAudioStoppedPlaying(global::DotNetBrowser.Media.Internal.Rpc.AudioStoppedPlaying request);
  }
}
#endregion
