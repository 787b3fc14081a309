/*
 * Raw Linux key event data stored unchanged: event type, key code, modifier state and event time.
 * The constructor's state argument becomes Modifiers.
 */
using System;

namespace DotNetBrowser.Input.Keyboard.Events
{
    internal class NativeLinuxKeyEventArgs : EventArgs
    {
        public long EventTime { get; }

        public int EventType { get; }

        public int KeyCode { get; }

        public int Modifiers { get; }

        public NativeLinuxKeyEventArgs(int eventType, int keyCode, int state, long eventTime)
        {
            EventType = eventType;
            KeyCode = keyCode;
            EventTime = eventTime;
            Modifiers = state;
        }
    }
}
