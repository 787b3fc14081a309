namespace DotNetBrowser.WinForms.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    internal class DefaultSelectColorHandler : IHandler<SelectColorParameters, SelectColorResponse>
    {
        /// <summary>
        /// Hands color picking back to the browser's own dialog instead of showing one here.
        /// </summary>
        public SelectColorResponse Handle(SelectColorParameters parameters)
        {
            return SelectColorResponse.ShowDialog();
        }
    }
}
