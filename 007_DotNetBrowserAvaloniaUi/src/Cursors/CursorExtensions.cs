/*
 * Turns the browser's cursor-change events into Avalonia cursors. A static table, built when the
 * class is first used, maps each browser cursor type to an array of Avalonia cursors. Each array
 * holds either one built-in Avalonia cursor or one cursor per PNG asset found for that type at
 * increasing scales, with hotspots taken from a resource dictionary. A custom cursor type that
 * carries a bitmap is built straight from that bitmap. Every other type is looked up in the table
 * and picked by display scale, and Cursor.Default is used when no entry exists.
 */
using System.Collections.Generic;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media.Imaging;
using Avalonia.Platform;
using DotNetBrowser.AvaloniaUi.Assets.Cursors;
using DotNetBrowser.Ui;
using Bitmap = DotNetBrowser.Ui.Bitmap;
using Cursor = Avalonia.Input.Cursor;
using CursorType = DotNetBrowser.Ui.Cursors.CursorType;

namespace DotNetBrowser.AvaloniaUi.Cursors
{
    /// <summary>
    ///     The extensions for converting a custom <see cref="CursorType" />
    ///     object into an <see cref="Avalonia.Input.Cursor" /> object.
    /// </summary>
    internal static class CursorExtensions
    {
        /// <summary>
        /// Static initializers run in textual order, so this field and CursorsDictionary must stay
        /// above StandardCursors. Its initializer calls GetCursorFromResources, which reads both
        /// fields to build avares URIs and look up hotspots.
        /// </summary>
        private static readonly string AssemblyName = typeof(CursorExtensions).Assembly.GetName().Name;

        private static readonly IResourceDictionary CursorsDictionary =
            new CursorHotSpotResourceDictionary();

        /// <summary>
        /// Array position matches scale: index 0 is for scale 1, index 1 for 1.5, index 2 for 2.
        /// Built-in entries have a single cursor, so at any larger scale they fall back to that
        /// first cursor.
        /// </summary>
        private static readonly IReadOnlyDictionary<CursorType, Cursor[]> StandardCursors =
            new Dictionary<CursorType, Cursor[]>
            {
                { CursorType.Pointer, new[] { new Cursor(StandardCursorType.Arrow) } },
                { CursorType.Cross, new[] { new Cursor(StandardCursorType.Cross) } },
                { CursorType.Hand, new[] { new Cursor(StandardCursorType.Hand) } },
                { CursorType.IBeam, new[] { new Cursor(StandardCursorType.Ibeam) } },
                { CursorType.Wait, new[] { new Cursor(StandardCursorType.Wait) } },
                { CursorType.Help, new[] { new Cursor(StandardCursorType.Help) } },
                { CursorType.EastResize, new[] { new Cursor(StandardCursorType.LeftSide) } },
                { CursorType.NorthResize, new[] { new Cursor(StandardCursorType.TopSide) } },
                { CursorType.NorthEastResize, new[] { new Cursor(StandardCursorType.TopRightCorner) } },
                { CursorType.NorthWestResize, new[] { new Cursor(StandardCursorType.TopLeftCorner) } },
                { CursorType.SouthResize, new[] { new Cursor(StandardCursorType.BottomSide) } },
                { CursorType.SouthEastResize, new[] { new Cursor(StandardCursorType.BottomRightCorner) } },
                { CursorType.SouthWestResize, new[] { new Cursor(StandardCursorType.BottomLeftCorner) } },
                { CursorType.WestResize, new[] { new Cursor(StandardCursorType.RightSide) } },
                { CursorType.EastWestResize, new[] { new Cursor(StandardCursorType.SizeWestEast) } },
                { CursorType.NorthSouthResize, new[] { new Cursor(StandardCursorType.SizeNorthSouth) } },   
                { CursorType.NorthWestSouthEastResize, new[] { new Cursor(StandardCursorType.TopLeftCorner) } },
                { CursorType.NorthEastSouthWestResize, new[] { new Cursor(StandardCursorType.TopRightCorner) } },
                { CursorType.ColumnResize, GetCursorFromResources("col_resize") },
                { CursorType.RowResize, GetCursorFromResources("row_resize") },
                { CursorType.MiddlePanning, GetCursorFromResources("pan_middle") },
                { CursorType.EastPanning, GetCursorFromResources("pan_east") },
                { CursorType.NorthPanning, GetCursorFromResources("pan_north") },
                { CursorType.NorthEastPanning, GetCursorFromResources("pan_north_east") },
                { CursorType.NorthWestPanning, GetCursorFromResources("pan_north_west") },
                { CursorType.SouthPanning, GetCursorFromResources("pan_south") },
                { CursorType.SouthEastPanning, GetCursorFromResources("pan_south_east") },
                { CursorType.SouthWestPanning, GetCursorFromResources("pan_south_west") },
                { CursorType.WestPanning, GetCursorFromResources("pan_west") },
                { CursorType.Move, new[] { new Cursor(StandardCursorType.SizeAll) } },
                { CursorType.VerticalText, GetCursorFromResources("vertical_text") },
                { CursorType.Cell, GetCursorFromResources("cell") },
                { CursorType.Alias, GetCursorFromResources("aliasb") },
                { CursorType.Progress, new[] { new Cursor(StandardCursorType.AppStarting) } },
                { CursorType.NoDrop, new[] { new Cursor(StandardCursorType.No) } },
                { CursorType.Copy, GetCursorFromResources("copy") },
                { CursorType.None, GetCursorFromResources("empty") },
                { CursorType.NotAllowed, new[] { new Cursor(StandardCursorType.No) } },
                { CursorType.ZoomIn, GetCursorFromResources("zoom_in") },
                { CursorType.ZoomOut, GetCursorFromResources("zoom_out") },
                { CursorType.Grab, GetCursorFromResources("hand_grab") },
                { CursorType.Grabbing, GetCursorFromResources("hand_grabbing") }
            };

