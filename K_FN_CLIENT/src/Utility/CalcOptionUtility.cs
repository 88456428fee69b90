/*
 * Reads settings from a list of calculation option rows, each picked by an OPT_KBN and OPT_CD
 * pair. It turns their text values into flags, integers, offsets, a mark character, alignments and
 * code-range tables. Every lookup takes the first row that matches the pair and parses OPT_VALUE_1
 * (and OPT_VALUE_2 for ranges) with int.TryParse. When the row is missing or the text is not an
 * integer, it falls back to a fixed default. The two range builders fill a dictionary keyed by
 * every BUI_SHUKEI_BUNRUI value, and QueryBuiShukeiBunrui then searches that dictionary to
 * classify a code; no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Properties;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;


namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 計算オプションのための関数クラス
    /// </summary>
    public class CalcOptionUtility
    {
        #region "真偽値"
        /// <summary>真偽値を取得する</summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <param name="kubun">区分</param>
        /// <param name="code">コード</param>
        /// <returns></returns>
        public static bool GetBoolean(IEnumerable<UdtMstCalcOptionInf> option, int kubun, int code)
        {
            // Only the first row with this kubun/code pair counts, so later duplicates are
            // ignored; an empty sequence or no match gives null here.
            var val = option.Where(i => i.OPT_KBN == kubun && i.OPT_CD == code).FirstOrDefault();


            int num;
            if (val != null)
            {
                // Any integer other than zero means true, so "1" or "-5" give true and "0" gives
                // false. Text that does not parse, such as "yes" or an empty value, falls through
                // to false like a missing row.
                if (int.TryParse(val.OPT_VALUE_1, out num))
                {
                    if (num != 0)
                        return true;
                    else
                        return false;
                }
            }
            return false;
        }
        #endregion

        #region "整数"
        /// <summary>
        /// 整数を取得する(取得失敗もしくは上限を超えた場合は既定値を返却)
        /// </summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <param name="kubun">区分</param>
        /// <param name="code">コード</param>
        /// <param name="atFail">整数取得失敗もしくは上限で返却する既定値</param>
        /// <param name="takes">上限知</param>
        /// <returns></returns>
        public static int GetInteger(IEnumerable<UdtMstCalcOptionInf> option, int kubun, int code,
            int atFail, params int[] takes)
        {
            int val;
            // As in GetBoolean, only the first matching row is read, and its OPT_VALUE_1 must
            // parse as an integer before the allowed-value check runs.
            var src = option.Where(i => i.OPT_KBN == kubun && i.OPT_CD == code).FirstOrDefault();
            if (src != null && int.TryParse(src.OPT_VALUE_1, out val))
            {
                // With no allowed values listed, any parsed integer is returned as is, including
                // negatives and zero.
                if (takes.Length <= 0)
                {
                    return val;
                }
                else
                {
                    // Otherwise the value must be one of the listed ones: GetInteger(option, 26,
                    // 4, 1, 1, 2) returns 2 for a stored "2" but the default 1 for a stored "3".
                    if (takes.Any(x => x == val))
                        return val;
                    else
                        return atFail;
                }
            }
            // A missing row or unparsable text returns atFail without checking it against takes,
            // so the default need not be one of the allowed values.
            return atFail;
        }
        #endregion

        #region "上記入力角寸(階段用)"
        /// <summary>
        /// 上下寸を取得する(階段用) 
        /// </summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <param name="jodan">上記入力角寸</param> 
        /// <param name="gedan">下記入力角寸</param>
        [Obsolete("使用不可")]
        public static void GetJogedanLength(IEnumerable<UdtMstCalcOptionInf> option, ref int jodan, ref int gedan, bool kikaku = false)
        {
            // Option 26/3 chooses the offsets; the same row drives both GetJogedanLength overloads
            // and GetGedanLength.
            var src = option.Where(i => i.OPT_KBN == 26 && i.OPT_CD == 3).FirstOrDefault();
            int x;
            if (src != null)
            {
                if (int.TryParse(src.OPT_VALUE_1, out x))
                {
                    // Values 1 and 2 set fixed pairs, and 3 only takes effect when kikaku is true
                    // (32 above, 28 below). Value 3 with kikaku false, any other value, a missing
                    // row or unparsable text all end in the 32/32 default below.
                    switch (x)
                    {
                        case 1:
                            jodan = 32;
                            gedan = 32;
                            return;
                        case 2:
                            jodan = 32;
                            gedan = 0;
                            return;
                        case 3:
                            if (kikaku)
                            {
                                jodan = 32;
                                gedan = 28;
                                return;
                            }
                            break;
                    }
                }
            }
            jodan = 32;
            gedan = 32;
        }

        /// <summary>
        /// 上下寸を取得する(階段用) 
        /// </summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <param name="shiageJodan">上記入力角寸(仕上)</param> 
        /// <param name="shiageGedan">下記入力角寸(仕上)</param>
        /// <param name="kikakuJodan">上記入力角寸(規格)</param>
        /// <param name="kikakuGedan">下記入力角寸(規格)</param>
        public static void GetJogedanLength(IEnumerable<UdtMstCalcOptionInf> option, ref int shiageJodan, ref int shiageGedan, ref int kikakuJodan, ref int kikakuGedan)
        {
            // Reads the same 26/3 option but fills the shiage and kikaku offsets separately, so
            // value 3 can give them different sizes.
            var src = option.Where(i => i.OPT_KBN == 26 && i.OPT_CD == 3).FirstOrDefault();
            int x;
            if (src != null)
            {
                if (int.TryParse(src.OPT_VALUE_1, out x))
                {
                    switch (x)
                    {
                        //上記入力角寸+32、下記入力角寸+32
                        case 1:
                            shiageJodan = 32;
                            kikakuJodan = 32;
                            shiageGedan = 32;
                            kikakuGedan = 32;
                            return;
                        //上記入力角寸+32、下記入力角寸+0
                        case 2:
                            shiageJodan = 32;
                            kikakuJodan = 32;
                            shiageGedan = 0;
                            kikakuGedan = 0;
                            return;
                        //仕上は上下+32、規格は上下+30
                        case 3:
                            shiageJodan = 32;
                            kikakuJodan = 30;
                            shiageGedan = 32;
                            kikakuGedan = 30;
                            return;
                    }
                }
            }
            // Any value outside 1 to 3, a missing row or unparsable text gives 32 for all four
            // outputs, the same result as value 1.
            shiageJodan = 32;
            kikakuJodan = 32;
            shiageGedan = 32;
            kikakuGedan = 32;
        }
        #endregion

        #region "下記入力角寸(階段用)"
        /// <summary>
        /// 下記入力角寸を取得する(階段用)
        /// </summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <param name="shiage">下記入力角寸(仕上)</param>
        /// <param name="kikaku">下記入力角寸(規格)</param>
        [Obsolete("使用不可")]
        public static void GetGedanLength(IEnumerable<UdtMstCalcOptionInf> option, ref int shiage, ref int kikaku)
        {
            // Lower-only form of the 26/3 lookup: value 2 sets 0 for both, value 3 sets 28 for
            // kikaku and 32 for shiage, and every other case gives 32 for both.
            var src = option.Where(i => i.OPT_KBN == 26 && i.OPT_CD == 3).FirstOrDefault();
            int x;
            if (src != null)
            {
                if (int.TryParse(src.OPT_VALUE_1, out x))
                {
                    switch (x)
                    {
                        case 1:
                            shiage = 32;
                            kikaku = 32;
                            return;
                        case 2:
                            shiage = 0;
                            kikaku = 0;
                            return;
                        case 3:
                            shiage = 32;
                            kikaku = 28;
                            return;
                    }
                }
            }
            shiage = 32;
            kikaku = 32;
        }
        #endregion

        #region "上材料マーク"
        /// <summary>
        /// 上材料マークを取得する
        /// </summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <returns></returns>
        public static string GetJozanMark(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 25/8 selects the mark: 0 and any unknown, missing or unparsable value give
            // the multiplication sign, 1 gives a full-width asterisk and 2 an ASCII asterisk.
            var src = option.Where(i => i.OPT_KBN == 25 && i.OPT_CD == 8).FirstOrDefault();
            int x;
            if (src != null)
            {
                if (int.TryParse(src.OPT_VALUE_1, out x))
                {
                    switch (x)
                    {
                            case 0:
                            return "×";
                            case 1:
                            return "＊";
                            case 2:
                            return "*";
                    }
                }
            }
            return "×";
        }
        #endregion

        #region "物別集計コード区分"
        /// <summary>物別集計コード区分情報取得</summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <returns>物別集計コード区分</returns>
        public static Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> GetBuiShukeiCodeConditonList(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Every enum value gets a fresh range object first, so callers can index the result by
            // any BUI_SHUKEI_BUNRUI, including その他, without a key check.
            Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditons = new Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange>();
            foreach (FnCommonConstant.BUI_SHUKEI_BUNRUI buiShukeiKbn in Enum.GetValues(typeof(FnCommonConstant.BUI_SHUKEI_BUNRUI)))
            {
                buiShukeiConditons.Add(buiShukeiKbn, new DObjBuiShukeiCodeRange());
            }
            DObjBuiShukeiCodeRange tmp = null;

            // Rows 22/51 to 22/60 come in pairs per category: the odd code holds range 1 and the
            // even code range 2, each with its start in OPT_VALUE_1 and its end in OPT_VALUE_2.
            var src = option.Where(i => i.OPT_KBN == 22 && i.OPT_CD >= 51 && i.OPT_CD <= 60);
            foreach (var val in src)
            {
                // Reset per row so a row never writes into the category picked for the previous
                // row.
                tmp = null;
                switch (val.OPT_CD)
                {
                    case 51:
                    case 52:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.横手];
                        break;
                    case 53:
                    case 54:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.先付];
                        break;
                    case 55:
                    case 56:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.登躓];
                        break;
                    case 57:
                    case 58:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.手摺子];
                        break;
                    case 59:
                    case 60:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.笠木];
                        break;
                }
                if (tmp != null)
                {
                    int x;
                    switch (val.OPT_CD)
                    {
                        case 51:
                        case 53:
                        case 55:
                        case 57:
                        case 59:
                            // Start and end are parsed separately, so a row with only one parsable
                            // value updates only that bound. For example, "100" and "" set
                            // Code1Start to 100 and leave Code1End unchanged. If two rows share a
                            // code, the later one wins for each bound it parses.
                            if (int.TryParse(val.OPT_VALUE_1, out x))
                            {
                                tmp.Code1Start = x;
                            }
                            if (int.TryParse(val.OPT_VALUE_2, out x))
                            {
                                tmp.Code1End = x;
                            }
                            break;
                        case 52:
                        case 54:
                        case 56:
                        case 58:
                        case 60:
                            if (int.TryParse(val.OPT_VALUE_1, out x))
                            {
                                tmp.Code2Start = x;
                            }
                            if (int.TryParse(val.OPT_VALUE_2, out x))
                            {
                                tmp.Code2End = x;
                            }
                            break;
                    }
                }
            }
            // Code3 bounds are not set by this method, so only ranges 1 and 2 can match for tables
            // built here.
            return buiShukeiConditons;
        }


        /// <summary>物別集計コード区分の集計項目のコードを取得</summary>
        /// <param name="buiShukeiConditions">物別集計コード区分情報を取得する。</param>
        /// <param name="buiCode">確認したい集計項目コード</param>
        /// <returns>指定した集計項目コードが含まれる物別集計コード区分情報を返却する。一致する条件が見つからなかった場合はその他を返却する。</returns>
        public static FnCommonConstant.BUI_SHUKEI_BUNRUI QueryBuiShukeiBunrui(Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditions, int? buiCode)
        {
            // A null code cannot fall in any range, so it goes straight to その他.
            if (buiCode != default(int?))
            {
                // The first category in dictionary enumeration order whose range contains the code
                // wins. その他 itself is skipped because it is the fallback result.
                foreach (KeyValuePair<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> condition in buiShukeiConditions)
                {
                    if (FnCommonConstant.BUI_SHUKEI_BUNRUI.その他 != condition.Key)
                    {
                        // A range counts only when both bounds are set, and both ends are
                        // inclusive: with Code1Start 100 and Code1End 199, codes 100 and 199 match
                        // but 200 does not. Ranges 1, 2 and 3 are tried in that order.
                        if (condition.Value.Code1Start != default(int?) && condition.Value.Code1End != default(int?)
                            && (condition.Value.Code1Start <= buiCode && buiCode <= condition.Value.Code1End.Value))
                        {
                            return condition.Key;
                        }
                        if (condition.Value.Code2Start != default(int?) && condition.Value.Code2End != default(int?)
                            && (condition.Value.Code2Start <= buiCode && buiCode <= condition.Value.Code2End.Value))
                        {
                            return condition.Key;
                        }
                        if (condition.Value.Code3Start != default(int?) && condition.Value.Code3End != default(int?)
                            && (condition.Value.Code3Start <= buiCode && buiCode <= condition.Value.Code3End.Value))
                        {
                            return condition.Key;
                        }
                    }
                }
            }
            // Also reached when no range of any category contains the code.
            return FnCommonConstant.BUI_SHUKEI_BUNRUI.その他;
        }
        #endregion

        #region "仕上リスト出力項目"
        /// <summary>仕上リストブCD集計条件情報取得</summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <returns>仕上リストブCD集計条件情報</returns>
        public static Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> GetShiageListBuiCodeConditonList(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Same empty-table setup as GetBuiShukeiCodeConditonList, so every category key is
            // present even without option rows.
            Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiShukeiConditons = new Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange>();
            foreach (FnCommonConstant.BUI_SHUKEI_BUNRUI buiShukeiKbn in Enum.GetValues(typeof(FnCommonConstant.BUI_SHUKEI_BUNRUI)))
            {
                buiShukeiConditons.Add(buiShukeiKbn, new DObjBuiShukeiCodeRange());
            }
            DObjBuiShukeiCodeRange tmp = null;

            // Rows 22/4 to 22/18 come in triples per category, giving ranges 1, 2 and 3. Codes 13
            // to 15 fill 笠木 and 16 to 18 fill 手摺子, the reverse of their order in the enum branches
            // above.
            var src = option.Where(i => i.OPT_KBN == 22 && i.OPT_CD >= 4 && i.OPT_CD <= 18);
            foreach (var val in src)
            {
                tmp = null;
                switch (val.OPT_CD)
                {
                    case 4:
                    case 5:
                    case 6:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.横手];
                        break;
                    case 7:
                    case 8:
                    case 9:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.先付];
                        break;
                    case 10:
                    case 11:
                    case 12:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.登躓];
                        break;
                    case 16:
                    case 17:
                    case 18:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.手摺子];
                        break;
                    case 13:
                    case 14:
                    case 15:
                        tmp = buiShukeiConditons[FnCommonConstant.BUI_SHUKEI_BUNRUI.笠木];
                        break;
                }
                if (tmp != null)
                {
                    int x;
                    // Within each triple, the first code sets Code1, the second Code2 and the
                    // third Code3. Each takes its start from OPT_VALUE_1 and its end from
                    // OPT_VALUE_2, with the same partial-update and later-row-wins behaviour as
                    // GetBuiShukeiCodeConditonList.
                    switch (val.OPT_CD)
                    {
                        case 4:
                        case 7:
                        case 10:
                        case 13:
                        case 16:
                            if (int.TryParse(val.OPT_VALUE_1, out x))
                            {
                                tmp.Code1Start = x;
                            }
                            if (int.TryParse(val.OPT_VALUE_2, out x))
                            {
                                tmp.Code1End = x;
                            }
                            break;
                        case 5:
                        case 8:
                        case 11:
                        case 14:
                        case 17:
                            if (int.TryParse(val.OPT_VALUE_1, out x))
                            {
                                tmp.Code2Start = x;
                            }
                            if (int.TryParse(val.OPT_VALUE_2, out x))
                            {
                                tmp.Code2End = x;
                            }
                            break;
                        case 6:
                        case 9:
                        case 12:
                        case 15:
                        case 18:
                            if (int.TryParse(val.OPT_VALUE_1, out x))
                            {
                                tmp.Code3Start = x;
                            }
                            if (int.TryParse(val.OPT_VALUE_2, out x))
                            {
                                tmp.Code3End = x;
                            }
                            break;
                    }
                }
            }
            return buiShukeiConditons;
        }
        #endregion

        /// <summary>仕上げコード表示方向の一覧順の序列を取得する。</summary>
        /// <param name="option">計算オプション情報一覧</param>
        /// <returns>順序を返却する。</returns>
        public static int GetShiageCodeNarabijun(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 26/4 allows only 1 or 2; anything else, a missing row or unparsable text
            // gives 1.
            return CalcOptionUtility.GetInteger(option, 26, 4, 1, 1, 2);
        }

        /// <summary>仕上げコード表示方向の文字配置を取得する。</summary>
        /// <param name="shiageCodeNarabijun">仕上げコード表示の一覧順の序列</param>
        /// <returns></returns>
        public static HorizontalAlignment GetShiageCodeHorizontalAlignment(int shiageCodeNarabijun)
        {
            // Order 1 right-aligns the codes; any other value, including 2, left-aligns them.
            return (shiageCodeNarabijun == 1) ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        /// <summary>仕上げコード表示方向の文字配置を取得する。</summary>
        /// <param name="option">計算オプション情報一覧</param>
        /// <returns></returns>
        public static HorizontalAlignment GetShiageCodeHorizontalAlignment(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Chains the two methods above, so a missing or out-of-range 26/4 option resolves to 1
            // and gives right alignment.
            return GetShiageCodeHorizontalAlignment(GetShiageCodeNarabijun(option));
        }

        /// <summary>孔位置計算係数小数点桁数を取得する</summary>
        /// <param name="option">計算オプションマスターからの情報</param>
        /// <returns>孔位置計算係数小数点桁数</returns>
        public static int GetKobaiKeisuKeta(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 22/24 allows 2 or 3 and defaults to 2, so a stored "4" gives 2.
            return GetInteger(option, 22, 24, 2, 2, 3);
        }

        /// <summary>縦ぐ数量設定方法を取得する。</summary>
        /// <param name="option">計算オプション</param>
        /// <returns>縦ぐ数量設定方法</returns>
        public static int GetTateguFormulaSetting(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 22/28 allows 0 or 1 and defaults to 0.
            return GetInteger(option, 22, 28, 0, 0, 1);
        }

        /// <summary>縦ぐ数量減算方法を取得する。</summary>
        /// <param name="option">計算オプション</param>
        /// <returns>縦ぐ数量減算方法</returns>
        public static int GetTateguQuantitySubtractMethod(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 22/50 allows 1 or 2 and defaults to 1.
            return GetInteger(option, 22, 50, 1, 1, 2);
        }

        /// <summary>縦ぐ計算区分を取得する。</summary>
        /// <param name="option">計算オプション</param>
        /// <returns>縦ぐ計算区分</returns>
        public static int GetTateguCalcKbn(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 22/3 allows 1 or 0 and defaults to 1, so a stored "2" becomes 1.
            return GetInteger(option, 22, 3, 1, 1, 0);
        }

        /// <summary>寸法端数処理区分を取得する。</summary>
        /// <param name="option">計算オプション</param>
        /// <returns>寸法端数処理区分</returns>
        public static int GetTateguSunpoShosuKbn(IEnumerable<UdtMstCalcOptionInf> option)
        {
            // Option 21/1 allows 2 or 3 and defaults to 2.
            return GetInteger(option, 21, 1, 2, 2, 3);
        }
    }
}
