using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DotNetBrowser.Frames;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Js.Dynamic;
using DotNetBrowser.Js.Internal.Rpc;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Js
{
    /// <summary>
    ///     Represents JavaScript Object.
    /// </summary>
    internal class JsObject : RpcServiceBase<IJsObjectCommands, IJsObjectCallbacks>, IJsObjectCallbacks,
        IJsObjectImpl
    {
        /// <summary>
        /// GetMetaObject passes this field's name through nameof, so the meta object finds the
        /// provider by that name. Renaming the field through nameof keeps the two in step.
        /// </summary>
        private readonly IDynamicMetaObjectProvider dynamicProvider;
        private readonly JsObjectPropertyCollection properties;

        /// <summary>
        ///     Gets the ID.
        /// </summary>
        public JsObjectId Id { get; }

        /// <summary>
        ///     Gets an array of enumerable and non-enumerable property string names that exist on the object.
        /// </summary>
        public IEnumerable<string> OwnPropertyNames =>
            Commands
                .GetOwnPropertyNames(Id)
                .WaitResult()
                .PropertyName.Select(n => n.StringName);

        /// <summary>
        ///     Gets an array of enumerable property names that exist on the object.
        /// </summary>
        public IEnumerable<string> PropertyNames =>
            Commands
                .GetPropertyNames(Id)
                .WaitResult()
                .PropertyName.Select(n => n.StringName);

        /// <summary>
        ///     Gets an array of enumerable and non-enumerable property symbols that exist on the object.
        /// </summary>
        public IEnumerable<JsSymbol> PropertySymbols
        {
            get
            {
                // Each read of this property blocks on a fresh remote call, and nothing is cached.
                // Enumerate once and keep the result if it is needed twice.
                var names = Commands.GetOwnPropertySymbols(Id).WaitResult().PropertyName;
                return names.Select(n => Context.GetOrCreateJsSymbol(n.SymbolName));
            }
        }

        internal FrameId FrameId => Context.Frame.Id;

        /// <summary>
        ///     Specifies whether this object can't be closed by browser but should be closed on object disposing.
        /// </summary>
        public bool CanBeClosed { get; set; }

        /// <inheritdoc cref="IJsObject.Context" />
        public JsContext Context { get; }

        /// <summary>
        ///     Gets the properties of this object.
        /// </summary>
        public IJsObjectPropertyCollection Properties => properties;

        /// <inheritdoc cref="IJsObject.Frame" />
        IFrame IJsObject.Frame => Context.Frame;

        /// <summary>
        ///     Initializes new instance of <see cref="JsObject" /> class.
        /// </summary>
        /// <param name="context">The object context.</param>
        /// <param name="id">The object ID.</param>
        public JsObject(JsContext context, JsObjectId id)
            : base(
                context.Frame.Connection,
                new JsObjectCommands(
                    context.Frame.Connection,
                    id,
                    new RpcCommandsStub.Parameters(false, null)
                ),
                new JsObjectCallbacks(),
                false
            )
        {
            Validations.Object.NotNull(context, "context");
            Validations.Object.NotNull(id, "id");
            Context = context;
            Id = id;
            // Ties this object's lifetime to its context, so disposing the context disposes the
            // object. PerformDisposing removes this handler again.
            Context.Disposing += OnContextGone;
            // Routes incoming callbacks for this object to this instance.
            Callbacks.Implementation = this;
            properties = new JsObjectPropertyCollection(this);
            // The dynamic provider wraps this instance, so it must be created after the fields
            // above are set.
            dynamicProvider = new JsDynamicObject(this);
        }

        /// <inheritdoc cref="IJsObject.GetMetaObject" />
        public DynamicMetaObject GetMetaObject(Expression parameter)
        {
            return new JsMetaObject(parameter, this, typeof(JsObject), nameof(dynamicProvider));
        }

        /// <summary>
        ///     Invokes a method with specified arguments.
        /// </summary>
        /// <param name="methodName">
        ///     The name of the method to invoke. The method is called as a method of the object on which it is invoked.
        /// </param>
        /// <param name="args">Array of method invocation arguments.</param>
        /// <returns>The method invocation result.</returns>
        /// <exception cref="JsException">Thrown if JavaScript method can not be invoked.</exception>
        public object Invoke(string methodName, params object[] args)
        {
            var request = CreateCallMethodRequest(methodName, args);
            // Blocks the calling thread until the browser answers.
            var response = Commands.CallMethod(request).WaitResult();
            // The reply holds either a value or a JavaScript error. Any case other than a value is
            // reported as a JsException carrying the browser's message.
            if (response.ValueCase == ReturnValue.ValueOneofCase.JsValue)
                return Context.ToObject(response.JsValue);
            throw new JsException(response.JsError.Message);
        }

        /// <summary>
        ///     Invokes a method with specified arguments.
        /// </summary>
        /// <param name="methodName">
        ///     The name of the method to invoke. The method is called as a method of the object on which it is invoked.
        /// </param>
        /// <param name="args">Array of method invocation arguments.</param>
        /// <typeparam name="T">Result type.</typeparam>
        /// <returns>The method invocation result.</returns>
        /// <exception cref="JsException">Throws when method can not be invoked.</exception>
        public T Invoke<T>(string methodName, params object[] args)
        {
            // A result of another type throws InvalidCastException. A null result cast to a
            // non-nullable value type throws NullReferenceException.
            return (T) Invoke(methodName, args);
        }

        /// <summary>
        ///     Asynchronously invokes a method with specified arguments.
        /// </summary>
        /// <param name="methodName">
        ///     The name of the method to invoke. The method is called as a method of the object on which it
        ///     is invoked.
        /// </param>
        /// <param name="args">Array of method invocation arguments.</param>
        /// <returns>The task that represents a method invocation.</returns>
        public Task<object> InvokeAsync(string methodName, params object[] args)
        {
            // The request is built before any task exists, so an invalid method name throws here
            // at call time rather than faulting the returned task.
            var request = CreateCallMethodRequest(methodName, args);
            // The continuation runs on the default scheduler, not the caller's synchronization
            // context.
            return Commands.CallMethod(request).ContinueWith(
                t =>
                {
                    var response = t.WaitResult();
                    if (response.ValueCase == ReturnValue.ValueOneofCase.JsValue)
                        return Context.ToObject(response.JsValue);
                    throw new JsException(response.JsError.Message);
                },
                TaskScheduler.Default);
        }

        /// <summary>
        ///     Asynchronously invokes a method with specified arguments.
        /// </summary>
        /// <param name="methodName">
        ///     The name of the method to invoke. The method is called as a method of the object on which it
        ///     is invoked.
        /// </param>
        /// <param name="args">Array of method invocation arguments.</param>
        /// <typeparam name="T">Expected result type.</typeparam>
        /// <returns>The task that represents a method invocation.</returns>
        public Task<T> InvokeAsync<T>(string methodName, params object[] args)
        {
            // The cast happens inside the continuation, so a wrong result type faults the returned
            // task instead of throwing to the caller.
            return InvokeAsync(methodName, args).ContinueWith(t => (T) t.WaitResult(), TaskScheduler.Default);
        }

        /// <inheritdoc cref="IJsObjectImpl.ToJsValue" />
        public virtual void ToJsValue(JsValue value)
        {
            // Subclasses extend this. JsPromise also writes its id as the promise id.
            value.ObjectId = Id;
        }

        /// <inheritdoc cref="IJsObject.Equals(object)" />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match is required, so a JsPromise never equals a plain JsObject that has
            // the same context and id.
            if (obj.GetType() != GetType())
                return false;
            return Equals((JsObject) obj);
        }

        /// <inheritdoc cref="IJsObject.GetHashCode" />
        public override int GetHashCode()
        {
            // Overflow from the multiply must wrap rather than throw. The hash uses the same two
            // members as Equals, so equal objects get equal hashes.
            unchecked
            {
                return ((Context != null ? Context.GetHashCode() : 0) * 397) ^ (Id != null ? Id.GetHashCode() : 0);
            }
        }

        /// <inheritdoc cref="IJsObject.HasProperty(string)" />
        public bool HasProperty(string name)
        {
            return HasProperty(CreatePropertyKey(name));
        }

        /// <inheritdoc cref="IJsObject.HasProperty(uint)" />
        public bool HasProperty(uint index)
        {
            return HasProperty(CreatePropertyKey(index));
        }

        /// <inheritdoc cref="IJsObject.HasProperty(IJsSymbol)" />
        public bool HasProperty(IJsSymbol name)
        {
            return HasProperty(CreatePropertyKey(name));
        }

        /// <summary>
        ///     Determines whether the specified <see cref="JsObject" /> is equal to this instance.
        /// </summary>
        /// <param name="other">The <see cref="JsObject" /> to compare with this instance.</param>
        /// <returns><b>True</b>, if specified object is equal to this instance; otherwise, <b>false</b>.</returns>
        protected bool Equals(JsObject other)
        {
            return Equals(Context, other.Context) && Equals(Id, other.Id);
        }

        /// <inheritdoc cref="RpcServiceBase.PerformDisposing" />
        protected override void PerformDisposing()
        {
            // The handler is removed first, so the context's later Disposing event does not reach
            // this object again.
            Context.Disposing -= OnContextGone;
            properties.Dispose();
            // Close is sent only for objects marked closable, and only while the connection can
            // still carry the call.
            if (CanBeClosed && !Connection.IsDisposed)
                Close();
            // The base class is disposed last, after the Close call above has used Commands.
            base.PerformDisposing();
        }

        /// <summary>
        ///     Converts property name to JavaScript property key.
        /// </summary>
        /// <param name="propertyName">The name to convert.</param>
        /// <returns>Created JavaScript property key.</returns>
        internal JsPropertyKey CreatePropertyKey(string propertyName)
        {
            // Null, empty and whitespace-only names are rejected before any remote call.
            Validations.String.NotNullOrWhitespace(propertyName, "propertyName");
            return new JsPropertyKey {ObjectId = Id, Name = propertyName};
        }

        /// <summary>
        ///     Converts JavaScript symbol to property key.
        /// </summary>
        /// <param name="symbol">The JavaScript symbol.</param>
        /// <returns>Created JavaScript property key.</returns>
        internal JsPropertyKey CreatePropertyKey(IJsSymbol symbol)
        {
            Validations.Object.NotNull(symbol, "symbol");
            var info = new JsPropertyKey {ObjectId = Id};
            // Only JsSymbol carries the id the browser needs. Any other IJsSymbol implementation
            // yields null here and is rejected.
            var symbolId = (symbol as JsSymbol)?.Id;
            if (symbolId == null)
            {
                throw new ArgumentException("Unsupported IJsSymbol implementation. Expected JsSymbol.", "symbol");
            }

            info.SymbolId = symbolId;
            return info;
        }

        /// <summary>
        ///     Converts property index to JavaScript key.
        /// </summary>
        /// <param name="propertyIndex">The index to convert.</param>
        /// <returns>Created JavaScript key.</returns>
        internal JsPropertyKey CreatePropertyKey(uint propertyIndex)
        {
            // Every uint is accepted, including 0. No check is made on the local side.
            return new JsPropertyKey {ObjectId = Id, Index = propertyIndex};
        }

        /// <summary>
        ///     Gets a property.
        /// </summary>
        /// <param name="propertyInfo">
        ///     <see cref="JsPropertyKey" /> that holds information about a property.
        /// </param>
        /// <returns>The object that represents value.</returns>
        internal object GetProperty(JsPropertyKey propertyInfo)
        {
            var property = Commands.GetProperty(propertyInfo).WaitResult();
            return Context.ToObject(property);
        }

        /// <summary>
        ///     Determines whether an object has a property with the specified name.
        /// </summary>
        /// <param name="propertyInfo">
        ///     <see cref="JsPropertyKey" /> that holds information about a property.
        /// </param>
        /// <returns>
        ///     <b>True</b>, if object has the specified property; otherwise, <b>false</b>.
        /// </returns>
        internal bool HasProperty(JsPropertyKey propertyInfo)
        {
            return Commands.HasProperty(propertyInfo).WaitResult().Value;
        }

        /// <summary>
        /// Returns the browser's report of whether the property was removed.
        /// </summary>
        internal bool RemoveProperty(string name)
        {
            Validations.String.NotNullOrWhitespace(name, "name");
            var key = CreatePropertyKey(name);
            return Commands.RemoveProperty(key).WaitResult().Value;
        }

        internal bool RemoveProperty(uint index)
        {
            var key = CreatePropertyKey(index);
            return Commands.RemoveProperty(key).WaitResult().Value;
        }

        internal bool RemoveProperty(IJsSymbol name)
        {
            var key = CreatePropertyKey(name);
            return Commands.RemoveProperty(key).WaitResult().Value;
        }

        /// <summary>
        ///     Sets a property.
        /// </summary>
        /// <param name="propertyInfo">
        ///     <see cref="JsPropertyKey" /> that holds information about a property.
        /// </param>
        /// <param name="value">The object that represents value.</param>
        internal void SetProperty(JsPropertyKey propertyInfo, object value)
        {
            var property = new JsProperty {Value = Context.ToValue(value), ObjectId = Id, Key = propertyInfo};
            // The browser reports false when it could not create or update the property. Only that
            // case falls through to build the error below.
            var wasUpdated = Commands.SetProperty(property).WaitResult().Value;
            if (wasUpdated) return;
            // Only the key case that is set fills the name. For example, index 5 gives "5".
            string propertyName = null;
            if (propertyInfo.ValueCase == JsPropertyKey.ValueOneofCase.Name)
            {
                propertyName = propertyInfo.Name;
            }

            if (propertyInfo.ValueCase == JsPropertyKey.ValueOneofCase.Index)
            {
                propertyName = propertyInfo.Index.ToString();
            }

            if (propertyInfo.ValueCase == JsPropertyKey.ValueOneofCase.SymbolId)
            {
                // A symbol unknown to the context, or one without a description, leaves the name
                // null. The message then shows empty quotes.
                propertyName = Context.GetJsSymbol(propertyInfo.SymbolId)?.Description;
            }

            // A null value is shown as the word null. Other values use their ToString output.
            var message = $@"Failed to create or update a property ""{propertyName}"" with value ""{value ?? "null"}"".";
            throw new PropertyUpdateException(message);
        }

        /// <summary>
        ///     Closes JavaScript object in Chromium.
        /// </summary>
        private void Close()
        {
            Commands.Close(Id).WaitResult();
            // Cleared after closing, so a later dispose does not send Close a second time.
            CanBeClosed = false;
        }

        /// <summary>
        ///     Create CallMethodRequest from method name and method arguments
        /// </summary>
        /// <param name="methodName">The name of the method to invoke. The method is called as a method of the object on which</param>
        /// <param name="args">Array of method invocation arguments.</param>
        /// <returns>The <see cref="CallMethodRequest"/> that represents a method invocation.</returns>
        private CallMethodRequest CreateCallMethodRequest(string methodName, params object[] args)
        {
            Validations.String.NotNullOrWhitespace(methodName, "methodName");
            var request = new CallMethodRequest {ObjectId = Id, MethodName = methodName};
            // Arguments are converted through the context in their given order.
            request.Args.AddRange(Context.ToValues(args));
            return request;
        }

        private void OnContextGone(object sender, EventArgs e)
        {
            // Runs when the owning context is disposing. This object is unusable without its
            // context.
            Dispose();
        }
    }
}
