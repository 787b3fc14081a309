/*
 * Enumerates keyboard and media key identifiers as int values for protobuf messages, with each
 * member tied by a Google.Protobuf OriginalName attribute to its schema name, which protobuf
 * reflection and the JSON formatter and parser use for the text form. The binary wire carries only
 * the number, so the number decides which member a received value becomes. A C# member can be
 * renamed freely, but changing or reusing a number changes the meaning of values already encoded.
 * Keys are grouped by region, and most regions, such as letters, digits and modifiers, occupy runs
 * of consecutive numbers that code can range-check or offset arithmetically.
 */
namespace DotNetBrowser.Ui.Internal.Rpc
{
    /// <summary>
    /// Backed by int, as a C# enum with no explicit base type, so a variable of this type can hold
    /// any int, including numbers no member here names; a switch over it should keep a default
    /// branch for values outside this list.
    /// </summary>
    internal enum DomKeyCode
    {
        /// <summary>
        /// Zero is the proto3 default: a field of this type that was never set reads back as
        /// Unspecified, and a zero value is not written on the binary wire, so zero cannot stand
        /// for a real key. None at 1 is a separate member, which lets an explicit none be told
        /// apart from an unset field.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("DOM_KEY_CODE_UNSPECIFIED")]
        Unspecified = 0,
        // Miscellaneous keys
        [Google.Protobuf.Reflection.OriginalName("NONE")]
        None = 1,
        [Google.Protobuf.Reflection.OriginalName("HYPER")]
        Hyper = 2,
        [Google.Protobuf.Reflection.OriginalName("SUPER")]
        Super = 3,
        [Google.Protobuf.Reflection.OriginalName("FN")]
        Fn = 4,
        [Google.Protobuf.Reflection.OriginalName("FN_LOCK")]
        FnLock = 5,
        [Google.Protobuf.Reflection.OriginalName("SUSPEND")]
        Suspend = 6,
        [Google.Protobuf.Reflection.OriginalName("RESUME")]
        Resume = 7,
        [Google.Protobuf.Reflection.OriginalName("TURBO")]
        Turbo = 8,
        [Google.Protobuf.Reflection.OriginalName("PRIVACY_SCREEN_TOGGLE")]
        PrivacyScreenToggle = 9,
        [Google.Protobuf.Reflection.OriginalName("SLEEP")]
        Sleep = 10,
        [Google.Protobuf.Reflection.OriginalName("WAKE_UP")]
        WakeUp = 11,
        [Google.Protobuf.Reflection.OriginalName("DISPLAY_TOGGLE_INT_EXT")]
        DisplayToggleIntExt = 12,
        [Google.Protobuf.Reflection.OriginalName("USB_RESERVED")]
        UsbReserved = 13,
        [Google.Protobuf.Reflection.OriginalName("USB_ERROR_ROLL_OVER")]
        UsbErrorRollOver = 14,
        [Google.Protobuf.Reflection.OriginalName("USB_POST_FAIL")]
        UsbPostFail = 15,
        [Google.Protobuf.Reflection.OriginalName("USB_ERROR_UNDEFINED")]
        UsbErrorUndefined = 16,

