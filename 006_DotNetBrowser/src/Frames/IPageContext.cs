/*
 * Declares factories that turn .NET values into JavaScript objects: sequences into arrays or sets,
 * bytes into an array buffer, dictionaries or entries into maps, and tasks into promises. The
 * second CreatePromise overload takes a delegate that picks the result from the finished task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;

namespace DotNetBrowser.Frames
{
    internal partial interface IPageContext
    {
        IJsArray CreateArray<T>(IEnumerable<T> list);

        IJsArrayBuffer CreateArrayBuffer(byte[] data);
        
        IJsMap CreateMap<TKey, TValue>(IDictionary<TKey, TValue> dictionary);

        IJsMap CreateMap<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary);
        
        IJsMap CreateMapFromEntries(IEnumerable<KeyValuePair<object, object>> entries);

        IJsPromise CreatePromise(Task task);

        IJsPromise CreatePromise(Task task, Func<Task, object> getResult);
        
        IJsSet CreateSet<T>(IEnumerable<T> collection);
    }
}
