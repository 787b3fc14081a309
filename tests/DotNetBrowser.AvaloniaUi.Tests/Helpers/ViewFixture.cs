using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Media.Imaging;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.AvaloniaUi.Tests.Helpers
{
    /// <summary>
    /// An engine behind the license check with one off-screen browser, shown by a
    /// <see cref="BrowserView"/> in a window of 200x100. The page logs to <see cref="Console"/>;
    /// the windows opened since then are in <see cref="Opened"/>.
    /// </summary>
    [Collection(UiCollection.Name)]
    public abstract class ViewFixture : IDisposable
    {
        protected static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        private readonly IDisposable windowOpened;

        protected ViewFixture()
        {
            Engine = TestEngine.Create();
            Browser = Engine.Profiles.Default.CreateBrowser();
            Browser.ConsoleMessageReceived += (sender, args) => Console.Add(args.Message);
            (View, Window, windowOpened) = AvaloniaApp.Run(() =>
            {
                var view = new BrowserView();
                view.InitializeFrom(Browser);
                var window = new Window { Width = 200, Height = 100, Content = view };
                window.Show();
                var windowOpened = Window.WindowOpenedEvent.AddClassHandler(typeof(Window), (sender, args) => Opened.Add((Window) sender));
                return (view, window, windowOpened);
            }).Result;
        }

        internal IEngineImpl Engine { get; }

        protected IBrowser Browser { get; }

        protected BrowserView View { get; }

        protected Window Window { get; }

        protected BlockingCollection<string> Console { get; } = new BlockingCollection<string>();

        protected BlockingCollection<Window> Opened { get; } = new BlockingCollection<Window>();

        public virtual void Dispose()
        {
            AvaloniaApp.Run(() =>
            {
                windowOpened.Dispose();
                Window.Close();
            }).Wait();
            Engine.Dispose();
        }

        protected static string Html(string html) =>
            "data:text/html;base64," + Convert.ToBase64String(Encoding.UTF8.GetBytes(html));

        /// <summary>
        /// The next message the page logged.
        /// </summary>
        protected string Next()
        {
            Assert.True(Console.TryTake(out var message, Timeout), "no console message");
            return message;
        }

        /// <summary>
        /// The next window that opened, of type <typeparamref name="T"/>.
        /// </summary>
        protected T NextWindow<T>() where T : Window
        {
            Assert.True(Opened.TryTake(out var window, Timeout), "no window opened");
            return Assert.IsType<T>(window);
        }

        /// <summary>
        /// The BGRA pixel at (<paramref name="x"/>, <paramref name="y"/>) of <paramref name="visual"/>
        /// drawn alone, on the UI thread.
        /// </summary>
        protected static uint PixelAt(Visual visual, int x, int y)
        {
            using var image = new RenderTargetBitmap(new PixelSize((int) visual.Bounds.Width, (int) visual.Bounds.Height));
            image.Render(visual);
            var pixel = new uint[1];
            unsafe
            {
                fixed (uint* address = pixel)
                {
                    image.CopyPixels(new PixelRect(x, y, 1, 1), (System.IntPtr) address, 4, 4);
                }
            }

            return pixel[0];
        }

        /// <summary>
        /// Presses and releases <paramref name="button"/> at <paramref name="location"/> of
        /// <paramref name="target"/>, as the window passes a click on.
        /// </summary>
        protected void Click(Control target, Point location, MouseButton button)
        {
            AvaloniaApp.Run(() =>
            {
                var pointer = new Pointer(Pointer.GetNextFreeId(), PointerType.Mouse, true);
                var position = target.TranslatePoint(location, Window).Value;
                var (pressed, press, release) = button == MouseButton.Right
                    ? (RawInputModifiers.RightMouseButton, PointerUpdateKind.RightButtonPressed, PointerUpdateKind.RightButtonReleased)
                    : (RawInputModifiers.LeftMouseButton, PointerUpdateKind.LeftButtonPressed, PointerUpdateKind.LeftButtonReleased);
                target.RaiseEvent(new PointerPressedEventArgs(target, pointer, Window, position, 0,
                    new PointerPointProperties(pressed, press), KeyModifiers.None));
                target.RaiseEvent(new PointerReleasedEventArgs(target, pointer, Window, position, 0,
                    new PointerPointProperties(RawInputModifiers.None, release), KeyModifiers.None, button));
            }).Wait();
        }

        /// <summary>
        /// Takes <paramref name="probe"/> until <paramref name="condition"/> holds for it, or fails at the timeout.
        /// </summary>
        protected static T Until<T>(Func<T> probe, Func<T, bool> condition)
        {
            var deadline = DateTime.UtcNow + Timeout;
            T value;
            while (!condition(value = probe()) && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(50);
            }

            Assert.True(condition(value), $"still {value}");
            return value;
        }
    }
}
