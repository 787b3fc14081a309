/*
 * Declares a disposable native keyboard contract that subscribes to a window, tracks focus and
 * unsubscribes.
 */
using System;

namespace DotNetBrowser.Input.Keyboard.Native {
    internal interface INativeKeyboard : IDisposable {
        bool Focused { get; set; }
        bool Subscribed { get; }

        void Subscribe(long window);

        void Unsubscribe();
    }
}
