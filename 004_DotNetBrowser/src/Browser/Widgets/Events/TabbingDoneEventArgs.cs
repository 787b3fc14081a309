/*
 * Carries a TabbingDoneReason that the internal constructor sets once and that stays read-only
 * afterwards.
 */
using System;
using DotNetBrowser.Browser.Widgets.Events;

namespace DotNetBrowser.Browser.Widgets.Events
{
  internal class TabbingDoneEventArgs: EventArgs
  {
    public TabbingDoneReason Reason { get; }

    internal TabbingDoneEventArgs( TabbingDoneReason reason )
    {
      Reason = reason;
    }
  }
}
