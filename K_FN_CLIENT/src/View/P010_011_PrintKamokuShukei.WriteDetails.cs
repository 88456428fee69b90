/*
 * Lays out the detail rows of the per-subject summary print one row per call, and wraps the
 * base-class web service fetches that load its data. writeDetails picks the kind of row to print
 * from nextRowType, the page-break state and rowCounter, optionally matches the row against
 * comparison data, hands it to a row writer and then advances the row counters. It shares this row
 * state, the compare state and the end-of-data flags with the rest of the partial class, so each
 * call depends on nextRowType and isBlankRow as the previous call left them. EasyqueryDestination
 * searches the comparison list for an unmerged, not yet diffed row with the same keys.
 */
using System.Collections.Generic;
using System.Windows;
using System.Threading.Tasks;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;
using System.Linq;
using System;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別集計表クラス
    /// </summary>
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {

        /// <summary>
        /// Sets TYPE_BETSU_FLG to null and returns null, so it can be used where a bool? result is
        /// expected; two items cleared this way compare equal on that flag in EasyqueryDestination,
        /// because lifted == treats two nulls as equal.
        /// </summary>
        private static bool? clearTypeBetsuFlg(UdtKamokuBetsuShukeiPrintInf x)
{ x.TYPE_BETSU_FLG = null; return null; }

        /// <summary>
        /// Has exactly the same effect as clearTypeBetsuFlg.
        /// </summary>
        private static bool? clearTypeBetsuFlgOther(UdtKamokuBetsuShukeiPrintInf x)
{ x.TYPE_BETSU_FLG = null; return null; }

        /// <summary>
        /// Writes one row and returns true only when breakPage allows the row and the chosen row
        /// writer succeeds; on any false result the counters are not advanced.
        /// </summary>
        private bool writeDetails()
        {
            //現在行が改ページになるとき以外に継続印刷対象の使用金額か設備材料の可能性がある場合は空行で繰り上げ印刷する
            if (breakPage(nextRowType == ROW_CONTROL_TYPE.SHOKEI))
            {
                //明細行の印刷が最終行でかつ、次の行が小計行でない（次が改ページ行になる）場合のみ空行にする
                if (rowCounter == 44
                    && nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                {
                    // Row 44 is the last detail position, so anything other than a subtotal
                    // arriving there is replaced by a blank row and the real row moves on.
                    isBlankRow = true;
                }

                ROW_CONTROL_TYPE useRowType;

                if (isBlankRow)
                {
                    //改ページ前に空行があった場合
                    useRowType = ROW_CONTROL_TYPE.BLANK;
                }
                else
                {
                    //bug16232 現在行が改ページになるとき以外に改ページ時にキャリーした行がある場合は、継続印刷対象の使用金額か設備材料の可能性がある場合に小計行を印刷する
                    if (isBreakPage)
                    {
                        // After a page break only a subtotal is written directly; any other
                        // pending row is preceded by a blank row.
                        if (nextRowType != ROW_CONTROL_TYPE.SHOKEI)
                        {
                            useRowType = ROW_CONTROL_TYPE.BLANK;
                        }
                        else
                        {
                            useRowType = nextRowType;
                        }
                    }
                    else
                    {
                        //これから書く行が次の行だとする
                        useRowType = nextRowType;
                    }

                    //次の行が指定した区分で（以下参照）かつ、今の行と同じ科目内の2行以上の連続した明細行でない場合の場合は、
                    //次は末尾行になるのでレイアウト上どうしても入りきらないので空行の前から繰り上げて印刷する
                    //１．設備材料のみ使用の場合　（第二内外区分　使用欄△▲△▲△▲△▲△▲△▲△▲△▲△▲△▲ ）
                    //２．施工場所が記載されている場合　（第二施工場所表示　△場所１▲△▲△▲○ 場所２▲△▲△▲△▲ ）
                    //３．終端行区分が終端以外　（第三使用金額　△He▲▲▲▲8▲8▲▲▲8▲▲▲▲’▲▲▲▲）
                    if (rowCounter == 43
                        && (useRowType == ROW_CONTROL_TYPE.NAIGAI_KUBUN
                            || useRowType == ROW_CONTROL_TYPE.BASHO
                            || useRowType == ROW_CONTROL_TYPE.SHIAGE_KUBUN))
                    {
                        //bug16232 これから書く行末尾エリア目前で空けるのは次の行なので、次を対象行に退避し、今の行に空行と再設定
                        nextRowType = useRowType;
                        // Example: with rowCounter 43 and a BASHO row due, this call prints a
                        // blank row and leaves BASHO in nextRowType, so the next call writes it
                        // instead.
                        useRowType = ROW_CONTROL_TYPE.BLANK;
                    }
                }

                // Without compare mode every row counts as source-only, which is also the
                // processMode that EasyqueryDestination requires.
                if (compareFlag == false)
                {
                    compareState = COMPARE_STATE.HAS_ONLY_SRC;
                    processMode = PROCESS_MODE.SRC_ALIVED;
                }
                else
                {
                    //明細行で比較モードの場合のみ、比較データを取得して比較する
                    if (useRowType == ROW_CONTROL_TYPE.MEISAI
                        && isEof == false
                        && isEofSrc == false)
                    {//科目内集計単位（行内）でキーが同じモノを同じモノとして見なして良い
                        // Only detail rows are compared, and only while neither data set is
                        // exhausted; for other rows compareState keeps its previous value.
                        if (queryMatchedDestination())
                        {
                            compareState = COMPARE_STATE.HAS_BOTH;
                            // The matched SAIMOKU is remembered so that later destination lookups
                            // in EasyqueryDestination filter on it; clearing it on a miss removes
                            // that filter value.
                            currentKamokuBetsuSukeiInfDstSaimoku = currentKamokuBetsuShukeiInfSrcMatched.SAIMOKU;
                        }
                        else
                        {
                            compareState = COMPARE_STATE.HAS_ONLY_SRC;
                            currentKamokuBetsuSukeiInfDstSaimoku = null;
                        }
                    }
                }

                switch (useRowType)
                {
                    // Resetting isBlankRow stops the next call from being forced to a blank row as
                    // well.
                    case ROW_CONTROL_TYPE.BLANK://空行の生成
                        //繰り上げ印刷以降の空行
                        isBlankRow = false;
                        break;
                    case ROW_CONTROL_TYPE.NAIGAI_KUBUN://内外区分行
                        if (!writeRowNaigai(currentKamokuBetsuShukeiInf))
                        {
                            return false;
                        }
                        break;

                    case ROW_CONTROL_TYPE.MEISAI://明細行
                        // saveTaniMeisho2 keeps the last non-empty unit name, because an empty
                        // value never overwrites it.
                        if (!string.IsNullOrEmpty(saveTaniMeisho))
                            saveTaniMeisho2 = saveTaniMeisho;
                        // A failing writer ends the call at once, so currentRowNo and rowCounter
                        // stay on the same row.
                        if (!writeRowMeisai(currentKamokuBetsuShukeiInf, kamokuBetsuShukeiList))
                        {
                            return false;
                        }
                        break;
                    case ROW_CONTROL_TYPE.SHOKEI://小計行
                        if (!writeRowShokei(currentKamokuBetsuShukeiInf))
                        {
                            return false;
                        }
                        break;
                    case ROW_CONTROL_TYPE.KIKAKU_ONLY://設備規格明細のみ行
                        if (!writeRowKikaku(currentKamokuBetsuShukeiInf))
                        {
                            return false;
                        }
                        break;
                    case ROW_CONTROL_TYPE.BASHO://施工場所行
                        if (!writeRowBasho(currentKamokuBetsuShukeiInf))
                        {
                            return false;
                        }
                        break;
                    case ROW_CONTROL_TYPE.SHIAGE_KUBUN://終端・末尾が含まれる行
                        if (!writeRowShiage(currentKamokuBetsuShukeiInf))
                        {
                            return false;
                        }
                        break;
                }
            }
            else
            {
                return false;
            }

            // The report ends only when the last row position is written and both the source and
            // the destination data are exhausted.
            if (rowCounter == 44 && isEof
                && isEofDst)
            {
                isReportEnd = true;
            }

            // currentRowNo counts rows over the whole report, while rowCounter gives the position
            // that the row-44 and row-43 checks above use.
            currentRowNo++;
            rowCounter++;
            return true;
        }

        /// <summary>
        /// 科目別集計表基底クラスから科目別オプションを取得します
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        async Task<WsKamokuBetsuOption> getKamokuBetsuOption(WsQueryBukenBase request)
        {
            //非同期で取得を開始し完了を待つ
            return await wsGetKamokuBetsuOptionAsync(request);
        }

        /// <summary>
        /// 科目別集計表基底クラスから科目鏡取得します
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        async Task<IEnumerable<UdtKamokuKagamiInf>> getKamokuKagami(WsQueryBukenBase request)
        {
            // Each of these fetch wrappers awaits the matching base-class web service call and
            // returns its result unchanged.
            return await wsGetKamokuKagamiAsync(request);
        }

        /// <summary>
        /// 科目別集計表基底クラスから科目別集計情報を取得します
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        async Task<IEnumerable<UdtKamokuBetsuShukeiPrintInf>> getKamokuBetsuShukei(WsQueryBukenBase request)
        {
            return await wsGetKamokuBetsuShukeiAsync(request);
        }

        /// <summary>
        /// 科目別集計表基底クラスから科目界鏡情報を取得します
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        async Task<IEnumerable<UdtKamokuBrimenixKagamiInf>> getKamokuBrimenixKagami(WsQueryBukenBase request)
        {
            return await wsGetKamokuBrimenixKagamiAsync(request);
        }

        /// <summary>
        /// 科目別集計表基底クラスから科目界別集計情報を取得します
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        async Task<IEnumerable<UdtKamokuBetsuShukeiPrintInf>> getBrimenixKamokuBetsuShukei(WsQueryBukenBase request)
        {
            return await wsGetBrimenixKamokuBetsuShukeiAsync(request);
        }

        /// <summary>
        /// 科目別集計表のリクエストを科目別集計情報取得要求のサーバーリクエスト変換して返します。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        WsKamokuBetsuShukeiHyo makeKamokuBetsuShukeiHyoRequest(WsQueryBukenBase request)
        {
            // Connection, user and property name come from the incoming request, but the print
            // settings come from ChohyoOutInf.PrintInf rather than from the request.
            var requestTemplate = new WsKamokuBetsuShukeiHyo
            {
                DBConnection = request.DBConnection,
                SystemUserName = request.SystemUserName,
                BukenName = request.BukenName,
                PrintInf = ChohyoOutInf.PrintInf,
            };
            return requestTemplate;
        }

        #region Datatable2List
        /// <summary>
        /// 比較用データに現在の印刷データと一致する明細があるかを返します。（比較印刷専用）
        /// </summary>
        /// <param name="currentSrc">現在の印刷データです。</param>
        /// <returns></returns>
        private bool EasyqueryDestination(UdtKamokuBetsuShukeiPrintInf currentSrc)
        {
            // Without comparison data, or outside the source-alive mode, nothing can match.
            if (kamokuBetsuShukeiListDst == null) return false;
            if (processMode != PROCESS_MODE.SRC_ALIVED) return false;

            // A row matches when all six summary codes, the type flag, SHIAGE_KBN and NAIGAI_KBN
            // equal the source's, SAIMOKU equals the remembered matched value rather than the
            // source's own, SAIMOKU_KIKAKU_JUN is 0, and the row is neither merged nor already
            // diffed; a null flag counts as false.
            var list = kamokuBetsuShukeiListDst.Where(x =>
                            x.SHUKEI_CD_KBN_1 == currentSrc.SHUKEI_CD_KBN_1
                            && x.SHUKEI_CD_KBN_2 == currentSrc.SHUKEI_CD_KBN_2
                            && x.SHUKEI_CD_KBN_3 == currentSrc.SHUKEI_CD_KBN_3
                            && x.SHUKEI_CD_KBN_4 == currentSrc.SHUKEI_CD_KBN_4
                            && x.SHUKEI_CD_KBN_5 == currentSrc.SHUKEI_CD_KBN_5
                            && x.SHUKEI_CD_KBN_6 == currentSrc.SHUKEI_CD_KBN_6
                            && x.TYPE_BETSU_FLG == currentSrc.TYPE_BETSU_FLG
                            && (x.KETSUGO_FLG == false || x.KETSUGO_FLG == null)
                            && x.SAIMOKU == currentKamokuBetsuSukeiInfDstSaimoku
                            && x.SHIAGE_KBN == currentSrc.SHIAGE_KBN
                            && x.NAIGAI_KBN == currentSrc.NAIGAI_KBN
                            && x.SAIMOKU_KIKAKU_JUN == 0
                            && (x.DIFFED_FLG == false || x.DIFFED_FLG == null) //Bug16520
                ).OrderBy(x => x.OUTPUT_JUN).ToList();
            // Any single match is enough, so duplicate matches give the same true result.
            if (list.Count == 0) return false;

            return true;
        }
        #endregion


    }
}
