/*
 * Reports missing Linux dependencies as an engine start failure, folding the dictionary into one
 * message.
 */
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when required dependencies are missing on Linux.
    /// </summary>
    public sealed class MissingDependencyException : EngineInitializationException
    {
        private const string DependencyMessage = "Missing dependencies have been detected:\n";

        internal MissingDependencyException(Dictionary<string, List<string>> dependencies)
            : base(FormatMessage(dependencies))
        {
        }

        private static string FormatMessage(Dictionary<string, List<string>> dependencies)
        {
            // Entries follow the header with no separator between them: for {a: [x, y]} the text
            // ends with "a => x, y". An empty dictionary leaves only the header.
            return dependencies.Aggregate(DependencyMessage,
                (current, item) => current + item.Key + " => " + string.Join(", ",
                    item.Value.Select(val => val.ToString())));
        }
    }
}
