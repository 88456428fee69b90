/*
 * Fills an Excel sheet from a template with one row per group of finish records. Output copies the
 * template to a work file, opens it and groups the finish list by a three-part key whose last part
 * comes from getSaimokuCd. It then copies the template data row once for each extra group. Each
 * row gets the joined key, a comma-separated list of distinct sort codes and a unit label from
 * getTani2. The creator object is disposed in the finally block whether or not the writing
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Properties;
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Controls;
using System.Resources;

namespace K_FN_CLIENT.View
{
    public class R450_002_OutputCostBimInput
    {
        /// <summary>
        /// The template row: it holds the first group and is the source copied for every later
        /// group.
        /// </summary>
        private const int START_ROW_INDEX = 1;
        /// <summary>
        /// Column indexes passed as the first argument of Pos, with the row index second.
        /// </summary>
        private const int CBコード = 0;
        private const int 抽出タイプコード = 1;
        private const int 単位 = 2;
        private XlsxCreator excelCreator;

        private IEnumerable<UdtShiageListInf> udtShiageListInf { get; set; }
        private IEnumerable<UdtShiageListSaimokuInf> udtSaimokuInf { get; set; }

        /// <summary>
        /// テンプレートファイル名
        /// </summary>
        public string templateFileName { get; set; }
        /// <summary>
        /// Excel出力行
        /// </summary>
        private int outputRowIndex { get; set; }

        /// <summary>
        /// クラス初期化
        /// </summary>
        public R450_002_OutputCostBimInput(IEnumerable<UdtShiageListInf> shiageList, IEnumerable<UdtShiageListSaimokuInf> saimokuInf)
        {
            this.udtShiageListInf = shiageList;
            this.udtSaimokuInf = saimokuInf;
        }

        /// <summary>
        /// Excel出力
        /// </summary>
        /// <returns>処理結果</returns>
        public bool Output()
        {
            var result = true;

            this.excelCreator = new XlsxCreator();
            try
            {

                //テンプレートDir
                string sTMPdir1 = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive,
                                                Settings.Default.CLIENT_ROOT_FOLDER,
                                                Settings.Default.CLIENT_SUB_FOLDER);

                //テンプレートFull
                string sTMPdir2 = Path.Combine(sTMPdir1,
                                    Folder.TEMPLATE_NAME,
                                    "CBInputTemplate.xlsx");

                //作業用Dir
                templateFileName = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive,
                                        Settings.Default.CLIENT_ROOT_FOLDER,
                                        Settings.Default.CLIENT_SUB_FOLDER,
                                        Settings.Default.DIR_TEMP,
                                        "CBInput.xlsx");

                //テンプレートを一時に複写
                File.Copy(sTMPdir2, templateFileName, true);

                //テンプレートファイルオープン
                this.excelCreator.OpenBook(templateFileName, string.Empty);
                // If the open fails, the method returns false before writing, but the finally
                // block still disposes the creator.
                if (this.excelCreator.ErrorNo != ErrorNo.NoError) { return false; }

                outputRowIndex = START_ROW_INDEX;

                // The key parts are zero-padded strings, so ordering them as text matches numeric
                // order for non-negative values. A null subject becomes 999 and a null sub-subject
                // becomes 0. For example, 12, 3 and detail code 45 give "012", "03" and "00045".
                var group = this.udtShiageListInf
                    .GroupBy(x => new { 科目 = ((x.KAMOKU_CD_KBN ?? 999).ToString("D3")), 中科目 = (x.SHUKEI_CD_KBN ?? 0).ToString("D2"), 材料 = getSaimokuCd(x).ToString("D5") })
                    .OrderBy(x => x.Key.科目)
                    .ThenBy(x => x.Key.中科目)
                    .ThenBy(x => x.Key.材料)
                    .ToList();

                // 抽出件数分行コピー
                for (var i = 1; i < group.Count; i++)
                {
                    this.excelCreator.RowCopy(START_ROW_INDEX, -1);
                    this.excelCreator.RowPaste(START_ROW_INDEX + i);
                }

                foreach (var item in group)
                {

                    // For the example key, the cell receives "0120300045".
                    this.excelCreator.Pos(CBコード, outputRowIndex).Str = item.Key.科目 + item.Key.中科目 + item.Key.材料;

                    // The dictionary acts as a set of trimmed sort codes, so each code is listed
                    // once, in its first-seen order. For example, " A", "B", "A" gives "A,B". A
                    // null code is treated as an empty string.
                    var dic = new Dictionary<string, string>();
                    var CB = string.Empty;

                    // The list order follows part code first, then the sort code.
                    foreach (var itemRow in item
                                                .OrderBy(x => x.BUI_CD_KBN)
                                                .ThenBy(x => x.SHIAGE_CD_SORT))
                    {
                        if (!dic.ContainsKey(((itemRow.SHIAGE_CD_SORT ?? string.Empty).Trim())))
                        {
                            dic.Add(((itemRow.SHIAGE_CD_SORT ?? string.Empty).Trim()), string.Empty);

                            if (CB != string.Empty)
                            {
                                CB = CB + ",";
                            }
                            CB = CB + ((itemRow.SHIAGE_CD_SORT ?? string.Empty).Trim());

                        }

                    }
                    this.excelCreator.Pos(抽出タイプコード, outputRowIndex).Str = CB;
                    // Only the first record of the group supplies the unit, so differing units
                    // within a group are not reflected.
                    this.excelCreator.Pos(単位, outputRowIndex).Str = getTani2((item.FirstOrDefault() ?? new UdtShiageListInf()).CB_TANI);
                    // Rows advance in step with the sorted groups, matching the rows copied
                    // earlier.
                    outputRowIndex = outputRowIndex + 1;

                }

                this.excelCreator.CloseBook(true);
            }
            finally
            {
                // Disposal runs even when the copy, the open or the writing throws.
                if (this.excelCreator != null)
                {
                    ((IDisposable)this.excelCreator).Dispose();
                }
            }

            return result;
        }


        /// <summary>
        /// 仕上に対応する細目コード取得
        /// </summary>
        private int getSaimokuCd(UdtShiageListInf shiage)
        {
            int result = 0;

            // Part codes are compared as trimmed strings, with a null BUI_CD_KBN treated as empty.
            // The finish code and branch number must also match exactly.
            var find = this.udtSaimokuInf.Where(x => (x.SAIMOKU_BUI_CD ?? string.Empty).Trim() == (((shiage.BUI_CD_KBN == null) ? string.Empty :  shiage.BUI_CD_KBN.ToString()) ?? string.Empty).Trim()
                                    && x.SHIAGE_CD == shiage.SHIAGE_CD
                                    && x.EDA_NO == shiage.EDA_NO)
                                  .OrderBy(x => x.SHIAGE_KBN)
                                  .ThenBy(x => x.NAIGAI_KBN)
                                  .ToList();
            // When several records match, the one with the lowest SHIAGE_KBN, then NAIGAI_KBN, is
            // used.
            var srtFind = find.FirstOrDefault();

            if (srtFind != null)
            {
                // No match, or a null SAIMOKU, yields 0, which appears as "00000" in the key.
                result = srtFind.SAIMOKU ?? 0;
            }
            return result;
        }

        /// <summary>
        /// Maps unit codes 1 to 12 to their labels. Null, 0 or any other value gives an empty
        /// string, leaving the unit cell blank.
        /// </summary>
        private string getTani2(int? CB_TANI)
        {
            //値分岐
            int value = CB_TANI ?? 0;
            string result = String.Empty;
            switch (value) {
                case 1:
                    result = "容積";
                    break;
                case 2:
                    result = "面積";
                    break;
                case 3:
                    result = "長さ";
                    break;
                case 4:
                    result = "周長";
                    break;
                case 5:
                    result = "個数";
                    break;
                case 6:
                    result = "建具巾長";
                    break;
                case 7:
                    result = "建具周長";
                    break;
                case 8:
                    result = "建具三方長";
                    break;
                case 9:
                    result = "ガラス種別";
                    break;
                case 10:
                    result = "ガラス面積";
                    break;
                case 11:
                    result = "ガラス周長";
                    break;
                case 12:
                    result = "係数面積";
                    break;
                }
                return result;
        }
    }
}
