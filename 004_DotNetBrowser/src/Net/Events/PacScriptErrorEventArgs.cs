/*
 * Holds the error text and line number reported for a PAC script error, both fixed at
 * construction.
 */
namespace DotNetBrowser.Net.Events
{
    public sealed class PacScriptErrorEventArgs
    {
        public string ErrorText { get; }

        public uint LineNumber { get; }

        internal PacScriptErrorEventArgs(uint lineNumber, string errorText)
        {
            LineNumber = lineNumber;
            ErrorText = errorText;
        }
    }
}
