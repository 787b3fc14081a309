/*
 * Tests conversions that need no engine. Repaint builds a frame only when the dirty rectangle fits
 * inside the view. Touch points and drop data keep their contents through a round trip to the
 * engine's message types. Enums map by meaning, and values with no counterpart throw. The nested
 * Paintable is the smallest IPaintable the Repaint test needs, and it keeps the last frame its
 * handler received.
 */
using System;
using System.Linq;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Browser.Widgets.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Keyboard.Events;
using DotNetBrowser.Input.Mouse.Events;
using DotNetBrowser.Input.Touch.Events;
using DotNetBrowser.Net;
using Xunit;
using Rpc = DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Tests.Widgets
{
    /// <summary>
    /// The rules of painting a frame and of converting input between the library and the engine.
    /// </summary>
    public class PaintAndInputConversionTests
    {
        [Fact]
        public void RepaintPaintsTheWholeViewOnlyForADirtyRectangleInsideIt()
        {
            // Paintable keeps the last frame it was given, so a null Frame means nothing was
            // painted.
            var paintable = new Paintable();

            // The dirty rectangle starts at x 3 and is 2 wide, so it reaches x 5. That is past the
            // view's width of 4, so no frame is built and Size stays Empty.
            paintable.Repaint(null, 2, new Size(4, 3), new Rectangle(3, 0, 2, 1), 1);
            Assert.Null(paintable.Frame);
            Assert.Equal(Size.Empty, paintable.Size);

            // This rectangle covers x 1 to 3 and y 1 to 3, which is inside the 4 by 3 view, so a
            // frame is painted and Size takes the view size.
            paintable.Repaint(null, 2, new Size(4, 3), new Rectangle(1, 1, 2, 2), 1);
            Assert.Equal(new Size(4, 3), paintable.Size);
            // The pixel buffer covers the whole view, not just the dirty rectangle, at 4 bytes per
            // pixel: 4 × 3 × 4 = 48.
            Assert.Equal(4 * 3 * 4, paintable.Frame.View.Pixels.Count);
            Assert.Equal(new Rectangle(1, 1, 2, 2), paintable.Frame.DirtyRect);
            // The scale factor comes from the second argument of Repaint.
            Assert.Equal(2, paintable.Frame.ScaleFactor);
        }

        [Fact]
        public void TouchPointKeepsItsForceOrItsAbsence()
        {
            // This point has a measured force and a screen location, and the round trip is
            // expected to return an equal point.
            var measured = new TouchPoint(1, TouchState.Moved, new Point(2, 3)) {Force = 0.5f, LocationOnScreen = new Point(12, 13)};
            var unmeasured = new TouchPoint(2, TouchState.Canceled, new Point(4, 5));

            Assert.Equal(measured, measured.ToTouchPointRpc().ToTouchPoint());
            // A point with no Force set converts to the ForceNotSupported case. It comes back with
            // a null Force, not zero, and keeps its state.
            var back = unmeasured.ToTouchPointRpc();
            Assert.Equal(Rpc.TouchPoint.PressureOneofCase.ForceNotSupported, back.PressureCase);
            Assert.Null(back.ToTouchPoint().Force);
            Assert.Equal(TouchState.Canceled, back.ToTouchPoint().TouchState);
        }

        [Fact]
        public void DropDataKeepsFilesByPathAndByContent()
        {
            // The first file is referenced by path with a content type. The second is carried by
            // content with no content type.
            var dropData = new DropData.Builder
            {
                Text = "text",
                Files = new IFileValue[]
                {
                    new FileValue("a.txt", MimeType.TextPlain, "/tmp/a.txt"),
                    new FileValue("b.bin", null, new byte[] {1, 2})
                },
                CustomData = new byte[] {7},
                CustomTypes = {"x/custom"}
            }.Build();

            var back = dropData.ToDropDataRpc().ToDropData();

            Assert.Equal("text", back.Text);
            Assert.Equal("/tmp/a.txt", back.Files.First().FilePath);
            Assert.Equal(new byte[] {1, 2}, back.Files.Last().Bytes);
            // A file with a null content type comes back as application/octet-stream.
            Assert.Equal(MimeType.ApplicationOctetStream, back.Files.Last().ContentType);
            Assert.Equal(new byte[] {7}, back.CustomData);
            Assert.Equal(new[] {"x/custom"}, back.CustomTypes);
            // The metadata reports files and no URL, because no URL was set.
            Assert.True(dropData.ToDropMetadata().ContainsFiles);
            Assert.False(dropData.ToDropMetadata().ContainsUrl);
        }

        [Fact]
        public void EnumsMapByMeaningAndRefuseUnknownValues()
        {
            // The engine's Unspecified location maps to Standard.
            Assert.Equal(KeyLocation.Standard, Rpc.KeyLocation.Unspecified.ToKeyLocation());
            // The engine's Secondary button is the public Right button.
            Assert.Equal(MouseButton.Right, Rpc.MouseButton.Secondary.ToPublic());
            Assert.Equal(DotNetBrowser.Browser.Internal.Rpc.DragOperation.OperationLink, DragOperation.Link.ToRpc());
            // All has no single engine operation, so converting it throws.
            Assert.Throws<InvalidOperationException>(() => DragOperation.All.ToRpc());
            // The engine's operation bits are read as the public flags as they are.
            int copyOrLink = (int) DotNetBrowser.Browser.Internal.Rpc.DragOperation.OperationCopy
                             | (int) DotNetBrowser.Browser.Internal.Rpc.DragOperation.OperationLink;
            Assert.Equal(DragOperation.Copy | DragOperation.Link, (DragOperation) copyOrLink);
            // 9 is not a defined KeyLocation, so the conversion to the engine type throws.
            Assert.Throws<InvalidOperationException>(() => ((KeyLocation) 9).ToKeyLocationRpc());
        }

        private sealed class Paintable : IPaintable
        {
            public PaintParameters Frame { get; private set; }

            public event EventHandler<IHandler<PaintParameters>> PaintHandlerUpdated;

            public double? PaintedScaleFactor { get; set; }

            /// <summary>
            /// Size starts Empty so a test can tell whether Repaint set it.
            /// </summary>
            public Size Size { get; set; } = Size.Empty;

            public IHandler<PaintParameters> PaintHandler { get; set; }

            /// <summary>
            /// The handler stores each frame it receives in Frame.
            /// </summary>
            public Paintable() => PaintHandler = new Handler<PaintParameters>(frame => Frame = frame);
        }
    }
}
