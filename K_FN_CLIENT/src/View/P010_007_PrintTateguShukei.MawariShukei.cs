/*
 * Prints one group of fitting-aggregation rows as a report that is split sideways into "sides"
 * (側), each showing a slice of the material header columns. createYokojikuData turns the rows into
 * header columns, getMaxSideNum counts how many sides those columns need, and
 * outTateguMawariShukei walks every row once per side. Between rows it prints subtotal, chukei and
 * total lines when the next row changes body number, kind or brimenix grouping. Row position,
 * init, sidePageNo and the header lists are instance state that newPage, outTateguData, outShokei,
 * outChukei and outGokei also read or move, so the order of these calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具見積集計表－A4帳票処理クラス
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        #region 帳票出力

        /// <summary>
        /// 建具見積集計表の帳票出力
        /// </summary>
        /// <param name="group">集計データのグループ</param>
        /// <returns>成功／失敗</returns>
        private bool outTateguMawariShukei(IGrouping<int?, UdtTateguShukeiInf> group)
        {

            // Each entry is one header column, holding the patterns that share one material
            // heading; rows with no column at all print nothing.
            var yokojikuList = createYokojikuData(group);
            if (yokojikuList.Count == 0)
            {
                // An empty column list is treated as success, not failure, so the caller carries
                // on with the next group.
                return true;
            }

            // ヘッダーの最大行数を求める
            maxHeadRowCount = yokojikuList
                .Select(x => x.First().DISP_HEAD_NM.Count())
                .Max();

            // 頁設定
            var sideNum = getMaxSideNum(yokojikuList.Count());
            // Side numbering starts at 1; it picks the column slice and decides whether a side
            // opens a new page.
            this.sidePageNo = 1;

            // init stays true until the first printed row, which then opens the first page through
            // newPage.
            this.init = true;

            // This list and its index line up later sides' page breaks with the breaks of side 1.
            // outputMawariCount counts rows visited and is compared with the list's entries.
            this.side1OutMawariNumList = new List<int>();
            this.outputMawariCount = 0;
            this.side1OutMawariNumListIndex = 0;

            // 計カラム初期化
            this.keiPropInitialize(KEI_TYPE.ALL);

            // 橋渡しカウント
            int bridgeCnt = 0;

            // The whole row list is walked once per side, so with 3 sides and 10 rows the inner
            // loop body runs 30 times.
            for (var index = 0; index < sideNum; index++)
            {
                bool chukeiFlg = false;
                bool keiFlg = false;
                bool shokeiOutFlg = false;
                bool gokeiFlg = false;
                bool gokeiOutFlg = false;
                // Reset at each side so the first row of the side prints its body part again.
                needOutHontai = needOutHontaiParam.newPage;
                // Starts each side from the brimenix instruction setting. It is forced true again
                // when a brimenix group boundary is found below.
                isNeedBrimenixType = chohyoOutInf.PrintInf.TAT_SHU_BRIMENIX_SHIJI == true ? true : false;
                bool yokojikuOutFlg = false;
                bool side1PageNumberCorrection = false;

                // 表示する材料見出し部分を取り出す
                var skip = 0;
                // For side 1, columns 0 to SIDE_1_ZAIRYO_NUM−1 are shown. Side n≥2 skips
                // SIDE_1_ZAIRYO_NUM + (n−2)·SIDE_OTHER_ZAIRYO_NUM columns, so side 3 starts right
                // after the columns of sides 1 and 2.
                var take = this.sidePageNo == 1 ? SIDE_1_ZAIRYO_NUM : SIDE_OTHER_ZAIRYO_NUM;
                if (sidePageNo == 1)
                {
                    skip = 0;
                    take = SIDE_1_ZAIRYO_NUM;
                }
                else
                {
                    skip = SIDE_1_ZAIRYO_NUM + ((sidePageNo - 2) * SIDE_OTHER_ZAIRYO_NUM);
                    take = SIDE_OTHER_ZAIRYO_NUM;
                }
                // dispZairyoHeadder is the current side's slice; allZairyoHeadder keeps every
                // column for code that needs the full set.
                this.dispZairyoHeadder = yokojikuList.Skip(skip).Take(take);
                this.allZairyoHeadder = yokojikuList;

                // 側２以降は新ページを作成
                if (sidePageNo > 1)
                {
                    // Side 1 gets its first page lazily through init. Every later side always
                    // starts on a fresh page.
                    if (newPage() == false) { return false; }
                }

                // A manual enumerator is used so the loop can look one row ahead (nextItem) to
                // decide on break and total lines.
                IEnumerator itemEnum = group.GetEnumerator();
                bool hasItem = itemEnum.MoveNext();
                while (hasItem)
                {
                    // 行数到達で進捗加算
                    bridgeCnt++;
                    // bridgeCnt runs across all sides and advances the progress bar once every
                    // sideNum rows, which gives about one tick per source row in total. The tick
                    // is marshalled to the UI dispatcher because this loop is not on the UI
                    // thread.
                    if (bridgeCnt >= sideNum)
                    {
                        System.Windows.Application.Current.Dispatcher.Invoke(new Action(PrintProgress.ProgressNext));
                        bridgeCnt = 0;
                    }

                    // Cancellation ends printing at once with failure and sets printCancelFlg, so
                    // the caller can tell a cancel from an error.
                    if (tokenSource != null)
                    {
                        if (tokenSource.IsCancellationRequested)
                        {
                            this.printCancelFlg = true;
                            return false;
                        }
                    }

                    // While suspendThread is set, this blocks on resetEvent until it is signalled,
                    // which pauses printing between rows.
                    if (resetEvent != null)
                    {
                        if (suspendThread == true)
                        {
                            resetEvent.WaitOne();
                        }
                    }

                    bool isMawari = false;
                    UdtTateguShukeiInf currentItem = itemEnum.Current as UdtTateguShukeiInf;

                    // [オプション]個数空白
                    // ①に丸数が出ている建具丸数なら改行
                    if (buiOption_isOutSuryoKuhaku == false && sidePageNo >= 2 &&
                        side1OutMawariNumList.Count() > side1OutMawariNumListIndex &&
                        side1OutMawariNumList[side1OutMawariNumListIndex] <= outputMawariCount)
                    {
                        // Once the count of rows visited reaches the next entry of side 1's list,
                        // this row must end a page so the page matches side 1. The index moves on
                        // so each entry is used once.
                        side1PageNumberCorrection = true;
                        side1OutMawariNumListIndex++;
                    }
                    // Counted for every row visited, whether it prints on this side or not.
                    this.outputMawariCount++;

                    if (buiOption_isOutSuryoKuhaku == false && sidePageNo >= 2)
                    {
                        foreach (var dispSideHead in this.dispZairyoHeadder)
                        {
                            // Overflow columns built in createYokojikuData carry only header text
                            // and no TATEGU_SHUKEI_DATA, so they are skipped here.
                            if (dispSideHead.First().TATEGU_SHUKEI_DATA != null)
                            {
                                // On later sides, without the blank-quantity option, a row prints
                                // only if one of this side's columns has a pattern for the same
                                // branch number and body number. Rows with nothing in these
                                // columns are left out.
                                var yokojikuData = dispSideHead.Where(x =>
                                                    x.TATEGU_SHUKEI_DATA.TATEGU_MAWARI_EDA_NO == currentItem.TATEGU_MAWARI_EDA_NO &&
                                                    x.TATEGU_SHUKEI_DATA.TATEGU_HONTAI_NO == currentItem.TATEGU_HONTAI_NO)
                                                    .FirstOrDefault();
                                // 建具丸数が同じなら出力
                                if (yokojikuData != null)
                                {
                                    // Only the first row actually printed on a side opens the
                                    // page, so a side with no matching rows never makes an empty
                                    // page.
                                    if (this.init)
                                    {
                                        // 第一行
                                        if (newPage() == false) { return false; }
                                        this.init = false;
                                    }
                                    // isMawari is forced true here regardless of the return value
                                    // of outTateguData, unlike the other branch.
                                    this.outTateguData(currentItem);

                                    yokojikuOutFlg = true;
                                    isMawari = true;
                                    isSentoKeiFlg = false;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Side 1, or any side with the blank-quantity option, prints every row and
                        // takes isMawari from outTateguData.
                        if (init)
                        {
                            // 第一行
                            if (newPage() == false) { return false; }
                            this.init = false;
                        }
                        // その他行
                        isMawari = this.outTateguData(currentItem);
                        yokojikuOutFlg = true;
                        isSentoKeiFlg = false;
                    }

                    // A page-break correction is kept only when this row was printed. It then
                    // forces a subtotal first. Otherwise it is dropped, and the pending list index
                    // has already moved on.
                    if (side1PageNumberCorrection)
                    {
                        if (yokojikuOutFlg)
                        {
                            chukeiFlg = true;
                        }
                        else
                        {
                            side1PageNumberCorrection = false;
                        }
                    }


                    // The look-ahead below compares the current row with the next one to choose
                    // border, subtotal and chukei lines. Break decisions are made only when the
                    // current row was printed.
                    hasItem = itemEnum.MoveNext();
                    if (hasItem)
                    {
                        UdtTateguShukeiInf nextItem = itemEnum.Current as UdtTateguShukeiInf;

                        if (yokojikuOutFlg)
                        {
                            // 本体⇒記号・片変更
                            // 先頭データの記号・片出力判定
                            if (currentItem.TATEGU_HONTAI_NO != nextItem.TATEGU_HONTAI_NO)
                            {
                                // 次行出力可能で記号・片変化なしの時罫線
                                this.needOutHontai = needOutHontaiParam.newPage;
                                // A hairline under the row separates bodies. needOutHontai is
                                // reset so the next body prints its body part.
                                setBorder(0, this.row, 11, this.row, BORDER_POS.BOTTOM, JalvoRia.ExcelCreator.BorderStyle.Hair);
                                isMawari = true;
                            }

                            // A change of SHUKEI_CD_KBN ends a kind, which calls for a subtotal
                            // line.
                            if (currentItem.SHUKEI_CD_KBN != nextItem.SHUKEI_CD_KBN)
                            {
                                // 種別が切り替わった場合、中計に飛ぶ
                                chukeiFlg = true;
                            }

                            // 垣型区分対応
                            if (chohyoOutInf.PrintInf.TAT_SHU_BRIMENIX_SHIJI == true)
                            {
                                // 品名区分改行
                                if (typeBetsuFlg == false)
                                {
                                    // 垣工程番号
                                    if (currentItem.BRIMENIX_KOSEI_NO != nextItem.BRIMENIX_KOSEI_NO)
                                    {
                                        // With brimenix grouping on, a change of
                                        // BRIMENIX_KOSEI_NO, or of TYPE_CD when typeBetsuFlg is
                                        // set, calls for both the subtotal and the chukei line and
                                        // marks that the brimenix type must be shown again.
                                        chukeiFlg = true;
                                        keiFlg = true;
                                        isNeedBrimenixType = true;
                                    }
                                }
                                else
                                {
                                    if (currentItem.TYPE_CD != nextItem.TYPE_CD)
                                    {
                                        chukeiFlg = true;
                                        keiFlg = true;
                                        isNeedBrimenixType = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // On the last row, a printed row always closes with a subtotal, and
                        // gokeiFlg asks for the grand total.
                        if (yokojikuOutFlg)
                        {
                            // 現在行改行可能で次行がない場合一括改行
                            chukeiFlg = true;
                        }

                        // With brimenix grouping on, the chukei line also closes the report when a
                        // subtotal is due or one has been printed since the last chukei.
                        if (chohyoOutInf.PrintInf.TAT_SHU_BRIMENIX_SHIJI == true)
                        {
                            // 中計を出力する場合は、最終行で小計も印字する
                            if (chukeiFlg == true || shokeiOutFlg == true)
                            {
                                keiFlg = true;
                            }
                        }

                        // Set only when no next row exists, so the grand total block below runs on
                        // the last row alone.
                        gokeiFlg = true;
                    }

                    // chukeiFlg prints through outShokei. It is skipped while init is true,
                    // because nothing has been printed yet.
                    if (chukeiFlg == true && init == false)
                    {
                        // The line goes after the last data row unless a total line was just
                        // printed (isSentoKeiFlg), which would give a double border and a blank
                        // row.
                        if (isSentoKeiFlg == false)
                        {
                            // 中計行直前に罫線（行先行方式）
                            setBorder(0, this.row, 11, this.row,
                                      BORDER_POS.BOTTOM, JalvoRia.ExcelCreator.BorderStyle.Hair);

                            // 中計出力前に改行
                            this.row++;
                        }

                        // 行が満ちた場合は新規ページ
                        if (this.row >= PAGE_BUTTOM_ROW_POS)
                        {
                            // The bottom-row check is made both before and after the total line,
                            // so the line never lands past PAGE_BUTTOM_ROW_POS and the next row
                            // starts on a fresh page.
                            if (newPage() == false) { return false; }
                        }

                        // 中計行を出力して改行
                        this.outShokei();

                        // フラグ初期化
                        yokojikuOutFlg = false;
                        chukeiFlg = false;
                        // shokeiOutFlg records a subtotal since the last chukei line, which
                        // decides whether the final chukei prints.
                        shokeiOutFlg = true;
                        isMawari = true;
                        isSentoKeiFlg = false;

                        // outShokei is described as moving to the next row itself, so the page
                        // check is repeated here.
                        if (this.row >= PAGE_BUTTOM_ROW_POS)
                        {
                            if (newPage() == false) { return false; }
                        }

                    }

                    // keiFlg prints the chukei line through outChukei. Its border and extra row
                    // are added only after a printed data or total line.
                    if (keiFlg == true && init == false)
                    {
                        if (this.isSentoKeiFlg == false)
                        {
                            if (isMawari == true)
                            {
                                setBorder(0, this.row, 11, this.row,
                                          BORDER_POS.BOTTOM, JalvoRia.ExcelCreator.BorderStyle.Hair);
                                this.row++;
                            }
                        }
                        // 行が満ちた場合は新規ページ
                        if (this.row >= PAGE_BUTTOM_ROW_POS)
                        {
                            if (newPage() == false) { return false; }
                        }

                        // Unlike outShokei, the result of outChukei is checked, and a failure
                        // stops the whole report.
                        if (this.outChukei() == false) { return false; }

                        keiFlg = false;
                        shokeiOutFlg = false;
                        // gokeiOutFlg allows the grand total when brimenix grouping is on. The
                        // grand total prints only after at least one chukei line.
                        gokeiOutFlg = true;
                        isMawari = true;
                        isSentoKeiFlg = false;

                        if (this.row >= PAGE_BUTTOM_ROW_POS)
                        {
                            if (newPage() == false) { return false; }
                        }
                    }

                    // Without brimenix grouping the grand total always prints on the last row.
                    // With it, the grand total prints only if gokeiOutFlg was set.
                    if (gokeiFlg == true)
                    {
                        // 垣型区分改行ありの設定では、小計を出力した場合のみ合計行を出力する
                        if (chohyoOutInf.PrintInf.TAT_SHU_BRIMENIX_SHIJI == false || gokeiOutFlg == true)
                        {

                            // If init is still true, nothing was printed on this side, so no total
                            // is written and control falls through to the normal row advance.
                            if (this.init == false)
                            {
                                if (isSentoKeiFlg == false)
                                {
                                    // 次行へ
                                    if (isMawari == true)
                                    {
                                        this.row++;
                                    }
                                }
                                // 行が満ちた場合は新規ページ
                                if (this.row >= PAGE_BUTTOM_ROW_POS)
                                {
                                    if (newPage() == false) { return false; }
                                }

                                // 合計出力前に罫線（行先行方式）
                                setBorder(0, this.row, 11, this.row,
                                          BORDER_POS.TOP, JalvoRia.ExcelCreator.BorderStyle.Thin);

                                // 合計行（総合計）を出力
                                this.outGokei();
                                gokeiOutFlg = false;
                                // hasItem is already false here, so continue ends the row loop and
                                // skips the ordinary row advance and page check.
                                continue;
                            }
                        }
                    }

                    // 行改行
                    if (this.init == false)
                    {
                        // 次行へ
                        if (isMawari == true)
                        {
                            // The row moves forward only after a printed line, so rows that were
                            // not printed on this side take no space.
                            this.row++;
                        }
                    }
                    // 行が満ちた場合は新規ページ
                    if (this.row >= PAGE_BUTTOM_ROW_POS || side1PageNumberCorrection)
                    {
                        // A break is also forced when a side-1 correction is still pending, which
                        // keeps this side's pages aligned with side 1.
                        if (newPage() == false) { return false; }
                        side1PageNumberCorrection = false;
                    }
                }

                // Moves to the next column slice; the row enumeration then starts over from the
                // first row.
                this.sidePageNo++;
            }
            
            // Reaching here means every side was printed with no cancel and no newPage or
            // outChukei failure.
            return true;
        }

        /// <summary>
        /// 横軸用リストを作成する
        /// </summary>
        /// <param name="group">集計データのグループ</param>
        /// <returns>横軸用リスト</returns>
        private List<List<DObjTateguMawariShukeiPattern>> createYokojikuData(IGrouping<int?, UdtTateguShukeiInf> group)
        {
            // 横軸用リスト作成
            var yokojikuList = new List<List<DObjTateguMawariShukeiPattern>>();

            // Sorted by classification, then upper finish name, lower finish name and combined
            // spec, so header columns come out in that order.
            var chukeiTarget = new List<DObjTateguMawariShukeiPattern>();
            foreach (var item in group.OrderBy(x => x.BUNRUI_KBN)
                                      .ThenBy(x => x.SHIAGE_NM_JODAN)
                                      .ThenBy(x => x.SHIAGE_NM_GEDAN)
                                      .ThenBy(x => x.KIKAKU_KETSUGO)
                                      .ToArray())
            {
                // Rows with no branch number are left out of the header columns entirely.
                if (item.TATEGU_MAWARI_EDA_NO != null)
                {
                    var tateMawariPtn = new DObjTateguMawariShukeiPattern()
                    {
                        SHIAGE_NM_JODAN = item.SHIAGE_NM_JODAN,
                        SHIAGE_NM_GEDAN = item.SHIAGE_NM_GEDAN,
                        KIKAKU_NM_JODAN = tateguMawariKikakuInf
                                          .Where(x => x.KETSUGO_KIKAKU == item.KIKAKU_KETSUGO)
                                          .Select(x => x.KIKAKU_NM_JODAN)
                                          .ToList(),
                        KIKAKU_NM_GEDAN = tateguMawariKikakuInf
                                          .Where(x => x.KETSUGO_KIKAKU == item.KIKAKU_KETSUGO)
                                          .Select(x => x.KIKAKU_NM_GEDAN)
                                          .ToList(),
                        KIKAKU_NM_JODAN_COMBINE = kikakuJodanCombine(tateguMawariKikakuInf
                                                  .Where(x => x.KETSUGO_KIKAKU == item.KIKAKU_KETSUGO)
                                                  .Select(x => x.KIKAKU_NM_JODAN).ToList()),
                        KIKAKU_NM_GEDAN_COMBINE = kikakuGedanCombine(tateguMawariKikakuInf
                                                  .Where(x => x.KETSUGO_KIKAKU == item.KIKAKU_KETSUGO)
                                                  .Select(x => x.KIKAKU_NM_GEDAN).ToList()),
                        TANI_CD = item.TANI_CD,
                        TATEGU_SHUKEI_DATA = item
                    };

                    // KIKAKU_NM lists hold every spec row in tateguMawariKikakuInf whose
                    // KETSUGO_KIKAKU matches. The combined strings give the grouping below a
                    // comparable key, since a List in an anonymous key compares by reference.
                    chukeiTarget.Add(tateMawariPtn);
                }
            }

            // 同一属性をくくる
            var chukeiGroup = chukeiTarget
                              .GroupBy(x => new
                              {
                                  x.SHIAGE_NM_JODAN,
                                  x.SHIAGE_NM_GEDAN,
                                  KIKAKU_NM_JODAN = x.KIKAKU_NM_JODAN_COMBINE.ToString(),
                                  KIKAKU_NM_GEDAN = x.KIKAKU_NM_GEDAN_COMBINE.ToString(),
                                  x.TANI_CD
                              });

            // INDEX numbers columns in output order, counting the overflow columns as well.
            int index = 0;
            foreach (var zairyoGroup in chukeiGroup)
            {
                var dispNm = new List<string>();
                var tateguPt = zairyoGroup.First();
                if (string.IsNullOrWhiteSpace(tateguPt.SHIAGE_NM_JODAN) == false)
                {
                    dispNm.Add(tateguPt.SHIAGE_NM_JODAN);
                }
                else
                {
                    dispNm.Add(string.Empty);
                }

                if (string.IsNullOrWhiteSpace(tateguPt.SHIAGE_NM_GEDAN) == false)
                {
                    dispNm.Add(tateguPt.SHIAGE_NM_GEDAN);
                }
                else
                {
                    dispNm.Add(string.Empty);
                }

                int loopMax;
                // With the multiple-spec option every spec pair is listed. Otherwise only the
                // first is listed. Spec lines are indented by two spaces and blank ones are
                // dropped.
                if (this.buiOption_isOutKikakuHukusu == true)
                {
                    loopMax = tateguPt.KIKAKU_NM_JODAN.Count();
                }
                else
                {
                    loopMax = 1;
                }
                for (int kikakuIndex = 0; kikakuIndex < loopMax; kikakuIndex++)
                {
                    // Out-of-range indexes read as null, which the blank checks then skip.
                    var kikakuNmJPt = kikakuIndex >= tateguPt.KIKAKU_NM_JODAN.Count() ? null : tateguPt.KIKAKU_NM_JODAN[kikakuIndex];
                    var kikakuNmGPt = kikakuIndex >= tateguPt.KIKAKU_NM_GEDAN.Count() ? null : tateguPt.KIKAKU_NM_GEDAN[kikakuIndex];

                    if (string.IsNullOrWhiteSpace(kikakuNmJPt) == false)
                    {
                        dispNm.Add("  " + kikakuNmJPt);
                    }
                    if (string.IsNullOrWhiteSpace(kikakuNmGPt) == false)
                    {
                        dispNm.Add("  " + kikakuNmGPt);
                    }
                }

                // 上手下手問わずダミーで４行分作成する。
                while (dispNm.Count() < 4)
                {
                    // Padding to 4 lines keeps short columns the same minimum height.
                    dispNm.Add(string.Empty);
                }

                // 材料見出しが列見出しの行数を超えている場合は次の行へ保存しておく
                var overNm = new List<string>();
                // Lines past ZAIRYO_NM_MAX_NUM spill into extra columns. If the limit were 4 and
                // there were 9 lines, this column keeps 4 and the spill makes two more columns of
                // 4 and 1 lines.
                if (dispNm.Count() > ZAIRYO_NM_MAX_NUM)
                {
                    overNm.AddRange(dispNm.Skip(ZAIRYO_NM_MAX_NUM));
                    dispNm = new List<string>(dispNm.Take(ZAIRYO_NM_MAX_NUM));
                }

                // 横軸用の共通汎用データを作成する
                zairyoGroup.Select(x => x.DISP_HEAD_NM = dispNm).ToList();
                // ToList forces the Select to run, so it acts as a loop that assigns the same
                // dispNm list and the same INDEX to every pattern in the group.
                zairyoGroup.Select(x => x.INDEX = index).ToList();
                index++;

                // 最初に作成した横軸用リストに追加
                var newPattern = new List<DObjTateguMawariShukeiPattern>();
                // A new list copies the group so each column is an independent List.
                newPattern.AddRange(zairyoGroup);
                yokojikuList.Add(newPattern);

                // 材料見出しが列見出しの行数を超えている場合は次の行へ保存しておく
                while (overNm.Any())
                {
                    // Each overflow column holds one pattern with header text and INDEX only,
                    // which the print loop recognises by its null TATEGU_SHUKEI_DATA.
                    if (overNm.Count() > ZAIRYO_NM_MAX_NUM)
                    {
                        yokojikuList.Add(
                            new List<DObjTateguMawariShukeiPattern>()
                            {
                                new DObjTateguMawariShukeiPattern()
                                {
                                    // Takes the next ZAIRYO_NM_MAX_NUM lines and keeps the rest,
                                    // so the loop runs until all spilled lines are placed.
                                    DISP_HEAD_NM = overNm.Take(ZAIRYO_NM_MAX_NUM).ToList(),
                                    INDEX = index
                                }
                            });
                        index++;
                        overNm = new List<string>(overNm.Skip(ZAIRYO_NM_MAX_NUM));
                    }
                    else
                    {
                        yokojikuList.Add(
                            new List<DObjTateguMawariShukeiPattern>()
                            {
                                new DObjTateguMawariShukeiPattern()
                                {
                                    DISP_HEAD_NM = overNm.ToList(),
                                    INDEX = index
                                }
                            });
                        index++;
                        overNm.Clear();
                    }
                }
            }

            return yokojikuList;
        }

        /// <summary>
        /// Builds the grouping key from spec upper names by adding kikakuJodanDummyString after
        /// each name. A null name counts as empty, and an empty list gives an empty string.
        /// </summary>
        private string kikakuJodanCombine(List<string> list)
        {
            var sb = new StringBuilder();
            foreach (var s in list)
            {
                sb.Append(s ?? string.Empty);
                sb.Append(this.kikakuJodanDummyString);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The same as kikakuJodanCombine for spec lower names, using kikakuGedanDummyString after
        /// each name.
        /// </summary>
        private string kikakuGedanCombine(List<string> list)
        {
            var sb = new StringBuilder();
            foreach (var s in list)
            {
                sb.Append(s ?? string.Empty);
                sb.Append(this.kikakuGedanDummyString);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 必要な側数を取得する
        /// </summary>
        /// <param name="zairyoNum">材料見出し数</param>
        /// <returns>側数</returns>
        private int getMaxSideNum(int zairyoNum)
        {
            // ３丸目までは横方向優先型、それ以外は縦方向優先型
            if (zairyoNum <= SIDE_1_ZAIRYO_NUM)
            {
                // 側①のみ
                return 1;
            }
            else
            {
                // Side 1 holds SIDE_1_ZAIRYO_NUM columns and each later side
                // SIDE_OTHER_ZAIRYO_NUM, with any remainder adding one more side.
                int mod = 0;
                // If the constants were 3 and 5 and there were 10 columns, DivRem(7, 5) gives 1
                // with remainder 2, so num = 1 + 1 + 1 = 3 sides.
                int num = 1 + Math.DivRem(zairyoNum - SIDE_1_ZAIRYO_NUM, SIDE_OTHER_ZAIRYO_NUM, out mod);
                if (mod > 0)
                {
                    num++;
                }
                return num;
            }
        }

        #endregion
    }
}
