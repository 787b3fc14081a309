/*
 * Names the features a page can ask permission for, numbered from 1 with Unknown first, so a
 * default 0 matches none.
 */
namespace DotNetBrowser.Permissions
{
    public enum PermissionType
    {
        Unknown = 1,
        /// <summary>
        /// MidiSysex is 2, Notifications 3 and so on; because these values are implicit, inserting
        /// a member mid-list shifts every later value.
        /// </summary>
        MidiSysex,
        Notifications,
        Geolocation,
        ProtectedMediaIdentifier,
        Midi,
        PersistentStorage,
        AudioCapture,
        VideoCapture,
        BackgroundSync,
        Sensors,
        PaymentHandler,
        BackgroundFetch,
        IdleDetection,
        PeriodicBackgroundSync,
        WakeLockScreen,
        WakeLockSystem,
        ClipboardReadWrite,
        ClipboardSanitizedWrite,
        Vr,
        StorageAccessGrant,
        CameraPanTiltZoom,
        WindowManagement,
        LocalFonts,
        DisplayCapture,
        TopLevelStorageAccess,
        CapturedSurfaceControl,
        SpeakerSelection,
        KeyboardLock,
        PointerLock,
        AutomaticFullscreen,
        HandTracking,
        LocalNetworkAccess,
        LocalNetwork,
        LoopbackNetwork,
        GeolocationApproximate
    }
}
