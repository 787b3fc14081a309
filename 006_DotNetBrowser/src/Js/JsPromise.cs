/*
 * Wraps a JavaScript promise so .NET code can attach fulfillment, rejection and finally handlers
 * to it. Each of Then, Catch and Finally turns its .NET delegate into a function callback ID
 * through the context. It then sends a command carrying that ID and this promise's ID, and blocks
 * until the result arrives. The result goes through AsPromise, which returns the chained promise
 * or throws a JsException with the JavaScript error message. Action overloads are adapted by
 * AsFunc into functions returning null and forwarded to the Func overloads.
 */
using System;
using DotNetBrowser;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Js;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Js
{
    /// <inheritdoc cref="IJsPromise"/>
    /// <summary>
    ///     Represents promise object in JavaScript.
    /// </summary>
    internal class JsPromise : JsObjectWrapper<IJsPromiseCommands, IJsPromiseCallbacks>, IJsPromiseCallbacks, IJsPromise
    {
        /// <summary>
        ///     Initializes a new instance of <see cref="JsPromise" /> class.
        /// </summary>
        /// <param name="context">The object context.</param>
        /// <param name="id">The object ID.</param>
        public JsPromise(JsContext context, JsObjectId id)
            : base(context, id, context.Frame.Connection,
                   new JsPromiseCommands(context.Frame.Connection, id,
                                         new RpcCommandsStub.Parameters(false, null)),
                   new JsPromiseCallbacks())
        {
            // Points the callbacks object handed to the base constructor at this instance, so
            // callbacks for this promise reach it; this is done here because `this` cannot be used
            // in a constructor initializer's arguments.
            Callbacks.Implementation = this;
        }

        /// <inheritdoc cref="IJsPromise.Catch(System.Action{object})" />
        public IJsPromise Catch(Action<object> onRejected)
        {
            // Forwards to the Func overload; AsFunc keeps a null action as null, so that
            // overload's null check still applies.
            return Catch(AsFunc(onRejected));
        }

        /// <inheritdoc cref="IJsPromise.Catch(System.Func{object, object})" />
        public IJsPromise Catch(Func<object, object> onRejected)
        {
            Validations.Object.NotNull(onRejected, "onRejected");
            // WaitResult makes the call synchronous, so the caller blocks until the command's
            // result arrives.
            var response = Commands.CatchError(new CatchHandler
                                               {
                                                   HandlerId = CreateFunctionCallbackId(onRejected),
                                                   PromiseId = Id
                                               }).WaitResult();
            // The result is either the chained promise returned by catch or a JavaScript error,
            // which AsPromise turns into a JsException.
            return AsPromise(response);
        }

        /// <inheritdoc cref="IJsPromise.Finally(System.Action{object})" />
        public IJsPromise Finally(Action<object> onFinally)
        {
            return Finally(AsFunc(onFinally));
        }

        /// <inheritdoc cref="IJsPromise.Finally(System.Func{object, object})" />
        public IJsPromise Finally(Func<object, object> onFinally)
        {
            Validations.Object.NotNull(onFinally, "onFinally");
            var response = Commands.ExecuteFinally(new FinallyHandler
                                                   {
                                                       HandlerId = CreateFunctionCallbackId(onFinally),
                                                       PromiseId = Id
                                                   }).WaitResult();
            return AsPromise(response);
        }

        /// <inheritdoc cref="IJsPromise.Then(System.Action{object}, System.Action{object})" />
        public IJsPromise Then(Action<object> onFulfilled, Action<object> onRejected = null)
        {
            Validations.Object.NotNull(onFulfilled, "onFulfilled");
            // Only onFulfilled is required; onRejected may be null, and AsFunc keeps it null.
            return Then(AsFunc(onFulfilled), AsFunc(onRejected));
        }

        /// <inheritdoc cref="IJsPromise.Then(System.Func{object, object}, System.Func{object, object})" />
        public IJsPromise Then(Func<object, object> onFulfilled, Func<object, object> onRejected = null)
        {
            Validations.Object.NotNull(onFulfilled, "onFulfilled");
            // The rejection handler ID is derived the same way as the fulfillment one, even when
            // onRejected is null.
            var response = Commands.Then(new ThenHandler
                                         {
                                             PromiseId = Id,
                                             FulfillmentHandlerId = CreateFunctionCallbackId(onFulfilled),
                                             RejectionHandlerId = CreateFunctionCallbackId(onRejected)
                                         }).WaitResult();
            return AsPromise(response);
        }

        /// <summary>
        ///     Converts the method invocation result to a promise.
        /// </summary>
        /// <param name="response">The method invocation result.</param>
        /// <returns>The resulting promise.</returns>
        /// <exception cref="JsException">Thrown if the result holds a JavaScript error.</exception>
        public IJsPromise AsPromise(ReturnValue response)
        {
            // The `as` cast means a value that converts to something other than a promise yields
            // null rather than an exception.
            if (response.ValueCase == ReturnValue.ValueOneofCase.JsValue)
                return Context.ToObject(response.JsValue) as IJsPromise;
            throw new JsException(response.JsError.Message);
        }

        /// <inheritdoc cref="JsObject.ToJsValue" />
        public override void ToJsValue(JsValue value)
        {
            base.ToJsValue(value);
            // The base call sets ObjectId first; PromiseId is then set to the same Id, so the
            // value carries this object's ID in both fields.
            value.PromiseId = Id;
        }

        /// <summary>
        /// Adapts an action into a function that runs it and returns null, so one Func-based path
        /// serves both overload sets.
        /// </summary>
        private static Func<object, object> AsFunc(Action<object> action)
        {
            return action == null
                       ? (Func<object, object>) null
                       : (t =>
                             {
                                 action(t);
                                 return null;
                             })
                ;
        }

        private JsObjectProxyId CreateFunctionCallbackId(Func<object, object> function)
        {
            // The null-conditional access gives a null ID instead of throwing when Context.ToValue
            // returns null.
            return Context.ToValue(function)?.FunctionCallbackId;
        }
    }
}
