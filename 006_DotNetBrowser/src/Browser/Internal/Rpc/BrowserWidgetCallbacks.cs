/*
 * Routes incoming widget notifications and requests from an IBrowserWidgetCommands instance to a
 * replaceable IBrowserWidgetCallbacks implementation. Bind installs this object's methods as the
 * handlers of twelve stubs, six events and six callbacks. After that, each arriving message calls
 * the matching method here, which reads Implementation at that moment and forwards to it. Because
 * the property is read on every call, Implementation can be set or swapped after Bind; while it is
 * null, messages are dropped.
 */
using Google.Protobuf;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Browser.Internal.Rpc {
  [System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal class BrowserWidgetCallbacks : IBrowserWidgetCallbacks, IRpcCallbacksStub<IBrowserWidgetCommands, IBrowserWidgetCallbacks>, IRpcCallbacks<IBrowserWidgetCallbacks> {
    /// <summary>
    /// Target of every forwarded call. It may be null, in which case notifications are ignored and
    /// request handlers answer with null.
    /// </summary>
    public IBrowserWidgetCallbacks Implementation {get; set;}

    /// <summary>
    /// Points each of the six notification events and six request callbacks of commands at the
    /// same-named method below. Nothing is routed here before this runs.
    /// </summary>
    public void Bind(IBrowserWidgetCommands commands) {
      commands.WhenCursorChanged.Handler = WhenCursorChanged;
      commands.WhenTooltipChanged.Handler = WhenTooltipChanged;
      commands.WhenDropDownCreated.Handler = WhenDropDownCreated;
      commands.WhenDropDownDeleted.Handler = WhenDropDownDeleted;
      commands.WhenDragCursorUpdated.Handler = WhenDragCursorUpdated;
      commands.WhenAriaLiveRegionChanged.Handler = WhenAriaLiveRegionChanged;
      commands.OnCreateWebDialog.Handler = OnCreateWebDialog;
      commands.OnUpdateSurface.Handler = OnUpdateSurface;
      commands.OnUpdateLayer.Handler = OnUpdateLayer;
      commands.OnShowDropdown.Handler = OnShowDropdown;
      commands.OnTakeFocus.Handler = OnTakeFocus;
      commands.OnAccessibilityRequestFocus.Handler = OnAccessibilityRequestFocus;
    }

    /// <summary>
    /// Notification handlers return nothing, so a missing Implementation simply swallows the
    /// message.
    /// </summary>
    public void WhenCursorChanged(CursorChanged request) {
      Implementation?.WhenCursorChanged(request);
    }

    public void WhenTooltipChanged(TooltipChanged request) {
      Implementation?.WhenTooltipChanged(request);
    }

    public void WhenDropDownCreated(DropDownCreated request) {
      Implementation?.WhenDropDownCreated(request);
    }

    public void WhenDropDownDeleted(DropDownDeleted request) {
      Implementation?.WhenDropDownDeleted(request);
    }

    public void WhenDragCursorUpdated(DragCursorUpdated request) {
      Implementation?.WhenDragCursorUpdated(request);
    }

    public void WhenAriaLiveRegionChanged(AriaLiveRegionChanged request) {
      Implementation?.WhenAriaLiveRegionChanged(request);
    }

    public CreateWebDialog.Types.Response OnCreateWebDialog(CreateWebDialog.Types.Request request) {
      // With no Implementation the callback stub gets null back. The trailing ?? null changes
      // nothing, so a null returned by Implementation passes through the same way.
      return Implementation?.OnCreateWebDialog(request) ?? null;
    }

    public UpdateSurface.Types.Response OnUpdateSurface(UpdateSurface.Types.Request request) {
      return Implementation?.OnUpdateSurface(request) ?? null;
    }

    public UpdateLayer.Types.Response OnUpdateLayer(UpdateLayer.Types.Request request) {
      return Implementation?.OnUpdateLayer(request) ?? null;
    }

    public ShowDropdown.Types.Response OnShowDropdown(ShowDropdown.Types.Request request) {
      return Implementation?.OnShowDropdown(request) ?? null;
    }

    public TakeFocus.Types.Response OnTakeFocus(TakeFocus.Types.Request request) {
      return Implementation?.OnTakeFocus(request) ?? null;
    }

    public AccessibilityRequestFocus.Types.Response OnAccessibilityRequestFocus(AccessibilityRequestFocus.Types.Request request) {
      return Implementation?.OnAccessibilityRequestFocus(request) ?? null;
    }
  }
}
