namespace DotNetBrowser.Wpf.Input.Ime
{
    /// <summary>
    /// Integer rectangle for IME positioning, given as origin plus width and height rather than two
    /// corners.
    /// </summary>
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
