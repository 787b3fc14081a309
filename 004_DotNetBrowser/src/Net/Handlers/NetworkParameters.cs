/*
 * Base for handler parameters; it carries the INetwork the call belongs to.
 */
namespace DotNetBrowser.Net.Handlers
{
    public class NetworkParameters
    {
        public INetwork Network { get; }

        internal NetworkParameters(INetwork network)
        {
            Network = network;
        }
    }
}
