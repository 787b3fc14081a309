using System.Threading.Tasks;

namespace DotNetBrowser.Js {
    /// <summary>
    /// Represents a JavaScript object that is a function.
    /// </summary>
    public interface IJsFunction : IJsObject {
        /// <summary>
        /// Invokes this function on the given JavaScript object with the provided arguments.
        /// </summary>
        /// <typeparam name="T">The value type to return.</typeparam>
        /// <param name="jsObject">The JavaScript object to be used as the this object for this function.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The returned value of the function.</returns>
        T Invoke<T>(IJsObject jsObject, params object[] args);

        /// <summary>
        /// Invokes this function on the given JavaScript object with the  provided arguments.
        /// </summary>
        /// <param name="jsObject">The JavaScript object to be used as the this object for this function.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The returned value of the function.</returns>
        object Invoke(IJsObject jsObject, params object[] args);

        /// <summary>
        /// Asynchronously invokes this function on the given JavaScript object with the specified arguments.
        /// </summary>
        /// <param name="jsObject">The JavaScript object to be used as the this object for this function.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Invoke(IJsObject, object[])"/>
        Task<object> InvokeAsync(IJsObject jsObject, params object[] args);

        /// <summary>
        /// Asynchronously invokes this function on the given JavaScript object with the specified arguments.
        /// </summary>
        /// <typeparam name="T">The value type to return.</typeparam>
        /// <param name="jsObject">The JavaScript object to be used as the this object for this function.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Invoke{T}(IJsObject, object[])"/>
        Task<T> InvokeAsync<T>(IJsObject jsObject, params object[] args);
    }
}
