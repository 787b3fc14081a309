/*
 * Declares the frame collection of one browser: lookup by FrameId, parent and child navigation,
 * removal and printing by id. It also holds settable handlers for script injection, print requests
 * and JavaScript name conversion, and a hook for spell-check completion events.
 */
using System;
using System.Collections.Generic;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Js;

namespace DotNetBrowser.Frames
{
    internal interface IFrames : IDisposable
    {
        IFrameImpl GetById(FrameId id);

        IEnumerable<IFrameImpl> GetChildren(IFrameImpl frame);

        IFrameImpl GetParent(IFrameImpl frame);

        void Remove(FrameId id);

        IBrowserImpl Browser { get; }

        void OnSpellCheckCompleted(Browser.Events.SpellCheckCompletedEventArgs e);
        
        IHandler<InjectJsParameters> InjectJsHandler { get; set; }

        IHandler<RequestPrintParameters, RequestPrintResponse> PrintHandler { get; set; }
        
        IHandler<ConvertJsNameParameters, ConvertJsNameResponse> ConvertJsNameHandler { get; set; }
        
        void Print(FrameId id);
    }
}
