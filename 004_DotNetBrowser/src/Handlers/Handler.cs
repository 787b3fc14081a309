/*
 * Wraps a Func as a handler whose Handle invokes it and returns its result, and rejects a null
 * delegate both in the constructor and in the implicit conversion from Func<TParameters,
 * TResponse>.
 */
using System;

namespace DotNetBrowser.Handlers
{
    public sealed class Handler<TParameters, TResponse> : IHandler<TParameters, TResponse>
    {
        private readonly Func<TParameters, TResponse> func;

        public Handler(Func<TParameters, TResponse> func)
        {
            this.func = func ?? throw new ArgumentNullException(nameof(func));
        }

        public TResponse Handle(TParameters parameters)
        {
            return func(parameters);
        }

        public static implicit operator Handler<TParameters, TResponse>(Func<TParameters, TResponse> func)
        {
            if (func is null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            return new Handler<TParameters, TResponse>(func);
        }
    }
}
