/*
 * Holds per-profile preferences: three on/off switches and the third-party cookie mode, each
 * readable and settable.
 */
using DotNetBrowser.Engine;


namespace DotNetBrowser.Profile
{
    public interface IProfilePreferences : IAutoDisposable
    {
        IEngine Engine { get; }
        IProfile Profile { get; }
        bool CaretBrowsingEnabled { get; set; }
        bool AutofillEnabled { get; set; }
        bool NetworkPredictionEnabled { get; set; }
        CookieControlsMode ThirdPartyCookieMode { get; set; }
    }
}
