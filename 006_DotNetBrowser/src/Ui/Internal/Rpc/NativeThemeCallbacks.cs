using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Ui.Internal.Rpc
{
    /// <summary>
    /// The implementation of the stub for the <see cref="INativeThemeCallbacks"/> interface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal class NativeThemeCallbacks :
        INativeThemeCallbacks, IRpcCallbacksStub<INativeThemeCommands, INativeThemeCallbacks>
    {
        /// <summary>
        /// Holds the callbacks object; nothing in this class reads it, so setting it changes no
        /// behaviour here.
        /// </summary>
        public INativeThemeCallbacks Implementation { get; set; }

        /// <summary>
        /// Does nothing with the commands, so binding registers no handlers and calling it more
        /// than once has no effect.
        /// </summary>
        public void Bind(INativeThemeCommands commands)
        {
        }
    }
}
