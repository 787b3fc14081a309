/*
 * Converts key codes in both directions between the DomKeyCode enum of this namespace and the
 * DomKeyCode enum of DotNetBrowser.Ui.Internal.Rpc, using two extension methods that are mirror
 * images of each other. ToRpc turns a value of the local enum into the Rpc enum, and ToPublic
 * turns an Rpc value back into the local enum. Each method is a single switch that pairs members
 * by name, so the result never depends on whether the two enums give a member the same underlying
 * number. Any value without a matching case, including an integer cast that names no member, ends
 * in an InvalidOperationException rather than a default key. The two methods share no state and
 * need no calling order.
 */
using System;

namespace DotNetBrowser.Dom.Events {
    /// <summary>
    /// Holds only static extension methods and is internal, so the conversions are callable as
    /// value.ToRpc() or value.ToPublic() only from inside this assembly. Both enums are named
    /// DomKeyCode, and inside this namespace the short name resolves to the local one. That is why
    /// every Rpc member below is written with its full namespace: shortening it would silently bind
    /// to the local enum and turn each case into a same-type identity mapping.
    /// </summary>
    internal static class DomKeyCodeExtensions {
        private static readonly object EnumMappingsValidationSync = new object();
        private static bool enumMappingsValidated;
        
        /// <summary>
        /// Maps one local key code to the Rpc member with the same name, in one switch lookup with
        /// no allocation on the success path. Enums are value types, so there is no null case to
        /// handle. For example, DomKeyCode.UsA.ToRpc() matches the UsA case and returns the Rpc
        /// UsA. A member added to the local enum without a new case here compiles fine but throws
        /// at runtime the first time it is converted.
        /// </summary>
        internal static DotNetBrowser.Ui.Internal.Rpc.DomKeyCode ToRpc(this DomKeyCode value) {
            // The match is on the enum constant, not on its numeric value, so no cast between the
            // two enum types happens here. C# rejects a switch with two case labels of the same
            // constant value. That means every local member listed in this switch must have a
            // distinct underlying value, or the file would not compile. Case order has no effect
            // on which branch is taken.
            switch (value) {
                // None gets no special treatment: it maps to the Rpc None like any other member,
                // so a default-initialized local key code (value zero only if None is zero, which
                // this code does not show) converts without throwing, provided zero is the value
                // of some listed member.
                case DomKeyCode.None: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.None;
                // These entries, up to UsbErrorUndefined, each return the identically named Rpc
                // member. Neither their position in the switch nor the order of declaration in
                // either enum affects the result, because matching is by constant, not by index.
                case DomKeyCode.Hyper: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Hyper;
                case DomKeyCode.Super: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Super;
                case DomKeyCode.Fn: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Fn;
                case DomKeyCode.FnLock: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.FnLock;
                case DomKeyCode.Suspend: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Suspend;
                case DomKeyCode.Resume: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Resume;
                case DomKeyCode.Turbo: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Turbo;
                case DomKeyCode.PrivacyScreenToggle: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PrivacyScreenToggle;
                case DomKeyCode.Sleep: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Sleep;
                case DomKeyCode.WakeUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.WakeUp;
                case DomKeyCode.DisplayToggleIntExt: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.DisplayToggleIntExt;
                case DomKeyCode.UsbReserved: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbReserved;
                case DomKeyCode.UsbErrorRollOver: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbErrorRollOver;
                case DomKeyCode.UsbPostFail: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbPostFail;
                case DomKeyCode.UsbErrorUndefined: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbErrorUndefined;
                // The twenty Us-prefixed letter members, UsA through UsZ, each map to the Rpc
                // member of the same name. Their names are used as they stand in both enums;
                // nothing here derives one letter from another arithmetically, so a gap or
                // reordering in either enum's numbering cannot shift the mapping.
                case DomKeyCode.UsA: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsA;
                case DomKeyCode.UsB: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsB;
                case DomKeyCode.UsC: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsC;
                case DomKeyCode.UsD: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsD;
                case DomKeyCode.UsE: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsE;
                case DomKeyCode.UsF: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsF;
                case DomKeyCode.UsG: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsG;
                case DomKeyCode.UsH: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsH;
                case DomKeyCode.UsI: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsI;
                case DomKeyCode.UsJ: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsJ;
                case DomKeyCode.UsK: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsK;
                case DomKeyCode.UsL: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsL;
                case DomKeyCode.UsM: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsM;
                case DomKeyCode.UsN: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsN;
                case DomKeyCode.UsO: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsO;
                case DomKeyCode.UsP: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsP;
                case DomKeyCode.UsQ: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsQ;
                case DomKeyCode.UsR: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsR;
                case DomKeyCode.UsS: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsS;
                case DomKeyCode.UsT: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsT;
                case DomKeyCode.UsU: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsU;
                case DomKeyCode.UsV: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsV;
                case DomKeyCode.UsW: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsW;
                case DomKeyCode.UsX: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsX;
                case DomKeyCode.UsY: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsY;
                case DomKeyCode.UsZ: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsZ;
                // Digit0 is listed after Digit9 here. Because each case names its member
                // explicitly, this order changes nothing: Digit0 maps to Rpc Digit0 regardless of
                // where it sits in the switch or what number either enum assigns to it.
                case DomKeyCode.Digit1: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit1;
                case DomKeyCode.Digit2: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit2;
                case DomKeyCode.Digit3: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit3;
                case DomKeyCode.Digit4: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit4;
                case DomKeyCode.Digit5: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit5;
                case DomKeyCode.Digit6: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit6;
                case DomKeyCode.Digit7: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit7;
                case DomKeyCode.Digit8: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit8;
                case DomKeyCode.Digit9: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit9;
                case DomKeyCode.Digit0: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit0;
                // Editing and punctuation members from Enter to Slash map one-to-one by name. If
                // either enum renamed one of these members, this line would stop compiling instead
                // of mapping to a wrong key. That protects name-level drift but not members that
                // are added to one enum only.
                case DomKeyCode.Enter: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Enter;
                case DomKeyCode.Escape: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Escape;
                case DomKeyCode.Backspace: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backspace;
                case DomKeyCode.Tab: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Tab;
                case DomKeyCode.Space: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Space;
                case DomKeyCode.Minus: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Minus;
                case DomKeyCode.Equal: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Equal;
                case DomKeyCode.BracketLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BracketLeft;
                case DomKeyCode.BracketRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BracketRight;
                case DomKeyCode.Backslash: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backslash;
                case DomKeyCode.Semicolon: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Semicolon;
                case DomKeyCode.Quote: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Quote;
                case DomKeyCode.Backquote: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backquote;
                case DomKeyCode.Comma: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Comma;
                case DomKeyCode.Period: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Period;
                case DomKeyCode.Slash: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Slash;
                // CapsLock and the function members F1 through F12 follow the same by-name rule.
                // Worked through the code: DomKeyCode.F5.ToRpc() skips every earlier case, matches
                // the F5 case, and returns Rpc F5 without reaching the exception below.
                case DomKeyCode.CapsLock: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.CapsLock;
                case DomKeyCode.F1: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F1;
                case DomKeyCode.F2: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F2;
                case DomKeyCode.F3: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F3;
                case DomKeyCode.F4: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F4;
                case DomKeyCode.F5: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F5;
                case DomKeyCode.F6: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F6;
                case DomKeyCode.F7: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F7;
                case DomKeyCode.F8: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F8;
                case DomKeyCode.F9: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F9;
                case DomKeyCode.F10: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F10;
                case DomKeyCode.F11: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F11;
                case DomKeyCode.F12: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F12;
                // The members from PrintScreen through ArrowUp map by name. Del keeps its short
                // name in both enums; the mapping relies only on both sides spelling it the same
                // way, not on any longer form of the word.
                case DomKeyCode.PrintScreen: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PrintScreen;
                case DomKeyCode.ScrollLock: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ScrollLock;
                case DomKeyCode.Pause: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Pause;
                case DomKeyCode.Insert: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Insert;
                case DomKeyCode.Home: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Home;
                case DomKeyCode.PageUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PageUp;
                case DomKeyCode.Del: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Del;
                case DomKeyCode.End: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.End;
                case DomKeyCode.PageDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PageDown;
                case DomKeyCode.ArrowRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowRight;
                case DomKeyCode.ArrowLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowLeft;
                case DomKeyCode.ArrowDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowDown;
                case DomKeyCode.ArrowUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowUp;
                // NumLock and the Numpad-prefixed members map by name. Numpad0 is listed after
                // Numpad9, which, as with the digit row, has no effect on the result because each
                // case names its exact member.
                case DomKeyCode.NumLock: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumLock;
                case DomKeyCode.NumpadDivide: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadDivide;
                case DomKeyCode.NumpadMultiply: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMultiply;
                case DomKeyCode.NumpadSubtract: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadSubtract;
                case DomKeyCode.NumpadAdd: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadAdd;
                case DomKeyCode.NumpadEnter: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadEnter;
                case DomKeyCode.Numpad1: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad1;
                case DomKeyCode.Numpad2: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad2;
                case DomKeyCode.Numpad3: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad3;
                case DomKeyCode.Numpad4: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad4;
                case DomKeyCode.Numpad5: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad5;
                case DomKeyCode.Numpad6: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad6;
                case DomKeyCode.Numpad7: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad7;
                case DomKeyCode.Numpad8: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad8;
                case DomKeyCode.Numpad9: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad9;
                case DomKeyCode.Numpad0: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad0;
                case DomKeyCode.NumpadDecimal: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadDecimal;
                // IntlBackslash, ContextMenu, Power and NumpadEqual each map to their same-named
                // Rpc member. Their position between the numpad group and F13 has no effect on the
                // result.
                case DomKeyCode.IntlBackslash: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlBackslash;
                case DomKeyCode.ContextMenu: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ContextMenu;
                case DomKeyCode.Power: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Power;
                case DomKeyCode.NumpadEqual: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadEqual;
                // The higher function members F13 through F24 map one-to-one. They are separate
                // cases from F1–F12, so no range arithmetic is involved; each value must be listed
                // explicitly or it falls through to the exception.
                case DomKeyCode.F13: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F13;
                case DomKeyCode.F14: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F14;
                case DomKeyCode.F15: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F15;
                case DomKeyCode.F16: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F16;
                case DomKeyCode.F17: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F17;
                case DomKeyCode.F18: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F18;
                case DomKeyCode.F19: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F19;
                case DomKeyCode.F20: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F20;
                case DomKeyCode.F21: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F21;
                case DomKeyCode.F22: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F22;
                case DomKeyCode.F23: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F23;
                case DomKeyCode.F24: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F24;
                // Command-style members from Open to Find map by name. Select here is an enum
                // member, not a LINQ call, so it needs no using directive; the fully qualified Rpc
                // prefix keeps it bound to the Rpc enum.
                case DomKeyCode.Open: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Open;
                case DomKeyCode.Help: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Help;
                case DomKeyCode.Select: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Select;
                case DomKeyCode.Again: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Again;
                case DomKeyCode.Undo: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Undo;
                case DomKeyCode.Cut: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Cut;
                case DomKeyCode.Copy: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Copy;
                case DomKeyCode.Paste: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Paste;
                case DomKeyCode.Find: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Find;
                // The three volume members map directly. A caller that converts a volume key the
                // local enum does not declare cannot reach this switch at all, because it would
                // need an integer cast. Such a value hits the throw below.
                case DomKeyCode.VolumeMute: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeMute;
                case DomKeyCode.VolumeUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeUp;
                case DomKeyCode.VolumeDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeDown;
                // NumpadComma, the Intl-prefixed members, KanaMode, Convert, NonConvert and Lang1
                // through Lang5 map to identically named Rpc members. Convert here is the enum
                // member, not System.Convert, because the enum qualifier decides which one is
                // meant.
                case DomKeyCode.NumpadComma: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadComma;
                case DomKeyCode.IntlRo: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlRo;
                case DomKeyCode.KanaMode: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KanaMode;
                case DomKeyCode.IntlYen: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlYen;
                case DomKeyCode.Convert: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Convert;
                case DomKeyCode.NonConvert: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NonConvert;
                case DomKeyCode.Lang1: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang1;
                case DomKeyCode.Lang2: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang2;
                case DomKeyCode.Lang3: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang3;
                case DomKeyCode.Lang4: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang4;
                case DomKeyCode.Lang5: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang5;
                // Abort, Props and the longer numpad group, ending at NumpadClearEntry, map by
                // name. NumpadBackspace is a distinct member from Backspace, so each has its own
                // case and the two are never merged.
                case DomKeyCode.Abort: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Abort;
                case DomKeyCode.Props: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Props;
                case DomKeyCode.NumpadParenLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadParenLeft;
                case DomKeyCode.NumpadParenRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadParenRight;
                case DomKeyCode.NumpadBackspace: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadBackspace;
                case DomKeyCode.NumpadMemoryStore: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryStore;
                case DomKeyCode.NumpadMemoryRecall: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryRecall;
                case DomKeyCode.NumpadMemoryClear: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryClear;
                case DomKeyCode.NumpadMemoryAdd: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryAdd;
                case DomKeyCode.NumpadMemorySubtract: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemorySubtract;
                case DomKeyCode.NumpadSignChange: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadSignChange;
                case DomKeyCode.NumpadClear: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadClear;
                case DomKeyCode.NumpadClearEntry: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadClearEntry;
                // Left and right modifier members are separate cases, so ControlLeft and
                // ControlRight keep their side through the conversion. Merging them here would
                // lose which side was pressed, and nothing after this switch could recover it.
                case DomKeyCode.ControlLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ControlLeft;
                case DomKeyCode.ShiftLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShiftLeft;
                case DomKeyCode.AltLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.AltLeft;
                case DomKeyCode.MetaLeft: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MetaLeft;
                case DomKeyCode.ControlRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ControlRight;
                case DomKeyCode.ShiftRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShiftRight;
                case DomKeyCode.AltRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.AltRight;
                case DomKeyCode.MetaRight: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MetaRight;
                // Info, ClosedCaptionToggle and the Brightness-prefixed members map by name.
                // BrightnessMinimium is spelled this way in both enums; changing the spelling on
                // only one side would break compilation here, so both enums must change together.
                case DomKeyCode.Info: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Info;
                case DomKeyCode.ClosedCaptionToggle: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ClosedCaptionToggle;
                case DomKeyCode.BrightnessUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessUp;
                case DomKeyCode.BrightnessDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessDown;
                case DomKeyCode.BrightnessToggle: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessToggle;
                case DomKeyCode.BrightnessMinimium: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessMinimium;
                case DomKeyCode.BrightnessMaximum: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessMaximum;
                case DomKeyCode.BrightnessAuto: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessAuto;
                // The KbdIllum members and MediaLast, LaunchPhone, ProgramGuide, Exit and the
                // channel members map one-to-one by name. Their positions in this switch have no
                // effect on the result.
                case DomKeyCode.KbdIllumUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KbdIllumUp;
                case DomKeyCode.KbdIllumDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KbdIllumDown;
                case DomKeyCode.MediaLast: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaLast;
                case DomKeyCode.LaunchPhone: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchPhone;
                case DomKeyCode.ProgramGuide: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ProgramGuide;
                case DomKeyCode.Exit: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Exit;
                case DomKeyCode.ChannelUp: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ChannelUp;
                case DomKeyCode.ChannelDown: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ChannelDown;
                // The Media-prefixed members, Eject, SpeechInputToggle, BassBoost and MediaSelect
                // map by name. MediaPlay, MediaPause and MediaPlayPause are three distinct cases,
                // so a combined play/pause member stays distinct from the separate play and pause
                // members.
                case DomKeyCode.MediaPlay: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPlay;
                case DomKeyCode.MediaPause: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPause;
                case DomKeyCode.MediaRecord: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaRecord;
                case DomKeyCode.MediaFastForward: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaFastForward;
                case DomKeyCode.MediaRewind: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaRewind;
                case DomKeyCode.MediaTrackNext: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaTrackNext;
                case DomKeyCode.MediaTrackPrevious: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaTrackPrevious;
                case DomKeyCode.MediaStop: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaStop;
                case DomKeyCode.Eject: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Eject;
                case DomKeyCode.MediaPlayPause: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPlayPause;
                case DomKeyCode.SpeechInputToggle: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SpeechInputToggle;
                case DomKeyCode.BassBoost: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BassBoost;
                case DomKeyCode.MediaSelect: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaSelect;
                // The Launch-prefixed members, LogOff, LockScreen, SelectTask and SpellCheck map
                // by name. LaunchApp2 is listed before LaunchApp1; as elsewhere, order is
                // irrelevant because each case names its exact constant.
                case DomKeyCode.LaunchWordProcessor: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchWordProcessor;
                case DomKeyCode.LaunchSpreadsheet: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchSpreadsheet;
                case DomKeyCode.LaunchMail: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchMail;
                case DomKeyCode.LaunchContacts: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchContacts;
                case DomKeyCode.LaunchCalendar: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchCalendar;
                case DomKeyCode.LaunchApp2: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchApp2;
                case DomKeyCode.LaunchApp1: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchApp1;
                case DomKeyCode.LaunchInternetBrowser: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchInternetBrowser;
                case DomKeyCode.LogOff: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LogOff;
                case DomKeyCode.LockScreen: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LockScreen;
                case DomKeyCode.LaunchControlPanel: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchControlPanel;
                case DomKeyCode.SelectTask: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SelectTask;
                case DomKeyCode.LaunchDocuments: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchDocuments;
                case DomKeyCode.SpellCheck: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SpellCheck;
                case DomKeyCode.LaunchKeyboardLayout: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchKeyboardLayout;
                case DomKeyCode.LaunchScreenSaver: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchScreenSaver;
                case DomKeyCode.LaunchAssistant: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchAssistant;
                case DomKeyCode.LaunchAudioBrowser: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchAudioBrowser;
                // New, Close, Save and Print map by name. Print and PrintScreen are different
                // members with separate cases, so a match on one never returns the other.
                case DomKeyCode.New: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.New;
                case DomKeyCode.Close: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Close;
                case DomKeyCode.Save: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Save;
                case DomKeyCode.Print: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Print;
                // The Browser-prefixed members map one-to-one to the Rpc members of the same name.
                // Adding another such member to the local enum needs a matching case here, or
                // converting it throws.
                case DomKeyCode.BrowserSearch: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserSearch;
                case DomKeyCode.BrowserHome: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserHome;
                case DomKeyCode.BrowserBack: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserBack;
                case DomKeyCode.BrowserForward: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserForward;
                case DomKeyCode.BrowserStop: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserStop;
                case DomKeyCode.BrowserRefresh: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserRefresh;
                case DomKeyCode.BrowserFavorites: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserFavorites;
                // The zoom members, Redo, the Mail-prefixed members, KeyboardLayoutSelect and
                // ShowAllWindows end the list. ShowAllWindows is the last case, so a value that
                // matches nothing up to this point falls out of the switch to the throw.
                case DomKeyCode.ZoomIn: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomIn;
                case DomKeyCode.ZoomOut: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomOut;
                case DomKeyCode.ZoomToggle: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomToggle;
                case DomKeyCode.Redo: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Redo;
                case DomKeyCode.MailReply: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailReply;
                case DomKeyCode.MailForward: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailForward;
                case DomKeyCode.MailSend: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailSend;
                case DomKeyCode.KeyboardLayoutSelect: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KeyboardLayoutSelect;
                case DomKeyCode.ShowAllWindows: return DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShowAllWindows;
            }
            // Reached only when no case matched: a local member that has no case above, or an
            // integer cast to DomKeyCode that names no member. The concatenated text always reads
            // "Unable to convert global::DotNetBrowser.Dom.Events.DomKeyCode to
            // global::DotNetBrowser.Ui.Internal.Rpc.DomKeyCode. Value: " followed by the value's
            // ToString. For a cast such as (DomKeyCode)9999 that names no member, enum ToString
            // prints the number, so the message ends "Value: 9999".
            throw new System.InvalidOperationException("Unable to convert " +
                        "global::DotNetBrowser.Dom.Events." +
                        "DomKeyCode to " +
                        "global::DotNetBrowser.Ui.Internal.Rpc." +
                        "DomKeyCode. Value: " +
                        value);
        }
        
