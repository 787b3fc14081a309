/*
 * Protobuf enum giving each key a fixed wire number, with values running without gaps from 0 to
 * 178. These numbers are positions in the schema, not native key codes, so casting a native key
 * value straight to this type usually lands on a different member. Each OriginalNameAttribute
 * holds the schema name, which the Google.Protobuf JSON formatter writes and its parser accepts;
 * the C# member name is what ToString and Enum.Parse use. Changing a member's number changes what
 * every reader of these messages decodes.
 */
namespace DotNetBrowser.Ui.Internal.Rpc
{
	/// <summary>
	/// <p>The virtual-key codes.</p>
	/// </summary>
	internal enum KeyCode {
		/// <summary>
		/// Zero is the proto3 default, so a key field that was never set reads back as Unspecified,
		/// and in a plain proto3 field setting it to Unspecified writes nothing to the wire.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_UNSPECIFIED")]
		Unspecified = 0,
		/// <summary>
		/// Unknown is an explicit value a sender puts on the wire, unlike Unspecified, which is
		/// what arrives when nothing was set. A wire number above 178 is not turned into Unknown:
		/// it still decodes and sits in the field as a bare integer with no named member, so a
		/// switch over KeyCode needs a default branch to handle it.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_UNKNOWN")]
		Unknown = 1,
		/// <summary>
		/// Lbutton is 2 here, one above the Windows virtual-key value of 1, and that gap between
		/// the two schemes is not constant further down the list.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LBUTTON")]
		Lbutton = 2,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RBUTTON")]
		Rbutton = 3,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CANCEL")]
		Cancel = 4,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MBUTTON")]
		Mbutton = 5,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_XBUTTON1")]
		Xbutton1 = 6,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_XBUTTON2")]
		Xbutton2 = 7,
		/// <summary>
		/// Back (8) and Tab (9) happen to equal their Windows virtual-key values, so a raw cast
		/// looks right for these two keys; Clear is already 10 here against 12 in Windows, so the
		/// match breaks immediately after.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BACK")]
		Back = 8,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_TAB")]
		Tab = 9,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CLEAR")]
		Clear = 10,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RETURN")]
		Return = 11,
		/// <summary>
		/// Shift (12), Control (13) and Menu (14) are separate members from the left and right
		/// variants Lshift through Rmenu (129–134), so a comparison with one never matches the
		/// others. The Windows value 16 for Shift decodes here as Capital.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SHIFT")]
		Shift = 12,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CONTROL")]
		Control = 13,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MENU")]
		Menu = 14,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PAUSE")]
		Pause = 15,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CAPITAL")]
		Capital = 16,
		/// <summary>
		/// Kana (17), Hanguel (18) and Hangul (19) each have their own number, unlike Windows,
		/// where they share one code. A value of 18 prints as Hanguel and compares unequal to
		/// Hangul.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_KANA")]
		Kana = 17,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_HANGUEL")]
		Hanguel = 18,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_HANGUL")]
		Hangul = 19,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_JUNJA")]
		Junja = 20,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_FINAL")]
		Final = 21,
		/// <summary>
		/// Hanja (22) and Kanji (23) are likewise two distinct members, so a check for one does not
		/// match the other.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_HANJA")]
		Hanja = 22,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_KANJI")]
		Kanji = 23,
		/// <summary>
		/// Escape is 24 here, while 27, the Windows value for Escape, is Accept in this enum, so a
		/// raw cast silently picks a different key.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_ESCAPE")]
		Escape = 24,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CONVERT")]
		Convert = 25,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NONCONVERT")]
		Nonconvert = 26,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_ACCEPT")]
		Accept = 27,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MODECHANGE")]
		Modechange = 28,
		/// <summary>
		/// Space is 29; the Windows value 32 would decode as End.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SPACE")]
		Space = 29,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PRIOR")]
		Prior = 30,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NEXT")]
		Next = 31,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_END")]
		End = 32,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_HOME")]
		Home = 33,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LEFT")]
		Left = 34,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_UP")]
		Up = 35,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RIGHT")]
		Right = 36,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_DOWN")]
		Down = 37,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SELECT")]
		Select = 38,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PRINT")]
		Print = 39,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_EXECUTE")]
		Execute = 40,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SNAPSHOT")]
		Snapshot = 41,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_INSERT")]
		Insert = 42,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_DELETE")]
		Delete = 43,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_HELP")]
		Help = 44,
		/// <summary>
		/// C# identifiers cannot begin with a digit, so the digit keys are named _0 to _9 while the
		/// attribute keeps KEY_CODE_0 and so on. Enum.Parse expects the underscore form and the
		/// JSON parser expects the attribute form. The digits run from 45 to 54, so _0 + d gives
		/// digit d, and the Windows value 48 for '0' lands on _3.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_0")]
		_0 = 45,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_1")]
		_1 = 46,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_2")]
		_2 = 47,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_3")]
		_3 = 48,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_4")]
		_4 = 49,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_5")]
		_5 = 50,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_6")]
		_6 = 51,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_7")]
		_7 = 52,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_8")]
		_8 = 53,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_9")]
		_9 = 54,
		/// <summary>
		/// Letters run in alphabetical order from A (55) to Z (80), so A + n gives the nth letter
		/// after A within that range. The Windows value 65 for 'A' would decode as K (55 + 10).
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_A")]
		A = 55,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_B")]
		B = 56,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_C")]
		C = 57,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_D")]
		D = 58,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_E")]
		E = 59,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F")]
		F = 60,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_G")]
		G = 61,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_H")]
		H = 62,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_I")]
		I = 63,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_J")]
		J = 64,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_K")]
		K = 65,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_L")]
		L = 66,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_M")]
		M = 67,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_N")]
		N = 68,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_O")]
		O = 69,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_P")]
		P = 70,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_Q")]
		Q = 71,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_R")]
		R = 72,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_S")]
		S = 73,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_T")]
		T = 74,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_U")]
		U = 75,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_V")]
		V = 76,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_W")]
		W = 77,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_X")]
		X = 78,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_Y")]
		Y = 79,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_Z")]
		Z = 80,
		/// <summary>
		/// Lwin and Rwin (81, 82), Lcmd and Rcmd (83, 84) and Command (135) are all distinct
		/// members, so a test for one of them never matches another.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LWIN")]
		Lwin = 81,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RWIN")]
		Rwin = 82,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LCMD")]
		Lcmd = 83,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RCMD")]
		Rcmd = 84,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_APPS")]
		Apps = 85,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SLEEP")]
		Sleep = 86,
		/// <summary>
		/// The numpad digits are contiguous from 87 to 96, so Numpad0 + d yields numpad digit d for
		/// d from 0 to 9. The Windows value 96 for Numpad0 decodes here as Numpad9.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD0")]
		Numpad0 = 87,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD1")]
		Numpad1 = 88,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD2")]
		Numpad2 = 89,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD3")]
		Numpad3 = 90,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD4")]
		Numpad4 = 91,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD5")]
		Numpad5 = 92,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD6")]
		Numpad6 = 93,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD7")]
		Numpad7 = 94,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD8")]
		Numpad8 = 95,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMPAD9")]
		Numpad9 = 96,
		/// <summary>
		/// Multiply through Divide take the six consecutive values 97 to 102.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MULTIPLY")]
		Multiply = 97,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_ADD")]
		Add = 98,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SEPARATOR")]
		Separator = 99,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SUBTRACT")]
		Subtract = 100,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_DECIMAL")]
		Decimal = 101,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_DIVIDE")]
		Divide = 102,
		/// <summary>
		/// F1 to F24 are contiguous from 103 to 126, so F1 + (n − 1) gives Fn; for example, F12 is
		/// 103 + 11 = 114. The Windows value 112 for F1 decodes here as F10.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F1")]
		F1 = 103,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F2")]
		F2 = 104,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F3")]
		F3 = 105,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F4")]
		F4 = 106,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F5")]
		F5 = 107,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F6")]
		F6 = 108,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F7")]
		F7 = 109,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F8")]
		F8 = 110,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F9")]
		F9 = 111,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F10")]
		F10 = 112,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F11")]
		F11 = 113,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F12")]
		F12 = 114,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F13")]
		F13 = 115,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F14")]
		F14 = 116,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F15")]
		F15 = 117,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F16")]
		F16 = 118,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F17")]
		F17 = 119,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F18")]
		F18 = 120,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F19")]
		F19 = 121,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F20")]
		F20 = 122,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F21")]
		F21 = 123,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F22")]
		F22 = 124,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F23")]
		F23 = 125,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_F24")]
		F24 = 126,
		/// <summary>
		/// Numlock (127) and Scroll (128) sit between the function keys and the left/right modifier
		/// pairs.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NUMLOCK")]
		Numlock = 127,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_SCROLL")]
		Scroll = 128,
		/// <summary>
		/// Lshift through Rmenu (129–134) come in left/right pairs in that order, so the left key
		/// of each pair has the odd number: Lshift 129, Lcontrol 131, Lmenu 133.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LSHIFT")]
		Lshift = 129,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RSHIFT")]
		Rshift = 130,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LCONTROL")]
		Lcontrol = 131,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RCONTROL")]
		Rcontrol = 132,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LMENU")]
		Lmenu = 133,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_RMENU")]
		Rmenu = 134,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_COMMAND")]
		Command = 135,
		/// <summary>
		/// The browser keys (136–142), volume keys (143–145), media keys (146–149) and launch keys
		/// (150–153) form consecutive blocks, so a range test such as 143 ≤ value ≤ 145 picks out a
		/// whole group. That holds only while no member is inserted inside a block.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_BACK")]
		BrowserBack = 136,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_FORWARD")]
		BrowserForward = 137,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_REFRESH")]
		BrowserRefresh = 138,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_STOP")]
		BrowserStop = 139,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_SEARCH")]
		BrowserSearch = 140,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_FAVORITES")]
		BrowserFavorites = 141,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_BROWSER_HOME")]
		BrowserHome = 142,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_VOLUME_MUTE")]
		VolumeMute = 143,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_VOLUME_DOWN")]
		VolumeDown = 144,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_VOLUME_UP")]
		VolumeUp = 145,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MEDIA_NEXT_TRACK")]
		MediaNextTrack = 146,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MEDIA_PREV_TRACK")]
		MediaPrevTrack = 147,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MEDIA_STOP")]
		MediaStop = 148,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_MEDIA_PLAY_PAUSE")]
		MediaPlayPause = 149,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LAUNCH_MAIL")]
		LaunchMail = 150,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LAUNCH_MEDIA_SELECT")]
		LaunchMediaSelect = 151,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LAUNCH_APP1")]
		LaunchApp1 = 152,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_LAUNCH_APP2")]
		LaunchApp2 = 153,
		/// <summary>
		/// OemPlus to OemPeriod (154–157) come before Oem1 to Oem8 (158–165), which run
		/// contiguously, so Oem1 + (n − 1) gives Oemn; Oem8 is 158 + 7 = 165. Oem102 follows at
		/// 166.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_PLUS")]
		OemPlus = 154,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_COMMA")]
		OemComma = 155,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_MINUS")]
		OemMinus = 156,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_PERIOD")]
		OemPeriod = 157,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_1")]
		Oem1 = 158,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_2")]
		Oem2 = 159,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_3")]
		Oem3 = 160,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_4")]
		Oem4 = 161,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_5")]
		Oem5 = 162,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_6")]
		Oem6 = 163,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_7")]
		Oem7 = 164,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_8")]
		Oem8 = 165,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_102")]
		Oem102 = 166,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PROCESSKEY")]
		Processkey = 167,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PACKET")]
		Packet = 168,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_ATTN")]
		Attn = 169,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_CRSEL")]
		Crsel = 170,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_EXSEL")]
		Exsel = 171,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_EREOF")]
		Ereof = 172,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PLAY")]
		Play = 173,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_ZOOM")]
		Zoom = 174,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_NONAME")]
		Noname = 175,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_PA1")]
		Pa1 = 176,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_OEM_CLEAR")]
		OemClear = 177,
		/// <summary>
		/// DbeAlphanumeric (178) is the highest value. A larger number on the wire still decodes
		/// but has no member, so Enum.IsDefined returns false for it and ToString yields the bare
		/// number.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("KEY_CODE_DBE_ALPHANUMERIC")]
		DbeAlphanumeric = 178,
	}
}
