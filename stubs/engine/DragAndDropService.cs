// Stand-in for the engine process (see Program.cs): the on/off switch of its rpc.DragAndDrop service.
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Whether drag and drop is on in each browser (it is until the library turns it off); the widget lets no
    /// drop reach the page of a browser where it is off.
    /// </summary>
    internal sealed class DragAndDropService
    {
        private const string Name = "rpc.DragAndDrop";
        private readonly Switch<BrowserId> enabled = new Switch<BrowserId>();

        public DragAndDropService(Dispatcher dispatcher)
        {
            dispatcher.Command<BrowserId>(Name, "Enable", id => enabled.Set(id, true));
            dispatcher.Command<BrowserId>(Name, "Disable", id => enabled.Set(id, false));
            dispatcher.Command<BrowserId>(Name, "IsEnabled", id => new BoolValue { Value = enabled.IsOn(id) });
        }

        public bool IsEnabled(BrowserId browser) => enabled.IsOn(browser);
    }
}
