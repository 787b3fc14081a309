using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Avalonia.Input;
using DotNetBrowser.Input.Keyboard.Events;
using KeyModifiers = DotNetBrowser.Input.Keyboard.Events.KeyModifiers;

namespace DotNetBrowser.AvaloniaUi.Input.Keyboard
{
    internal static class KeyExtensions
    {
        /// <summary>
        /// Selector values passed as uMapType to the Win32 MapVirtualKey function; each number is
        /// fixed by that API, so do not renumber.
        /// </summary>
        internal enum MapType : uint
        {
            MAPVK_VK_TO_VSC = 0,
            MAPVK_VSC_TO_VK = 1,
            MAPVK_VK_TO_CHAR = 2,
            MAPVK_VSC_TO_VK_EX = 3
        }

        /// <summary>
        /// A list of pairs rather than a dictionary, because several toolkit keys are aliases that
        /// map to the same browser code (Return and Enter, Capital and CapsLock, Prior and PageUp,
        /// Next and PageDown). A dictionary initializer would throw on any alias that shares a key
        /// value. Lookups take the first matching pair, so for a duplicated key only the earlier
        /// entry counts.
        /// </summary>
        private static readonly IReadOnlyList<KeyValuePair<Key, KeyCode>> VirtualKeyMapping = new List<KeyValuePair<Key, KeyCode>>
        {
            // VK_NONE
            { Key.None, KeyCode.None },

            // VK_CANCEL
            { Key.Cancel, KeyCode.VK_CANCEL },

            // VK_BACK
            { Key.Back, KeyCode.VK_BACK },          // Also. 'Backspace'.

            // VK_TAB
            { Key.Tab, KeyCode.VK_TAB },

            // VK_CLEAR
            { Key.Clear, KeyCode.VK_CLEAR },

            // VK_RETURN
            { Key.Return, KeyCode.VK_RETURN },
            { Key.Enter, KeyCode.VK_RETURN },

            // VK_PAUSE
            { Key.Pause, KeyCode.VK_PAUSE },

            // VK_CAPITAL
            { Key.Capital, KeyCode.VK_CAPITAL },
            { Key.CapsLock, KeyCode.VK_CAPITAL },  // AKA 'CapsLock'.

            // VK_KANA
            { Key.KanaMode, KeyCode.VK_KANA },

            // VK_HANGUL
            { Key.HangulMode, KeyCode.VK_HANGUL },

            // VK_JUNJA
            { Key.JunjaMode, KeyCode.VK_JUNJA },

            // VK_FINAL
            { Key.FinalMode, KeyCode.VK_FINAL },

            // VK_HANJA
            { Key.HanjaMode, KeyCode.VK_HANJA },

            // VK_KANJI
            { Key.KanjiMode, KeyCode.VK_KANJI },

            // VK_ESCAPE
            { Key.Escape, KeyCode.VK_ESCAPE },

            // VK_CONVERT
            { Key.ImeConvert, KeyCode.VK_CONVERT },

            // VK_NONCONVERT
            { Key.ImeNonConvert, KeyCode.VK_NONCONVERT },

            // VK_ACCEPT
            { Key.ImeAccept, KeyCode.VK_ACCEPT },

            // VK_MODECHANGE
            { Key.ImeModeChange, KeyCode.VK_MODECHANGE },

            // VK_PROCESSKEY
            { Key.ImeProcessed, KeyCode.VK_PROCESSKEY },

            // VK_SPACE
            { Key.Space, KeyCode.VK_SPACE },

            // VK_PRIOR
            { Key.Prior, KeyCode.VK_PRIOR },    // AKA 'PageUp', 'PgUp'.
            { Key.PageUp, KeyCode.VK_PRIOR },

            // VK_NEXT
            { Key.Next, KeyCode.VK_NEXT },      // AKA 'Page Down', 'PgDn'.
            { Key.PageDown, KeyCode.VK_NEXT },

            // VK_END
            { Key.End, KeyCode.VK_END },

            // VK_HOME
            { Key.Home, KeyCode.VK_HOME },

            // VK_LEFT
            { Key.Left, KeyCode.VK_LEFT },     // AKA 'LeftArrow', 'Left'.

            // VK_UP
            { Key.Up, KeyCode.VK_UP },        // AKA 'UpArrow', 'Up'.

            // VK_RIGHT
            { Key.Right, KeyCode.VK_RIGHT },    // AKA 'RightArrow', 'Right'.

            // VK_DOWN
            { Key.Down, KeyCode.VK_DOWN },       // AKA 'DownArrow', 'Down'.

            // VK_SELECT
            { Key.Select, KeyCode.VK_SELECT },

            // VK_PRINT
            { Key.Print, KeyCode.VK_PRINT },

            // VK_EXECUTE
            { Key.Execute, KeyCode.VK_EXECUTE },

            // VK_SNAPSHOT
            { Key.PrintScreen, KeyCode.VK_SNAPSHOT }, // AKA 'Snapshot', 'PrtScn', 'Print Screen'.

            // VK_INSERT
            { Key.Insert, KeyCode.VK_INSERT },

            // VK_DELETE
            { Key.Delete, KeyCode.VK_DELETE },

            // VK_HELP
            { Key.Help, KeyCode.VK_HELP },

            // '0' key
            { Key.D0, KeyCode.VK_0 },
            // '1' key
            { Key.D1, KeyCode.VK_1 },
            // '2' key
            { Key.D2, KeyCode.VK_2 },
            // '3' key
            { Key.D3, KeyCode.VK_3 },
            // '4' key
            { Key.D4, KeyCode.VK_4 },
            // '5' key
            { Key.D5, KeyCode.VK_5 },
            // '6' key
            { Key.D6, KeyCode.VK_6 },
            // '7' key
            { Key.D7, KeyCode.VK_7 },
            // '8' key
            { Key.D8, KeyCode.VK_8 },
            // '9' key
            { Key.D9, KeyCode.VK_9 },

            // 'A' key
            { Key.A, KeyCode.VK_A },
            // 'B' key
            { Key.B, KeyCode.VK_B },
            // 'C' key
            { Key.C, KeyCode.VK_C },
            // 'D' key
            { Key.D, KeyCode.VK_D },
            // 'E' key
            { Key.E, KeyCode.VK_E },
            // 'F' key
            { Key.F, KeyCode.VK_F },
            // 'G' key
            { Key.G, KeyCode.VK_G },
            // 'H' key
            { Key.H, KeyCode.VK_H },
            // 'I' key
            { Key.I, KeyCode.VK_I },
            // 'J' key
            { Key.J, KeyCode.VK_J },
            // 'K' key
            { Key.K, KeyCode.VK_K },
            // 'L' key
            { Key.L, KeyCode.VK_L },
            // 'M' key
            { Key.M, KeyCode.VK_M },
            // 'N' key
            { Key.N, KeyCode.VK_N },
            // 'O' key
            { Key.O, KeyCode.VK_O },
            // 'P' key
            { Key.P, KeyCode.VK_P },
            // 'Q' key
            { Key.Q, KeyCode.VK_Q },
            // 'R' key
            { Key.R, KeyCode.VK_R },
            // 'S' key
            { Key.S, KeyCode.VK_S },
            // 'T' key
            { Key.T, KeyCode.VK_T },
            // 'U' key
            { Key.U, KeyCode.VK_U },
            // 'V' key
            { Key.V, KeyCode.VK_V },
            // 'W' key
            { Key.W, KeyCode.VK_W },
            // 'X' key
            { Key.X, KeyCode.VK_X },
            // 'Y' key
            { Key.Y, KeyCode.VK_Y },
            // 'Z' key
            { Key.Z, KeyCode.VK_Z },

            // Left Windows key (Natural keyboard)
            { Key.LWin, KeyCode.VK_LWIN },
            // Right Windows key (Natural keyboard)
            { Key.RWin, KeyCode.VK_RWIN },

            // Applications key (Natural keyboard)
            { Key.Apps, KeyCode.VK_APPS },

            // Computer Sleep key
            { Key.Sleep, KeyCode.VK_SLEEP },

            // Numeric keypad '0' key
            { Key.NumPad0, KeyCode.VK_NUMPAD0 },
            // Numeric keypad '1' key
            { Key.NumPad1, KeyCode.VK_NUMPAD1 },
            // Numeric keypad '2' key
            { Key.NumPad2, KeyCode.VK_NUMPAD2 },
            // Numeric keypad '3' key
            { Key.NumPad3, KeyCode.VK_NUMPAD3 },
            // Numeric keypad '4' key
            { Key.NumPad4, KeyCode.VK_NUMPAD4 },
            // Numeric keypad '5' key
            { Key.NumPad5, KeyCode.VK_NUMPAD5 },
            // Numeric keypad '6' key
            { Key.NumPad6, KeyCode.VK_NUMPAD6 },
            // Numeric keypad '7' key
            { Key.NumPad7, KeyCode.VK_NUMPAD7 },
            // Numeric keypad '8' key
            { Key.NumPad8, KeyCode.VK_NUMPAD8 },
            // Numeric keypad '9' key
            { Key.NumPad9, KeyCode.VK_NUMPAD9 },

            // Multiply key
            { Key.Multiply, KeyCode.VK_MULTIPLY },

            // Add key
            { Key.Add, KeyCode.VK_ADD },

            // Separator key
            { Key.Separator, KeyCode.VK_SEPARATOR },

            // Subtract key
            { Key.Subtract, KeyCode.VK_SUBTRACT },

            // Decimal key
            { Key.Decimal, KeyCode.VK_DECIMAL },

            // Divide key
            { Key.Divide, KeyCode.VK_DIVIDE },

            // F1 key
            { Key.F1, KeyCode.VK_F1 },
            // F2 key
            { Key.F2, KeyCode.VK_F2 },
            // F3 key
            { Key.F3, KeyCode.VK_F3 },
            // F4 key
            { Key.F4, KeyCode.VK_F4 },
            // F5 key
            { Key.F5, KeyCode.VK_F5 },
            // F6 key
            { Key.F6, KeyCode.VK_F6 },
            // F7 key
            { Key.F7, KeyCode.VK_F7 },
            // F8 key
            { Key.F8, KeyCode.VK_F8 },
            // F9 key
            { Key.F9, KeyCode.VK_F9 },
            // F10 key
            { Key.F10, KeyCode.VK_F10 },
            // F11 key
            { Key.F11, KeyCode.VK_F11 },
            // F12 key
            { Key.F12, KeyCode.VK_F12 },
            // F13 key
            { Key.F13, KeyCode.VK_F13 },
            // F14 key
            { Key.F14, KeyCode.VK_F14 },
            // F15 key
            { Key.F15, KeyCode.VK_F15 },
            // F16 key
            { Key.F16, KeyCode.VK_F16 },
            // F17 key
            { Key.F17, KeyCode.VK_F17 },
            // F18 key
            { Key.F18, KeyCode.VK_F18 },
            // F19 key
            { Key.F19, KeyCode.VK_F19 },
            // F20 key
            { Key.F20, KeyCode.VK_F20 },
            // F21 key
            { Key.F21, KeyCode.VK_F21 },
            // F22 key
            { Key.F22, KeyCode.VK_F22 },
            // F23 key
            { Key.F23, KeyCode.VK_F23 },
            // F24 key
            { Key.F24, KeyCode.VK_F24 },

            // Num Lock key
            { Key.NumLock, KeyCode.VK_NUMLOCK },

            // Scroll Lock key
            { Key.Scroll, KeyCode.VK_SCROLL },

            // VK_LSHIFT, VK_RSHIFT
            { Key.LeftShift, KeyCode.VK_LSHIFT },
            { Key.RightShift, KeyCode.VK_RSHIFT },

            // VK_LCONTROL, VK_RCONTROL
            { Key.LeftCtrl, KeyCode.VK_LCONTROL },
            { Key.RightCtrl, KeyCode.VK_RCONTROL },

            // VK_LMENU, VK_RMENU
            { Key.LeftAlt, KeyCode.VK_LMENU },
            { Key.RightAlt, KeyCode.VK_RMENU },

            // Browser Back key
            { Key.BrowserBack, KeyCode.VK_BROWSER_BACK },
            // Browser Forward key
            { Key.BrowserForward, KeyCode.VK_BROWSER_FORWARD },
            // Browser Refresh key
            { Key.BrowserRefresh, KeyCode.VK_BROWSER_REFRESH },
            // Browser Stop key
            { Key.BrowserStop, KeyCode.VK_BROWSER_STOP },
            // Browser Search key
            { Key.BrowserSearch, KeyCode.VK_BROWSER_SEARCH },
            // Browser Favorites key
            { Key.BrowserFavorites, KeyCode.VK_BROWSER_FAVORITES },
            // Browser Start and Home key
            { Key.BrowserHome, KeyCode.VK_BROWSER_HOME },

            // Volume Mute key
            { Key.VolumeMute, KeyCode.VK_VOLUME_MUTE },
            // Volume Down key
            { Key.VolumeDown, KeyCode.VK_VOLUME_DOWN },
            // Volume Up key
            { Key.VolumeUp, KeyCode.VK_VOLUME_UP },

            // Next Track key
            { Key.MediaNextTrack, KeyCode.VK_MEDIA_NEXT_TRACK },   // AKA 'MediaTrackNext'.

            // Previous Track key
            { Key.MediaPreviousTrack, KeyCode.VK_MEDIA_PREV_TRACK }, // AKA 'MediaTrackPrevious'.

            // Stop Media key
            { Key.MediaStop, KeyCode.VK_MEDIA_STOP },

            // Play/Pause Media key
            { Key.MediaPlayPause, KeyCode.VK_MEDIA_PLAY_PAUSE },

            // Start Mail key
            { Key.LaunchMail, KeyCode.VK_MEDIA_LAUNCH_MAIL },
            // Select Media key
            { Key.SelectMedia, KeyCode.VK_MEDIA_LAUNCH_MEDIA_SELECT }, // AKA 'LaunchMediaSelect'.

            // Start Application 1 key
            { Key.LaunchApplication1, KeyCode.VK_MEDIA_LAUNCH_APP1 },
            // Start Application 2 key
            { Key.LaunchApplication2, KeyCode.VK_MEDIA_LAUNCH_APP2 },

            // US ';:' key
            { Key.OemSemicolon, KeyCode.VK_OEM_1 }, // AKA 'US "standard" layout', 'Semicolon', ';', ':'
            // Any region '+' key
            { Key.OemPlus, KeyCode.VK_OEM_PLUS },   // AKA 'Equals', '=', '+'.
            // Any region ',' key
            { Key.OemComma, KeyCode.VK_OEM_COMMA },  // AKA 'Comma', ',', '<'.
            // Any region '-' key
            { Key.OemMinus, KeyCode.VK_OEM_MINUS },  // AKA '-', '_'.
            // Any region '.' key
            { Key.OemPeriod, KeyCode.VK_OEM_PERIOD }, // AKA '.', '>'.

            // US '/?' key
            { Key.OemQuestion, KeyCode.VK_OEM_2 },   // AKA 'US "standard" layout', '?', '/'.

            // US '`~' key
            { Key.OemTilde, KeyCode.VK_OEM_3 },      // AKA 'US "standard" layout', '~', '`'.

            // US '[{' key
            { Key.OemOpenBrackets, KeyCode.VK_OEM_4 },
            // US '\|' key
            { Key.OemPipe, KeyCode.VK_OEM_5 },
            // US ']}' key
            { Key.OemCloseBrackets, KeyCode.VK_OEM_6 },
            // US ''"' key
            { Key.OemQuotes, KeyCode.VK_OEM_7 },
            // Miscellaneous OEM key
            { Key.Oem8, KeyCode.VK_OEM_8 },
            // Angle bracket or backslash key on the RT 102-key keyboard
            { Key.OemBackslash, KeyCode.VK_OEM_102 },

            // OEM Attn key
            { Key.OemAttn, KeyCode.VK_OEM_ATTN },

            // Attn key
            { Key.Attn, KeyCode.VK_ATTN },
            // CrSel key
            { Key.CrSel, KeyCode.VK_CRSEL },
            // ExSel key
            { Key.ExSel, KeyCode.VK_EXSEL },
            // Erase EOF key
            { Key.EraseEof, KeyCode.VK_EREOF },
            // Play key
            { Key.Play, KeyCode.VK_PLAY },
            // Zoom key
            { Key.Zoom, KeyCode.VK_ZOOM },
            // Reserved key
            { Key.NoName, KeyCode.VK_NONAME },
            // PA1 key
            { Key.Pa1, KeyCode.VK_PA1 },
            // Clear key
            { Key.OemClear, KeyCode.VK_OEM_CLEAR }
        };

