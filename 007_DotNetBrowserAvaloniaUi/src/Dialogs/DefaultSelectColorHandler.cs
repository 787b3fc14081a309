/*
 * Answers every color request with SelectColorResponse.ShowDialog() straight away, without
 * building any Avalonia dialog here.
 */
namespace DotNetBrowser.AvaloniaUi.Dialogs
{
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    internal class DefaultSelectColorHandler : IHandler<SelectColorParameters, SelectColorResponse>
    {
        public SelectColorResponse Handle(SelectColorParameters parameters)
        {
            return SelectColorResponse.ShowDialog();
        }
    }
}
