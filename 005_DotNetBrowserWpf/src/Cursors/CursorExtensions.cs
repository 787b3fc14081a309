/*
 * Turns the browser's cursor-change notifications into WPF cursors for a given display scale.
 * Custom cursors are rebuilt from the supplied bitmap through Win32 icon handles, with the hotspot
 * applied. Standard types are looked up in a static table whose entries hold either one stock WPF
 * cursor or a series of per-scale cursors loaded from a resource dictionary. Per-scale series are
 * indexed by display scale in 50% steps, and a standard type that is unknown or unresolved falls
 * back to the arrow cursor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Geometry;
using DotNetBrowser.Ui;
using DotNetBrowser.Ui.Cursors;
using DotNetBrowser.Windows;
using Microsoft.Win32.SafeHandles;
using Bitmap = DotNetBrowser.Ui.Bitmap;
using CursorType = DotNetBrowser.Ui.Cursors.CursorType;
using Point = DotNetBrowser.Geometry.Point;
using NativeMethods = DotNetBrowser.Windows.NativeMethods;

namespace DotNetBrowser.Wpf.Cursors
{
    using Input = System.Windows.Input;

    internal static class CursorExtensions
    {
        public static Input.Cursor ToCursor(this CursorChangedEventArgs args, double displayScale)
        {
            return ToCursor(args.CursorType, displayScale, args.Bitmap, args.Hotspot);
        }

        /// <summary>
        /// We need to use user32.dll for better cursor quality, in other case blurry effect will be applied when cursor is enlarged.
        /// </summary>
        private static Input.Cursor ConvertBitmapToCursor(System.Drawing.Bitmap bmp, Point hotspot)
        {
            // GetHicon yields a temporary icon. GetIconInfo puts that icon's mask and color
            // bitmaps into ii, which is all the rest of the method needs, so the icon can be
            // destroyed right away.
            var ptr = bmp.GetHicon();
            var ii = new NativeMethods.IconInfo();
            NativeMethods.GetIconInfo(ptr, ref ii);
            
            // Release the handle immediately to prevent leaks
            NativeMethods.DestroyIcon(ptr);
            
            ii.xHotspot = hotspot.X;
            ii.yHotspot = hotspot.Y;
            // Setting fIcon to false makes the rebuilt handle a cursor, so the hotspot fields are
            // honoured.
            ii.fIcon = false;

            // Create a new icon
            var handle = NativeMethods.CreateIconIndirect(ref ii);
            // Wrapping the handle here makes DestroyIcon run when the cursor's handle is released,
            // rather than leaving the icon behind.
            SafeIconHandle safeIconHandle = new SafeIconHandle(handle);
            
            // Delete old bitmap handles
            NativeMethods.DeleteObject(ii.hbmMask);
            // The bitmaps returned by GetIconInfo belong to the caller. CreateIconIndirect has
            // already built its own icon from them, so they can be deleted.
            NativeMethods.DeleteObject(ii.hbmColor);
            
            return CursorInteropHelper.Create(safeIconHandle);
        }

        private static Input.Cursor CreateCustomCursor(Bitmap bitmap, double displayScale, Point hotspot = null)
        {
            var width = (int)bitmap.Size.Width;
            var height = (int)bitmap.Size.Height;

            // A zero width or height returns null, and ToCursor passes that null on instead of
            // falling back to Arrow. Sizes are truncated to int first, so a width of 0.9 becomes
            // 0.
            if (width == 0 || height == 0)
            {
                return null;
            }

            // The converted 32-bit premultiplied-alpha bitmap is only needed while the icon is
            // made, and it is disposed afterwards.
            using (var bm = bitmap.ToBitmap(PixelFormat.Format32bppPArgb, displayScale))
            {
                return CreateCustomCursor(bm, hotspot);
            }
        }

        private static Input.Cursor CreateCustomCursor(
            System.Drawing.Bitmap bm,
            Point hotspot)
        {
            return ConvertBitmapToCursor(bm, hotspot);
        }

        private static Input.Cursor GetCursorForScale(Input.Cursor[] cursors, double displayScale)
        {
            if (cursors == null)
            {
                return null;
            }

            // Scale 1.0 maps to index 0, 1.5 to 1 and 2.0 to 2. Math.Round rounds halves to even,
            // so 1.25 gives 0 and 1.75 gives 2. An index past the end, for example 4 for scale 3.0
            // on a three-entry array, falls back to the first cursor.
            var cursorIndex = (int)Math.Round((displayScale - 1) / 0.5);
            if(cursorIndex >= cursors.Length)
            {
                return cursors.First();
            }

            return cursors[cursorIndex];
        }

        /// <summary>
        /// Collects cursors for key, key150, key200 and so on, stopping at the first missing key;
        /// the ResourceDictionary indexer returns null for a missing key, which ends the loop.
        /// Index 0 is therefore the 100% cursor, matching GetCursorForScale.
        /// </summary>
        private static Input.Cursor[] GetCursorFromResources(string key)
        {
            var cursorForScale = new List<Input.Cursor>(3);

            var scale = 100;
            var resourceKey = key;

            var cursor = (FrameworkElement)CursorsDictionary[resourceKey];
            while (cursor != null)
            {
                cursorForScale.Add(cursor.Cursor);

                scale += 50;
                resourceKey = key + scale.ToString();
                cursor = (FrameworkElement)CursorsDictionary[resourceKey];
            }
            return cursorForScale.ToArray();
        }

        private static Input.Cursor ToCursor(
            CursorType cursorType,
            double displayScale,
            Bitmap bitmap = null,
            Point hotspot = null)
        {
            // Handle custom cursors
            if (cursorType == CursorType.Custom && bitmap != null)
            {
                return CreateCustomCursor(bitmap, displayScale, hotspot);
            }

            // Handle standard cursors
            StandardCursors.TryGetValue(cursorType, out var cursors);

            // A type missing from the table, including Custom without a bitmap, leaves cursors
            // null. GetCursorForScale turns that into null, and this line turns it into Arrow.
            return GetCursorForScale(cursors, displayScale)
                ?? Input.Cursors.Arrow;
        }

        /// <summary>
        /// Owns the icon handle. Zero or minus one is treated as invalid, and any other value is
        /// destroyed with DestroyIcon when the handle is released.
        /// </summary>
        private class SafeIconHandle : SafeHandleZeroOrMinusOneIsInvalid
        {
            public SafeIconHandle(IntPtr hIcon) : base(true)
            {
                SetHandle(hIcon);
            }

            protected override bool ReleaseHandle()
            {
                return NativeMethods.DestroyIcon(handle);
            }
        }

        /// <summary>
        /// Static initializers run in text order, so this field must stay above StandardCursors,
        /// whose initializer reads it through GetCursorFromResources.
        /// </summary>
        private static readonly ResourceDictionary CursorsDictionary = new ResourceDictionary()
        {
            Source = new Uri("/DotNetBrowser.Wpf;component/Resources/Cursors/Cursors.xaml", UriKind.RelativeOrAbsolute)
        };

        /// <summary>
        /// Built once per process. Several directions share one WPF cursor (north and south both
        /// use SizeNS) because WPF offers only two-way resize arrows. The resource-backed entries
        /// carry one cursor per available scale.
        /// </summary>
        private static readonly IReadOnlyDictionary<CursorType, Input.Cursor[]> StandardCursors =
            new Dictionary<CursorType, Input.Cursor[]>
            {
                { CursorType.Pointer, new[] { Input.Cursors.Arrow } },
                { CursorType.Cross, new[] { Input.Cursors.Cross } },
                { CursorType.Hand, new[] { Input.Cursors.Hand } },
                { CursorType.IBeam, new[] { Input.Cursors.IBeam } },
                { CursorType.Wait, new[] { Input.Cursors.Wait } },
                { CursorType.Help, new[] { Input.Cursors.Help } },

                { CursorType.EastResize, new[] { Input.Cursors.SizeWE } },
                { CursorType.NorthResize, new[] { Input.Cursors.SizeNS } },
                { CursorType.NorthEastResize, new[] { Input.Cursors.SizeNESW } },
                { CursorType.NorthWestResize, new[] { Input.Cursors.SizeNWSE } },
                { CursorType.SouthResize, new[] { Input.Cursors.SizeNS } },
                { CursorType.SouthEastResize, new[] { Input.Cursors.SizeNWSE } },
                { CursorType.SouthWestResize, new[] { Input.Cursors.SizeNESW } },
                { CursorType.WestResize, new[] { Input.Cursors.SizeWE } },
                { CursorType.NorthSouthResize, new[] { Input.Cursors.SizeNS } },
                { CursorType.EastWestResize, new[] { Input.Cursors.SizeWE } },
                { CursorType.NorthEastSouthWestResize, new[] { Input.Cursors.SizeNESW } },
                { CursorType.NorthWestSouthEastResize, new[] { Input.Cursors.SizeNWSE } },

                { CursorType.ColumnResize, GetCursorFromResources("CursorColumnResize") },
                { CursorType.RowResize, GetCursorFromResources("CursorRowResize") },
                { CursorType.MiddlePanning, new[] { Input.Cursors.ScrollAll } },
                { CursorType.EastPanning, GetCursorFromResources("CursorPanEast") },
                { CursorType.NorthPanning, GetCursorFromResources("CursorPanNorth") },
                { CursorType.NorthEastPanning, GetCursorFromResources("CursorPanNorthEast") },
                { CursorType.NorthWestPanning, GetCursorFromResources("CursorPanNorthWest") },
                { CursorType.SouthPanning, GetCursorFromResources("CursorPanSouth") },
                { CursorType.SouthEastPanning, GetCursorFromResources("CursorPanSouthEast") },
                { CursorType.SouthWestPanning, GetCursorFromResources("CursorPanSouthWest") },
                { CursorType.WestPanning, GetCursorFromResources("CursorPanWest") },
                { CursorType.Move, new[] { Input.Cursors.SizeAll } },
                { CursorType.VerticalText, GetCursorFromResources("CursorVerticalText") },
                { CursorType.Cell, GetCursorFromResources("CursorCell") },
                { CursorType.Alias, GetCursorFromResources("CursorAlias") },
                { CursorType.Progress, new[] { Input.Cursors.AppStarting } },
                { CursorType.NoDrop, new[] { Input.Cursors.No } },
                { CursorType.Copy, GetCursorFromResources("CursorCopy") },
                { CursorType.None, new[] { Input.Cursors.None } },
                { CursorType.NotAllowed, new[] { Input.Cursors.No } },
                { CursorType.ZoomIn, GetCursorFromResources("CursorZoomIn") },
                { CursorType.ZoomOut, GetCursorFromResources("CursorZoomOut") },
                { CursorType.Grab, GetCursorFromResources("CursorGrab") },
                { CursorType.Grabbing, GetCursorFromResources("CursorGrabbing") }
            };
    }
}
