using Google.Protobuf.Reflection;

namespace DotNetBrowser.Browser.Internal.Rpc;

/// <summary>
/// The type of the permission content setting.
/// </summary>
internal enum PermissionType
{
    /// <summary>
    /// The permission type is not specified.
    /// </summary>
    [OriginalName("PERMISSION_TYPE_UNSPECIFIED")]
    Unspecified = 0,

    /// <summary>
    /// The permission type is not known.
    /// </summary>
    [OriginalName("PERMISSION_TYPE_UNKNOWN")]
    Unknown = 1,

    /// <summary>
    /// The MIDI system exclusive permission
    /// </summary>
    [OriginalName("MIDI_SYSEX")]
    MidiSysex = 2,

    /// <summary>
    /// The notifications permission.
    /// </summary>
    [OriginalName("NOTIFICATIONS")]
    Notifications = 3,

    /// <summary>
    /// The geolocation permission.
    /// </summary>
    [OriginalName("GEOLOCATION")]
    Geolocation = 4,

    /// <summary>
    /// The protected media identifier permission.
    /// </summary>
    [OriginalName("PROTECTED_MEDIA_IDENTIFIER")]
    ProtectedMediaIdentifier = 5,

    /// <summary>
    /// The web MIDI.
    /// </summary>
    [OriginalName("MIDI")]
    Midi = 6,

    /// <summary>
    /// The persistent storage permission.
    /// </summary>
    [OriginalName("PERSISTENT_STORAGE")]
    PersistentStorage = 7,

    /// <summary>
    /// The audio capture permission.
    /// </summary>
    [OriginalName("AUDIO_CAPTURE")]
    AudioCapture = 8,

    /// <summary>
    /// The video capture permission.
    /// </summary>
    [OriginalName("VIDEO_CAPTURE")]
    VideoCapture = 9,

    /// <summary>
    /// The background sync permission.
    /// </summary>
    [OriginalName("BACKGROUND_SYNC")]
    BackgroundSync = 10,

    /// <summary>
    /// The sensors permission.
    /// </summary>
    [OriginalName("SENSORS")]
    Sensors = 11,

    /// <summary>
    /// The payment handler permission.
    /// </summary>
    [OriginalName("PAYMENT_HANDLER")]
    PaymentHandler = 12,

    /// <summary>
    /// The background fetch permission.
    /// </summary>
    [OriginalName("BACKGROUND_FETCH")]
    BackgroundFetch = 13,

    /// <summary>
    /// The idle detection permission.
    /// </summary>
    [OriginalName("IDLE_DETECTION")]
    IdleDetection = 14,

    /// <summary>
    /// The periodic background sync permission.
    /// </summary>
    [OriginalName("PERIODIC_BACKGROUND_SYNC")]
    PeriodicBackgroundSync = 15,

    /// <summary>
    /// The wake lock screen permission.
    /// </summary>
    [OriginalName("WAKE_LOCK_SCREEN")]
    WakeLockScreen = 16,

    /// <summary>
    /// The wake lock system permission.
    /// </summary>
    [OriginalName("WAKE_LOCK_SYSTEM")]
    WakeLockSystem = 17,

    /// <summary>
    /// The clipboard read-write permission.
    /// </summary>
    [OriginalName("CLIPBOARD_READ_WRITE")]
    ClipboardReadWrite = 18,

    /// <summary>
    /// The clipboard sanitized write permission.
    /// </summary>
    [OriginalName("CLIPBOARD_SANITIZED_WRITE")]
    ClipboardSanitizedWrite = 19,

    /// <summary>
    /// The virtual reality permission.
    /// </summary>
    [OriginalName("VR")]
    Vr = 20,

    /// <summary>
    /// The storage access grant permission.
    /// </summary>
    [OriginalName("STORAGE_ACCESS_GRANT")]
    StorageAccessGrant = 21,

    /// <summary>
    /// The camera pan-tilt-zoom permission.
    /// </summary>
    [OriginalName("CAMERA_PAN_TILT_ZOOM")]
    CameraPanTiltZoom = 22,

    /// <summary>
    /// The window management permission.
    /// </summary>
    [OriginalName("WINDOW_MANAGEMENT")]
    WindowManagement = 23,

    /// <summary>
    /// The local fonts permission.
    /// </summary>
    [OriginalName("LOCAL_FONTS")]
    LocalFonts = 24,

    /// <summary>
    /// The display capture permission.
    /// </summary>
    [OriginalName("DISPLAY_CAPTURE")]
    DisplayCapture = 25,

    /// <summary>
    /// The top level storage access permission.
    /// </summary>
    [OriginalName("TOP_LEVEL_STORAGE_ACCESS")]
    TopLevelStorageAccess = 26,

    /// <summary>
    /// The captured surface control permission.
    /// </summary>
    [OriginalName("CAPTURED_SURFACE_CONTROL")]
    CapturedSurfaceControl = 27,

    /// <summary>
    /// The speaker selection permission.
    /// </summary>
    [OriginalName("SPEAKER_SELECTION")]
    SpeakerSelection = 28,

    /// <summary>
    /// The keyboard lock permission.
    /// </summary>
    [OriginalName("KEYBOARD_LOCK")]
    KeyboardLock = 29,

    /// <summary>
    /// The pointer lock permission.
    /// </summary>
    [OriginalName("POINTER_LOCK")]
    PointerLock = 30,

    /// <summary>
    /// The automatic fullscreen permission.
    /// </summary>
    [OriginalName("AUTOMATIC_FULLSCREEN")]
    AutomaticFullscreen = 31,

    /// <summary>
    /// The hand tracking permission.
    /// </summary>
    [OriginalName("HAND_TRACKING")]
    HandTracking = 32,

    /// <summary>
    /// The local network access permission.
    /// </summary>
    [OriginalName("LOCAL_NETWORK_ACCESS")]
    LocalNetworkAccess = 33,

    /// <summary>
    /// The local network permission.
    /// </summary>
    [OriginalName("LOCAL_NETWORK")]
    LocalNetwork = 34,

    /// <summary>
    /// The loopback network permission.
    /// </summary>
    [OriginalName("LOOPBACK_NETWORK")]
    LoopbackNetwork = 35,

    /// <summary>
    /// The geolocation approximate permission.
    /// </summary>
    [OriginalName("GEOLOCATION_APPROXIMATE")]
    GeolocationApproximate = 36,
}
