/*
 * Gives a file access handler the absolute path of the file being checked, plus the network.
 */
namespace DotNetBrowser.Net.Handlers
{
    public sealed class CanAccessFileParameters : NetworkParameters
    {
        public string AbsolutePath { get; }

        internal CanAccessFileParameters(INetwork network, string absolutePath) : base(network)
        {
            AbsolutePath = absolutePath;
        }
    }
}
