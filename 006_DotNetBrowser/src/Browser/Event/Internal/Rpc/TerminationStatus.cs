#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;

namespace DotNetBrowser.Browser.Event.Internal.Rpc
{
    #region Enums

    /// <summary>Indicates how the browser process was terminated.</summary>
    internal enum TerminationStatus
    {
      /// <summary>
      /// Zero is the protobuf default, so a message that never set this field reads back as
      /// Unspecified and not as a real status.
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("TERMINATION_STATUS_UNSPECIFIED")] Unspecified = 0,
      /// <summary>The renderer process terminated cleanly</summary>
      [global::Google.Protobuf.Reflection.OriginalName("NORMAL_TERMINATION")] NormalTermination = 1,
      /// <summary>
      /// The renderer process terminated with a nonzero exit status
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("ABNORMAL_TERMINATION")] AbnormalTermination = 2,
      /// <summary>The renderer process was killed externally</summary>
      [global::Google.Protobuf.Reflection.OriginalName("PROCESS_WAS_KILLED")] ProcessWasKilled = 3,
      /// <summary>
      /// The renderer process crashed due to a segmentation fault or similar
      /// error
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("PROCESS_CRASHED")] ProcessCrashed = 4,
      /// <summary>
      /// The browser is still running. Note: happens when
      /// WebPreferences::disable_hang_monitor is set to skip unresponsive
      /// update checks.
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("STILL_RUNNING")] StillRunning = 5,
      /// <summary>The browser failed to be launched</summary>
      [global::Google.Protobuf.Reflection.OriginalName("LAUNCH_FAILED")] LaunchFailed = 6,
      /// <summary>
      /// Some OOM situation - platform-specific implementation of OOM is being used
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("OOM")] Oom = 7,
    }
    #endregion

}

#endregion Designer generated code
