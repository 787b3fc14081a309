using System;
using System.Threading;
using System.Threading.Tasks;
using Avalonia;
using Avalonia.Themes.Fluent;
using Avalonia.Threading;
using Xunit;

namespace DotNetBrowser.AvaloniaUi.Tests.Helpers
{
    /// <summary>
    /// One Avalonia application on the X11 display (Xvfb in the tests), with the Fluent theme, whose
    /// UI thread runs until the tests end.
    /// </summary>
    public class AvaloniaApp : Application
    {
        private static readonly Lazy<bool> Started = new Lazy<bool>(Start);

        public override void Initialize() => Styles.Add(new FluentTheme());

        /// <summary>
        /// Runs <paramref name="action"/> on the UI thread, starting the application first.
        /// </summary>
        public static Task<T> Run<T>(Func<T> action)
        {
            _ = Started.Value;
            return Dispatcher.UIThread.InvokeAsync(action).GetTask();
        }

        public static Task Run(Action action) => Run(() =>
        {
            action();
            return true;
        });

        private static bool Start()
        {
            var ready = new ManualResetEventSlim();
            new Thread(() =>
            {
                AppBuilder.Configure<AvaloniaApp>().UsePlatformDetect().SetupWithoutStarting();
                ready.Set();
                Dispatcher.UIThread.MainLoop(CancellationToken.None);
            }) { IsBackground = true, Name = "Avalonia UI" }.Start();
            ready.Wait();
            return true;
        }
    }

    /// <summary>
    /// The tests that show windows share the one application and run one after another.
    /// </summary>
    [CollectionDefinition(Name)]
    public class UiCollection
    {
        public const string Name = "Avalonia UI";
    }
}
