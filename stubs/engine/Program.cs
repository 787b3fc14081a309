// Stand-in for the engine process (the native browser build the library starts as "chromium").
// It connects back to the library, serves the rpc.* services over the stand-in libipc transport,
// answers every method it has no behaviour for with the method's empty response message, and
// renders nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DotNetBrowser.Internal.Rpc.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    internal static class Program
    {
        private const int UserDataInUse = 200;
        private const int UserDataCreationFailed = 201;

        private static int Main(string[] args)
        {
            Dictionary<string, string> switches = ParseSwitches(args);
            if (switches.TryGetValue("log-file", out string logFile))
            {
                Log.WriteTo(logFile);
                Log.Info("Command line: " + string.Join(" ", args));
            }

            if (!switches.TryGetValue("ipc-port", out string port) ||
                !switches.TryGetValue("user-data-dir", out string userDataDir))
            {
                Log.Error("--ipc-port and --user-data-dir are required");
                return 1;
            }

            try
            {
                Directory.CreateDirectory(userDataDir);
            }
            catch (Exception e)
            {
                Log.Error("Cannot create the user data directory: " + e.Message);
                return UserDataCreationFailed;
            }

            FileStream singletonLock;
            try
            {
                // The stub marks the user data directory as in use by holding this file open with
                // no sharing; Chromium on Linux makes SingletonLock a symbolic link that names the
                // host and process instead.
                singletonLock = new FileStream(Path.Combine(userDataDir, "SingletonLock"), FileMode.OpenOrCreate,
                    FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException e)
            {
                Log.Error("The user data directory is in use: " + e.Message);
                return UserDataInUse;
            }
            catch (UnauthorizedAccessException e)
            {
                Log.Error("Cannot create the user data directory: " + e.Message);
                return UserDataCreationFailed;
            }

            var dispatcher = new Dispatcher();
            new EngineFactoryService(dispatcher);
            new TestService(dispatcher);
            new EngineService(dispatcher);
            new NativeThemeService(dispatcher);
            new WidevineService(dispatcher);
            string userAgent = new ProfileService(dispatcher, switches).UserAgent;
            new ProfilePreferencesService(dispatcher);
            var pages = new Pages(dispatcher, int.Parse(port), userAgent);
            new BrowserService(dispatcher, pages);
            new PageServices(dispatcher, pages);
            var scripts = new Scripts(dispatcher.Streams);
            var frames = new FrameService(dispatcher, pages, scripts);
            new JsService(dispatcher, scripts);
            new StorageService(dispatcher, pages, frames);
            var dom = new DomService(dispatcher, scripts, frames);
            new ProxyService(dispatcher);
            var passwordStore = new PasswordStoreService(dispatcher);
            dom.FormSubmitted += new PasswordsService(dispatcher.Streams, passwordStore).Submitted;
            var cards = new CreditCardsService(dispatcher);
            var profiles = new UserDataProfilesService(dispatcher);
            dom.FormSubmitted += new AutofillService(pages, cards, profiles).Submitted;
            new ExtensionsService(dispatcher, pages);
            new SpellCheckEditsService(pages, new SpellCheckService(dispatcher));
            new PdfEmbedsService(pages, new PluginsService(dispatcher));
            new WidgetService(dispatcher, pages, new DragAndDropService(dispatcher));
            new DownloadService(dispatcher, pages);
            new PrintService(dispatcher, pages);
            new CaptureService(dispatcher, pages);
            new AudioService(dispatcher, pages);
            new MediaDeviceService(dispatcher, pages);
            new CastService(dispatcher);

            Channel.Connect(int.Parse(port), ConnectionType.Browser, dispatcher);
            Channel.Connect(int.Parse(port), ConnectionType.NetworkService, dispatcher);
            Channel.Connect(int.Parse(port), ConnectionType.Gpu, dispatcher);
            Log.Info("Started, user data in " + userDataDir);

            // The main thread only waits here and does no work of its own, while Chromium runs its
            // browser message loop on the main thread.
            Thread.Sleep(Timeout.Infinite);
            GC.KeepAlive(singletonLock);
            return 0;
        }

        /// <summary>
        /// Ends the process. Called when the BROWSER connection closes or after rpc.EngineFactory/Exit.
        /// </summary>
        public static void Exit()
        {
            Log.Info("Exiting");
            Environment.Exit(0);
        }

        private static Dictionary<string, string> ParseSwitches(string[] args)
        {
            var switches = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                if (arg.StartsWith("--"))
                {
                    int separator = arg.IndexOf('=');
                    switches[separator < 0 ? arg.Substring(2) : arg.Substring(2, separator - 2)] =
                        separator < 0 ? string.Empty : arg.Substring(separator + 1);
                }
            }

            return switches;
        }
    }
}
