using System;
namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when a critical error occurs during the initialization
    /// process of the engine.
    /// </summary>
    public class EngineInitializationException : Exception
    {
        /// <summary>
        /// Creates a new instance of <see cref="EngineInitializationException"/>.
        /// </summary>
        public EngineInitializationException(string message) : base(message)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="EngineInitializationException"/> for
        /// the specified exit code of the Chromium process.
        /// </summary>
        public EngineInitializationException(long exitCode)
            : this(string.Format("Failed to initialize engine. Chromium exited with"
                + " code {0}", exitCode))
        {
        }
    }
}
