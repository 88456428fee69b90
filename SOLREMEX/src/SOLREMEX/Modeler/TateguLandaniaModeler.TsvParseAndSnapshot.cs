/*
 * Turns pasted tab-separated rows into mawari merge view models, and provides the cell parsers,
 * byte-length cutting, format checks and snapshot copies that go with it. ConvertToMawariMerge
 * gets a grid from ConvertToTsvGrid, checks its width against EXCEL_TSV_MAWARI_FIELDS, and sends
 * each cell by column position through ParseIntegerValue, ParseDecimalValue or CutByteStrings into
 * a blank merge row. The snapshot methods deep-copy hontai and mawari merge objects. For hontai,
 * SetSnapshotTateguHontaiKikaku rebuilds the kikaku list so that it points at the same copied
 * objects as the copied care entries. The static helpers share no state; the instance properties
 * are separate data held by the modeler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.Utility;

using System.Collections.ObjectModel;

namespace SOLREMEX.Modeler
{
    public partial class TateguLandaniaModeler
    {
        #region 立具ヒロイ編集 関連
        /// <summary>
        /// まわり複写貼り付けデータ
        /// </summary>
        [Obsolete("未使用")]
        private enum EXCEL_TSV_MAWARI_FIELDS
        {
            /// <summary>区分</summary>
            BUNRUI_KBN = 0,
            /// <summary>勘定科目CD</summary>
            SHIAGE_NM_CD_KBN_KAMOKU,
            /// <summary>仕上CD</summary>
            SHIAGE_NM_CD_KBN_SHIAGE,
            /// <summary>仕上名上段</summary>
            SHIAGE_NM_JODAN,
            /// <summary>仕上名下段</summary>
            SHIAGE_NM_GEDAN,
            /// <summary>企画名CD</summary>
            KIKAKU_NM_CD_KBN_KAMOKU,
            /// <summary>仕上CD</summary>
            KIKAKU_NM_CD_KBN_KIKAKU,
            /// <summary>企画名上段</summary>
            KIKAKU_NM_JODAN,
            /// <summary>企画名下段</summary>
            KIKAKU_NM_GEDAN,
            /// <summary>単位CD</summary>
            TANI_CD,
            /// <summary>単位名</summary>
            TANI_CD_NM,
            /// <summary>科目CD</summary>
            KAMOKU_CD_KBN,
            /// <summary>科目名</summary>
            KAMOKU_CD_KBN_NM,
            /// <summary>集計名</summary>
            SHUKEI_CD_KBN,
            /// <summary>集計名</summary>
            SHUKEI_CD_KBN_NM,
            /// <summary>計算式</summary>
            KEISAN_SHIKI,
            /// <summary>立具倍数</summary>
            TATEGU_BAISU,
            /// <summary>数</summary>
            SU,
            /// <summary>箇所</summary>
            KASHO,
            /// <summary>合計数</summary>
            GOKEI_SU,
            /// <summary>メモ</summary>
            MEMO,
            /// <summary>行番号</summary>
            GYO_NO,
            /// <summary>
            /// Marks the column count rather than a column: with 22 members before it, _END is 22,
            /// and that is the width a pasted row must have.
            /// </summary>
            _END
        }

        /// <summary>
        /// 本体複写貼り付けデータ
        /// </summary>
        [Obsolete("未使用")]
        private enum EXCEL_TSV_HONTAI_FIELDS
        {
            /// <summary>立具記号CD</summary>
            TATEGU_KIGO_CD = 0,
            /// <summary>立具形状種別CD</summary>
            TATEGU_KEIJO_TYPE_CD,
            /// <summary>幅</summary>
            HABA,
            /// <summary>高さ</summary>
            TAKASA,
            /// <summary>増減幅</summary>
            ZOGEN_HABA,
            /// <summary>増減高さ</summary>
            ZOGEN_TAKASA,
            /// <summary>仕上区分</summary>
            SHIAGE_KBN,
            /// <summary>寒暖区分</summary>
            BRIMENIX_CD,
            /// <summary>タイプ</summary>
            TYPE_CD,
            /// <summary>内外区分</summary>
            NAIGAI_KBN,
            /// <summary>箇所</summary>
            KASHO,
            /// <summary>仕上名称上段</summary>
            SHIAGE_NM_JODAN,
            /// <summary>仕上名称下段</summary>
            SHIAGE_NM_GEDAN,
            /// <summary>企画名称上段</summary>
            KIKAKU_NM_JODAN,
            /// <summary>企画名称下段</summary>
            KIKAKU_NM_GEDAN,
            /// <summary>科目CD区分</summary>
            KAMOKU_CD_KBN,
            /// <summary>科目CD区分名</summary>
            KAMOKU_CD_KBN_NM,
            /// <summary>集計CD区分</summary>
            SHUKEI_CD_KBN,
            /// <summary>集計CD区分名</summary>
            SHUKEI_CD_KBN_NM,
            /// <summary>轫抜区分</summary>
            HABAKI_KETSUJO_FLG,
            /// <summary>表示計算式</summary>
            HYOJI_KEISAN_SHIKI,
            /// <summary>計算式</summary>
            KEISAN_SHIKI,
            /// <summary>立具面積</summary>
            TATEGU_MENSEKI,
            /// <summary>合計数</summary>
            GOKEI_SU,
            /// <summary>行番号</summary>
            GYO_NO,
            /// <summary>登録者</summary>
            USER_NM,
            /// <summary>
            /// With 26 members before it, _END is 26, the column count for a pasted hontai row.
            /// </summary>
            _END
        }

        #region 同定性

        /// <summary>
        /// 複写貼り付けデータから、まわりのVMリストを生成
        /// </summary>
        /// <param name="tsv"></param>
        /// <returns></returns>
        [Obsolete("未使用")]
        public static IList<VmTateguMawariMergeInf> ConvertToMawariMerge(string tsv, string updateCode, int jodanLength, int gedanLength, IList<VmBunruiMappedKamoku> mawariBunruiList, IList<UdtMstTaniInf> taniList)
        {
            // Each inner list holds one pasted row's cells, which are read below by
            // EXCEL_TSV_MAWARI_FIELDS position.
            IList<IList<string>> tsvGrid = ConvertToTsvGrid(tsv);

            // A null or empty grid gives null, the same result as a wrong column count, so callers
            // cannot tell the two apart.
            if (tsvGrid == null || tsvGrid.Count == 0)
            {
                return null;
            }

            // Only the first row's width is compared with _END; a mismatch rejects the whole paste
            // with null.
            if (tsvGrid[0].Count != (int)EXCEL_TSV_MAWARI_FIELDS._END)
            {
                return null;
            }

            // Enum.GetValues returns the members in value order, so columns are visited 0 to 21,
            // and _END is dropped because it is not a column.
            var finds = Enum.GetValues(typeof(EXCEL_TSV_MAWARI_FIELDS)).Cast<EXCEL_TSV_MAWARI_FIELDS>().Where(x => x != EXCEL_TSV_MAWARI_FIELDS._END).ToList();

            IList<VmTateguMawariMergeInf> merges = new List<VmTateguMawariMergeInf>();

            foreach (var trow in tsvGrid)
            {
                // Each row starts from a blank merge object, so a cell that fails validation
                // leaves whatever value the blank object holds.
                var merge = MakeMawariMergeInf_BlankData();

                foreach (var field in finds)
                {
                    // The cell is picked by the enum value, so column order in the paste must
                    // follow the enum's declaration order.
                    var setValue = trow[(int)field];
                    // TANI_CD_NM, KAMOKU_CD_KBN_NM, SHUKEI_CD_KBN_NM, SU and GOKEI_SU reach the
                    // default branch and are ignored; GYO_NO is skipped explicitly.
                    switch (field)
                    {
                        case EXCEL_TSV_MAWARI_FIELDS.BUNRUI_KBN:
                            {
                                int? bunrui = null;
                                // Digit 0 means no truncation, and negatives are rejected; the
                                // parsed value is stored only if it equals a HANYO_MEISHO_KBN in
                                // mawariBunruiList.
                                if (ParseIntegerValue(setValue, ref bunrui, 0, true))
                                {
                                    if (mawariBunruiList.Any(i => i.HANYO_MEISHO_KBN == bunrui))
                                    {
                                        merge.MawariInfo.BUNRUI_KBN = bunrui;
                                    }
                                }
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.SHIAGE_NM_CD_KBN_KAMOKU:
                            int? sk = null;
                            // Digit 3 keeps only the last three digits, e.g. "1234" becomes 1234 %
                            // 1000 = 234; an empty cell parses as success with null, so the field
                            // is cleared.
                            if (ParseIntegerValue(setValue, ref sk, 3, true))
                            {
                                merge.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = sk;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.SHIAGE_NM_CD_KBN_SHIAGE:
                            int? ss = null;
                            if (ParseIntegerValue(setValue, ref ss, 3, true))
                            {
                                merge.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = ss;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.SHIAGE_NM_JODAN:
                            // Name cells are cut to the caller-supplied byte limits, jodanLength
                            // for the upper line and gedanLength for the lower.
                            merge.MawariInfo.SHIAGE_NM_JODAN = CutByteStrings(setValue, jodanLength);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.SHIAGE_NM_GEDAN:
                            merge.MawariInfo.SHIAGE_NM_GEDAN = CutByteStrings(setValue, gedanLength);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KIKAKU_NM_CD_KBN_KAMOKU:
                            int? kk = null;
                            if (ParseIntegerValue(setValue, ref kk, 3, true))
                            {
                                merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = kk;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KIKAKU_NM_CD_KBN_KIKAKU:
                            int? kn = null;
                            if (ParseIntegerValue(setValue, ref kn, 3, true))
                            {
                                merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = kn;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KIKAKU_NM_JODAN:
                            merge.KikakuInfo.KIKAKU_NM_JODAN = CutByteStrings(setValue, jodanLength);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KIKAKU_NM_GEDAN:
                            merge.KikakuInfo.KIKAKU_NM_GEDAN = CutByteStrings(setValue, gedanLength);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.TANI_CD:
                            // A single character is left-padded to two, e.g. "5" becomes "05"; a
                            // null cell becomes an empty string. The code is stored only if
                            // taniList holds a TANI_CD equal to it.
                            if (!string.IsNullOrEmpty(setValue) && setValue.Length < 2)
                            {
                                setValue = setValue.PadLeft(2, '0');
                            }
                            if (setValue == null) setValue = string.Empty;
                            if (taniList.Any(i => i.TANI_CD == setValue))
                            {
                                merge.MawariInfo.TANI_CD = setValue;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KAMOKU_CD_KBN:
                            int? km = null;
                            if (ParseIntegerValue(setValue, ref km, 3, true))
                            {
                                merge.MawariInfo.KAMOKU_CD_KBN = km;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.SHUKEI_CD_KBN:
                            int? sh = null;
                            // This code keeps two digits, e.g. 123 becomes 23.
                            if (ParseIntegerValue(setValue, ref sh, 2, true))
                            {
                                merge.MawariInfo.SHUKEI_CD_KBN = sh;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KEISAN_SHIKI:
                            // The 40-byte limit matches the 40-character maximum in
                            // IsMatchMawariFormulaFormat.
                            merge.MawariInfo.KEISAN_SHIKI = CutByteStrings(setValue, 40);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.TATEGU_BAISU:
                            decimal? tb = null;
                            // Three integer digits and one decimal digit, e.g. "1234.56" becomes
                            // 234 + 0.5 = 234.5, with the fraction truncated rather than rounded.
                            if (ParseDecimalValue(setValue, ref tb, 3, 1, true))
                            {
                                merge.MawariInfo.TATEGU_BAISU = tb;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.KASHO:
                            int? kasho = null;
                            if (ParseIntegerValue(setValue, ref kasho, 0, true))
                            {
                                merge.MawariInfo.KASHO = kasho;
                            }
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.MEMO:
                            // The memo is cut to 20 bytes.
                            merge.MawariInfo.MEMO = CutByteStrings(setValue, 20);
                            break;
                        case EXCEL_TSV_MAWARI_FIELDS.GYO_NO:
                            break;
                        default:
                            break;
                    }

                }

                // Every row is added, even when none of its cells passed validation.
                merges.Add(merge);
            }

            return merges;
        }
        #endregion
        #endregion

        /// <summary>
        /// 指定した文字列を指定バイト数でカットする
        /// </summary>
        /// <param name="value"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        [Obsolete("K_FN_CLIENT.Utility.CopyAndPasteUtilityに移管")]
        public static string CutByteStrings(string value, int bytes)
        {
            // A null input comes back as null rather than as an empty string.
            if (value == null)
            {
                return null;
            }

            // When CheckStrLenB reports a negative result for this byte limit, the value is
            // replaced by the first piece SplitString returns, or an empty string if it returns
            // none; otherwise the value is returned unchanged.
            if (CommonUtility.CheckStrLenB(value, bytes) < 0)
            {
                return CommonUtility.SplitString(value, bytes).DefaultIfEmpty(string.Empty).First();
            }

            return value;
        }

        /// <summary>
        /// 春雨ファイルから抽出対象となっているテキストの整数チェックを行う
        /// </summary>
        /// <param name="value"></param>
        /// <param name="data"></param>
        /// <param name="digit">利用できる桁数。-1を指定時は、範囲チェックを行わない</param>
        /// <param name="onlyPlus">正数のみ許容</param>
        /// <returns></returns>
        [Obsolete("K_FN_CLIENT.Utility.CopyAndPasteUtilityに移管")]
        public static bool ParseIntegerValue(string value, ref int? data, int digit = 0, bool onlyPlus = true)
        {
            // data is cleared first, so any false return leaves it null.
            data = null;

            // Empty or null text counts as valid and yields null, which callers store as a cleared
            // field.
            if (string.IsNullOrEmpty(value)) { return true; }

            int val;
            if (!int.TryParse(value, out val)) { return false; }

            // The sign is recorded before Math.Abs so it can be put back after truncation.
            bool minus = val < 0;
            if (onlyPlus)
            {
                if (minus) { return false; }
            }

            // Any digit below 1, not just -1, turns off truncation and returns the parsed value as
            // is.
            if (digit < 1)
            {
                data = val;
                return true;
            }

            try
            {
                // Math.Abs throws for int.MinValue, and the checked multiply throws once digit
                // reaches 10 (10^10 exceeds int range); the catch turns both into a false return.
                val = Math.Abs(val);
                int h = 1;
                for (int i = 0; i < digit; i++) { h = checked(h * 10); }

                // The remainder keeps the low-order digits, e.g. -1234 with digit 2 and onlyPlus
                // false becomes 1234 % 100 = 34, then -34.
                val %= h;
                if (minus) { val *= -1; }
            }
            catch
            {
                return false;
            }

            data = val;

            return true;
        }

        /// <summary>
        /// 春雨ファイルから抽出対象となっているテキストの少数チェックを行う
        /// </summary>
        /// <param name="value"></param>
        /// <param name="data"></param>
        /// <param name="intDigit">整数部桁数。0を指定時は、範囲チェックを行わない</param>
        /// <param name="decDigit">小数部桁数。-1を指定時は、範囲チェックを行わない</param>
        /// <param name="onlyPlus">正数のみ許容</param>
        /// <returns></returns>
        [Obsolete("K_FN_CLIENT.Utility.CopyAndPasteUtilityに移管")]
        public static bool ParseDecimalValue(string value, ref decimal? data, int intDigit = 0, int decDigit = -1, bool onlyPlus = true)
        {
            // data is cleared first, so a false return leaves it null; an empty input returns true
            // with null.
            data = null;

            if (string.IsNullOrEmpty(value)) { return true; }

            decimal val;
            if (!decimal.TryParse(value, out val)) { return false; }

            bool minus = val < 0;
            if (onlyPlus)
            {
                if (minus) { return false; }
            }

            // Truncation is skipped only when both limits are off; intDigit 0 with decDigit 0
            // still goes through the try block, but neither branch runs, so the value is
            // unchanged.
            if (intDigit < 1 && decDigit < 0)
            {
                data = val;
                return true;
            }

            try
            {
                // The value is split into a non-negative integer part and a fraction, e.g. -12.345
                // gives 12 and 0.345, and the sign is put back at the end.
                decimal integer = Math.Abs(Math.Truncate(val));
                decimal demical = Math.Abs(val) - integer;

                if (intDigit > 0)
                {
                    decimal h = 1;
                    // A very large intDigit makes the decimal multiply overflow; the catch turns
                    // that into a false return.
                    for (int i = 0; i < intDigit; i++) { h *= 10; }

                    integer %= h;
                }

                if (decDigit > 0)
                {
                    decimal h = 1;
                    for (int i = 0; i < decDigit; i++) { h *= 10; }

                    // Scaling, truncating and scaling back drops extra decimals without rounding,
                    // e.g. 0.345 with decDigit 2 becomes 34.5, then 34, then 0.34.
                    demical = Math.Truncate(demical * h);
                    demical /= h;
                }

                val = integer + demical;
                if (minus) { val *= -1; }
            }
            catch
            {
                return false;
            }

            data = val;

            return true;
        }

        #region 文字列チェック

        /// <summary>
        /// 立具記号形式かチェックを行う
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsMatchTateguKigoFormat(string value)
        {
            // Null is rejected but an empty string is accepted, so a blank cell passes.
            if (value == null) { return false; }
            if (value == string.Empty) { return true; }

            // One to eight characters from ASCII digits and letters, half-width katakana and its
            // punctuation, underscore or apostrophe; a new Regex is built on each call.
            var rex = new Regex(@"^[0-9a-zA-Zｱ-ﾝｦｧｨｩｪｫｬｭｮｯｰ｡｢｣､･ﾞﾟ_']{1,8}$");

            return rex.IsMatch(value);
        }

        /// <summary>
        /// 本体の計算式形式かチェックを行う
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsMatchHontaiFormulaFormat(string value)
        {
            if (value == null) { return false; }
            if (value == string.Empty) { return true; }

            // Only the character set and the 1 to 30 length are checked, so operator order and
            // parenthesis balance are not validated; for example "((" matches.
            var rex = new Regex(@"^[0-9\(\)\+\-\*\/\.]{1,30}$");

            return rex.IsMatch(value);
        }

        /// <summary>
        /// まわりの計算式形式かチェックを行う
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsMatchMawariFormulaFormat(string value)
        {
            if (value == null) { return false; }
            if (value == string.Empty) { return true; }

            // This is like the hontai check but also allows the letters W, H, A and B, and allows
            // up to 40 characters.
            var rex = new Regex(@"^[0-9WHAB\(\)\+\-\*\/\.]{1,40}$");

            return rex.IsMatch(value);
        }

        #endregion

        #region スナップショット

        /// <summary>
        /// 立具本体情報のスナップショットを生成
        /// </summary>
        /// <param name="hontai"></param>
        /// <returns></returns>
        public static VmTateguHontaiMergeInf MakeSnapshotTateguHontai(VmTateguHontaiMergeInf hontai, bool withCopyShap = false)
        {
            // HontaiInfo and CalcResult are copied through DeepCopy, so later edits to the source
            // do not change the snapshot.
            VmTateguHontaiMergeInf snapshot = new VmTateguHontaiMergeInf()
            {//通常
                HontaiInfo = hontai.HontaiInfo.DeepCopy<UdtTateguHontaiInf>(),
                //立具計算結果
                CalcResult = hontai.CalcResult.DeepCopy<bool?>()
            };

            // HontaiCopy is copied only when withCopyShap is true and a copy exists; otherwise the
            // snapshot keeps the new object's default.
            if (withCopyShap && hontai.HontaiCopy != null)
            {
                snapshot.HontaiCopy = hontai.HontaiCopy.DeepCopy<UdtTateguHontaiInf>();
            }

            //立具本体企画リストについては、vm内部参照の整合性を維持した形でコピーする
            SetSnapshotTateguHontaiKikaku(hontai, snapshot);

            return snapshot;
        }

        /// <summary>
        /// 立具本体企画をコピーする
        /// </summary>
        /// <param name="item"></param>
        /// <param name="newItem"></param>
        public static void SetSnapshotTateguHontaiKikaku(VmTateguHontaiMergeInf item, VmTateguHontaiMergeInf newItem)
        {
            // The snapshot always gets a fresh kikaku collection, which replaces any list the
            // target already had.
            newItem.KikakuList = new ObservableCollection<UdtTateguHontaiKikakuInf>();
            // When care entries exist, each one is deep-copied, and its copied KikakuData goes
            // into the new list if the original KikakuData was in the source list. The new list
            // and the new care entries therefore hold the same objects, as the source's did.
            if (item.KikakuCare != null)
            {
                newItem.KikakuCare = new List<DObjTateguHontaiKikakuCareInf>();
                foreach (var care in item.KikakuCare)
                {
                    var nw = care.DeepCopy<DObjTateguHontaiKikakuCareInf>();
                    newItem.KikakuCare.Add(nw);
                    if (item.KikakuList.Contains(care.KikakuData))
                    {
                        newItem.KikakuList.Add(nw.KikakuData);
                    }
                }

                // Kikaku items that no care entry references by == are added as standalone deep
                // copies after the care-linked ones, so the new list's order can differ from the
                // source's.
                foreach (var kikaku in item.KikakuList)
                {
                    if (!item.KikakuCare.Where(x => x.KikakuData == kikaku).Any())
                    {
                        newItem.KikakuList.Add(kikaku.DeepCopy<UdtTateguHontaiKikakuInf>());
                    }
                }
            }
            else
            {
                // Without care entries, every kikaku item is deep-copied in source order.
                foreach (var kikaku in item.KikakuList)
                {
                    newItem.KikakuList.Add(kikaku.DeepCopy<UdtTateguHontaiKikakuInf>());
                }
            }
        }

        /// <summary>
        /// 立具まわり情報のスナップショットを生成
        /// </summary>
        /// <param name="baseData"></param>
        /// <returns></returns>
        public static IList<VmTateguMawariMergeInf> MakeSnapshotTateguMawari(IList<VmTateguMawariMergeInf> baseData)
        {
            IList<VmTateguMawariMergeInf> snapshot = new List<VmTateguMawariMergeInf>();

            foreach (var mawari in baseData)
            {
                // MawariInfo, KikakuInfo and CalcResult are copied through DeepCopy, but
                // MawariInfoCopy and KikakuInfoCopy are assigned directly, so the snapshot holds
                // the same values as the source.
                snapshot.Add(new VmTateguMawariMergeInf()
                {//まわり
                    MawariInfo = mawari.MawariInfo.DeepCopy<UdtTateguMawariInf>(),
                    //企画
                    KikakuInfo = mawari.KikakuInfo.DeepCopy<UdtTateguMawariKikakuInf>(),
                    MawariInfoCopy = mawari.MawariInfoCopy,
                    KikakuInfoCopy = mawari.KikakuInfoCopy,
                    //立具計算結果
                    CalcResult = mawari.CalcResult.DeepCopy<bool?>()
                });
            }

            return snapshot;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// These are instance state of the modeler; none of the static methods in this file read or
        /// write them.
        /// </summary>
        public IEnumerable<UdtTateguHontaiInf> TateguHontaiInf { get; set; }
        public IEnumerable<UdtTateguHontaiKikakuInf> TateguHontaiKikakuInf { get; set; }
        public IList<VmTateguHontaiMergeInf> TateguHontaiMergeInf { get; set; }
        public IEnumerable<UdtTateguMawariInf> TateguMawariInf { get; set; }
        public IEnumerable<UdtTateguMawariKikakuInf> TateguMawariKikakuInf { get; set; }
        public IList<VmTateguMawariMergeInf> TateguMawariMergeInf { get; set; }

        /// <summary>
        /// 立具本体の計算結果を加工した種別
        /// </summary>
        public enum HONTAI_EDIT_MEASURE_TYPE
        {
            /// <summary>0すべり</summary>
            ZERO_DATA = 0,
            /// <summary>対象外</summary>
            EXCEPT,
            /// <summary>追加</summary>
            INSERT,
            /// <summary>変更</summary>
            REFORM,
            /// <summary>更新</summary>
            UPDATE,
            /// <summary>変更なし</summary>
            NO_CHANGE,
        }
        #endregion
    }
}
