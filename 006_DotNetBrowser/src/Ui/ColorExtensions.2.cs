/*
 * Converts colors between the public Color type and its RPC message form, copying the red, green,
 * blue and alpha channels one to one in each direction.
 */
namespace DotNetBrowser.Ui
{
    internal static class ColorExtensions
    {
        internal static Color ToColor(this  Ui.Internal.Rpc.Color colorRpc)
        {
            return new Color(colorRpc.Red, colorRpc.Green, colorRpc.Blue, colorRpc.Alpha);
        }

        internal static Ui.Internal.Rpc.Color ToColorRpc(this  Color color)
        {
            return new Ui.Internal.Rpc.Color { Red = color.Red, Green = color.Green, Blue = color.Blue, Alpha = color.Alpha };
        }
    }
}
