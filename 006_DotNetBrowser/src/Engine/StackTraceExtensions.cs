using System.Diagnostics;
using System.Linq;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Packs a stack trace into the text the license request carries: one line a frame, the
    /// declaring type and the method, without file names or line numbers.
    /// </summary>
    internal static class StackTraceExtensions
    {
        internal static string Pack(this StackTrace stackTrace) =>
            string.Join("\n", stackTrace.GetFrames()
                                        .Select(frame => frame.GetMethod())
                                        .Where(method => method != null)
                                        .Select(method => method.DeclaringType?.FullName + "." + method.Name));
    }
}
