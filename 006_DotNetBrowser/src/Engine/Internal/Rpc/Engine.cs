#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf.Reflection;
using pb2 = global::Google.Protobuf.WellKnownTypes;
using pbri = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace DotNetBrowser.Engine.Internal.Rpc
{
#region IEngine

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IEngineCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    /// <summary>
    /// Close and Crash reply with the protobuf Empty type, so awaiting them shows only whether the
    /// call completed or faulted.
    /// </summary>
    global::System.Threading.Tasks.Task<pb2::Empty> Close(global::DotNetBrowser.Internal.Rpc.EngineId request);
    global::System.Threading.Tasks.Task<pb2::Empty> Crash(pb2::Empty request);
    global::System.Threading.Tasks.Task<pb2::Empty> SetUserAgentMetadata(global::DotNetBrowser.Engine.Internal.Rpc.EngineUserAgentMetadataRequest request);
  }

  /// <summary>
  /// Reply values for activation. Unspecified = 0 is the protobuf default, so a reply whose field
  /// was never set reads as Unspecified rather than as a real status.
  /// </summary>
  internal enum WidevineActivationStatus {
    [pbri::OriginalName("WIDEVINE_ACTIVATION_STATUS_UNSPECIFIED")] Unspecified = 0,
    [pbri::OriginalName("ACTIVATED")] Activated = 1,
    [pbri::OriginalName("RESTART_REQUIRED")] RestartRequired = 2,
    [pbri::OriginalName("ACTIVATION_FAILED")] ActivationFailed = 3,
    [pbri::OriginalName("NOT_SUPPORTED")] NotSupported = 4,
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IWidevineCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Engine.Internal.Rpc.WidevineActivationStatusValue> Activate(global::DotNetBrowser.Internal.Rpc.EngineId request);
    /// <summary>
    /// The answer comes wrapped in BoolValue, whose Value is false when the field is unset.
    /// </summary>
    global::System.Threading.Tasks.Task<pb2::BoolValue> IsActivated(global::DotNetBrowser.Internal.Rpc.EngineId request);
  }

  /// <summary>
  /// Each named value is a distinct single bit (1, 2, 4 … 16384, fifteen in all), so several can be
  /// OR-ed into one number. For example, H264 | Aac gives 1 + 64 = 65, and all fifteen together
  /// give 32767. Unspecified = 0 means no bit is set.
  /// </summary>
  internal enum ProprietaryFeature {
    [pbri::OriginalName("PROPRIETARY_FEATURE_UNSPECIFIED")] Unspecified = 0,
    [pbri::OriginalName("H_264")] H264 = 1,
    [pbri::OriginalName("VC1")] Vc1 = 2,
    [pbri::OriginalName("MPEG2")] Mpeg2 = 4,
    [pbri::OriginalName("MPEG4")] Mpeg4 = 8,
    [pbri::OriginalName("HEVC")] Hevc = 16,
    [pbri::OriginalName("DOLBY_VISION")] DolbyVision = 32,
    [pbri::OriginalName("AAC")] Aac = 64,
    [pbri::OriginalName("WIDEVINE")] Widevine = 128,
    [pbri::OriginalName("AC3")] Ac3 = 256,
    [pbri::OriginalName("EAC3")] Eac3 = 512,
    [pbri::OriginalName("AMR_NB")] AmrNb = 1024,
    [pbri::OriginalName("AMR_WB")] AmrWb = 2048,
    [pbri::OriginalName("GSM_MS")] GsmMs = 4096,
    [pbri::OriginalName("ALAC")] Alac = 8192,
    [pbri::OriginalName("MPEG_H_AUDIO")] MpegHAudio = 16384,
  }

  internal enum RenderingMode {
    [pbri::OriginalName("RENDERING_MODE_UNSPECIFIED")] Unspecified = 0,
    [pbri::OriginalName("HARDWARE_ACCELERATED")] HardwareAccelerated = 1,
    [pbri::OriginalName("OFF_SCREEN")] OffScreen = 2,
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface IEngineFactoryCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Engine.Internal.Rpc.ApplyLicenseResponse> ApplyLicense(global::DotNetBrowser.Internal.Licensing.Rpc.License request);
    /// <summary>
    /// Takes no input and returns the EngineId type that the per-engine commands in this file
    /// accept.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Internal.Rpc.EngineId> CreateEngine(pb2::Empty request);
    global::System.Threading.Tasks.Task<pb2::Empty> Exit(pb2::Empty request);
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ITaskManagerCommands : DotNetBrowser.Internals.Ipc.IRpcService
  {
    global::System.Threading.Tasks.Task<pb2::Empty> Show(global::DotNetBrowser.Internal.Rpc.EngineId request);
    global::System.Threading.Tasks.Task<pb2::Empty> Hide(global::DotNetBrowser.Internal.Rpc.EngineId request);
  }

#endregion
}
#endregion
