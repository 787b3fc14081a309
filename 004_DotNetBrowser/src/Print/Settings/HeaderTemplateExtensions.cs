namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IHeaderTemplate{TPrintSettings}"/> parameter.
    /// </summary>
    public static class HeaderTemplateExtensions
    {
        /// <summary>
        /// Sets the header to print on each page.
        /// <para>
        /// HTML5 template is supported to specify the header.
        /// See below pre-defined variables.
        /// <br/>
        /// • <c>date</c> - The current date in locale-dependent format.<br/>
        /// • <c>title</c> - The HTML5's document title.<br/>
        /// • <c>url</c> - The HTML5's document location.<br/>
        /// • <c>pageNumber</c> - The current page's number.<br/>
        /// • <c>totalPages</c> - Total number of pages in the printed document.<br/>
        /// </para>
        /// </summary>
        public static TPrintSettings SetHeaderTemplate<TPrintSettings>(
            this IHeaderTemplate<TPrintSettings> obj,
            string headerTemplate)
            where TPrintSettings : class, IPrintSettings
        {
            // The template is stored unchecked, including null. The variables listed above are
            // filled in by the engine when printing, not here.
            obj.HeaderTemplate = headerTemplate;

            return obj as TPrintSettings;
        }
    }
}
