/*
 * Turns keyboard input into the grid's command enums. A WPF Key or a WinForms Keys value, each
 * paired with a WPF ModifierKeys state, is classified either as a cell-movement key (arrows, Home,
 * End, Ctrl+Home, Ctrl+End) or as a Ctrl+letter data-edit key. A last method turns a Ctrl or Alt
 * WinForms letter into the matching WPF Key. Each method is a static lookup that returns a None
 * member unless the key and modifier match a listed case. When Control or Alt is the modifier, the
 * WinForms overloads strip that flag from the Keys value by XOR before matching, because WinForms
 * key data carries modifier flags inside the same value.
 */
using SOLREMEX.Constant;
using System;
using System.Windows.Input;
using Forms = System.Windows.Forms;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Holds only static lookups and keeps no state of its own.
    /// </summary>
    public class KeyOperationUtility
    {
        /// <summary>
        /// セル移動キーの割当を取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        public static FnCommonConstant.MOVE_CELL_KEY_ASSIGN GetAssignMoveCellKey(Key value, ModifierKeys modifier)
        {
            // None is the fallback for any key or modifier combination not listed below.
            var rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.None;

            // ModifierKeys is a flags value compared here by equality, so Shift+Up or
            // Ctrl+Shift+Home matches neither branch and returns None.
            if (modifier == ModifierKeys.None)
            {
                // Unmodified keys: the four arrows, Home and End each map to a member of their
                // own.
                switch(value)
                {
                    case Key.Up:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UpArrow;
                        break;
                    case Key.Down:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DownArrow;
                        break;
                    case Key.Left:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LeftArrow;
                        break;
                    case Key.Right:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RightArrow;
                        break;
                    case Key.Home:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.Home;
                        break;
                    case Key.End:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.End;
                        break;
                }
            }
            else if (modifier == ModifierKeys.Control)
            {
                // With Control held, only Home and End are recognised; Ctrl plus an arrow returns
                // None.
                if (value == (Key.Home))
                {
                    rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ControlHome;
                }
                else if (value == (Key.End))
                {
                    rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ControlEnd;
                }
            }
            return rv;
        }

        /// <summary>
        /// データ編集キー（CTRL + 英字）の割当を取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        public static FnCommonConstant.DATA_EDIT_KEY_ASSIGN GetAssignDataEditKey(Key value, ModifierKeys modifier)
        {
            // Default result for keys and modifiers the switch below does not cover.
            var rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.None;

            // Only Control on its own qualifies; Ctrl+Shift+C compares unequal to Control and
            // yields None.
            if (modifier == ModifierKeys.Control)
            {
                // Only these fifteen letters are assigned. Ctrl with A, E, G, J, L, M, N, O, P, Q
                // or W returns None.
                switch(value)
                {
                    case Key.B:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlB;
                        break;
                    case Key.C:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlC;
                        break;
                    case Key.D:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlD;
                        break;
                    case Key.F:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlF;
                        break;
                    case Key.H:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlH;
                        break;
                    case Key.I:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlI;
                        break;
                    case Key.K:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlK;
                        break;
                    case Key.R:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlR;
                        break;
                    case Key.S:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlS;
                        break;
                    case Key.T:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlT;
                        break;
                    case Key.U:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlU;
                        break;
                    case Key.V:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlV;
                        break;
                    case Key.X:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlX;
                        break;
                    case Key.Y:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlY;
                        break;
                    case Key.Z:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlZ;
                        break;
                }
            }
            return rv;
        }

        /// <summary>
        /// データ編集キー（CTRL + 英字）の割当を取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        public static FnCommonConstant.DATA_EDIT_KEY_ASSIGN GetAssignDataEditKey(Forms.Keys value, ModifierKeys modifier)
        {
            // Same letter table as the WPF overload, but the incoming value is WinForms key data.
            var rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.None;

            if (modifier == ModifierKeys.Control)
            {
                // XOR clears the Control bit: Keys.Control|Keys.C is 0x20043, and XOR 0x20000
                // leaves 0x43, which is Keys.C and maps to CtrlC. If the value lacked the Control
                // bit, XOR would add it instead, and no case below would match.
                value = value ^ Forms.Keys.Control;
                // Any other modifier bit still in the value, such as Shift, also blocks a match
                // and gives None.
                switch (value)
                {
                    case Forms.Keys.B:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlB;
                        break;
                    case Forms.Keys.C:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlC;
                        break;
                    case Forms.Keys.D:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlD;
                        break;
                    case Forms.Keys.F:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlF;
                        break;
                    case Forms.Keys.H:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlH;
                        break;
                    case Forms.Keys.I:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlI;
                        break;
                    case Forms.Keys.K:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlK;
                        break;
                    case Forms.Keys.R:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlR;
                        break;
                    case Forms.Keys.S:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlS;
                        break;
                    case Forms.Keys.T:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlT;
                        break;
                    case Forms.Keys.U:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlU;
                        break;
                    case Forms.Keys.V:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlV;
                        break;
                    case Forms.Keys.X:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlX;
                        break;
                    case Forms.Keys.Y:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlY;
                        break;
                    case Forms.Keys.Z:
                        rv = FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CtrlZ;
                        break;
                }
            }
            return rv;
        }

        /// <summary>
        /// セル移動キーの割当を取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        public static FnCommonConstant.MOVE_CELL_KEY_ASSIGN GetAssignMoveCellKey(Forms.Keys value, ModifierKeys modifier)
        {
            var rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.None;

            // In this branch the value is matched as passed, so it must carry no modifier flags;
            // Keys.Up|Keys.Shift would not equal Keys.Up.
            if (modifier == ModifierKeys.None)
            {
                // Arrow, Home and End keys map to their same-named members; Page Up, Page Down and
                // Tab are not handled here.
                switch (value)
                {
                    case Forms.Keys.Up:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UpArrow;
                        break;
                    case Forms.Keys.Down:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DownArrow;
                        break;
                    case Forms.Keys.Left:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LeftArrow;
                        break;
                    case Forms.Keys.Right:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RightArrow;
                        break;
                    case Forms.Keys.Home:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.Home;
                        break;
                    case Forms.Keys.End:
                        rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.End;
                        break;
                }
            }
            else if (modifier == ModifierKeys.Control)
            {
                // Clears the Control bit so that Keys.Control|Keys.Home reduces to Keys.Home. A
                // value without that bit gains it instead and matches neither comparison.
                value = value ^ Forms.Keys.Control;
                if (value == (Forms.Keys.Home))
                {
                    rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ControlHome;
                }
                else if (value == (Forms.Keys.End))
                {
                    rv = FnCommonConstant.MOVE_CELL_KEY_ASSIGN.ControlEnd;
                }
            }
            // Returns None for every other combination, including Alt or Shift modifiers.
            return rv;
        }

        /// <summary>
        /// Keys return Key
        /// </summary>
        /// <param name="value"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        public static Key GetAssignDataEditKey2(Forms.Keys value, ModifierKeys modifier)
        {
            // Only Control alone or Alt alone is handled; any other modifier state skips the
            // switch and returns Key.None.
            if (modifier == ModifierKeys.Control || modifier == ModifierKeys.Alt)
            {
                if(modifier == ModifierKeys.Control){
                    // Removes the Control flag so the bare letter code remains; e.g.
                    // Keys.Control|Keys.V becomes Keys.V and returns Key.V.
                    value = value ^ Forms.Keys.Control;
                    System.Console.WriteLine(value);
                }else if(modifier == ModifierKeys.Alt){
                    // Alt is cleared the same way: Keys.Alt|Keys.F becomes Keys.F and returns
                    // Key.F.
                    value = value ^ Forms.Keys.Alt;
                }

                // Maps the 26 WinForms letter codes one-to-one onto WPF Key letters. Digits,
                // function keys and any value still holding another modifier bit fall to the
                // default.
                switch (value)
                {
                    case Forms.Keys.A:
                        return Key.A;
                    case Forms.Keys.B:
                        return Key.B;
                    case Forms.Keys.C:
                        return Key.C;
                    case Forms.Keys.D:
                        return Key.D;
                    case Forms.Keys.E:
                        return Key.E;
                    case Forms.Keys.F:
                        return Key.F;
                    case Forms.Keys.G:
                        return Key.G;
                    case Forms.Keys.H:
                        return Key.H;
                    case Forms.Keys.I:
                        return Key.I;
                    case Forms.Keys.J:
                        return Key.J;
                    case Forms.Keys.K:
                        return Key.K;
                    case Forms.Keys.L:
                        return Key.L;
                    case Forms.Keys.M:
                        return Key.M;
                    case Forms.Keys.N:
                        return Key.N;
                    case Forms.Keys.O:
                        return Key.O;
                    case Forms.Keys.P:
                        return Key.P;
                    case Forms.Keys.Q:
                        return Key.Q;
                    case Forms.Keys.R:
                        return Key.R;
                    case Forms.Keys.S:
                        return Key.S;
                    case Forms.Keys.T:
                        return Key.T;
                    case Forms.Keys.U:
                        return Key.U;
                    case Forms.Keys.V:
                        return Key.V;
                    case Forms.Keys.W:
                        return Key.W;
                    case Forms.Keys.X:
                        return Key.X;
                    case Forms.Keys.Y:
                        return Key.Y;
                    case Forms.Keys.Z:
                        return Key.Z;
                    default:
                        break;
                }
            }
            // Reached for unmatched keys or unsupported modifiers, so callers get Key.None rather
            // than an exception.
            return Key.None;
        }
    }
}
