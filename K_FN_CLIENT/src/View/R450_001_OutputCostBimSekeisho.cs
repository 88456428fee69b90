/*
 * Builds a finish-list workbook from an Excel template, with one row per finish record. Output
 * copies the template into the temp folder and opens the copy. It then duplicates the first data
 * row once per extra record and fills each row's columns from that record. Most columns come from
 * lookups: the part-family code against calculation option ranges, the specification and
 * detail-item lists, the part-name list, and the pickup-unit code. All five collections come from
 * the constructor and must be set before Output runs, because every helper queries them directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;

using JalvoRia.ExcelCreator.Xlsx;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using Properties = K_FN_CLIENT.Properties;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算書出力クラス
    /// </summary>
    public class R450_001_OutputCostBimSekeisho
    {
        /// <summary>
        /// 部位区分（計算オプションの OPT_CD）
        /// 1,2:床 3,4:巾木 5,6:ライニング 7,8:壁 9,10:天井（R450_003 の部位判定と同じ区分）
        /// </summary>
        private enum EnumBuiType
        {
            /// <summary>
            /// Values are compared with a calculation option's OPT_CD in getFamily. There, 1–2
            /// become floor, 3–8 all become wall (including the baseboard and lining pairs), and
            /// 9–10 become ceiling.
            /// </summary>
            BKK_D = 1,
            BKK_S = 2,
            BKK_NKB = 3,
            BKK_NKBNW = 4,
            BKK_NI = 5,
            BKK_SKB = 6,
            BKK_W = 7,
            BKK_NW = 8,
            BKK_U = 9,
            BKK_CH = 10,
        }

        /// <summary>
        /// 拾い単位区分（CB_TANI）（R450_004 の単位名と同じ値）
        /// </summary>
        private enum EnumCBType
        {
            /// <summary>
            /// Values are compared with CB_TANI. getTani1 turns them into a unit symbol and
            /// getTani2 into a label that matches the member name.
            /// </summary>
            容積 = 1,
            面積 = 2,
            長さ = 3,
            周長 = 4,
            個数 = 5,
            建具巾長 = 6,
            建具周長 = 7,
            建具三方長 = 8,
            ガラス種別 = 9,
            ガラス面積 = 10,
            ガラス周長 = 11,
            係数面積 = 12,
        }

        /// <summary>
        /// Excelテンプレートの出力開始行番号
        /// </summary>
        ///
        const int START_ROW_INDEX = 1;

        /// <summary>
        /// 出力列番号 区分
        /// </summary>
        const int 区分 = 0;

        /// <summary>
        /// 出力列番号 設計コード
        /// </summary>
        const int 設計コード = 1;

        /// <summary>
        /// 出力列番号 ファミリ
        /// </summary>
        const int ファミリ = 2;

        /// <summary>
        /// 出力列番号 タイプコード
        /// </summary>
        const int タイプコード = 3;

        /// <summary>
        /// 出力列番号 タイプ名
        /// </summary>
        const int タイプ名 = 4;

        /// <summary>
        /// 出力列番号 科目
        /// </summary>
        const int 科目 = 5;

        /// <summary>
        /// 出力列番号 中科目
        /// </summary>
        const int 中科目 = 6;

        /// <summary>
        /// 出力列番号 材料
        /// </summary>
        const int 材料 = 7;

        /// <summary>
        /// 出力列番号 部位
        /// </summary>
        const int 部位 = 8;

        /// <summary>
        /// 出力列番号 名称
        /// </summary>
        const int 名称 = 9;

        /// <summary>
        /// 出力列番号 摘要
        /// </summary>
        const int 摘要 = 10;

        /// <summary>
        /// 出力列番号 単位1
        /// </summary>
        const int 単位1 = 11;

        /// <summary>
        /// 出力列番号 単位2
        /// </summary>
        const int 単位2 = 12;

        /// <summary>
        /// 出力列番号 厚
        /// </summary>
        const int 厚 = 13;

        /// <summary>
        /// 出力列番号 UniclassCodeEF
        /// </summary>
        const int UniclassCodeEF = 14;

        /// <summary>
        /// 出力列番号 UniclassCodeSs
        /// </summary>
        const int UniclassCodeSs = 15;

        /// <summary>
        /// 出力列番号 UniclassCodePr
        /// </summary>
        const int UniclassCodePr = 16;

        /// <summary>
        /// 内部処理を行うためのExcelクリエイター
        /// </summary>
        private XlsxCreator excelCreator;

        /// <summary>
        /// 仕上情報
        /// </summary>
        IEnumerable<UdtShiageListInf> udtShiageListInf { get; set; }

        /// <summary>
        /// 仕上情報 規格
        /// </summary>
        IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf { get; set; }

        /// <summary>
        /// 仕上情報 細目
        /// </summary>
        IEnumerable<UdtShiageListSaimokuInf> udtSaimokuInf { get; set; }

        /// <summary>
        /// 計算オプション
        /// </summary>
        public IEnumerable<UdtMstCalcOptionInf> udtCalcOption { get; set; }

        /// <summary>
        /// 部位名称
        /// </summary>
        public IEnumerable<UdtMstBuiNmInf> udtBuiNameList { get; set; }

        /// <summary>
        /// 変換後ファイル名称
        /// </summary>
        public string templateFileName { get; set; }

        /// <summary>
        /// 行番号（出力用）
        /// </summary>
        private int outputRowIndex { get; set; }

        /// <summary>
        /// Excelテンプレート出力（積算書別紙）
        /// </summary>
        /// <param name="calcOption">マスタ_部位計算オプション情報</param>
        /// <param name="shiageList">仕上情報</param>
        /// <param name="kikakuList">UdtShiageListKikakuInf</param>
        public R450_001_OutputCostBimSekeisho(
            IEnumerable<UdtMstCalcOptionInf> calcOption,
            IEnumerable<UdtShiageListInf> shiageList,
            IEnumerable<UdtShiageListKikakuInf> kikakuList,
            IEnumerable<UdtShiageListSaimokuInf> saimokuInf,
            IEnumerable<UdtMstBuiNmInf> buiNameList)
        {
            // The collections are stored as given with no null checks, so a null list only fails
            // later, when a LINQ query in Output's helpers runs against it.
            udtCalcOption = calcOption;
            udtShiageListInf = shiageList;
            udtShiageListKikakuInf = kikakuList;
            udtSaimokuInf = saimokuInf;
            udtBuiNameList = buiNameList;
        }

        /// <summary>
        /// 積算書出力
        /// </summary>
        /// <returns>true:出力成功, false:出力失敗</returns>
        public bool Output()
        {
            bool rtn = true;

            // The using block disposes the creator on every exit from Output, including the early
            // return after a failed open and any exception while filling cells.
            using (this.excelCreator = new XlsxCreator())
            {

                // パス取得
                var path = Path.Combine(@DObjClientUserInfo.Instance.ClientInstallDrive,
                                            Properties.Settings.Default.CLIENT_ROOT_FOLDER,
                                            Properties.Settings.Default.CLIENT_SUB_FOLDER);
                var templatePath = Path.Combine(path, Folder.TEMPLATE_NAME, "CB仕上リストTemplate.xlsx");
                // After Output runs, this public property holds the path of the filled copy in the
                // temp folder. Callers read the result there; the template itself is never
                // written.
                this.templateFileName = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive,
                                            Properties.Settings.Default.CLIENT_ROOT_FOLDER,
                                            Properties.Settings.Default.CLIENT_SUB_FOLDER,
                                            Properties.Settings.Default.DIR_TEMP, "CB仕上リスト.xlsx");

                // テンプレートファイルを変換後ファイル名でコピー
                File.Copy(templatePath, this.templateFileName, true);

                // 出力情報設定
                this.excelCreator.OpenBook(this.templateFileName, string.Empty);

                // A nonzero ErrorNo means the copy could not be opened. Output then returns false
                // without writing, and the copied file stays on disk.
                if (this.excelCreator.ErrorNo != 0)
                {
                    return false;
                }

                // 帳票相対部分行コピー（雛形を充分に複製する事で範囲オーバー防止）
                for (int i = 1; i < this.udtShiageListInf.Count(); i++)
                {
                    //行Copy
                    this.excelCreator.RowCopy(START_ROW_INDEX, -1);
                    // The template row START_ROW_INDEX is pasted at START_ROW_INDEX + i. For
                    // example, with 3 records, rows 2 and 3 get copies and row 1 stays the
                    // original. With 0 or 1 record no copies are made, so every written row
                    // carries the template's formatting.
                    this.excelCreator.RowPaste(START_ROW_INDEX + i);
                }

                // The design-code column is a running 1-based number in enumeration order, not a
                // value taken from the record.
                int no = 1;
                // Writing starts on START_ROW_INDEX itself, so the first record overwrites the
                // template row and later records fill the pasted copies in order.
                this.outputRowIndex = 1;
                foreach (var shiage in this.udtShiageListInf)
                {

                    this.excelCreator.Pos(区分, this.outputRowIndex).Str = getKbn(shiage);
                    this.excelCreator.Pos(設計コード, this.outputRowIndex).Value = no++;
                    this.excelCreator.Pos(ファミリ, this.outputRowIndex).Str = getFamily(shiage.BUI_CD_KBN);
                    this.excelCreator.Pos(タイプコード, this.outputRowIndex).Str = shiage.SHIAGE_CD_SORT ?? string.Empty;
                    this.excelCreator.Pos(タイプ名, this.outputRowIndex).Str = getTypeName(shiage);
                    // A missing subject code becomes 999 and is zero-padded to three digits, so 5
                    // is written as "005".
                    this.excelCreator.Pos(科目, this.outputRowIndex).Str = (shiage.KAMOKU_CD_KBN ?? 999).ToString("D3");
                    // A missing summary code becomes 0, padded to two digits, so 7 is written as
                    // "07" and null as "00".
                    this.excelCreator.Pos(中科目, this.outputRowIndex).Str = (shiage.SHUKEI_CD_KBN ?? 0).ToString("D2");
                    // getSaimokuCd returns 0 when nothing matches, which is written as "00000".
                    this.excelCreator.Pos(材料, this.outputRowIndex).Str = getSaimokuCd(shiage).ToString("D5");
                    this.excelCreator.Pos(部位, this.outputRowIndex).Str = getBuiName(shiage.BUI_CD_KBN);
                    this.excelCreator.Pos(名称, this.outputRowIndex).Str = getMeisho(shiage);
                    this.excelCreator.Pos(摘要, this.outputRowIndex).Str = getTekiyo(shiage);
                    this.excelCreator.Pos(単位1, this.outputRowIndex).Str = getTani1(shiage.CB_TANI);
                    this.excelCreator.Pos(単位2, this.outputRowIndex).Str = getTani2(shiage.CB_TANI);

                    // Thickness is written only when present, so a null leaves whatever the copied
                    // template row holds. The value is rounded up, so 12.3 is written as 13.
                    if (shiage.CB_ATSU != null)
                    {
                        this.excelCreator.Pos(厚, this.outputRowIndex).Value = Math.Ceiling(shiage.CB_ATSU ?? 0);
                    }
                    // Missing Uniclass codes are written as empty strings rather than left unset.
                    this.excelCreator.Pos(UniclassCodeEF, this.outputRowIndex).Str = shiage.CB_UNICLASS_CD_EF ?? string.Empty;
                    this.excelCreator.Pos(UniclassCodeSs, this.outputRowIndex).Str = shiage.CB_UNICLASS_CD_SS ?? string.Empty;
                    this.excelCreator.Pos(UniclassCodePr, this.outputRowIndex).Str = shiage.CB_UNICLASS_CD_PR ?? string.Empty;

                    this.outputRowIndex += 1;
                }

                // The book is closed inside the using block, so it is closed before the creator is
                // disposed.
                this.excelCreator.CloseBook(true);

            }

            return rtn;

        }

        /// <summary>
        /// Returns the first calculation option whose OPT_VALUE_1..OPT_VALUE_2 range contains the
        /// part code. If only one bound parses as an integer, the code must equal that bound; if
        /// neither parses, the option is skipped. For example, options ("1","5") and ("6","") with
        /// code 6 select the second. A null code returns null.
        /// </summary>
        private UdtMstCalcOptionInf judgeBui(int? BUI_CD_KBN)
        {
            UdtMstCalcOptionInf opt = null;
            if (BUI_CD_KBN != null)
            {
                IEnumerable<UdtMstCalcOptionInf> bms = this.udtCalcOption.Where(x =>
                (int.TryParse(x.OPT_VALUE_1, out int minValue) && int.TryParse(x.OPT_VALUE_2, out int maxValue)
                  && (int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && BUI_CD_KBN <= int.Parse(x.OPT_VALUE_2)))
                  ||
                  (int.TryParse(x.OPT_VALUE_1, out int minValue2) && !int.TryParse(x.OPT_VALUE_2, out int maxValue2)
                  && (int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && BUI_CD_KBN <= int.Parse(x.OPT_VALUE_1)))
                  ||
                  (!int.TryParse(x.OPT_VALUE_1, out int minValue3) && int.TryParse(x.OPT_VALUE_2, out int maxValue3)
                  && (int.Parse(x.OPT_VALUE_2) <= BUI_CD_KBN && BUI_CD_KBN <= int.Parse(x.OPT_VALUE_2)))
                  ).ToList();
                // When ranges overlap, the option that comes first in udtCalcOption wins.
                opt = bms.FirstOrDefault();
            }
            return opt;
        }

        private string getFamily(int? BUI_CD_KBN)
        {
            string rtn = String.Empty;
            var opt = judgeBui(BUI_CD_KBN);
            if (opt != null)
            {
                // A matched option is expected to carry OPT_CD; calling .Value on a null OPT_CD
                // throws InvalidOperationException.
                switch (opt.OPT_CD.Value)
                {
                    case (int)EnumBuiType.BKK_D:
                    case (int)EnumBuiType.BKK_S:
                        rtn = "床";
                        break;
                    case (int)EnumBuiType.BKK_W:
                    case (int)EnumBuiType.BKK_NW:
                    case (int)EnumBuiType.BKK_NKB:
                    case (int)EnumBuiType.BKK_NKBNW:
                    case (int)EnumBuiType.BKK_NI:
                    case (int)EnumBuiType.BKK_SKB:
                        rtn = "壁";
                        break;
                    case (int)EnumBuiType.BKK_U:
                    case (int)EnumBuiType.BKK_CH:
                        rtn = "天井";
                        break;
                    // OPT_CD values outside 1–10, or no matching option at all, leave the family
                    // column empty.
                    default:
                        break;
                }
            }
            return rtn;
        }

        /// <summary>
        /// Searches every finish record with the same part and finish code and takes the first
        /// non-blank CB_KBN_CD. A record with a blank code therefore still shows a code set on a
        /// sibling record.
        /// </summary>
        private string getKbn(UdtShiageListInf shiage)
        {
            string rtn = string.Empty;

            // CB区分コードが存在する場合はそのまま設定する
            rtn = this.udtShiageListInf.Where(x=>x.BUI_CD_KBN == shiage.BUI_CD_KBN && x.SHIAGE_CD == shiage.SHIAGE_CD && !string.IsNullOrWhiteSpace(x.CB_KBN_CD))
                                                                .Select(x => x.CB_KBN_CD).FirstOrDefault();

            // Returns empty when no sibling has a non-whitespace code.
            return rtn ?? string.Empty;
        }

        /// <summary>
        /// Uses the same sibling search as getKbn, applied to CB_TYPE_NM: the first non-blank name
        /// among records sharing the part and finish code wins.
        /// </summary>
        private string getTypeName(UdtShiageListInf shiage)
        {
            string rtn = string.Empty;

            // CB型式名称が存在する場合はそのまま設定する
            rtn = this.udtShiageListInf.Where(x => x.BUI_CD_KBN == shiage.BUI_CD_KBN && x.SHIAGE_CD == shiage.SHIAGE_CD && !string.IsNullOrWhiteSpace(x.CB_TYPE_NM))
                                                                .Select(x => x.CB_TYPE_NM).FirstOrDefault();

            return rtn ?? string.Empty;
        }

        /// <summary>
        /// Matches detail items whose trimmed SAIMOKU_BUI_CD equals the part code as decimal text,
        /// so 12 matches " 12 " and a null code matches an empty or blank value. Finish code and
        /// branch number must also be equal. Among the matches, the lowest SHIAGE_KBN wins, then
        /// the lowest NAIGAI_KBN.
        /// </summary>
        private int getSaimokuCd(UdtShiageListInf shiage)
        {
            int rtn = 0;

            // 細目コードが存在する場合はそのまま設定する
            var result = this.udtSaimokuInf.Where(x => (x.SAIMOKU_BUI_CD ?? string.Empty).Trim() == (shiage.BUI_CD_KBN == null ? string.Empty : shiage.BUI_CD_KBN.ToString()).Trim()
                                                                            && x.SHIAGE_CD == shiage.SHIAGE_CD && x.EDA_NO == shiage.EDA_NO)
                                                        .OrderBy(x => x.SHIAGE_KBN).ThenBy(x => x.NAIGAI_KBN).ToList().FirstOrDefault();
            if (result != null)
            {
                // Returns 0 when no item matches or the matched item has no SAIMOKU value.
                rtn = result.SAIMOKU ?? 0;
            }

            return rtn;
        }

        private string getBuiName(int? BUI_CD_KBN)
        {
            // Nullable equality treats two nulls as equal, so a record with no part code picks up
            // a name entry whose code is also null.
            string rtn = this.udtBuiNameList.Where(x => x.BUI_CD_KBN == BUI_CD_KBN).Select(x => x.BUI_NM).FirstOrDefault();

            return rtn ?? string.Empty;
        }

        /// <summary>
        /// Joins the place name and the upper and lower finish names with single spaces and trims
        /// only the ends. A missing middle part leaves a double space inside, so "A", null, "C"
        /// gives "A  C".
        /// </summary>
        private string getMeisho(UdtShiageListInf shiage)
        {
            string rtn = string.Empty;
            rtn += (shiage.BASHO_NM ?? string.Empty) + " ";
            rtn += (shiage.SHIAGE_NM_JODAN ?? string.Empty) + " ";
            rtn += shiage.SHIAGE_NM_GEDAN ?? string.Empty;

            return rtn.Trim();
        }

        private string getTekiyo(UdtShiageListInf shiage)
        {
            string rtn = string.Empty;

            // Specification rows are linked by SHIAGE_LIST_NO and concatenated in NARABI_JUN
            // order.
            var kikakulist = this.udtShiageListKikakuInf.Where(x => x.SHIAGE_LIST_NO == shiage.SHIAGE_LIST_NO).OrderBy(x => x.NARABI_JUN);

            foreach (var kikaku in kikakulist)
            {
                // Each row adds its upper and lower name, each followed by a space. Empty names
                // leave extra spaces inside the text, and only the trailing space is removed by
                // Trim.
                rtn += (kikaku.KIKAKU_NM_JODAN ?? string.Empty) + " ";
                rtn += (kikaku.KIKAKU_NM_GEDAN ?? string.Empty) + " ";
            }

            return rtn.Trim();
        }

        /// <summary>
        /// Maps the pickup-unit code to a unit symbol. Glass type is counted in m2 like the area
        /// codes, and a null or unknown code gives an empty cell.
        /// </summary>
        private string getTani1(int? CB_TANI)
        {
            string rtn = string.Empty;

            switch (CB_TANI ?? 0)
            {
                case (int)EnumCBType.容積:
                    rtn = "m3";
                    break;
                case (int)EnumCBType.面積:
                case (int)EnumCBType.係数面積:
                case (int)EnumCBType.ガラス種別:
                case (int)EnumCBType.ガラス面積:
                    rtn = "m2";
                    break;
                case (int)EnumCBType.長さ:
                case (int)EnumCBType.周長:
                case (int)EnumCBType.建具巾長:
                case (int)EnumCBType.建具周長:
                case (int)EnumCBType.建具三方長:
                case (int)EnumCBType.ガラス周長:
                    rtn = "m";
                    break;
                case (int)EnumCBType.個数:
                    rtn = "か所";
                    break;
                default:
                    break;
            }

            return rtn;
        }

        /// <summary>
        /// Maps codes 1–12 to the unit category label. Null or any other value gives an empty
        /// string.
        /// </summary>
        private string getTani2(int? CB_TANI)
        {
            string rtn = string.Empty;

            switch (CB_TANI ?? 0)
            {
                case (int)EnumCBType.容積:
                    rtn = "容積";
                    break;
                case (int)EnumCBType.面積:
                    rtn = "面積";
                    break;
                case (int)EnumCBType.長さ:
                    rtn = "長さ";
                    break;
                case (int)EnumCBType.周長:
                    rtn = "周長";
                    break;
                case (int)EnumCBType.個数:
                    rtn = "個数";
                    break;
                case (int)EnumCBType.建具巾長:
                    rtn = "建具巾長";
                    break;
                case (int)EnumCBType.建具周長:
                    rtn = "建具周長";
                    break;
                case (int)EnumCBType.建具三方長:
                    rtn = "建具三方長";
                    break;
                case (int)EnumCBType.ガラス種別:
                    rtn = "ガラス種別";
                    break;
                case (int)EnumCBType.ガラス面積:
                    rtn = "ガラス面積";
                    break;
                case (int)EnumCBType.ガラス周長:
                    rtn = "ガラス周長";
                    break;
                case (int)EnumCBType.係数面積:
                    rtn = "係数面積";
                    break;
                default:
                    break;
            }

            return rtn;
        }
    }
}
