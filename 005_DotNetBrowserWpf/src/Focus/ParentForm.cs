/*
 * Tracks a host form that is reached only through reflection, as an object plus its Type, and
 * reports its activation, moves, resizes, closing and mouse clicks through the base ParentWindow
 * events. Subscribe, called from the constructor, looks up the form's events and properties by
 * name and attaches handlers. When the form already has a native handle, it also listens to the
 * form's window procedure through WndProcHook. Clicks arrive as parent-notify messages and are
 * raised only when they land outside the hosting control. Dispose detaches what Subscribe
 * attached.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Logging;
using DotNetBrowser.Validation;
using DotNetBrowser.Windows;
using DotNetBrowser.Windows.Focus;
using Point = System.Drawing.Point;

// ReSharper disable once CheckNamespace
namespace DotNetBrowser.Wpf.Focus
{
    // Used to track a parent for windows forms integration
    internal class ParentForm : Browser.ParentWindow.ParentWindow
    {
        private const int WmParentNotify = 0x0210;

        private readonly object form;
        private readonly Type formType;
        /// <summary>
        /// parentControl is the child that hosts the browser; a click landing on it is not raised.
        /// </summary>
        private readonly object parentControl;

        /// <summary>
        /// Reflection handles are cached by Subscribe so that Dispose can detach the same events.
        /// </summary>
        private EventInfo activatedEventInfo;
        private EventInfo clientSizeChangedEventInfo;
        private EventInfo deactivateEventInfo;
        private EventInfo formClosedEventInfo;
        private Delegate formClosedHandler;
        private MethodInfo getChildAtPointMethod;
        private PropertyInfo handleProperty;
        private EventInfo locationChangedEventInfo;
        private WndProcHook source;
        private PropertyInfo windowStateProperty;

        /// <summary>
        /// The handle is read through reflection on every access; a missing Handle property gives
        /// IntPtr.Zero.
        /// </summary>
        public override IntPtr Handle => (IntPtr) (handleProperty?.GetValue(form) ?? IntPtr.Zero);

        /// <summary>
        /// The form's state value is cast to ParentWindowState, so the two enums must share numeric
        /// values. Normal is used when the property is missing or yields null.
        /// </summary>
        public override Browser.ParentWindow.ParentWindowState WindowState =>
            (Browser.ParentWindow.ParentWindowState) (windowStateProperty?.GetValue(form)
                                                      ?? Browser.ParentWindow.ParentWindowState.Normal);

        public ParentForm(object parentControl, object form, Type formType)
        {
            Validations.Object.NotNull(form, nameof(form));
            Validations.Object.NotNull(formType, nameof(formType));
            this.parentControl = parentControl;
            this.form = form;
            this.formType = formType;

            Subscribe();
        }

        /// <summary>
        /// Two trackers are equal when they have the same runtime type and wrap the same form
        /// object, which matches GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ParentForm) obj);
        }

        public override int GetHashCode() => form != null ? form.GetHashCode() : 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A newly created EventHandler removes the earlier one, because delegates compare
                // equal by target and method.
                activatedEventInfo?.RemoveEventHandler(form, new EventHandler(OnActivated));
                clientSizeChangedEventInfo?.RemoveEventHandler(form, new EventHandler(OnWindowStateChanged));
                deactivateEventInfo?.RemoveEventHandler(form, new EventHandler(OnDeactivate));
                locationChangedEventInfo?.RemoveEventHandler(form, new EventHandler(OnLocationChanged));

                if (formClosedHandler != null)
                {
                    formClosedEventInfo?.RemoveEventHandler(form, formClosedHandler);
                }

                if (source != null)
                {
                    source.Listener -= WndProc;
                }
            }

            base.Dispose(disposing);
        }

        protected bool Equals(ParentForm other)
        {
            return Equals(form, other?.form);
        }

        /// <summary>
        /// Builds a delegate of the event's own handler type, which need not be EventHandler, whose
        /// body calls the named method on this instance with both arguments. Only two-parameter
        /// delegate types are handled; any other shape, or any build failure, returns null.
        /// </summary>
        private Delegate CompileEventHandler(Type eventHandlerType, string methodName)
        {
            Delegate eventHandler = null;
            try
            {
                var invokeMethod = eventHandlerType.GetMethod("Invoke");
                var parameterExpressions = invokeMethod
                    ?.GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType))
                    .ToArray();
                if (parameterExpressions?.Length == 2)
                {
                    var call = Expression.Call(Expression.Constant(this), methodName, null, parameterExpressions);
                    eventHandler = Expression.Lambda(eventHandlerType, call, parameterExpressions).Compile();
                }
            }
            catch (Exception)
            {
                eventHandler = null;
            }

            return eventHandler;
        }

        private static MethodInfo GetMethod(Type type, string name, int paramCount)
        {
            var methods = type.GetMethods();
            return methods.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == paramCount);
        }

        private void OnFormClosed(object sender, EventArgs e)
        {
            OnClosed(this, EventArgs.Empty);
        }

        private void OnMouseLeftButtonClicked(Geometry.Point p)
        {
            if (getChildAtPointMethod == null)
            {
                // The method is looked up on the first click and then reused; this one-parameter
                // overload takes a System.Drawing.Point.
                getChildAtPointMethod = GetMethod(formType, "GetChildAtPoint", 1);
            }

            object point = new Point(p.X, p.Y);
            var childAtPoint = getChildAtPointMethod.Invoke(form, new[] {point});
            // This is a reference comparison: a click whose child at that point is the hosting
            // control is not raised, and any other result is.
            if (childAtPoint != parentControl)
            {
                OnMouseClicked(this, new MouseClickEventArgs(p));
            }
        }

        private void Subscribe()
        {
            activatedEventInfo = formType.GetEvent("Activated");
            clientSizeChangedEventInfo = formType.GetEvent("ClientSizeChanged");
            deactivateEventInfo = formType.GetEvent("Deactivate");
            formClosedEventInfo = formType.GetEvent("FormClosed");
            locationChangedEventInfo = formType.GetEvent("LocationChanged");
            windowStateProperty = formType.GetProperty("WindowState");
            handleProperty = formType.GetProperty("Handle");

            activatedEventInfo.AddEventHandler(form, new EventHandler(OnActivated));
            // ClientSizeChanged is routed to OnWindowStateChanged, so resizes reach the browser as
            // window-state changes.
            clientSizeChangedEventInfo.AddEventHandler(form, new EventHandler(OnWindowStateChanged));
            deactivateEventInfo.AddEventHandler(form, new EventHandler(OnDeactivate));
            locationChangedEventInfo.AddEventHandler(form, new EventHandler(OnLocationChanged));

            // FormClosed uses its own handler type, so a plain EventHandler cannot be attached to
            // it. If compiling the handler fails, closing is not tracked.
            formClosedHandler = CompileEventHandler(formClosedEventInfo.EventHandlerType, nameof(OnFormClosed));
            if (formClosedHandler != null)
            {
                formClosedEventInfo.AddEventHandler(form, formClosedHandler);
            }

            try
            {
                // Hooking is skipped while the form has no native handle. Any failure here is only
                // logged and leaves the event subscriptions in place.
                if (Handle != IntPtr.Zero)
                {
                    source = WndProcHook.GetOrCreate(Handle);
                    source.Listener += WndProc;
                }
            }
            catch (Exception e)
            {
                LoggerProvider.GetBrowserLogger()
                    .Warning("Failed to intercept parent form WNDPROC: {0}", e);
            }
        }

        private void WndProc(object sender, WndProcHook.WndProcEventArgs e)
        {
            switch ((int) e.Msg)
            {
                case WmParentNotify:
                    // Unlike the WPF tracker, this passes the point on without dividing it by a
                    // scale factor.
                    if (NativeMethods.IsMouseClick(e.WParam))
                    {
                        var point = NativeMethods.ToPoint(e.LParam);
                        OnMouseLeftButtonClicked(point);
                    }

                    break;
            }
        }
    }
}
