/*
 * Builds a Rectangle from integer caret bounds and converts width and height to the unsigned type
 * that Size requires.
 */
using DotNetBrowser.Geometry;
using System;

namespace DotNetBrowser.Input.Ime.Events
{
    internal class ImeCaretRectChangedEventArgs : EventArgs
    {
        public Rectangle Rectangle { get; }

        public ImeCaretRectChangedEventArgs(int x, int y, int width, int height)
        {
            Rectangle = new Rectangle(x, y, (uint) width, (uint) height);
        }
    }
}
