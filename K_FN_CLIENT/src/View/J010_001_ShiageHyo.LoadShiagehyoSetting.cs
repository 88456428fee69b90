/*
 * Builds the data for a finishing-table screen's two grids. loadShiagehyoSetting runs two queries
 * in parallel and groups the finishing items by part code and then by finishing code. Each group
 * becomes a list row with exactly 40 item slots, paired slot by slot with specification rows.
 * These rows go into vmShiageHyo.ShiageList and shiageListGrid, and BuiFilterList is trimmed.
 * makeHeyaListViewData takes finishing list rows as input and turns each room in the template data
 * into a row with one check column per finishing row. It then pads HeyaList with blank rows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
	public partial class J010_001_ShiageHyo : IReceivableFromParent
	{
        /// <summary>
        /// 修羅仕上表作成
        /// </summary>
        /// <param name="naigaiTypeKubun"></param>
        /// <returns></returns>
        async Task<bool> loadShiagehyoSetting(int naigaiTypeKubun)
        {
            // Both queries start here and are awaited together below, so they run at the same
            // time. Only the first character of the formatted shiageCodeOrder is sent: a value of
            // 3 gives '3', and a two-digit value gives only its first digit.
            var taskQueryShiageItem = DataLoader.GetShiageListInf(wsQueryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.INIT,
                                       null, this.shiageCodeOrder.ToString("0").ToCharArray()[0]);

            var taskQueryKikakuHyo = DataLoader.GetShiageListKikakuInf(wsQueryBukenBase, FnCommonConstant.SHIAGE_LIST_SHORI_KBN.INIT);

            await Task.WhenAll(taskQueryShiageItem, taskQueryKikakuHyo);

            IEnumerable<UdtShiageListInf> queryShiageItem = taskQueryShiageItem.Result;
            IEnumerable<UdtShiageListKikakuInf> queryShiageKikaku = taskQueryKikakuHyo.Result;

            // Nothing on the view model has been changed yet, so returning false here leaves the
            // screen state as it was.
            if (queryShiageItem == null || queryShiageKikaku == null)
            {
                MessageBox.Show(this.messageBoxOwner, Message.EZ999_008, this.messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // This changes the loaded item objects themselves before grouping, so every later use
            // of BASHO_NM sees CB_TYPE_NM.
            if (this.paramCostBim)
            {
                foreach (UdtShiageListInf view in queryShiageItem)
                {
                    view.BASHO_NM = view.CB_TYPE_NM;
                }
            }

            List<VmShiagehyoShiageList> shiageListData = new List<VmShiagehyoShiageList>();

            ///マスタより取得するダミー用
            UdtShiageListInf dummyShiageListInf = new UdtShiageListInf();
            // One instance of each dummy is reused for every padding slot in every row.
            // dummyListkikaku is also the fallback when no specification row matches.
            UdtShiageListKikakuInf dummyListkikaku = new UdtShiageListKikakuInf();

            // Holds each distinct aggregate code met during grouping. These codes later decide
            // which filter entries are removed.
            var shuyakuCodeList = new List<int?>();

            // Items whose BUI_CD_KBN is null are dropped entirely. One list row comes out per pair
            // of part code and finishing code.
            foreach (var buiGroup in queryShiageItem.Where(x => x.BUI_CD_KBN != null).GroupBy(x => x.BUI_CD_KBN))
            {
                var shiageBuiKbn = buiGroup.Key;
                var shuyakuCode = (int?)queryBuiShukeiBunrui(shiageBuiKbn);
                var viewBuiKbn = convertViewBui(shiageBuiKbn);

                if (!shuyakuCodeList.Contains(shuyakuCode))
                {
                    shuyakuCodeList.Add(shuyakuCode);
                }

                foreach (var shiageGroup in buiGroup.GroupBy(y => y.SHIAGE_CD))
                {
                    string viewShiageCode = shiageGroup.Key;

                    // Codes are trimmed and then left-padded with zeros to 10 characters, so "
                    // 123" becomes "0000000123". Codes longer than 10 characters stay as they are,
                    // and null or empty codes pass through unchanged.
                    if (!string.IsNullOrEmpty(viewShiageCode))
                    {
                        viewShiageCode = viewShiageCode.Trim();

                        if (viewShiageCode.Length != 10)
                        {
                            viewShiageCode = viewShiageCode.PadLeft(10, '0');
                        }
                    }

                    // The display code, sort code and unit name come from the group's first item
                    // in query order, not from the item with the lowest EDA_NO.
                    var firstView = shiageGroup.First();
                    var viewMojijun = firstView.SHIAGE_CD_MOJIJUN;

                    if (!string.IsNullOrEmpty(viewMojijun))
                    {
                        viewMojijun = viewMojijun.Trim();
                    }

                    var sortCode = firstView.SHIAGE_CD_SORT;

                    // Slots are ordered by EDA_NO. A group with more than 40 items keeps only the
                    // first 40.
                    var listView = shiageGroup.OrderBy(x => x.EDA_NO).Take(40).ToList();

                    List<UdtShiageListKikakuInf> listViewKikaku = new List<UdtShiageListKikakuInf>();

                    // listViewKikaku is built in the same order as listView, so index i in one
                    // list matches index i in the other.
                    foreach (UdtShiageListInf view in listView)
                    {
                        ///仕上記号と建具コードの入力欄の繋ぎを作る
                        UdtShiageListKikakuInf viewElementKikaku = queryShiageKikaku.Where(x => x.BUI_CD_KBN == view.BUI_CD_KBN
                                                                                          && x.SHIAGE_CD_MOJIJUN == view.SHIAGE_CD_MOJIJUN
                                                                                          && x.KENGU_CD == view.KENGU_CD).DefaultIfEmpty(dummyListkikaku).First();
                        listViewKikaku.Add(viewElementKikaku);
                    }

                    // Both lists are padded together to exactly 40 entries, which keeps them
                    // aligned. A group of 3 items gets 37 dummy entries in each list.
                    while (listView.Count < 40)
                    {
                        listView.Add(dummyShiageListInf);
                        listViewKikaku.Add(dummyListkikaku);
                    }

                    shiageListData.Add(new VmShiagehyoShiageList
                    {
                        ShuyakuCode = shuyakuCode,
                        BuiCodeKubun = shiageBuiKbn,
                        ShiageCode = viewShiageCode,
                        ViewBuiInfo = viewBuiKbn,
                        ViewShiageCode = viewMojijun,
                        SortShiageCode = sortCode,
                        ShiageListInf = listView,
                        ShiageListKikakuInf = listViewKikaku,
                        ViewTaniInfo = firstView.TANI_NM,
                    });
                }
            }

            // Only filter entries with kind 1 to 6 get a new label. Entries with any other kind
            // keep their loaded name.
            if (this.paramCostBim)
            {
                foreach (UdtMstHanyoNmInf view in this.vmShiageHyo.BuiFilterList)
                {
                    switch(view.HANYO_MEISHO_KBN)
                    {
                        case 1: 
                            view.HANYO_NM = "床";
                            break;
                        case 2:
                            view.HANYO_NM = "巾木・立上り";
                            break;
                        case 3:
                            view.HANYO_NM = "ライニング・腰壁";
                            break;
                        case 4:
                            view.HANYO_NM = "壁";
                            break;
                        case 5:
                            view.HANYO_NM = "天井";
                            break;
                        case 6:
                            view.HANYO_NM = "造作・その他";
                            break;
                    }
                }
            }
            // Matches are first copied to a separate list because removing items from
            // BuiFilterList while enumerating it directly would throw.
            var shuyakuRemoveData = vmShiageHyo.BuiFilterList.Where(x => shuyakuCodeList.Contains(
               x.HANYO_MEISHO_KBN)).ToList();

            foreach (UdtMstHanyoNmInf view in shuyakuRemoveData)
            {
                this.vmShiageHyo.BuiFilterList.Remove(view);
            }

            // Rows are sorted by aggregate code, then part code, then sort code, and the previous
            // collection is replaced.
            this.vmShiageHyo.ShiageList = new ObservableCollection<VmShiagehyoShiageList>(shiageListData.OrderBy(x => x.ShuyakuCode).ThenBy(x => x.BuiCodeKubun).ThenBy(x => x.SortShiageCode));

            // The grid receives the whole view model after ShiageList has been assigned.
            shiageListGrid.SetData(vmShiageHyo);

            return true;
        }

        /// <summary>
        /// Returns false only when the room template read gives null. Otherwise it rebuilds
        /// HeyaList from scratch and returns true.
        /// </summary>
        async Task<bool> makeHeyaListViewData(int naigaiTypeKubun, IList<VmShiagehyoShiageList> shiageListData)
        {
            IEnumerable<UdtShiageHeyaTeikeiInf> rawData = await readShiageHeyaTeikeiList(naigaiTypeKubun);

            if (rawData == null)
                return false;

            List<VmShiagehyoHeyaList> heyaListData = new List<VmShiagehyoHeyaList>();

            // Each room line number becomes one row, in ascending order. The row's room data is a
            // deep copy of the lowest-EDA_NO record, so initializing it does not change
            // rawHeyaData.
            foreach (var heyaGroup in rawData.GroupBy(x => x.HEYA_GYO_NO).OrderBy(x => x.Key))
            {
                var rawHeyaData = heyaGroup.OrderBy(x => x.EDA_NO).ToList();

                var viewHeyaInf = initializeInputableHeyaInf(ZENRARIA.Utility.CommonUtility.DeepCopy(rawHeyaData[0]));

                VmShiagehyoHeyaList heyaListRow = new VmShiagehyoHeyaList
                {
                    SelectCheck = false,
                    HeyaInf = viewHeyaInf,
                    CheckColumns = shiageListData.Select(x =>
                    {
                        // Check columns follow the order of shiageListData. A column is checked
                        // when any raw record of the room has the same part code and finishing
                        // code.
                        return new VmShiagehyoHeyaListCheckColumn
                        {
                            Value = rawHeyaData.Any(y => y.BUI_CD_KBN == x.BuiCodeKubun && y.SHIAGE_CD == x.ShiageCode),
                            ShiageListItem = x
                        };
                    }).ToList()
                };

                heyaListData.Add(heyaListRow);

                // For a checked column, MEMO, TAKASA and ATSU are copied from the first raw record
                // that has the same part code and finishing code.
                foreach (var item2 in heyaListRow.CheckColumns)
                {
                    if (item2.Value)
                    {
                        var readItem = rawHeyaData.Where(x => x.BUI_CD_KBN == item2.ShiageListItem.BuiCodeKubun && x.SHIAGE_CD == item2.ShiageListItem.ShiageCode).FirstOrDefault();

                        if (readItem != null)
                        {
                            item2.MEMO = readItem.MEMO;
                            item2.TAKASA = readItem.TAKASA;
                            item2.ATSU = readItem.ATSU;
                        }
                    }
                }
            }

            /// グリッドタイプで選択したデータのブランク行追加
            while (heyaListData.Count < ADJUST_BLANK_ROW_COUNT)
            {
                // Blank rows are added until the count reaches ADJUST_BLANK_ROW_COUNT. Rows
                // already beyond that count are kept and not trimmed.
                heyaListData.Add(makeHeyaListBlankElement(shiageListData));
            }

            /// 内外仕上コンボボックスの情報を設定
            setHeyaListGridShiageComboBoxData(naigaiTypeKubun);

            // HeyaList is replaced only after the combo box data has been set up for this
            // inside/outside kind.
            this.vmShiageHyo.HeyaList = new ObservableCollection<VmShiagehyoHeyaList>(heyaListData);

            return true;
        }
    }
}
