/*
 * Holds one span found by spell checking as a start Location and a Length, both unsigned and set
 * once.
 */
namespace DotNetBrowser.SpellCheck
{
    public sealed class SpellCheckingResult
    {
        public uint Length { get; }
        public uint Location { get; }

        internal SpellCheckingResult(uint location, uint length)
        {
            Location = location;
            Length = length;
        }
    }
}
