/*
 * Backs an autofill popup whose list binds to the popup itself. A caller fills Suggestions through
 * UpdateSuggestions and then calls Open. Any change of the list's selection closes the popup
 * again, first raising SuggestionSelected when a Suggestion was picked, then Closed from inside
 * Close.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using DotNetBrowser.Autofill;

namespace DotNetBrowser.Wpf.Autofill
{
    internal partial class SuggestionsPopup : Popup
    {
        /// <summary>
        /// Kept as one instance for the popup's whole life; UpdateSuggestions refills it in place,
        /// so bindings on it stay attached.
        /// </summary>
        public ObservableCollection<Suggestion> Suggestions { get; } =
            new ObservableCollection<Suggestion>();

        public Visibility PasswordVisibility { get; set; } = Visibility.Collapsed;
        public Visibility AddressVisibility { get; set; } = Visibility.Collapsed;
        public Visibility CardVisibility { get; set; } = Visibility.Collapsed;
        public Suggestion SelectedSuggestion { get; set; }

        public SuggestionsPopup()
        {
            // Set before InitializeComponent so the XAML bindings resolve against this popup's own
            // properties.
            DataContext = this;
            InitializeComponent();
        }

        public event EventHandler Closed;
        public event EventHandler<SuggestionSelectedEventArgs> SuggestionSelected;

        public void Close()
        {
            Visibility = Visibility.Hidden;
            IsOpen = false;
            Closed?.Invoke(this, EventArgs.Empty);
            // Cleared last, so that picking the same entry on a later opening is again a selection
            // change.
            suggestionsList.SelectedIndex = -1;
        }

        public void Open()
        {
            Visibility = Visibility.Visible;
            IsOpen = true;
        }

        public void UpdateSuggestions(System.Collections.Generic.IEnumerable<Suggestion> newSuggestions)
        {
            Suggestions.Clear();

            foreach (Suggestion newForm in newSuggestions)
            {
                Suggestions.Add(newForm);
            }
        }

        private void OnSuggestionsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (suggestionsList.SelectedIndex > -1)
            {
                SelectedSuggestion = suggestionsList.SelectedItem as Suggestion;

                if (SelectedSuggestion != null)
                {
                    SuggestionSelected?.Invoke(this, new SuggestionSelectedEventArgs(SelectedSuggestion));
                }
            }

            // Any selection change closes the popup, including one that picked nothing.
            Close();
        }
    }
}
