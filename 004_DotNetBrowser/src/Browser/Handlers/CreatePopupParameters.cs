namespace DotNetBrowser.Browser.Handlers
{
    /// <summary>
    /// Describes request to create a new popup window.
    /// </summary>
    public sealed class CreatePopupParameters : BrowserParameters
    {
        /// <summary>
        /// Name of target for popup window.
        /// </summary>
        /// <remarks>Could be empty if it is not specified in JS code (e.g. in case of using  <c>window.open</c> function).</remarks>
        public string TargetName { get; }

        /// <summary>
        /// URL of target for popup window. Could be empty or 'about:blank' if it is not specified in JS code (e.g. <c>window.open</c>)
        /// </summary>
        public string TargetUrl { get; }

        /// <summary>
        /// The parent browser is the one that asked for the popup. The target name may be empty and
        /// the URL may be empty or about:blank.
        /// </summary>
        internal CreatePopupParameters(IBrowser parent, string targetName, string targetUrl) : base(parent)
        {
            TargetName = targetName;
            TargetUrl = targetUrl;
        }

        public override string ToString()
        {
            return $"CreatePopupParameters{{browser={Browser}, targetName='{TargetName}', "
                 + $"targetUrl='{TargetUrl}'}}";
        }
    }
}
