using Avalonia.Input;
using DotNetBrowser.AvaloniaUi.Extensions;
using DotNetBrowser.Input.Mouse.Events;
using MouseButton = DotNetBrowser.Input.Mouse.Events.MouseButton;

namespace DotNetBrowser.AvaloniaUi.Input.Mouse
{
    /// <summary>
    /// Reads the browser's mouse data from a toolkit pointer point.
    /// </summary>
    internal static class MouseExtensions
    {
        /// <summary>
        /// The position is relative to the visual the pointer point was taken for, not the screen.
        /// </summary>
        internal static Geometry.Point GetLocation(this PointerPoint point)
        {
            return point.Position.ToPoint();
        }

        /// <summary>
        /// The button whose press started this update; otherwise the first button held down, or
        /// None when no button is down.
        /// </summary>
        internal static MouseButton GetMouseButton(this PointerPoint point)
        {
            var properties = point.Properties;
            // A press in this update wins over buttons already held, so pressing Right while Left
            // is down reports Right.
            switch (properties.PointerUpdateKind)
            {
                case PointerUpdateKind.LeftButtonPressed:
                    return MouseButton.Left;
                case PointerUpdateKind.MiddleButtonPressed:
                    return MouseButton.Middle;
                case PointerUpdateKind.RightButtonPressed:
                    return MouseButton.Right;
                case PointerUpdateKind.XButton1Pressed:
                    return MouseButton.Back;
                case PointerUpdateKind.XButton2Pressed:
                    return MouseButton.Forward;
            }

            // Moves and releases fall through to the held buttons, checked in the order Left,
            // Middle, Right, Back, Forward.
            if (properties.IsLeftButtonPressed)
            {
                return MouseButton.Left;
            }
            if (properties.IsMiddleButtonPressed)
            {
                return MouseButton.Middle;
            }
            if (properties.IsRightButtonPressed)
            {
                return MouseButton.Right;
            }
            if (properties.IsXButton1Pressed)
            {
                return MouseButton.Back;
            }
            return properties.IsXButton2Pressed ? MouseButton.Forward : MouseButton.None;
        }

        /// <summary>
        /// Reports every button held at once, whereas GetMouseButton picks a single one.
        /// </summary>
        internal static IMouseModifiers GetMouseModifiers(this PointerPoint point)
        {
            var properties = point.Properties;
            return new MouseModifiers
            {
                PrimaryButtonDown = properties.IsLeftButtonPressed,
                MiddleButtonDown = properties.IsMiddleButtonPressed,
                SecondaryButtonDown = properties.IsRightButtonPressed,
                BackButtonDown = properties.IsXButton1Pressed,
                ForwardButtonDown = properties.IsXButton2Pressed
            };
        }
    }
}
