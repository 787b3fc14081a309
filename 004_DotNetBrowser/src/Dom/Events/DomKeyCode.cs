/*
 * Maps keyboard keys, including letters, digits, function, numpad, modifier, media and launcher
 * keys, to fixed integers from 1 (None) to 238 (ShowAllWindows). Every member carries an explicit
 * value, so moving a line does not change any value, while renumbering a member changes which key
 * an existing integer names. No member is 0, so default(DomKeyCode) matches no named key.
 */
namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// A list of supported key codes.
    /// </summary>
    public enum DomKeyCode
    {
        /// <summary>
        /// No key pressed
        /// </summary>
        None = 1,

        /// <summary>
        /// Physical Hyper key
        /// </summary>
        Hyper = 2,

        /// <summary>
        /// Physical Super key
        /// </summary>
        Super = 3,

        /// <summary>
        /// Physical Fn key
        /// </summary>
        Fn = 4,

        /// <summary>
        /// Physical FnLock key
        /// </summary>
        FnLock = 5,

        Suspend = 6,

        Resume = 7,

        Turbo = 8,

        PrivacyScreenToggle = 9,

        Sleep = 10,

        WakeUp = 11,

        DisplayToggleIntExt = 12,

        UsbReserved = 13,

        UsbErrorRollOver = 14,

        UsbPostFail = 15,

        UsbErrorUndefined = 16,

        /// <summary>
        /// UsA to UsZ run from 17 to 42 in letter order, so the letter at zero-based position i has
        /// the value 17 + i; for example, UsZ is 17 + 25 = 42.
        /// </summary>
        UsA = 17,

        UsB = 18,

        UsC = 19,

        UsD = 20,

        UsE = 21,

        UsF = 22,
        
        UsG = 23,
        
        UsH = 24,
        
        UsI = 25,
        
        UsJ = 26,
        
        UsK = 27,
        
        UsL = 28,
        
        UsM = 29,
        
        UsN = 30,
        
        UsO = 31,
        
        UsP = 32,
        
        UsQ = 33,
        
        UsR = 34,
        
        UsS = 35,
        
        UsT = 36,
        
        UsU = 37,
        
        UsV = 38,
        
        UsW = 39,
        
        UsX = 40,
        
        UsY = 41,

        UsZ = 42,

        /// <summary>
        /// Digit1 to Digit9 are 43 to 51, that is 42 + n, but Digit0 comes after Digit9 at 52
        /// rather than at 42, so code that derives a digit key by offset needs a separate case for
        /// zero.
        /// </summary>
        Digit1 = 43,

        Digit2 = 44,

        Digit3 = 45,

        Digit4 = 46,

        Digit5 = 47,

        Digit6 = 48,

        Digit7 = 49,

        Digit8 = 50,

        Digit9 = 51,

        Digit0 = 52,

        Enter = 53,

        Escape = 54,

        /// <summary>
        /// Backspace Key
        /// </summary>
        Backspace = 55,

        /// <summary>
        /// Tab Key
        /// </summary>
        Tab = 56,

        /// <summary>
        /// Space Key
        /// </summary>
        Space = 57,

        Minus = 58,

        Equal = 59,

        BracketLeft = 60,

        BracketRight = 61,

        Backslash = 62,

        Semicolon = 63,

        Quote = 64,

        Backquote = 65,

        Comma = 66,

        Period = 67,

        Slash = 68,

        CapsLock = 69,

        /// <summary>
        /// F1 to F12 are 70 to 81, and the run does not continue into F13, which starts at 116, so
        /// arithmetic over function keys must treat the two blocks apart.
        /// </summary>
        F1 = 70,

        F2 = 71,

        F3 = 72,

        F4 = 73,

        F5 = 74,

        F6 = 75,

        F7 = 76,

        F8 = 77,

        F9 = 78,

        F10 = 79,

        F11 = 80,

        F12 = 81,

        PrintScreen = 82,

        ScrollLock = 83,

        Pause = 84,

        Insert = 85,

        Home = 86,

        PageUp = 87,

        /// <summary>
        /// Delete Key
        /// </summary>
        Del = 88,

        End = 89,

        PageDown = 90,
        
        /// <summary>
        /// The arrow keys are ordered Right, Left, Down, Up at 91 to 94, so a range from ArrowRight
        /// to ArrowUp covers all four, but their values follow no direction pattern.
        /// </summary>
        ArrowRight = 91,
        
        ArrowLeft = 92,
        
        ArrowDown = 93,
        
        ArrowUp = 94,

        NumLock = 95,

        NumpadDivide = 96,

        NumpadMultiply = 97,

        NumpadSubtract = 98,

        NumpadAdd = 99,

        NumpadEnter = 100,

        /// <summary>
        /// Numpad1 to Numpad9 are 101 to 109, that is 100 + n, and Numpad0 follows at 110, the same
        /// zero-last layout as the top-row digits.
        /// </summary>
        Numpad1 = 101,

        Numpad2 = 102,

        Numpad3 = 103,

        Numpad4 = 104,

        Numpad5 = 105,

        Numpad6 = 106,

        Numpad7 = 107,

        Numpad8 = 108,

        Numpad9 = 109,

        Numpad0 = 110,

        NumpadDecimal = 111,

        IntlBackslash = 112,

        ContextMenu = 113,

        Power = 114,

        NumpadEqual = 115,

        /// <summary>
        /// F13 to F24 are 116 to 127, so F13 + k gives F(13 + k) for k from 0 to 11; for example,
        /// F24 is 116 + 11 = 127.
        /// </summary>
        F13 = 116,

        F14 = 117,

        F15 = 118,

        F16 = 119,

        F17 = 120,

        F18 = 121,

        F19 = 122,

        F20 = 123,

        F21 = 124,

        F22 = 125,

        F23 = 126,

        F24 = 127,

        Open = 128,

        Help = 129,

        Select = 130,

        Again = 131,

        Undo = 132,
        
        Cut = 133,
        
        Copy = 134,
        
        Paste = 135,
        
        Find = 136,
        
        VolumeMute = 137,
        
        VolumeUp = 138,
        
        VolumeDown = 139,
        
        NumpadComma = 140,
        
        IntlRo = 141,
        
        KanaMode = 142,
        
        IntlYen = 143,
        
        Convert = 144,
        
        NonConvert = 145,

        Lang1 = 146,

        Lang2 = 147,

        Lang3 = 148,

        Lang4 = 149,

        Lang5 = 150,

        Abort = 151,

        Props = 152,

        NumpadParenLeft = 153,
        
        NumpadParenRight = 154,

        NumpadBackspace = 155,

        NumpadMemoryStore = 156,

        NumpadMemoryRecall = 157,

        NumpadMemoryClear = 158,

        NumpadMemoryAdd = 159,

        NumpadMemorySubtract = 160,

        NumpadSignChange = 161,

        NumpadClear = 162,

        NumpadClearEntry = 163,

        /// <summary>
        /// ControlLeft to MetaRight hold 164 to 171, with the left keys first and then the right
        /// keys in the same Control, Shift, Alt, Meta order, so the left and right keys of one
        /// modifier are 4 apart; for example, ShiftRight is 165 + 4 = 169.
        /// </summary>
        ControlLeft = 164,
        
        ShiftLeft = 165,
        
        AltLeft = 166,

        MetaLeft = 167,

        ControlRight = 168,

        ShiftRight = 169,

        AltRight = 170,

        MetaRight = 171,

        Info = 172,

        ClosedCaptionToggle = 173,

        BrightnessUp = 174,

        BrightnessDown = 175,

        BrightnessToggle = 176,

        BrightnessMinimium = 177,

        BrightnessMaximum = 178,

        BrightnessAuto = 179,

        KbdIllumUp = 180,

        KbdIllumDown = 181,

        MediaLast = 182,

        LaunchPhone = 183,

        ProgramGuide = 184,

        Exit = 185,

        ChannelUp = 186,

        ChannelDown = 187,

        MediaPlay = 188,

        MediaPause = 189,

        MediaRecord = 190,

        MediaFastForward = 191,

        MediaRewind = 192,

        MediaTrackNext = 193,
        
        MediaTrackPrevious = 194,
        
        MediaStop = 195,
        
        Eject = 196,
        
        MediaPlayPause = 197,
        
        SpeechInputToggle = 198,
        
        BassBoost = 199,
        
        MediaSelect = 200,
        
        LaunchWordProcessor = 201,
        
        LaunchSpreadsheet = 202,
        
        LaunchMail = 203,
        
        LaunchContacts = 204,
        
        LaunchCalendar = 205,
        
        /// <summary>
        /// LaunchApp2 is 206 and LaunchApp1 is 207, so the number in the name runs opposite to the
        /// value.
        /// </summary>
        LaunchApp2 = 206,
        
        LaunchApp1 = 207,

        LaunchInternetBrowser = 208,

        LogOff = 209,

        LockScreen = 210,

        LaunchControlPanel = 211,

        SelectTask = 212,

        LaunchDocuments = 213,

        SpellCheck = 214,

        LaunchKeyboardLayout = 215,
        
        LaunchScreenSaver = 216,

        LaunchAssistant = 217,

        LaunchAudioBrowser = 218,

        New = 219,

        Close = 220,

        Save = 221,

        Print = 222,

        BrowserSearch = 223,

        BrowserHome = 224,

        BrowserBack = 225,

        BrowserForward = 226,

        BrowserStop = 227,

        BrowserRefresh = 228,

        BrowserFavorites = 229,

        ZoomIn = 230,

        ZoomOut = 231,

        ZoomToggle = 232,

        Redo = 233,

        MailReply = 234,

        MailForward = 235,

        MailSend = 236,

        KeyboardLayoutSelect = 237,

        /// <summary>
        /// ShowAllWindows at 238 is the highest value, and a member added after it without an
        /// explicit value would take 239.
        /// </summary>
        ShowAllWindows = 238
    }
}
