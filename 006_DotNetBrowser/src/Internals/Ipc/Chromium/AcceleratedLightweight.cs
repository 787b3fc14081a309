/*
 * Finds the four switches of an older accelerated rendering mode in a Chromium argument list. Only
 * when the number of matching arguments reaches the number of switches does it log a warning and
 * remove those arguments in place. A smaller match leaves the list untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.Ipc.Chromium
{
    /// <summary>
    /// Removes the switches of the legacy accelerated lightweight rendering mode
    /// when all of them are passed together.
    /// </summary>
    internal static class AcceleratedLightweight
    {
        /// <summary>
        /// Arguments are matched by substring. An argument such as "--disable-gpu-compositing"
        /// therefore matches both "--disable-gpu" and "--disable-gpu-compositing".
        /// </summary>
        private static readonly IReadOnlyList<string> Switches = new List<string>
        {
            "--disable-gpu",
            "--disable-gpu-compositing",
            "--enable-begin-frame-scheduling",
            "--software-rendering-fps=60",
        };

        /// <summary>
        /// Static initializers run in textual order, so Switches must stay declared above this
        /// field for the joined list to be non-null.
        /// </summary>
        private static readonly string Warning = "You are trying to use the accelerated lightweight rendering " +
                                                 "mode introduced in DotNetBrowser 1.\n" +
                                                 "In DotNetBrowser 2.2 and higher the off-screen rendering mode is accelerated by default.\n" +
                                                 "The --disable-gpu and --disable-gpu-compositing switches will disable hardware acceleration.\n" +
                                                 "If you need to disable GPU and enable software rendering, specify them separately from\n" +
                                                 "the other switches in the set.\n" +
                                                 "The following switches will be ignored: \n" +
                                                 string.Join(Environment.NewLine, Switches) +
                                                 "\nIt is recommended that you remove these switches from the engine options.";

        public static void EnsureDisabled(List<string> arguments)
        {
            // Distinct counts each argument once even when it contains several switches. The count
            // is of distinct matching arguments, not of distinct switches matched.
            var found = (from arg in arguments
                         from s in Switches
                         where arg.Contains(s)
                         select arg).ToList().Distinct().ToList();

            if (found.Count == Switches.Count)
            {
                LoggerProvider.GetBrowserLogger().Warning(Warning);
                // RemoveAll also drops duplicate copies of any matched argument.
                arguments.RemoveAll(found.Contains);
            }
        }
    }
}
