/*
 * Passes the details of an authentication challenge to a handler: the URL, host and port, scheme,
 * realm and whether a proxy asked. Setters are internal, so code outside the assembly can only
 * read the values, while this assembly can still change them after construction.
 */
namespace DotNetBrowser.Net.Handlers
{
    public sealed class AuthenticateParameters : NetworkParameters
    {
        public string Host { get; internal set; }

        public bool IsProxy { get; internal set; }

        public int Port { get; internal set; }

        public string Realm { get; internal set; }

        public string Scheme { get; internal set; }

        public string Url { get; internal set; }

        internal AuthenticateParameters(INetwork network, string url, string host, int port, bool isProxy, string scheme, string realm) : base(network)
        {
            Port = port;
            Host = host;
            Url = url;
            IsProxy = isProxy;
            Scheme = scheme;
            Realm = realm;
        }
        
        /// <summary>
        /// Prints every field on one line for logs; text values are quoted, while Port and IsProxy
        /// are printed bare.
        /// </summary>
        public override string ToString()
        {
            return
                $@"AuthenticateParameters{{port={Port}, url='{Url}', host='{Host}', scheme='{Scheme}', realm='{Realm}', isProxy={IsProxy}}}";
        }
    }
}
