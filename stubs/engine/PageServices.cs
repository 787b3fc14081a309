// Stand-in for the engine process (see Program.cs): the rpc.TextFinder, rpc.FullScreen, rpc.Zoom,
// rpc.BrowserSettings and rpc.context_menu.ContextMenuService services of a browser's page, and the
// select dropdown it asks rpc.BrowserWidget to show and the colour chooser it asks rpc.Dialogs for.
using System;
using System.Collections.Generic;
using System.Linq;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using DotNetBrowser.Browser.Dialogs.Internal.Rpc;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.ContextMenu.Internal.Rpc;
using DotNetBrowser.FullScreen.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Search.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using DotNetBrowser.Zoom.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Finding text, full screen, zoom, settings and the context menu over the page model.
    /// </summary>
    internal sealed class PageServices
    {
        private const string Settings = "rpc.BrowserSettings";
        private const string Zoom = "rpc.Zoom";

        /// <summary>
        /// The zoom factors zooming in and out steps through.
        /// </summary>
        private static readonly double[] ZoomFactors =
            { 0.25, 1.0 / 3, 0.5, 2.0 / 3, 0.75, 0.8, 0.9, 1, 1.1, 1.25, 1.5, 1.75, 2, 2.5, 3, 4, 5 };

        private readonly Pages pages;
        private readonly Dictionary<ProfileId, double> defaultZoomLevels = new Dictionary<ProfileId, double>();

        /// <summary>
        /// Per browser, the text found last and the number of the match selected.
        /// </summary>
        private readonly Dictionary<BrowserId, (string Text, int Selected)> found = new Dictionary<BrowserId, (string Text, int Selected)>();

        public PageServices(Dispatcher dispatcher, Pages pages)
        {
            this.pages = pages;
            dispatcher.Command<FindRequest>("rpc.TextFinder", "Find", Find);
            dispatcher.Command<StopFindingRequest>("rpc.TextFinder", "StopFinding", request =>
            {
                lock (found)
                {
                    found.Remove(request.BrowserId);
                }

                return new Empty();
            });

            dispatcher.Command<BrowserId>("rpc.FullScreen", "Exit", id =>
            {
                SetFullScreen(pages.Find(id), false);
                return new Empty();
            });

            dispatcher.Command<BrowserId>(Zoom, "In", id => StepZoom(id, level => ZoomFactors.FirstOrDefault(f => f > level + 1e-9, level)));
            dispatcher.Command<BrowserId>(Zoom, "Out", id => StepZoom(id, level => ZoomFactors.LastOrDefault(f => f < level - 1e-9, level)));
            dispatcher.Command<BrowserId>(Zoom, "Reset", id => SetZoom(id, DefaultZoomLevel(pages.Find(id).Profile)));
            dispatcher.Command<BrowserZoomLevel>(Zoom, "SetLevel", request => SetZoom(request.BrowserId, request.ZoomValue.ZoomLevel));
            dispatcher.Command<BrowserId>(Zoom, "GetLevel", id => new ZoomLevelValue { ZoomLevel = Level(id) });
            dispatcher.Command<BrowserZoomMode>(Zoom, "SetMode", request => Set(request.BrowserId, "ZoomMode", request.ZoomMode));
            dispatcher.Command<BrowserId>(Zoom, "GetMode", id => Get(id, "ZoomMode", new ZoomModeValue { Value = ZoomMode.PerOrigin }));
            dispatcher.Command<SetDefaultZoomLevelRequest>("rpc.ZoomService", "SetDefaultZoomLevel", request =>
            {
                lock (defaultZoomLevels)
                {
                    defaultZoomLevels[request.ProfileId] = request.ZoomLevel.ZoomLevel;
                }

                return new Empty();
            });
            dispatcher.Command<ProfileId>("rpc.ZoomService", "GetDefaultZoomLevel",
                id => new ZoomLevelValue { ZoomLevel = DefaultZoomLevel(id) });
            dispatcher.Command<SetZoomEnabledRequest>(Zoom, "SetEnabled",
                request => Set(request.BrowserId, "ZoomEnabled", new BoolValue { Value = request.ZoomEnabled }));
            dispatcher.Command<BrowserId>(Zoom, "GetEnabled", id => Get(id, "ZoomEnabled", new BoolValue { Value = true }));

            foreach (string name in new[]
                     {
                         "JavaScriptEnabled", "ImagesEnabled", "PluginsEnabled", "LocalStorageEnabled",
                         "AllowLoadingImagesAutomatically", "AllowScriptsToCloseWindows", "AllowRunningInsecureContent",
                         "AllowJavaScriptAccessClipboard", "HideScrollbars", "OverscrollHistoryNavigationEnabled"
                     })
            {
                bool enabled = name.EndsWith("Enabled") || name == "AllowLoadingImagesAutomatically";
                dispatcher.Command<BoolSetting>(Settings, "Set" + name,
                    setting => Set(setting.BrowserId, name, new BoolValue { Value = setting.Value }));
                dispatcher.Command<BrowserId>(Settings, "Is" + name, id => Get(id, name, new BoolValue { Value = enabled }));
            }

            dispatcher.Command<BoolSetting>(Settings, "SetTransparentBackground",
                setting => Set(setting.BrowserId, "BackgroundTransparent", new BoolValue { Value = setting.Value }));
            dispatcher.Command<BrowserId>(Settings, "IsBackgroundTransparent", id => Get(id, "BackgroundTransparent", new BoolValue()));
            dispatcher.Command<StringSetting>(Settings, "SetDefaultEncoding",
                setting => Set(setting.BrowserId, "DefaultEncoding", new StringValue { Value = setting.Value }));
            dispatcher.Command<BrowserId>(Settings, "GetDefaultEncoding",
                id => Get(id, "DefaultEncoding", new StringValue { Value = "UTF-8" }));
            dispatcher.Command<ColorSetting>(Settings, "SetDefaultBackgroundColor",
                setting => Set(setting.BrowserId, "DefaultBackgroundColor", setting.Value));
            dispatcher.Command<BrowserId>(Settings, "GetDefaultBackgroundColor",
                id => Get(id, "DefaultBackgroundColor", new Color { Red = 1, Green = 1, Blue = 1, Alpha = 1 }));
            dispatcher.Command<DefaultFontSizeSetting>(Settings, "SetDefaultFontSize",
                setting => Set(setting.BrowserId, "DefaultFontSize", setting.Value));
            dispatcher.Command<BrowserId>(Settings, "GetDefaultFontSize",
                id => Get(id, "DefaultFontSize", new FontSizeInPixels { Value = 16 }));
            dispatcher.Command<PreferredColorSchemeSetting>(Settings, "SetPreferredColorScheme",
                setting => Set(setting.BrowserId, "PreferredColorScheme", new PreferredColorSchemeValue { Value = setting.Value }));
            dispatcher.Command<BrowserId>(Settings, "GetPreferredColorScheme", id => Get(id, "PreferredColorScheme",
                new PreferredColorSchemeValue { Value = DotNetBrowser.Browser.Internal.Rpc.PreferredColorScheme.Light }));
            dispatcher.Command<WebRtcIpHandlingPolicySetting>(Settings, "SetWebRtcIpHandlingPolicy",
                setting => Set(setting.BrowserId, "WebRtcIpHandlingPolicy", new WebRtcIpHandlingPolicyValue { Value = setting.Value }));
            dispatcher.Command<BrowserId>(Settings, "GetWebRtcIpHandlingPolicy", id => Get(id, "WebRtcIpHandlingPolicy",
                new WebRtcIpHandlingPolicyValue { Value = WebRtcIpHandlingPolicy.Default }));
            dispatcher.Command<FontSetting>(Settings, "SetFont", setting => Set(setting.BrowserId, "Font" + setting.FontFamily,
                new Font { FontName = setting.Value, DisplayName = setting.Value }));
            dispatcher.Command<FontFamilySetting>(Settings, "GetFont", setting => Get(setting.BrowserId, "Font" + setting.FontFamily,
                DefaultFont(setting.FontFamily)));
            dispatcher.Command<BrowserId>(Settings, "GetFontList", FontList);
        }

        /// <summary>
        /// Counts the matches in the page's text and reports them as one final result. Finding the text
        /// found last again selects the next match in the direction asked, round the end; other text
        /// selects the first.
        /// </summary>
        private IMessage Find(FindRequest request)
        {
            BrowserState browser = pages.Find(request.BrowserId);
            string text;
            lock (browser)
            {
                // The count runs over the body's whole text content, script text and hidden
                // elements included, where Chromium searches only the text it renders; no match is
                // highlighted or scrolled to.
                text = browser.MainFrame?.Document?.Body?.TextContent ?? string.Empty;
            }

            StringComparison comparison = request.Options?.MatchCase == true
                ? StringComparison.Ordinal
                : StringComparison.OrdinalIgnoreCase;
            int matches = 0;
            for (int i = text.IndexOf(request.SearchText, comparison); i >= 0;
                 i = text.IndexOf(request.SearchText, i + request.SearchText.Length, comparison))
            {
                matches++;
            }

            int selected = 0;
            if (matches > 0)
            {
                lock (found)
                {
                    int step = request.Options?.Direction == FindOptions.Types.Direction.Backward ? matches - 1 : 1;
                    selected = found.TryGetValue(browser.Id, out var last) && last.Text == request.SearchText
                        ? (last.Selected - 1 + step) % matches + 1
                        : 1;
                    found[browser.Id] = (request.SearchText, selected);
                }
            }

            // Each request gets a single reply, already marked finished, where Chromium may report
            // interim counts before its final one.
            pages.Streams.Push("rpc.TextFinder", "WhenFindReplyReceived", browser.Id, new FindReplyReceived
            {
                BrowserId = browser.Id,
                FindRequestId = request.FindRequestId,
                Result = new FindResult
                {
                    NumberOfMatches = matches,
                    SelectedMatch = selected,
                    State = FindResult.Types.State.Finished
                }
            });
            return new Empty();
        }

        /// <summary>
        /// Element.requestFullscreen and Document.exitFullscreen of the page.
        /// </summary>
        public static void SetFullScreen(BrowserState browser, bool fullScreen)
        {
            if (browser.IsFullScreen == fullScreen)
            {
                return;
            }

            browser.IsFullScreen = fullScreen;
            IMessage message = fullScreen
                ? new FullScreenEntered { BrowserId = browser.Id }
                : new FullScreenExited { BrowserId = browser.Id };
            browser.MainFrame.Pages.Streams.Push("rpc.FullScreen",
                fullScreen ? "WhenFullScreenEntered" : "WhenFullScreenExited", browser.Id, message);
        }

        /// <summary>
        /// Asks the library to show the context menu of a point of the page; the widget's secondary
        /// mouse button calls this. The engine has no layout, so the menu is the page's.
        /// </summary>
        public static void ShowContextMenu(BrowserState browser, Point location)
        {
            FrameState frame = browser.MainFrame;
            // Whatever lies under the point, the request names no link, image, selection or
            // editable field and a media type of none, where Chromium fills these in from a hit
            // test.
            frame.Pages.Streams.Call("rpc.context_menu.ContextMenuService", "OnShowContextMenu", new ShowContextMenu
            {
                Target = browser.Id,
                Request = new ShowContextMenu.Types.Request
                {
                    BrowserId = browser.Id,
                    Location = location,
                    PageUrl = browser.Url,
                    FrameUrl = frame.Url,
                    IsMainFrame = true,
                    FrameCharset = frame.Document?.CharacterSet ?? string.Empty,
                    MediaType = DotNetBrowser.Media.Internal.Rpc.MediaType.None,
                    ContentType = { DotNetBrowser.Menu.Internal.Rpc.ContextMenuContentType.Page },
                    FrameId = frame.Id
                }
            });
        }

        /// <summary>
        /// A browser's zoom starts at its profile's default level.
        /// </summary>
        private double Level(BrowserId id) => ((ZoomLevelValue) Get(id, "ZoomLevel",
            new ZoomLevelValue { ZoomLevel = DefaultZoomLevel(pages.Find(id).Profile) })).ZoomLevel;

        /// <summary>
        /// Zooming in and out steps from the current level.
        /// </summary>
        private IMessage StepZoom(BrowserId id, Func<double, double> step) => SetZoom(id, step(Level(id)));

        private double DefaultZoomLevel(ProfileId profile)
        {
            lock (defaultZoomLevels)
            {
                return defaultZoomLevels.TryGetValue(profile, out double level) ? level : 1;
            }
        }

        /// <summary>
        /// Tells the profile's listeners the new level of the page's host.
        /// </summary>
        private IMessage SetZoom(BrowserId id, double level)
        {
            BrowserState browser = pages.Find(id);
            // Only this browser's level changes, though the event names the host: in Chromium's
            // per-origin mode, other pages of the same host in the profile take the new level too.
            Set(id, "ZoomLevel", new ZoomLevelValue { ZoomLevel = level });
            pages.Streams.Push("rpc.ZoomService", "WhenZoomLevelChanged", browser.Profile, new ZoomLevelChanged
            {
                ProfileId = browser.Profile,
                Host = new DotNetBrowser.Net.Internal.Rpc.Host
                {
                    Value = Uri.TryCreate(browser.Url, UriKind.Absolute, out Uri uri) ? uri.Host : string.Empty
                },
                ZoomLevel = level
            });
            return new Empty();
        }

        private IMessage Set(BrowserId id, string name, IMessage value)
        {
            BrowserState browser = pages.Find(id);
            lock (browser)
            {
                browser.Settings[name] = value;
            }

            return new Empty();
        }

        private IMessage Get(BrowserId id, string name, IMessage defaultValue)
        {
            BrowserState browser = pages.Find(id);
            lock (browser)
            {
                return browser.Settings.TryGetValue(name, out IMessage value) ? value : defaultValue;
            }
        }

        private static Font DefaultFont(FontFamily family)
        {
            string name = family switch
            {
                FontFamily.SansSerif => "Arial",
                FontFamily.FixedWidth => "Courier New",
                FontFamily.Math => "Latin Modern Math",
                _ => "Times New Roman"
            };
            return new Font { FontName = name, DisplayName = name };
        }

        /// <summary>
        /// The default fonts and those set since.
        /// </summary>
        private IMessage FontList(BrowserId id)
        {
            BrowserState browser = pages.Find(id);
            var list = new FontList();
            lock (browser)
            {
                list.Fonts.AddRange(System.Enum.GetValues<FontFamily>().Where(family => family != FontFamily.Unspecified)
                    .Select(family => browser.Settings.TryGetValue("Font" + family, out IMessage font) ? (Font) font : DefaultFont(family))
                    .GroupBy(font => font.FontName).Select(group => group.First()));
            }

            return list;
        }
    }

    /// <summary>
    /// Members the page's elements get in its scripts beyond AngleSharp's.
    /// </summary>
    internal static class PageExtensions
    {
        /// <summary>
        /// Unlike the web's Element.requestFullscreen, this returns no promise, needs no user
        /// gesture and fires no fullscreenchange event; only the library is told.
        /// </summary>
        public static void RequestFullscreen(this IElement element)
        {
            FrameState frame = Pages.FrameOf(element.Owner);
            if (frame != null)
            {
                PageServices.SetFullScreen(frame.Browser, true);
            }
        }

        /// <summary>
        /// A select's showPicker asks the library to show its dropdown and takes the item chosen.
        /// </summary>
        public static void ShowPicker(this IHtmlSelectElement select)
        {
            FrameState frame = Pages.FrameOf(select.Owner);
            // The dropdown gets an empty rectangle and a scale of one, where Chromium passes the
            // select's bounds and the screen's scale factor.
            var request = new ShowDropdown.Types.Request { Items = new DropdownItems(), Bounds = new Rect(), ScaleFactor = 1 };
            request.Items.Item.AddRange(select.Options.Select((option, i) => new DropdownItem
            {
                Index = i, Label = option.Label ?? option.Text, Enabled = !option.IsDisabled, Checked = option.IsSelected
            }));
            ShowDropdown answer = frame?.Pages.Streams.Call("rpc.BrowserWidget", "OnShowDropdown",
                new ShowDropdown { Target = frame.Browser.Id, Request = request });
            if (answer?.Response?.SelectItem != null)
            {
                select.Options[answer.Response.SelectItem.Index].IsSelected = true;
                // Only a change event is fired, and it does not bubble, where browsers fire a
                // bubbling input event and then a bubbling change event after a pick.
                select.Dispatch(new AngleSharp.Dom.Events.Event("change"));
            }
        }

        /// <summary>
        /// A colour input's showPicker asks the library for a colour, starting from the input's value, and
        /// sets the colour chosen. The library may ask for the engine's own picker instead: the stand-in
        /// has none, so the value stays.
        /// </summary>
        public static void ShowPicker(this IHtmlInputElement input)
        {
            FrameState frame = Pages.FrameOf(input.Owner);
            if (frame == null || input.Type != "color")
            {
                return;
            }

            int rgb = input.Value.Length == 7 && int.TryParse(input.Value.Substring(1),
                System.Globalization.NumberStyles.HexNumber, null, out int value) ? value : 0;
            SelectColor answer = frame.Pages.Streams.Call("rpc.Dialogs", "OnSelectColor", new SelectColor
            {
                Target = frame.Browser.Id,
                Request = new SelectColor.Types.Request
                {
                    DefaultColor = new Color
                    {
                        Red = (rgb >> 16) / 255f, Green = (rgb >> 8 & 255) / 255f, Blue = (rgb & 255) / 255f, Alpha = 1
                    }
                }
            });
            Color color = answer?.Response?.SelectColor;
            if (color != null)
            {
                input.Value = "#" + string.Concat(new[] { color.Red, color.Green, color.Blue }
                    .Select(part => ((int) Math.Round(part * 255)).ToString("x2")));
                input.Dispatch(new AngleSharp.Dom.Events.Event("input", true, false));
                input.Dispatch(new AngleSharp.Dom.Events.Event("change", true, false));
            }
        }

        /// <summary>
        /// Like RequestFullscreen, this returns no promise and fires no fullscreenchange event,
        /// unlike the web's Document.exitFullscreen.
        /// </summary>
        public static void ExitFullscreen(this IDocument document)
        {
            FrameState frame = Pages.FrameOf(document);
            if (frame != null)
            {
                PageServices.SetFullScreen(frame.Browser, false);
            }
        }
    }
}
