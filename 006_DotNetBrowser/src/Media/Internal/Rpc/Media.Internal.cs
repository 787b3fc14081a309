/*
 * Defines the contracts for muting and querying audio, choosing media devices, and the MediaType
 * enum. Each Commands interface extends IRpcService and holds Task-returning requests plus
 * IRpcEvent or IRpcCallback properties. IMediaDeviceManagerCallbacks declares the handler that
 * answers the OnSelectMediaDevice callback with the same Request and Response types.
 */
#region Designer generated code
#pragma warning disable 0105, 0219, 0414, 0168, 1591
namespace DotNetBrowser.Media.Internal.Rpc {
    /// <summary>
    /// Every audio request names its target only by BrowserId. Mute and Unmute return Empty, while
    /// IsMuted and IsPlaying return the flag in a BoolValue wrapper's Value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IAudioCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Mute(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Unmute(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsMuted(DotNetBrowser.Internal.Rpc.BrowserId request);
        global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsPlaying(DotNetBrowser.Internal.Rpc.BrowserId request);
        /// <summary>
        /// Start and stop of playback are two separate event streams, so a listener that tracks
        /// whether audio is playing must subscribe to both.
        /// </summary>
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Media.Internal.Rpc.AudioStartedPlaying> WhenAudioStartedPlaying { get; }
        DotNetBrowser.Internals.Ipc.Streams.IRpcEvent<global::DotNetBrowser.Media.Internal.Rpc.AudioStoppedPlaying> WhenAudioStoppedPlaying { get; }
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaDeviceManagerCallbacks {
        global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Response OnSelectMediaDevice(global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Request request);
    }
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IMediaDeviceManagerCommands: DotNetBrowser.Internals.Ipc.IRpcService {
        global::System.Threading.Tasks.Task<global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceList> GetDevices(global::DotNetBrowser.Media.Internal.Rpc.MediaDeviceTypeValue request);
        /// <summary>
        /// Unlike the audio members, this callback takes EngineId as its first type argument, not
        /// BrowserId.
        /// </summary>
        DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.EngineId, global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Request, global::DotNetBrowser.Media.Internal.Rpc.SelectMediaDevice.Types.Response> OnSelectMediaDevice { get; }
    }
    /// <summary>
    /// The numbers are the protobuf wire values and OriginalName keeps the schema spellings. Zero
    /// is the proto3 default, so an unset field reads back as Unspecified.
    /// </summary>
    internal enum MediaType {
        [global::Google.Protobuf.Reflection.OriginalName("MEDIA_TYPE_UNSPECIFIED")] Unspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("NONE")] None = 1,
        [global::Google.Protobuf.Reflection.OriginalName("IMAGE")] Image = 2,
        [global::Google.Protobuf.Reflection.OriginalName("VIDEO")] Video = 3,
        [global::Google.Protobuf.Reflection.OriginalName("AUDIO")] Audio = 4,
        [global::Google.Protobuf.Reflection.OriginalName("CANVAS")] Canvas = 5,
        [global::Google.Protobuf.Reflection.OriginalName("FILE")] File = 6,
        [global::Google.Protobuf.Reflection.OriginalName("PLUGIN")] Plugin = 7,
    }
    #endregion Designer generated code
}
