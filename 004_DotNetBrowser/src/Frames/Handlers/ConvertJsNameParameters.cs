/*
 * Bundles a reflected member with the browser and frame stored by the FrameParameters base, so a
 * handler gets all three in one immutable object.
 */
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Handlers;
using System.Reflection;

namespace DotNetBrowser.Frames.Handlers
{
    public sealed class ConvertJsNameParameters : FrameParameters
    {
        internal ConvertJsNameParameters(MemberInfo memberInfo, IBrowser browser, IFrame frame)
            : base(browser, frame)
        {
            MemberInfo = memberInfo;
        }

        public MemberInfo MemberInfo { get; }
    }
}
