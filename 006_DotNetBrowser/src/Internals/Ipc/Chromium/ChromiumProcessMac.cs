/*
 * Configures the macOS Chromium process. It always adds the mock keychain switch, adds the switch
 * that disables remote Core Animation only for off-screen rendering, and formats exit codes as
 * decimals.
 */
using System.Collections.Generic;
using DotNetBrowser.Engine;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    internal class ChromiumProcessMac : ChromiumProcess
    {
        public ChromiumProcessMac(EngineOptions options) : base(options)
        {
        }

        protected override void AddPlatformSpecificSwitches(List<string> switches)
        {
            switches.Add(ChromiumSwitches.UseMockKeychain);

            if (Options.RenderingMode == RenderingMode.OffScreen)
            {
                switches.Add(ChromiumSwitches.DisableRemoteCoreAnimation);
            }
        }

        protected override string FormatExitCode(int exitCode) => exitCode.ToString("G");
    }
}
