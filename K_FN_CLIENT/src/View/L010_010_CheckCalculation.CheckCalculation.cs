/*
 * Runs the finish-data cross-check for each inside/outside category (G100_NAIGAI_KBN), collects
 * error records, writes them out and reports whether any error has level "E". Rooms and their
 * detail rows are fetched once, then each category's rooms are processed in pages sized by the
 * SPLIT_READ_HEYA_COUNT setting. For each page, changed SEQ and row order values are written first
 * through L010_010_WriteErrorInf.WriteSeq, then the accumulated errors go through writeProofError.
 * The error list and the per-page row lists are cleared after each page, so each page writes only
 * its own results. The class-level values it reads, such as processMenu, typeList, taniList and
 * mstErrorFile, must be filled before the call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows;
using System.Data;

using K_FN_CLIENT.Properties;

using GrapeCity.Win.MultiRow;

using K_FN_CLIENT;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using SOLREMEX;
using SOLREMEX.ShiageUtility;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 見積突合せ計算（他定型）
    ///     ※見積突合せ計算ボタン実行（見積突合せ計算（他定型））
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 見積突合せ計算（他定型）
        /// </summary>
        /// <returns></returns>
        private static async Task<bool?> CheckCalculation()
        {
            // エラー情報
            List<UdtProofErrorInf> errorInfList = new List<UdtProofErrorInf>();
            // Holds the outcome of the last writeProofError call. A false value ends the method at
            // once.
            bool ret = false;
            // Tri-state result. It stays null when no "E"-level error is found, becomes true once
            // any page finds one and is never reset, and a false return means a SEQ or error write
            // failed.
            bool? result = null;
            // 仕上げ情報の取得
            var queryShiageData = await GetShiageHeyaDataAsync();
            // Each element carries both the current room (Room) and its copy (RoomCopy). The rest
            // of the method works from this list.
            var shiageHeyaList = makeEditShiageHeyaInf(queryShiageData);

            // Room-level checks run once per category over only that category's rooms, ordered by
            // NARABI_JUN. These errors stay in errorInfList until the first page below writes
            // them. If the first category has no rooms, that category's page loop never runs and
            // the errors carry over to the next category that has rooms.
            foreach (G100_NAIGAI_KBN naigaiValue in Enum.GetValues(typeof(G100_NAIGAI_KBN))
                .Cast<G100_NAIGAI_KBN>())
            {
                errorInfList.AddRange(
                        SOLREMEX.CheckCalc.ShiageLandania.CheckShiageHeyaInf(
                            processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri
                            , calcOptionKaibetsuShukei, (int)naigaiValue, brimenixList
                            , filterNaigaiKbn(shiageHeyaList, naigaiValue).OrderBy(x => x.NARABI_JUN)
                            , typeList, true, shiageKbnSetei)
                        );
            }

            // Snapshot of every room's copy, taken across all categories, which
            // isChangedShiageHeyaSEQ compares each current room against.
            var wkShiageHeyaList = shiageHeyaList.Select(x => x.RoomCopy).ToArray();
            // Rooms reported as changed are kept for the whole run. Each page later writes only
            // the ones that belong to it.
            var updShiageRoomList = new List<UdtShiageHeyaInf>();
            foreach (var room in shiageHeyaList)
            {
                if (isChangedShiageHeyaSEQ(room.Room, wkShiageHeyaList))
                {
                    updShiageRoomList.Add(room.Room);
                }
            }

            var updShiageLandaniaList = new List<UdtShiageLandaniaInf>();
            // Detail, finish and spec lists are fetched once and reused for every category and
            // page. They are filtered in memory per room.
            var resultLandaniaData = await getShiageShiteiLandaniaList();
            #region 仕上明細

            foreach (G100_NAIGAI_KBN naigaiValue in Enum.GetValues(typeof(G100_NAIGAI_KBN))
                .Cast<G100_NAIGAI_KBN>())
            {
                // The page size must be positive. A value of zero makes Math.DivRem below throw
                // DivideByZeroException.
                int splitReadHeyaCount = Settings.Default.SPLIT_READ_HEYA_COUNT;
                var list = filterNaigaiKbn(shiageHeyaList, naigaiValue);

                // ページに分割して処理を行う
                int maxPageRemainder = 0; //最後のページ用の数
                // Example: 25 rooms with a page size of 10 gives 2 remainder 5, which is rounded
                // up to 3 pages. Zero rooms gives 0 pages, so nothing is checked or written for
                // this category.
                int maxPageCount = Math.DivRem(list.Count(), splitReadHeyaCount, out maxPageRemainder); //指定ページ数で分割した時のページ数
                if (maxPageRemainder > 0) //割り切れない場合は切り上げ
                {
                    maxPageCount = maxPageCount + 1;
                }

                // ページ数だけループ
                for (int pageCounter = 0; pageCounter < maxPageCount; pageCounter++)
                {
                    // Skip/Take is deferred, so resultRoom is re-evaluated each time it is
                    // enumerated: in both room loops and in the Any check of the SEQ update.
                    var resultRoom = list.Skip(pageCounter * splitReadHeyaCount).Take(splitReadHeyaCount);//ページに分割

                    // A new list is made for each page, so view-model rows from earlier pages are
                    // not compared again.
                    List<VmShiageLandaniaInf> excelShiageLandaniaList = new List<VmShiageLandaniaInf>();//クリア
                    foreach (var item in filterNaigaiKbn(resultRoom, naigaiValue))
                    {
                        // This is the same list object, so AddRange below fills
                        // excelShiageLandaniaList.
                        var excelLandaniaList = excelShiageLandaniaList;
                        var landaniaList = resultLandaniaData.LandaniaList.Where(x => x.SHIAGE_HEYA_NO == item.Room.SHIAGE_HEYA_NO
                            && x.TYPE_BETSU_FLG == item.Room.TYPE_BETSU_FLG).OrderBy(x => x.MEISAI_NARABI_JUN).ThenBy(x => x.LIST_NARABI_JUN).ToArray();
                        // Turns the room's ordered raw rows into merged view-model rows. The
                        // second loop compares these rows per room.
                        excelLandaniaList.AddRange(ShiageCommon.CreateShiageLandaniaMeisai(landaniaList, resultLandaniaData.ShiageList, resultLandaniaData.KikakuList, null, true));



                        // The same raw rows, matched by room number and TYPE_BETSU_FLG, are
                        // queried again. The per-record checks below run on these rows.
                        var landaniaMeisaiRData = resultLandaniaData.LandaniaList.Where(x => x.SHIAGE_HEYA_NO == item.Room.SHIAGE_HEYA_NO
                            && x.TYPE_BETSU_FLG == item.Room.TYPE_BETSU_FLG).OrderBy(x => x.MEISAI_NARABI_JUN).ThenBy(x => x.LIST_NARABI_JUN).ToArray();
                        foreach (var record in landaniaMeisaiRData)
                        {
                            // The print key depends only on the category and the room, not on the
                            // record.
                            string printKeyName = string.Empty;
                            // エラーコードのない区分（顧問の部位コード未設定）は null のままにし、書込（writeProofError）で除く
                            string eKey = null;

                            // Only TATEGU rooms get a print key. A room without TYPE_BETSU_FLG
                            // uses its BRIMENIX_CD_S, and a type-specific room uses its TYPE_CD.
                            switch (naigaiValue)
                            {
                                // 見積ものみ出力
                                case G100_NAIGAI_KBN.MITUMORI:

                                    printKeyName = null;
                                    break;

                                // 建具仕上げ分も出力
                                case G100_NAIGAI_KBN.TATEGU:
                                    if (item.TYPE_BETSU_FLG == false)
                                    {
                                        printKeyName = item.BRIMENIX_CD_S;
                                    }
                                    else
                                    {
                                        // 部位仕上げ
                                        printKeyName = item.TYPE_CD;
                                    }
                                    break;

                                case G100_NAIGAI_KBN.KOMON:
                                    printKeyName = null;
                                    break;
                            }

                            // 部位コード未設定
                            if (record.BUI_CD_KBN == null)
                            {
                                // A missing part code is an error only when another row with the
                                // same MEISAI_NARABI_JUN has one. A detail group where every row
                                // lacks the code is accepted.
                                if (landaniaMeisaiRData
                                        .Where(x => x.MEISAI_NARABI_JUN == record.MEISAI_NARABI_JUN)
                                        .Where(x => x.BUI_CD_KBN != null).Any())
                                {
                                    switch (naigaiValue)
                                    {
                                        case G100_NAIGAI_KBN.MITUMORI:
                                            // Estimate category code for a missing part code.
                                            eKey = L010_ERROR_CD.KEY_215_MIT_HIR_BUICD_NONE.ToString();
                                            break;
                                        case G100_NAIGAI_KBN.TATEGU:
                                            // Fitting category code for a missing part code.
                                            eKey = L010_ERROR_CD.KEY_285_TAT_HIR_BUICD_NONE.ToString();
                                            break;
                                    }

                                    // One error per offending record, keyed by its own GYO_NO and
                                    // detail numbers, with no MEISAI sub-key.
                                    errorInfList.Add(CheckCommon.makeErroInf(
                                        record.GYO_NO,
                                        eKey,
                                        L010_DATA_ID.LANDANIA.ToString(),
                                        record.TYPE_BETSU_FLG,
                                        record.SHIAGE_HEYA_NO,
                                        record.SHIAGE_MEISAI_NO,
                                        null,
                                        naigaiValue.ToString(),
                                        printKeyName,
                                        item.HEYA_NO.ToString(),
                                        item.HEYA_NM,
                                        (int)naigaiValue
                                    ));
                                }
                            }

                            // パーツ仕上リストの存在チェック
                            if (landaniaMeisaiRData.Where(x => x.MEISAI_NARABI_JUN == record.MEISAI_NARABI_JUN
                                   && x.LIST_NARABI_JUN == record.LIST_NARABI_JUN).Count() > 1)
                            {
                                // Unlike the part-code check, all three categories have a code
                                // here, so eKey is never left null.
                                switch (naigaiValue)
                                {
                                    case G100_NAIGAI_KBN.MITUMORI:
                                        eKey = L010_ERROR_CD.KEY_216_MIT_HIR_PARTSHIAGELIST_DUP.ToString();
                                        break;
                                    case G100_NAIGAI_KBN.TATEGU:
                                        eKey = L010_ERROR_CD.KEY_286_TAT_HIR_PARTSHIAGELIST_DUP.ToString();
                                        break;
                                    case G100_NAIGAI_KBN.KOMON:
                                        eKey = L010_ERROR_CD.KEY_346_KOM_HIR_PARTSHIAGELIST_DUP.ToString();
                                        break;
                                }

                                errorInfList.Add(CheckCommon.makeErroInf(
                                    record.GYO_NO,
                                    eKey,
                                    L010_DATA_ID.LANDANIA.ToString(),
                                    record.TYPE_BETSU_FLG,
                                    record.SHIAGE_HEYA_NO,
                                    record.SHIAGE_MEISAI_NO,
                                    null,
                                    naigaiValue.ToString(),
                                    printKeyName,
                                    item.HEYA_NO.ToString(),
                                    item.HEYA_NM,
                                    (int)naigaiValue
                                ));
                            }
                        }
                    }

                    //計算結果と仕上リストを比較　見積
                    foreach (var item in filterNaigaiKbn(resultRoom, naigaiValue))
                    {
                        // Compares this room's merged rows, matched by room number and
                        // TYPE_BETSU_FLG, against the calculated result through
                        // CheckShiageLandaniaMesai.
                        var landaniaMeisaiRData = excelShiageLandaniaList.Where(x => x.MeisaiInfo.SHIAGE_HEYA_NO == item.Room.SHIAGE_HEYA_NO
                            && x.MeisaiInfo.TYPE_BETSU_FLG == item.Room.TYPE_BETSU_FLG).ToArray();
                        errorInfList.AddRange(SOLREMEX.CheckCalc.ShiageLandania.CheckShiageLandaniaMesai((int)naigaiValue, new ObservableCollection<VmShiageLandaniaInf>(landaniaMeisaiRData), item.Room, taniList));


                        // Rows with no copy, or whose GYO_NO differs from their copy, have been
                        // added or moved. Their MeisaiInfo is queued for the SEQ write.
                        var j = landaniaMeisaiRData.Where(x => x.MeisaiInfoCopy == null || x.MeisaiInfoCopy.GYO_NO != x.MeisaiInfo.GYO_NO).ToList(); //順の変更


                        updShiageLandaniaList.AddRange(j.Select(x => x.MeisaiInfo).ToList());


                        // The three checks below run per detail order group. The first check that
                        // finds anything sets sameMeisaiNo and stops the later ones for that
                        // group.
                        foreach (var landaniaNarabi in landaniaMeisaiRData.GroupBy(x => new { x.MeisaiInfo.MEISAI_NARABI_JUN }))
                        {
                            // Header values such as SHIAGE_HEYA_NO and SHIAGE_MEISAI_NO in these
                            // errors come from the group's first row.
                            var data = landaniaNarabi.FirstOrDefault();

                            if (data != null)
                            {
                                var sameMeisaiNo = false;
                                // First check: every non-blank row without a SHIAGE_MEISAI_NO is
                                // reported at its own GYO_NO. There is no break, so all such rows
                                // in the group are listed.
                                foreach (var meisai in landaniaNarabi.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false)
                                    && x.MeisaiInfo.SHIAGE_MEISAI_NO == null))
                                {
                                    // エラーメッセージ
                                    string eKey = string.Empty;

                                    // All three checks in this group use the same SHIAGEMEISAI_DUP
                                    // code for each category.
                                    switch (naigaiValue)
                                    {
                                        case G100_NAIGAI_KBN.MITUMORI:
                                            eKey = L010_ERROR_CD.KEY_217_MIT_HIR_SHIAGEMEISAI_DUP.ToString();
                                            break;
                                        case G100_NAIGAI_KBN.TATEGU:
                                            eKey = L010_ERROR_CD.KEY_287_TAT_HIR_SHIAGEMEISAI_DUP.ToString();
                                            break;
                                        case G100_NAIGAI_KBN.KOMON:
                                            eKey = L010_ERROR_CD.KEY_347_KOM_HIR_SHIAGEMEISAI_DUP.ToString();
                                            break;
                                    }

                                    // エラー情報登録
                                    errorInfList.Add(CheckCommon.makeErroInf(
                                                meisai.GYO_NO,
                                                eKey,
                                                L010_DATA_ID.LANDANIA.ToString(),
                                                meisai.MeisaiInfo.TYPE_BETSU_FLG,
                                                data.MeisaiInfo.SHIAGE_HEYA_NO,
                                                data.MeisaiInfo.SHIAGE_MEISAI_NO,
                                                null,
                                                naigaiValue.ToString(),
                                                item.Room.BRIMENIX_CD_S,
                                                item.HEYA_NO.ToString(),
                                                item.HEYA_NM,
                                                (int)naigaiValue
                                            ));

                                    sameMeisaiNo = true;
                                }

                                if (!sameMeisaiNo)
                                {
                                    // Second check: finish rows that carry an EDA_NO must be
                                    // matched by a detail row with the same EDA_NO in the group.
                                    var shiageData1 = landaniaNarabi
                                        .Where(x => x.ShiageInfo != null && x.ShiageInfo.EDA_NO != null);
                                    foreach (var link in shiageData1)
                                    {
                                        // Only the first unmatched finish row is reported. The
                                        // break below stops the scan after it.
                                        if (!landaniaNarabi.Where(x => x.MeisaiInfo != null && x.MeisaiInfo.EDA_NO != null && x.MeisaiInfo.EDA_NO == link.ShiageInfo.EDA_NO).Any())
                                        {
                                            // エラーメッセージ
                                            string eKey = string.Empty;

                                            // The error is placed on the lowest non-null GYO_NO in
                                            // the group, not on the unmatched row.
                                            var shiageOrder = landaniaNarabi.Where(x => x.GYO_NO != null).OrderBy(x => x.GYO_NO).Select(x => x.GYO_NO).FirstOrDefault();

                                            switch (naigaiValue)
                                            {
                                                case G100_NAIGAI_KBN.MITUMORI:
                                                    eKey = L010_ERROR_CD.KEY_217_MIT_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;
                                                case G100_NAIGAI_KBN.TATEGU:
                                                    eKey = L010_ERROR_CD.KEY_287_TAT_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;
                                                case G100_NAIGAI_KBN.KOMON:
                                                    eKey = L010_ERROR_CD.KEY_347_KOM_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;
                                            }

                                            // エラー情報登録
                                            errorInfList.Add(CheckCommon.makeErroInf(
                                                        shiageOrder,
                                                        eKey,
                                                        L010_DATA_ID.LANDANIA.ToString(),
                                                        link.MeisaiInfo.TYPE_BETSU_FLG,
                                                        data.MeisaiInfo.SHIAGE_HEYA_NO,
                                                        data.MeisaiInfo.SHIAGE_MEISAI_NO,
                                                        null,
                                                        naigaiValue.ToString(),
                                                        item.Room.BRIMENIX_CD_S,
                                                        item.HEYA_NO.ToString(),
                                                        item.HEYA_NM,
                                                        (int)naigaiValue
                                                    ));

                                            sameMeisaiNo = true;
                                            break;
                                        }
                                    }
                                }

                                if (!sameMeisaiNo)
                                {
                                    // Used only as a set of EDA_NO values already seen in this
                                    // group. The values are always null.
                                    var meisaiErrDic = new Dictionary<int?, object>();
                                    // Third check: blank rows and rows without an EDA_NO are left
                                    // out of the duplicate scan.
                                    var linkData = landaniaNarabi.Where(x => (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false))
                                        && x.MeisaiInfo.EDA_NO != null);
                                    foreach (var link in linkData)
                                    {
                                        // Example: EDA_NO values 1, 2, 1 report an error on the
                                        // third row. Only the first repeat is reported, because of
                                        // the break.
                                        if (meisaiErrDic.ContainsKey(link.MeisaiInfo.EDA_NO))
                                        {
                                            //仕上明細Noが重複している
                                            // エラーメッセージ
                                            string eKey = string.Empty;

                                            switch (naigaiValue)
                                            {
                                                case G100_NAIGAI_KBN.MITUMORI:
                                                    eKey = L010_ERROR_CD.KEY_217_MIT_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;

                                                case G100_NAIGAI_KBN.TATEGU:
                                                    eKey = L010_ERROR_CD.KEY_287_TAT_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;

                                                case G100_NAIGAI_KBN.KOMON:
                                                    eKey = L010_ERROR_CD.KEY_347_KOM_HIR_SHIAGEMEISAI_DUP.ToString();
                                                    break;
                                            }

                                            // エラー情報登録
                                            errorInfList.Add(CheckCommon.makeErroInf(
                                                link.GYO_NO,
                                                eKey,
                                                L010_DATA_ID.LANDANIA.ToString(),
                                                link.MeisaiInfo.TYPE_BETSU_FLG,
                                                data.MeisaiInfo.SHIAGE_HEYA_NO,
                                                data.MeisaiInfo.SHIAGE_MEISAI_NO,
                                                null,
                                                naigaiValue.ToString(),
                                                item.Room.BRIMENIX_CD_S,
                                                item.HEYA_NO.ToString(),
                                                item.HEYA_NM,
                                                (int)naigaiValue
                                            ));

                                            sameMeisaiNo = true;
                                            break;
                                        }
                                        else
                                        {
                                            meisaiErrDic.Add(link.MeisaiInfo.EDA_NO, null);

                                        }
                                    }
                                }
                            }
                        }
                    }

                    // 仕上部屋情報のSEQが乱れている場合は、仕上入力パネルを更新してSEQを設定する
                    if (updShiageRoomList.Any() || updShiageLandaniaList.Any())
                    {
                        // From the room updates collected for all categories, only this page's
                        // rooms are written, matched by SHIAGE_HEYA_NO.
                        var updShiageHeyaList = new List<UdtShiageHeyaInf>();
                        foreach (var heya in updShiageRoomList)
                        {
                            if (resultRoom.Any(x => x.Room.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO))
                            {
                                updShiageHeyaList.Add(heya);
                            }
                        }

                        if (updShiageHeyaList.Any() || updShiageLandaniaList.Any())
                        {
                            // SEQ and row order changes are written before the errors. A failed
                            // write ends the method with false and skips the error write for this
                            // page.
                            bool seqResult = await L010_010_WriteErrorInf.WriteSeq(updShiageHeyaList, updShiageLandaniaList);
                            if (!seqResult)
                            {
                                return false;
                            }

                        }
                        // The list is local to this page, so clearing it has no effect on later
                        // pages.
                        updShiageHeyaList.Clear();
                    }

                    // 比較結果をテキスト作成
                    if (errorInfList.Any())
                    {
                        // Writes the accumulated errors, including room-level ones not yet
                        // written. Entries whose eKey is null are left out here, as noted above.
                        ret = await writeProofError(errorInfList);
                        if (!ret)
                        {
                            return false;
                        }

                        // This is an inner join, so only errors whose ERROR_CD appears in
                        // mstErrorFile can set the result.
                        var result2 = errorInfList.Join(mstErrorFile,
                                                        A => A.ERROR_CD,
                                                        B => B.ERROR_CD,
                                                        (A, B) => new { A.ERROR_CD, B.ERROR_LEVEL }).ToArray();
                        // Only level "E" sets the result. Other levels are written but leave the
                        // result as it was.
                        if (result2.Any(x => x.ERROR_LEVEL == "E"))
                        {
                            result = true;
                        }
                    }
                    // Errors are cleared after each page, so each batch is written only once. The
                    // detail-row queue is cleared too, so later pages write only their own rows.
                    errorInfList.Clear();
                    updShiageLandaniaList.Clear();
                    excelShiageLandaniaList.Clear();
                    excelShiageLandaniaList = null;
                    // Forces a full collection between pages to release the page's view-model
                    // rows. The second Collect reclaims objects whose finalizers ran during
                    // WaitForPendingFinalizers.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }
            }
            #endregion

            // Reached only if no write failed: null when no "E"-level error was found, true when
            // one was.
            return result;
        }
    }
}
