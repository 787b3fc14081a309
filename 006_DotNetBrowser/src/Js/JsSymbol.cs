using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// A symbol of the page, known to the engine by its id. The context keeps one instance per id.
    /// </summary>
    internal class JsSymbol : ObservedDisposableBase, IJsSymbol
    {
        public JsSymbol(JsSymbolId id, string description)
        {
            Id = id;
            Description = description;
        }

        public JsSymbolId Id { get; }

        public string Description { get; }

        public override string ToString() => $"Symbol({Description})";
    }
}
