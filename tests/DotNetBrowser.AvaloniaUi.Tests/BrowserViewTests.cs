/*
 * Loads a page whose autofocused field logs each input and whose body logs each click, then waits
 * until the browser takes the window's size and the view shows frames. It then widens the window,
 * sends a key and a click through the view's render control, and reads the page's log in order.
 */
using System.Linq;
using Avalonia;
using Avalonia.Input;
using Avalonia.VisualTree;
using DotNetBrowser.AvaloniaUi.Tests.Helpers;
using Xunit;
using Size = DotNetBrowser.Geometry.Size;

namespace DotNetBrowser.AvaloniaUi.Tests
{
    /// <summary>
    /// A <see cref="BrowserView"/> in a window shows what the browser paints, gives the browser the
    /// window's size and passes mouse and keyboard input on to the page.
    /// </summary>
    public class BrowserViewTests : ViewFixture
    {
        private const string Page = "<html><body style='margin: 0; height: 100%'><input id='field' autofocus>" +
                                    "<script>var field = document.getElementById('field');" +
                                    "field.addEventListener('input', function () { console.log('input ' + field.value); });" +
                                    "document.body.addEventListener('click', function () { console.log('click'); });" +
                                    "</script></body></html>";

        [Fact]
        public void ShowsFramesFollowsTheWindowSizeAndPassesInput()
        {
            Browser.Navigation.LoadUrl(Html(Page)).Wait(Timeout);

            // The fixture's window is 200x100, so the browser gets that size first.
            Until(() => Browser.Size, size => size.Equals(new Size(200, 100)));
            // The stand-in paints white pixels.
            Until(() => AvaloniaApp.Run(() => PixelAt(View, 100, 50)).Result, pixel => pixel == 0xFFFFFFFF);

            AvaloniaApp.Run(() => Window.Width = 300).Wait();
            // Only the width changed, so the height stays 100.
            Until(() => Browser.Size, size => size.Equals(new Size(300, 100)));

            // Single fails unless the view holds exactly one RenderView.
            var renderView = AvaloniaApp.Run(() => View.GetVisualDescendants().OfType<RenderView>().Single()).Result;
            AvaloniaApp.Run(() =>
            {
                // Down, text and up come in the order a typed key gives them; the text event
                // carries the character the field logs.
                renderView.RaiseEvent(new KeyEventArgs { RoutedEvent = InputElement.KeyDownEvent, Key = Key.A });
                renderView.RaiseEvent(new TextInputEventArgs { RoutedEvent = InputElement.TextInputEvent, Text = "a" });
                renderView.RaiseEvent(new KeyEventArgs { RoutedEvent = InputElement.KeyUpEvent, Key = Key.A });
            }).Wait();
            Assert.Equal("input a", Next());

            // The x of 150 lies inside the widened window but not the first 200-wide one.
            Click(renderView, new Point(150, 80), MouseButton.Left);
            Assert.Equal("click", Next());
        }
    }
}
