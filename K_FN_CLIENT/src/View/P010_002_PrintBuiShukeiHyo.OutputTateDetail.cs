/*
 * Writes one block of rows into the spreadsheet held by excelCreator on each call, reading records
 * from the moto enumerator and, when hikakuFlg is set, also the saki one. Each call picks its row
 * kind from subTotalFlg: detail rows per room until BRIMENIX_CD changes, the page fills or the
 * data runs out, then a sub-total row, and a total row scaled by TYPE_KOSU when typeBetsuFlg is
 * set. Fields shared across calls carry the progress: row and detailCnt for position, tateEndFlg
 * moving from NOT_END to DATA_END to PRINT_END, and the hikaku* accumulators. Page breaks go
 * through preparationPrintTate, and a false result from it ends the method with false.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using JalvoRia.ExcelCreator;
using SOLREMEX;
using ViewEnum = SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// 縦方向の明細行を出力
        /// </summary>
        private async Task<Boolean> outputTateDetail()
        {
            // These three hold the key of the last room written, so the loop below can tell a new
            // BRIMENIX_CD group or a new room from the same one; they stay null when no detail row
            // is written in this call.
            string brimenixCd = null;
            string heyaNo = null;
            string heyaNm = null;
            ViewEnum.DETAIL_TYPE detailType = ViewEnum.DETAIL_TYPE.NONE;
            // Refreshed only inside the detail loop, and only while their own enumerator still has
            // a current record, so they can keep a record from an earlier pass.
            UdtBuiShukeiTatePrintInf motoRec = null;
            UdtBuiShukeiTatePrintInf sakiRec = null;
            ViewEnum.HIKAKU_STATUS hikakuStatus;
            int alignColumn;

            // 比較状態の判定
            if (this.hikakuFlg)
            {
                // tateDiffCheck decides which enumerator's current record comes next: BOTH, MOTO
                // or SAKI.
                hikakuStatus = this.tateDiffCheck();
            }
            else
            {
                // Without comparison only the moto enumerator is read.
                hikakuStatus = ViewEnum.HIKAKU_STATUS.MOTO;
            }

            // Any other status leaves tateRec as it was after the previous call.
            switch (hikakuStatus)
            {
                case ViewEnum.HIKAKU_STATUS.BOTH:
                case ViewEnum.HIKAKU_STATUS.MOTO:
                    // BOTH also reads the moto side, so in that case tateRec carries the moto
                    // record.
                    this.tateRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfMoto.Current;
                    break;
                case ViewEnum.HIKAKU_STATUS.SAKI:
                    this.tateRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfSaki.Current;
                    break;
            }

            // detailCnt counts the rows used on the current page and is compared with detailMaxRow
            // for every page-break decision below.
            this.detailCnt++;

            if (this.tateEndFlg != ViewEnum.RRINT_END_FLG2.PRINT_END)
            {
                // subTotalOutFlg is still true when the previous call ended a group. The moto room
                // count and first eight quantities then restart for the new group, and the row
                // advance is left to the detail loop.
                if (this.subTotalOutFlg)
                {
                    this.hikakuMotoSuryo.Brimenix = "";
                    this.hikakuMotoSuryo.Kasho = 0;
                    for (int i = 0; i < 8; i++)
                    {
                        this.hikakuMotoSuryo.Suryo[i] = 0;
                    }
                }
                else
                {
                    this.row += 1;
                }
            }

            // Both directions are finished and the page is already over capacity, so nothing more
            // is written.
            if (this.yokoEndFlg == ViewEnum.RRINT_END_FLG.END && this.tateEndFlg == ViewEnum.RRINT_END_FLG2.PRINT_END && this.detailCnt > this.detailMaxRow)
            {
                return true;
            }

            // 集計の初期化
            this.hikakuMotoShukei = new DObjBuiShukeiPrintSuryoGyoInf();
            this.hikakuSakiShukei = new DObjBuiShukeiPrintSuryoGyoInf();
            this.hikakuMotoShukei.Brimenix = "";
            this.hikakuMotoShukei.Kasho = 0;
            this.hikakuSakiShukei.Brimenix = "";
            this.hikakuSakiShukei.Kasho = 0;
            for (int i = 0; i < 8; i++)
            {
                this.hikakuMotoShukei.Suryo[i] = 0;
                this.hikakuSakiShukei.Suryo[i] = 0;
            }

            // 出力する行の種類を判定
            switch (this.subTotalFlg)
            {
                // Decides whether the current record continues the BRIMENIX_CD group from the
                // previous call (DETAIL) or closes it (SUB_TOTAL).
                case ViewEnum.SUB_TOTAL_ROW_FLG.DETAIL:
                    detailType = ViewEnum.DETAIL_TYPE.DETAIL;
                    bool brimenixChangeFlg = false;
                    if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.NOT_END && !this.initFlg)
                    {
                        // && binds tighter than ||, so this reads (sidePage == 0 && detailCnt > 1)
                        // || sidePage > 1; with sidePage 1 no comparison is made.
                        if (this.sidePage == 0 && this.detailCnt > 1 || this.sidePage > 1)
                        {
                            // brimenixCodeWork is the group key saved at the end of the previous
                            // call.
                            if (this.brimenixCdTrim(this.tateRec.BRIMENIX_CD) != this.brimenixCodeWork)
                            {
                                brimenixChangeFlg = true;
                            }
                        }
                    }
                    // DATA_END means no records are left, so the last group still needs its
                    // sub-total. Without typeBetsuFlg that is the final row, so printing ends at
                    // once; with it a total row is still due.
                    if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.DATA_END)
                    {
                        brimenixChangeFlg = true;
                        if (this.typeBetsuFlg == false)
                        {
                            this.tateEndFlg = ViewEnum.RRINT_END_FLG2.PRINT_END;
                        }
                    }
                    if (brimenixChangeFlg)
                    {
                        detailType = ViewEnum.DETAIL_TYPE.SUB_TOTAL;
                        this.newPageFlg = false;
                    }
                    // Once printing has ended, only a pending sub-total may still be written.
                    if (detailType != ViewEnum.DETAIL_TYPE.SUB_TOTAL && this.tateEndFlg == ViewEnum.RRINT_END_FLG2.PRINT_END)
                    {
                        detailType = ViewEnum.DETAIL_TYPE.NONE;
                    }
                    break;
                // The previous call wrote a sub-total. A total follows only when typeBetsuFlg is
                // set and subTotalOutFlg is false; when subTotalOutFlg is true, detailType keeps
                // its initial NONE.
                case ViewEnum.SUB_TOTAL_ROW_FLG.SUB_TOTAL:
                    if (!this.subTotalOutFlg)
                    {
                        if (this.typeBetsuFlg == true)
                        {
                            detailType = ViewEnum.DETAIL_TYPE.TOTAL;
                        }
                        else
                        {
                            detailType = ViewEnum.DETAIL_TYPE.NONE;
                        }
                    }
                    break;
                // The previous call wrote a total, so this call writes nothing and lets DATA_END
                // become PRINT_END.
                case ViewEnum.SUB_TOTAL_ROW_FLG.TOTAL:
                    if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.DATA_END)
                    {
                        this.tateEndFlg = ViewEnum.RRINT_END_FLG2.PRINT_END;
                    }
                    detailType = ViewEnum.DETAIL_TYPE.NONE;
                    break;
            }

            // 明細行
            if (detailType == ViewEnum.DETAIL_TYPE.DETAIL)
            {
                // The key of the first record starts the group and room that later records are
                // compared against.
                brimenixCd = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                heyaNo = this.tateRec.HEYA_NO.ToString();
                heyaNm = this.tateRec.HEYA_NM.Trim();

                // A KASHO of null or 0 counts as one place, otherwise its value is added: KASHO 3
                // adds 3, null adds 1. The same rule prints "1" in column 4 below.
                if (this.tateRec.KASHO == null || this.tateRec.KASHO == 0)
                {
                    this.hikakuMotoSuryo.Kasho++;
                }
                else
                {
                    this.hikakuMotoSuryo.Kasho = this.hikakuMotoSuryo.Kasho + this.tateRec.KASHO.Value;
                }

                // Runs while the enumerator feeding the current status still has a record: the
                // moto flag for BOTH or MOTO, the saki flag for SAKI. The flags hold the result of
                // the last MoveNext.
                while (hikakuStatus != ViewEnum.HIKAKU_STATUS.SAKI && this.buiTateMotoEofFlg || hikakuStatus == ViewEnum.HIKAKU_STATUS.SAKI && this.buiTateSakiEofFlg)
                {
                    // On the first pass this repeats the choice made at the top; on later passes
                    // it picks up the records reached by MoveNext.
                    if (this.hikakuFlg)
                    {
                        hikakuStatus = this.tateDiffCheck();
                    }
                    else
                    {
                        hikakuStatus = ViewEnum.HIKAKU_STATUS.MOTO;
                    }

                    switch (hikakuStatus)
                    {
                        case ViewEnum.HIKAKU_STATUS.BOTH:
                        case ViewEnum.HIKAKU_STATUS.MOTO:
                            this.tateRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfMoto.Current;
                            break;
                        case ViewEnum.HIKAKU_STATUS.SAKI:
                            this.tateRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfSaki.Current;
                            break;
                    }

                    if (this.buiTateMotoEofFlg)
                    {
                        motoRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfMoto.Current;
                    }
                    if (this.hikakuFlg && this.buiTateSakiEofFlg)
                    {
                        sakiRec = (UdtBuiShukeiTatePrintInf)this.enumeratorBuiShukeiPrintTateInfSaki.Current;
                    }

                    // 階が変わった場合は小計行へ
                    if (this.brimenixCdTrim(this.tateRec.BRIMENIX_CD) != brimenixCd)
                    {
                        this.detailCnt++;
                        this.row++;
                        this.subTotalOutFlg = true;
                        detailType = ViewEnum.DETAIL_TYPE.SUB_TOTAL;
                        hikakuStatus = ViewEnum.HIKAKU_STATUS.NONE;
                        break;
                    }

                    // 部屋が変わった場合は次の行へ
                    if (this.tateRec.HEYA_NO.ToString().Trim() != heyaNo || this.tateRec.HEYA_NM.Trim() != heyaNm)
                    {
                        this.detailCnt++;
                        this.row++;
                        if (this.tateRec.KASHO == null || this.tateRec.KASHO == 0)
                        {
                            this.hikakuMotoSuryo.Kasho++;
                        }
                        else
                        {
                            this.hikakuMotoSuryo.Kasho = this.hikakuMotoSuryo.Kasho + this.tateRec.KASHO.Value;
                        }
                    }

                    // 改ページ
                    if (this.detailCnt > this.detailMaxRow)
                    {
                        this.newPageFlg = true;
                        if (this.tateRec.KASHO == null || this.tateRec.KASHO == 0)
                        {
                            this.hikakuMotoSuryo.Kasho--;
                        }
                        else
                        {
                            this.hikakuMotoSuryo.Kasho = this.hikakuMotoSuryo.Kasho - this.tateRec.KASHO.Value;
                        }
                        break;
                    }

                    // Still true on the first pass after a sub-total, because it is cleared at the
                    // end of every pass; the row advance skipped at the top is made here.
                    if (this.subTotalOutFlg)
                    {
                        this.row += 1;
                    }

                    // Columns 1 and 4 are centred, then one pair of cells per print column from
                    // column 5, and the whole row up to pageMaxColumn gets a bottom border.
                    this.excelCreator.Pos(1, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    this.excelCreator.Pos(4, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    alignColumn = 5;
                    // Pair i covers columns 5+2i and 6+2i; with printColumn 3 that is columns 5 to
                    // 10.
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        this.excelCreator.Pos(alignColumn, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        this.excelCreator.Pos(alignColumn + 1, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        alignColumn += 2;
                    }
                    this.excelCreator.Pos(0, this.row, this.pageMaxColumn, this.row).Attr.LineBottom(this.borderStyle, this.borderColor);

                    // 階
                    if (this.naigaiKbnWork != 1)
                    {
                        if (this.detailCnt == 1)
                        {
                            this.excelCreator.Pos(0, this.row).Str = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                        }
                        else if (brimenixCd != this.brimenixCdTrim(this.tateRec.BRIMENIX_CD) || this.subTotalOutFlg)
                        {
                            this.excelCreator.Pos(0, this.row).Str = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                        }
                        this.excelCreator.Pos(0, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    }

                    // 部屋番号・部屋名
                    this.excelCreator.Pos(1, this.row).Str = this.tateRec.HEYA_NO.ToString().TrimEnd();
                    this.excelCreator.Pos(2, this.row).Str = this.tateRec.HEYA_NM.ToString().Trim();
                    this.excelCreator.Pos(2, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Left;

                    // Column 3 gets the text from setShiageKeisanshoPage only when the report
                    // options ask for it.
                    if (this.chohyoOutInf.BuiBetsuShukeiKeisanKanren == true)
                    {
                        this.excelCreator.Pos(3, this.row).Str = this.setShiageKeisanshoPage();
                    }

                    // 箇所
                    if (this.tateRec.KASHO == null || this.tateRec.KASHO == 0)
                    {
                        this.excelCreator.Pos(4, this.row).Str = "1";
                    }
                    else
                    {
                        this.excelCreator.Pos(4, this.row).Str = this.tateRec.KASHO.ToString();
                    }

                    // Stores this record's place count in the per-row totals of the side that was
                    // read.
                    switch (hikakuStatus)
                    {
                        case ViewEnum.HIKAKU_STATUS.SAKI:
                            if (sakiRec.KASHO.HasValue)
                            {
                                this.hikakuSakiShukei.Kasho = sakiRec.KASHO.Value;
                            }
                            break;
                        case ViewEnum.HIKAKU_STATUS.BOTH:
                        case ViewEnum.HIKAKU_STATUS.MOTO:
                            if (motoRec.KASHO.HasValue)
                            {
                                this.hikakuMotoShukei.Kasho = motoRec.KASHO.Value;
                            }
                            break;
                    }

                    // 数量
                    decimal? motoSu = 0;
                    int motoColumnNo = 0;
                    if (hikakuStatus == ViewEnum.HIKAKU_STATUS.BOTH || hikakuStatus == ViewEnum.HIKAKU_STATUS.MOTO)
                    {
                        if (this.tateRec.COLUMN_NO.HasValue)
                        {
                            motoSu = motoRec.SU;
                            motoColumnNo = motoRec.COLUMN_NO.Value;
                        }
                    }

                    decimal? sakiSu = 0;
                    int sakiColumnNo = 0;
                    if (hikakuStatus == ViewEnum.HIKAKU_STATUS.BOTH || hikakuStatus == ViewEnum.HIKAKU_STATUS.SAKI)
                    {
                        if (this.tateRec.COLUMN_NO.HasValue)
                        {
                            sakiSu = sakiRec.SU;
                            sakiColumnNo = sakiRec.COLUMN_NO.Value;
                        }
                    }

                    if (motoColumnNo == 0)
                    {
                        motoColumnNo = sakiColumnNo;
                    }

                    if (motoColumnNo != 0)
                    {
                        if (!this.hikakuFlg)
                        {
                            // Without comparison, null is passed for the saki amount.
                            this.outputSuryo(motoColumnNo, motoSu, null);
                        }
                        else
                        {
                            this.outputSuryo(motoColumnNo, motoSu, sakiSu);
                        }
                    }

                    // Saves the key so the next pass can detect a group or room change.
                    brimenixCd = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                    heyaNo = this.tateRec.HEYA_NO.ToString();
                    heyaNm = this.tateRec.HEYA_NM.Trim();

                    // 次のレコードへ
                    switch (hikakuStatus)
                    {
                        case ViewEnum.HIKAKU_STATUS.BOTH:
                            this.buiTateMotoEofFlg = this.enumeratorBuiShukeiPrintTateInfMoto.MoveNext();
                            this.buiTateSakiEofFlg = this.enumeratorBuiShukeiPrintTateInfSaki.MoveNext();
                            break;
                        case ViewEnum.HIKAKU_STATUS.MOTO:
                            this.buiTateMotoEofFlg = this.enumeratorBuiShukeiPrintTateInfMoto.MoveNext();
                            break;
                        case ViewEnum.HIKAKU_STATUS.SAKI:
                            this.buiTateSakiEofFlg = this.enumeratorBuiShukeiPrintTateInfSaki.MoveNext();
                            break;
                    }

                    // Both sides are exhausted and the page still has room, so no page break is
                    // pending.
                    if (!this.buiTateMotoEofFlg && !this.buiTateSakiEofFlg && this.detailCnt < this.detailMaxRow)
                    {
                        this.newPageFlg = false;
                    }

                    this.subTotalOutFlg = false;
                }

                // A group change sets status NONE, so only exits after the data runs out mark a
                // side as ended here.
                if (!this.newPageFlg)
                {
                    switch (hikakuStatus)
                    {
                        case ViewEnum.HIKAKU_STATUS.BOTH:
                            this.tateHikakuMotoEndFlg = ViewEnum.RRINT_END_FLG.END;
                            this.tateHikakuSakiEndFlg = ViewEnum.RRINT_END_FLG.END;
                            break;
                        case ViewEnum.HIKAKU_STATUS.MOTO:
                            this.tateHikakuMotoEndFlg = ViewEnum.RRINT_END_FLG.END;
                            break;
                        case ViewEnum.HIKAKU_STATUS.SAKI:
                            this.tateHikakuSakiEndFlg = ViewEnum.RRINT_END_FLG.END;
                            break;
                    }
                }
            }

            // 小計行
            if (detailType == ViewEnum.DETAIL_TYPE.SUB_TOTAL)
            {
                // A sub-total needs one free row, or two with typeBetsuFlg since a total row
                // follows. With detailMaxRow 40 and typeBetsuFlg set, detailCnt 39 already starts
                // a new page.
                if (this.typeBetsuFlg == false && this.detailCnt >= this.detailMaxRow || this.typeBetsuFlg == true && this.detailCnt >= this.detailMaxRow - 1)
                {
                    this.newPageFlg = true;
                    if (!await this.preparationPrintTate(false, true))
                    {
                        return false;
                    }
                    this.row++;
                    this.newPageFlg = false;
                    this.detailCnt++;
                }

                // Without typeBetsuFlg the sub-total label goes in column 2. With it, the label
                // goes in column 3 and the next row, which will hold the total, is centred as
                // well.
                if (this.typeBetsuFlg == false)
                {
                    this.excelCreator.Pos(2, this.row).Str = this.printLabelSho_Kei;
                    this.excelCreator.Pos(2, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    this.excelCreator.Pos(4, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    alignColumn = 5;
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        this.excelCreator.Pos(alignColumn, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        this.excelCreator.Pos(alignColumn + 1, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        alignColumn += 2;
                    }
                }
                else
                {
                    this.excelCreator.Pos(3, this.row).Str = this.printLabelKei;
                    this.excelCreator.Pos(3, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    this.excelCreator.Pos(4, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    this.excelCreator.Pos(4, this.row + 1).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                    alignColumn = 5;
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        this.excelCreator.Pos(alignColumn, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        this.excelCreator.Pos(alignColumn + 1, this.row).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        this.excelCreator.Pos(alignColumn, this.row + 1).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        this.excelCreator.Pos(alignColumn + 1, this.row + 1).Attr.HorizontalAlignment = HorizontalAlignment.Center;
                        alignColumn += 2;
                    }
                }

                // A place count of 0 is shown as an empty cell.
                if (this.hikakuMotoSuryo.Kasho == 0)
                {
                    this.excelCreator.Pos(4, this.row).Str = "";
                }
                else
                {
                    this.excelCreator.Pos(4, this.row).Str = this.hikakuMotoSuryo.Kasho.ToString();
                }

                // In single mode the formatted moto amount goes in the right cell of each pair. In
                // comparison mode subTotalFormat returns two strings: [0] goes in the right cell
                // and [1] in the left.
                this.column = 5;
                for (int i = 0; i < this.printColumn; i++)
                {
                    if (!this.hikakuFlg)
                    {
                        this.excelCreator.Pos(this.column + 1, this.row).Str = this.suryoFormatSingle(this.hikakuMotoSuryo.Suryo[i].ToString());
                    }
                    else
                    {
                        string[] suryo = this.subTotalFormat(this.hikakuMotoSuryo.Suryo[i], this.hikakuSakiSuryo.Suryo[i]);
                        this.excelCreator.Pos(this.column + 1, this.row).Str = suryo[0];
                        this.excelCreator.Pos(this.column, this.row).Str = suryo[1];
                    }
                    this.column += 2;
                    // With typeBetsuFlg the saki amounts are kept, because the total row in this
                    // same call uses them.
                    if (this.typeBetsuFlg == false)
                    {
                        this.hikakuSakiSuryo.Suryo[i] = 0;
                    }
                }

                this.row++;

                // With typeBetsuFlg the total row is written in this same call rather than the
                // next one.
                if (this.typeBetsuFlg == false)
                {
                    this.excelCreator.Pos(0, this.row, this.pageMaxColumn, this.row).Attr.LineBottom(this.borderStyle, this.borderColor);
                }
                else
                {
                    detailType = ViewEnum.DETAIL_TYPE.TOTAL;
                }
            }

            // 合計行
            if (detailType == ViewEnum.DETAIL_TYPE.TOTAL)
            {
                // The total row is counted before the check, so it needs its own free row or a new
                // page.
                this.detailCnt++;
                if (this.detailCnt >= this.detailMaxRow)
                {
                    this.newPageFlg = true;
                    if (!await this.preparationPrintTate(false, false))
                    {
                        return false;
                    }
                    this.row++;
                    this.newPageFlg = false;
                    this.detailCnt++;
                }

                // For any code other than "GG" the total is scaled by the matching gaiyo3 entry;
                // First throws InvalidOperationException when no TYPE_CD matches after trimming.
                if (this.brimenixCodeWork != "GG")
                {
                    // brimenixCd is empty when this call wrote no detail rows, as when the total
                    // follows a sub-total from an earlier call, so the current record's code is
                    // used instead.
                    string brimenixWork = string.IsNullOrWhiteSpace(brimenixCd) ? this.brimenixCdTrim(this.tateRec.BRIMENIX_CD) : brimenixCd;
                    UdtGaiyo3TypeInf gaiyo3Type = this.gaiyo3.Where(item => item.TYPE_CD.Trim() == brimenixWork).First();

                    this.excelCreator.Pos(2, this.row).Str = gaiyo3Type.HEYA_TYPE_NM;
                    this.excelCreator.Pos(3, this.row).Str = this.printLabelGokei;
                    // A null TYPE_KOSU counts as 1. With a quantity of 2.5 and TYPE_KOSU 4, the
                    // total prints 10.
                    this.excelCreator.Pos(4, this.row).Str = (gaiyo3Type.TYPE_KOSU ?? 1) + this.printLabelKo;
                    int typeKosu = gaiyo3Type.TYPE_KOSU ?? 1;

                    this.column = 5;
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        if (!this.hikakuFlg)
                        {
                            this.excelCreator.Pos(this.column + 1, this.row).Str = this.suryoFormatSingle((this.hikakuMotoSuryo.Suryo[i] * typeKosu).ToString());
                        }
                        else
                        {
                            string[] suryo = this.subTotalFormat(this.hikakuMotoSuryo.Suryo[i] * typeKosu, this.hikakuSakiSuryo.Suryo[i] * typeKosu);
                            this.excelCreator.Pos(this.column + 1, this.row).Str = suryo[0];
                            this.excelCreator.Pos(this.column, this.row).Str = suryo[1];
                        }
                        this.column += 2;
                    }
                }
                else
                {
                    // For "GG" the count is printed as 1 and the quantities are not scaled.
                    this.excelCreator.Pos(3, this.row).Str = this.printLabelGokei;
                    this.excelCreator.Pos(4, this.row).Str = "1" + this.printLabelKo;

                    this.column = 5;
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        if (!this.hikakuFlg)
                        {
                            this.excelCreator.Pos(this.column + 1, this.row).Str = this.suryoFormatSingle(this.hikakuMotoSuryo.Suryo[i].ToString());
                        }
                        else
                        {
                            string[] suryo = this.subTotalFormat(this.hikakuMotoSuryo.Suryo[i], this.hikakuSakiSuryo.Suryo[i]);
                            this.excelCreator.Pos(this.column + 1, this.row).Str = suryo[0];
                            this.excelCreator.Pos(this.column, this.row).Str = suryo[1];
                        }
                        this.column += 2;
                    }
                }

                this.row++;
                this.excelCreator.Pos(0, this.row, this.pageMaxColumn, this.row).Attr.LineBottom(this.borderStyle, this.borderColor);

                // Only the saki amounts are cleared after a total; the moto ones are cleared at
                // the start of a new group or when printing ends.
                for (int i = 0; i < this.printColumn; i++)
                {
                    this.hikakuSakiSuryo.Suryo[i] = 0;
                }
            }

            // 次回出力する行の種類
            if (detailType == ViewEnum.DETAIL_TYPE.SUB_TOTAL)
            {
                this.subTotalFlg = ViewEnum.SUB_TOTAL_ROW_FLG.SUB_TOTAL;
            }
            else if (detailType == ViewEnum.DETAIL_TYPE.TOTAL)
            {
                this.subTotalFlg = ViewEnum.SUB_TOTAL_ROW_FLG.TOTAL;
            }
            else
            {
                this.subTotalFlg = ViewEnum.SUB_TOTAL_ROW_FLG.DETAIL;
            }

            // brimenixCodeWork is the group key the next DETAIL call compares against, and it is
            // updated only while data remains.
            if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.NOT_END)
            {
                switch (detailType)
                {
                    case ViewEnum.DETAIL_TYPE.DETAIL:
                        this.brimenixCodeWork = brimenixCd;
                        break;
                    case ViewEnum.DETAIL_TYPE.SUB_TOTAL:
                        if (this.typeBetsuFlg == false)
                        {
                            this.brimenixCodeWork = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                        }
                        break;
                    case ViewEnum.DETAIL_TYPE.TOTAL:
                        this.brimenixCodeWork = this.brimenixCdTrim(this.tateRec.BRIMENIX_CD);
                        break;
                }
            }

            // preDetailRowFlg records the row kind written in this call.
            this.preDetailRowFlg = detailType;

            // 縦方向の終了判定
            if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.NOT_END)
            {
                if (!this.hikakuFlg)
                {
                    if (this.tateHikakuMotoEndFlg == ViewEnum.RRINT_END_FLG.END || !this.buiTateMotoEofFlg)
                    {
                        this.tateEndFlg = ViewEnum.RRINT_END_FLG2.DATA_END;
                    }
                }
                else if (this.tateHikakuMotoEndFlg == ViewEnum.RRINT_END_FLG.END && this.tateHikakuSakiEndFlg == ViewEnum.RRINT_END_FLG.END)
                {
                    this.tateEndFlg = ViewEnum.RRINT_END_FLG2.DATA_END;
                }
            }

            // With typeBetsuFlg, a total that fills the page after the data has ended finishes
            // printing at once.
            if (this.typeBetsuFlg == true && this.tateEndFlg == ViewEnum.RRINT_END_FLG2.DATA_END && this.detailCnt >= this.detailMaxRow && detailType == ViewEnum.DETAIL_TYPE.TOTAL)
            {
                this.tateEndFlg = ViewEnum.RRINT_END_FLG2.PRINT_END;
            }

            // From now on the DETAIL case compares BRIMENIX_CD with the previous group.
            this.initFlg = false;

            // When printing ends, the running place count and the quantities of the printed
            // columns are cleared on each side in use.
            if (this.tateEndFlg == ViewEnum.RRINT_END_FLG2.PRINT_END)
            {
                this.hikakuMotoSuryo.Brimenix = "";
                this.hikakuMotoSuryo.Kasho = 0;
                for (int i = 0; i < this.printColumn; i++)
                {
                    this.hikakuMotoSuryo.Suryo[i] = 0;
                }

                if (this.hikakuFlg)
                {
                    this.hikakuSakiSuryo.Brimenix = "";
                    this.hikakuSakiSuryo.Kasho = 0;
                    for (int i = 0; i < this.printColumn; i++)
                    {
                        this.hikakuSakiSuryo.Suryo[i] = 0;
                    }
                }
            }

            // 改ページ
            if (!(this.yokoEndFlg == ViewEnum.RRINT_END_FLG.END && this.tateEndFlg == ViewEnum.RRINT_END_FLG2.PRINT_END) && this.detailCnt > this.detailMaxRow)
            {
                if (!await this.preparationPrintTate(false, false))
                {
                    return false;
                }
            }

            // true means this call finished without a failed page preparation.
            return true;
        }
    }
}