        /// <summary>
        /// Keys reported to the browser with a left location; see GetKeyLocation.
        /// </summary>
        private static readonly IReadOnlyList<Key> LeftKeys = new List<Key>
        {
            Key.LeftAlt, Key.LeftCtrl, Key.LeftShift, Key.LWin
        };

        /// <summary>
        /// Keys reported to the browser with a right location; see GetKeyLocation.
        /// </summary>
        private static readonly IReadOnlyList<Key> RightKeys = new List<Key>
        {
            Key.RightAlt, Key.RightCtrl, Key.RightShift, Key.RWin
        };

        /// <summary>
        /// Win32 only. Calling this on another OS fails when the library is loaded, so every caller
        /// must check the platform first.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        public static extern uint MapVirtualKey(uint uCode, MapType uMapType);

        /// <summary>
        /// Returns the unshifted character the current Windows layout gives for the key, or '\0'
        /// when none can be found. On other OSes it always returns '\0'.
        /// </summary>
        public static char GetChar(this Key key)
        {
            // Guards the user32 P/Invoke below, which exists only on Windows.
            if (!RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                return '\0';
            }

            var virtualKey = key.ToVirtualKey();

            // Keys missing from VirtualKeyMapping get no character.
            if (virtualKey == KeyCode.None)
            {
                return '\0';
            }

            // MAPVK_VK_TO_CHAR puts the character in the low bits and returns 0 when the key has
            // no translation; 0 passes through as '\0'.
            var mapValue = MapVirtualKey((uint)virtualKey, MapType.MAPVK_VK_TO_CHAR);
            // The top bit is set for dead keys, for example accent keys that combine with the next
            // key. Such keys produce no character of their own.
            var unused = (mapValue & 0x80000000) >> 31;
            if (unused != 0)
            {
                return '\0';
            }

            // Convert.ToChar(uint) throws OverflowException above 0xFFFF. Any failure becomes '\0'
            // rather than an exception in the input path.
            try
            {
                return Convert.ToChar(mapValue);
            }
            catch (Exception)
            {
                return '\0';
            }
        }

