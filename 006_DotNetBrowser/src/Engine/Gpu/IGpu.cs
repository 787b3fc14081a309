/*
 * Keeps paintables for browsers and web dialogs, with matching register and unregister calls keyed
 * by their ids.
 */
namespace DotNetBrowser.Engine.Gpu {

    using DotNetBrowser.Browser.Widgets;
    using DotNetBrowser.Internal.Rpc;

    internal interface IGpu {

        void RegisterDialogPaintable(WebDialogId dialogId, IPaintable paintable);

        void RegisterPaintable(BrowserId browserId, IPaintable paintable);

        void UnregisterDialogPaintable(WebDialogId dialogId);

        void UnregisterPaintable(BrowserId browserId);
    }
}
