using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Avalonia.Controls;
using Avalonia.Media;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.AvaloniaUi.Tests.Helpers
{
    /// <summary>
    /// An engine behind the license check with one off-screen browser, shown by a
    /// <see cref="BrowserView"/> in a red window of 200x100. The page logs to <see cref="Console"/>.
    /// </summary>
    [Collection(UiCollection.Name)]
    public abstract class ViewFixture : IDisposable
    {
        protected static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        protected ViewFixture()
        {
            Engine = TestEngine.Create();
            Browser = Engine.Profiles.Default.CreateBrowser();
            Browser.ConsoleMessageReceived += (sender, args) => Console.Add(args.Message);
            (View, Window) = AvaloniaApp.Run(() =>
            {
                var view = new BrowserView();
                view.InitializeFrom(Browser);
                var window = new Window { Width = 200, Height = 100, Background = Brushes.Red, Content = view };
                window.Show();
                return (view, window);
            }).Result;
        }

        internal IEngineImpl Engine { get; }

        protected IBrowser Browser { get; }

        protected BrowserView View { get; }

        protected Window Window { get; }

        protected BlockingCollection<string> Console { get; } = new BlockingCollection<string>();

        public virtual void Dispose()
        {
            AvaloniaApp.Run(() => Window.Close()).Wait();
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
