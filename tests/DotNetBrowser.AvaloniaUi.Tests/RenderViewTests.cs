using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DotNetBrowser.AvaloniaUi.Tests.Helpers;
using DotNetBrowser.Geometry;
using Xunit;
using Bitmap = DotNetBrowser.Ui.Bitmap;

namespace DotNetBrowser.AvaloniaUi.Tests
{
    public class RenderViewTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void PartialFrameReplacesOnlyTheDirtyRectangle()
        {
            // A 4x3 frame: the kept one is all 1s, the new one all 2s, and the dirty rectangle is
            // the 2x2 square at (1,1).
            // The view's type is first touched on the UI thread, which its static members bind to.
            var view = (RenderView) AvaloniaApp.Run(() => RuntimeHelpers.GetUninitializedObject(typeof(RenderView))).Result;
            var kept = CreateBitmap(4, 3, 1);
            typeof(RenderView).GetField("viewBitmap", Private).SetValue(view, kept);

            typeof(RenderView).GetMethod("UpdateView", Private)
                              .Invoke(view, new object[] { CreateBitmap(4, 3, 2), new Rectangle(1, 1, 2, 2) });

            var pixels = kept.Pixels.Where((_, i) => i % 4 == 0).ToArray();
            Assert.Equal(new byte[]
            {
                1, 1, 1, 1,
                1, 2, 2, 1,
                1, 2, 2, 1
            }, pixels);
        }

        private static Bitmap CreateBitmap(uint width, uint height, byte value)
        {
            var pixels = Enumerable.Repeat(value, (int) (width * height * 4)).ToArray();
            return (Bitmap) Activator.CreateInstance(typeof(Bitmap), Private, null,
                                                     new object[] { new Size(width, height), pixels }, null);
        }
    }
}
