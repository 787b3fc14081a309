using System;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// Describes a pair of host and port number.
    /// </summary>
    public sealed class HostPortPair
    {
        /// <summary>
        /// Specifies the host of the pair.
        /// </summary>
        public string Host { get; }

        /// <summary>
        /// Specifies the port of the pair.
        /// </summary>
        public int Port { get; }

        internal HostPortPair(string host, int port)
        {
            // An empty host throws, but a whitespace host is accepted here.
            if (string.IsNullOrEmpty(host))
            {
                throw new ArgumentException("The host parameter cannot be null or empty", nameof(host));
            }
            // Zero is allowed and means no port; only negatives are rejected.
            if (port < 0)
            {
                throw new ArgumentException("The port parameter must be > 0", nameof(port));
            }

            Host = host;
            Port = port;
        }

        /// <summary>
        /// Indicates whether the pair has a port set.
        /// </summary>
        public bool HasPort()
        {
            // Port 0 is treated as absent, so ToString omits it.
            return Port > 0;
        }

        /// <summary>
        /// Parses a host and port pair string getting the host and port values.
        /// </summary>
        public static HostPortPair Parse(string hostPort)
        {
            Validations.String.NotNullOrWhitespace(hostPort, nameof(hostPort));

            // This splits at the first colon. For "localhost:8080" the host is "localhost" and the
            // port is 8080. A string with several colons leaves the rest in the port part, which
            // int.Parse then rejects.
            int indexOfSeparator = hostPort.IndexOf(':');
            if (indexOfSeparator != -1)
            {
                string host = hostPort.Substring(0, indexOfSeparator);
                string port = hostPort.Substring(indexOfSeparator + 1);
                // int.Parse throws FormatException for non-numeric or empty ports, such as
                // "host:". A negative port fails in the constructor. Input ":80" fails on the
                // empty host.
                return new HostPortPair(host, int.Parse(port));
            }
            // With no colon, the port is 0 and HasPort is false.
            return new HostPortPair(hostPort, 0);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            if (!HasPort())
            {
                return Host;
            }
            // "example.com:443" round-trips through Parse; port 0 prints just the host.
            return $"{Host}:{Port}";
        }
    }
}
