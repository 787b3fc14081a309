using Geom = DotNetBrowser.Geometry;

namespace DotNetBrowser.Browser.Widgets.Mac
{
    /// <summary>
    /// Native view that is placed into a parent view by native ID. Show attaches it with initial
    /// bounds, UpdateBounds changes them afterwards, and Hide removes it from the parent.
    /// </summary>
    internal interface INsView : IAutoDisposable
    {
        /// <summary>
        /// Gets widget's unique ID.
        /// </summary>
        long Id { get; }

        /// <summary>
        /// Shows this widget by adding this widget's native view as subview to native parent view.
        /// </summary>
        /// <param name="parentViewId">Native parent view ID.</param>
        /// <param name="bounds">Bounds to set in native widget.</param>
        void Show(long parentViewId, Geom.Rectangle bounds);

        /// <summary>
        /// Hides this widget by removing this widget's native view from its parent.
        /// </summary>
        void Hide();

        /// <summary>
        /// Updates widget's bounds.
        /// </summary>
        /// <param name="bounds">Bounds to set in native widget.</param>
        void UpdateBounds(Geom.Rectangle bounds);
    }
}
