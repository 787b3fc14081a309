/*
 * Wraps a native toolkit library behind managed methods for display scale queries, shared pixel
 * memory, macOS views and surfaces, the Windows on-screen keyboard, input event forwarding and
 * macOS accessibility nodes. The NativeLibrary attributes pick the binary per platform, and each
 * delegate field carries NativeFunction attributes naming the entry point and the platforms it is
 * bound for; every public method calls through one of these fields. Instances are shared per
 * library path: GetOrCreate returns the cached object and calls AddRef on it, and
 * DisposeManagedState drops it from the cache so a later call builds a new one. Windows-only
 * queries are guarded by the platform captured at construction and return fixed fallback values
 * elsewhere.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DotNetBrowser.Geometry;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Windows has three separate binaries, one per Win64, Win32 and Win value, while one macOS
    /// binary serves both Mac and ArmMac and one Linux binary serves both Linux and Arm.
    /// </summary>
    [NativeLibrary(Name = "toolkit64.dll", Platform = Platform.Win64)]
    [NativeLibrary(Name = "toolkit32.dll", Platform = Platform.Win32)]
    [NativeLibrary(Name = "toolkit_arm64.dll", Platform = Platform.Win)]

    [NativeLibrary(Name = "libtoolkit.dylib", Platform = Platform.Mac | Platform.ArmMac)]
    [NativeLibrary(Name = "libtoolkit.so", Platform = Platform.Linux | Platform.Arm)]
    internal class ToolkitLibrary : NativeLibraryBase
    {
        /// <summary>
        /// Maps the integer returned by get_process_dpi_awareness to a name; a value outside 0 to 2
        /// has no entry, so GetProcessDpiAwareness returns null for it.
        /// </summary>
        internal static readonly IReadOnlyDictionary<int, string> DpiAwareness =
            new Dictionary<int, string>
            {
                {0, "unaware"},
                {1, "system-aware"},
                {2, "per-monitor-aware"},
            };

        /// <summary>
        /// Display id handed out on non-Windows platforms, where no display query is bound; passing
        /// it back to GetDisplayScaleFactor there yields DefaultScaleFactor because that method
        /// asks the native side only on Windows.
        /// </summary>
        private const string FakeDisplayId = "FakeDisplay";
        /// <summary>
        /// Scale factor returned by GetDisplayScaleFactor on every platform that is not Windows.
        /// </summary>
        private const double DefaultScaleFactor = 1.0;
        /// <summary>
        /// One cached instance per library path, shared across threads; GetOrCreate adds to it and
        /// DisposeManagedState removes from it.
        /// </summary>
        private static readonly ConcurrentDictionary<string, ToolkitLibrary> Instances =
            new ConcurrentDictionary<string, ToolkitLibrary>();

        /// <summary>
        /// Read once when the instance is built; every Windows check in this class uses this field
        /// rather than querying the platform again.
        /// </summary>
        private readonly Platform platform = Platforms.Current;

        /// <summary>
        /// This binding and the next three are tagged only for Win32, Win64 and Win, and the
        /// wrapper methods that use them test IsWindows before calling.
        /// </summary>
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.Win)]
        private readonly GetProcessDpiAwarenessDelegate getProcessDpiAwarenessFunction;

        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.Win)]
        private readonly GetPrimaryDisplayIdDelegate getPrimaryDisplayIdFunction;

        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.Win)]
        private readonly GetDisplayIdForWindowDelegate getDisplayIdForWindowFunction;

        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.Win)]
        private readonly GetDeviceScaleFactorForDisplayDelegate getDeviceScaleFactorForDisplayFunction;

        /// <summary>
        /// Tagged for all seven platform values, as are open_memory, close_memory and
        /// find_window_owner below, so their wrappers do no platform test.
        /// </summary>
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Win)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Arm)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.ArmMac)]
        private readonly UpdatePixelsDelegate updatePixelsFunction;

        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Win)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Arm)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.ArmMac)]
        private readonly OpenMemoryDelegate openMemoryFunction;

        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Win)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Arm)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.ArmMac)]
        private readonly CloseMemoryDelegate closeMemoryFunction;

        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Win)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Arm)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.ArmMac)]
        private readonly FindWindowOwnerDelegate findWindowOwner;

        /// <summary>
        /// Releases the wide strings returned by the two display id functions; it is bound only on
        /// Windows, the only platform on which those strings are requested.
        /// </summary>
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.Win)]
        private readonly NativeStrings.FreeWideStringDelegate freeWideStringFunction;

        /// <summary>
        /// The IoSurface service bindings exist only for Mac and ArmMac; their wrappers call
        /// through ?.Invoke, so they do nothing when the field is null.
        /// </summary>
        [NativeFunction(EntryPoint = "create_io_surface_service", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "create_io_surface_service", Platform = Platform.ArmMac)]
        private readonly IoSurfaceServiceDelegate createIoSurfaceServiceFunction;

        [NativeFunction(EntryPoint = "delete_io_surface_service", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "delete_io_surface_service", Platform = Platform.ArmMac)]
        private readonly IoSurfaceServiceDelegate deleteIoSurfaceServiceFunction;


        /// <summary>
        /// The NsView bindings are tagged only for Mac and ArmMac, and their wrappers neither test
        /// the platform nor call CheckDisposed.
        /// </summary>
        [NativeFunction(EntryPoint = "create_ns_view", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "create_ns_view", Platform = Platform.ArmMac)]
        private readonly CreateNsViewDelegate createNsViewFunction;

        [NativeFunction(EntryPoint = "delete_ns_view", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "delete_ns_view", Platform = Platform.ArmMac)]
        private readonly DeleteNsViewDelegate deleteNsViewFunction;

        [NativeFunction(EntryPoint = "show_ns_view", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "show_ns_view", Platform = Platform.ArmMac)]
        private readonly ShowNsViewDelegate showNsViewFunction;

        [NativeFunction(EntryPoint = "hide_ns_view", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "hide_ns_view", Platform = Platform.ArmMac)]
        private readonly HideNsViewDelegate hideNsViewFunction;

        [NativeFunction(EntryPoint = "set_ns_view_bounds", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "set_ns_view_bounds", Platform = Platform.ArmMac)]
        private readonly SetNsViewBoundsDelegate setNsViewBoundsFunction;

        [NativeFunction(EntryPoint = "set_ns_view_layer", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "set_ns_view_layer", Platform = Platform.ArmMac)]
        private readonly SetNsViewLayerDelegate setNsViewLayerFunction;

        [NativeFunction(EntryPoint = "set_ns_view_surface", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "set_ns_view_surface", Platform = Platform.ArmMac)]
        private readonly SetNsViewSurfaceDelegate setNsViewSurfaceFunction;

        [NativeFunction(EntryPoint = "update_surface", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "update_surface", Platform = Platform.ArmMac)]
        private readonly UpdateSurfaceDelegate updateSurfaceFunction;

        /// <summary>
        /// On-screen keyboard bindings are tagged only for Windows values; their wrappers call them
        /// directly with no platform test.
        /// </summary>
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.Win)]
        private readonly ShowOnScreenKeyboardDelegate showOnScreenKeyboardFunction;

        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.Win)]
        private readonly HideOnScreenKeyboardDelegate hideOnScreenKeyboardFunction;

        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.Win)]
        private readonly RegisterOskEventHandlerDelegate registerOskEventHandlerFunction;

        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.Win)]
        private readonly UnregisterOskEventHandlerDelegate unregisterOskEventHandlerFunction;

        /// <summary>
        /// The entry point add_event_listener is bound to three fields with different signatures,
        /// one per platform family, because each platform's native listener forwards a differently
        /// shaped event; only the field tagged for the running platform is meant to be called.
        /// </summary>
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.ArmMac)]
        private readonly AddKeyboardMacListenerDelegate addKeyboardMacListenerFunction;

        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Arm)]
        private readonly AddKeyboardLinuxListenerDelegate addKeyboardLinuxListenerFunction;

        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.Win)]
        private readonly AddKeyboardWinListenerDelegate addKeyboardWinListenerFunction;

        /// <summary>
        /// Removal uses one signature on every platform, identifying the listener by window handle
        /// and the name given when it was added.
        /// </summary>
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Win32)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Win64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Win)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Linux)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Arm)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.ArmMac)]
        private readonly RemoveKeyboardListenerDelegate removeKeyboardListenerFunction;

        /// <summary>
        /// Accessibility bindings are tagged only for Mac and ArmMac.
        /// </summary>
        [NativeFunction(EntryPoint = "add_accessibility_node", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "add_accessibility_node", Platform = Platform.ArmMac)]
        private readonly AddAccessibilityNodeDelegate addAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "remove_accessibility_node", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "remove_accessibility_node", Platform = Platform.ArmMac)]
        private readonly RemoveAccessibilityNodeDelegate removeAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "get_accessibility_node", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "get_accessibility_node", Platform = Platform.ArmMac)]
        private readonly GetAccessibilityNodeDelegate getAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "activate_accessibility_node", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "activate_accessibility_node", Platform = Platform.ArmMac)]
        private readonly ActivateAccessibilityNodeDelegate activateAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "deactivate_accessibility_node", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "deactivate_accessibility_node", Platform = Platform.ArmMac)]
        private readonly DeactivateAccessibilityNodeDelegate deactivateAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "post_accessibility_announcement", Platform = Platform.Mac)]
        [NativeFunction(EntryPoint = "post_accessibility_announcement", Platform = Platform.ArmMac)]
        private readonly PostAccessibilityAnnouncementDelegate postAccessibilityAnnouncementFunction;

        /// <summary>
        /// Private, so callers obtain instances through GetOrCreate, which keeps one per path in
        /// Instances.
        /// </summary>
        private ToolkitLibrary(string path) : base(path, typeof(ToolkitLibrary))
        {
        }

        /// <summary>
        /// Every delegate here uses the Cdecl convention, which has to match the native exports;
        /// the long returned here is the view id passed to all later NsView calls.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long CreateNsViewDelegate(int x, int y, int width, int height);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DeleteNsViewDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ShowNsViewDelegate(long nsWindow, long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void HideNsViewDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewBoundsDelegate(long nsViewId, int x, int y, int width, int height);

        /// <summary>
        /// The context id is an int at the native boundary; SetNsViewLayer converts its uint
        /// argument to fit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewLayerDelegate(long nsViewId, int caContextId,
            float scaleFactor, bool drawBorder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewSurfaceDelegate(long nsViewId, int surfaceId,
                float scaleFactor, bool drawBorder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UpdateSurfaceDelegate(long nsViewId, int width, int height,
            float scaleFactor, long memoryId, bool drawBorder);

        /// <summary>
        /// One delegate type serves both create_io_surface_service and delete_io_surface_service;
        /// the service name is marshaled as an ANSI string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void IoSurfaceServiceDelegate(
                [MarshalAs(UnmanagedType.LPStr)] string serviceName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ShowOnScreenKeyboardDelegate(
                long windowHandle,
                ShowOnScreenKeyboardCallbackDelegate onShowResult
        );

        /// <summary>
        /// MarshalAs I1 makes the native side deliver the bool as a single byte rather than the
        /// four-byte default.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ShowOnScreenKeyboardCallbackDelegate(
                [MarshalAs(UnmanagedType.I1)] bool result
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void HideOnScreenKeyboardDelegate(long windowHandle);

        /// <summary>
        /// The callbackId string names this registration; UnregisterOskEventHandler needs the same
        /// window handle and id to remove it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RegisterOskEventHandlerDelegate(
                long windowHandle,
                OskShowCallbackDelegate onShowCallback,
                OskHideCallbackDelegate onHideCallback,
                [MarshalAs(UnmanagedType.LPStr)] string callbackId,
                bool useDedicatedThread
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OskShowCallbackDelegate(
                long windowHandle,
                int x,
                int y,
                int width,
                int height
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OskHideCallbackDelegate(
                long windowHandle
        );


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UnregisterOskEventHandlerDelegate(
                long windowHandle,
                [MarshalAs(UnmanagedType.LPStr)] string callbackId
        );

        /// <summary>
        /// Pixels arrive as a raw pointer, so the managed buffer must stay pinned for the whole
        /// call; viewSizeWidth is passed alongside the updated rectangle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UpdatePixelsDelegate(long memoryId, int x, int y, int width, int height,
                int viewSizeWidth, IntPtr pixels);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long OpenMemoryDelegate(
                [MarshalAs(UnmanagedType.LPStr)] string memoryName,
                int memorySize);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CloseMemoryDelegate(long memoryId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetProcessDpiAwarenessDelegate();

        /// <summary>
        /// Both strings are marshaled as ANSI, and the scale factor goes through as a double
        /// together with the window bounds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long FindWindowOwnerDelegate(
                [MarshalAs(UnmanagedType.LPStr)] string windowClassName,
                [MarshalAs(UnmanagedType.LPStr)] string windowCaption,
                int x,
                int y,
                int width,
                int height,
                double scaleFactor);

        /// <summary>
        /// Returns a native wide string that must be read and then freed with free_wstring.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate NativeStrings.WideString GetPrimaryDisplayIdDelegate();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate NativeStrings.WideString GetDisplayIdForWindowDelegate(long windowHandle);

        /// <summary>
        /// The display id goes out as UTF-16 (LPWStr), unlike the ANSI strings elsewhere, and the
        /// result comes back as an 8-byte double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.R8)]
        private delegate double GetDeviceScaleFactorForDisplayDelegate(
                [MarshalAs(UnmanagedType.LPWStr)]
                string displayId);

        /// <summary>
        /// Returns the awareness name on Windows, and null on other platforms or for an unmapped
        /// code; for example a native result of 2 gives "per-monitor-aware", while 5 gives null
        /// because TryGetValue leaves the out value null.
        /// </summary>
        public string GetProcessDpiAwareness()
        {
            CheckDisposed();

            string processDpiAwareness = null;

            if (platform.IsWindows())
            {
                DpiAwareness.TryGetValue(getProcessDpiAwarenessFunction(), out processDpiAwareness);
            }

            return processDpiAwareness;
        }

        /// <summary>
        /// Passes every argument straight to find_window_owner and returns the handle it reports,
        /// with no platform test.
        /// </summary>
        public long FindWindowOwner(
                string windowClassName,
                string windowCaption,
                int x,
                int y,
                int width,
                int height,
                double scaleFactor)
        {
            CheckDisposed();
            long windowHandle = findWindowOwner(windowClassName, windowCaption, x, y, width, height, scaleFactor);
            return windowHandle;
        }

        /// <summary>
        /// Returns FakeDisplayId on non-Windows platforms; on Windows the native id replaces it.
        /// </summary>
        public string GetPrimaryDisplayId()
        {
            CheckDisposed();

            var displayId = FakeDisplayId;
            if (platform.IsWindows())
            {
                // The native string and the library's free_wstring binding are handed to
                // NativeStrings.ReadAndFree together, so the string is released with the same
                // library that allocated it.
                displayId = NativeStrings.ReadAndFree(getPrimaryDisplayIdFunction(), freeWideStringFunction);
            }

            return displayId;
        }

        /// <summary>
        /// Same pattern as GetPrimaryDisplayId, but asks for the display that holds the given
        /// window.
        /// </summary>
        public string GetDisplayIdForWindow(long windowHandle)
        {
            CheckDisposed();

            var displayId = FakeDisplayId;

            if (platform.IsWindows())
            {
                displayId = NativeStrings.ReadAndFree(getDisplayIdForWindowFunction(windowHandle),
                    freeWideStringFunction);
            }

            return displayId;
        }

        /// <summary>
        /// Returns the native device scale factor for the display on Windows and DefaultScaleFactor
        /// elsewhere.
        /// </summary>
        public double GetDisplayScaleFactor(string displayId)
        {
            CheckDisposed();
            // Validation runs before the platform test, so a null or whitespace id throws on every
            // platform even though non-Windows never uses it.
            Validation.Validations.String.NotNullOrWhitespace(displayId, nameof(displayId));

            var scaleFactor = DefaultScaleFactor;

            if (platform.IsWindows())
            {
                scaleFactor = getDeviceScaleFactorForDisplayFunction(displayId);
            }

            return scaleFactor;
        }

        /// <summary>
        /// Copies a rectangle of pixels into the shared memory identified by memoryHandle, which
        /// comes from OpenMemory.
        /// </summary>
        public void UpdatePixels(long memoryHandle, int x, int y, int width, int height, int viewSizeWidth,
                byte[] pixels)
        {
            CheckDisposed();
            // Pinning keeps the garbage collector from moving the array while native code reads
            // through the raw pointer.
            GCHandle pinnedArray = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            var pointer = pinnedArray.AddrOfPinnedObject();

            updatePixelsFunction(memoryHandle, x, y, width, height, viewSizeWidth, pointer);

            // Releases the pin; the pointer taken above must not be used after this.
            pinnedArray.Free();
        }

        /// <summary>
        /// The returned id is what UpdatePixels, UpdateSurface and CloseMemory take to refer to
        /// this memory.
        /// </summary>
        public long OpenMemory(string memoryName, int memorySize)
        {
            CheckDisposed();
            long memoryId = openMemoryFunction(memoryName, memorySize);
            return memoryId;
        }

        public void CloseMemory(long memoryId)
        {
            CheckDisposed();
            closeMemoryFunction(memoryId);
        }

        /// <summary>
        /// The casts to int drop any fractional part of the bounds, so an origin x of 10.6 becomes
        /// 10; the result is the view id used by the other NsView methods.
        /// </summary>
        public long CreateNsView(Rectangle bounds)
        {
            return createNsViewFunction((int) bounds.Origin.X, (int) bounds.Origin.Y, (int) bounds.Size.Width, (int) bounds.Size.Height);
        }

        public void DeleteNsView(long nsViewId)
        {
            deleteNsViewFunction(nsViewId);
        }

        public void ShowNsView(long parentViewId, long nsViewId)
        {
            showNsViewFunction(parentViewId, nsViewId);
        }

        public void HideNsView(long nsViewId)
        {
            hideNsViewFunction(nsViewId);
        }

        /// <summary>
        /// Applies the same truncation as CreateNsView before resizing or moving the view.
        /// </summary>
        public void SetNsViewBounds(long nsViewId, Rectangle bounds)
        {
            setNsViewBoundsFunction(nsViewId, (int) bounds.Origin.X, (int) bounds.Origin.Y,
                (int) bounds.Size.Width, (int) bounds.Size.Height);
        }

        /// <summary>
        /// Converting uint to int keeps the same 32 bits in the default unchecked context, so a
        /// context id of 4294967295 arrives natively as -1.
        /// </summary>
        public void SetNsViewLayer(long nsViewId, uint contextId,
            float scaleFactor, bool drawBorder)
        {
            setNsViewLayerFunction(nsViewId, (int) contextId, scaleFactor, drawBorder);
        }

        /// <summary>
        /// Only the low 32 bits of the long surface id survive the cast, so 4294967297 arrives as
        /// 1.
        /// </summary>
        public void SetNsViewSurface(long nsViewId, long surfaceId,
                float scaleFactor, bool drawBorder)
        {
            setNsViewSurfaceFunction(nsViewId, (int) surfaceId, scaleFactor, drawBorder);
        }

        /// <summary>
        /// Redraws the view from the shared memory opened with OpenMemory; width and height are
        /// truncated to int like the other bounds.
        /// </summary>
        public void UpdateSurface(long nsViewId, DotNetBrowser.Geometry.Size size,
                float scaleFactor, long memoryId, bool drawBorder)
        {
            updateSurfaceFunction(nsViewId, (int) size.Width, (int) size.Height,
                scaleFactor, memoryId, drawBorder);
        }

        public void CreateIoSurfaceService(string serviceName)
        {
            createIoSurfaceServiceFunction?.Invoke(serviceName);
        }

        public void DeleteIoSurfaceService(string serviceName)
        {
            deleteIoSurfaceServiceFunction?.Invoke(serviceName);
        }

        /// <summary>
        /// The callbacks are marshaled to native function pointers and this method keeps no
        /// reference to them, so the caller has to keep both delegates alive for as long as the
        /// registration stands or the native side may call into a collected delegate.
        /// </summary>
        public void RegisterOskEventHandler(long windowHandle, OskShowCallbackDelegate showCallback,
            OskHideCallbackDelegate hideCallback, string callbackId, bool useDedicatedThread = true)
        {
            registerOskEventHandlerFunction(
                windowHandle,
                showCallback,
                hideCallback,
                callbackId,
                useDedicatedThread
            );
        }

        /// <summary>
        /// Expects the callbackId that was used with RegisterOskEventHandler for this window.
        /// </summary>
        public void UnregisterOskEventHandler(
                long windowId,
                string callbackId)
        {
            unregisterOskEventHandlerFunction(windowId, callbackId);
        }

        /// <summary>
        /// The result arrives later through onShowResult as a one-byte bool, so the caller must
        /// keep that delegate referenced until it fires.
        /// </summary>
        public void ShowOnScreenKeyboard(long windowId, ShowOnScreenKeyboardCallbackDelegate onShowResult)
        {
            showOnScreenKeyboardFunction(windowId, onShowResult);
        }

        public void HideOnScreenKeyboard(long windowId)
        {
            hideOnScreenKeyboardFunction(windowId);
        }

        /// <summary>
        /// Callback shapes the native event listeners invoke; on Windows a key event carries the
        /// raw message parameters and a 16-bit character.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinKeyEventCallbackDelegate(
                int eventType,
                IntPtr wParam,
                IntPtr lParam,
                Int16 wChar
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardNsEventCallbackDelegate(
                int eventType,
                long modifiers,
                [MarshalAs(UnmanagedType.I1)]
                bool repeat,
                int keyCode,
                [MarshalAs(UnmanagedType.LPStr)]
                string chars,
                [MarshalAs(UnmanagedType.LPStr)]
                string charsNoModifiers,
                [MarshalAs(UnmanagedType.I1)]
                bool isComplexIme);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardLinuxEventCallbackDelegate(
                int eventType,
                int keyCode,
                int state,
                long time);

        /// <summary>
        /// Mouse events on Windows carry the message type, wParam, coordinates, an event type and
        /// the scale factor of the display.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinMouseEventCallbackDelegate(
            uint messageType,
            IntPtr wParam,
            uint x,
            uint y,
            uint eventType,
            double scaleFactor
        );

        /// <summary>
        /// Touch events on Windows carry the pointer id, contact radii, pressure, rotation and the
        /// display scale factor.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinTouchEventCallbackDelegate(
            uint pointerId,
            uint eventType,
            uint x,
            uint y,
            float radiusX,
            float radiusY,
            float pressure,
            uint rotationAngle,
            double scaleFactor
        );


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardMacListenerDelegate(
                long windowHandle,
                [MarshalAs(UnmanagedType.LPStr)]
                string listenerName,
                ForwardNsEventCallbackDelegate onForwardEventCallback);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardLinuxListenerDelegate(
                long windowHandle,
                [MarshalAs(UnmanagedType.LPStr)]
                string listenerName,
                ForwardLinuxEventCallbackDelegate onForwardEventCallback);

        /// <summary>
        /// The Windows listener takes three callbacks, one each for key, mouse and touch events,
        /// where macOS and Linux take only a key callback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardWinListenerDelegate(
                long windowHandle,
                [MarshalAs(UnmanagedType.LPStr)]
                string listenerName,
                ForwardWinKeyEventCallbackDelegate onForwardEventCallback,
                ForwardWinMouseEventCallbackDelegate onMouseEventCallback,
                ForwardWinTouchEventCallbackDelegate onTouchEventCallback
        );

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RemoveKeyboardListenerDelegate(
                long windowHandle,
                [MarshalAs(UnmanagedType.LPStr)]
                string listenerName);

        /// <summary>
        /// The [In] attribute marshals the node array to native code only; changes made there are
        /// not copied back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddAccessibilityNodeDelegate(
                [In]
                int[] node,
                int count,
                int pid,
                long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RemoveAccessibilityNodeDelegate(long nsViewId);

        /// <summary>
        /// nodeSize is filled with the byte count of the buffer at the returned pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr GetAccessibilityNodeDelegate(long nsViewId, out uint nodeSize);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ActivateAccessibilityNodeDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DeactivateAccessibilityNodeDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void PostAccessibilityAnnouncementDelegate(long nsViewId,
            string text);

        /// <summary>
        /// Reads the array's Length, so the array must not be null; the process id is converted
        /// from uint to int with its bits kept.
        /// </summary>
        public void AddAccessibilityNode(long parentViewId, int[] accessibilityNodeDatas, uint tokenProcessId)
        {
            CheckDisposed();
            addAccessibilityNodeFunction(accessibilityNodeDatas, accessibilityNodeDatas.Length,
                (int) tokenProcessId, parentViewId);
        }

        public void RemoveAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            removeAccessibilityNodeFunction(parentNsViewId);
        }

        /// <summary>
        /// Copies the native node buffer into a new managed array that the caller owns.
        /// </summary>
        public byte[] GetAccessibilityNode(long nsViewId)
        {
            CheckDisposed();
            var nodeData = getAccessibilityNodeFunction(nsViewId, out var nodeSize);
            byte[] bytes = new byte[0];
            // Returns an empty array, never null, when the native side gives a null pointer or a
            // size of zero.
            if (nodeData != IntPtr.Zero && nodeSize > 0)
            {
                bytes = new byte[(int) nodeSize];
                Marshal.Copy(nodeData, bytes, 0, (int) nodeSize);
            }

            return bytes;
        }

        public void ActivateAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            activateAccessibilityNodeFunction(parentNsViewId);
        }

        public void DeactivateAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            deactivateAccessibilityNodeFunction(parentNsViewId);
        }

        /// <summary>
        /// The text has no MarshalAs attribute, so it uses the default string marshaling for
        /// delegate parameters.
        /// </summary>
        public void PostAccessibilityAnnouncement(long parentViewId, string text)
        {
            CheckDisposed();
            postAccessibilityAnnouncementFunction(parentViewId, text);
        }

        /// <summary>
        /// These listener wrappers do not call CheckDisposed; the listenerName given here is what
        /// RemoveKeyboardListenerFunction needs to remove the listener, and the callback must stay
        /// referenced while it is registered.
        /// </summary>
        public void AddKeyboardLinuxListenerFunction(
                long windowId,
                string listenerName,
                ForwardLinuxEventCallbackDelegate onForwardEventCallback)
        {
            addKeyboardLinuxListenerFunction(windowId, listenerName, onForwardEventCallback);
        }

        public void AddKeyboardMacListenerFunction(
                long windowId,
                string listenerName,
                ForwardNsEventCallbackDelegate onForwardEventCallback)
        {
            addKeyboardMacListenerFunction(windowId, listenerName, onForwardEventCallback);
        }

        /// <summary>
        /// One registration forwards key, mouse and touch events through the three callbacks, all
        /// of which must outlive the listener.
        /// </summary>
        public void AddKeyboardWinListenerFunction(
                long windowId,
                string listenerName,
                ForwardWinKeyEventCallbackDelegate onForwardEventCallback,
                ForwardWinMouseEventCallbackDelegate mouseEventCallback,
                ForwardWinTouchEventCallbackDelegate touchEventCallback
        )
        {
            addKeyboardWinListenerFunction(
                    windowId,
                    listenerName,
                    onForwardEventCallback,
                    mouseEventCallback,
                    touchEventCallback
            );
        }

        /// <summary>
        /// Unlike the wrappers that call CheckDisposed, this one returns quietly after disposal, so
        /// removing a listener during teardown does nothing instead of calling into the library.
        /// </summary>
        public void RemoveKeyboardListenerFunction(long windowHandle,
                string listenerName)
        {
            if (IsDisposed)
            {
                return;
            }

            removeKeyboardListenerFunction(windowHandle, listenerName);
        }

        /// <summary>
        /// Removing the entry by Path means a later GetOrCreate for the same path builds a fresh
        /// instance instead of returning this disposed one.
        /// </summary>
        protected override void DisposeManagedState()
        {
            Instances.TryRemove(Path, out _);
        }

        /// <summary>
        /// Rejects a null, empty or whitespace path before touching the cache.
        /// </summary>
        public static ToolkitLibrary GetOrCreate(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("The path to IPC library cannot be null", nameof(path));
            }

            // GetOrAdd returns the cached instance when the path is already present, and AddRef
            // then counts this caller on whichever instance was returned.
            var instance = Instances.GetOrAdd(path, new ToolkitLibrary(path));
            instance.AddRef();
            return instance;
        }
    }
}
