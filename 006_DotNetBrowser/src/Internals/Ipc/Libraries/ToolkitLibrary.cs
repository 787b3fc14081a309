/*
 * Wraps a native toolkit library, chosen per OS and CPU architecture, so the rest of the code can
 * reach its display, shared-memory, view, input-listener, on-screen-keyboard and accessibility
 * functions through ordinary methods. Each private delegate field carries the native entry-point
 * name and the platforms that expose it, and the public methods forward their arguments to those
 * fields. Most methods call CheckDisposed first. One instance per library path is shared through a
 * static dictionary: GetOrCreate hands it out and calls AddRef for each caller, and
 * DisposeManagedState removes the path so that a later GetOrCreate constructs a new instance.
 * Display queries return fixed fallbacks outside Windows, and the view, surface and accessibility
 * entries are declared only for macOS.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DotNetBrowser.Geometry;
using DotNetBrowser.Os;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Each platform maps to one file name. Both macOS architectures share one name, and so do both
    /// Linux architectures, so a single attribute covers each pair.
    /// </summary>
    [NativeLibrary(Platform = Platform.WindowsX86,    Name = "toolkit32.dll")]
    [NativeLibrary(Platform = Platform.WindowsX64,    Name = "toolkit64.dll")]
    [NativeLibrary(Platform = Platform.WindowsArm64, Name = "toolkit_arm64.dll")]
    [NativeLibrary(Platform = Platform.MacX64 | Platform.MacArm64,     Name = "libtoolkit.dylib")]
    [NativeLibrary(Platform = Platform.LinuxX64 | Platform.LinuxArm64, Name = "libtoolkit.so")]
    internal class ToolkitLibrary : NativeLibraryBase
    {
        /// <summary>
        /// Returned as the display id on every non-Windows platform. It is never passed to native
        /// code there.
        /// </summary>
        private const string FakeDisplayId = "FakeDisplay";
        /// <summary>
        /// Scale factor reported outside Windows, where GetDisplayScaleFactor does not call native
        /// code.
        /// </summary>
        private const double DefaultScaleFactor = 1.0;

        /// <summary>
        /// Holds one shared instance per library path string. GetOrCreate fills it, and
        /// DisposeManagedState removes the entry for this instance's path.
        /// </summary>
        private static readonly
            ConcurrentDictionary<string, ToolkitLibrary> Instances = new ConcurrentDictionary<string, ToolkitLibrary>();

        /// <summary>
        /// Maps the integer returned by the native DPI-awareness query to a readable name. A value
        /// with no key here makes GetProcessDpiAwareness return null.
        /// </summary>
        internal static readonly IReadOnlyDictionary<int, string> DpiAwareness = new Dictionary<int, string>
        {
            {0, "unaware"},
            {1, "system-aware"},
            {2, "per-monitor-aware"}
        };

        /// <summary>
        /// Windows-only entry. On macOS and Linux GetProcessDpiAwareness returns before calling it.
        /// </summary>
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "get_process_dpi_awareness", Platform = Platform.WindowsArm64)]
        private readonly GetProcessDpiAwarenessDelegate getProcessDpiAwarenessFunction;

        /// <summary>
        /// Returns a wide string that must be released through freeWideStringFunction.
        /// NativeStrings.ReadAndFree does both steps.
        /// </summary>
        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "get_primary_display_id", Platform = Platform.WindowsArm64)]
        private readonly GetPrimaryDisplayIdDelegate getPrimaryDisplayIdFunction;

        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "get_display_id_for_window", Platform = Platform.WindowsArm64)]
        private readonly GetDisplayIdForWindowDelegate getDisplayIdForWindowFunction;

        /// <summary>
        /// Takes a display id such as one from GetPrimaryDisplayId or GetDisplayIdForWindow and
        /// returns its scale factor as a double.
        /// </summary>
        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "get_device_scale_factor_for_display", Platform = Platform.WindowsArm64)]
        private readonly GetDeviceScaleFactorForDisplayDelegate getDeviceScaleFactorForDisplayFunction;

        /// <summary>
        /// Declared for every platform, like open_memory, close_memory, find_window_owner and
        /// remove_event_listener. Pixel copying and shared memory work on all three OSes.
        /// </summary>
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "update_pixels", Platform = Platform.MacArm64)]
        private readonly UpdatePixelsDelegate updatePixelsFunction;

        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "open_memory", Platform = Platform.MacArm64)]
        private readonly OpenMemoryDelegate openMemoryFunction;

        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "close_memory", Platform = Platform.MacArm64)]
        private readonly CloseMemoryDelegate closeMemoryFunction;

        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "find_window_owner", Platform = Platform.MacArm64)]
        private readonly FindWindowOwnerDelegate findWindowOwner;

        /// <summary>
        /// Releases the strings that the two display-id entries return. It is declared only for the
        /// Windows platforms that call those entries.
        /// </summary>
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "free_wstring", Platform = Platform.WindowsArm64)]
        private readonly NativeStrings.FreeWideStringDelegate freeWideStringFunction;

        /// <summary>
        /// Declared only for macOS. CreateIoSurfaceService and DeleteIoSurfaceService call through
        /// null-conditional invocation, so they do nothing where this field holds no delegate.
        /// </summary>
        [NativeFunction(EntryPoint = "create_io_surface_service", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "create_io_surface_service", Platform = Platform.MacArm64)]
        private readonly IoSurfaceServiceDelegate createIoSurfaceServiceFunction;

        [NativeFunction(EntryPoint = "delete_io_surface_service", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "delete_io_surface_service", Platform = Platform.MacArm64)]
        private readonly IoSurfaceServiceDelegate deleteIoSurfaceServiceFunction;

        [NativeFunction(EntryPoint = "create_ns_view", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "create_ns_view", Platform = Platform.MacArm64)]
        private readonly CreateNsViewDelegate createNsViewFunction;

        [NativeFunction(EntryPoint = "delete_ns_view", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "delete_ns_view", Platform = Platform.MacArm64)]
        private readonly DeleteNsViewDelegate deleteNsViewFunction;

        [NativeFunction(EntryPoint = "show_ns_view", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "show_ns_view", Platform = Platform.MacArm64)]
        private readonly ShowNsViewDelegate showNsViewFunction;

        [NativeFunction(EntryPoint = "hide_ns_view", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "hide_ns_view", Platform = Platform.MacArm64)]
        private readonly HideNsViewDelegate hideNsViewFunction;

        [NativeFunction(EntryPoint = "set_ns_view_bounds", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "set_ns_view_bounds", Platform = Platform.MacArm64)]
        private readonly SetNsViewBoundsDelegate setNsViewBoundsFunction;

        [NativeFunction(EntryPoint = "set_ns_view_layer", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "set_ns_view_layer", Platform = Platform.MacArm64)]
        private readonly SetNsViewLayerDelegate setNsViewLayerFunction;

        [NativeFunction(EntryPoint = "set_ns_view_surface", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "set_ns_view_surface", Platform = Platform.MacArm64)]
        private readonly SetNsViewSurfaceDelegate setNsViewSurfaceFunction;


        /// <summary>
        /// Takes a view, a size, a scale factor and a shared-memory id. UpdateSurface narrows the
        /// size to ints before the call.
        /// </summary>
        [NativeFunction(EntryPoint = "update_surface", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "update_surface", Platform = Platform.MacArm64)]
        private readonly UpdateSurfaceDelegate updateSurfaceFunction;

        /// <summary>
        /// Windows-only on-screen-keyboard entries. The show call reports its outcome
        /// asynchronously through a one-byte bool callback.
        /// </summary>
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "show_onscreen_keyboard", Platform = Platform.WindowsArm64)]
        private readonly ShowOnScreenKeyboardDelegate showOnScreenKeyboardFunction;

        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "hide_onscreen_keyboard", Platform = Platform.WindowsArm64)]
        private readonly HideOnScreenKeyboardDelegate hideOnScreenKeyboardFunction;

        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "register_onscreen_keyboard_listener", Platform = Platform.WindowsArm64)]
        private readonly RegisterOskEventHandlerDelegate registerOskEventHandlerFunction;

        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "unregister_onscreen_keyboard_listener", Platform = Platform.WindowsArm64)]
        private readonly UnregisterOskEventHandlerDelegate unregisterOskEventHandlerFunction;

        /// <summary>
        /// The same native entry name add_event_listener is bound to three fields with different
        /// signatures. macOS forwards key-event data, Linux forwards raw key codes, and Windows
        /// takes separate key, mouse and touch callbacks.
        /// </summary>
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.MacArm64)]
        private readonly AddKeyboardMacListenerDelegate addKeyboardMacListenerFunction;

        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.LinuxArm64)]
        private readonly AddKeyboardLinuxListenerDelegate addKeyboardLinuxListenerFunction;

        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "add_event_listener", Platform = Platform.WindowsArm64)]
        private readonly AddKeyboardWinListenerDelegate addKeyboardWinListenerFunction;

        /// <summary>
        /// A single removal entry serves all platforms. It identifies the listener by window handle
        /// and the name given when the listener was added.
        /// </summary>
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "remove_event_listener", Platform = Platform.MacArm64)]
        private readonly RemoveKeyboardListenerDelegate removeKeyboardListenerFunction;


        /// <summary>
        /// macOS-only accessibility entries, all keyed by a view id.
        /// </summary>
        [NativeFunction(EntryPoint = "add_accessibility_node", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "add_accessibility_node", Platform = Platform.MacArm64)]
        private readonly AddAccessibilityNodeDelegate addAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "remove_accessibility_node", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "remove_accessibility_node", Platform = Platform.MacArm64)]
        private readonly RemoveAccessibilityNodeDelegate removeAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "get_accessibility_node", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "get_accessibility_node", Platform = Platform.MacArm64)]
        private readonly GetAccessibilityNodeDelegate getAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "activate_accessibility_node", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "activate_accessibility_node", Platform = Platform.MacArm64)]
        private readonly ActivateAccessibilityNodeDelegate activateAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "deactivate_accessibility_node", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "deactivate_accessibility_node", Platform = Platform.MacArm64)]
        private readonly DeactivateAccessibilityNodeDelegate deactivateAccessibilityNodeFunction;

        [NativeFunction(EntryPoint = "post_accessibility_announcement", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "post_accessibility_announcement", Platform = Platform.MacArm64)]
        private readonly PostAccessibilityAnnouncementDelegate postAccessibilityAnnouncementFunction;

        /// <summary>
        /// Captured once per instance. It picks between the native calls and the fixed fallbacks in
        /// the display and DPI methods.
        /// </summary>
        private readonly Platform platform = Platforms.Current;

        /// <summary>
        /// Private, so instances come only from GetOrCreate, which keeps the one-per-path
        /// dictionary consistent. The base receives this type so it can read the attributes
        /// declared here.
        /// </summary>
        private ToolkitLibrary(string path)
            : base(path, typeof(ToolkitLibrary))
        {
        }

        public void ActivateAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            activateAccessibilityNodeFunction(parentNsViewId);
        }

        /// <summary>
        /// The native side receives the array together with its length, because a bare int pointer
        /// carries no size. The process id is reinterpreted as int to match the native signature.
        /// </summary>
        public void AddAccessibilityNode(long parentViewId, int[] accessibilityNodeDatas, uint tokenProcessId)
        {
            CheckDisposed();
            addAccessibilityNodeFunction(accessibilityNodeDatas, accessibilityNodeDatas.Length, (int)tokenProcessId,
                parentViewId);
        }

        /// <summary>
        /// No disposal check is made here or in the other two listener-adding methods. The callback
        /// is handed to native code, so the caller must keep the delegate referenced for as long as
        /// the listener is registered, or the garbage collector may reclaim it.
        /// </summary>
        public void AddKeyboardLinuxListenerFunction(long windowId, string listenerName,
            ForwardLinuxEventCallbackDelegate onForwardEventCallback)
        {
            addKeyboardLinuxListenerFunction(windowId, listenerName, onForwardEventCallback);
        }

        public void AddKeyboardMacListenerFunction(long windowId, string listenerName,
            ForwardNsEventCallbackDelegate onForwardEventCallback)
        {
            addKeyboardMacListenerFunction(windowId, listenerName, onForwardEventCallback);
        }

        /// <summary>
        /// Windows listeners take three callbacks at once: key, mouse and touch. All three must
        /// stay referenced by the caller while the listener is registered.
        /// </summary>
        public void AddKeyboardWinListenerFunction(long windowId, string listenerName,
            ForwardWinKeyEventCallbackDelegate onForwardEventCallback,
            ForwardWinMouseEventCallbackDelegate mouseEventCallback,
            ForwardWinTouchEventCallbackDelegate touchEventCallback)
        {
            addKeyboardWinListenerFunction(windowId, listenerName, onForwardEventCallback,
                mouseEventCallback, touchEventCallback);
        }

        public void CloseMemory(long memoryId)
        {
            CheckDisposed();
            closeMemoryFunction(memoryId);
        }

        public void CreateIoSurfaceService(string serviceName)
        {
            createIoSurfaceServiceFunction?.Invoke(serviceName);
        }

        /// <summary>
        /// Position values are passed as they are, while width and height are converted to int. The
        /// returned long is the view id that the other view methods expect.
        /// </summary>
        public long CreateNsView(Rectangle bounds)
        {
            return createNsViewFunction(bounds.Origin.X, bounds.Origin.Y,
                (int)bounds.Size.Width, (int)bounds.Size.Height);
        }

        public void DeactivateAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            deactivateAccessibilityNodeFunction(parentNsViewId);
        }

        public void DeleteIoSurfaceService(string serviceName)
        {
            deleteIoSurfaceServiceFunction?.Invoke(serviceName);
        }

        public void DeleteNsView(long nsViewId)
        {
            deleteNsViewFunction(nsViewId);
        }

        /// <summary>
        /// Passes the window class, caption, bounds and scale factor to native code and returns the
        /// handle it finds. Class and caption are marshalled as narrow strings.
        /// </summary>
        public long FindWindowOwner(string windowClassName, string windowCaption, int x, int y,
            int width, int height, double scaleFactor)
        {
            CheckDisposed();

            var foundWindowHandle = findWindowOwner(windowClassName,
                windowCaption,
                x,
                y,
                width,
                height,
                scaleFactor);

            return foundWindowHandle;
        }

        /// <summary>
        /// Copies the native node bytes into a managed array so the caller holds no native pointer.
        /// </summary>
        public byte[] GetAccessibilityNode(long nsViewId)
        {
            CheckDisposed();
            // The native call returns a pointer and writes the byte count through the out
            // parameter.
            var nodeData = getAccessibilityNodeFunction(nsViewId, out var nodeSize);
            var result = new byte[0];
            // A null pointer or a zero size both produce an empty array, not null. For example, a
            // size of 16 with a valid pointer yields a 16-byte copy, while a size of 0 yields new
            // byte[0].
            if (nodeData != IntPtr.Zero && nodeSize > 0)
            {
                result = new byte[(int)nodeSize];
                Marshal.Copy(nodeData, result, 0, (int)nodeSize);
            }

            return result;
        }

        /// <summary>
        /// Returns the display id for specified window.
        /// </summary>
        public string GetDisplayIdForWindow(long windowHandle)
        {
            CheckDisposed();
            // Outside Windows every window reports the same fixed id, so the display queries agree
            // with each other there.
            var displayId = FakeDisplayId;
            if (platform.IsWindows())
            {
                // ReadAndFree reads the wide string and releases it with the library's own free
                // function, so the string is not released by a different allocator.
                displayId = NativeStrings.ReadAndFree(getDisplayIdForWindowFunction(windowHandle), freeWideStringFunction);
            }

            return displayId;
        }

        /// <summary>
        /// Returns the scale factor for a display with the specified id.
        /// </summary>
        public double GetDisplayScaleFactor(string displayId)
        {
            CheckDisposed();
            // Validation runs before the platform check, so a null or whitespace id throws even on
            // platforms that would return the default.
            Validations.String.NotNullOrWhitespace(displayId, nameof(displayId));
            var scaleFactor = DefaultScaleFactor;
            if (platform.IsWindows())
            {
                // The id is marshalled as a wide string, unlike most string parameters here, which
                // are narrow.
                scaleFactor = getDeviceScaleFactorForDisplayFunction(displayId);
            }

            return scaleFactor;
        }

        /// <summary>
        /// Returns the toolkit library for this path. If it doesn't exist, it is loaded automatically.
        /// </summary>
        public static ToolkitLibrary GetOrCreate(string path)
        {
            // Blank paths are rejected before the lock so they never become dictionary keys.
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("The path to IPC library cannot be null", nameof(path));
            }

            // ConcurrentDictionary.GetOrAdd may run its factory more than once under contention.
            // Holding the lock means concurrent GetOrCreate callers construct the library only
            // once and pair each lookup with its AddRef.
            lock (InstancesLock)
            {
                var instance = Instances.GetOrAdd(path, p => new ToolkitLibrary(p));
                // Every successful GetOrCreate adds one reference, including the call that created
                // the instance.
                instance.AddRef();
                return instance;
            }
        }

        /// <summary>
        /// Returns the id of the primary display.
        /// </summary>
        public string GetPrimaryDisplayId()
        {
            CheckDisposed();
            var displayId = FakeDisplayId;
            if (platform.IsWindows())
            {
                displayId = NativeStrings.ReadAndFree(getPrimaryDisplayIdFunction(), freeWideStringFunction);
            }

            return displayId;
        }

        /// <summary>
        /// Returns DPI awareness of the current process or <c>null</c> if it could not be determined.
        /// </summary>
        /// <remarks>
        /// This method may only be called on Windows. On other system, the <c>null</c> is immediately returned.
        /// </remarks>
        public string GetProcessDpiAwareness()
        {
            CheckDisposed();
            string awareness = null;
            if (platform.IsWindows())
            {
                // TryGetValue sets awareness to null when the key is missing. A native result of 2
                // gives "per-monitor-aware", while 5 gives null.
                DpiAwareness.TryGetValue(getProcessDpiAwarenessFunction(), out awareness);
            }

            return awareness;
        }

        public void HideNsView(long nsViewId)
        {
            hideNsViewFunction(nsViewId);
        }

        /// <summary>
        /// Invoke on the field behaves like a direct call. No disposal check is made here.
        /// </summary>
        public void HideOnScreenKeyboard(long windowId)
        {
            hideOnScreenKeyboardFunction.Invoke(windowId);
        }

        /// <summary>
        /// Opens shared memory by name and size and returns its id. That id is later passed to
        /// UpdatePixels, UpdateSurface and CloseMemory.
        /// </summary>
        public long OpenMemory(string memoryName, int memorySize)
        {
            CheckDisposed();
            var viewId = openMemoryFunction(memoryName, memorySize);
            return viewId;
        }

        public void PostAccessibilityAnnouncement(long parentViewId, string text)
        {
            CheckDisposed();
            postAccessibilityAnnouncementFunction(parentViewId, text);
        }

        /// <summary>
        /// The show and hide callbacks are passed to native code and must stay referenced until
        /// UnregisterOskEventHandler runs with the same window and callbackId. useDedicatedThread
        /// has no MarshalAs, so it uses the default four-byte bool marshalling.
        /// </summary>
        public void RegisterOskEventHandler(long windowHandle,
            OskShowCallbackDelegate showCallback,
            OskHideCallbackDelegate hideCallback,
            string callbackId, bool useDedicatedThread = true)
        {
            registerOskEventHandlerFunction(windowHandle, showCallback, hideCallback, callbackId,
                useDedicatedThread);
        }

        public void RemoveAccessibilityNode(long parentNsViewId)
        {
            CheckDisposed();
            removeAccessibilityNodeFunction(parentNsViewId);
        }

        /// <summary>
        /// Once the instance is disposed, this returns silently without calling native code.
        /// Teardown code can therefore remove listeners after the library has been released without
        /// hitting CheckDisposed.
        /// </summary>
        public void RemoveKeyboardListenerFunction(long windowHandle, string listenerName)
        {
            if (IsDisposed)
            {
                return;
            }

            removeKeyboardListenerFunction(windowHandle, listenerName);
        }

        public void SetNsViewBounds(long nsViewId, Rectangle bounds)
        {
            setNsViewBoundsFunction(nsViewId, bounds.Origin.X, bounds.Origin.Y,
                (int)bounds.Size.Width, (int)bounds.Size.Height);
        }

        /// <summary>
        /// The uint context id is reinterpreted as int to match the native signature.
        /// </summary>
        public void SetNsViewLayer(long nsViewId, uint contextId, float scaleFactor, bool drawBorder)
        {
            setNsViewLayerFunction(nsViewId, (int)contextId, scaleFactor, drawBorder);
        }

        /// <summary>
        /// The long surface id is narrowed to int for the native signature. Only its low 32 bits
        /// reach native code.
        /// </summary>
        public void SetNsViewSurface(long nsViewId, long surfaceId, float scaleFactor, bool drawBorder)
        {
            setNsViewSurfaceFunction(nsViewId, (int)surfaceId, scaleFactor, drawBorder);
        }

        public void ShowNsView(long parentViewId, long nsViewId)
        {
            showNsViewFunction(parentViewId, nsViewId);
        }

        public void ShowOnScreenKeyboard(long windowId, ShowOnScreenKeyboardCallbackDelegate onShowResult)
        {
            showOnScreenKeyboardFunction(windowId, onShowResult);
        }

        public void UnregisterOskEventHandler(long windowId, string callbackId)
        {
            unregisterOskEventHandlerFunction(windowId, callbackId);
        }

        /// <summary>
        /// Writes the width by height region at x, y from the pixel array into the shared memory
        /// identified by memoryHandle. viewSizeWidth gives the native side the full view width.
        /// </summary>
        public void UpdatePixels(long memoryHandle, int x, int y, int width, int height, int viewSizeWidth,
            byte[] pixels)
        {
            CheckDisposed();

            // Pinning stops the garbage collector from moving the array while native code reads it
            // through the raw address.
            var handle = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            var addr = handle.AddrOfPinnedObject();
            updatePixelsFunction(memoryHandle, x, y, width, height, viewSizeWidth, addr);
            // After Free the address is no longer valid, so native code must not keep it past the
            // call.
            handle.Free();
        }

        /// <summary>
        /// Narrows the size to ints and passes the view, scale factor and shared-memory id through.
        /// No disposal check is made.
        /// </summary>
        public void UpdateSurface(
            long nsViewId,
            Size size,
            float scaleFactor,
            long memoryId,
            bool drawBorder)
        {
            updateSurfaceFunction(
                nsViewId,
                (int)size.Width,
                (int)size.Height,
                scaleFactor,
                memoryId,
                drawBorder);
        }

        /// <summary>
        /// Removing the path lets a later GetOrCreate build a new instance instead of returning
        /// this disposed one.
        /// </summary>
        protected override void DisposeManagedState()
        {
            Instances.TryRemove(Path, out _);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ActivateAccessibilityNodeDelegate(long nsViewId);

        /// <summary>
        /// [In] marks the array as input only, so no changes are copied back into the managed
        /// array.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddAccessibilityNodeDelegate(
            [In] int[] node, int count, int pid, long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardLinuxListenerDelegate(long windowHandle,
            [MarshalAs(UnmanagedType.LPStr)] string listenerName,
            ForwardLinuxEventCallbackDelegate onForwardEventCallback);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardMacListenerDelegate(long windowHandle,
            [MarshalAs(UnmanagedType.LPStr)] string listenerName,
            ForwardNsEventCallbackDelegate onForwardEventCallback);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void AddKeyboardWinListenerDelegate(long windowHandle,
            [MarshalAs(UnmanagedType.LPStr)] string listenerName,
            ForwardWinKeyEventCallbackDelegate onForwardEventCallback,
            ForwardWinMouseEventCallbackDelegate onMouseEventCallback,
            ForwardWinTouchEventCallbackDelegate onTouchEventCallback);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CloseMemoryDelegate(long memoryId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long CreateNsViewDelegate(int x, int y, int width, int height);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DeactivateAccessibilityNodeDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DeleteNsViewDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long FindWindowOwnerDelegate([MarshalAs(UnmanagedType.LPStr)] string windowClassName,
            [MarshalAs(UnmanagedType.LPStr)] string windowCaption,
            int x, int y, int width, int height, double scaleFactor);

        /// <summary>
        /// The public callback types below are implemented by callers and invoked from native code
        /// with the cdecl convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardLinuxEventCallbackDelegate(int eventType, int keyCode, int state, long time);

        /// <summary>
        /// The bools are marshalled as one byte to match native bool, and the character strings
        /// arrive as narrow strings.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardNsEventCallbackDelegate(int eventType, long modifiers,
            [MarshalAs(UnmanagedType.I1)] bool repeat, int keyCode,
            [MarshalAs(UnmanagedType.LPStr)] string chars,
            [MarshalAs(UnmanagedType.LPStr)] string charsNoModifiers,
            [MarshalAs(UnmanagedType.I1)] bool isComplexIme);

        /// <summary>
        /// Carries the raw message parameters as pointer-sized values, so they keep the process's
        /// native width.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinKeyEventCallbackDelegate(int eventType, IntPtr wParam, IntPtr lParam,
            short wChar);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinMouseEventCallbackDelegate(
            uint messageType, IntPtr wParam, uint x, uint y, uint eventType, double scaleFactor);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForwardWinTouchEventCallbackDelegate(uint pointerId, uint eventType, uint x, uint y,
            float radiusX, float radiusY, float pressure, uint rotationAngle, double scaleFactor);

        /// <summary>
        /// nodeSize is written by native code and read only when the returned pointer is non-zero.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr GetAccessibilityNodeDelegate(long nsViewId, out uint nodeSize);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate double GetDeviceScaleFactorForDisplayDelegate([MarshalAs(UnmanagedType.LPWStr)] string displayId);

        /// <summary>
        /// The native call returns a wide-string value that the caller must release with
        /// free_wstring.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate NativeStrings.WideString GetDisplayIdForWindowDelegate(long windowHandle);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate NativeStrings.WideString GetPrimaryDisplayIdDelegate();

        /// <summary>
        /// The result is an integer looked up in DpiAwareness, not a string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetProcessDpiAwarenessDelegate();

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void HideNsViewDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void HideOnScreenKeyboardDelegate(long windowHandle);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void IoSurfaceServiceDelegate([MarshalAs(UnmanagedType.LPStr)] string serviceName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate long OpenMemoryDelegate([MarshalAs(UnmanagedType.LPStr)] string memoryName, int memorySize);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OskHideCallbackDelegate(long windowHandle);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void OskShowCallbackDelegate(long windowHandle, int x, int y, int width, int height);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void PostAccessibilityAnnouncementDelegate(long nsViewId, string text);

        /// <summary>
        /// The callback id ties this registration to the later unregister call for the same window.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RegisterOskEventHandlerDelegate(long windowHandle,
            OskShowCallbackDelegate onShowCallback,
            OskHideCallbackDelegate onHideCallback,
            [MarshalAs(UnmanagedType.LPStr)] string callbackId,
            bool useDedicatedThread);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RemoveAccessibilityNodeDelegate(long nsViewId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void RemoveKeyboardListenerDelegate(long windowHandle,
            [MarshalAs(UnmanagedType.LPStr)] string listenerName);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewBoundsDelegate(long nsViewId, int x, int y, int width, int height);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewLayerDelegate(long nsViewId, int caContextId, float scaleFactor,
            bool drawBorder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SetNsViewSurfaceDelegate(long nsViewId, int surfaceId, float scaleFactor, bool drawBorder);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ShowNsViewDelegate(long nsWindow, long nsViewId);

        /// <summary>
        /// Receives whether the on-screen keyboard was shown, as a one-byte bool.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ShowOnScreenKeyboardCallbackDelegate(
            [MarshalAs(UnmanagedType.I1)] bool result);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ShowOnScreenKeyboardDelegate(long windowHandle,
            ShowOnScreenKeyboardCallbackDelegate onShowResult);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UnregisterOskEventHandlerDelegate(long windowHandle,
            [MarshalAs(UnmanagedType.LPStr)] string callbackId);

        /// <summary>
        /// The pixel pointer is only valid during the call, because UpdatePixels unpins the array
        /// right after it returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UpdatePixelsDelegate(long memoryId, int x, int y, int width, int height,
            int viewSizeWidth, IntPtr pixels);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void UpdateSurfaceDelegate(long nsViewId, int width, int height, float scaleFactor,
            long memoryId, bool drawBorder);
    }
}
