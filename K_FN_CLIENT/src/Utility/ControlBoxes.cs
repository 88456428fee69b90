/*
 * Bitwise flags; each nonzero member is a distinct power of two, so Maximize | Control equals 5.
 */
namespace K_FN_CLIENT.Utility {
    using System;

    [Flags]
    public enum ControlBoxes {
        None = 0,
        Maximize = 1,
        Minimize = 2,
        Control = 4
    }
}
