// KBIM共通ライブラリ：CB（KBIM_COMMON_LIB.Common）は描画ファイルの全体で使う
global using CB = KBIM_COMMON_LIB.Common;

namespace KBIM_COMMON_LIB
{
    using System.Text;

    /// <summary>
    /// KBIM共通関数
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 文字列のバイト数（Shift_JIS、VB6のLenB(StrConv(..., vbFromUnicode))相当）
        /// </summary>
        /// <param name="str">対象文字列</param>
        /// <returns>バイト数（VB6のInteger）</returns>
        public static short LenB6(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return 0;
            }
            return (short)Encoding.GetEncoding("Shift_JIS").GetByteCount(str);
        }
    }

    /// <summary>
    /// KBIM共通の区分値
    /// </summary>
    public static class KBIM_COMMON_CLS
    {
        /// <summary>
        /// 階属性（CSVの階構成の階属性）
        /// </summary>
        public enum enumFlrKubun
        {
            Under = 1,      // 地下階
            Up = 2,         // 地上階
            Parapet = 3,    // 塔屋階
            Footstool = 4,  // 基礎階
            FlrConcat = 5,  // 屋上階（連結階）
        }

        /// <summary>
        /// 階の構造種別
        /// </summary>
        public enum enumFlrMidKubun
        {
            B = 1,
        }

        /// <summary>
        /// 通り芯区分
        /// </summary>
        public enum enumGridKubun
        {
            Position_X = 1,
            Position_Y = 2,
        }

        /// <summary>
        /// 下階配置モード（bUnderFlrModeの添字）
        /// </summary>
        public enum enumUnderFlrMode
        {
            Foot = 4,
        }

        /// <summary>
        /// 2線分の重なり判定で重なりとみなす交点数の下限（これを超えると重なり）
        /// </summary>
        public enum enumOverLap2LineFindCheck
        {
            AnotherPoint = 1,
        }
    }
}
