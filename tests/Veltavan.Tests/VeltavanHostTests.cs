/*
 * Starts Veltavan.Host.exe under Mono and requires it to exit with 0 after printing exactly three
 * non-empty lines: the add-in it found, the result of Initialize, and confirmation of
 * SetAutomationContext.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Veltavan.Tests
{
    public class VeltavanHostTests
    {
        [Fact]
        public void HostFindsTheAddInAndItInitializes()
        {
            var start = new ProcessStartInfo("mono", Path.Combine(AppContext.BaseDirectory, "Veltavan.Host.exe"))
            {
                RedirectStandardOutput = true
            };
            using (var host = Process.Start(start))
            {
                var output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();

                Assert.Equal(0, host.ExitCode);
                // Blank lines are dropped before comparing, so only the order and the text of the
                // three lines matter.
                Assert.Equal(new[]
                {
                    "Add-in: Galvenia Messaging Core 1.1.0.0 (Veltavan.MessagingCoreAddin)",
                    "Initialize returned True",
                    "SetAutomationContext done"
                }, output.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
