namespace DotNetBrowser.Browser.Mappers
{
    /// <summary>
    /// Converts how a page is saved; the public enum has the engine's numbers.
    /// </summary>
    internal static class WebPageMappers
    {
        public static Internal.Rpc.SavePageType ToRpc(this SavePageType type) => (Internal.Rpc.SavePageType) type;
    }
}
