/*
 * Converts colours stored as packed integers (red in the lowest byte, then green, blue and alpha)
 * to and from WPF colours, and copies colours between the WPF and System.Drawing types; the
 * methods are static and share no state.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Xml.Serialization;
using System.Drawing;

namespace K_FN_CLIENT.Utility {
    public static class ColorUtility {
        public static System.Windows.Media.Color Int32ToColor(int value) {
            // The unsigned cast lets negative inputs unpack cleanly, as happens whenever alpha is
            // 128 or more.
            UInt32 tmp = (UInt32)value;
            byte R = (byte)((tmp & 0x000000FF) >> 0);
            byte G = (byte)((tmp & 0x0000FF00) >> 8);
            byte B = (byte)((tmp & 0x00FF0000) >> 16);
            byte A = (byte)((tmp & 0xFF000000) >> 24);
            return System.Windows.Media.Color.FromArgb(A, R, G, B);
        }

        /// <summary>
        /// The top byte is ignored and alpha is always 255, so 0x0000FF gives opaque red.
        /// </summary>
        public static System.Windows.Media.Color Int24ToColor(int value) {
            UInt32 tmp = (UInt32)value;
            byte R = (byte)((tmp & 0x000000FF) >> 0);
            byte G = (byte)((tmp & 0x0000FF00) >> 8);
            byte B = (byte)((tmp & 0x00FF0000) >> 16);
            return System.Windows.Media.Color.FromRgb(R, G, B);
        }
        public static int ColorToInt32(System.Windows.Media.Color value) {
            // With alpha 255 the result is negative, which Int32ToColor reads back correctly.
            return (int)value.A << 24 | (int)value.B << 16 | (int)value.G << 8 | (int)value.R;
        }

        public static int ColorToInt24(this System.Windows.Media.Color value) {
            return (int)value.B << 16 | (int)value.G << 8 | (int)value.R;
        }


        public static System.Drawing.Color ToDrawingColor(this System.Windows.Media.Color color) {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        /// <summary>
        /// This overload returns a WPF colour, copying all four channels.
        /// </summary>
        public static System.Windows.Media.Color ToDrawingColor(System.Drawing.Color color) {
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
