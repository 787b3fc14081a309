using System.Threading.Tasks;
using DotNetBrowser.Frames;

namespace DotNetBrowser.Js {
    /// <summary>
    /// Represents a JavaScript object.
    /// </summary>
    public interface IJsObject : IAutoDisposable {
        /// <summary>
        /// The Java Script objects frame.
        /// </summary>
        IFrame Frame { get; }

        /// <summary>
        /// The property collection that represents own properties and properties that are retrieved from the prototype chain.
        /// </summary>
        /// <remarks>
        /// This property contains own properties as well as the ones retrieved from the prototype chain.
        /// </remarks>
        IJsObjectPropertyCollection Properties { get; }

        /// <summary>
        /// Invokes the specified JavaScript method with the specified arguments.
        /// </summary>
        /// <typeparam name="T">The value type to return.</typeparam>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The returned value or <c>null</c> if there is no such method.</returns>
        T Invoke<T>(string methodName, params object[] args);

        /// <summary>
        /// Invokes the specified JavaScript method with the specified arguments.
        /// </summary>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The returned value or <c>null</c> if there is no such method.</returns>
        object Invoke(string methodName, params object[] args);

        /// <summary>
        /// Asynchronously invokes the specified JavaScript method with the specified arguments.
        /// </summary>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Invoke(string, object[])"/>
        Task<object> InvokeAsync(string methodName, params object[] args);

        /// <summary>
        /// Asynchronously invokes the specified JavaScript method with the specified arguments.
        /// </summary>
        /// <typeparam name="T">The value type to return.</typeparam>
        /// <param name="methodName">The name of the method.</param>
        /// <param name="args">The arguments.</param>
        /// <returns>The task object representing the asynchronous operation.</returns>
        /// <see cref="Invoke{T}(string, object[])"/>
        Task<T> InvokeAsync<T>(string methodName, params object[] args);
    }
}
