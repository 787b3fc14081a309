using System;
using DotNetBrowser.Engine;

namespace DotNetBrowser.Example
{
    /// <summary>
    /// Creates an engine and prints what comes back. The engine's folder is the first argument,
    /// or else the DOTNETBROWSER_CHROMIUM_DIR environment variable.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var builder = new EngineOptions.Builder {RenderingMode = RenderingMode.OffScreen};
            if (args.Length > 0)
            {
                builder.ChromiumDirectory = args[0];
            }

            try
            {
                var engine = EngineFactory.Create(builder.Build());
                Console.WriteLine("Engine created; default profile: " + engine.Profiles.Default.Name);
                return 0;
            }
            catch (LicenseException e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
                return 1;
            }
        }
    }
}
