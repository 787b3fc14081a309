/*
 * Calls a page function from .NET, either blocking or as a task, and turns the reply into a .NET
 * value or a JsException. Each call builds a request from the function's id, the receiver's id and
 * the arguments converted by the context. The request goes through the function's own commands,
 * and the returned value is mapped back through the same context. The constructor routes the
 * callback stub to this instance.
 */
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Js
{
    /// <summary>
    /// A function of the page, called with a given object as <c>this</c>.
    /// </summary>
    internal class JsFunction : JsObjectWrapper<IJsFunctionCommands, IJsFunctionCallbacks>, IJsFunctionCallbacks,
        IJsFunction
    {
        public JsFunction(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection,
                   new JsFunctionCommands(context.Frame.Connection, id, new RpcCommandsStub.Parameters(false, null)),
                   new JsFunctionCallbacks())
        {
            // Makes this object the receiver of the function service's callbacks; the base
            // PerformDisposing clears it again.
            Callbacks.Implementation = this;
        }

        /// <exception cref="JsException">Thrown if the function throws.</exception>
        public object Invoke(IJsObject jsObject, params object[] args)
        {
            // Blocks until the reply arrives; ToResult then either converts the value or throws.
            return ToResult(Commands.Invoke(CreateRequest(jsObject, args)).WaitResult());
        }

        public T Invoke<T>(IJsObject jsObject, params object[] args)
        {
            return (T) Invoke(jsObject, args);
        }

        public Task<object> InvokeAsync(IJsObject jsObject, params object[] args)
        {
            // The conversion runs in a continuation on the default scheduler, so a JsException
            // from ToResult faults the returned task instead of being thrown to the caller.
            return Commands.Invoke(CreateRequest(jsObject, args))
                           .ContinueWith(t => ToResult(t.WaitResult()), TaskScheduler.Default);
        }

        public Task<T> InvokeAsync<T>(IJsObject jsObject, params object[] args)
        {
            // If the result is not a T, the cast fails inside the continuation and faults the
            // returned task.
            return InvokeAsync(jsObject, args).ContinueWith(t => (T) t.WaitResult(), TaskScheduler.Default);
        }

        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // Adds the function id on top of what the base writes, so the value is marked as this
            // function.
            value.FunctionId = Id;
        }

        /// <summary>
        /// A null receiver calls the function with <c>this</c> undefined.
        /// </summary>
        private InvokeJsFunctionRequest CreateRequest(IJsObject jsObject, object[] args)
        {
            // Only a JsObject carries an id here, so any other IJsObject implementation is sent as
            // a null receiver, the same as passing null.
            var request = new InvokeJsFunctionRequest {FunctionId = Id, ReceiverId = (jsObject as JsObject)?.Id};
            request.Args.AddRange(Context.ToValues(args));
            return request;
        }

        private object ToResult(ReturnValue response)
        {
            // The reply holds either a value or an error, and anything other than a value is
            // reported as an error.
            if (response.ValueCase == ReturnValue.ValueOneofCase.JsValue)
                return Context.ToObject(response.JsValue);
            throw new JsException(response.JsError.Message);
        }
    }
}