        // Alphanumeric Section
        [Google.Protobuf.Reflection.OriginalName("US_A")]
        UsA = 17,
        /// <summary>
        /// The letters run from UsA at 17 to UsZ at 42 in alphabetical order without gaps, so a
        /// letter's position is the value minus 17: UsC is 19, and 19 - 17 = 2, the third letter
        /// counting from zero.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("US_B")]
        UsB = 18,
        [Google.Protobuf.Reflection.OriginalName("US_C")]
        UsC = 19,
        [Google.Protobuf.Reflection.OriginalName("US_D")]
        UsD = 20,
        [Google.Protobuf.Reflection.OriginalName("US_E")]
        UsE = 21,
        [Google.Protobuf.Reflection.OriginalName("US_F")]
        UsF = 22,
        [Google.Protobuf.Reflection.OriginalName("US_G")]
        UsG = 23,
        [Google.Protobuf.Reflection.OriginalName("US_H")]
        UsH = 24,
        [Google.Protobuf.Reflection.OriginalName("US_I")]
        UsI = 25,
        [Google.Protobuf.Reflection.OriginalName("US_J")]
        UsJ = 26,
        [Google.Protobuf.Reflection.OriginalName("US_K")]
        UsK = 27,
        [Google.Protobuf.Reflection.OriginalName("US_L")]
        UsL = 28,
        [Google.Protobuf.Reflection.OriginalName("US_M")]
        UsM = 29,
        [Google.Protobuf.Reflection.OriginalName("US_N")]
        UsN = 30,
        [Google.Protobuf.Reflection.OriginalName("US_O")]
        UsO = 31,
        [Google.Protobuf.Reflection.OriginalName("US_P")]
        UsP = 32,
        [Google.Protobuf.Reflection.OriginalName("US_Q")]
        UsQ = 33,
        [Google.Protobuf.Reflection.OriginalName("US_R")]
        UsR = 34,
        [Google.Protobuf.Reflection.OriginalName("US_S")]
        UsS = 35,
        [Google.Protobuf.Reflection.OriginalName("US_T")]
        UsT = 36,
        [Google.Protobuf.Reflection.OriginalName("US_U")]
        UsU = 37,
        [Google.Protobuf.Reflection.OriginalName("US_V")]
        UsV = 38,
        [Google.Protobuf.Reflection.OriginalName("US_W")]
        UsW = 39,
        [Google.Protobuf.Reflection.OriginalName("US_X")]
        UsX = 40,
        [Google.Protobuf.Reflection.OriginalName("US_Y")]
        UsY = 41,
        [Google.Protobuf.Reflection.OriginalName("US_Z")]
        UsZ = 42,
        /// <summary>
        /// The digit row runs from Digit1 at 43 to Digit9 at 51, with Digit0 placed after nine at
        /// 52, so value - 42 gives the digit only for 1 to 9: Digit7 is 49 and 49 - 42 = 7, but
        /// Digit0 gives 10 and needs its own case.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("DIGIT1")]
        Digit1 = 43,
        [Google.Protobuf.Reflection.OriginalName("DIGIT2")]
        Digit2 = 44,
        [Google.Protobuf.Reflection.OriginalName("DIGIT3")]
        Digit3 = 45,
        [Google.Protobuf.Reflection.OriginalName("DIGIT4")]
        Digit4 = 46,
        [Google.Protobuf.Reflection.OriginalName("DIGIT5")]
        Digit5 = 47,
        [Google.Protobuf.Reflection.OriginalName("DIGIT6")]
        Digit6 = 48,
        [Google.Protobuf.Reflection.OriginalName("DIGIT7")]
        Digit7 = 49,
        [Google.Protobuf.Reflection.OriginalName("DIGIT8")]
        Digit8 = 50,
        [Google.Protobuf.Reflection.OriginalName("DIGIT9")]
        Digit9 = 51,
        [Google.Protobuf.Reflection.OriginalName("DIGIT0")]
        Digit0 = 52,
        /// <summary>
        /// Enter at 53 through CapsLock at 69 continue the alphanumeric section with no gaps, so
        /// the whole section spans 17 to 69 as one range.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("ENTER")]
        Enter = 53,
        [Google.Protobuf.Reflection.OriginalName("ESCAPE")]
        Escape = 54,
        [Google.Protobuf.Reflection.OriginalName("BACKSPACE")]
        Backspace = 55,
        [Google.Protobuf.Reflection.OriginalName("TAB")]
        Tab = 56,
        [Google.Protobuf.Reflection.OriginalName("SPACE")]
        Space = 57,
        [Google.Protobuf.Reflection.OriginalName("MINUS")]
        Minus = 58,
        [Google.Protobuf.Reflection.OriginalName("EQUAL")]
        Equal = 59,
        [Google.Protobuf.Reflection.OriginalName("BRACKET_LEFT")]
        BracketLeft = 60,
        [Google.Protobuf.Reflection.OriginalName("BRACKET_RIGHT")]
        BracketRight = 61,
        [Google.Protobuf.Reflection.OriginalName("BACKSLASH")]
        Backslash = 62,
        [Google.Protobuf.Reflection.OriginalName("SEMICOLON")]
        Semicolon = 63,
        [Google.Protobuf.Reflection.OriginalName("QUOTE")]
        Quote = 64,
        [Google.Protobuf.Reflection.OriginalName("BACKQUOTE")]
        Backquote = 65,
        [Google.Protobuf.Reflection.OriginalName("COMMA")]
        Comma = 66,
        [Google.Protobuf.Reflection.OriginalName("PERIOD")]
        Period = 67,
        [Google.Protobuf.Reflection.OriginalName("SLASH")]
        Slash = 68,
        [Google.Protobuf.Reflection.OriginalName("CAPS_LOCK")]
        CapsLock = 69,

