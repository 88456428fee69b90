/*
 * Fills the header rows of a spreadsheet report through excelCreator and provides the helpers that
 * compare, format and write quantities for a report that can set a moto side against a saki side.
 * headerDataSet starts at the shared row cursor, writes the code, name, unit and total rows, and
 * leaves row and column advanced, so detail output has to come after it. tateDiffCheck reads the
 * Current items and end flags of two enumerators of vertical print records to choose a status for
 * the current pair, with rowNameDiffCheck breaking ties. outputSuryo and the total paths send
 * numbers through suryoFormat, which pairs each value with an up, down or equal mark and blanks
 * cells where both sides are zero. outputSuryo also adds into per-column running sums and stores
 * the last values in shared arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using JalvoRia.ExcelCreator;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        #region 仕上規格名称を取得する

        /// <summary>
        /// Returns the kikaku entries for one list number, taken from the moto list or the saki
        /// list, ordered by NARABI_JUN. The query is deferred, so it reads the list each time it is
        /// enumerated rather than when this method is called.
        /// </summary>
        private IEnumerable<UdtShiageListKikakuInf> getShiageKikakuNm(bool hikakuMoto, int? shiageListNo)
        {
            IEnumerable<UdtShiageListKikakuInf> result = null;

            if (hikakuMoto)
            {
                result = shiageListKikakuInfMoto.Where(item => item.SHIAGE_LIST_NO == shiageListNo).OrderBy(item => item.NARABI_JUN);
            }
            else
            {
                result = shiageListKikakuInfSaki.Where(item => item.SHIAGE_LIST_NO == shiageListNo).OrderBy(item => item.NARABI_JUN);
            }

            return result;
        }

        #endregion 仕上規格名称を取得する

        /// <summary>
        /// 2面印刷のページ位置(先頭は左ページ)
        /// </summary>
        private enum EnumShiage2Side
        {
            /// <summary>左ページ</summary>
            PAGE_LEFT = 1,
        }

        #region ヘッダーデータセット

        /// <summary>
        /// ヘッダーデータセット
        /// </summary>
        private void headerDataSet()
        {
            // ExcelCreatorにセルの結合後の値を設定する場合は、先にセルの結合を行ってください。

            // セル結合タグ用
            bool cellTag = true;
            // Number of name lines reserved in the header; the lead (left) page and later pages
            // use different maxima.
            int pageCountSub;
            int cnt;
            int cnt_kika;
            int cnt_toto;

            // タイトル非出力列の合計・単位をクリア
            for (cnt = 0; cnt < printColumn; cnt++)
            {
                //列タイトル名称を出力しない時右の方、単位
                if (shiageList[cnt].TitleOutputFlg == false)
                {
                    // Columns whose title is not printed get blank totals and unit, so their cells
                    // in the unit and total rows below stay empty, and TaniNm is never null when
                    // it is trimmed there.
                    shiageList[cnt].TotalSuryoHikakuMoto = "";
                    shiageList[cnt].TotalSuryoHikakuSaki = "";
                    shiageList[cnt].TaniNm = "";
                }
            }

            // sidePage 1 is the left (lead) page of the two-sided layout.
            if (sidePage == (int)EnumShiage2Side.PAGE_LEFT)
            {
                pageCountSub = sideLeadPageShiageListMaxRow;
            }
            else
            {
                pageCountSub = sidePageShiageListMaxRow;
            }

            // ヘッダ
            excelCreator.Pos(4, row).Str = printLabelBuiCd;
            // Each list column uses a pair of sheet cells starting at column 5: list column cnt
            // maps to 5+2·cnt for the name and 6+2·cnt for the code. The cursor advances by 2 even
            // when a title is skipped, so the pairs stay aligned.
            column = 5;
            // 列ごと
            for (cnt = 0; cnt < printColumn; cnt++)
            {
                //列タイトル名称を出力しない時右の方、単位
                if (shiageList[cnt].TitleOutputFlg == true)
                {
                    excelCreator.Pos(column, row).Str = shiageList[cnt].BuiNm;

                    int shiageCdNo = 0;
                    string shiageCdStr;
                    // A numeric code is written through int parsing, which drops leading zeros
                    // ("007" → "7"); any other code has its leading zeros trimmed instead ("00A1"
                    // → "A1").
                    if (int.TryParse(shiageList[cnt].ShiageCd, out shiageCdNo))
                    {
                        excelCreator.Pos(column + 1, row).Str = shiageCdNo.ToString();
                    }
                    else
                    {
                        shiageCdStr = shiageList[cnt].ShiageCd.TrimStart(new[] { '0' });
                        excelCreator.Pos(column + 1, row).Str = shiageCdStr;
                    }
                }

                column += 2;
            }

            // 名称収納行
            cnt_kika = row;

            // One pass per reserved name line. On a new page, row advances only when at least one
            // column has a title in that line, so empty lines collapse; otherwise every line
            // advances.
            for (cnt = 0; cnt < pageCountSub; cnt++)
            {
                if (newPageFlg)
                {
                    for (cnt_toto = 0; cnt_toto < printColumn; cnt_toto++)
                    {
                        if (shiageList[cnt_toto].Side2PageTitle[cnt] == 1)
                        {
                            row++;
                            break;
                        }
                    }
                }
                else
                {
                    row++;
                }

                // cnt_kika counts every reserved line while row counts only printed ones, so
                // detailCorrectRow becomes skipped lines + 1. Starting at row 10 with 3 reserved
                // lines of which one is printed, row ends at 11 and cnt_kika at 13, giving 3; with
                // no line skipped the result is 1.
                cnt_kika++;
                column = 5;
                // 列ごと
                for (cnt_toto = 0; cnt_toto < printColumn; cnt_toto++)
                {
                    
                    // A name is written when the column flags a title for this line, or always on
                    // the left page outside a new page. The pair is merged before its text is set,
                    // as the rule at the top of the method requires.
                    if (shiageList[cnt_toto].Side2PageTitle[cnt] == 1 || (sidePage == (int)EnumShiage2Side.PAGE_LEFT && !newPageFlg))
                    {
                            if (shiageList[cnt_toto].Meisho[cnt] != null)
                            {
                                excelCreator.Pos(column, row, column + 1, row).Attr.MergeCells = cellTag;
                                excelCreator.Pos(column, row, column + 1, row).Attr.ShrinkToFit = cellTag;
                                excelCreator.Pos(column, row, column, row).Str = shiageList[cnt_toto].Meisho[cnt].TrimEnd();
                            }
                    }
                    column += 2;

                    // ブレーク情報の出力
                    if (hikakuFlg == false
                        && sidePage == (int)EnumShiage2Side.PAGE_LEFT)
                    {
                        // On the left page without comparison, a break record is queued for every
                        // column, with a 1-based ColumnPos and page pageNo-1. It goes to
                        // buiColumnTypeData when typeBetsuFlg is set and to buiColumnData
                        // otherwise, and because it sits inside the name-line loop it runs once
                        // per column for each reserved line.
                        DObjBuiKamokuShukeiInf addedInf = new DObjBuiKamokuShukeiInf()
                        {
                            Naigai = headerNaigaiNm,
                            ShiageKbn = shiageList[cnt_toto].ShiageKbn,
                            BuiCdKbn = shiageList[cnt_toto].BuiCdKbn,
                            ShiageCd = shiageList[cnt_toto].ShiageCd,
                            ColumnPos = cnt_toto + 1,
                            PageNo = pageNo-1,
                        };

                        if (typeBetsuFlg == false)
                        {
                            buiColumnData.Add(addedInf);
                        }
                        else if (typeBetsuFlg == true)
                        {
                            buiColumnTypeData.Add(addedInf);
                        }
                    }
                }
            }
            // 一時保存
            detailCorrectRow = cnt_kika - row + 1;

            // 結合後罫線も考慮
            excelCreator.
                Pos(0, row, pageMaxColumn, row).
                Attr.LineBottom(borderStyle, borderColor);
            // The unit row follows the name lines; the border just drawn sits under the last
            // printed name line and spans the full page width.
            row++;
            excelCreator.Pos(4, row).Str = printLabelTani;
            excelCreator.Pos(4, row).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;

            column = 5;
            // 列ごと
            for (cnt = 0; cnt < printColumn; cnt++)
            {
                    excelCreator.Pos(column, row).Str = shiageList[cnt].TaniNm.Trim();
                    excelCreator.Pos(column, row, column + 1, row).Attr.MergeCells = cellTag;
                    excelCreator.Pos(column, row, column + 1, row).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Center;
                column += 2;
            }
            row++;
            excelCreator.Pos(4, row).Str = printLabelGo_Kei;
            excelCreator.Pos(4, row).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;

            // cnt_kika is reused here as a sheet column cursor, to right-align both cells of every
            // pair in the total row.
            cnt_kika = 5;
            // 列ごと
            for (cnt_toto = 0; cnt_toto < printColumn; cnt_toto++)
            {
                excelCreator.Pos(cnt_kika, row).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;
                excelCreator.Pos(cnt_kika + 1, row).Attr.HorizontalAlignment = JalvoRia.ExcelCreator.HorizontalAlignment.Right;
                cnt_kika += 2;
            }

            column = 5;
            for (cnt_toto = 0; cnt_toto < printColumn; cnt_toto++)
            {

                // Without comparison, only the moto total is written, into the right cell. With
                // comparison, suryoFormat returns [marked moto, saki], and saki goes to the left
                // cell, the same layout outputSuryo uses for detail rows.
                if (hikakuFlg == false)
                {
                    excelCreator.Pos(column + 1, row).Str = this.suryoFormatSingle(shiageList[cnt_toto].TotalSuryoHikakuMoto);
                }
                else
                {
                    string[] total = suryoFormat(shiageList[cnt_toto].TotalSuryoHikakuMoto, shiageList[cnt_toto].TotalSuryoHikakuSaki);

                    excelCreator.Pos(column + 1, row).Str = total[0];
                    excelCreator.Pos(column, row).Str = total[1];
                }

                column += 2;
            }
            // 結合後罫線も考慮
            excelCreator.
                Pos(0, row, pageMaxColumn, row).
                Attr.LineBottom(borderStyle, borderColor);
            // Leaves row on the first line below the header, where detail output starts.
            row++;

        }
        #endregion ヘッダーデータセット

        #region 産出データ、敷地計更新

        /// <summary>
        /// データの比較をする
        /// </summary>
        /// <returns>HIKAKU_STATUS</returns>
        private HIKAKU_STATUS tateDiffCheck()
        {
            HIKAKU_STATUS hikakuStatus;

            string brimenixCdMoto;
            string brimenixCdSaki;
            string heyaNoMoto;
            string heyaNoSaki;

            int subRowNoBrimenixCdMoto = 0;
            int subRowNoBrimenixCdSaki = 0;
            int subRowNoBrimenixMoto = 0;
            int subRowNoBrimenixSaki = 0;

            int? pullRowColumnNoMoto = 0;
            int? pullRowColumnNoSaki = 0;

            int tmpInt;

            UdtBuiShukeiTatePrintInf motoItem = null;
            UdtBuiShukeiTatePrintInf sakiItem = null;

            // Current is read only while a side is not at its end. An ended side keeps a null
            // item, and every later dereference is guarded by the same end flag.
            if (this.tateHikakuMotoEndFlg == RRINT_END_FLG.NOT)
            {
                motoItem = (UdtBuiShukeiTatePrintInf)(this.enumeratorBuiShukeiPrintTateInfMoto.Current);
            }

            if (this.tateHikakuSakiEndFlg == RRINT_END_FLG.NOT)
            {
                sakiItem = (UdtBuiShukeiTatePrintInf)(this.enumeratorBuiShukeiPrintTateInfSaki.Current);
            }

            // Sort keys are computed only while the whole vertical output is unfinished and that
            // side's buiTate EOF flag is true; otherwise the keys and column number stay 0.
            if (this.tateEndFlg == RRINT_END_FLG2.NOT
                && this.tateHikakuMotoEndFlg == RRINT_END_FLG.NOT
                && this.buiTateMotoEofFlg == true)
            {
                brimenixCdMoto = this.brimenixCdTrim(motoItem.BRIMENIX_CD);
                heyaNoMoto = motoItem.HEYA_NO.ToString().Trim();

                // Code key: a numeric code uses its value. Otherwise NAIGAI_KBN 1 gives 1000, a
                // leading "B" gives −1000 times the second character ("B2" → −2000), and a leading
                // "P" gives 100 times it ("P3" → 300). Later matches override earlier ones, and
                // int.Parse throws when the second character is not a digit.
                if (int.TryParse(brimenixCdMoto, out tmpInt))
                {
                    subRowNoBrimenixCdMoto = tmpInt;
                }
                else
                {
                    if (motoItem.NAIGAI_KBN == 1)
                    {
                        subRowNoBrimenixCdMoto = 1000;
                    }
                    if (brimenixCdMoto != string.Empty && brimenixCdMoto.Substring(0, 1) == "B")
                    {
                        subRowNoBrimenixCdMoto = int.Parse(brimenixCdMoto.Substring(1, 1)) * -1000;
                    }
                    if (brimenixCdMoto != string.Empty && brimenixCdMoto.Substring(0, 1) == "P")
                    {
                        subRowNoBrimenixCdMoto = int.Parse(brimenixCdMoto.Substring(1, 1)) * 100;
                    }
                }

                // HEYA_NO must hold a value: a null nullable formats as an empty string, which
                // int.Parse rejects with a FormatException.
                subRowNoBrimenixMoto = int.Parse(heyaNoMoto);
                pullRowColumnNoMoto = motoItem.COLUMN_NO;
            }

            if (this.tateEndFlg == RRINT_END_FLG2.NOT
                && this.tateHikakuSakiEndFlg == RRINT_END_FLG.NOT
                && this.buiTateSakiEofFlg == true)
            {
                // Same key derivation for the saki side, except that the prefix tests require a
                // length above 1 instead of a non-empty code.
                brimenixCdSaki = this.brimenixCdTrim(sakiItem.BRIMENIX_CD);
                heyaNoSaki = sakiItem.HEYA_NO.ToString().Trim();
                if (int.TryParse(brimenixCdSaki, out tmpInt))
                {
                    subRowNoBrimenixCdSaki = tmpInt;
                }
                else
                {
                    if (sakiItem.NAIGAI_KBN == 1)
                    {
                        subRowNoBrimenixCdSaki = 1000;
                    }
                    if (brimenixCdSaki.Length > 1 && brimenixCdSaki.Substring(0, 1) == "B")
                    {
                        subRowNoBrimenixCdSaki = int.Parse(brimenixCdSaki.Substring(1, 1)) * -1000;
                    }
                    if (brimenixCdSaki.Length > 1 && brimenixCdSaki.Substring(0, 1) == "P")
                    {
                        subRowNoBrimenixCdSaki = int.Parse(brimenixCdSaki.Substring(1, 1)) * 100;
                    }
                }
                subRowNoBrimenixSaki = int.Parse(heyaNoSaki);
                pullRowColumnNoSaki = sakiItem.COLUMN_NO;
            }

            // 初期値
            hikakuStatus = HIKAKU_STATUS.NON;

            // End flags are checked first. Both ended gives symmetry, only moto ended gives
            // RETURN, and only saki ended gives PULL.
            if (this.tateHikakuMotoEndFlg == RRINT_END_FLG.END
                && this.tateHikakuSakiEndFlg == RRINT_END_FLG.END)
            {
                hikakuStatus = HIKAKU_STATUS.MOTO_SAKI_SYMMETRY;
            }

            if (this.tateHikakuMotoEndFlg == RRINT_END_FLG.END
                && this.tateHikakuSakiEndFlg == RRINT_END_FLG.NOT)
            {
                hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_RETURN;
            }

            if (this.tateHikakuMotoEndFlg == RRINT_END_FLG.NOT
                && this.tateHikakuSakiEndFlg == RRINT_END_FLG.END)
            {
                hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_PULL;
            }

            // With both sides present, the code keys decide only which branch is entered, and both
            // branches compare room numbers. In effect a lower moto room gives PULL and a higher
            // one gives RETURN, whatever the code keys: moto 101 against saki 103 gives PULL.
            if (this.tateHikakuMotoEndFlg == RRINT_END_FLG.NOT
                && this.tateHikakuSakiEndFlg == RRINT_END_FLG.NOT)
            {

                // 会コード
                if (subRowNoBrimenixCdMoto == subRowNoBrimenixCdSaki)
                {
                    // 部屋番号
                    if (subRowNoBrimenixMoto < subRowNoBrimenixSaki)
                    {
                        hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_PULL;
                    }
                }

                // 部屋番号
                else if (subRowNoBrimenixMoto < subRowNoBrimenixSaki)
                {
                    hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_PULL;
                }

                // 会コード
                if (subRowNoBrimenixCdMoto == subRowNoBrimenixCdSaki)
                {
                    // 部屋番号
                    if (subRowNoBrimenixMoto > subRowNoBrimenixSaki)
                    {
                        hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_RETURN;
                    }
                }

                // 部屋番号
                else if (subRowNoBrimenixMoto > subRowNoBrimenixSaki)
                {
                    hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_RETURN;
                }

                // 比較元の列順が大きい場合
                if (pullRowColumnNoMoto > pullRowColumnNoSaki)
                {

                    hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_RETURN;

                }
                else if (pullRowColumnNoSaki > pullRowColumnNoMoto)
                {

                    hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_PULL;
                }
            }

            // NON survives only when both sides are present with equal rooms and columns. A
            // differing name or KASHO then turns it into PULL, and equal names keep NON.
            if (hikakuStatus == HIKAKU_STATUS.NON)
            {
                if (!this.rowNameDiffCheck())
                {
                    hikakuStatus = HIKAKU_STATUS.NAME_CHANGE_PULL;
                }
            }

            // A finished vertical output overrides every status chosen above.
            if (this.tateEndFlg == RRINT_END_FLG2.END)
            {
                hikakuStatus = HIKAKU_STATUS.MOTO_SAKI_SYMMETRY;
            }

            return hikakuStatus;
        }

        /// <summary>
        /// 比較先と比較元で行名がことなるかをチェック
        /// </summary>
        /// <returns>同じならtrue</returns>
        private bool rowNameDiffCheck()
        {
            // Reads both Current items without end checks. tateDiffCheck calls this only while
            // both sides are not at their end, so both items exist; HEYA_NM is trimmed, so it must
            // not be null.
            UdtBuiShukeiTatePrintInf motoItem = (UdtBuiShukeiTatePrintInf)(this.enumeratorBuiShukeiPrintTateInfMoto.Current);
            UdtBuiShukeiTatePrintInf sakiItem = (UdtBuiShukeiTatePrintInf)(this.enumeratorBuiShukeiPrintTateInfSaki.Current);

            if (motoItem.HEYA_NM.Trim() != sakiItem.HEYA_NM.Trim())
            {
                return false;
            }

            if (motoItem.KASHO != sakiItem.KASHO)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 合計出力(敷地計)
        /// </summary>
        /// <param name="hikakuMotoSuryo">比較元数量</param>
        /// <param name="hikakuSakiSuryo">比較先数量</param>
        /// <returns>文字列配列</returns>
        private string[] subTotalFormat(decimal? hikakuMotoSuryo, decimal? hikakuSakiSuryo)
        {
            // Null and zero quantities both become null, so suryoFormat treats them as absent:
            // moto 0 and saki 5 become suryoFormat(null, "5") → [down mark + "0.00", "5.00"].
            string a = null;
            string b = null;
            if (hikakuMotoSuryo != null)
            {
                if (hikakuMotoSuryo != 0 || hikakuMotoSuryo == null)
                {
                    a = hikakuMotoSuryo.ToString();
                }
            }
            if (hikakuSakiSuryo != null)
            {
                if (hikakuSakiSuryo != 0 || hikakuSakiSuryo == null)
                {
                    b = hikakuSakiSuryo.ToString();
                }
            }
            string[] result = this.suryoFormat(a, b);
            return result;
        }

        #region 物量出力

        /// <summary>
        /// 物量出力
        /// </summary>
        /// <param name="column">列番号</param>
        /// <param name="hikakuMotoSuryo">比較元数量</param>
        /// <param name="hikakuSakiSuryo">比較先数量</param>
        private void outputSuryo(int column, decimal? hikakuMotoSuryo, decimal? hikakuSakiSuryo)
        {
            // column is the 1-based list column; the strings are for display, while the decimals
            // feed the running sums.
            string a = null;
            string b = null;
            if (hikakuMotoSuryo != null)
            {
                a = hikakuMotoSuryo.ToString();
            }
            if (hikakuSakiSuryo != null)
            {
                b = hikakuSakiSuryo.ToString();
            }
            // SUM計算を足す
            this.hikakuMotoSuryo.Suryo[column - 1] = (decimal?)(this.hikakuMotoSuryo.Suryo[column - 1] + hikakuMotoSuryo);
            if (this.hikakuFlg == true)
            {
                this.hikakuSakiSuryo.Suryo[column - 1] = this.hikakuSakiSuryo.Suryo[column - 1] + hikakuSakiSuryo;
            }
            string[] shukeiStr = this.suryoFormat(a, b);
            // 物量出力
            this.column = 5 + column * 2 - 1;
            // 比較しない場合は左詰め
            if (this.hikakuFlg == false)
            {
                // Besides writing the cell, the last value of each column is kept in
                // hikakuMotoShukei (and hikakuSakiShukei when comparing), or null when the input
                // was null. ToString and Parse use the same current culture, so the value
                // round-trips.
                excelCreator.Pos(this.column, this.row).Str = shukeiStr[0];
                if (a == null)
                {
                    this.hikakuMotoShukei.Suryo[column - 1] = null;
                }
                else
                {
                    this.hikakuMotoShukei.Suryo[column - 1] = decimal.Parse(a);
                }
            }
            else
            {
                excelCreator.Pos(this.column, this.row).Str = shukeiStr[0];
                excelCreator.Pos(this.column - 1, this.row).Str = shukeiStr[1];
                if (a == null)
                {
                    this.hikakuMotoShukei.Suryo[column - 1] = null;
                }
                else
                {
                    this.hikakuMotoShukei.Suryo[column - 1] = decimal.Parse(a);
                }
                if (b == null)
                {
                    this.hikakuSakiShukei.Suryo[column - 1] = null;
                }
                else
                {
                    this.hikakuSakiShukei.Suryo[column - 1] = decimal.Parse(b);
                }
            }
        }
        #endregion 物量出力

        #region 並び替えとフォーマットを合わせる

        /// <summary>
        /// 並び替えとフォーマットを合わせる
        /// 文言チェック＋出力値よみこみ
        /// </summary>
        /// <param name="hikakuMoto">比較元</param>
        /// <param name="hikakuSaki">比較先</param>
        /// <returns>出力用の文字列</returns>
        private string[] suryoFormat(string hikakuMoto, string hikakuSaki)
        {
            // The four null/non-null cases below cover every input, so soeji always ends as a
            // two-element array holding [marked moto, saki].
            string[] soeji = new string[0];
            string motoFormat,
                   sakiFormat;
            string hikakuStr = null;
            decimal fomatCheckMoto;
            decimal fomatCheckSaki;

            // 比較元と比較先の両方に値がある場合
            if (hikakuMoto != null && hikakuSaki != null)
            {
                //空文字の場合0
                fomatCheckMoto = hikakuMoto == "" ? fomatCheckMoto = 0 : decimal.Parse(hikakuMoto);
                // An empty string counts as 0 only in this both-present case; the single-value
                // branches below parse the text directly.
                fomatCheckSaki = hikakuSaki == "" ? fomatCheckSaki = 0 : decimal.Parse(hikakuSaki);

                // The mark is printLabelUp when moto exceeds saki, printLabelDown when it is lower
                // and printLabelSpace when they are equal.
                if (fomatCheckMoto > fomatCheckSaki)
                {
                    hikakuStr = printLabelUp;
                }

                if (fomatCheckMoto < fomatCheckSaki)
                {
                    hikakuStr = printLabelDown;
                }

                if (fomatCheckMoto == fomatCheckSaki)
                {
                    hikakuStr = printLabelSpace;
                }

                // "###,##0.00" groups thousands and always gives two decimals: 1234.5 →
                // "1,234.50", 0 → "0.00".
                motoFormat = fomatCheckMoto.ToString("###,##0.00");
                sakiFormat = fomatCheckSaki.ToString("###,##0.00");

                // Equal values show only the moto text and leave the saki cell blank: ("3", "3") →
                // [space mark + "3.00", ""].
                if (fomatCheckMoto == fomatCheckSaki)
                {
                    soeji = new[] { hikakuStr + motoFormat, string.Empty };
                }
                else
                {
                    soeji = new[] { hikakuStr + motoFormat, sakiFormat };
                }
            }

            // 両方ナルの場合はスペース出力
            if (hikakuMoto == null && hikakuSaki == null)
            {
                soeji = new[] { string.Empty, string.Empty };
            }

            // 比較元が無い場合
            if (hikakuMoto == null && hikakuSaki != null)
            {
                // A missing moto counts as 0 and is always marked down: (null, "2") → [down mark +
                // "0.00", "2.00"].
                fomatCheckMoto = 0;
                fomatCheckSaki = decimal.Parse(hikakuSaki);
                hikakuStr = printLabelDown;

                motoFormat = fomatCheckMoto.ToString("###,##0.00");
                sakiFormat = fomatCheckSaki.ToString("###,##0.00");

                soeji = new[] { hikakuStr + motoFormat, sakiFormat };
            }

            // 比較先が無い場合
            if (hikakuMoto != null && hikakuSaki == null)
            {
                // 比較するとき増減を取る
                fomatCheckMoto = decimal.Parse(hikakuMoto);
                // A missing saki counts as 0. The up mark is added only when comparing; otherwise
                // hikakuStr stays null, which string concatenation treats as empty. Without
                // comparison, ("12.5", null) → ["12.50", "0.00"].
                fomatCheckSaki = 0;

                if (hikakuFlg == true)
                {
                    hikakuStr = printLabelUp;
                }

                motoFormat = fomatCheckMoto.ToString("###,##0.00");
                sakiFormat = fomatCheckSaki.ToString("###,##0.00");

                soeji = new[] { hikakuStr + motoFormat, sakiFormat };
            }

            // 両方0なら表示しない
            fomatCheckSaki = 0;
            // The zero test parses the whole cell text, mark prefix included, so a marked moto
            // cell counts as zero only when it is blank or the prefixed text still parses as
            // decimal zero. When both cells count as zero, both are blanked: without comparison,
            // ("0", null) → ["0.00", "0.00"] → ["", ""].
            bool motoZeroFlg = false;
            bool sakiZeroFlg = false;

            if (soeji[0].Trim() == "")
            {
                motoZeroFlg = true;
            }

            if (decimal.TryParse(soeji[0].Trim(), out fomatCheckSaki))
            {
                if (fomatCheckSaki == 0)
                {
                    motoZeroFlg = true;
                }
            }

            if (soeji[1].Trim() == "")
            {
                sakiZeroFlg = true;
            }

            if (decimal.TryParse(soeji[1].Trim(), out fomatCheckSaki))
            {
                if (fomatCheckSaki == 0)
                {
                    sakiZeroFlg = true;
                }
            }

            if (motoZeroFlg)
            {
                if (sakiZeroFlg)
                {
                    soeji = new[] { string.Empty, string.Empty };
                }
            }

            return soeji;
        }

        /// <summary>
        /// Null or empty input is returned unchanged, numeric zero becomes an empty string, and any
        /// other value is formatted: "1234.5" → "1,234.50". Text that is not numeric throws from
        /// decimal.Parse.
        /// </summary>
        private string suryoFormatSingle(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            if (decimal.Parse(value).Equals(0))
            {
                return string.Empty;
            }

            string result = decimal.Parse(value).ToString("###,##0.00");
            return result;
        }

        #endregion 並び替えとフォーマットを合わせる
        #endregion 産出データ、敷地計更新

        #region ページの名前を計算式出力ページに設定する

        /// <summary>
        /// ページの名前を計算式出力ページに
        /// </summary>
        private string setShiageKeisanshoPage()
        {
            // Returns an empty string when comparing or when no keisan info is loaded; only
            // single-side output gets a page reference.
            string shiageKeisanshoPageStr = string.Empty;
            DObjBuiShiageKeisanInf shiageKeisanInfo;
            if (this.hikakuFlg == false)
            {
                if (this.chohyoOutInf.BuiShiageKeisanInf != null)
                {
                    // Takes the first entry with the same TypeBetsuFlg and the same HeyaNo whose
                    // code matches tateRec's trimmed BRIMENIX_CD. In type mode that code is
                    // TypeCd, otherwise BrimenixCd, with null read as empty and trimmed.
                    shiageKeisanInfo = (from x in this.chohyoOutInf.BuiShiageKeisanInf
                                        where x.TypeBetsuFlg == this.tateRec.TYPE_BETSU_FLG
                                         && (this.tateRec.TYPE_BETSU_FLG == true
                                              ? (x.TypeCd ?? string.Empty).Trim() == this.brimenixCdTrim(this.tateRec.BRIMENIX_CD)
                                              : (x.BrimenixCd ?? string.Empty).Trim() == this.brimenixCdTrim(this.tateRec.BRIMENIX_CD)) // 会コード
                                         && x.HeyaNo == this.tateRec.HEYA_NO
                                        select x).FirstOrDefault();
                    if (shiageKeisanInfo != null)
                    {
                        // The page text is the start label, the entry's PageNo and the end label
                        // joined together.
                        shiageKeisanshoPageStr = this.printLabelHeyaPageStart + shiageKeisanInfo.PageNo + this.printLabelHeyaPageEnd;
                    }
                }
            }

            return shiageKeisanshoPageStr;
        }
        #endregion ページの名前を計算式出力ページに設定する

        #region 印刷オプションを呼び込む

        #endregion 印刷オプションを呼び込む

        #region 部位集計データを取得する(横)
        #endregion

        #region 仕上リスト規格名称を取得する
        #endregion 仕上リスト規格名称を取得する

        #region バイトカウント関数

        /// <summary>
        /// バイトカウント関数
        /// </summary>
        /// <param name="inputStr">入力された文字列</param>
        /// <param name="inputByte">制限バイト</param>
        /// <returns></returns>
        private string byteCut(string inputStr, int inputByte)
        {
            // A string whose encoded length fits within inputByte is returned unchanged.
            var afterCutStr = inputStr;
            var encode = Encoding.GetEncoding(Settings.Default.FILE_ENCODING);
            var part = encode.GetBytes(inputStr);
            if (part.Length > inputByte)
            {
                // Decoding only the first inputByte bytes can split a multibyte character. If the
                // last decoded character differs from the input character at the same index, it is
                // a substitute for the split one and is dropped. For example, three two-byte
                // characters with a limit of 5 decode to two characters plus a substitute, and two
                // characters remain.
                afterCutStr = encode.GetString(part, 0, inputByte);
                var lastShearedPart = inputStr[afterCutStr.Length - 1];
                if (afterCutStr != string.Empty && lastShearedPart != afterCutStr[afterCutStr.Length - 1])
                {
                    afterCutStr = afterCutStr.Substring(0, afterCutStr.Length - 1);
                }
            }

            return afterCutStr;
        }

        #endregion バイトカウント関数

        #region 会コードの前置記号を削除する
        /// <summary>
        /// 会コードの前置記号を削除する
        /// </summary>
        /// <param name="brimenixCd">会コード</param>
        /// <returns>変換結果</returns>
        private string brimenixCdTrim(string brimenixCd)
        {
            // Only maps null to an empty string and trims whitespace; no leading symbol is removed
            // here.
            return (brimenixCd ?? string.Empty).Trim();
        }
        #endregion 会コードの前置記号を削除する

        #region プロパティ

        /// <summary>
        /// ChohyoOutInf
        /// </summary>
        public DobjChohyoOutputInf ChohyoOutInf
        {
            // Backs the chohyoOutInf field that setShiageKeisanshoPage searches for keisan page
            // numbers.
            get { return chohyoOutInf; }
            set { chohyoOutInf = value; }
        }

        #region 印刷処理用プロパティ

        /// <summary>
        /// TargetFlg
        /// </summary>
        private bool? targetFlg { get; set; }
        /// <summary>
        /// CurrentPageBreakCount
        /// </summary>
        private int currentPageBreakCount { get; set; }
        /// <summary>
        /// CurrentSheetCopyCount
        /// </summary>
        private int currentSheetCopyCount { get; set; }
        /// <summary>
        /// SuspendThread
        /// </summary>
        private bool suspendThread { get; set; }
        /// <summary>
        /// ResetEvent
        /// </summary>
        private ManualResetEvent resetEvent { get; set; }
        /// <summary>
        /// TokenSource
        /// </summary>
        private CancellationTokenSource tokenSource { get; set; }
        /// <summary>
        /// ComOption
        /// </summary>
        private UdtMstComOptionInf comOption { get; set; }

        #endregion

        #endregion プロパティ


        private void showWarningMessage()
        {
            // Shows warning EP010_006 with chohyoNm as the caption, owned by the PrintProgress
            // window so that it stays in front of it.
            MessageBox.Show(this.PrintProgress, Message.EP010_006, chohyoNm, MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }

        private void showWarningMessage2()
        {
            // Shows the same warning, caption and owner window with an OK button.
            MessageBox.Show(this.PrintProgress, Message.EP010_006, chohyoNm, MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }

        private bool isSameNaigaiKbn(UdtBuiShukeiTatePrintInf x)
        {
            // Compares against the first shiageList entry, so shiageList must not be empty when
            // this is called.
            return x.NAIGAI_KBN == this.shiageList[0].NaigaiKbn;
        }

        /// <summary>
        /// Each static key method returns a single field of the record, a shape that fits a LINQ
        /// key selector.
        /// </summary>
        private static int? keyBrimenixKoseiNo(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? keyHeyaNo(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? keyBuiCdKbn(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }

        private static string keyShiageCd(UdtBuiShukeiTatePrintInf item)
        {
            return item.SHIAGE_CD;
        }

        private static int? keyColumnNo(UdtBuiShukeiTatePrintInf item)
        {
            return item.COLUMN_NO;
        }

        /// <summary>
        /// Returns the same field as keyBrimenixKoseiNo; the same holds for keyHeyaNo2 and
        /// keyBuiCdKbn2 below.
        /// </summary>
        private static int? keyBrimenixKoseiNo2(UdtBuiShukeiTatePrintInf item)
        {
            return item.BRIMENIX_KOSEI_NO;
        }

        private static int? keyHeyaNo2(UdtBuiShukeiTatePrintInf item)
        {
            return item.HEYA_NO;
        }

        private static int? keyBuiCdKbn2(UdtBuiShukeiTatePrintInf item)
        {
            return item.BUI_CD_KBN;
        }
    }
}
