/*
 * Raw macOS key event data stored unchanged: the event type, a modifier mask held as a long, the
 * repeat flag, the key code, and the character text both with and without modifiers applied.
 */
using System;

namespace DotNetBrowser.Input.Keyboard.Events
{
    internal class NativeMacKeyEventArgs : EventArgs
    {
        public string Chars { get; }

        public string CharsNoModifiers { get; }

        public int EventType { get; }

        public int KeyCode { get; }

        public long Modifiers { get; }

        public bool Repeat { get; }

        public NativeMacKeyEventArgs(
            int eventType,
            long modifiers,
            bool repeat,
            int keyCode,
            string chars,
            string charsNoModifiers)
        {
            EventType = eventType;
            Modifiers = modifiers;
            Repeat = repeat;
            KeyCode = keyCode;
            Chars = chars;
            CharsNoModifiers = charsNoModifiers;
        }
    }
}