        // Function keys
        [Google.Protobuf.Reflection.OriginalName("F1")]
        F1 = 70,
        /// <summary>
        /// F1 at 70 to F12 at 81 are contiguous, so value - 69 gives the key number for these
        /// twelve: F5 is 74 and 74 - 69 = 5. F13 to F24 sit in a separate run further down, so this
        /// formula must not be applied past 81.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("F2")]
        F2 = 71,
        [Google.Protobuf.Reflection.OriginalName("F3")]
        F3 = 72,
        [Google.Protobuf.Reflection.OriginalName("F4")]
        F4 = 73,
        [Google.Protobuf.Reflection.OriginalName("F5")]
        F5 = 74,
        [Google.Protobuf.Reflection.OriginalName("F6")]
        F6 = 75,
        [Google.Protobuf.Reflection.OriginalName("F7")]
        F7 = 76,
        [Google.Protobuf.Reflection.OriginalName("F8")]
        F8 = 77,
        [Google.Protobuf.Reflection.OriginalName("F9")]
        F9 = 78,
        [Google.Protobuf.Reflection.OriginalName("F10")]
        F10 = 79,
        [Google.Protobuf.Reflection.OriginalName("F11")]
        F11 = 80,
        [Google.Protobuf.Reflection.OriginalName("F12")]
        F12 = 81,

        /// <summary>
        /// PrintScreen at 82 follows F12 directly, and the numbering continues without gaps through
        /// Pause, the editing keys and the arrows up to 94.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("PRINT_SCREEN")]
        PrintScreen = 82,
        [Google.Protobuf.Reflection.OriginalName("SCROLL_LOCK")]
        ScrollLock = 83,
        [Google.Protobuf.Reflection.OriginalName("PAUSE")]
        Pause = 84,
        [Google.Protobuf.Reflection.OriginalName("INSERT")]
        Insert = 85,
        [Google.Protobuf.Reflection.OriginalName("HOME")]
        Home = 86,
        [Google.Protobuf.Reflection.OriginalName("PAGE_UP")]
        PageUp = 87,
        [Google.Protobuf.Reflection.OriginalName("DEL")]
        Del = 88,
        [Google.Protobuf.Reflection.OriginalName("END")]
        End = 89,
        [Google.Protobuf.Reflection.OriginalName("PAGE_DOWN")]
        PageDown = 90,
        /// <summary>
        /// The arrows are ordered Right, Left, Down, Up at 91 to 94, so any mapping by offset from
        /// ArrowRight must follow this exact order; for example ArrowUp is ArrowRight + 3, which is
        /// 94.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("ARROW_RIGHT")]
        ArrowRight = 91,
        [Google.Protobuf.Reflection.OriginalName("ARROW_LEFT")]
        ArrowLeft = 92,
        [Google.Protobuf.Reflection.OriginalName("ARROW_DOWN")]
        ArrowDown = 93,
        [Google.Protobuf.Reflection.OriginalName("ARROW_UP")]
        ArrowUp = 94,

        /// <summary>
        /// The numeric pad runs from NumLock at 95 to NumpadDecimal at 111, with its operator keys
        /// at 96 to 100 placed before the digits.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("NUM_LOCK")]
        NumLock = 95,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_DIVIDE")]
        NumpadDivide = 96,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MULTIPLY")]
        NumpadMultiply = 97,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_SUBTRACT")]
        NumpadSubtract = 98,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_ADD")]
        NumpadAdd = 99,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_ENTER")]
        NumpadEnter = 100,
        /// <summary>
        /// As in the digit row, Numpad1 to Numpad9 are 101 to 109 and Numpad0 comes last at 110, so
        /// value - 100 yields the digit only for 1 to 9: Numpad4 is 104, giving 4, while Numpad0
        /// gives 10.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("NUMPAD1")]
        Numpad1 = 101,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD2")]
        Numpad2 = 102,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD3")]
        Numpad3 = 103,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD4")]
        Numpad4 = 104,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD5")]
        Numpad5 = 105,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD6")]
        Numpad6 = 106,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD7")]
        Numpad7 = 107,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD8")]
        Numpad8 = 108,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD9")]
        Numpad9 = 109,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD0")]
        Numpad0 = 110,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_DECIMAL")]
        NumpadDecimal = 111,

