/*
 * Decides whether a block of up to 21 bound settings counts as empty. Entries are checked in index
 * order, and the first one that is set returns false. Text counts as set when it is non-empty, a
 * bool only when it is true, and an int or decimal when it is non-null. With a non-null parameter
 * the check stops after index 16 and returns true. Without a parameter, a true result also needs
 * at least one of indices 17 to 20 to be set.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    public class ShiageListFuzokuKikakuConverter : IMultiValueConverter
    {
        /// <summary>
        ///空かどうかのフラグを返却
        ///0: NN材容積
        ///1: 設計ランク
        ///2: 割付サイズ調整
        ///3: ＴＨタイプ
        ///4: ＴＨ製造会社
        ///5: 割付サイズ調整
        ///6: 納まり考慮
        ///7: 吸気材
        ///8: ＯＤ設計
        ///9: 荷重計算
        ///10: 割付指標
        ///11: 詳細計算書
        ///12: 火打計算
        ///13: 筋交接続部
        ///14: 構面床根太計算(面材)
        ///15: パネルソロバン勾配
        ///16: 心心心出し値
        ///17: 心心天野望
        ///18: 心心数量
        ///19: 斜補強
        ///20: 梁機比
        ///</summary>
        /// <param name="values">判定対象の値</param>
        /// <param name="targetType">未使用</param>
        /// <param name="parameter">比較用params</param>
        /// <param name="culture">未使用</param>
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null array gives false, the same result as a set entry. Otherwise entries are read
            // directly by index, so at least 17 values are needed, or 21 when the parameter is
            // null.
            if (values == null)
            {
                return false;
            }

            // [インデックス]:0 納材容積
            string nnzaiyoseki = values[0] as string;
            // Each entry is read with "as", so a value of another type, such as a boxed long where
            // an int? is expected, reads as null and counts as unset.
            if (!string.IsNullOrEmpty(nnzaiyoseki))
            {
                return false;
            }
            // [インデックス]:1 設計ランク
            bool? sekkeiRNK = values[1] as bool?;
            // A false bool counts as unset, just like null; only true stops the check.
            if (sekkeiRNK != null && (bool)sekkeiRNK)
            {
                return false;
            }
            // [インデックス]:2 割付サイズ調整
            bool? waritukeSizeChoseiForcus = values[2] as bool?;
            if (waritukeSizeChoseiForcus != null  && (bool)waritukeSizeChoseiForcus)
            {
                return false;
            }
            // [インデックス]:3 ＴＨタイプ
            int? kometsugachoseiTypeComboItemString = values[3] as int?;
            // Int entries count as set for any non-null value, zero included.
            if (kometsugachoseiTypeComboItemString != null)
            {
                return false;
            }
            // [インデックス]:4 ＴＨ製造会社
            string thSeizoKaisha = values[4] as string;
            if (!string.IsNullOrEmpty(thSeizoKaisha))
            {
                return false;
            }
            // [インデックス]:5 割付サイズ調整
            int? waritukesizeChoseiComboItemString = values[5] as int?;
            if (waritukesizeChoseiComboItemString != null)
            {
                return false;
            }
            // [インデックス]:6 納まり考慮フラグ
            int? nonmariKoryo = values[6] as int?;
            if (nonmariKoryo != null)
            {
                return false;
            }
            // [インデックス]:7 吸気材
            string kyukizaiComboBox = values[7] as string;
            if (!string.IsNullOrEmpty(kyukizaiComboBox))
            {
                return false;
            }
            // [インデックス]:8 OD設計
            string odSekkei = values[8] as string;
            if (!string.IsNullOrEmpty(odSekkei))
            {
                return false;
            }
            // [インデックス]:9 荷重計算
            int? kajyukeisanNashi = values[9] as int?;
            if (kajyukeisanNashi != null)
            {
                return false;
            }
            // [インデックス]:10 割付指標
            int? waritukeShihyoNashi = values[10] as int?;
            if (waritukeShihyoNashi != null)
            {
                return false;
            }
            // [インデックス]:11 詳細計算書
            string shosaiKeisansoNashi = values[11] as string;
            // Unlike the other text entries, whitespace-only text counts as unset here.
            if (!string.IsNullOrWhiteSpace(shosaiKeisansoNashi))
            {
                return false;
            }
            // [インデックス]:12 火打計算
            decimal? hiuchiKeisan = values[12] as decimal?;
            // Decimal entries likewise count as set for any non-null value, zero included.
            if (hiuchiKeisan != null)
            {
                return false;
            }
            // [インデックス]:13 筋交接続部
            int? kinkoSetsuzokuNashi = values[13] as int?;
            if (kinkoSetsuzokuNashi != null)
            {
                return false;
            }
            // [インデックス]:14 構面床根太計算(面材)
            string kokomenYukonDukaNashi = values[14] as string;
            if (!string.IsNullOrEmpty(kokomenYukonDukaNashi))
            {
                return false;
            }
            // [インデックス]:15 パネルソロバン勾配
            bool? panelsorobanKeisanTohenNashi = values[15] as bool?;
            if (panelsorobanKeisanTohenNashi != null && (bool)panelsorobanKeisanTohenNashi)
            {
                return false;
            }
            // [インデックス]:16 心心心芯出し
            decimal? shinshinArigoriNashi = values[16] as decimal?;
            if (shinshinArigoriNashi != null)
            {
                return false;
            }
            // Only whether a parameter is given matters, not its value; callers that pass one skip
            // indices 17 to 20.
            if (parameter != null) {
                return true;
            }
            // [インデックス]:17 心心天野望
            int? shinshinAmanobouNashi = values[17] as int?;
            // [インデックス]:18 心心数量
            int? shinshinArigoriNppNashi = values[18] as int?;
            // [インデックス]:19 筋交所補強
            string suzikaishozokuNashi = values[19] as string;
            // [インデックス]:20 梁機比
            string hariKebaNashi = values[20] as string;
            // Here the sense flips. With indices 0 to 16 unset, all four of 17 to 20 being unset
            // gives false, while values[17] = 3 with the rest null gives true.
            if (shinshinAmanobouNashi == null && shinshinArigoriNppNashi == null
                && string.IsNullOrEmpty(suzikaishozokuNashi) && string.IsNullOrEmpty(hariKebaNashi))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Values are never written back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
