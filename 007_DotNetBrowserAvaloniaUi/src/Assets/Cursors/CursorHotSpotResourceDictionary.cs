/*
 * Resource dictionary whose entries come from its paired XAML, which Avalonia's loader applies
 * during construction.
 */
namespace DotNetBrowser.AvaloniaUi.Assets.Cursors;

partial class CursorHotSpotResourceDictionary : global::Avalonia.Controls.ResourceDictionary
{
    public CursorHotSpotResourceDictionary()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        global::Avalonia.Markup.Xaml.AvaloniaXamlLoader.Load(this);
    }
}