        /// <summary>
        /// Further numpad members, such as NumpadEqual at 115, NumpadComma at 140 and
        /// NumpadParenLeft at 153, appear in this later part of the list rather than inside the 95
        /// to 111 run, so a range check on 95 to 111 does not catch every Numpad member.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("INTL_BACKSLASH")]
        IntlBackslash = 112,
        [Google.Protobuf.Reflection.OriginalName("CONTEXT_MENU")]
        ContextMenu = 113,
        [Google.Protobuf.Reflection.OriginalName("POWER")]
        Power = 114,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_EQUAL")]
        NumpadEqual = 115,
        /// <summary>
        /// F13 to F24 are contiguous at 116 to 127, so for them the key number is value - 103: F20
        /// is 123 and 123 - 103 = 20. Code that handles every function key needs both ranges, 70 to
        /// 81 and 116 to 127.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("F13")]
        F13 = 116,
        [Google.Protobuf.Reflection.OriginalName("F14")]
        F14 = 117,
        [Google.Protobuf.Reflection.OriginalName("F15")]
        F15 = 118,
        [Google.Protobuf.Reflection.OriginalName("F16")]
        F16 = 119,
        [Google.Protobuf.Reflection.OriginalName("F17")]
        F17 = 120,
        [Google.Protobuf.Reflection.OriginalName("F18")]
        F18 = 121,
        [Google.Protobuf.Reflection.OriginalName("F19")]
        F19 = 122,
        [Google.Protobuf.Reflection.OriginalName("F20")]
        F20 = 123,
        [Google.Protobuf.Reflection.OriginalName("F21")]
        F21 = 124,
        [Google.Protobuf.Reflection.OriginalName("F22")]
        F22 = 125,
        [Google.Protobuf.Reflection.OriginalName("F23")]
        F23 = 126,
        [Google.Protobuf.Reflection.OriginalName("F24")]
        F24 = 127,
        /// <summary>
        /// Open at 128 directly follows F24 at 127, so the upper function-key run ends exactly
        /// there and a check on 116 to 127 takes in no other key.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("OPEN")]
        Open = 128,
        [Google.Protobuf.Reflection.OriginalName("HELP")]
        Help = 129,
        [Google.Protobuf.Reflection.OriginalName("SELECT")]
        Select = 130,
        [Google.Protobuf.Reflection.OriginalName("AGAIN")]
        Again = 131,
        [Google.Protobuf.Reflection.OriginalName("UNDO")]
        Undo = 132,
        [Google.Protobuf.Reflection.OriginalName("CUT")]
        Cut = 133,
        [Google.Protobuf.Reflection.OriginalName("COPY")]
        Copy = 134,
        [Google.Protobuf.Reflection.OriginalName("PASTE")]
        Paste = 135,
        [Google.Protobuf.Reflection.OriginalName("FIND")]
        Find = 136,
        [Google.Protobuf.Reflection.OriginalName("VOLUME_MUTE")]
        VolumeMute = 137,
        [Google.Protobuf.Reflection.OriginalName("VOLUME_UP")]
        VolumeUp = 138,
        [Google.Protobuf.Reflection.OriginalName("VOLUME_DOWN")]
        VolumeDown = 139,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_COMMA")]
        NumpadComma = 140,
        /// <summary>
        /// Values 141 to 150 form one run of the Intl, kana, conversion and Lang members; Lang1 to
        /// Lang5 are 146 to 150 in order, so Lang3 is 146 + 2 = 148.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("INTL_RO")]
        IntlRo = 141,
        [Google.Protobuf.Reflection.OriginalName("KANA_MODE")]
        KanaMode = 142,
        [Google.Protobuf.Reflection.OriginalName("INTL_YEN")]
        IntlYen = 143,
        [Google.Protobuf.Reflection.OriginalName("CONVERT")]
        Convert = 144,
        [Google.Protobuf.Reflection.OriginalName("NON_CONVERT")]
        NonConvert = 145,
        [Google.Protobuf.Reflection.OriginalName("LANG1")]
        Lang1 = 146,
        [Google.Protobuf.Reflection.OriginalName("LANG2")]
        Lang2 = 147,
        [Google.Protobuf.Reflection.OriginalName("LANG3")]
        Lang3 = 148,
        [Google.Protobuf.Reflection.OriginalName("LANG4")]
        Lang4 = 149,
        [Google.Protobuf.Reflection.OriginalName("LANG5")]
        Lang5 = 150,
        [Google.Protobuf.Reflection.OriginalName("ABORT")]
        Abort = 151,
        [Google.Protobuf.Reflection.OriginalName("PROPS")]
        Props = 152,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_PAREN_LEFT")]
        NumpadParenLeft = 153,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_PAREN_RIGHT")]
        NumpadParenRight = 154,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_BACKSPACE")]
        NumpadBackspace = 155,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MEMORY_STORE")]
        NumpadMemoryStore = 156,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MEMORY_RECALL")]
        NumpadMemoryRecall = 157,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MEMORY_CLEAR")]
        NumpadMemoryClear = 158,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MEMORY_ADD")]
        NumpadMemoryAdd = 159,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_MEMORY_SUBTRACT")]
        NumpadMemorySubtract = 160,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_SIGN_CHANGE")]
        NumpadSignChange = 161,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_CLEAR")]
        NumpadClear = 162,
        [Google.Protobuf.Reflection.OriginalName("NUMPAD_CLEAR_ENTRY")]
        NumpadClearEntry = 163,
        /// <summary>
        /// The modifiers form two runs of four in the same order, Control, Shift, Alt, Meta: left
        /// at 164 to 167 and right at 168 to 171. A right-hand modifier is therefore its left
        /// counterpart plus 4, for example ShiftLeft 165 + 4 = 169, ShiftRight, and a check that
        /// ignores the side must test both members.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("CONTROL_LEFT")]
        ControlLeft = 164,
        [Google.Protobuf.Reflection.OriginalName("SHIFT_LEFT")]
        ShiftLeft = 165,
        [Google.Protobuf.Reflection.OriginalName("ALT_LEFT")]
        AltLeft = 166,
        [Google.Protobuf.Reflection.OriginalName("META_LEFT")]
        MetaLeft = 167,
        [Google.Protobuf.Reflection.OriginalName("CONTROL_RIGHT")]
        ControlRight = 168,
        [Google.Protobuf.Reflection.OriginalName("SHIFT_RIGHT")]
        ShiftRight = 169,
        [Google.Protobuf.Reflection.OriginalName("ALT_RIGHT")]
        AltRight = 170,
        [Google.Protobuf.Reflection.OriginalName("META_RIGHT")]
        MetaRight = 171,
        [Google.Protobuf.Reflection.OriginalName("INFO")]
        Info = 172,
        [Google.Protobuf.Reflection.OriginalName("CLOSED_CAPTION_TOGGLE")]
        ClosedCaptionToggle = 173,
        /// <summary>
        /// The brightness members fill 174 to 179 and keyboard illumination takes 180 and 181, so
        /// each group can be range-checked on its own.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_UP")]
        BrightnessUp = 174,
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_DOWN")]
        BrightnessDown = 175,
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_TOGGLE")]
        BrightnessToggle = 176,
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_MINIMIUM")]
        BrightnessMinimium = 177,
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_MAXIMUM")]
        BrightnessMaximum = 178,
        [Google.Protobuf.Reflection.OriginalName("BRIGHTNESS_AUTO")]
        BrightnessAuto = 179,
        [Google.Protobuf.Reflection.OriginalName("KBD_ILLUM_UP")]
        KbdIllumUp = 180,
        [Google.Protobuf.Reflection.OriginalName("KBD_ILLUM_DOWN")]
        KbdIllumDown = 181,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_LAST")]
        MediaLast = 182,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_PHONE")]
        LaunchPhone = 183,
        [Google.Protobuf.Reflection.OriginalName("PROGRAM_GUIDE")]
        ProgramGuide = 184,
        [Google.Protobuf.Reflection.OriginalName("EXIT")]
        Exit = 185,
        [Google.Protobuf.Reflection.OriginalName("CHANNEL_UP")]
        ChannelUp = 186,
        [Google.Protobuf.Reflection.OriginalName("CHANNEL_DOWN")]
        ChannelDown = 187,
        /// <summary>
        /// MediaPlay at 188, MediaPause at 189 and MediaPlayPause at 197 are three separate
        /// members, so code reacting to play or pause has to test each of them rather than a single
        /// value.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("MEDIA_PLAY")]
        MediaPlay = 188,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_PAUSE")]
        MediaPause = 189,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_RECORD")]
        MediaRecord = 190,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_FAST_FORWARD")]
        MediaFastForward = 191,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_REWIND")]
        MediaRewind = 192,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_TRACK_NEXT")]
        MediaTrackNext = 193,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_TRACK_PREVIOUS")]
        MediaTrackPrevious = 194,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_STOP")]
        MediaStop = 195,
        [Google.Protobuf.Reflection.OriginalName("EJECT")]
        Eject = 196,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_PLAY_PAUSE")]
        MediaPlayPause = 197,
        [Google.Protobuf.Reflection.OriginalName("SPEECH_INPUT_TOGGLE")]
        SpeechInputToggle = 198,
        [Google.Protobuf.Reflection.OriginalName("BASS_BOOST")]
        BassBoost = 199,
        [Google.Protobuf.Reflection.OriginalName("MEDIA_SELECT")]
        MediaSelect = 200,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_WORD_PROCESSOR")]
        LaunchWordProcessor = 201,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_SPREADSHEET")]
        LaunchSpreadsheet = 202,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_MAIL")]
        LaunchMail = 203,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_CONTACTS")]
        LaunchContacts = 204,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_CALENDAR")]
        LaunchCalendar = 205,
        /// <summary>
        /// LaunchApp2 is 206, one below LaunchApp1 at 207, so the digit in the name runs against
        /// the numbering and any offset taken from either member must follow this order.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_APP2")]
        LaunchApp2 = 206,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_APP1")]
        LaunchApp1 = 207,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_INTERNET_BROWSER")]
        LaunchInternetBrowser = 208,
        [Google.Protobuf.Reflection.OriginalName("LOG_OFF")]
        LogOff = 209,
        [Google.Protobuf.Reflection.OriginalName("LOCK_SCREEN")]
        LockScreen = 210,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_CONTROL_PANEL")]
        LaunchControlPanel = 211,
        [Google.Protobuf.Reflection.OriginalName("SELECT_TASK")]
        SelectTask = 212,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_DOCUMENTS")]
        LaunchDocuments = 213,
        [Google.Protobuf.Reflection.OriginalName("SPELL_CHECK")]
        SpellCheck = 214,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_KEYBOARD_LAYOUT")]
        LaunchKeyboardLayout = 215,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_SCREEN_SAVER")]
        LaunchScreenSaver = 216,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_ASSISTANT")]
        LaunchAssistant = 217,
        [Google.Protobuf.Reflection.OriginalName("LAUNCH_AUDIO_BROWSER")]
        LaunchAudioBrowser = 218,
        [Google.Protobuf.Reflection.OriginalName("NEW")]
        New = 219,
        [Google.Protobuf.Reflection.OriginalName("CLOSE")]
        Close = 220,
        [Google.Protobuf.Reflection.OriginalName("SAVE")]
        Save = 221,
        [Google.Protobuf.Reflection.OriginalName("PRINT")]
        Print = 222,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_SEARCH")]
        BrowserSearch = 223,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_HOME")]
        BrowserHome = 224,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_BACK")]
        BrowserBack = 225,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_FORWARD")]
        BrowserForward = 226,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_STOP")]
        BrowserStop = 227,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_REFRESH")]
        BrowserRefresh = 228,
        [Google.Protobuf.Reflection.OriginalName("BROWSER_FAVORITES")]
        BrowserFavorites = 229,
        /// <summary>
        /// ZoomIn, ZoomOut and ZoomToggle are 230 to 232, with Redo at 233 placed after them rather
        /// than beside Undo at 132.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("ZOOM_IN")]
        ZoomIn = 230,
        [Google.Protobuf.Reflection.OriginalName("ZOOM_OUT")]
        ZoomOut = 231,
        [Google.Protobuf.Reflection.OriginalName("ZOOM_TOGGLE")]
        ZoomToggle = 232,
        [Google.Protobuf.Reflection.OriginalName("REDO")]
        Redo = 233,
        [Google.Protobuf.Reflection.OriginalName("MAIL_REPLY")]
        MailReply = 234,
        [Google.Protobuf.Reflection.OriginalName("MAIL_FORWARD")]
        MailForward = 235,
        [Google.Protobuf.Reflection.OriginalName("MAIL_SEND")]
        MailSend = 236,
        [Google.Protobuf.Reflection.OriginalName("KEYBOARD_LAYOUT_SELECT")]
        KeyboardLayoutSelect = 237,
        /// <summary>
        /// ShowAllWindows at 238 is the highest value; a new member needs a fresh number above it,
        /// because shifting or reusing an existing number changes which member an already encoded
        /// value decodes to.
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("SHOW_ALL_WINDOWS")]
        ShowAllWindows = 238,
    }
}
