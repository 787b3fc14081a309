/*
 * Helpers that link WPF visuals to their host windows and convert between WPF and browser
 * geometry. FindParentWindow tries three lookups in order and keeps the first non-null result: the
 * WPF parent window, a Windows Forms form hosting the element's HWND, and a Win32 window found by
 * handle. FindParentForm reaches Windows Forms only through reflection, so it needs no
 * compile-time reference and returns null when that assembly is not loaded.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using DotNetBrowser.Geometry;
using DotNetBrowser.Browser.ParentWindow;
using DotNetBrowser.Windows.Focus;
using DotNetBrowser.Wpf.Focus;
using DotNetBrowser.Logging;
using Microsoft.Win32;
using Point = System.Windows.Point;

namespace DotNetBrowser.Wpf.Extensions
{
    internal static class VisualObjectExtensions
    {
        public static ParentForm FindParentForm(this DependencyObject dependencyObject)
        {
            ParentForm parentForm = null;
            try
            {
                // Only elements hosted in an HwndSource have a native handle to look up; otherwise
                // the result stays null.
                var hwndSource = PresentationSource.FromDependencyObject(dependencyObject) as HwndSource;
                if (hwndSource != null)
                {
                    Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
                    // Uses the first loaded assembly whose full name contains
                    // System.Windows.Forms. If none is loaded, each later step yields null through
                    // the ?. operators.
                    Assembly winForms = assemblies.FirstOrDefault(asm => asm.FullName.Contains("System.Windows.Forms"));
                    Type controlType = winForms?.GetType("System.Windows.Forms.Control");
                    Type formType = winForms?.GetType("System.Windows.Forms.Form");
                    MethodInfo fromChildHandleMethod = controlType?.GetMethod("FromChildHandle", 
                        BindingFlags.Static | BindingFlags.Public);
                    // Maps the HWND to the Windows Forms control containing it. That control's
                    // TopLevelControl must be of a type derived from Form, and Form itself fails
                    // IsSubclassOf.
                    var form = fromChildHandleMethod?.Invoke(null, new object[] { hwndSource.Handle });
                    Type formObjType = form?.GetType();
                    PropertyInfo topLevelControlProp = formObjType?.GetProperty("TopLevelControl");
                    var parent = topLevelControlProp?.GetValue(form);
                    Type parentType = parent?.GetType();

                    if (formType != null && parentType != null && parentType.IsSubclassOf(formType))
                    {
                        parentForm = new ParentForm(form, parent, formType);
                    }

                }
            }
            catch (Exception)
            {
                // Any reflection failure is treated as no host form.
                parentForm = null;
            }

            return parentForm;
        }

        internal static Window GetParentWindow(this DependencyObject obj)
        {
            return Window.GetWindow(obj);
        }

        public static IParentWindow FindParentWindow(this FrameworkElement element)
        {
            IParentWindow parentWindow = Focus.ParentWindow.Find(element);
            parentWindow = parentWindow ?? FindParentForm(element);
            parentWindow = parentWindow ?? ParentWin32Window.Find(element.GetWindowHandle());
            // The result is logged even when all three lookups return null.
            LoggerProvider.GetBrowserLogger().Info("Parent window found for {0}: {1}", element, parentWindow);
            return parentWindow;
        }

        public static Geometry.Point ToGeometryPoint(this Point point)
        {
            // The cast truncates toward zero: (10.7, −0.5) becomes (10, 0).
            return new Geometry.Point((int)point.X, (int)point.Y);
        }

        public static Point ToWindowsPoint(this Geometry.Point point)
        {
            return new Point(point.X, point.Y);
        }

        internal static IntPtr GetWindowHandle(this Visual obj)
        {
            if (PresentationSource.FromVisual(obj) is HwndSource source)
            {
                return source.Handle;
            }

            // IntPtr.Zero means the visual has no HWND-based presentation source.
            return IntPtr.Zero;
        }

        internal static bool? ShowDialog(this CommonDialog dialog, DependencyObject parent)
        {
            var window = parent.GetParentWindow();
            // The dialog is owned by the parent's Window when there is one; otherwise it is shown
            // without an owner.
            return window != null ? dialog.ShowDialog(window) : dialog.ShowDialog();
        }
    }
}
