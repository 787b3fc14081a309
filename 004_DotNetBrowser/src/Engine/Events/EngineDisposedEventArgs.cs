using System;

namespace DotNetBrowser.Engine.Events
{
    /// <summary>
    /// Contains engine instance and exit code for the disposed engine.
    /// </summary>
    public class EngineDisposedEventArgs : EventArgs
    {
        /// <summary>
        /// The engine instance.
        /// </summary>
        public IEngine Engine { get; }

        /// <summary>
        /// Exit code for the disposed engine.
        /// </summary>
        public long ExitCode { get; }
        
        /// <summary>
        /// The exit code is a long so that it matches the code passed to
        /// EngineInitializationException.
        /// </summary>
        internal EngineDisposedEventArgs(IEngine engine, long exitCode)
        {
            Engine = engine;
            ExitCode = exitCode;
        }
    }
}
