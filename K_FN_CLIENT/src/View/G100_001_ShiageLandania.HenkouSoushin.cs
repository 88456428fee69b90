/*
 * Builds the extra dimension rows that the send step needs and saves the finish data through the
 * view model (mcMaster), which every step reads and writes. First the rows shown on screen are
 * saved into memory and the current drawing's items are checked. When soushinKbn is 2, the
 * location info of each non-deleted finish row is filled in and parked, and the rest goes to
 * ExcelImportInit. The view data is then re-queried and, for kind 2, the parts already placed are
 * fetched. After that, per-room and per-part dimension rows are added to the spec list and the
 * parked BUI_SHIAGE values are written back.
 */
using K_FN_CLIENT.Common;
using SOLREMEX.DataObject.UserDataType;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

// ユーザー処理
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Returns false only when ExcelImportInit rejects the data; every other path ends in true.
        /// Only soushinKbn 2 runs the parking, import, parts query and write-back steps; any other
        /// value runs only the re-query and the dimension-row building.
        /// </summary>
        private async Task<bool> HenkouSoushinAsync(int soushinKbn)
        {
            // A plain cast with as, so every later line expects the window's DataContext to be
            // this view model.
            var mcMaster = this.DataContext as G100_001_ShiageLandaniaViewModel;

            // データ作成前に画面に表示されている明細情報をメモリ上のデータソースに保管
            STOP_DATA_SET_FLAG = true;
            // Saves the grid's selected row, from its first column up to the last (ALL_COL_COUNT -
            // 1), into the in-memory source so the lists copied below include edits not yet
            // committed.
            MeisaiSenchakuSave(D80_Data.SelectedIndex, ALL_COL_COUNT - 1);
            // Checks only the detail rows whose ZumenNo and FuzokuNo match the drawing currently
            // shown in MeisaisInfo.
            MeisaiItemCheck(mcMaster.Meisais
                            .Where(n => n.ZumenNo == mcMaster.MeisaisInfo.ZumenNo &&
                                        n.FuzokuNo == mcMaster.MeisaisInfo.FuzokuNo)
                            .ToList());
            // The flag is true only across the save and the check, and is lowered before any list
            // is copied.
            STOP_DATA_SET_FLAG = false;
            // Each ToList makes a new list object, so removing entries from shiageData below
            // leaves the view model's own list untouched.
            var heya = mcMaster.HeyaTblListUpdate.ToList();                       // 部屋
            var keijo = mcMaster.HeyaKeijoTblListUpdate.ToList();                 // 部屋形状
            var hshkata = mcMaster.HashiraGataTblListUpdate.ToList();             // 柱型
            var bkn = mcMaster.MemoryBukenTblListUpdate.ToList();                 // 部材
            var shot = mcMaster.ShotTblListUpdate.ToList();                       // ショット
            var shotZ = mcMaster.ShotZahyoTblListUpdate.ToList();                 // ショット座標
            var shiageData = mcMaster.ShiageLandaniaTblListUpdate.ToList();          // 建具部位情報
            var shiageList = mcMaster.ShiageListTblListUpdate.ToList();           // 仕上げリスト情報
            var shiageKikaku = mcMaster.ShiageListKikakuTblListUpdate.ToList();   // 仕上げ規格情報
            var buiShiage = new List<UdtBuiShiage>();

            int importResult = 0;
            int updateResult = 0;
            // Index of the last row, so the loop below counts down to 0; an empty list gives -1
            // and the loop does not run.
            int shiageDatasCount = shiageData.Count - 1;
            WsQueryShiageLandaniaExistPartsListResult queryResult = new WsQueryShiageLandaniaExistPartsListResult();
            // Keyed by a list item's BUI_SIASHE_CALC_USE_SIZE_KBN; holds every part size already
            // used as an upper size under that key. It lives for the whole call, so a size
            // recorded for one finish list also counts for later lists with the same key.
            Dictionary<int, List<int>> _UpeerCategoryAddUpdateData = new Dictionary<int, List<int>>();

            // Kind 2 splits the finish rows into parked BUI_SHIAGE values and the rows that go on
            // to the import.
            if (soushinKbn == 2)
            {
                // 通常時
                // 一時保存データ作成
                for (int i = shiageDatasCount; i >= 0; i--)
                {
                    // 仕上げデータ退避
                    UdtShiageLandaniaInf temp = shiageData[i];
                    int listIndex = temp.LIST_NARABI_JUN.GetValueOrDefault();

                    // Rows marked "D" are skipped and stay in shiageData. The loop runs backwards
                    // so that RemoveAt(i) never shifts a row that has not been visited yet.
                    if (temp.UPDATE_CD != "D")
                    {
                        // 建具部位情報作成
                        UdtShiageFuichiInf fuichi = temp.BUI_INF.FirstOrDefault(n => n.EDA_NO == temp.MEISAI_NARABI_JUN);

                        // The room, floor and index come from the first shiageList row with the
                        // same SHIAGE_LIST_NO, and fall back to defaults when there is none. INDEX
                        // is a decimal and is cut to an int for FUICHI_INDEX. The fuichi picked is
                        // the BUI_INF entry whose EDA_NO equals the row's MEISAI_NARABI_JUN.
                        fuichi.FUICHI_HEYA = shiageList.Where(n => n.SHIAGE_LIST_NO == temp.SHIAGE_LIST_NO).Select(n => n.HEYA).FirstOrDefault();
                        fuichi.FUICHI_KAISU = shiageList.Where(n => n.SHIAGE_LIST_NO == temp.SHIAGE_LIST_NO).Select(n => n.KAISU).FirstOrDefault();
                        fuichi.FUICHI_INDEX = decimal.ToInt32(shiageList.Where(n => n.SHIAGE_LIST_NO == temp.SHIAGE_LIST_NO).Select(n => n.INDEX).FirstOrDefault());

                        // After the totals and form code are copied, the row's BUI_SHIAGE goes
                        // into buiShiage and the row leaves the local list, so only deleted rows
                        // reach ExcelImportInit through shiageData.
                        fuichi.BUI_SHIAGE_KEI = temp.BUI_SHIAGE_KEI;
                        fuichi.SHIAGE_KEITAI_CD = temp.SHIAGE_KEITAI_CD;

                        // 建具部位登録データ
                        buiShiage.Add(temp.BUI_SHIAGE);
                        // 一時保存データ削除
                        shiageData.RemoveAt(i);
                    }
                }
            }

            if (soushinKbn == 2)
            {
                // ExcelImportInitがUdtShiageLandaniaInfのListのNullチェックをしているのでメモリ内部にShiageLandaniaTblListUpdateのみデータが入っている場合はエラー回避としてダミーデータをセット
                if (heya.Count == 0 && keijo.Count == 0 && hshkata.Count == 0 && bkn.Count == 0 && shot.Count == 0 && shotZ.Count == 0)
                {
                    // One empty room row is added only when all six structure lists are empty, so
                    // that ExcelImportInit does not stop on them.
                    heya.Add(new UdtShiageHeyaInf());
                }

                // All ten lists are handed over, and this is the one place the method can return
                // false.
                if (!ExcelImportInit(heya, keijo, hshkata, bkn, shot, shotZ, shiageList, shiageData, buiShiage, shiageKikaku))
                    return false;
            }

            // Runs the re-query on a pool thread; Wait blocks that worker thread, not the UI
            // thread, which resumes after the await.
            try
            {
                // 建具部位グリッド更新
                await Task.Run(() =>
                {
                    // ビューデータ再取得
                    GetUpdateQuery(soushinKbn, false).Wait();
                });
            }
            finally
            {

            }

            if (soushinKbn == 2)
            {
                // For other kinds queryResult stays the freshly constructed result.
                queryResult = await QueryShiageLandaniaExistPartsListAsync();
            }

            // From here on, the view model's lists are read again instead of the local snapshots,
            // so the state after the re-query is used.
            foreach (var item in mcMaster.ShiageListTblListUpdate.Where(n => n.UPDATE_CD != "D"))
            {
                //メモリ上にある仕上げリストを元に仕上げ規格を検索
                var kikakuDatas = mcMaster.ShiageListKikakuTblListUpdate.Where(x => x.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO).ToList();

                // Work is done only for list items that have an applied-type (KAJAKU_TYPE_TEKIYO)
                // spec row and no room-level row yet. The Exists test runs once per item, so rows
                // added inside the loop do not stop later rows of the same item.
                if (kikakuDatas.Any(n => n.KAJAKU_TYPE == KAJAKU_TYPE_TEKIYO))
                {
                    if (!mcMaster.ShiageListKikakuTblListUpdate.Exists(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && n.KAJAKU_SUBE_KBN == KAJAKU_ITEM_HEYA))
                    {
                        // 追加された仕上げリスト情報の加工
                        foreach (var buiNarabi in mcMaster.ShiageLandaniaTblListUpdate.Where(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && n.UPDATE_CD != "D"))
                        {
                            // 合算以外の部位建具
                            if (!buiNarabi.BUI_SHIAGE_KEI.HasValue)
                            {
                                // The first applied spec row's S_LIST_NARABI_JUN is the row that
                                // starts the individual dimensions, and it is skipped. If there is
                                // none, or its value is null, it counts as 0. For example, if rows
                                // 1, 2 and 3 have S_LIST_NARABI_JUN 1, only rows 2 and 3 get a
                                // row.
                                if (buiNarabi.LIST_NARABI_JUN == mcMaster.ShiageListKikakuTblListUpdate.Where(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO &&
                                                                                                  n.KAJAKU_TYPE == KAJAKU_TYPE_TEKIYO)
                                                                                      .Select(n => n.S_LIST_NARABI_JUN)
                                                                                      .FirstOrDefault().GetValueOrDefault())
                                {
                                    // 個別寸法 各寸法から開始
                                    continue;
                                }
                                else
                                {
                                    // 適用寸法
                                    UdtShiageListKikakuInf data;

                                    // 適用寸法作成
                                    data = new UdtShiageListKikakuInf();
                                    // The real list number is the one whose HEYA equals this row's
                                    // list number, looked up in the local snapshot. The row's own
                                    // number is kept in KARI_SHIAGE_LIST_NO.
                                    data.SHIAGE_LIST_NO    = shiageList.Where(n => n.HEYA == buiNarabi.SHIAGE_LIST_NO).Select(n => n.SHIAGE_LIST_NO).FirstOrDefault();
                                    data.KARI_SHIAGE_LIST_NO = buiNarabi.SHIAGE_LIST_NO;
                                    data.LIST_NARABI_JUN     = buiNarabi.LIST_NARABI_JUN;
                                    data.KAJAKU_SUBE_KBN     = KAJAKU_ITEM_HEYA;
                                    data.KAJAKU_TYPE         = KAJAKU_TYPE_KOBETSU;

                                    // 適用寸法を規格の先頭に追加
                                    mcMaster.ShiageListKikakuTblListUpdate.Insert(0, data);
                                    // Each new row is inserted at index 0, so later rows end up in
                                    // front. In the example above, row 3's entry ends at index 0
                                    // and row 2's at index 1.
                                    mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                }
                            }
                            else // 合算の建具部位
                            {
                                string str;
                                string str2;
                                string str3;
                                // The three name formulas for ADD_MODE C0, S0 and T0 each decide
                                // whether a row is added; a missing rule gives null and that row
                                // is left out.
                                str = mcMaster.SpecRule.Where(n => n.ADD_MODE == "C0").Select(n => n.NAME_FORMULA).FirstOrDefault();
                                str2 = mcMaster.SpecRule.Where(n => n.ADD_MODE == "S0").Select(n => n.NAME_FORMULA).FirstOrDefault();
                                str3 = mcMaster.SpecRule.Where(n => n.ADD_MODE == "T0").Select(n => n.NAME_FORMULA).FirstOrDefault();
                                UdtShiageListKikakuInf data;
                                // 適用寸法作成
                                // 高さ合計が未指定の時以外寸法行を追加する
                                if (!string.IsNullOrEmpty(str))
                                {
                                    data = new UdtShiageListKikakuInf();
                                    data.SHIAGE_LIST_NO      = (from _temp in mcMaster.ShiageListTblListUpdate where _temp.HEYA == buiNarabi.SHIAGE_LIST_NO select _temp.SHIAGE_LIST_NO).FirstOrDefault();
                                    data.KARI_SHIAGE_LIST_NO = buiNarabi.SHIAGE_LIST_NO;
                                    // The offsets 1, 2 and 3 keep the three rows in order after
                                    // the total row. For example, LIST_NARABI_JUN 5 gives 6, 7 and
                                    // 8 when all three formulas are present.
                                    data.LIST_NARABI_JUN     = buiNarabi.LIST_NARABI_JUN + 1;
                                    data.KAJAKU_SUBE_KBN     = KAJAKU_ITEM_HEYA;
                                    data.KAJAKU_TYPE         = KAJAKU_TYPE_KOBETSU;
                                    mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                    mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                }

                                if (!string.IsNullOrEmpty(str2))
                                {
                                    data = new UdtShiageListKikakuInf();
                                    data.SHIAGE_LIST_NO = (from _temp in mcMaster.ShiageListTblListUpdate where _temp.HEYA == buiNarabi.SHIAGE_LIST_NO select _temp.SHIAGE_LIST_NO).FirstOrDefault();
                                    data.KARI_SHIAGE_LIST_NO = buiNarabi.SHIAGE_LIST_NO;
                                    data.LIST_NARABI_JUN = buiNarabi.LIST_NARABI_JUN + 2;
                                    data.KAJAKU_SUBE_KBN = KAJAKU_ITEM_HEYA;
                                    data.KAJAKU_TYPE = KAJAKU_TYPE_KOBETSU;

                                    mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                    mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                }

                                if (!string.IsNullOrEmpty(str3))
                                {
                                    data = new UdtShiageListKikakuInf();
                                    data.SHIAGE_LIST_NO = (from _temp in mcMaster.ShiageListTblListUpdate where _temp.HEYA == buiNarabi.SHIAGE_LIST_NO select _temp.SHIAGE_LIST_NO).FirstOrDefault();
                                    data.KARI_SHIAGE_LIST_NO = buiNarabi.SHIAGE_LIST_NO;
                                    data.LIST_NARABI_JUN = buiNarabi.LIST_NARABI_JUN + 3;
                                    data.KAJAKU_SUBE_KBN = KAJAKU_ITEM_HEYA;
                                    data.KAJAKU_TYPE = KAJAKU_TYPE_KOBETSU;

                                    mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                    mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                }

                                // 高さ計算モードが合計の時
                                if (UdtShiageListInf.GetItemValue(item.BUI_SHIAGE_KEI_CALC_MODE) == VmShiageLandaniaInf.BUI_SHIAGE_KEI_CALC_MODE_KEI)
                                {
                                    // 高さ計算モードが合計の時は寸法位置式未指定の時は表示しないとダブルクリックの時対応行を修正時対象判別が狂う
                                    if (!string.IsNullOrEmpty(str))
                                    {
                                        data = new UdtShiageListKikakuInf();
                                        data.SHIAGE_LIST_NO = (from _temp in mcMaster.ShiageListTblListUpdate where _temp.HEYA == buiNarabi.SHIAGE_LIST_NO select _temp.SHIAGE_LIST_NO).FirstOrDefault();
                                        data.KARI_SHIAGE_LIST_NO = data.SHIAGE_LIST_NO;
                                        // The extra row for total mode sits at order 0 and points
                                        // KARI_SHIAGE_LIST_NO at the resolved list number rather
                                        // than the row's own number.
                                        data.LIST_NARABI_JUN = 0;
                                        data.KAJAKU_SUBE_KBN = KAJAKU_ITEM_HEYA;
                                        data.KAJAKU_TYPE = KAJAKU_TYPE_KOBETSU;

                                        mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                        mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                    }
                                }
                            }
                        }
                        // 「仕様項目が部屋」以外の時
                        if (item.SPEC_ITM_KBN.GetValueOrDefault() != (int)E_CAD_SPEC_ITIM_KBN.E01_ROOM)
                        {
                            // Parts are matched against the first finish row of this list, deleted
                            // rows included. With no row, the part filter below matches nothing.
                            UdtShiageLandaniaInf tmpShiageLandaniaInf = null;

                            var results = mcMaster.ShiageLandaniaTblListUpdate.Where(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO).ToList();
                            if (results != null && results.Count > 0)
                            {
                                tmpShiageLandaniaInf = results.FirstOrDefault();
                            }

                            // 同一部位に存在する部材データ毎に処理
                            foreach (var ret in queryResult.PartsList.Where(n => tmpShiageLandaniaInf != null &&
                                                                                 n.BUI_IDO == tmpShiageLandaniaInf.BUI_IDO &&
                                                                                 n.BUI_RETU == tmpShiageLandaniaInf.BUI_RETU &&
                                                                                 n.BUI_DAN == tmpShiageLandaniaInf.BUI_DAN &&
                                                                                 n.ID_HEYA == tmpShiageLandaniaInf.ID_HEYA))
                            {
                                // 寸法所属元情報を作成
                                UdtShiageListKikakuInf data = new UdtShiageListKikakuInf();
                                // 検索した部材データを登録
                                data.MEISAI_NO             = tmpShiageLandaniaInf.MEISAI_NO;
                                // Each matching part becomes one spec row that carries the part's
                                // group master keys and location. MEISAI_NO comes from the finish
                                // row, not the part.
                                data.GROUP_MASTER_S_KAISHA = ret.CO_CD;
                                data.GROUP_MASTER_KCD      = ret.GROUP_MASTER_KCD;
                                data.GROUP_MASTER_SUB      = ret.GROUP_MASTER_SUB;
                                data.BUI_IDO               = ret.BUI_IDO;
                                data.BUI_RETU              = ret.BUI_RETU;
                                data.BUI_DAN               = ret.BUI_DAN;
                                data.CHANGED_FLAG          = 1;   // 0：デフォルト、1：許可条件項目赤文字用デザイン変更

                                // 同じ寸法をキーとして
                                data.SIASHE_BUI_CALC_USE_SIZE_KBN = item.BUI_SIASHE_CALC_USE_SIZE_KBN;

                                // 同じ寸法キー毎処理済フラグがTrueでない場合
                                if (!_UpeerCategoryAddUpdateData.ContainsKey(item.BUI_SIASHE_CALC_USE_SIZE_KBN.GetValueOrDefault()) &&
                                    item.BUI_SIASHE_CALC_USE_SIZE_KBN != ((int)E_BUI_CALC_USE_SIZE.冷暖房))
                                {
                                    // The first part seen for a key (other than 冷暖房) sets the
                                    // upper size, and later parts set it only when their size is
                                    // new for that key. For example, sizes A, B, A under key 3 set
                                    // A, then B, and the second A leaves the field at its default.
                                    // Key 冷暖房 is never stored, so its rows never get an upper
                                    // size.
                                    _UpeerCategoryAddUpdateData.Add(item.BUI_SIASHE_CALC_USE_SIZE_KBN.GetValueOrDefault(),
                                                                    new List<int>() { ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault() });
                                    // 上位寸法区分としてフラグを変更
                                    data.B_SIASHE_CALC_USE_SIZE_KBN = ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault();

                                    // 上下タッチトへクレモナ対応
                                    // 計画単位が設定されている場合
                                    // 建具部位が上下で、かつ、寸法CDが上下の場合
                                    if (ret.MEISAKU_UNIT.HasValue && (0 <= ret.MEISAKU_UNIT.GetValueOrDefault()) &&
                                        ret.BUI_IDO + ret.BUI_DAN == (int)E_CAD.BUI_IDO_JOGE &&
                                        (ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault() == (int)E_BUI_CALC_USE_SIZE.上端 ||
                                         ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault() == (int)E_BUI_CALC_USE_SIZE.下端)
                                       )
                                    {
                                        // Only for a part that is top and bottom (BUI_IDO +
                                        // BUI_DAN equals BUI_IDO_JOGE), has a unit of 0 or more,
                                        // and has size 上端 or 下端. Rows already in the spec list
                                        // with this item's list number and the part's MEISAI_NO
                                        // get its size, position and unit. The new row is not in
                                        // the list yet, so it is not changed here.
                                        foreach (var searchKBN in mcMaster.ShiageListKikakuTblListUpdate
                                                                 .Where(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && n.MEISAI_NO == ret.MEISAI_NO))
                                        {
                                            searchKBN.B_BUI_CALC_USE_SIZE_KBN = data.B_SIASHE_CALC_USE_SIZE_KBN;
                                            searchKBN.B_BUI_IDO               = data.BUI_IDO;
                                            searchKBN.MEISAKU_UNIT            = ret.MEISAKU_UNIT.GetValueOrDefault();
                                        }
                                    }
                                }
                                else if (_UpeerCategoryAddUpdateData.ContainsKey(item.BUI_SIASHE_CALC_USE_SIZE_KBN.GetValueOrDefault()) &&
                                         !_UpeerCategoryAddUpdateData[item.BUI_SIASHE_CALC_USE_SIZE_KBN.GetValueOrDefault()].Contains(ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault()))
                                {
                                    // Same steps as the first-time branch, but the size is added
                                    // to the key's existing list.
                                    _UpeerCategoryAddUpdateData[item.BUI_SIASHE_CALC_USE_SIZE_KBN.GetValueOrDefault()].Add(ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault());
                                    // 上位寸法区分としてフラグを変更
                                    data.B_SIASHE_CALC_USE_SIZE_KBN = ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault();

                                    // 上下タッチトへクレモナ対応
                                    // 計画単位が設定されている場合
                                    // 建具部位が上下で、かつ、寸法CDが上下の場合
                                    if (ret.MEISAKU_UNIT.HasValue && (0 <= ret.MEISAKU_UNIT.GetValueOrDefault()) &&
                                        ret.BUI_IDO + ret.BUI_DAN == (int)E_CAD.BUI_IDO_JOGE &&
                                        (ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault() == (int)E_BUI_CALC_USE_SIZE.上端 ||
                                         ret.B_SIASHE_CALC_USE_SIZE.GetValueOrDefault() == (int)E_BUI_CALC_USE_SIZE.下端)
                                       )
                                    {
                                        foreach (var searchKBN in mcMaster.ShiageListKikakuTblListUpdate
                                                                 .Where(n => n.SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && n.MEISAI_NO == ret.MEISAI_NO))
                                        {
                                            searchKBN.B_BUI_CALC_USE_SIZE_KBN = data.B_SIASHE_CALC_USE_SIZE_KBN;
                                            searchKBN.B_BUI_IDO               = data.BUI_IDO;
                                            searchKBN.MEISAKU_UNIT            = ret.MEISAKU_UNIT.GetValueOrDefault();
                                        }
                                    }
                                }

                                // The anchor is the first room-level row that points at this item
                                // through KARI_SHIAGE_LIST_NO and has no MEISAI_NO, such as the
                                // rows built above.
                                var kikakuData = mcMaster.ShiageListKikakuTblListUpdate.Where(n => n.KARI_SHIAGE_LIST_NO == item.SHIAGE_LIST_NO && n.MEISAI_NO == null && n.KAJAKU_SUBE_KBN == KAJAKU_ITEM_HEYA).FirstOrDefault();
                                // 寸法開始CDが上端の場合は、適用寸法の先頭に挿入する
                                if (data.B_SIASHE_CALC_USE_SIZE_KBN == (int)E_BUI_CALC_USE_SIZE.上端)
                                {
                                    // A 上端 row goes just before the anchor, which pushes the
                                    // anchor down one place; with no anchor it goes to the very
                                    // top.
                                    if (kikakuData != null)
                                    {
                                        int befIdx = mcMaster.ShiageListKikakuTblListUpdate.IndexOf(kikakuData);

                                        mcMaster.ShiageListKikakuTblListUpdate.Insert(befIdx, data);
                                    }
                                    else
                                    {
                                        mcMaster.ShiageListKikakuTblListUpdate.Insert(0, data);
                                    }
                                }
                                // 適用寸法最下行に追加
                                else
                                {
                                    if (kikakuData != null)
                                    {
                                        int befIdx = mcMaster.ShiageListKikakuTblListUpdate.IndexOf(kikakuData);
                                        // The anchor was taken from this same list, so IndexOf
                                        // finds it and the row goes right after it; the append is
                                        // used only when the index is negative.
                                        if (befIdx < 0)
                                        {
                                            mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                            // The update counter is raised only on the append
                                            // paths, not on the Insert paths in this block.
                                            mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                        }
                                        else
                                        {
                                            mcMaster.ShiageListKikakuTblListUpdate.Insert(befIdx + 1, data);
                                        }
                                    }
                                    else
                                    {
                                        mcMaster.ShiageListKikakuTblListUpdate.Add(data);
                                        mcMaster.ShiageListKikakuTblListUpdateUpdateCount += 1;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Writes the parked BUI_SHIAGE values back onto the rows that now stand in the view
            // model's list.
            if (soushinKbn == 2)
            {
                // 一時保存データ復帰
                foreach (var check in buiShiage)
                {
                    // 対象建具部位を仕上げ建具部位情報に紐付く建具部位情報から検索
                    UdtShiageLandaniaInf buiLandania = mcMaster.ShiageLandaniaTblListUpdate.FirstOrDefault(n => n.BUI_IDO == check.BUI_IDO &&
                                                                                                       n.BUI_RETU == check.BUI_RETU &&
                                                                                                       n.BUI_DAN == check.BUI_DAN   &&
                                                                                                       n.ID_HEYA == check.ID_HEYA   &&
                                                                                                       n.UPDATE_CD != "D");

                    // The match is the first non-deleted row at the same location and room; a
                    // parked value with no match is dropped.
                    if (buiLandania != null)
                    {
                        // 検索結果がない場合はコミットしない
                        buiLandania.BUI_SHIAGE.UPDATE(check);
                        // Marked "U" after UPDATE copies the parked values in, so the row is sent
                        // as an update.
                        buiLandania.BUI_SHIAGE.UPDATE_CD = "U";
                    }
                }
            }
            // Reached whenever ExcelImportInit passed or was not called.
            return true;
        }
    }
}
