/*
 * Holds an integer rectangle as X, Y, Width and Height, with sequential layout so the four fields
 * marshal in exactly this declaration order.
 */
using System.Runtime.InteropServices;

namespace DotNetBrowser.WinForms.Input.Ime
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImeRect
    {
        public int X;

        public int Y;

        public int Width;

        public int Height;

        public ImeRect(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }
}
