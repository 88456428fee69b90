/*
 * Builds an xlsm workbook from a macro template for the currently selected project and fills one
 * sheet with one row per distinct code. Output copies the template into the temp folder under a
 * name built from the project name, then opens the copy. It inserts a template row for each
 * record, sorts the records by a ten-digit composite code and writes name, description and unit
 * columns. The lookup helpers supply the cell text by searching the master and detail sequences
 * given to the constructor. The copy's path is kept in TemplateMacroFileName after Output runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Properties;

namespace K_FN_CLIENT.View
{
    public class R450_004_OutputMacroTemplate
    {
        private const int START_ROW_INDEX = 4;

        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf> udtKamokuList;
        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> udtShiageListInf { get; set; }
        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf> udtShiageListKikakuInf { get; set; }
        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListSaimokuInf> udtSaimokuInf { get; set; }
        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf> udtCalcOption { get; set; }

        private IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf> udtShukeiList;

        public IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstBuiNmInf> udtBuiNameList { get; set; }

        /// <summary>
        /// Stores the sequences as given. Output enumerates them again on every lookup, so none may
        /// be null and all must stay readable until Output finishes.
        /// </summary>
        public R450_004_OutputMacroTemplate(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf> calcOption, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> shiageList, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf> kikakuList, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListSaimokuInf> saimokuInf, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstBuiNmInf> buiNameList, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf> kamokuList, IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf> shukeiList)
        {
            udtCalcOption = calcOption;
            udtShiageListInf = shiageList;
            udtShiageListKikakuInf = kikakuList;
            udtSaimokuInf = saimokuInf;
            udtBuiNameList = buiNameList;
            udtKamokuList = kamokuList;
            udtShukeiList = shukeiList;
        }

        public bool Output()
        {
            var result = true;
            // The using block disposes the creator even on the early return after a failed
            // OpenBook.
            using (XlsxCreator excel = new XlsxCreator())
            {
                var buken_nm = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                var baseFolder = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Settings.Default.CLIENT_ROOT_FOLDER, Settings.Default.CLIENT_SUB_FOLDER);
                var originalFile = Path.Combine(baseFolder, Resource.Folder.TEMPLATE_NAME, "CB内訳明細Template.xlsm");
                // Overwrites any earlier output for the same project name, because File.Copy below
                // is called with overwrite set to true.
                TemplateMacroFileName = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Settings.Default.CLIENT_ROOT_FOLDER, Settings.Default.CLIENT_SUB_FOLDER, Settings.Default.DIR_TEMP, string.Format("CB_{0}_内訳明細.xlsm", buken_nm));
                // The template is copied first so that CloseBook(true) saves into the copy and
                // leaves the template file unchanged.
                File.Copy(originalFile, TemplateMacroFileName, true);

                excel.OpenBook(TemplateMacroFileName, string.Empty);
                // Any nonzero ErrorNo after opening is treated as a failure, and nothing is
                // written.
                if (excel.ErrorNo != 0)
                {
                    return false;
                }

                const int START_ROW_INDEX = 4;   // 出力開始行のインデックス
                int line = START_ROW_INDEX;

                excel.SheetName = "内訳明細";
                // Starts at 1, so with n records there are n-1 copies of row 4 pasted into rows 5
                // through 4+n-1, giving n formatted rows in total. With zero or one record,
                // nothing is copied.
                for (int i = 1; i < udtShiageListInf.Count(); i++)
                {
                    // 該当行をコピー
                    excel.RowCopy(START_ROW_INDEX, -1);
                    excel.RowPaste(START_ROW_INDEX + i);
                }
                var compkey = string.Empty;
                // The index is captured before sorting so that the final ThenBy keeps input order
                // among records whose other sort keys are equal. The numeric parts are compared as
                // zero-padded strings, so a null subject code, which becomes 999, sorts after the
                // real codes.
                foreach (var shiage in udtShiageListInf
                    .Select((x, i) => new { x, i })
                    .OrderBy(x => (x.x.KAMOKU_CD_KBN ?? 999).ToString("D3")) //科目区分
                    .ThenBy(x => (x.x.SHUKEI_CD_KBN ?? 0).ToString("D2")) // 集計区分
                    .ThenBy(x => (getSaimokuCd(x.x).ToString("D5"))) // 細目
                    .ThenBy(x => x.x.SHIAGE_CD_SORT ?? string.Empty) // 仕上げコードpre_sort
                    .ThenBy(x => x.i)    // 入力順
                    .Select(x => x.x))
                {
                    // The key has three digits of subject code, two of tally code and five of
                    // detail code. For example, 12, 3 and 45 give "012" + "03" + "00045" =
                    // "0120300045". A null tally code counts as 0.
                    var key = (shiage.KAMOKU_CD_KBN ?? 999).ToString("D3") + (shiage.SHUKEI_CD_KBN ?? 0).ToString("D2") + getSaimokuCd(shiage).ToString("D5");
                    // Records sorted by key arrive in groups, so only the first record of each
                    // group is written. The rest of the group is skipped and does not advance
                    // line.
                    if (key != compkey)
                    {
                        excel.Pos((int)COLUMN.CBコード, line).Str = (shiage.KAMOKU_CD_KBN ?? 999).ToString("D3") + (shiage.SHUKEI_CD_KBN ?? 0).ToString("D2") + getSaimokuCd(shiage).ToString("D5");
                        // Passes the raw code, not the 999 default, so a null subject code is
                        // looked up as null.
                        excel.Pos((int)COLUMN.科目名称, line).Str = getKamokuNm(shiage.KAMOKU_CD_KBN);
                        excel.Pos((int)COLUMN.集計名称, line).Str = getShukeiNm(shiage.SHUKEI_CD_KBN);
                        excel.Pos((int)COLUMN.部位名称, line).Str = getBuiName(shiage.BUI_CD_KBN);
                        excel.Pos((int)COLUMN.名称, line).Str = getMeisho(shiage);
                        excel.Pos((int)COLUMN.摘要, line).Str = getTekiyo(shiage);
                        excel.Pos((int)COLUMN.単位1, line).Str = getTani1(shiage.CB_TANI);

                        compkey = key;

                        // line moves only when a row is written, so with repeated keys the rows
                        // filled stay below the n rows prepared above.
                        line++;
                    }
                }

                // Saving to the same path is what leaves the finished workbook at
                // TemplateMacroFileName.
                excel.CloseBook(true);   // ファイルを保存してブックを閉じる
            }

            return result;
        }

        /// <summary>
        /// Returns the name of the first tally master entry whose code equals the argument, or an
        /// empty string if none matches. Because lifted equality treats null as equal to null, a
        /// null code matches an entry whose code is also null.
        /// </summary>
        private string getShukeiNm(int? nullable)
        {
            var shukei = udtShukeiList.FirstOrDefault(x => x.SHUKEI_CD_KBN == nullable);
            if (shukei == null)
            {
                return string.Empty;
            }
            return shukei.SHUKEI_NM;
        }

        /// <summary>
        /// Works the same way as getShukeiNm, but searches the subject master list.
        /// </summary>
        private string getKamokuNm(int? kamokuCd)
        {
            var kamoku = udtKamokuList.FirstOrDefault(x => x.KAMOKU_CD_KBN == kamokuCd);
            if (kamoku == null)
            {
                return string.Empty;
            }
            return kamoku.KAMOKU_NM;
        }

        private SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf judgeBui(int? BUI_CD_KBN)
        {
            SOLREMEX.DataObject.UserDataType.UdtMstCalcOptionInf calcOpt = null;

            if (BUI_CD_KBN != null)
            {
                var list = udtCalcOption.Where(x =>
                {
                    int value1, value2;
                    if (int.TryParse(x.OPT_VALUE_1, out value1) && int.TryParse(x.OPT_VALUE_2, out value2)
                        && int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_2) >= BUI_CD_KBN)
                    {
                        return true;
                    }
                    else if (int.TryParse(x.OPT_VALUE_1, out value1) && !int.TryParse(x.OPT_VALUE_2, out value2)
                        && int.Parse(x.OPT_VALUE_1) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_1) >= BUI_CD_KBN)
                    {
                        return true;
                    }
                    else if (!int.TryParse(x.OPT_VALUE_1, out value1) && int.TryParse(x.OPT_VALUE_2, out value2)
                        && int.Parse(x.OPT_VALUE_2) <= BUI_CD_KBN && int.Parse(x.OPT_VALUE_2) >= BUI_CD_KBN)
                    {
                        return true;
                    }

                    return false;
                }).ToList();

                calcOpt = list.FirstOrDefault();
            }

            return calcOpt;
        }

        private string getKbn(SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiage)
        {
            string kbn = string.Empty;
            kbn = udtShiageListInf.Where(x => x.BUI_CD_KBN == shiage.BUI_CD_KBN
                && x.SHIAGE_CD == shiage.SHIAGE_CD && !string.IsNullOrWhiteSpace(x.CB_KBN_CD)).Select(x => x.CB_KBN_CD).FirstOrDefault();

            return kbn ?? string.Empty;
        }

        private string getTypeName(SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiage)
        {
            string type_nm = string.Empty;
            type_nm = udtShiageListInf.Where(x => x.BUI_CD_KBN == shiage.BUI_CD_KBN
                && x.SHIAGE_CD == shiage.SHIAGE_CD && !string.IsNullOrWhiteSpace(x.CB_TYPE_NM)).Select(x => x.CB_TYPE_NM).FirstOrDefault();

            return type_nm ?? string.Empty;
        }

        /// <summary>
        /// Looks up the detail entry for the record's part, finish code and branch number, and
        /// returns 0 if nothing matches. The part code is compared as text: a null BUI_CD_KBN
        /// becomes an empty string, and both sides are trimmed, so a null SAIMOKU_BUI_CD also
        /// matches it.
        /// </summary>
        private int getSaimokuCd(SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiage)
        {
            var saimoku = 0;
            var saimoku_inf = udtSaimokuInf.Where(x => (x.SAIMOKU_BUI_CD ?? string.Empty).Trim() == (shiage.BUI_CD_KBN == null ? string.Empty : shiage.BUI_CD_KBN.ToString()).Trim() && x.SHIAGE_CD == shiage.SHIAGE_CD
                && x.EDA_NO == shiage.EDA_NO).OrderBy(x => x.SHIAGE_KBN).ThenBy(x => x.NAIGAI_KBN).ToList();

            var fin = saimoku_inf.FirstOrDefault();
            if (fin != null)
            {
                // A match whose SAIMOKU is null also yields 0, so these records share a key with
                // records that have no match.
                saimoku = fin.SAIMOKU ?? 0;
            }
            return saimoku;
        }

        /// <summary>
        /// Returns the first part name whose code equals the argument, or an empty string if none
        /// matches.
        /// </summary>
        private string getBuiName(int? BUI_CD_KBN)
        {
            var name = udtBuiNameList.Where(x => x.BUI_CD_KBN == BUI_CD_KBN).Select(x => x.BUI_NM).FirstOrDefault();

            return name ?? string.Empty;
        }

        /// <summary>
        /// Joins three name parts with single spaces. Trim removes spaces only at the ends, so a
        /// null middle part still leaves two spaces between the other parts.
        /// </summary>
        private string getMeisho(SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiage)
        {
            var retMeisho = string.Empty;
            retMeisho = retMeisho + (shiage.BASHO_NM ?? string.Empty) + " ";
            retMeisho = retMeisho + (shiage.SHIAGE_NM_JODAN ?? string.Empty) + " ";
            retMeisho = retMeisho + (shiage.SHIAGE_NM_GEDAN ?? string.Empty);
            retMeisho = retMeisho.Trim();
            return retMeisho;
        }

        private string getTekiyo(SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiage)
        {
            var retTekiyo = string.Empty;
            // Collects the spec rows belonging to this record's list number, in NARABI_JUN order.
            // When there are none, the result is an empty string.
            var kikakuList = udtShiageListKikakuInf.Where(x => x.SHIAGE_LIST_NO == shiage.SHIAGE_LIST_NO).OrderBy(x => x.NARABI_JUN);
            foreach (var kikaku in kikakuList)
            {
                // Each spec row adds its upper and lower names, each followed by a space. The
                // trailing space is removed by the Trim after the loop.
                retTekiyo = retTekiyo + (kikaku.KIKAKU_NM_JODAN ?? string.Empty) + " ";
                retTekiyo = retTekiyo + (kikaku.KIKAKU_NM_GEDAN ?? string.Empty) + " ";
            }
            retTekiyo = retTekiyo.Trim();
            return retTekiyo;
        }

        /// <summary>
        /// Maps a unit code to unit text. For example, 9 gives "m2" and 5 gives "か所". A null code
        /// is treated as 0 and, like any code not listed, gives an empty string.
        /// </summary>
        private string getTani1(int? CB_TANI)
        {
            string tani = string.Empty;

            switch (CB_TANI ?? 0)
            {
                case 1:
                    tani = "m3";
                    break;
                case 3:
                case 4:
                case 6:
                case 7:
                case 8:
                case 11:
                    tani = "m";
                    break;
                case 5:
                    tani = "か所";
                    break;
                case 2:
                case 9:
                case 10:
                case 12:
                    tani = "m2";
                    break;
            }

            return tani;
        }

        private string getTani2(int? CB_TANI)
        {
            string tani = string.Empty;

            switch (CB_TANI ?? 0)
            {
                case 1:
                    tani = "容積";
                    break;
                case 12:
                    tani = "係数面積";
                    break;
                case 3:
                    tani = "長さ";
                    break;
                case 2:
                    tani = "面積";
                    break;
                case 4:
                    tani = "周長";
                    break;
                case 5:
                    tani = "個数";
                    break;
                case 6:
                    tani = "建具巾長";
                    break;
                case 7:
                    tani = "建具周長";
                    break;
                case 8:
                    tani = "建具三方長";
                    break;
                case 9:
                    tani = "ガラス種別";
                    break;
                case 10:
                    tani = "ガラス面積";
                    break;
                case 11:
                    tani = "ガラス周長";
                    break;
            }

            return tani;
        }

        /// <summary>
        /// Set by Output to the copied workbook's path, and left unset if Output is never called.
        /// </summary>
        public string TemplateMacroFileName { get; set; }

        /// <summary>
        /// The values are the column indexes passed to excel.Pos together with the row, so the
        /// order here fixes where each field appears in the sheet.
        /// </summary>
        enum COLUMN
        {
            CBコード = 0,
            科目名称 = 1,
            集計名称 = 2,
            部位名称 = 3,
            名称 = 4,
            摘要 = 5,
            単位1 = 6,
        };
    }
}
