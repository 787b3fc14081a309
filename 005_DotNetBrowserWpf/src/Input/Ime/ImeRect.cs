namespace DotNetBrowser.Wpf.Input.Ime
{
    /// <summary>
    /// Integer rectangle for IME positioning, given as two corners, as the native structure reads
    /// it.
    /// </summary>
    internal struct ImeRect
    {
        public int X;
        public int Y;
        public int Right;
        public int Bottom;

        public ImeRect(int x, int y, int right, int bottom)
        {
            X = x;
            Y = y;
            Right = right;
            Bottom = bottom;
        }
    }
}
