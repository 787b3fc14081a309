/*
 * Wraps an Action so it can serve as a handler that returns nothing; the implicit conversion lets
 * an Action<TParameters> value be assigned where a Handler is expected.
 */
using System;

namespace DotNetBrowser.Handlers
{
    public sealed class Handler<TParameters> : IHandler<TParameters>
    {
        private readonly Action<TParameters> func;

        public Handler(Action<TParameters> func)
        {
            this.func = func ?? throw new ArgumentNullException(nameof(func));
        }

        public void Handle(TParameters parameters)
        {
            func(parameters);
        }

        public static implicit operator Handler<TParameters>(Action<TParameters> value)
        {
            // Checked here as well so that the exception names value rather than the constructor's
            // func.
            if (value is null)
            {
                throw new ArgumentNullException(nameof(value));
            }

            return new Handler<TParameters>(value);
        }
    }
}
