using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Media.Internal.Rpc {
  [System.Diagnostics.DebuggerNonUserCode]
  [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
  internal class AudioCallbacks : IAudioCallbacks, IRpcCallbacksStub<IAudioCommands, IAudioCallbacks> {
    public IAudioCallbacks Implementation { get; set; }

    public void Bind(IAudioCommands commands) {
      commands.WhenAudioStartedPlaying.Handler = WhenAudioStartedPlaying;
      commands.WhenAudioStoppedPlaying.Handler = WhenAudioStoppedPlaying;
      commands.WhenAudioDataCaptured.Handler = WhenAudioDataCaptured;
      commands.WhenAudioCaptureFailed.Handler = WhenAudioCaptureFailed;
    }

    public void WhenAudioStartedPlaying(AudioStartedPlaying request) {
      Implementation?.WhenAudioStartedPlaying(request);
    }

    public void WhenAudioStoppedPlaying(AudioStoppedPlaying request) {
      Implementation?.WhenAudioStoppedPlaying(request);
    }

    public void WhenAudioDataCaptured(AudioDataCaptured request) {
      Implementation?.WhenAudioDataCaptured(request);
    }

    public void WhenAudioCaptureFailed(AudioCaptureFailed request) {
      Implementation?.WhenAudioCaptureFailed(request);
    }
  }
}
