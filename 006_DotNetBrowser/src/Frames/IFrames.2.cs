/*
 * Internal registry of a browser's frames. Frames are looked up by FrameId, walked as a parent and
 * child tree, and removed by id. The registry also holds browser-wide handlers for JS injection,
 * printing and JS name conversion.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;

namespace DotNetBrowser.Frames
{
    internal interface IFrames : IDisposable
    {
        IBrowserImpl Browser { get; }
        IHandler<InjectJsParameters> InjectJsHandler { get; set; }
        IHandler<RequestPrintParameters, RequestPrintResponse> PrintHandler { get; set; }
        IHandler<ConvertJsNameParameters, ConvertJsNameResponse> ConvertJsNameHandler { get; set; }

        /// <summary>
        /// Lookup, Print and Remove address a frame by FrameId, while the tree queries take the
        /// frame object itself.
        /// </summary>
        IFrameImpl GetById(FrameId id);
        IEnumerable<IFrameImpl> GetChildren(IFrameImpl frame);
        IFrameImpl GetParent(IFrameImpl frame);
        void OnSpellCheckCompleted(SpellCheckCompletedEventArgs e);
        void Print(FrameId id);
        void Remove(FrameId id);
    }
}