        /// <summary>
        /// Inverse of ToRpc: maps one Rpc key code to the local member with the same name. Both
        /// switches list the same member names, so for every member covered by both,
        /// ToPublic(ToRpc(x)) returns x. For example, UsA goes to Rpc UsA at the ToRpc case and
        /// comes back as local UsA here. A member added to the Rpc enum without a case here throws
        /// when received.
        /// </summary>
        internal static DomKeyCode ToPublic(this DotNetBrowser.Ui.Internal.Rpc.DomKeyCode value) {
            // Matching is again by enum constant, so no numeric cast happens between the two
            // types. A duplicate constant value among the Rpc members listed here would be a
            // compile error. Therefore every listed Rpc member has its own underlying value, just
            // as the local members do in the other switch.
            switch (value) {
                // Rpc None returns the local None, the reverse of the first case in ToRpc. None
                // has no fallback role: an unmatched value throws below and never becomes None.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.None: return DomKeyCode.None;
                // Members from Hyper through UsbErrorUndefined map back by name. Each case must
                // stay in step with its counterpart in ToRpc. If one side drops a member, the
                // round trip breaks for that member only, and it fails with an exception, not a
                // wrong key.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Hyper: return DomKeyCode.Hyper;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Super: return DomKeyCode.Super;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Fn: return DomKeyCode.Fn;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.FnLock: return DomKeyCode.FnLock;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Suspend: return DomKeyCode.Suspend;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Resume: return DomKeyCode.Resume;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Turbo: return DomKeyCode.Turbo;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PrivacyScreenToggle: return DomKeyCode.PrivacyScreenToggle;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Sleep: return DomKeyCode.Sleep;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.WakeUp: return DomKeyCode.WakeUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.DisplayToggleIntExt: return DomKeyCode.DisplayToggleIntExt;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbReserved: return DomKeyCode.UsbReserved;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbErrorRollOver: return DomKeyCode.UsbErrorRollOver;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbPostFail: return DomKeyCode.UsbPostFail;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsbErrorUndefined: return DomKeyCode.UsbErrorUndefined;
                // The Rpc letter members UsA through UsZ each return the local member of the same
                // name. As in ToRpc, there is no offset arithmetic, so differences in numbering
                // between the two enums cannot make one letter come back as another.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsA: return DomKeyCode.UsA;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsB: return DomKeyCode.UsB;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsC: return DomKeyCode.UsC;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsD: return DomKeyCode.UsD;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsE: return DomKeyCode.UsE;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsF: return DomKeyCode.UsF;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsG: return DomKeyCode.UsG;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsH: return DomKeyCode.UsH;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsI: return DomKeyCode.UsI;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsJ: return DomKeyCode.UsJ;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsK: return DomKeyCode.UsK;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsL: return DomKeyCode.UsL;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsM: return DomKeyCode.UsM;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsN: return DomKeyCode.UsN;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsO: return DomKeyCode.UsO;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsP: return DomKeyCode.UsP;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsQ: return DomKeyCode.UsQ;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsR: return DomKeyCode.UsR;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsS: return DomKeyCode.UsS;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsT: return DomKeyCode.UsT;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsU: return DomKeyCode.UsU;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsV: return DomKeyCode.UsV;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsW: return DomKeyCode.UsW;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsX: return DomKeyCode.UsX;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsY: return DomKeyCode.UsY;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.UsZ: return DomKeyCode.UsZ;
                // Rpc digits map back by name, with Digit0 again listed after Digit9. The position
                // has no effect; Rpc Digit0 always returns local Digit0.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit1: return DomKeyCode.Digit1;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit2: return DomKeyCode.Digit2;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit3: return DomKeyCode.Digit3;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit4: return DomKeyCode.Digit4;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit5: return DomKeyCode.Digit5;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit6: return DomKeyCode.Digit6;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit7: return DomKeyCode.Digit7;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit8: return DomKeyCode.Digit8;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit9: return DomKeyCode.Digit9;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Digit0: return DomKeyCode.Digit0;
                // Editing and punctuation members from Enter to Slash map back one-to-one. Because
                // both enums must spell these names identically for this file to compile, a rename
                // on either side surfaces here as a build error.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Enter: return DomKeyCode.Enter;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Escape: return DomKeyCode.Escape;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backspace: return DomKeyCode.Backspace;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Tab: return DomKeyCode.Tab;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Space: return DomKeyCode.Space;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Minus: return DomKeyCode.Minus;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Equal: return DomKeyCode.Equal;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BracketLeft: return DomKeyCode.BracketLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BracketRight: return DomKeyCode.BracketRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backslash: return DomKeyCode.Backslash;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Semicolon: return DomKeyCode.Semicolon;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Quote: return DomKeyCode.Quote;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Backquote: return DomKeyCode.Backquote;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Comma: return DomKeyCode.Comma;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Period: return DomKeyCode.Period;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Slash: return DomKeyCode.Slash;
                // CapsLock and F1–F12 reverse their ToRpc cases. Worked through: Rpc F12 matches
                // the F12 case and returns local F12; passing that to ToRpc returns Rpc F12 again.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.CapsLock: return DomKeyCode.CapsLock;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F1: return DomKeyCode.F1;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F2: return DomKeyCode.F2;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F3: return DomKeyCode.F3;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F4: return DomKeyCode.F4;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F5: return DomKeyCode.F5;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F6: return DomKeyCode.F6;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F7: return DomKeyCode.F7;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F8: return DomKeyCode.F8;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F9: return DomKeyCode.F9;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F10: return DomKeyCode.F10;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F11: return DomKeyCode.F11;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F12: return DomKeyCode.F12;
                // The members from PrintScreen through ArrowUp, including Del, map back by name
                // with no translation of their meaning.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PrintScreen: return DomKeyCode.PrintScreen;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ScrollLock: return DomKeyCode.ScrollLock;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Pause: return DomKeyCode.Pause;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Insert: return DomKeyCode.Insert;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Home: return DomKeyCode.Home;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PageUp: return DomKeyCode.PageUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Del: return DomKeyCode.Del;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.End: return DomKeyCode.End;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.PageDown: return DomKeyCode.PageDown;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowRight: return DomKeyCode.ArrowRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowLeft: return DomKeyCode.ArrowLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowDown: return DomKeyCode.ArrowDown;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ArrowUp: return DomKeyCode.ArrowUp;
                // NumLock and the Numpad-prefixed members return their local counterparts. Numpad0
                // follows Numpad9 here as well, matching the layout of the other switch so the two
                // lists can be compared side by side.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumLock: return DomKeyCode.NumLock;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadDivide: return DomKeyCode.NumpadDivide;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMultiply: return DomKeyCode.NumpadMultiply;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadSubtract: return DomKeyCode.NumpadSubtract;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadAdd: return DomKeyCode.NumpadAdd;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadEnter: return DomKeyCode.NumpadEnter;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad1: return DomKeyCode.Numpad1;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad2: return DomKeyCode.Numpad2;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad3: return DomKeyCode.Numpad3;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad4: return DomKeyCode.Numpad4;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad5: return DomKeyCode.Numpad5;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad6: return DomKeyCode.Numpad6;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad7: return DomKeyCode.Numpad7;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad8: return DomKeyCode.Numpad8;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad9: return DomKeyCode.Numpad9;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Numpad0: return DomKeyCode.Numpad0;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadDecimal: return DomKeyCode.NumpadDecimal;
                // IntlBackslash, ContextMenu, Power and NumpadEqual map back by name, as their
                // ToRpc counterparts do in the other direction.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlBackslash: return DomKeyCode.IntlBackslash;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ContextMenu: return DomKeyCode.ContextMenu;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Power: return DomKeyCode.Power;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadEqual: return DomKeyCode.NumpadEqual;
                // F13 through F24 are each listed separately. An Rpc function value outside F1–F24
                // that names no listed member cannot be inferred from this range; it falls through
                // to the exception.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F13: return DomKeyCode.F13;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F14: return DomKeyCode.F14;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F15: return DomKeyCode.F15;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F16: return DomKeyCode.F16;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F17: return DomKeyCode.F17;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F18: return DomKeyCode.F18;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F19: return DomKeyCode.F19;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F20: return DomKeyCode.F20;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F21: return DomKeyCode.F21;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F22: return DomKeyCode.F22;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F23: return DomKeyCode.F23;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.F24: return DomKeyCode.F24;
                // Command members from Open to Find return the local member of the same name.
                // Select and Find here are enum members, qualified by the Rpc enum type on the
                // case side and the local enum on the return side.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Open: return DomKeyCode.Open;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Help: return DomKeyCode.Help;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Select: return DomKeyCode.Select;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Again: return DomKeyCode.Again;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Undo: return DomKeyCode.Undo;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Cut: return DomKeyCode.Cut;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Copy: return DomKeyCode.Copy;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Paste: return DomKeyCode.Paste;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Find: return DomKeyCode.Find;
                // The volume members return the local member of the same name. These three lines
                // mirror the three volume cases in ToRpc.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeMute: return DomKeyCode.VolumeMute;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeUp: return DomKeyCode.VolumeUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.VolumeDown: return DomKeyCode.VolumeDown;
                // NumpadComma, the Intl members, KanaMode, Convert, NonConvert and Lang1–Lang5 map
                // back by name. Each must also appear in ToRpc, or the key could be received but
                // not sent back.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadComma: return DomKeyCode.NumpadComma;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlRo: return DomKeyCode.IntlRo;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KanaMode: return DomKeyCode.KanaMode;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.IntlYen: return DomKeyCode.IntlYen;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Convert: return DomKeyCode.Convert;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NonConvert: return DomKeyCode.NonConvert;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang1: return DomKeyCode.Lang1;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang2: return DomKeyCode.Lang2;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang3: return DomKeyCode.Lang3;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang4: return DomKeyCode.Lang4;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Lang5: return DomKeyCode.Lang5;
                // Abort, Props and the extended numpad members through NumpadClearEntry return
                // their local counterparts one-to-one. NumpadBackspace stays distinct from
                // Backspace in this direction too.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Abort: return DomKeyCode.Abort;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Props: return DomKeyCode.Props;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadParenLeft: return DomKeyCode.NumpadParenLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadParenRight: return DomKeyCode.NumpadParenRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadBackspace: return DomKeyCode.NumpadBackspace;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryStore: return DomKeyCode.NumpadMemoryStore;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryRecall: return DomKeyCode.NumpadMemoryRecall;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryClear: return DomKeyCode.NumpadMemoryClear;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemoryAdd: return DomKeyCode.NumpadMemoryAdd;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadMemorySubtract: return DomKeyCode.NumpadMemorySubtract;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadSignChange: return DomKeyCode.NumpadSignChange;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadClear: return DomKeyCode.NumpadClear;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.NumpadClearEntry: return DomKeyCode.NumpadClearEntry;
                // Left and right modifiers come back with their side intact, so a key that went
                // out as ShiftRight returns as ShiftRight, not as a generic or left-side value.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ControlLeft: return DomKeyCode.ControlLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShiftLeft: return DomKeyCode.ShiftLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.AltLeft: return DomKeyCode.AltLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MetaLeft: return DomKeyCode.MetaLeft;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ControlRight: return DomKeyCode.ControlRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShiftRight: return DomKeyCode.ShiftRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.AltRight: return DomKeyCode.AltRight;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MetaRight: return DomKeyCode.MetaRight;
                // Info, ClosedCaptionToggle and the Brightness members, including
                // BrightnessMinimium spelled as in the Rpc enum, map back by name.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Info: return DomKeyCode.Info;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ClosedCaptionToggle: return DomKeyCode.ClosedCaptionToggle;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessUp: return DomKeyCode.BrightnessUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessDown: return DomKeyCode.BrightnessDown;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessToggle: return DomKeyCode.BrightnessToggle;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessMinimium: return DomKeyCode.BrightnessMinimium;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessMaximum: return DomKeyCode.BrightnessMaximum;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrightnessAuto: return DomKeyCode.BrightnessAuto;
                // The KbdIllum members, MediaLast, LaunchPhone, ProgramGuide, Exit and the channel
                // members return the identically named local members.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KbdIllumUp: return DomKeyCode.KbdIllumUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KbdIllumDown: return DomKeyCode.KbdIllumDown;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaLast: return DomKeyCode.MediaLast;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchPhone: return DomKeyCode.LaunchPhone;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ProgramGuide: return DomKeyCode.ProgramGuide;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Exit: return DomKeyCode.Exit;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ChannelUp: return DomKeyCode.ChannelUp;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ChannelDown: return DomKeyCode.ChannelDown;
                // Media members, Eject, SpeechInputToggle, BassBoost and MediaSelect map back by
                // name. MediaPlayPause stays separate from MediaPlay and MediaPause here as well.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPlay: return DomKeyCode.MediaPlay;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPause: return DomKeyCode.MediaPause;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaRecord: return DomKeyCode.MediaRecord;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaFastForward: return DomKeyCode.MediaFastForward;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaRewind: return DomKeyCode.MediaRewind;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaTrackNext: return DomKeyCode.MediaTrackNext;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaTrackPrevious: return DomKeyCode.MediaTrackPrevious;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaStop: return DomKeyCode.MediaStop;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Eject: return DomKeyCode.Eject;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaPlayPause: return DomKeyCode.MediaPlayPause;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SpeechInputToggle: return DomKeyCode.SpeechInputToggle;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BassBoost: return DomKeyCode.BassBoost;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MediaSelect: return DomKeyCode.MediaSelect;
                // The Launch members, LogOff, LockScreen, SelectTask and SpellCheck return local
                // members of the same name. LaunchApp2 before LaunchApp1 mirrors ToRpc and has no
                // effect on the result.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchWordProcessor: return DomKeyCode.LaunchWordProcessor;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchSpreadsheet: return DomKeyCode.LaunchSpreadsheet;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchMail: return DomKeyCode.LaunchMail;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchContacts: return DomKeyCode.LaunchContacts;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchCalendar: return DomKeyCode.LaunchCalendar;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchApp2: return DomKeyCode.LaunchApp2;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchApp1: return DomKeyCode.LaunchApp1;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchInternetBrowser: return DomKeyCode.LaunchInternetBrowser;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LogOff: return DomKeyCode.LogOff;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LockScreen: return DomKeyCode.LockScreen;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchControlPanel: return DomKeyCode.LaunchControlPanel;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SelectTask: return DomKeyCode.SelectTask;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchDocuments: return DomKeyCode.LaunchDocuments;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.SpellCheck: return DomKeyCode.SpellCheck;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchKeyboardLayout: return DomKeyCode.LaunchKeyboardLayout;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchScreenSaver: return DomKeyCode.LaunchScreenSaver;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchAssistant: return DomKeyCode.LaunchAssistant;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.LaunchAudioBrowser: return DomKeyCode.LaunchAudioBrowser;
                // New, Close, Save, Print and the Browser-prefixed members that follow map back
                // one-to-one.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.New: return DomKeyCode.New;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Close: return DomKeyCode.Close;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Save: return DomKeyCode.Save;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Print: return DomKeyCode.Print;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserSearch: return DomKeyCode.BrowserSearch;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserHome: return DomKeyCode.BrowserHome;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserBack: return DomKeyCode.BrowserBack;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserForward: return DomKeyCode.BrowserForward;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserStop: return DomKeyCode.BrowserStop;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserRefresh: return DomKeyCode.BrowserRefresh;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.BrowserFavorites: return DomKeyCode.BrowserFavorites;
                // The zoom members, Redo, the Mail members, KeyboardLayoutSelect and
                // ShowAllWindows close the mapping. Any Rpc value that reaches past ShowAllWindows
                // without a match continues to the throw below.
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomIn: return DomKeyCode.ZoomIn;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomOut: return DomKeyCode.ZoomOut;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ZoomToggle: return DomKeyCode.ZoomToggle;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.Redo: return DomKeyCode.Redo;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailReply: return DomKeyCode.MailReply;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailForward: return DomKeyCode.MailForward;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.MailSend: return DomKeyCode.MailSend;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.KeyboardLayoutSelect: return DomKeyCode.KeyboardLayoutSelect;
                case DotNetBrowser.Ui.Internal.Rpc.DomKeyCode.ShowAllWindows: return DomKeyCode.ShowAllWindows;
            }
            // Reached when the Rpc value has no case: a member that exists only in the Rpc enum,
            // or an integer that names no Rpc member. The message names the source and target
            // enums in the opposite order from ToRpc's, so the direction that failed can be read
            // from the text. For an undefined numeric value, the text after "Value: " is that
            // number.
            throw new System.InvalidOperationException("Unable to convert " +
                        "global::DotNetBrowser.Ui.Internal.Rpc." +
                        "DomKeyCode to " +
                        "global::DotNetBrowser.Dom.Events." +
                        "DomKeyCode. Value: " +
                        value);
        }
    }
}