        /// <summary>
        /// Wraps the event's hotspot in a HotSpot and passes the event's type, bitmap and this
        /// scale factor to the private overload.
        /// </summary>
        public static Cursor ToCursor(this DotNetBrowser.Browser.Events.CursorChangedEventArgs args, double scaleFactor)
        {
            return ToCursor(args.CursorType, scaleFactor, args.Bitmap, new HotSpot(args.Hotspot));
        }

        private static Cursor CreateCustomCursor(
            Bitmap bitmap,
            HotSpot hotspot,
            double scaleFactor)
        {
            // The scale factor goes only to the bitmap conversion; the hotspot is passed on as
            // given.
            return new Cursor(
                bitmap.ToUiBitmap(scaleFactor),
                new PixelPoint(hotspot.X, hotspot.Y));
        }

        private static Cursor GetCursorForScale(Cursor[] cursors, double scaleFactor)
        {
            // A null array here means the type was missing from the table, and the caller then
            // uses Cursor.Default.
            if (cursors == null)
            {
                return null;
            }

            // Maps scale in steps of 0.5 from 1: 1 gives 0, 1.5 gives 1, 2 gives 2. Math.Round
            // rounds halves to even, so 1.25 gives round(0.5) = 0 and 1.75 gives round(1.5) = 2.
            var index = (int)System.Math.Round((scaleFactor - 1) / 0.5);
            // When the scale is beyond the last loaded asset, for example 3 giving index 4 for
            // three assets, the first cursor is used.
            return index < cursors.Length ? cursors[index] : cursors.First();
        }

        private static Cursor[] GetCursorFromResources(string key)
        {
            DotNetBrowser.Validation.Validations.String.NotNullOrWhitespace(key, "key");

            var cursors = new List<Cursor>(3);

            // Raised by 50 before each use, so the file names after key.png are key_150.png,
            // key_200.png and so on, and loading stops at the first name that does not exist.
            var number = 100;
            var uri = new System.Uri($"avares://{AssemblyName}/Assets/Cursors/{key}.png");

            while (AssetLoader.Exists(uri))
            {
                using var stream = AssetLoader.Open(uri);
                // The hotspot is looked up by the plain key, so every scale of one cursor shares
                // it; a key missing from the dictionary gives HotSpot.Empty.
                var item = CursorsDictionary.TryGetResource(key, null, out var value)
                    ? (HotSpot)value
                    : HotSpot.Empty;
                var bitmap = new Avalonia.Media.Imaging.Bitmap(stream);
                
                cursors.Add(new Cursor(bitmap, (PixelPoint)item));
                uri = new System.Uri($"avares://{AssemblyName}/Assets/Cursors/{key}_{number += 50}.png");
            }

            return cursors.ToArray();
        }

        private static Cursor ToCursor(
            CursorType cursorType,
            double scaleFactor,
            Bitmap bitmap,
            HotSpot hotspot)
        {
            // A Custom type without a bitmap falls through to the table lookup.
            if (cursorType == CursorType.Custom && bitmap != null)
            {
                return CreateCustomCursor(bitmap, hotspot, scaleFactor);
            }

            // When the type is missing, TryGetValue leaves cursors null.
            StandardCursors.TryGetValue(cursorType, out var cursors);
            return GetCursorForScale(cursors, scaleFactor) ?? Cursor.Default;
        }
    }
}
