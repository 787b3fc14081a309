/*
 * Adds to the page context a way to expose a .NET Task<T> as a JavaScript promise.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;

namespace DotNetBrowser.Frames
{
    internal partial interface IPageContext
    {
        IJsPromise CreatePromise<T>(Task<T> task);
    }
}
