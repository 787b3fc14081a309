/*
 * Converts colors between the public Color type and its RPC message type by copying the red,
 * green, blue and alpha channels one to one, in either direction.
 */
namespace DotNetBrowser.Ui
{
    using Ui = DotNetBrowser.Ui.Internal.Rpc;

    internal static class ColorExtensions
    {
        internal static Color ToColor(this Ui.Color colorRpc)
        {
            return new Color(colorRpc.Red, colorRpc.Green, colorRpc.Blue, colorRpc.Alpha);
        }

        internal static Ui.Color ToColorRpc(this Color color)
        {
            return new Ui.Color
            {
                Red = color.Red,
                Green = color.Green,
                Blue = color.Blue,
                Alpha = color.Alpha
            };
        }
    }
}