        /// <summary>
        /// The order matters: numpad is decided by physical key first, so NumPadEnter reports
        /// Numpad even though its logical key is Enter. Left and right modifiers come next, and
        /// everything else is Standard.
        /// </summary>
        public static KeyLocation GetKeyLocation(this Avalonia.Input.KeyEventArgs e)
        {
            return GetFromPhysicalKey() ?? GetFromKey() ?? GetFromModifierKey();

            // Returns null for non-numpad keys so the next check in the chain runs.
            KeyLocation? GetFromPhysicalKey()
            {
                return e.PhysicalKey switch
                {
                    PhysicalKey.NumPad0 => KeyLocation.Numpad,
                    PhysicalKey.NumPad1 => KeyLocation.Numpad,
                    PhysicalKey.NumPad2 => KeyLocation.Numpad,
                    PhysicalKey.NumPad3 => KeyLocation.Numpad,
                    PhysicalKey.NumPad4 => KeyLocation.Numpad,
                    PhysicalKey.NumPad5 => KeyLocation.Numpad,
                    PhysicalKey.NumPad6 => KeyLocation.Numpad,
                    PhysicalKey.NumPad7 => KeyLocation.Numpad,
                    PhysicalKey.NumPad8 => KeyLocation.Numpad,
                    PhysicalKey.NumPad9 => KeyLocation.Numpad,
                    PhysicalKey.NumPadAdd => KeyLocation.Numpad,
                    PhysicalKey.NumPadClear => KeyLocation.Numpad,
                    PhysicalKey.NumPadComma => KeyLocation.Numpad,
                    PhysicalKey.NumPadDecimal => KeyLocation.Numpad,
                    PhysicalKey.NumPadDivide => KeyLocation.Numpad,
                    PhysicalKey.NumPadEnter => KeyLocation.Numpad,
                    PhysicalKey.NumPadEqual => KeyLocation.Numpad,
                    PhysicalKey.NumPadMultiply => KeyLocation.Numpad,
                    PhysicalKey.NumPadParenLeft => KeyLocation.Numpad,
                    PhysicalKey.NumPadParenRight => KeyLocation.Numpad,
                    PhysicalKey.NumPadSubtract => KeyLocation.Numpad,

                    _ => null
                };
            }

            // Returns null for keys without a side, so the chain falls back to Standard.
            KeyLocation? GetFromKey()
            {
                var key = e.Key;
                if (LeftKeys.Contains(key))
                {
                    return KeyLocation.Left;
                }
                if (RightKeys.Contains(key))
                {
                    return KeyLocation.Right;
                }

                return null;
            }

            // Final fallback. It never returns null, so GetKeyLocation always produces a location.
            KeyLocation GetFromModifierKey()
            {
                return KeyLocation.Standard;
            }
        }

