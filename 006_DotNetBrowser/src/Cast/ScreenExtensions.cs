/*
 * Converts RPC screen messages into Screen objects, either one at a time or as a whole repeated
 * field, copying each screen's id and name.
 */
namespace DotNetBrowser.Cast
{
    internal static class ScreenExtensions
    {
        internal static Screen ToScreen(this Internal.Rpc.Screen screenRpc)
        {
            return new Screen(screenRpc.Id, screenRpc.Name);
        }

        internal static System.Collections.Generic.List<Screen> ToScreens(
            this Google.Protobuf.Collections.RepeatedField<Internal.Rpc.Screen> screensRpc)
        {
            // The result is a new list in input order, and an empty field yields an empty list.
            var screens = new System.Collections.Generic.List<Screen>();
            foreach (var screenRpc in screensRpc)
            {
                screens.Add(screenRpc.ToScreen());
            }

            return screens;
        }
    }
}
