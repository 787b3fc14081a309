/*
 * Shows autofill suggestions in a popup list bound to an observable collection. Callers refill the
 * list through UpdateSuggestions; when the user picks an item, SuggestionSelected is raised and
 * the popup closes. Closing clears the list selection, so the next opening starts with nothing
 * selected.
 */
using System;
using System.Collections.ObjectModel;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.LogicalTree;
using Avalonia.Layout;
using Avalonia.Logging;
using Avalonia.Media;
using DotNetBrowser.Autofill;

namespace DotNetBrowser.AvaloniaUi.Autofill
{

        internal partial class SuggestionsPopup : Popup
        {
            public bool AddressVisibility { get; set; }
            public bool CardVisibility { get; set; }
            public bool PasswordVisibility { get; set; }
            public Suggestion SelectedSuggestion { get; set; }

            /// <summary>
            /// Makes this subclass use the styles and template defined for a plain Popup.
            /// </summary>
            protected override Type StyleKeyOverride => typeof(Popup);

            public event EventHandler<SuggestionSelectedEventArgs> SuggestionSelected;

            public ObservableCollection<Suggestion> Suggestions { get; } = new ObservableCollection<Suggestion>();

            public SuggestionsPopup()
            {
                InitializeComponent();
                // Bindings then resolve against this popup's own properties, such as Suggestions.
                DataContext = this;
                Closed += OnSuggestionsPopupClosed;
            }

            public void CheckBackground()
            {
                // A background is derived only when none is set, so an explicit background is
                // kept.
                if (PopupContents.Background == null)
                {
                    // A foreground that is not a solid brush yields null, and then no background
                    // is set.
                    var selectedColor = (SuggestionsList.Foreground as SolidColorBrush)?.Color;
                    if (selectedColor != null)
                    {
                        // Each channel is inverted, so a white foreground (255,255,255) gives a
                        // black background (0,0,0).
                        var selectedRev = Color.FromRgb(
                            (byte) (255 - selectedColor.Value.R),
                            (byte) (255 - selectedColor.Value.G),
                            (byte) (255 - selectedColor.Value.B));
                        PopupContents.Background = new SolidColorBrush(selectedRev, 1);
                    }
                }
            }

            /// <summary>
            /// Joins the popup to the given logical parent through the explicit interface.
            /// </summary>
            public void SetParent(ILogical parent)
            {
                ((ISetLogicalParent) this).SetParent(parent);
            }

            public void UpdateSuggestions(System.Collections.Generic.IEnumerable<Suggestion> newSuggestions)
            {
                // The old items are replaced as a whole; an empty sequence leaves the list empty.
                Suggestions.Clear();
                foreach (var suggestion in newSuggestions)
                {
                    Suggestions.Add(suggestion);
                }
            }

            private void OnSuggestionsPopupClosed(object sender, EventArgs e)
            {
                SuggestionsList.SelectedIndex = -1;
            }

            private void OnSuggestionsSelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                // An index of -1 means nothing is selected, so no event is raised.
                if (SuggestionsList.SelectedIndex > -1)
                {
                    SelectedSuggestion = SuggestionsList.SelectedItem as Suggestion;
                    if (SelectedSuggestion != null)
                    {
                        SuggestionSelected?.Invoke(this, new SuggestionSelectedEventArgs(SelectedSuggestion));
                    }
                }

                // Runs on every selection change, including when the selection is cleared.
                Close();
            }
        }
}
