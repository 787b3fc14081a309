/*
 * Describes a dropdown to show: its bounds, its items and the scale factor that goes with them.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Widgets.Dropdown
{
    /// <summary>
    /// Provides information about dropdown event.
    /// </summary>
    internal class ShowDropdownParameters : BrowserParameters
    {
        public Rectangle Bounds { get; }
        public IReadOnlyList<DropdownItem> Items { get; }
        public double ScaleFactor { get; }

        internal ShowDropdownParameters(IBrowser browser, Rectangle bounds, IEnumerable<DropdownItem> items, double scaleFactor) : base(browser)
        {
            Bounds = bounds;
            // The sequence is enumerated once into a list, so Items stays stable and indexable by
            // position.
            Items = items.ToList();
            ScaleFactor = scaleFactor;
        }
    }
}
