/*
 * Converts RPC screen messages into public Screen objects, copying only the id and name.
 */
using System.Collections.Generic;
using DotNetBrowser.Cast.Internal.Rpc;
using Google.Protobuf.Collections;

namespace DotNetBrowser.Cast
{
    internal static class ScreenExtensions
    {
        internal static Screen ToScreen(this DotNetBrowser.Cast.Internal.Rpc.Screen screenRpc)
        {
            return new Screen(screenRpc.Id, screenRpc.Name);
        }

        /// <summary>
        /// Maps each element in source order, so an empty field gives an empty list.
        /// </summary>
        internal static List<Screen> ToScreens(this RepeatedField<DotNetBrowser.Cast.Internal.Rpc.Screen> screensRpc)
        {
            // The new list is separate from the protobuf field, so changing one leaves the other
            // unchanged.
            var screens = new List<Screen>();
            foreach (var screenRpc in screensRpc) 
            {
                screens.Add(screenRpc.ToScreen());
            }

            return screens;
        }
    }
}
