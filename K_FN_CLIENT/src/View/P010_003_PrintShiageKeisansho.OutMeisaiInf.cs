/*
 * Writes the detail lines, page breaks and page footer of a finishing-calculation workbook, and
 * builds the option-driven lists and flags those steps rely on. outMeisaiInf writes one detail
 * record into the current row and may move down several rows for a long location name or formula.
 * When the row limit is reached it calls pageBreak, which copies a template sheet and rewrites the
 * header. State lives in fields shared across calls: currentRow, initBuiFlg, the previous part and
 * finish codes, the running quantity wSuryo_GyokeiNashi, and the footer totals that outFooter
 * prints and then clears. readMeisaiInf, setShiryoSuryoSeteiList and judgeHeyaKeijoSheet prepare
 * wSuryo, shiryoSuList and heyaKeijoFlg for the rest of the class.
 */
using JalvoRia.ExcelCreator;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using System;
using System.Collections.Generic;
using System.Linq;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_003 仕上計算書(Excel)作成元クラス
    /// </summary>
    public partial class P010_003_PrintShiageKeisansho
    {
        /// <summary>
        /// 明細出力用
        /// </summary>
        /// <param name="heya"></param>
        /// <param name="mei"></param>
        /// <param name="lastRowbool"></param>
        /// <param name="LinqMei"></param>
        private OUTPUT_REPORT_RESULT outMeisaiInf(UdtShiageKeisanHeyaInf heya, UdtShiageKeisanMeisaiInf mei, bool lastRowbool, IEnumerable<UdtShiageKeisanMeisaiInf> LinqMei)
        {
            // totalFlg becomes true only when the trimmed formula equals TOTAL. It later selects
            // the labelled total quantity branch over the running-sum branch.
            bool totalFlg = false;
            //部位名出力判定
            bool buiNmOutFlg = false;
            // initBuiFlg marks the first detail written since it was last set. On that row the
            // part name is written with no comparison against the previous record.
            if (initBuiFlg)
            {//初回（必ず出力）
                setCellStr((int)ExcelShiageKeisanshoColmun.BUI_MEISYO, currentRow, mei.BUI_NM);
                buiNmOutFlg = true;
            }
            else
            {//部位名でキーブレイク
                // Key break: the part name is written again only when the part code differs from
                // the one saved on the previous call. Consecutive rows of the same part leave the
                // cell blank.
                if (wBuiCodeKbn != mei.BUI_CD_KBN)
                {
                    setCellStr((int)ExcelShiageKeisanshoColmun.BUI_MEISYO, currentRow, mei.BUI_NM);
                    buiNmOutFlg = true;
                }
            }
            //退避更新
            wBuiCodeKbn = mei.BUI_CD_KBN;
            // The previous part code and name are saved on every call, so the key-break test on
            // the next call compares against this record.
            wBuiNm = mei.BUI_NM;

            //仕上コード出力
            if (initBuiFlg)
            {
                // The finish code passes through replacePrefix with '0' and ' ', then through
                // stringTrim with TRIM_PRM.NONE, before it is written.
                string outShiageCd = this.replacePrefix(mei.SHIAGE_CD, '0', ' ');
                outShiageCd = this.stringTrim(outShiageCd, TRIM_PRM.NONE);
                setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow, outShiageCd);
            }
            else
            {
                // Same key-break rule as the part name. The finish code appears only on the first
                // row of a run with the same SHIAGE_CD.
                if (wShiageCode != mei.SHIAGE_CD)
                {
                    string outShiageCd = this.replacePrefix(mei.SHIAGE_CD, '0', ' ');
                    outShiageCd = this.stringTrim(outShiageCd, TRIM_PRM.NONE);
                    setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow, outShiageCd);
                }
            }
            // Saved on every call, whether or not the code was written.
            wShiageCode = mei.SHIAGE_CD;

            //罫線出力（部位名）
            if (!initBuiFlg)
            {
                if (buiNmOutFlg)
                {
                    // A top border across BUI_MEISYO to TANI separates a new part from the rows
                    // above. It is skipped on the first row.
                    setBorder((int)ExcelShiageKeisanshoColmun.BUI_MEISYO, currentRow, (int)ExcelShiageKeisanshoColmun.TANI, currentRow, BORDER_POS.TOP, borderStyle);
                }
                //罫線出力（仕上表）
                if (mei.EDA_NO == 1)
                {
                    // EDA_NO 1 starts a new finish-table entry, so a top border is drawn from
                    // SHIAGE_HYO_NO to TANI. This can add to the part border on the same row.
                    setBorder((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow, (int)ExcelShiageKeisanshoColmun.TANI, currentRow, BORDER_POS.TOP, borderStyle);
                }
            }

            // Cleared here so that later calls use the key-break comparisons. The formula loop
            // below may still find it set again and restore the part and code cells.
            initBuiFlg = false;
            //仕上場所名
            if (!string.IsNullOrWhiteSpace(mei.BASHO_NM))
            {
                //仕上場所名出力
                setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_BASYO_NM, currentRow, this.stringTrim(mei.BASHO_NM, TRIM_PRM.END));
                // The location name, trimmed at the end, is passed to cellMerge with its text and
                // a row range of just the current row.
                this.cellMerge(this.stringTrim(mei.BASHO_NM, TRIM_PRM.END), 25, (int)ExcelShiageKeisanshoColmun.SHIAGE_BASYO_NM, currentRow, 4, currentRow);

                // A location name takes a row of its own, so the finish name and the rest of the
                // record go on the next row.
                currentRow++;
                //ページブレーク
                if (currentRow >= 49)
                { //最終行ならページブレーク
                    // When the row counter reaches 49, a new page is started with the
                    // without-room-shape template. A failed break aborts the record with
                    // FAIL_OPEN.
                    if (!pageBreak(false, heya))
                    {
                        return OUTPUT_REPORT_RESULT.FAIL_OPEN;
                    }
                }
            }

            //仕上名
            string shiageNm = SPACER_W + stringTrim(mei.SHIAGE_NM, TRIM_PRM.START);
            // SPACER_W is put before the start-trimmed finish name, so the name is indented in its
            // cell.
            setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_NM, currentRow, shiageNm);
            //見切（市場歩掛）
            this.cellMerge(shiageNm, MIKIRE_SHIAGE_MEISHO, (int)ExcelShiageKeisanshoColmun.SHIAGE_NM, currentRow, 5, currentRow);
            //規格名
            setCellStr((int)ExcelShiageKeisanshoColmun.KIKAKU_NM, currentRow, this.stringTrim(mei.KIKAKU_NM, TRIM_PRM.END));
            //見切（規格名）
            this.cellMerge(this.stringTrim(mei.KIKAKU_NM, TRIM_PRM.END), MIKIRE_KIKAKU_MEISHO, (int)ExcelShiageKeisanshoColmun.KIKAKU_NM, currentRow, 7, currentRow);

            //換算係数
            if (mei.HENKAN_KEISU != 0 || mei.HENKAN_KEISU is null)
            {
                // A null factor also passes the test above. Nothing is written when roundNum
                // returns null.
                decimal? roundNum = this.roundNum(mei.HENKAN_KEISU, (int)PRECION_DIGIT.HENKAN_KEISU);
                if (roundNum != null)
                {
                    // Only the truncated integer part is given to cellMerge to choose the target
                    // cell. For example, 12.75 gives "12", while the full rounded value is what
                    // gets written.
                    int intRoundNum = (int)Math.Truncate((decimal)roundNum);
                    // When cellMerge returns true, the number goes into HENKAN_KEISU. Otherwise it
                    // goes into the HANI column.
                    if (this.cellMerge(intRoundNum.ToString(), 2, (int)ExcelShiageKeisanshoColmun.HENKAN_KEISU, currentRow, (int)ExcelShiageKeisanshoColmun.HANI, currentRow))
                    {
                        setCellNum((int)ExcelShiageKeisanshoColmun.HENKAN_KEISU, currentRow, roundNum);
                    }
                    else
                    {
                        setCellNum((int)ExcelShiageKeisanshoColmun.HANI, currentRow, roundNum);
                    }
                }
            }

            //MEMO
            setCellStr((int)ExcelShiageKeisanshoColmun.MEMO, currentRow, mei.MEMO);
            this.cellMerge(mei.MEMO, 17, (int)ExcelShiageKeisanshoColmun.MEMO, currentRow, 12, currentRow);

            //計算式
            if (this.stringTrim(mei.KEISAN_SHIKI, TRIM_PRM.NONE) == TOTAL)
            {
                // A total row carries no formula text, so wKeisanShiki and wKeisanZougenShiki are
                // both set to the empty string and the formula loop has nothing to print.
                totalFlg = true;
                wKeisanShiki = string.Empty;
                wKeisanZougenShiki = wKeisanShiki;
            }
            else
            {
                totalFlg = false;
                // wKeisanZougenShiki holds the text printed in the formula column. Later options
                // may change it by replacing characters.
                wKeisanZougenShiki = mei.KEISAN_SHIKI;
                //計算式メモリ機能考慮
                if (!string.IsNullOrWhiteSpace(mei.MEMORY_KIGO))
                {
                    // A memory symbol is appended after an equals sign. For example, formula
                    // "3.5*2" with MEMORY_KIGO "A" becomes "3.5*2=A".
                    wKeisanZougenShiki = wKeisanZougenShiki + "=" + mei.MEMORY_KIGO;
                }
            }
            //2018/01/10 マイナス仕上出力オプションあり、かつマイナス仕上がある場合を追加
            if (shiageKeisanOption.MinusShiageOutFlg == true)
            {
                // The minus part name is split into 8-character pieces, and only the first piece
                // is used. An empty result skips the cell.
                var buiMinus = CommonUtility.SplitString(mei.MINUS_BUI_NM, 8);
                if (buiMinus.Any())
                {
                    // A null minus finish code is treated as empty and end-trimmed before
                    // replacePrefix. The result is appended to the first piece of the part name.
                    string outMinusCD = buiMinus[0] + this.replacePrefix((mei.MINUS_SHIAGE_CD ?? string.Empty).TrimEnd(), '0', ' ');
                    setCellStr((int)ExcelShiageKeisanshoColmun.MINUS_BUI_NM, currentRow, outMinusCD);
                    this.cellMerge(outMinusCD, 11, (int)ExcelShiageKeisanshoColmun.MINUS_BUI_NM, currentRow, (int)ExcelShiageKeisanshoColmun.MINUS_BUI_NM, currentRow);
                }
            }

            //マイナス仕上
            if (mei.MINUS_SHIAGE_KEI != 0 && mei.MINUS_SHIAGE_KEI != null)
            {
                // A non-zero minus finish value takes priority over SURYO. It is rounded to SURYO
                // precision and shown in parentheses, and the quantity branch is skipped.
                decimal? roundMinusShiage = this.roundNum(mei.MINUS_SHIAGE_KEI, (int)PRECION_DIGIT.SURYO);
                if (roundMinusShiage != null)
                {
                    string txtMinusShiage = "(" +((decimal)roundMinusShiage).ToString(SURYO_FORMAT) + ")";
                    // The same target choice is used for every quantity on this sheet. When
                    // cellMerge returns true the text goes to SURYO, otherwise to SURYO_KEI.
                    if (this.cellMerge(txtMinusShiage, 13, (int)ExcelShiageKeisanshoColmun.SURYO, currentRow, (int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow))
                    {
                        //計測範囲長結合セルの場合、数量を結合セルの左上のセルに出力する
                        setCellStr((int)ExcelShiageKeisanshoColmun.SURYO, currentRow, txtMinusShiage);
                    }
                    else
                    {
                        setCellStr((int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow, txtMinusShiage);
                    }
                }
            }
            else 
            {
                // A null SURYO also enters this branch. roundNum returning null then leaves the
                // cell empty for total rows and adds nothing for other rows.
                if (mei.SURYO != 0 || mei.SURYO is null)
                {
                    if (totalFlg)
                    {//集計項目
                        string txtSuryo = string.Empty;
                        // For a total row with GyokeiOutFlg false, the value is padded to 14
                        // characters with no label. With the flag true, PRT_LBL_KEI is put in
                        // front.
                        var roundSuryo = this.roundNum(mei.SURYO, (int)PRECION_DIGIT.SURYO);
                        if (roundSuryo != null)
                        {
                            //2019.05.10 オプション「業計無し」で業計が入る不具合修正。
                            if (shiageKeisanOption.GyokeiOutFlg ?? false)
                            {
                                //2019.06.06 小数点部分の位数分0埋めすると不都合生じるため 業→ 0埋め 業計→そのまま表示 と修正する
                                string strSuryo = ((decimal)roundSuryo).ToString(SURYO_FORMAT);

                                // Padding depends on the formatted length. For example, "123.45"
                                // is 6 characters, so it is padded to 12 and the label is put in
                                // front. Text of 13 or more characters is padded to 13, which adds
                                // nothing.
                                if (strSuryo.Length < 13)
                                {
                                    txtSuryo = Resource.Print.PRT_LBL_KEI + ((decimal)roundSuryo).ToString(SURYO_FORMAT).PadLeft(12);
                                }
                                else
                                {
                                    txtSuryo = Resource.Print.PRT_LBL_KEI + ((decimal)roundSuryo).ToString(SURYO_FORMAT).PadLeft(13);
                                }
                            }
                            else
                            {
                                txtSuryo = ((decimal)roundSuryo).ToString(SURYO_FORMAT).PadLeft(14);
                            }
                        }
                        //数量
                        if (this.cellMerge(txtSuryo, 13, (int)ExcelShiageKeisanshoColmun.SURYO, currentRow, (int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow))
                        {
                            //計測範囲長結合セルの場合、数量を結合セルの左上のセルに出力する
                            setCellStr((int)ExcelShiageKeisanshoColmun.SURYO, currentRow, txtSuryo);
                        }
                        else
                        {
                            // txtSuryo stays empty when roundNum returned null, so an empty string
                            // is written.
                            setCellStr((int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow, txtSuryo);
                        }

                        // The unit of a total row comes from getTopRecordTaniSameBuiShiageBlock,
                        // given this record and the whole detail list. A null or empty result
                        // writes no unit.
                        var wOutputUnitTop = this.getTopRecordTaniSameBuiShiageBlock(mei, LinqMei);
                        if (!String.IsNullOrEmpty(wOutputUnitTop))
                        {
                            //単位
                            this.setCellStr((int)ExcelShiageKeisanshoColmun.TANI, currentRow, wOutputUnitTop);
                        }
                    }
                    else
                    {
                        decimal? roundSuryo = this.roundNum(mei.SURYO, (int)PRECION_DIGIT.SURYO);
                        if (roundSuryo != null)
                        {
                            // Every non-total rounded quantity is added to wSuryo_GyokeiNashi,
                            // whatever the option. Only the GyokeiOutFlg false path prints this
                            // sum, on the last row.
                            wSuryo_GyokeiNashi = wSuryo_GyokeiNashi += (decimal)roundSuryo;
                            //2019.05.10 オプション「業計無し」で業計が入る不具合修正。
                            if (shiageKeisanOption.GyokeiOutFlg ?? false)
                            {
                                // With GyokeiOutFlg true, each row prints its own quantity. With
                                // it false, the row stays blank and only the final sum appears.
                                string roundSuryoIdentify = ((decimal)roundSuryo).ToString(SURYO_FORMAT);
                                //計測範囲長結合セルの場合、数量を結合セルの左上のセルに出力する
                                if (this.cellMerge(roundSuryoIdentify, 13, (int)ExcelShiageKeisanshoColmun.SURYO, currentRow, (int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow))
                                {
                                    setCellStr((int)ExcelShiageKeisanshoColmun.SURYO, currentRow, ((decimal)roundSuryo).ToString(SURYO_FORMAT));
                                }
                                else
                                {
                                    setCellStr((int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow, ((decimal)roundSuryo).ToString(SURYO_FORMAT));
                                }
                            }
                        }
                    }
                }
                else if (!totalFlg && !string.IsNullOrEmpty(wKeisanZougenShiki))
                {//２０１８／０１／０８　外れている値（”既に壁、柱、窓枠他で控除されているもの”）を増減付き計算式に入れた際の対応
                    // A zero SURYO with a non-empty formula prints zero in SURYO_KEI, so the row
                    // still shows a quantity next to its formula. A zero SURYO with no formula
                    // prints nothing.
                    decimal? roundSuryo = this.roundNum(0, (int)PRECION_DIGIT.SURYO);
                    if (roundSuryo != null)
                    {
                        //2019.05.10 オプション「業計無し」で業計が入る不具合修正。
                        if (shiageKeisanOption.GyokeiOutFlg ?? false)
                        {
                            this.setCellStr((int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow, ((decimal)roundSuryo).ToString(SURYO_FORMAT));
                        }
                    }
                }

            }
            //業無し集計
            //最終行で、全明細の数量を足した業無しの数量を出力する
            if (shiageKeisanOption.GyokeiOutFlg == false)
            {

                // Only on the record flagged as last is the accumulated sum printed. It lands on
                // the same row as that record's own cells.
                if (lastRowbool)
                {
                    string strSuryo = wSuryo_GyokeiNashi.ToString(SURYO_FORMAT);
                    if (this.cellMerge(strSuryo, 13, (int)ExcelShiageKeisanshoColmun.SURYO, currentRow, (int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow))
                    {
                        this.setCellStr((int)ExcelShiageKeisanshoColmun.SURYO, currentRow, wSuryo_GyokeiNashi.ToString(SURYO_FORMAT));
                    }
                    else
                    {
                        this.setCellStr((int)ExcelShiageKeisanshoColmun.SURYO_KEI, currentRow, wSuryo_GyokeiNashi.ToString(SURYO_FORMAT));
                    }
                }
            }
            //単位
            if (mei.TANI_NM != String.Empty && !hasKeiGyoSameBuiShiageBlock(mei, LinqMei))
            {
                this.setCellStr((int)ExcelShiageKeisanshoColmun.TANI, currentRow, mei.TANI_NM);
            }
            //２０１８／０４／０３
            if (tateguKeisanOption.TateguKigoHenkan == true && wKeisanZougenShiki != null)
            {
                // With the TateguKigoHenkan option, underscores in the printed formula become
                // hyphens.
                wKeisanZougenShiki = wKeisanZougenShiki.Replace('_', '-');
            }
            //２０１８／５／２６ 演算子出力オプション 0:出力しない、1:X出力
            if(shiageKeisanOption.JyousanKigoOutFlg == 1 && wKeisanZougenShiki != null)
            {
                // With JyousanKigoOutFlg equal to 1, both the ASCII '*' and the full-width '＊' are
                // printed as 'X'. For example, "2*3" becomes "2X3".
                wKeisanZougenShiki = wKeisanZougenShiki.Replace('*', 'X');
                wKeisanZougenShiki = wKeisanZougenShiki.Replace('＊', 'X');
            }


            //計算式分割　２０１８／０２／１７
            List<string> keisanShiki;
            if (shiageKeisanOption.MinusShiageOutFlg == true)
            {
                // The formula column is split into 47-character pieces when the minus part column
                // is printed, and into 60-character pieces otherwise.
                keisanShiki = CommonUtility.SplitString(wKeisanZougenShiki, 47);
                // keisanShikiRowCount keeps how many rows this record's formula takes.
                keisanShikiRowCount = keisanShiki.Count;
            }
            else
            {
                keisanShiki = CommonUtility.SplitString(wKeisanZougenShiki, 60);
                keisanShikiRowCount = keisanShiki.Count;
            }



            //計算式
            int keisanShikiRowCountCopy = keisanShiki.Count();
            // Each piece is written on currentRow, and the row advances only between pieces. For
            // example, 3 pieces starting at row 10 use rows 10, 11 and 12, and currentRow ends at
            // 12. An empty list writes nothing and leaves the row unchanged.
            foreach (var item in keisanShiki)
            {
                //キーブレイクを最下行で挟んだ時の部位区分とか部位名出力漏れ対応
                if (initBuiFlg)
                {
                    // If initBuiFlg is true again here, the part name and finish code are written
                    // on the current formula row, so the first row of the page still shows them.
                    setCellStr((int)ExcelShiageKeisanshoColmun.BUI_MEISYO, currentRow, mei.BUI_NM);
                    string outShiageCd = this.replacePrefix(mei.SHIAGE_CD, '0', ' ');
                    outShiageCd = this.stringTrim(outShiageCd, TRIM_PRM.NONE);
                    setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow, outShiageCd);
                    initBuiFlg = false;
                }
                setCellStr((int)ExcelShiageKeisanshoColmun.KEISANSHIKI, currentRow, item);
                if (keisanShikiRowCountCopy > 1)
                {   //ページ内であれば、普通に改行する
                    // The next row may be used only while it stays below 49. Otherwise the next
                    // piece goes to whatever row pageBreak leaves in currentRow.
                    if (currentRow + 1 < 49)
                    {
                        currentRow++;
                        keisanShikiRowCountCopy--;
                    }
                    else
                    {
                        //一行下に行くとページを超える場合⇒ページブレイクする
                        if (!this.pageBreak(false, heya))
                        {
                            // A failed page break stops the record with FAIL_OPEN.
                            // buibetsuSuryoShukei is then not called for it.
                            return OUTPUT_REPORT_RESULT.FAIL_OPEN;
                        }
                        keisanShikiRowCountCopy--;
                    }
                }
            }

            //業無し以外は部位別数量を集計する
            if(mei.NAIGAI_KBN != (int)NAIGAI_KBN.GYOKENASHI)
            {
                // Records whose NAIGAI_KBN equals GYOKENASHI are left out of buibetsuSuryoShukei.
                this.buibetsuSuryoShukei(mei);
            }

            // The caller gets SUCCESS once every cell and formula piece is written. currentRow is
            // left on the last row used by this record.
            return OUTPUT_REPORT_RESULT.SUCCESS;
        }

        /// <summary>
        /// ページブレーク用
        /// </summary>
        private bool pageBreak(bool init, UdtShiageKeisanHeyaInf heya)
        {
            // Only two templates are used: one with room shape and one without. init true chooses
            // between them, and init false uses the one without.
            string templateSheetName = string.Empty;
            // On the first page of a room, judgeHeyaKeijoSheet sets heyaKeijoFlg, and that flag
            // picks the template.
            if (init)
            {
                //部屋形状シートを出力すべきか
                this.judgeHeyaKeijoSheet(heya);

                if (heyaKeijoFlg)
                {
                    templateSheetName = "W_仕上計算書_部屋形状あり";
                }
                else
                {
                    templateSheetName = "W_仕上計算書_部屋形状なし";
                }
            }
            else
            {
                // Later pages never use the room-shape template, and heyaKeijoFlg is reset so
                // other code sees it as false.
                heyaKeijoFlg = false;
                templateSheetName = "W_仕上計算書_部屋形状なし";
            }
            //テンプレートシートを取得
            templateSheetNo = excelCreater.SheetNo2(templateSheetName);
            // A negative sheet number from SheetNo2 means the template was not found, and false is
            // returned before copying.
            if (templateSheetNo < 0)
            {
                return false;
            }
            //テンプレート取得
            if (!this.copyTemplate(templateSheetName))
            {
                // A failed copyTemplate also gives false. outMeisaiInf reports either failure as
                // FAIL_OPEN.
                return false;
            }

            //見出し出力
            outHeader(heya);
            // outHeader runs only after a successful copy, so the new sheet gets its heading
            // before any detail row is written.
            return true;
        }

        /// <summary>
        /// フッタを出力する
        /// </summary>
        private void outFooter()
        {
            // Both branches set row 49, so the footer starts on row 49 for either template and
            // uses rows 49 and 50.
            if (!heyaKeijoFlg)
            {
                currentRow = 49;
            }
            else
            {
                currentRow = 49;
            }

            // Right borders at columns 7 and 15 span both footer rows, and a bottom border closes
            // the detail area from BUI_MEISYO to TANI.
            this.setBorder(7, currentRow, 7, currentRow + 1, BORDER_POS.RIGHT, borderStyle);
            this.setBorder(15, currentRow, 15, currentRow + 1, BORDER_POS.RIGHT, borderStyle);
            this.setBorder((int)ExcelShiageKeisanshoColmun.BUI_MEISYO, currentRow, (int)ExcelShiageKeisanshoColmun.TANI, currentRow, BORDER_POS.BOTTOM, borderStyle);
            //床
            this.setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow, Resource.Print.PRT_LBL_YUKA);
            //幅木
            this.setCellStr((int)ExcelShiageKeisanshoColmun.HENKAN_KEISU, currentRow, Resource.Print.PRT_LBL_HABAKI);
            //廻り縁
            this.setCellStr(16, currentRow, Resource.Print.PRT_LBL_MAWARI_FUCHI);            

            //天井
            this.setCellStr((int)ExcelShiageKeisanshoColmun.SHIAGE_HYO_NO, currentRow + 1, Resource.Print.PRT_LBL_TENJO);
            //壁面積
            this.setCellStr((int)ExcelShiageKeisanshoColmun.HENKAN_KEISU, currentRow + 1, Resource.Print.PRT_LBL_KABE_MENSEKI);

            //床
            string wGokeiSuryoYuka = roundToFormatShosu2(gokeiSuryoYuka, 2, true);
            // Floor total from gokeiSuryoYuka, passed to roundToFormatShosu2 with 2 and true,
            // followed by PRT_LBL_HEIHO.
            this.setCellStr(5, currentRow, wGokeiSuryoYuka + " " + Resource.Print.PRT_LBL_HEIHO);
            //０除算回避 2020.08.21
            string wYukaShihousu = string.Empty;
            // Floor ratio: the total divided by wYukaMenseki. For example, 50 over an area of 20
            // gives 2.5. When the area is zero, the total itself is printed in place of the ratio.
            if (wYukaMenseki != 0)
            {
                wYukaShihousu = roundToFormatShosu2(gokeiSuryoYuka / wYukaMenseki, 2, true);
            }
            else
            {
                wYukaShihousu = roundToFormatShosu2(gokeiSuryoYuka, 2, true);
            }
            this.setCellStr((int)ExcelShiageKeisanshoColmun.KIKAKU_NM, currentRow, wYukaShihousu + " " + Resource.Print.PRT_LBL_HEIHO_S);
            //幅木
            string wGokeiSuryoHabaki = roundToFormatShosu2(gokeiSuryoHabaki, 2, true);
            // Baseboard total at column 12, and below it the ratio to wShucho. The ratio falls
            // back to the total when wShucho is zero.
            this.setCellStr(12, currentRow, wGokeiSuryoHabaki+" "+Resource.Print.PRT_LBL_METER_ZEN);
            //０除算回避 2020.08.21
            string wHabakiShihousu = string.Empty;
            if (wShucho != 0)
            {
                wHabakiShihousu = roundToFormatShosu2(gokeiSuryoHabaki / wShucho, 2, true);
            }
            else
            {
                wHabakiShihousu = roundToFormatShosu2(gokeiSuryoHabaki, 2, true);
            }
            this.setCellStr(15, currentRow, wHabakiShihousu + " " +Resource.Print.PRT_LBL_MATER_L);

            //廻り縁
            string wGokeiSuryoHakoFuchi = roundToFormatShosu2(gokeiSuryoMawarifuchi, 2, true);
            // Crown-molding total at column 20. Its ratio in TANI uses the same wShucho divisor
            // and the same zero fallback as the baseboard.
            this.setCellStr(20, currentRow, wGokeiSuryoHakoFuchi + " " +Resource.Print.PRT_LBL_METER_ZEN);
            //０除算回避 2020.08.21
            string wGokeiSuryoHakoMawariShihousu  = string.Empty;
            if (wShucho != 0)
            {
                wGokeiSuryoHakoMawariShihousu  = roundToFormatShosu2(gokeiSuryoMawarifuchi / wShucho, 2, true);
            }
            else
            {
                wGokeiSuryoHakoMawariShihousu  = roundToFormatShosu2(gokeiSuryoMawarifuchi, 2, true);
            }
            this.setCellStr((int)ExcelShiageKeisanshoColmun.TANI, currentRow, wGokeiSuryoHakoMawariShihousu + " " + Resource.Print.PRT_LBL_MATER_L);

            //行目をずらす
            //天井
            string wGokeiSuryoTenjo = roundToFormatShosu2(gokeiSuryoTenjo, 2, true);
            // The second footer row shows ceiling figures. The ceiling ratio uses the floor area
            // wYukaMenseki as its divisor.
            this.setCellStr(5, currentRow + 1, wGokeiSuryoTenjo + " " + Resource.Print.PRT_LBL_HEIHO);
            //０除算回避 2020.08.21
            string wTenjoShihousu  = string.Empty;
            if (wYukaMenseki != 0)
            {
                wTenjoShihousu  = roundToFormatShosu2(gokeiSuryoTenjo / wYukaMenseki , 2, true);
            }
            else
            {
                wTenjoShihousu  = roundToFormatShosu2(gokeiSuryoTenjo, 2, true);
            }
            this.setCellStr((int)ExcelShiageKeisanshoColmun.KIKAKU_NM, currentRow + 1, wTenjoShihousu + " " + Resource.Print.PRT_LBL_HEIHO_S);

            //壁面積
            string wGokeiSuryoWall = roundToFormatShosu2(gokeiSuryoKabe, 2, true);
            // Wall total at column 12 of the second row, with its ratio to wKabeMenseki at column
            // 15.
            this.setCellStr(12, currentRow + 1, wGokeiSuryoWall + " " + Resource.Print.PRT_LBL_HEIHO);
            //０除算回避 2020.08.21
            string wKabe  = string.Empty;
            if (wKabeMenseki  != 0)
            {
                wKabe  = roundToFormatShosu2(gokeiSuryoKabe / wKabeMenseki , 2, true);
            }
            else
            {
                wKabe  = roundToFormatShosu2(gokeiSuryoKabe, 2, true);
            }
            this.setCellStr(15, currentRow + 1, wKabe + " " + Resource.Print.PRT_LBL_HEIHO_M);

            //壁面積 床
            //０除算回避 2020.08.21
            string wYukaMenseki2 = string.Empty;
            if (wYukaMenseki != 0)
            {
                // The wall total is also divided by the floor area and printed at column 17. A
                // zero floor area prints the wall total unchanged.
                wYukaMenseki2 = roundToFormatShosu2(gokeiSuryoKabe / wYukaMenseki, 2, true);
            }
            else
            {
                wYukaMenseki2 = roundToFormatShosu2(gokeiSuryoKabe, 2, true);
            }
            this.setCellStr(17, currentRow + 1, wYukaMenseki2 + " " + Resource.Print.PRT_LBL_HEIHO_S);

            //退避数量をクリア
            gokeiSuryoYuka = 0;
            // The totals are cleared after printing, so each footer shows only what was added
            // since the previous footer.
            gokeiSuryoHabaki = 0;
            gokeiSuryoMawarifuchi = 0;
            gokeiSuryoTenjo = 0;
            gokeiSuryoKabe = 0;
            // currentRow goes to 0, so the caller must set the next row before writing again.
            currentRow = 0;

        }

        /// <summary>
        /// 工種別数量リスト生成
        /// </summary>
        private void setShiryoSuryoSeteiList()
        {
            // Ten ranges are appended in this fixed order: floor, baseboard, wall, ceiling and
            // crown molding, each with range 1 then range 2. Code reading shiryoSuList by index
            // depends on this order.
            var work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui1_YukaYaneS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui1_YukaYaneE ?? 0,
            };

            // Null option values become 0 for StartBui and EndBui. shiryoSuList is not cleared
            // first, so each call appends another ten entries.
            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui2_YukaYaneS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui2_YukaYaneE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui1_HabakiYaneS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui1_HabakiYaneE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui2_HabakiYaneS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui2_HabakiYaneE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui1_KabeS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui1_KabeE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui2_KabeS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui2_KabeE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui1_TenjoS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui1_TenjoE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui2_TenjoS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui2_TenjoE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui1_MawariFuchiS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui1_MawariFuchiE ?? 0,
            };

            shiryoSuList.Add(work);

            work = new DObjShiageKeisanShiryoSuryoSeteiInf()
            {
                StartBui = this.shiageKeisanOption.ShiryoBui2_MawariFuchiS ?? 0,
                EndBui = this.shiageKeisanOption.ShiryoBui2_MawariFuchiE ?? 0,
            };

            // The last range appended is the second crown-molding range.
            shiryoSuList.Add(work);
        }

        /// <summary>
        /// 明細データ情報より部別計算フラグ、部位小計数値の取得
        /// </summary>
        /// <param name="mei"></param>
        private void readMeisaiInf(UdtShiageKeisanMeisaiInf mei)
        {

            // A null SHIRYO_UMU_FLG counts as false and sets wSuryo to 0.
            if ((mei.SHIRYO_UMU_FLG ?? false))
            {
                //計算式に業が入っている明細は、業計は出力しない
                if (mei.KEISAN_SHIKI != null && this.stringTrim(mei.KEISAN_SHIKI, TRIM_PRM.NONE) == TOTAL)
                {
                    // A total row gives 0, so its quantity is not counted a second time on top of
                    // the rows it sums.
                    wSuryo = 0;
                    return;
                }
                // Nulls count as zero. For example, SURYO null with MINUS_SHIAGE_KEI 3.5 gives
                // 3.5, and SURYO 10 with no minus value gives 10.
                wSuryo = (mei.SURYO ?? 0) + (mei.MINUS_SHIAGE_KEI ?? 0);//-仕上の場合は数量がNULLになる
            }
            else
            {
                wSuryo = 0;
            }

        }

        /// <summary>
        /// 部屋形状帳票判定処理
        /// </summary>
        /// <param name="heya"></param>
        private void judgeHeyaKeijoSheet(UdtShiageKeisanHeyaInf heya)
        {
            // The flag is cleared first, so every path that does not set it leaves the room-shape
            // template off.
            heyaKeijoFlg = false;
            //回バラ時はKAI_CD_Sで、階・タイプバラはTYPE_CDで判定を行う
            var judgeKeycode = string.Empty;
            // The key comes from BRIMENIX_CD_S when typeBetsuFlg is false and from TYPE_CD when it
            // is true.
            if (!typeBetsuFlg)
            {
                judgeKeycode = heya.BRIMENIX_CD_S;
            }
            else
            {
                judgeKeycode = heya.TYPE_CD;
            }
            // The room-shape sheet needs the HeyaKeijoOutFlg option to be true and a key other
            // than "ZZ". A null option counts as off.
            if (this.shiageKeisanOption.HeyaKeijoOutFlg == true && judgeKeycode != "ZZ")
            {
                // A positive SHOT_NO turns the flag on whatever the dimensions are.
                if (heya.SHOT_NO > 0)
                {//部屋形状区分が「必ず出力する」のもの
                    heyaKeijoFlg = true;
                    return;
                }
                if (heya.SHOT_NO == 0)
                {//部屋形状区分がその他のもの
                    // With SHOT_NO 0, both maximum dimensions must be positive. For example, X
                    // 3000 and Y 0 leaves the flag false. Any other SHOT_NO also leaves it false.
                    if (heya.MAX_SUNPO_X > 0 && heya.MAX_SUNPO_Y > 0)
                    {
                        heyaKeijoFlg = true;
                    }
                }
            }
        }

    }
}
