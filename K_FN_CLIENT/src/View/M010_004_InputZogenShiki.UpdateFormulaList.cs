/*
 * Builds one update request from the rows on the formula grid and sends it to the
 * UpdateZogenFormulaList service. The screen rows from createValidData are compared with the rows
 * loaded earlier in shutokuData, and Kubun records which case applies. Kubun 1 sends every screen
 * row as an insert when nothing was loaded. Kubun 2 sends the loaded rows when the screen is
 * empty. Kubun 3 sends a computed list of insert, update and delete rows, where rows sharing a
 * MEISAI_NARABI_JUN form one combined group whose total sits on its last row.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using K_FN_CLIENT.Utility;
using System.Windows.Input;
using Infragistics.Windows.Helpers;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
        /// <summary>
        /// Returns null when there is nothing to send, true when the service reports OK, and false
        /// for any other status.
        /// </summary>
        private async Task<Boolean?> ExecuteUpdateFormulaList()
        {
            // Blocks input while the request is built and sent; both normal exits below set it
            // back to true.
            windowContent.IsEnabled = false;

            var validData = createValidData();

            // Only the connection and name keys are set here; Kubun and ShiageLandaniaInf are
            // filled by whichever branch below runs.
            var req = new WsZogenShikiResult
            {
                DBConnection = shutokuKey.DBConnection,
                BukenName = shutokuKey.BukenName
            };

            // Screen rows with no loaded rows means a first registration, so every screen row goes
            // out as an insert.
            if ((validData.Count > 0) && !this.shutokuData.ShiageLandaniaInf.Any())
            {
                // 新規追加
                var meisaiNarabiJun = validData.Min(x => x.MEISAI_NARABI_JUN ?? 1);
                var listNarabiJun = 1;
                req.Kubun = 1;
                req.ShiageLandaniaInf = validData.Select(x =>
                {
                    x.UPDATE_CD = "I";
                    x.DATA_ID = "D9";
                    return x;
                }).ToArray();
            }
            else if ((validData.Count == 0) && this.shutokuData.ShiageLandaniaInf.Any())
            {
                // An empty screen with loaded rows sends the loaded rows as they are under Kubun
                // 2.
                req.Kubun = 2;
                req.ShiageLandaniaInf = this.shutokuData.ShiageLandaniaInf;
            }
            else
            {
                // Reached when both lists have rows, and also when both are empty; in the empty
                // case nothing is added, so the method returns null below without calling the
                // service.
                var meisaiGroups = new List<UdtShiageLandaniaInf>();

                // 変更前の内容を退避
                // システム項目を更新する必要があるので、ディープコピーしておく。
                var shiageLandaniaInf = CommonUtility.DeepCopy(this.shutokuData.ShiageLandaniaInf);

                var autoEzanNoVisibility = this.zogenShikiGridField_AutoEnzanNo.Visibility;

                // 追加・更新項目をセットアップ
                foreach (var meisaiGroup in validData.GroupBy(a => a.MEISAI_NARABI_JUN))
                {
                    // combinedUpdateItemSet counts the screen rows of this group handled so far
                    // and doubles as the index into the loaded rows of the same group.
                    var combinedUpdateItemSet = 0;
                    var combinedUpdateItemCnt = meisaiGroup.Count();

                    // Loaded rows with the same MEISAI_NARABI_JUN, in loaded order; their EDA_NO
                    // and SHIAGE_MEISAI_NO are reused position by position.
                    var combinedItemSamples = this.shutokuData.ShiageLandaniaInf.Where(x => x.MEISAI_NARABI_JUN == meisaiGroup.Key).ToArray();
                    var combinedItemCountOrigData = combinedItemSamples.Count();

                    var combinedItem = meisaiGroup.LastOrDefault();
                    // meisaiNarabiJun takes the last screen row's LIST_NARABI_JUN and
                    // listNarabiJun takes the group's MEISAI_NARABI_JUN; both are used only for
                    // the blank rows appended further down.
                    var meisaiNarabiJun = combinedItem.LIST_NARABI_JUN;
                    var listNarabiJun = combinedItem.MEISAI_NARABI_JUN;

                    // 合い番の項目の場合は合計の値を抽出しておく
                    var buiShiageKei = meisaiGroup.FirstOrDefault(x => x.BUI_SHIAGE_KEI.HasValue)?.BUI_SHIAGE_KEI;

                    // Example: a group of three screen rows with two loaded rows gives rows 1 and
                    // 2 an update with the loaded EDA_NO and SHIAGE_MEISAI_NO, and row 3 an insert
                    // with LIST_NARABI_JUN 3 and no EDA_NO.
                    foreach (var combinedItemOrig in meisaiGroup.OrderBy(a => a.LIST_NARABI_JUN))
                    {

                        var itemCloned = CommonUtility.DeepCopy(combinedItemOrig);

                        // 合い番の項目であることを見た目上に表現するために、合計を削除する
                        itemCloned.BUI_SHIAGE_KEI = null;

                        // ブッキング情報のデータ数（枝番取得元の配列連携用カウンター）が
                        // 画面上の要素数より多い（繰り返し処理の最大値が大きい）なら、
                        // 枝番や作成の順番を取得元から引いてくる。
                        if (combinedItemCountOrigData > combinedUpdateItemSet)
                        {
                            //　元の枝番を付けておく
                            itemCloned.EDA_NO = combinedItemSamples.ElementAt(combinedUpdateItemSet).EDA_NO;
                            // 配列連携
                            itemCloned.LIST_NARABI_JUN = combinedUpdateItemSet + 1;
                            itemCloned.SHIAGE_MEISAI_NO = combinedItemSamples.ElementAt(combinedUpdateItemSet).SHIAGE_MEISAI_NO;
                            itemCloned.DATA_ID = "D9";

                            // 更新項目
                            itemCloned.UPDATE_CD = "U";
                        }
                        // 「新規追加」系は全て枝番 = null にする。
                        else
                        {
                            // 画面で新規で登録されたデータは、そもそも存在していない項目（＝存在しないのでNULLでいい）
                            itemCloned.EDA_NO = null;
                            // 配列連携（append） 新規追加のため nullを避ける
                            itemCloned.LIST_NARABI_JUN = combinedUpdateItemSet + 1;
                            itemCloned.DATA_ID = "D9";

                            itemCloned.UPDATE_CD = "I";
                        }

                        meisaiGroups.Add(itemCloned);

                        combinedUpdateItemSet++;
                    }


                    // When the group has fewer screen rows than loaded rows, the extra loaded
                    // positions are kept as blank update rows instead of being dropped.
                    if (combinedItemCountOrigData > combinedUpdateItemSet)
                    {
                        // 一本に合わねばならき本数が少ない
                        // 複数列の合い番の項目は複数行を加えて不足分を満たし、単一の項目の場合は、
                        // 項目の数だけ項目がないことがあるので、不足分だけ追加依頼を行う。

                        // 合い番の項目の場合は、行を追加する。

                        // １本に合わせなければならない項目数 - 見た目の項目数
                        var sabunCount = combinedItemCountOrigData - combinedUpdateItemCnt;

                        UdtShiageLandaniaInf appendCombinedItemBase = null;

                        var clientKeyInfo = this.shutokuKey;

                        // Example: four loaded rows and two screen rows give sabunCount 2, and the
                        // appended rows take EDA_NO and SHIAGE_MEISAI_NO from loaded positions 2
                        // and 3, because combinedUpdateItemCnt starts at the screen count and
                        // rises each pass.
                        for (var i = 0; i < sabunCount; i++)
                        {
                            var appendCombinedItem = ShiageLandaniaModeler.CreateBlankShiageLandaniaInf();

                            // The key fields of a blank row come from shutokuKey rather than from
                            // the group's rows.
                            appendCombinedItem.TYPE_BETSU_FLG = clientKeyInfo.TYPE_BETSU_FLG;
                            appendCombinedItem.SHIAGE_HEYA_NO = clientKeyInfo.SHIAGE_HEYA_NO;
                            appendCombinedItem.BUI_CD_KBN = clientKeyInfo.BUI_CD_KBN;
                            appendCombinedItem.SHIAGE_CD = clientKeyInfo.SHIAGE_CD;
                            appendCombinedItem.SHIAGE_CD_MOJIJUN = ItemEditorUtility.TrimAndZeroSuppress(clientKeyInfo.SHIAGE_CD);
                            appendCombinedItem.MEISAI_NARABI_JUN = listNarabiJun;

                            // 配列連携では、値を取得できるのであれば＋１足して作成しやすいIDを抜き差しする。

                            appendCombinedItem.LIST_NARABI_JUN = meisaiNarabiJun + i + 1;

                            appendCombinedItem.UPDATE_CD = "U";

                            appendCombinedItem.DATA_ID = "D9";

                            appendCombinedItem.EDA_NO = combinedItemSamples.ElementAt(combinedUpdateItemCnt).EDA_NO;
                            appendCombinedItem.SHIAGE_MEISAI_NO = combinedItemSamples.ElementAt(combinedUpdateItemCnt).SHIAGE_MEISAI_NO;

                            meisaiGroups.Add(appendCombinedItem);

                            combinedUpdateItemCnt++;
                        }
                    }

                    // 現在合算していた見た目の項目は全て更新済みのため、最後に処理した項目に合計値を付与する。
                    // 項目を更新、追加する操作をしているのであれば、合計を見た目の最後に行に設定する。
                    meisaiGroups.LastOrDefault(x => (x.UPDATE_CD == "U") || (x.UPDATE_CD == "I")).BUI_SHIAGE_KEI = buiShiageKei;
                }

                // 削除項目を作成
                // 削除項目 ＝ 見た目の項目 - 1 ( = 元項目から見た目の項目を除去)
                foreach (var meisaiGroup in shiageLandaniaInf.GroupBy(a => a.MEISAI_NARABI_JUN))
                {
                    // 更新候補以外の項目から削除候補を作成し、候補リストに挿入
                    foreach (var item in meisaiGroup.Where(a => a.UPDATE_CD != "U"))
                    {
                        // A loaded row is marked for deletion only when its whole
                        // MEISAI_NARABI_JUN group is gone from the screen and no row built above
                        // already carries its SHIAGE_MEISAI_NO.
                        if (!validData.Where(a => a.MEISAI_NARABI_JUN == item.MEISAI_NARABI_JUN).Any())
                        {
                            if (!meisaiGroups.Where(a => a.SHIAGE_MEISAI_NO == item.SHIAGE_MEISAI_NO).Any())
                            {
                                item.UPDATE_CD = "D";
                            }
                        }
                        // 更新識別で候補に挿入されていなければ挿入
                        if (!String.IsNullOrEmpty(item.UPDATE_CD))
                        {
                            // Any loaded row that ends with a non-empty UPDATE_CD is added, so a
                            // code it already had when loaded is sent too, not only the D set just
                            // above.
                            meisaiGroups.Add(item);
                        }
                    }
                }

                // When any screen or loaded row has a MEMORY_KIGO, rows of the shiageLandaniaInf
                // field whose MEISAI_NARABI_JUN is not on the screen are also sent as updates;
                // this loop reads the field, not the local list of the same name.
                if (meisaiGroups.Count > 0)
                {
                    // 記号が登録されている場合
                    if (validData.Where(x => !String.IsNullOrWhiteSpace(x.MEMORY_KIGO)).Any() ||
                        shiageLandaniaInf.Where(x => !String.IsNullOrWhiteSpace(x.MEMORY_KIGO)).Any())
                    {
                        // 画面に存在しない明細を更新項目として追加
                        foreach (var item in this.shiageLandaniaInf)
                        {
                            if (!validData.Where(x => x.MEISAI_NARABI_JUN == item.MEISAI_NARABI_JUN).Any())
                            {
                                // SHIAGE_CD is trimmed and left-padded with zeros to ten
                                // characters, so " 123" becomes "0000000123", and a null code
                                // becomes ten zeros.
                                var cloned = CommonUtility.DeepCopy(item);
                                cloned.UPDATE_CD = "U";
                                // 仕上コードを10桁のゼロ埋めに揃える
                                cloned.SHIAGE_CD = (cloned.SHIAGE_CD ?? String.Empty).Trim().PadLeft(10, '0');
                                meisaiGroups.Add(cloned);
                            }
                        }
                    }
                }



                req.Kubun = 3;
                req.ShiageLandaniaInf = meisaiGroups;
            }

            // Only the Kubun 3 branch can leave the list empty; the window is re-enabled here
            // because this exit skips the service call.
            if (!req.ShiageLandaniaInf.Any())
            {
                windowContent.IsEnabled = true;
                return null;
            }

            var httpClient = KHttpClient.Instance;
            HttpResponseMessage res = null;
            String status = null;
            // Sends the request to the UpdateZogenFormulaList operation and waits for the reply
            // before its status is read.
            res = await httpClient.SendAbsoluteRequestAsync<WsZogenShikiResult>("M010_InputZogenShiki.svc/UpdateZogenFormulaList", req);
            status = ServiceUtility.GetStatus(res);
            windowContent.IsEnabled = true;
            // The status text is converted to the M010_UPDATE_LANDANIA enum and compared with OK.
            return status.ToEnum<ServiceStatusConstant.M010_UPDATE_LANDANIA>() == ServiceStatusConstant.M010_UPDATE_LANDANIA.OK;
        }
    }
}
