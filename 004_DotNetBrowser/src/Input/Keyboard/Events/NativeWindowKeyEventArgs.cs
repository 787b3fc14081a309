/*
 * Raw Windows key message data stored unchanged: the message type, its wParam and lParam, and the
 * character value, each held as a long.
 */
using System;

namespace DotNetBrowser.Input.Keyboard.Events
{
    internal class NativeWindowKeyEventArgs : EventArgs
    {
        public int EventType { get; }

        public long LParam { get; }

        public long WChar { get; }

        public long WParam { get; }

        public NativeWindowKeyEventArgs(int eventType, long wParam, long lParam, long wChar)
        {
            EventType = eventType;
            WParam = wParam;
            LParam = lParam;
            WChar = wChar;
        }
    }
}
