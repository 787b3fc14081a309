using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Collections;

namespace DotNetBrowser.Frames
{
    /// <summary>
    /// Builds JavaScript collections and promises in the page from .NET values.
    /// </summary>
    internal interface IPageContext
    {
        IJsArray CreateArray<T>(IEnumerable<T> list);

        IJsArrayBuffer CreateArrayBuffer(byte[] data);

        /// <summary>
        /// Two overloads exist because IDictionary does not derive from IReadOnlyDictionary, so
        /// neither covers the other.
        /// </summary>
        IJsMap CreateMap<TKey, TValue>(IDictionary<TKey, TValue> dictionary);

        IJsMap CreateMap<TKey, TValue>(IReadOnlyDictionary<TKey, TValue> dictionary);

        /// <summary>
        /// The promise follows the outcome of the given task.
        /// </summary>
        IJsPromise CreatePromise<T>(Task<T> task);

        /// <summary>
        /// This overload takes a task with no result.
        /// </summary>
        IJsPromise CreatePromise(Task task);

        IJsSet CreateSet<T>(IEnumerable<T> collection);
    }
}
