using System;

namespace DotNetBrowser.Js {
    /// <summary>
    /// The IJsPromise represents a JavaScript Promise.
    /// </summary>
    public interface IJsPromise : IJsObject {
        /// <summary>
        /// Adds a rejection callback.
        /// </summary>
        /// <param name="onRejected">The callback to execute if the Promise is rejected.</param>
        /// <returns>Another promise.</returns>
        IJsPromise Catch(Action<object> onRejected);

        /// <summary>
        /// Adds a rejection callback.
        /// </summary>
        /// <param name="onRejected">The callback to execute if the Promise is rejected.</param>
        /// <returns>Another promise.</returns>
        IJsPromise Catch(Func<object, object> onRejected);

        /// <summary>
        /// Adds a finally callback.
        /// </summary>
        /// <param name="onFinally">
        /// The callback to be invoked when the promise is settled (fulfilled or rejected),
        /// similar to a try/catch/finally code block.
        /// </param>
        /// <returns>Another promise (except access via DOM bindings, see note).</returns>
        IJsPromise Finally(Action<object> onFinally);

        /// <summary>
        /// Adds a finally callback.
        /// </summary>
        /// <param name="onFinally">
        /// The callback to be invoked when the promise is settled (fulfilled or rejected),
        /// similar to a try/catch/finally code block.
        /// </param>
        /// <returns>Another promise (except access via DOM bindings, see note).</returns>
        IJsPromise Finally(Func<object, object> onFinally);

        /// <summary>
        /// Adds fulfillment and rejection callbacks.
        /// </summary>
        /// <param name="onFulfilled">The callback to execute when the Promise is fulfilled.</param>
        /// <param name="onRejected">The callback to execute when the Promise is rejected.</param>
        /// <returns>Another promise.</returns>
        IJsPromise Then(Action<object> onFulfilled, Action<object> onRejected = null);

        /// <summary>
        /// Adds fulfillment and rejection callbacks.
        /// </summary>
        /// <param name="onFulfilled">The callback to execute when the Promise is fulfilled.</param>
        /// <param name="onRejected">The callback to execute when the Promise is rejected.</param>
        /// <returns>Another promise.</returns>
        IJsPromise Then(Func<object, object> onFulfilled, Func<object, object> onRejected = null);
    }
}
