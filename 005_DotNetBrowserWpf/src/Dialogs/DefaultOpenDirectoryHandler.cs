/*
 * Holds the constructor of the partial open-directory handler class, which passes the parent
 * element on to DialogHandlerBase.
 */
namespace DotNetBrowser.Wpf.Dialogs
{
    using System.Windows;
    using DotNetBrowser.Browser.Dialogs.Handlers;
    using DotNetBrowser.Handlers;

    /// <summary>
    /// Default open directory handler.
    /// </summary>
    internal partial class DefaultOpenDirectoryHandler : DialogHandlerBase,
        IHandler<OpenDirectoryParameters, OpenDirectoryResponse>
    {
        public DefaultOpenDirectoryHandler(DependencyObject parent) : base(parent)
        {
        }
    }
}
