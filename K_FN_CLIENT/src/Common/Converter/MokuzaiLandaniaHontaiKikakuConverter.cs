/*
 * Decides from nineteen bound values whether only the second group of product fields is filled.
 * Values 0 to 14 are checked in order, and the first one that is set makes the result false. If
 * none of them is set, the result is true only when at least one of values 15 to 18 is set. A
 * value counts as set when it is a non-empty string, a nullable number that holds a value, or, for
 * value 14 alone, a bool that is true.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// 木材品目情報のプロパティを検査して値をセットされているものがあるかを判定するコンバータ。
    /// </summary>
    public class MokuzaiLandaniaHontaiKikakuConverter : IMultiValueConverter
    {
        /// <summary>
        /// 本体規格情報の各入力項目のセット状況を調べる。
        /// values[0]～[14]のいずれかがセットされていればfalse、
        /// それ以外はvalues[15]～[18]のいずれかがセットされていればtrueを返す。
        /// </summary>
        /// <remarks>
        /// values[0] : 準拠規格番号                int?
        /// values[1] : 裄方向詳細                  string
        /// values[2] : 裄方向裄サイズ              int?
        /// values[3] : 裄方向幅サイズ              int?
        /// values[4] : 裄方向裄値                  string
        /// values[5] : 裄方向幅値                  string
        /// values[6] :                             int?
        /// values[7] :                             int?
        /// values[8] :                             string
        /// values[9] :                             string
        /// values[10]:                             decimal?
        /// values[11]:                             decimal?
        /// values[12]:                             decimal?
        /// values[13]: 重量                        int?
        /// values[14]: 重量単位                    bool?
        /// values[15]:                             int?
        /// values[16]:                             int?
        /// values[17]:                             string
        /// values[18]:                             string
        /// </remarks>
        /// <param name="values"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null array gives false; otherwise the indexes are read directly, so the binding
            // must supply at least nineteen values.
            if (values == null)
            {
                return false;
            }

            bool? bFlg;
            string strVal;

            //木材規格_骨格_準拠規格番号
            int? jhunkkkKj = values[0] as int?;
            // The as-casts treat a value of any other type, such as a long or an unset binding
            // value, as not set, while a number 0 counts as set.
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //木材規格_骨格_裄方向詳細
            strVal = values[1] as string;
            // Only null and empty strings count as not set; a string of spaces counts as set and
            // makes the result false.
            if (!string.IsNullOrEmpty(strVal))
            {
                return false;
            }
            //② 木材規格_骨格_裄方向裄サイズ
            jhunkkkKj = values[2] as int?;
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //③ 木材規格_骨格_裄方向幅サイズ
            jhunkkkKj = values[3] as int?;
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //④ 木材規格_骨格_裄方向裄値
            strVal = values[4] as string;
            if (!string.IsNullOrEmpty(strVal))
            {
                return false;
            }
            //⑤ 木材規格_骨格_裄方向幅値
            strVal = values[5] as string;
            if (!string.IsNullOrEmpty(strVal))
            {
                return false;
            }
            //⑥
            jhunkkkKj = values[6] as int?;
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //⑦
            jhunkkkKj = values[7] as int?;
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //⑧
            strVal = values[8] as string;
            if (!string.IsNullOrEmpty(strVal))
            {
                return false;
            }
            //⑨
            strVal = values[9] as string;
            if (!string.IsNullOrEmpty(strVal))
            {
                return false;
            }
            //⑩
            decimal? ksnkkkKd = values[10] as decimal?;
            // The decimal fields 10 to 12 are judged only on whether a value is present, so 0.0
            // also makes the result false.
            if (ksnkkkKd.HasValue)
            {
                return false;
            }
            //⑪
            ksnkkkKd = values[11] as decimal?;
            if (ksnkkkKd.HasValue)
            {
                return false;
            }
            //⑫
            ksnkkkKd = values[12] as decimal?;
            if (ksnkkkKd.HasValue)
            {
                return false;
            }

            // ---- 重量 ---- //
            //⑬ 木材規格_骨格_重量
            jhunkkkKj = values[13] as int?;
            if (jhunkkkKj.HasValue)
            {
                return false;
            }
            //⑭ 木材規格_骨格_重量単位
            bFlg = values[14] as bool?;
            // false and null both leave the weight unit as not set, so only true ends the check
            // here.
            if (bFlg.HasValue && bFlg.Value)//値があり、かつtrue（初期状態では全項目入力して無い可能性がある為）
            {
                return false;
            }

            //⑮～⑱
            jhunkkkKj = values[15] as int?;
            int? kaki = values[16] as int?;
            string renmei = values[17] as string;
            string hongou = values[18] as string;
            // Reaching this point means none of values 0 to 14 is set; if values 15 to 18 are also
            // all empty, the result is false.
            if (!jhunkkkKj.HasValue && !kaki.HasValue &&
                string.IsNullOrEmpty(renmei) &&
                string.IsNullOrEmpty(hongou))
            {
                return false;
            }


            // For example, with every earlier value null and only value 17 holding "A", the result
            // is true.
            return true;
        }

        /// <summary>
        /// Returns null, so no value flows back to the bound sources.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
