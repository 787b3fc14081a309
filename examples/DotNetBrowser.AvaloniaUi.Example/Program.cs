/*
 * Main passes the arguments to Avalonia's classic desktop lifetime, and App reads them back from
 * that lifetime to build MainWindow once the framework is ready. MainWindow sets off-screen
 * rendering, then creates the engine, a browser on it and a view bound to that browser, in that
 * order, before loading a blank page. Only an engine start failure is caught; its message is
 * printed to the console as well as shown.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Media;
using Avalonia.Themes.Fluent;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;

namespace DotNetBrowser.AvaloniaUi.Example
{
    /// <summary>
    /// A window with a BrowserView whose browser comes from an engine that EngineFactory starts.
    /// The engine's folder is the first argument. When the start fails, the window shows why.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            return AppBuilder.Configure<App>()
                             .UsePlatformDetect()
                             .StartWithClassicDesktopLifetime(args);
        }
    }

    internal class App : Application
    {
        public override void Initialize()
        {
            Styles.Add(new FluentTheme());
        }

        public override void OnFrameworkInitializationCompleted()
        {
            if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            {
                // Args may be null here, and an empty array leaves ChromiumDirectory unset in the
                // window.
                desktop.MainWindow = new MainWindow(desktop.Args ?? Array.Empty<string>());
            }

            base.OnFrameworkInitializationCompleted();
        }
    }

    internal class MainWindow : Window
    {
        public MainWindow(string[] args)
        {
            Title = "DotNetBrowser";
            Width = 800;
            Height = 600;

            var builder = new EngineOptions.Builder {RenderingMode = RenderingMode.OffScreen};
            if (args.Length > 0)
            {
                builder.ChromiumDirectory = args[0];
            }

            try
            {
                IEngine engine = EngineFactory.Create(builder.Build());
                // The conditional cast skips disposal when the engine does not implement
                // IDisposable.
                Closed += (_, _) => (engine as IDisposable)?.Dispose();
                IBrowser browser = engine.CreateBrowser();
                var view = new BrowserView();
                // The view is bound to the browser before it becomes the window's content.
                view.InitializeFrom(browser);
                Content = view;
                browser.Navigation.LoadUrl("about:blank");
            }
            catch (EngineInitializationException e)
            {
                // The same type name and message go to both the console and the window.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                Content = new TextBlock
                {
                    Text = e.GetType().Name + ": " + e.Message,
                    TextWrapping = TextWrapping.Wrap,
                    Margin = new Thickness(10)
                };
            }
        }
    }
}