        /// <summary>
        /// Flags are tested independently, so any combination (for example Ctrl+Shift) sets several
        /// fields.
        /// </summary>
        public static KeyModifiers GetKeyModifiers(this Avalonia.Input.KeyModifiers keyModifiers)
        {
            return new KeyModifiers
            {
                AltDown = keyModifiers.HasFlag(Avalonia.Input.KeyModifiers.Alt),
                ControlDown = keyModifiers.HasFlag(Avalonia.Input.KeyModifiers.Control),
                ShiftDown = keyModifiers.HasFlag(Avalonia.Input.KeyModifiers.Shift),
                MetaDown = keyModifiers.HasFlag(Avalonia.Input.KeyModifiers.Meta)
            };
        }

        /// <summary>
        /// True only for a letter key pressed with both Control and Alt held; Shift and Meta are
        /// not checked.
        /// </summary>
        public static bool IsMacAccessKey(this KeyCode keyCode, KeyModifiers keyModifiers)
        {
            return IsAlphabeticKey(keyCode) && keyModifiers.ControlDown && keyModifiers.AltDown;
        }

        /// <summary>
        /// The Windows keys count as Meta, matching the Meta flag in GetKeyModifiers.
        /// </summary>
        public static bool IsModifierKey(this Key key)
        {
            return IsAlt() || IsControl() || IsShift() || IsMeta();

            bool IsAlt()
            {
                return key is Key.LeftAlt or Key.RightAlt;
            }

            bool IsControl()
            {
                return key is Key.LeftCtrl or Key.RightCtrl;
            }

            bool IsShift()
            {
                return key is Key.LeftShift or Key.RightShift;
            }

            bool IsMeta()
            {
                return key is Key.LWin or Key.RWin;
            }
        }

