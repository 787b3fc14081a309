namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IFooterTemplate{TPrintSettings}"/> parameter.
    /// </summary>
    public static class FooterTemplateExtensions
    {
        /// <summary>
        /// Sets the footer to print on each page.
        /// <para>
        /// HTML5 template is supported to specify the footer.
        /// See below pre-defined variables.
        /// <br/>
        /// • <c>date</c> - The current date in locale-dependent format.<br/>
        /// • <c>title</c> - The HTML5's document title.<br/>
        /// • <c>url</c> - The HTML5's document location.<br/>
        /// • <c>pageNumber</c> - The current page's number.<br/>
        /// • <c>totalPages</c> - Total number of pages in the printed document.<br/>
        /// </para>
        /// </summary>
        public static TPrintSettings SetFooterTemplate<TPrintSettings>(
            this IFooterTemplate<TPrintSettings> obj,
            string footerTemplate)
            where TPrintSettings : class, IPrintSettings
        {
            // The template is stored unchecked, including null. The variables listed above are
            // filled in by the engine when printing, not here.
            obj.FooterTemplate = footerTemplate;

            return obj as TPrintSettings;
        }
    }
}
