namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Provides the parameters to the 
    /// <see cref="INetworkDelegate.LoadResource(LoadResourceParameters)"/> handler method.
    /// </summary>
    public sealed class LoadResourceParameters : NetworkParameters
    {
        /// <summary>
        /// Gets the HTTP method used for the request.
        /// </summary>
        public string Method { get; }

        /// <summary>
        /// Gets the type of the requested <see cref="ResourceType"/>.
        /// </summary>
        public ResourceType ResourceType { get; }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Only the network layer creates these parameters, so handler code receives them and never
        /// builds them itself.
        /// </summary>
        internal LoadResourceParameters(INetwork network, string url, string method, 
            ResourceType resourceType) : base(network)
        {
            Url = url;
            Method = method;
            // Values are stored exactly as passed; no null or format check happens on the URL,
            // method or resource type.
            ResourceType = resourceType;
        }
    }
}
