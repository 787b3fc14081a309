/*
 * Two tabbing directions, numbered from 1, so zero and the enum's default match no named value.
 */
namespace DotNetBrowser.Browser.Widgets.Events
{
  internal enum TabbingDoneReason
  {
    DoneTabbingNext = 1,
    DoneTabbingPrevious = 2
  }
}
