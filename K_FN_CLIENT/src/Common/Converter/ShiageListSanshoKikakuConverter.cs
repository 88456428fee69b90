/*
 * Decides a yes-or-no flag from seventeen bound entries, checked in order in two groups. Any set
 * entry among indices 0 to 13 returns false at once. Otherwise the first set entry among indices
 * 14 to 16 returns true, and if none of them is set the result is false. Text counts as set when
 * it is non-empty, a bool only when it is true, and a number when it is non-null.
 */
using System;
using System.Windows.Data;

namespace K_FN_CLIENT.Common.Converter
{
    public class ShiageListSanshoKikakuConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // A null array gives false; otherwise at least 17 entries are read directly by index.
            if (values == null)
            {
                return false;
            }

            // 0 : 削除
            bool? sakujoHideLinkInvisible = values[0] as bool?;
            // A false or null bool counts as unset, so only true blocks the result.
            if (sakujoHideLinkInvisible != null && (bool)sakujoHideLinkInvisible)
            {             
                return false;
            }

            // [インデックス]:1 品番
            string sanshoType = values[1] as string;
            // Entries are read with "as", so a value of another type reads as null and counts as
            // unset.
            if (!string.IsNullOrEmpty(sanshoType))
            {
                return false;
            }
            // [インデックス]:2 納材容積
            bool? nnzyokyoSetueiForcus = values[2] as bool?;
            if (nnzyokyoSetueiForcus != null && (bool)nnzyokyoSetueiForcus)
            {
                return false;
            }
            // [インデックス]:3 樹種設計
            bool? jyushusekkei = values[3] as bool?;
            if (jyushusekkei != null && (bool)jyushusekkei)
            {
                return false;
            }
            // [インデックス]:4 米栂調整
            bool? kometsugachoseiForcus = values[4] as bool?;
            if (kometsugachoseiForcus != null && (bool)kometsugachoseiForcus)
            {
                return false;
            }
            // [インデックス]:5 防腐設計
            string boufusekkeiComboItemString = values[5] as string;
            if (!string.IsNullOrEmpty(boufusekkeiComboItemString))
            {
                return false;
            }
            // [インデックス]:6 防腐設計無し
            int? boufusekkeiNasi = values[6] as int?;
            if (boufusekkeiNasi != null)
            {
                return false;
            }
            // [インデックス]:7 集成品設計
            string shuseihinsekkeiComboItemString = values[7] as string;
            if (!string.IsNullOrEmpty(shuseihinsekkeiComboItemString))
            {
                return false;
            }
            // [インデックス]:8 構造耐力設計（筋交）
            string kouzoTairyokukKinkou = values[8] as string;
            if (!string.IsNullOrEmpty(kouzoTairyokukKinkou))
            {
                return false;
            }
            // [インデックス]:9 構造耐力設計（筋交接合部）
            int? kouzoTairyokuKinkouSetugou = values[9] as int?;
            if (kouzoTairyokuKinkouSetugou != null)
            {
                return false;
            }
            // [インデックス]:10 構造耐力設計（構造用面材設計）
            int? kouzoTairyoKomen = values[10] as int?;
            if (kouzoTairyoKomen != null)
            {
                return false;
            }
            // [インデックス]:11 見え隠れ部の仕様
            string mieKakureBu = values[11] as string;
            if (!string.IsNullOrEmpty(mieKakureBu))
            {
                return false;
            }
            // [インデックス]:12 ほぞ込み厚
            decimal? hozomiAtu = values[12] as decimal?;
            // A decimal of zero still counts as set.
            if (hozomiAtu != null)
            {
                return false;
            }
            // [インデックス]:13 桁行通りMax
            int? keturagyouToruriMax = values[13] as int?;
            if (keturagyouToruriMax != null)
            {
                return false;
            }
            // [インデックス]:14 ルールファイル名
            int? ruleNameHenko = values[14] as int?;
            // From here a set entry returns true. Because indices 0 to 13 were checked first, any
            // of them being set still wins with false.
            if (ruleNameHenko != null)
            {
                return true;
            }
            // [インデックス]:15 秘匿材区分
            string hitokuZairyo = values[15] as string;
            if (!string.IsNullOrEmpty(hitokuZairyo))
            {
                return true;
            }
            // [インデックス]:16 名称
            string shachiKiho = values[16] as string;
            // For example, indices 0 to 15 all null and values[16] = "A" gives true.
            if (!string.IsNullOrEmpty(shachiKiho))
            {
                return true;
            }

            // Reached when every entry is unset, so an entirely empty block gives false.
            return false;
        }

        /// <summary>
        /// Values are never written back.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }
}
