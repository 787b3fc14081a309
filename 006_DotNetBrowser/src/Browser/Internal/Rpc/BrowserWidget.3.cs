namespace DotNetBrowser.Browser.Internal.Rpc;

[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IBrowserWidgetCommands : global::DotNetBrowser.Internals.Ipc.IRpcService
{
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Focus(global::DotNetBrowser.Browser.Internal.Rpc.FocusRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Unfocus(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.AttachResult> Attach(global::DotNetBrowser.Browser.Internal.Rpc.AttachRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Detach(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> AssignHostWindow(global::DotNetBrowser.Browser.Internal.Rpc.AssignHostWindowRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Show(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Hide(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Minimize(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Restore(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDisplay(global::DotNetBrowser.Browser.Internal.Rpc.Display request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetViewBounds(global::DotNetBrowser.Browser.Internal.Rpc.ViewBounds request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.WindowHandle> GetChromiumWindowHandle(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardKeyPress(global::DotNetBrowser.Browser.Internal.Rpc.KeyPressRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardKeyRelease(global::DotNetBrowser.Browser.Internal.Rpc.KeyReleaseRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardKeyType(global::DotNetBrowser.Browser.Internal.Rpc.KeyTypeRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMousePress(global::DotNetBrowser.Browser.Internal.Rpc.MousePressRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseRelease(global::DotNetBrowser.Browser.Internal.Rpc.MouseReleaseRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseEnter(global::DotNetBrowser.Browser.Internal.Rpc.MouseEnterRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseExit(global::DotNetBrowser.Browser.Internal.Rpc.MouseExitRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseDrag(global::DotNetBrowser.Browser.Internal.Rpc.MouseDragRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseMove(global::DotNetBrowser.Browser.Internal.Rpc.MouseMoveRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardMouseWheel(global::DotNetBrowser.Browser.Internal.Rpc.MouseWheelRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardNativeKeyEvent(global::DotNetBrowser.Browser.Internal.Rpc.NativeKeyEventRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardNativeMouseEvent(global::DotNetBrowser.Browser.Internal.Rpc.NativeMouseEventRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardNativeTouchEvent(global::DotNetBrowser.Browser.Internal.Rpc.NativeTouchEventRequest request);
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Browser.Internal.Rpc.AccessibilityToken> GetAccessibilityToken(global::DotNetBrowser.Internal.Rpc.BrowserId request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetParentAccessibilityNodes(global::DotNetBrowser.Browser.Internal.Rpc.SetParentAccessibilityNodesRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.BoolValue> AttachAccessibleWindow(global::DotNetBrowser.Browser.Internal.Rpc.AttachAccessibleWindowRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardTouchStart(global::DotNetBrowser.Browser.Internal.Rpc.TouchStartRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardTouchMove(global::DotNetBrowser.Browser.Internal.Rpc.TouchMoveRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardTouchEnd(global::DotNetBrowser.Browser.Internal.Rpc.TouchEndRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardTouchCancel(global::DotNetBrowser.Browser.Internal.Rpc.TouchCancelRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardDragEnter(global::DotNetBrowser.Browser.Internal.Rpc.DragEnterRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardDragOver(global::DotNetBrowser.Browser.Internal.Rpc.DragOverRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardDragLeave(global::DotNetBrowser.Browser.Internal.Rpc.DragLeaveRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardDragDrop(global::DotNetBrowser.Browser.Internal.Rpc.DragDropRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> ForwardDragEnd(global::DotNetBrowser.Browser.Internal.Rpc.DragEndRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> NotifyParentWindowChanged(global::DotNetBrowser.Browser.Internal.Rpc.AttachRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetDpiAware(global::DotNetBrowser.Browser.Internal.Rpc.SetDpiAwareRequest request);
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> SetForcedScaleFactor(global::DotNetBrowser.Browser.Internal.Rpc.SetForcedScaleFactorRequest request);
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.CursorChanged > WhenCursorChanged { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.TooltipChanged > WhenTooltipChanged { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.DropDownCreated > WhenDropDownCreated { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.DropDownDeleted > WhenDropDownDeleted { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.DragCursorUpdated > WhenDragCursorUpdated { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcEvent< global::DotNetBrowser.Browser.Internal.Rpc.AriaLiveRegionChanged > WhenAriaLiveRegionChanged { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.CreateWebDialog.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.CreateWebDialog.Types.Response > OnCreateWebDialog { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.UpdateSurface.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.UpdateSurface.Types.Response > OnUpdateSurface { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.UpdateLayer.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.UpdateLayer.Types.Response > OnUpdateLayer { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.ShowDropdown.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.ShowDropdown.Types.Response > OnShowDropdown { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.TakeFocus.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.TakeFocus.Types.Response > OnTakeFocus { get; }
    global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback< global::DotNetBrowser.Internal.Rpc.BrowserId, global::DotNetBrowser.Browser.Internal.Rpc.AccessibilityRequestFocus.Types.Request, global::DotNetBrowser.Browser.Internal.Rpc.AccessibilityRequestFocus.Types.Response > OnAccessibilityRequestFocus { get; }
}
[System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
internal interface IBrowserWidgetCallbacks
{
    void WhenCursorChanged(global::DotNetBrowser.Browser.Internal.Rpc.CursorChanged request);
    void WhenTooltipChanged(global::DotNetBrowser.Browser.Internal.Rpc.TooltipChanged request);
    void WhenDropDownCreated(global::DotNetBrowser.Browser.Internal.Rpc.DropDownCreated request);
    void WhenDropDownDeleted(global::DotNetBrowser.Browser.Internal.Rpc.DropDownDeleted request);
    void WhenDragCursorUpdated(global::DotNetBrowser.Browser.Internal.Rpc.DragCursorUpdated request);
    void WhenAriaLiveRegionChanged(global::DotNetBrowser.Browser.Internal.Rpc.AriaLiveRegionChanged request);
    global::DotNetBrowser.Browser.Internal.Rpc.CreateWebDialog.Types.Response OnCreateWebDialog(global::DotNetBrowser.Browser.Internal.Rpc.CreateWebDialog.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.UpdateSurface.Types.Response OnUpdateSurface(global::DotNetBrowser.Browser.Internal.Rpc.UpdateSurface.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.UpdateLayer.Types.Response OnUpdateLayer(global::DotNetBrowser.Browser.Internal.Rpc.UpdateLayer.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.ShowDropdown.Types.Response OnShowDropdown(global::DotNetBrowser.Browser.Internal.Rpc.ShowDropdown.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.TakeFocus.Types.Response OnTakeFocus(global::DotNetBrowser.Browser.Internal.Rpc.TakeFocus.Types.Request request);
    global::DotNetBrowser.Browser.Internal.Rpc.AccessibilityRequestFocus.Types.Response OnAccessibilityRequestFocus(global::DotNetBrowser.Browser.Internal.Rpc.AccessibilityRequestFocus.Types.Request request);
}