        /// <summary>
        /// Space and Return count as typed even when keyChar carries no printable value, for
        /// example '\0' from GetChar.
        /// </summary>
        public static bool IsTyped(this KeyCode key, char keyChar)
        {
            return char.IsControl(keyChar) ||
                   char.IsLetterOrDigit(keyChar) ||
                   char.IsSymbol(keyChar) ||
                   char.IsNumber(keyChar) ||
                   char.IsPunctuation(keyChar) ||
                   char.IsWhiteSpace(keyChar) ||
                   key == KeyCode.VK_SPACE ||
                   key == KeyCode.VK_RETURN;
        }

        /// <summary>
        /// Relies on VK_A..VK_Z having the same numeric values as ASCII 'A'..'Z'. For example, VK_C
        /// becomes 'C', then 'c'. Any other code throws instead of returning a placeholder.
        /// </summary>
        public static char ToAlphabeticChar(this KeyCode keyCode)
        {
            if (IsAlphabeticKey(keyCode))
            {
                return char.ToLowerInvariant((char)keyCode);
            }

            throw new ArgumentOutOfRangeException(nameof(keyCode),
                $"The key code '{keyCode}' does not map to an alphabetic character.");
        }

        /// <summary>
        /// Unmapped keys return the default KeyCode value, because FirstOrDefault yields a default
        /// pair.
        /// </summary>
        public static KeyCode ToVirtualKey(this Key key)
        {
            return VirtualKeyMapping.FirstOrDefault(p => p.Key == key).Value;
        }

        /// <summary>
        /// Lets the collection initializer of VirtualKeyMapping use two-value braces. Removing it
        /// breaks that initializer.
        /// </summary>
        private static void Add(this List<KeyValuePair<Key, KeyCode>> list, Key key, KeyCode keyCode)
        {
            list.Add(new KeyValuePair<Key, KeyCode>(key, keyCode));
        }

        /// <summary>
        /// Inclusive range; it depends on the letter codes being contiguous.
        /// </summary>
        private static bool IsAlphabeticKey(KeyCode keyCode)
        {
            return keyCode >= KeyCode.VK_A && keyCode <= KeyCode.VK_Z;
        }
    }
}
