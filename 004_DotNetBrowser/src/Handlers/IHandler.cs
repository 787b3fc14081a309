namespace DotNetBrowser.Handlers
{
    /// <summary>
    /// A handler that takes parameters.
    /// </summary>
    /// <typeparam name="TParameters">The type of the parameters.</typeparam>
    public interface IHandler<in TParameters>
    {
        /// <summary>
        /// Handles the given parameters.
        /// </summary>
        void Handle(TParameters parameters);
    }

    /// <summary>
    /// A handler that takes parameters and returns a response.
    /// </summary>
    /// <typeparam name="TParameters">The type of the parameters.</typeparam>
    /// <typeparam name="TResponse">The type of the response.</typeparam>
    public interface IHandler<in TParameters, out TResponse>
    {
        /// <summary>
        /// Handles the given parameters.
        /// </summary>
        TResponse Handle(TParameters parameters);
    }
}
