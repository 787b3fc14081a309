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
            { Key.None, KeyCode.UnknownValue },

            // VK_CANCEL
            { Key.Cancel, KeyCode.Cancel },

            // VK_BACK
            { Key.Back, KeyCode.Back },          // Also. 'Backspace'.

            // VK_TAB
            { Key.Tab, KeyCode.Tab },

            // VK_CLEAR
            { Key.Clear, KeyCode.Clear },

            // VK_RETURN
            { Key.Return, KeyCode.Return },
            { Key.Enter, KeyCode.Return },

            // VK_PAUSE
            { Key.Pause, KeyCode.Pause },

            // VK_CAPITAL
            { Key.Capital, KeyCode.Capital },
            { Key.CapsLock, KeyCode.Capital },  // AKA 'CapsLock'.

            // VK_KANA
            { Key.KanaMode, KeyCode.Kana },

            // VK_HANGUL
            { Key.HangulMode, KeyCode.Kana },

            // VK_JUNJA
            { Key.JunjaMode, KeyCode.Junja },

            // VK_FINAL
            { Key.FinalMode, KeyCode.Final },

            // VK_HANJA
            { Key.HanjaMode, KeyCode.Hanja },

            // VK_KANJI
            { Key.KanjiMode, KeyCode.Hanja },

            // VK_ESCAPE
            { Key.Escape, KeyCode.Escape },

            // VK_CONVERT
            { Key.ImeConvert, KeyCode.Convert },

            // VK_NONCONVERT
            { Key.ImeNonConvert, KeyCode.Nonconvert },

            // VK_ACCEPT
            { Key.ImeAccept, KeyCode.Accept },

            // VK_MODECHANGE
            { Key.ImeModeChange, KeyCode.Modechange },

            // VK_PROCESSKEY
            { Key.ImeProcessed, KeyCode.Processkey },

            // VK_SPACE
            { Key.Space, KeyCode.Space },

            // VK_PRIOR
            { Key.Prior, KeyCode.Prior },    // AKA 'PageUp', 'PgUp'.
            { Key.PageUp, KeyCode.Prior },

            // VK_NEXT
            { Key.Next, KeyCode.Next },      // AKA 'Page Down', 'PgDn'.
            { Key.PageDown, KeyCode.Next },

            // VK_END
            { Key.End, KeyCode.End },

            // VK_HOME
            { Key.Home, KeyCode.Home },

            // VK_LEFT
            { Key.Left, KeyCode.Left },     // AKA 'LeftArrow', 'Left'.

            // VK_UP
            { Key.Up, KeyCode.Up },        // AKA 'UpArrow', 'Up'.

            // VK_RIGHT
            { Key.Right, KeyCode.Right },    // AKA 'RightArrow', 'Right'.

            // VK_DOWN
            { Key.Down, KeyCode.Down },       // AKA 'DownArrow', 'Down'.

            // VK_SELECT
            { Key.Select, KeyCode.Select },

            // VK_PRINT
            { Key.Print, KeyCode.Print },

            // VK_EXECUTE
            { Key.Execute, KeyCode.Execute },

            // VK_SNAPSHOT
            { Key.PrintScreen, KeyCode.Snapshot }, // AKA 'Snapshot', 'PrtScn', 'Print Screen'.

            // VK_INSERT
            { Key.Insert, KeyCode.Insert },

            // VK_DELETE
            { Key.Delete, KeyCode.Delete },

            // VK_HELP
            { Key.Help, KeyCode.Help },

            // '0' key
            { Key.D0, KeyCode._0 },
            // '1' key
            { Key.D1, KeyCode._1 },
            // '2' key
            { Key.D2, KeyCode._2 },
            // '3' key
            { Key.D3, KeyCode._3 },
            // '4' key
            { Key.D4, KeyCode._4 },
            // '5' key
            { Key.D5, KeyCode._5 },
            // '6' key
            { Key.D6, KeyCode._6 },
            // '7' key
            { Key.D7, KeyCode._7 },
            // '8' key
            { Key.D8, KeyCode._8 },
            // '9' key
            { Key.D9, KeyCode._9 },

            // 'A' key
            { Key.A, KeyCode.A },
            // 'B' key
            { Key.B, KeyCode.B },
            // 'C' key
            { Key.C, KeyCode.C },
            // 'D' key
            { Key.D, KeyCode.D },
            // 'E' key
            { Key.E, KeyCode.E },
            // 'F' key
            { Key.F, KeyCode.F },
            // 'G' key
            { Key.G, KeyCode.G },
            // 'H' key
            { Key.H, KeyCode.H },
            // 'I' key
            { Key.I, KeyCode.I },
            // 'J' key
            { Key.J, KeyCode.J },
            // 'K' key
            { Key.K, KeyCode.K },
            // 'L' key
            { Key.L, KeyCode.L },
            // 'M' key
            { Key.M, KeyCode.M },
            // 'N' key
            { Key.N, KeyCode.N },
            // 'O' key
            { Key.O, KeyCode.O },
            // 'P' key
            { Key.P, KeyCode.P },
            // 'Q' key
            { Key.Q, KeyCode.Q },
            // 'R' key
            { Key.R, KeyCode.R },
            // 'S' key
            { Key.S, KeyCode.S },
            // 'T' key
            { Key.T, KeyCode.T },
            // 'U' key
            { Key.U, KeyCode.U },
            // 'V' key
            { Key.V, KeyCode.V },
            // 'W' key
            { Key.W, KeyCode.W },
            // 'X' key
            { Key.X, KeyCode.X },
            // 'Y' key
            { Key.Y, KeyCode.Y },
            // 'Z' key
            { Key.Z, KeyCode.Z },

            // Left Windows key (Natural keyboard)
            { Key.LWin, KeyCode.LeftWin },
            // Right Windows key (Natural keyboard)
            { Key.RWin, KeyCode.RightWin },

            // Applications key (Natural keyboard)
            { Key.Apps, KeyCode.Apps },

            // Computer Sleep key
            { Key.Sleep, KeyCode.Sleep },

            // Numeric keypad '0' key
            { Key.NumPad0, KeyCode.Numpad0 },
            // Numeric keypad '1' key
            { Key.NumPad1, KeyCode.Numpad1 },
            // Numeric keypad '2' key
            { Key.NumPad2, KeyCode.Numpad2 },
            // Numeric keypad '3' key
            { Key.NumPad3, KeyCode.Numpad3 },
            // Numeric keypad '4' key
            { Key.NumPad4, KeyCode.Numpad4 },
            // Numeric keypad '5' key
            { Key.NumPad5, KeyCode.Numpad5 },
            // Numeric keypad '6' key
            { Key.NumPad6, KeyCode.Numpad6 },
            // Numeric keypad '7' key
            { Key.NumPad7, KeyCode.Numpad7 },
            // Numeric keypad '8' key
            { Key.NumPad8, KeyCode.Numpad8 },
            // Numeric keypad '9' key
            { Key.NumPad9, KeyCode.Numpad9 },

            // Multiply key
            { Key.Multiply, KeyCode.Multiply },

            // Add key
            { Key.Add, KeyCode.Add },

            // Separator key
            { Key.Separator, KeyCode.Separator },

            // Subtract key
            { Key.Subtract, KeyCode.Subtract },

            // Decimal key
            { Key.Decimal, KeyCode.Decimal },

            // Divide key
            { Key.Divide, KeyCode.Divide },

            // F1 key
            { Key.F1, KeyCode.F1 },
            // F2 key
            { Key.F2, KeyCode.F2 },
            // F3 key
            { Key.F3, KeyCode.F3 },
            // F4 key
            { Key.F4, KeyCode.F4 },
            // F5 key
            { Key.F5, KeyCode.F5 },
            // F6 key
            { Key.F6, KeyCode.F6 },
            // F7 key
            { Key.F7, KeyCode.F7 },
            // F8 key
            { Key.F8, KeyCode.F8 },
            // F9 key
            { Key.F9, KeyCode.F9 },
            // F10 key
            { Key.F10, KeyCode.F10 },
            // F11 key
            { Key.F11, KeyCode.F11 },
            // F12 key
            { Key.F12, KeyCode.F12 },
            // F13 key
            { Key.F13, KeyCode.F13 },
            // F14 key
            { Key.F14, KeyCode.F14 },
            // F15 key
            { Key.F15, KeyCode.F15 },
            // F16 key
            { Key.F16, KeyCode.F16 },
            // F17 key
            { Key.F17, KeyCode.F17 },
            // F18 key
            { Key.F18, KeyCode.F18 },
            // F19 key
            { Key.F19, KeyCode.F19 },
            // F20 key
            { Key.F20, KeyCode.F20 },
            // F21 key
            { Key.F21, KeyCode.F21 },
            // F22 key
            { Key.F22, KeyCode.F22 },
            // F23 key
            { Key.F23, KeyCode.F23 },
            // F24 key
            { Key.F24, KeyCode.F24 },

            // Num Lock key
            { Key.NumLock, KeyCode.NumLock },

            // Scroll Lock key
            { Key.Scroll, KeyCode.Scroll },

            // VK_LSHIFT, VK_RSHIFT
            { Key.LeftShift, KeyCode.LeftShift },
            { Key.RightShift, KeyCode.RightShift },

            // VK_LCONTROL, VK_RCONTROL
            { Key.LeftCtrl, KeyCode.LeftControl },
            { Key.RightCtrl, KeyCode.RightControl },

            // VK_LMENU, VK_RMENU
            { Key.LeftAlt, KeyCode.LeftMenu },
            { Key.RightAlt, KeyCode.RightMenu },

            // Browser Back key
            { Key.BrowserBack, KeyCode.BrowserBack },
            // Browser Forward key
            { Key.BrowserForward, KeyCode.BrowserForward },
            // Browser Refresh key
            { Key.BrowserRefresh, KeyCode.BrowserRefresh },
            // Browser Stop key
            { Key.BrowserStop, KeyCode.BrowserStop },
            // Browser Search key
            { Key.BrowserSearch, KeyCode.BrowserSearch },
            // Browser Favorites key
            { Key.BrowserFavorites, KeyCode.BrowserFavorites },
            // Browser Start and Home key
            { Key.BrowserHome, KeyCode.BrowserHome },

            // Volume Mute key
            { Key.VolumeMute, KeyCode.VolumeMute },
            // Volume Down key
            { Key.VolumeDown, KeyCode.VolumeDown },
            // Volume Up key
            { Key.VolumeUp, KeyCode.VolumeUp },

            // Next Track key
            { Key.MediaNextTrack, KeyCode.MediaNextTrack },   // AKA 'MediaTrackNext'.

            // Previous Track key
            { Key.MediaPreviousTrack, KeyCode.MediaPrevTrack }, // AKA 'MediaTrackPrevious'.

            // Stop Media key
            { Key.MediaStop, KeyCode.MediaStop },

            // Play/Pause Media key
            { Key.MediaPlayPause, KeyCode.MediaPlayPause },

            // Start Mail key
            { Key.LaunchMail, KeyCode.LaunchMail },
            // Select Media key
            { Key.SelectMedia, KeyCode.LaunchMediaSelect }, // AKA 'LaunchMediaSelect'.

            // Start Application 1 key
            { Key.LaunchApplication1, KeyCode.LaunchApp1 },
            // Start Application 2 key
            { Key.LaunchApplication2, KeyCode.LaunchApp2 },

            // US ';:' key
            { Key.OemSemicolon, KeyCode.Oem1 }, // AKA 'US "standard" layout', 'Semicolon', ';', ':'
            // Any region '+' key
            { Key.OemPlus, KeyCode.OemPlus },   // AKA 'Equals', '=', '+'.
            // Any region ',' key
            { Key.OemComma, KeyCode.OemComma },  // AKA 'Comma', ',', '<'.
            // Any region '-' key
            { Key.OemMinus, KeyCode.OemMinus },  // AKA '-', '_'.
            // Any region '.' key
            { Key.OemPeriod, KeyCode.OemPeriod }, // AKA '.', '>'.

            // US '/?' key
            { Key.OemQuestion, KeyCode.Oem2 },   // AKA 'US "standard" layout', '?', '/'.

            // US '`~' key
            { Key.OemTilde, KeyCode.Oem3 },      // AKA 'US "standard" layout', '~', '`'.

            // US '[{' key
            { Key.OemOpenBrackets, KeyCode.Oem4 },
            // US '\|' key
            { Key.OemPipe, KeyCode.Oem5 },
            // US ']}' key
            { Key.OemCloseBrackets, KeyCode.Oem6 },
            // US ''"' key
            { Key.OemQuotes, KeyCode.Oem7 },
            // Miscellaneous OEM key
            { Key.Oem8, KeyCode.Oem8 },
            // Angle bracket or backslash key on the RT 102-key keyboard
            { Key.OemBackslash, KeyCode.Oem102 },

            // OEM Attn key
            { Key.OemAttn, KeyCode.DbeAlphanumeric },

            // Attn key
            { Key.Attn, KeyCode.Attn },
            // CrSel key
            { Key.CrSel, KeyCode.Crsel },
            // ExSel key
            { Key.ExSel, KeyCode.Exsel },
            // Erase EOF key
            { Key.EraseEof, KeyCode.Ereof },
            // Play key
            { Key.Play, KeyCode.Play },
            // Zoom key
            { Key.Zoom, KeyCode.Zoom },
            // Reserved key
            { Key.NoName, KeyCode.Noname },
            // PA1 key
            { Key.Pa1, KeyCode.Pa1 },
            // Clear key
            { Key.OemClear, KeyCode.OemClear }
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
            if (virtualKey == KeyCode.UnknownValue)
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
                    PhysicalKey.NumPad0 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad1 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad2 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad3 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad4 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad5 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad6 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad7 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad8 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPad9 => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadAdd => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadClear => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadComma => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadDecimal => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadDivide => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadEnter => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadEqual => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadMultiply => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadParenLeft => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadParenRight => KeyLocation.NumericKeypad,
                    PhysicalKey.NumPadSubtract => KeyLocation.NumericKeypad,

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
            return (char.IsControl(keyChar) && keyChar != '\0') ||
                   char.IsLetterOrDigit(keyChar) ||
                   char.IsSymbol(keyChar) ||
                   char.IsNumber(keyChar) ||
                   char.IsPunctuation(keyChar) ||
                   char.IsWhiteSpace(keyChar) ||
                   key == KeyCode.Space ||
                   key == KeyCode.Return;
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
            return keyCode >= KeyCode.A && keyCode <= KeyCode.Z;
        }
    }
}
