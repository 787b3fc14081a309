/*
 * Holds an integer X/Y pair with sequential layout, so the fields marshal in declaration order.
 */
using System.Runtime.InteropServices;

namespace DotNetBrowser.WinForms.Input.Ime
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImePoint
    {
        public int X;

        public int Y;

        public ImePoint(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
