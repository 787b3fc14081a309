namespace DotNetBrowser.Browser
{
    /// An enumeration specifying WebRTC IP handling policies, which are considered suitable to be used in different
    /// operating modes. The {@link DotNetBrowser.Browser.WebRtcIpHandlingPolicy#DEFAULT} policy is used by default.
    ///
    /// <p>See {@link
    /// DotNetBrowser.Browser.IBrowserSettings#setWebRtcIpHandlingPolicy(WebRtcIpHandlingPolicy)} how to specify the
    /// policy.
    public enum WebRtcIpHandlingPolicy
    {
        /// This is the default WebRTC policy, which reveals a user's local and public IP addresses while making or
        /// receiving calls. It exposes all local interfaces of the user's computer, which can be the totally unrelated
        /// IP addresses from the user's real IP on the network, such as virtual network interface cards or VPN adapters.
        /// There is also a possibility to have a fake IP from a whitelisted network of 10.0.0.0/8, incorrect subnet
        /// masks and even a false TCP protocol behind NAT.
        Default = 1,

        /// This policy reveals only the default public and local IP addresses, which is the safest option as the TURN
        /// server has to be used only in case of network address translation. It means that if a proxy server is set
        /// up, the corporate IP address won't be exposed and all call traffic will go through that proxy server.
        /// <p>
        /// While using this policy, the browser doesn't expose any network interfaces. It also ensures that no
        /// non-proxied UDP and TCP connections are made by other requests going through that proxy.
        DefaultPublicInterfacesOnly = 2,

        /// This policy restricts media only to public interfaces, but it still allows exposing the internal network
        /// layout when additional private interfaces exist. For example, the {@code WebRTC-IPHandlingUrl} switch policy
        /// can allow multicast to the main interface.
        DefaultPublicAndPrivateInterfaces = 3,

        /// This policy causes the browser to force all WebRTC signaling traffic through a configured TURN proxy, is
        /// usually implemented by administrators without browser extensions, and reverts to using {@link
        /// DotNetBrowser.Browser.WebRtcIpHandlingPolicy#DEFAULT_PUBLIC_INTERFACES_ONLY} otherwise.
        DisableNonProxiedUdp = 4
    }
}
