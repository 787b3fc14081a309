/*
 * Generic Mac render widget typed by its web dialog. The constraint ties CreateWebDialogHandler to
 * that type, so IIoSurfaceWidget receives IIoSurfaceWebDialog instances. It also reports dropdown
 * creation and deletion and runs editor commands.
 */
namespace DotNetBrowser.Browser.Widgets.Mac
{
    using System;
    using DotNetBrowser.Browser.Widgets.Handlers;
    using DotNetBrowser.Frames;
    using DotNetBrowser.Handlers;

    internal interface IWidgetMac<TWebDialog> : IRenderWidget where TWebDialog : IWebDialog
    {
        IHandler<CreateWebDialogParameters<TWebDialog>> CreateWebDialogHandler { get; set; }

        event EventHandler DropDownCreated;

        event EventHandler DropDownDeleted;

        void ExecuteEditorCommand(EditorCommand command);
    }
}
