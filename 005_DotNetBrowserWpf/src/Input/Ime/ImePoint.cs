/*
 * Holds a mutable pair of integer coordinates, X and Y.
 */
namespace DotNetBrowser.Wpf.Input.Ime
{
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
