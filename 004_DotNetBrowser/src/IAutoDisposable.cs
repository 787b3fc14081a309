using System;

namespace DotNetBrowser
{
    /// <summary>
    /// Allows any instance to be disposed automatically when the underlying native instance is disposed.
    /// </summary>
    /// <remarks>This behavior cannot be changed.</remarks>
    public interface IAutoDisposable
    {
        /// <summary>
        /// Gets a value indicating whether the instance is disposed.
        /// </summary>
        bool IsDisposed { get; }

        /// <summary>  
        /// Occurs when the instance is disposed.  
        /// </summary>
        event EventHandler Disposed;
    }

    /// <summary>
    /// Allows any instance to be disposed automatically when the underlying native instance is disposed.
    /// </summary>
    /// <remarks>This behavior cannot be changed.</remarks>
    /// <typeparam name="TArgs">The type of the event arguments.</typeparam>
    public interface IAutoDisposable<TArgs> : IAutoDisposable
    {
        /// <summary>  
        /// Occurs when the instance is disposed.  
        /// </summary>
        new event EventHandler<TArgs> Disposed;
    }
}
