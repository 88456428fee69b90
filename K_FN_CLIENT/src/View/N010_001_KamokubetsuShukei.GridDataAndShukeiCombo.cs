/*
 * Turns the loaded subject-wise aggregation records into the rows bound to the edit grid and into
 * the subject and aggregation combo lists, then keeps planning-name edits in step across matching
 * rows. makeGridData cleans and classifies each record, shows a deep copy of it, sets group
 * borders and totals, adds blank padding rows, builds the combo lists and hooks a change handler
 * onto each data row's copy before handing the new list to the view model and resetting the grid.
 * The handler lineData_PropertyChanged relies on that row order: it treats the nearest earlier
 * non-blank, non-planning row as the parent of an edited planning row. queryLandaniaType maps the
 * data kind code to a row type, and makeShukeiComboData builds each row's own aggregation combo.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.ViewModel;
using System.Windows.Media;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 科目別集計照会画面（グリッド部分）
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : KXamRibbonWindow,IReceivableFromParent
    {
        /// <summary>
        /// 表示用のデータを作成する
        /// </summary>
        private void makeGridData()
        {
            // Rows are collected in output order, and one StringBuilder is reused for every record
            // and emptied after each use.
            var vmInfList = new ObservableCollection<VmKamokuBetsuShukeiInf>();
            var builder = new StringBuilder();

            // The source records are changed in place here: nulls become empty strings and codes
            // may be cleared, so the request list itself holds the cleaned values afterwards.
            foreach (var udtInf in requestKamokubetsuData.KamokubetsuShukeiList.OrderBy(x => x.OUTPUT_JUN))
            {
                // The row type is computed once, used for the trimming rule below and stored on
                // the row as LandaniaType.
                var queriedLandaniaType = queryLandaniaType(udtInf.DATA_SHUBETSU_KBN);

                if (udtInf.BUI_TATEGU_NM == null)
                {
                    udtInf.BUI_TATEGU_NM = string.Empty;
                }

                // データ種別区分が広域伏図の場合、末尾の空白をトリムする
                if (queriedLandaniaType == N010_LANDANIA_TYPE.KOUIKI)
                {
                    // Only trailing blanks go, e.g. "ABC  " becomes "ABC". The else branch runs
                    // only for other kinds when buiNmOutKbn is 1 and the subject code is at most
                    // buiOutputKamoku; a null subject code makes that comparison false, so the
                    // name is kept.
                    udtInf.BUI_TATEGU_NM = udtInf.BUI_TATEGU_NM.TrimEnd();
                } else if (buiNmOutKbn == 1 &&
                    udtInf.KAMOKU_CD_KBN <= buiOutputKamoku)
                {
                    // 出力対象科目かつ、出力対象科目以下のデータは部位名を空白に設定する。
                    udtInf.BUI_TATEGU_NM = string.Empty;
                }

                if (udtInf.BASHO_NM == null)
                {
                    udtInf.BASHO_NM = string.Empty;
                }
                if (udtInf.SHIAGE_NM_JODAN == null)
                {
                    udtInf.SHIAGE_NM_JODAN = string.Empty;
                }
                if (udtInf.SHIAGE_NM_GEDAN == null)
                {
                    udtInf.SHIAGE_NM_GEDAN = string.Empty;
                }
                if (udtInf.KIKAKU_NM_JODAN == null)
                {
                    udtInf.KIKAKU_NM_JODAN = string.Empty;
                }
                if (udtInf.KIKAKU_NM_GEDAN == null)
                {
                    udtInf.KIKAKU_NM_GEDAN = string.Empty;
                }
                // A unit code of exactly two spaces is treated like null and shown empty.
                if (udtInf.TANI_CD == null || udtInf.TANI_CD == "  ")
                {
                    udtInf.TANI_CD = string.Empty;
                }
                if (udtInf.BIKO == null)
                {
                    udtInf.BIKO = string.Empty;
                }

                // 細目企画順が0以外の場合、企画データとして扱う
                var isKikakuData = (udtInf.SAIMOKU_KIKAKU_JUN ?? 0) != 0;
                // Planning rows lose their subject and aggregation codes before the copy is made,
                // so the copy and CopyData both carry nulls, and the combo built below for such a
                // row holds only one blank item.
                if (isKikakuData)
                {
                    udtInf.KAMOKU_CD_KBN = null;
                    udtInf.SHUKEI_CD_KBN = null;
                }

                // 表示用のデータはディープコピーして別勘定にする。表示用のデータを操作しても元のデータは変更されないようにする。
                var copiedData = CommonUtility.DeepCopy(udtInf);

                // Display-only fields (detail name, left-trimmed finish code, part code) are
                // filled only for non-planning rows.
                if (!isKikakuData)
                {
                    // 表示用の細目名は細目とする
                    copiedData.HYOJI_SAIMOKU = copiedData.SAIMOKU;

                    if (!string.IsNullOrEmpty(copiedData.SHIAGE_LIST_SHIAGE_CD))
                    {
                        // The flag switches on at the first character that is not '0' and stays
                        // on, so later zeros are kept: "00120" gives "120", while "000" gives an
                        // empty string.
                        var isFirstChar = false;

                        // 仕上げ番号の左端は"0"の場合がある。表示用は左詰の文字列とする。
                        foreach (var shiageChar in copiedData.SHIAGE_LIST_SHIAGE_CD)
                        {
                            if (!isFirstChar && shiageChar != '0')
                            {
                                isFirstChar = true;
                            }

                            if (isFirstChar)
                            {
                                builder.Append(shiageChar);
                            }
                        }

                        copiedData.HYOJI_SHIAGE_LIST_SHIAGE_CD = builder.ToString();
                        // Clearing here lets the next record start from an empty builder.
                        builder.Clear();
                    }

                    // 表示用の部位記番は仕上表のデータがないときは細目の部位記番とする。
                    copiedData.HYOJI_BUI_CD = copiedData.SHIAGE_LIST_BUI_CD ?? copiedData.SAIMOKU_BUI_CD;
                }

                // 仕上げ区分にバインドする背景色をデータから取得する。取得できない場合はnullとする。
                var shiageKubunCellBackground = (SolidColorBrush)null;

                // The finish kind picks a colour index through shiageKubunColorIndexMap; a missing
                // key or an index at or beyond the brush count leaves the cell background null.
                if (copiedData.SHIAGE_KBN != null && shiageKubunColorIndexMap.ContainsKey(copiedData.SHIAGE_KBN.Value))
                {
                    var shiageKubunColorIndex = shiageKubunColorIndexMap[copiedData.SHIAGE_KBN.Value];

                    if (shiageKubunColorIndex < shiageKubunCellBackgrounds.Count)
                    {
                        shiageKubunCellBackground = shiageKubunCellBackgrounds[shiageKubunColorIndex];
                    };
                }

                // 企画リスト細目企画順をコピーしておく
                if (copiedData != null)
                {
                    copiedData.SAIMOKU_KIKAKU_JUN_COPY = copiedData.SAIMOKU_KIKAKU_JUN;
                }
                // LineData is the deep copy the grid edits, and CopyData is the cleaned original.
                // The aggregation combo is filtered by the copy's subject code.
                vmInfList.Add(new VmKamokuBetsuShukeiInf
                {
                    LineData = copiedData,
                    CopyData = udtInf,
                    HasTopBorder = false,
                    LandaniaType = queriedLandaniaType,
                    IsBlankData = false,
                    IsKikakuData = isKikakuData,
                    IsSelected = false,
                    ShiageKubunCellBackground = shiageKubunCellBackground,
                    ShukeiComboData = makeShukeiComboData(copiedData.KAMOKU_CD_KBN, requestKamokubetsuData.ComboDataList)
                });
            }

            // 内外共通区分でグループを分ける
            foreach (var naigaiKyotuGroup in vmInfList.GroupBy(x => x.LineData.NAIGAI_KBN_SHUKEI))
            {
                // 仕上げ区分集計区分でグループを分ける
                foreach (var shiageKubunShukeiGroup in naigaiKyotuGroup.GroupBy(x => x.LineData.SHIAGE_KBN_SHUKEI))
                {
                    // 細目番号でグループを分ける
                    foreach (var saimokuGroup in shiageKubunShukeiGroup.GroupBy(y => y.LineData.SAIMOKU))
                    {
                        // Rows are grouped by inside/outside code, then finish aggregation kind,
                        // then detail number. GroupBy keeps first-appearance order, so First and
                        // Last below follow output order even when a group's rows are not next to
                        // each other in the list.
                        var saimokuGroupList = saimokuGroup.ToList();

                        // 1つの細目グループにつき、最初のデータに薄い枠線を表示
                        if (saimokuGroupList.Count > 0)
                        {
                            var isFirstRecord = saimokuGroupList.First();
                            // Each detail group's first row gets the thin top border.
                            isFirstRecord.HasTopBorder = true;
                        }

                        // 企画リストのデータを除いて2件以上ある場合、最後のデータに合計を設定する
                        if (saimokuGroupList.Where(x => !x.IsKikakuData).Count() > 1)
                        {
                            // The sums run over every row of the group, planning rows included,
                            // and skip nulls: amounts 2.5, null and 1.5 give 4.0. Only the group's
                            // last row, which may be a planning row, receives KEI_1 and KEI_2.
                            var totalData1 = 0m;
                            var totalData2 = 0m;

                            foreach (var groupItem in saimokuGroupList)
                            {
                                if (groupItem.LineData.HENKANGO_SU != null)
                                {
                                    totalData1 += groupItem.LineData.HENKANGO_SU.Value;
                                }

                                if (groupItem.LineData.HENKANGO_SU_2 != null)
                                {
                                    totalData2 += groupItem.LineData.HENKANGO_SU_2.Value;
                                }
                            }

                            var lastRecord = saimokuGroupList.Last();
                            lastRecord.LineData.KEI_1 = totalData1;
                            lastRecord.LineData.KEI_2 = totalData2;
                        }
                    }
                }
            }

            // 空白行分、一覧にデータを追加する。
            var repeatCount = 60 - vmInfList.Count;
            // Blank rows pad the list to 60: 45 data rows get 15 blank rows. At 60 or more data
            // rows, 10 blank rows are added instead.
            if (repeatCount <= 0)
            {
                repeatCount = 10;
            }

            // Only the first blank row gets a top border, which separates the padding from the
            // data.
            var isFirst = true;

            for (var i = repeatCount; i > 0; i--)
            {
                // Each blank row gets a fresh empty record and no CopyData, and its combo holds a
                // single blank item because the subject code passed is null.
                vmInfList.Add(new VmKamokuBetsuShukeiInf
                {
                    LineData = new UdtKamokuBetsuShukeiInf(),
                    CopyData = null,
                    HasTopBorder = isFirst,
                    LandaniaType = N010_LANDANIA_TYPE.NONE,
                    IsBlankData = true,
                    IsKikakuData = false,
                    IsSelected = false,
                    ShukeiComboData = makeShukeiComboData(null, requestKamokubetsuData.ComboDataList)
                });

                isFirst = false;
            }

            // 科目コンボの内容をデータソース元のリストから作成する
            var kamokuCdList = new ObservableCollection<UdtKamokuBetsuShukeiComboInf>();
            // Both lists are built from the shared combo source. Codes of 0 are set to null on
            // those shared items, but the per-row combos above were made before this loop, so they
            // saw the codes unchanged.
            var shukeiCdList = new ObservableCollection<UdtKamokuBetsuShukeiComboInf>();

            foreach (var dataItem in requestKamokubetsuData.ComboDataList)
            {
                // 科目の0はnullとして表示する
                if (dataItem.KAMOKU_CD_KBN != null && dataItem.KAMOKU_CD_KBN == 0)
                {
                    dataItem.KAMOKU_CD_KBN = null;
                }

                // 科目が空白なら科目リストには入れない
                if (dataItem.KAMOKU_CD_KBN != null)
                {
                    // The subject code is padded to three digits, e.g. 5 with name N gives
                    // "005:N"; the aggregation code below uses two digits, e.g. "03:N".
                    dataItem.HYOJI_KAMOKU = String.Format("{0:000}:{1}", dataItem.KAMOKU_CD_KBN.Value, dataItem.KAMOKU_NM);

                    // 既存に無いコンボならリストを入れる
                    if (kamokuCdList.Where(x => x.KAMOKU_CD_KBN == dataItem.KAMOKU_CD_KBN).Any() == false)
                    {
                        // Duplicate codes are dropped, so the first item with each code is the one
                        // listed.
                        kamokuCdList.Add(dataItem);
                    }
                }

                // 集計の0はnullとして表示する
                if (dataItem.SHUKEI_CD_KBN != null && dataItem.SHUKEI_CD_KBN == 0)
                {
                    dataItem.SHUKEI_CD_KBN = null;
                }

                // 集計が空白なら集計リストには入れない
                if (dataItem.SHUKEI_CD_KBN != null)
                {
                    dataItem.HYOJI_SHUKEI = String.Format("{0:00}:{1}", dataItem.SHUKEI_CD_KBN.Value, dataItem.SHUKEI_NM);

                    // 既存に無いコンボならリストを入れる
                    if (shukeiCdList.Where(x => x.SHUKEI_CD_KBN == dataItem.SHUKEI_CD_KBN).Any() == false)
                    {
                        shukeiCdList.Add(dataItem);
                    }
                }
            }

            // The combo lists are assigned and handlers attached before the new rows are set as
            // GridData.
            vmKamokubetsuShukei.GridData = null;
            vmKamokubetsuShukei.KamokuNameList = kamokuCdList;
            vmKamokubetsuShukei.ShukeiNameList = shukeiCdList;

            foreach (var item in vmInfList)
            {
                // Blank rows get no handler, so edits on them are never copied to other rows.
                if (item.IsBlankData || item.LineData == null)
                {
                    continue;
                }

                // The handler goes on the displayed copy only, so edits made in the grid reach it
                // while the original in CopyData raises nothing here.
                item.LineData.PropertyChanged += lineData_PropertyChanged;
            }

            vmKamokubetsuShukei.GridData = vmInfList;
            // The grid's data source is reset only after GridData holds the finished list.
            shukeiEditGrid.ReSetDataSource();
        }

        /// <summary>
        /// Reacts only to changes of the upper or lower planning name on rows whose data kind is 0
        /// or 10, which queryLandaniaType classes as planning. It copies the new value to the row
        /// at the same offset under every parent row sharing the edited row's finish-list code and
        /// branch number.
        /// </summary>
        private void lineData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_JODAN) ||
            e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_GEDAN))
            {
                if (((UdtKamokuBetsuShukeiInf)sender).DATA_SHUBETSU_KBN != 0 &&
                    ((UdtKamokuBetsuShukeiInf)sender).DATA_SHUBETSU_KBN != 10)
                {
                    return;
                }

                // The edited row is found by reference to its LineData. Because the index is cast
                // to int?, FirstOrDefault returns null rather than 0 when no row matches.
                var indexList = vmKamokubetsuShukei.GridData.Select((x, i) => new { data = x, index = i });
                int? targetIndex = indexList.Where(x => x.data.LineData == (UdtKamokuBetsuShukeiInf)sender).Select(x => (int?)x.index).FirstOrDefault();

                if (targetIndex == null)
                {
                    return;
                }

                var targetList = (VmKamokuBetsuShukeiInf)null;
                var targetListIndex = 0;
                // Walks upward from the edited row to the nearest row that is neither blank nor
                // planning; that row is taken as its parent.
                for (var i = targetIndex.Value; i >= 0; i--)
                {
                    if (vmKamokubetsuShukei.GridData[i].IsBlankData == false &&
                        vmKamokubetsuShukei.GridData[i].IsKikakuData == false)
                    {
                        targetList = vmKamokubetsuShukei.GridData[i];
                        targetListIndex = i;
                        break;
                    }
                }

                if (targetList == null)
                {
                    return;
                }

                // Example: a parent at index 12 and an edited row at 14 give offset 2, so a
                // matching parent at index 30 has row 32 written.
                var offsetTargetIndex = targetIndex.Value - targetListIndex;

                // 編集対象と同じシリーズの企画データのインデックスを取得
                var matchingIndex = vmKamokubetsuShukei.GridData.Select((x, i) => new { data = x, index = i }).Where(x =>
                    x.data.LineData.SHIAGE_LIST_CD == targetList.LineData.SHIAGE_LIST_CD &&
                    x.data.LineData.SHIAGE_LIST_EDA_NO == targetList.LineData.SHIAGE_LIST_EDA_NO).ToList();

                // The edited row's own parent is among the matches, so the edited row is also
                // written with its own value.
                if (matchingIndex == null || matchingIndex.Count() == 0)
                {
                    return;
                }

                foreach (var matchingItem in matchingIndex)
                {
                    // 変更通知イベントが発火しないようにイベント削除
                    var writeLineData = vmKamokubetsuShukei.GridData[matchingItem.index + offsetTargetIndex].LineData;
                    // Removing the handler first stops this write from raising the event again and
                    // starting a new round of copying from the target row.
                    writeLineData.PropertyChanged -= lineData_PropertyChanged;

                    // プロパティを同じ値にする
                    if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_JODAN))
                    {
                        // The value is written through the row view model's property, and the
                        // handler is re-attached to that row's record afterwards.
                        vmKamokubetsuShukei.GridData[matchingItem.index + offsetTargetIndex].KIKAKU_NM_JODAN = ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_JODAN;
                    }
                    else if (e.PropertyName == CommonUtility.GetPropertyName(() => ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_GEDAN))
                    {
                        vmKamokubetsuShukei.GridData[matchingItem.index + offsetTargetIndex].KIKAKU_NM_GEDAN = ((UdtKamokuBetsuShukeiInf)sender).KIKAKU_NM_GEDAN;
                    }

                    // イベント登録
                    writeLineData.PropertyChanged += lineData_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 広域伏図・広域仕上げ表のタイプが何かを判定する
        /// </summary>
        /// <param name="dataShubetsuKubun">データ種別区分</param>
        /// <returns></returns>
        private N010_LANDANIA_TYPE queryLandaniaType(int? dataShubetsuKubun)
        {
            // A null code or any code not listed returns NONE: 10 gives KIKAKU, 25 gives KOUIKI,
            // 41 gives KOUIKI_SHIAGE and 9 gives NONE.
            if (dataShubetsuKubun != null)
            {
                switch (dataShubetsuKubun.Value)
                {
                    case 0:
                    case 10:
                        // 企画
                        return N010_LANDANIA_TYPE.KIKAKU;

                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                        // 広域伏図
                        return N010_LANDANIA_TYPE.KOUIKI;

                    case 31:
                    case 32:
                    case 41:
                    case 42:
                        // 広域仕上表
                        return N010_LANDANIA_TYPE.KOUIKI_SHIAGE;
                }
            }

            return N010_LANDANIA_TYPE.NONE;
        }

        /// <summary>
        /// 集計用のコンボボックスのデータを作る
        /// </summary>
        /// <param name="kamokuCode">科目コード</param>
        /// <returns>集計コンボ</returns>
        public ObservableCollection<UdtKamokuBetsuShukeiComboInf> makeShukeiComboData(
            int? kamokuCode,
            IEnumerable<UdtKamokuBetsuShukeiComboInf> comboData)
        {
            // 対象コンボ情報
            var queriedComboItems = new List<UdtKamokuBetsuShukeiComboInf>();

            // 科目コードnullの時は空のリストを返す(ただし空白行は作る)
            if (kamokuCode != null)
            {
                // 対象コンボ情報を取得する。
                queriedComboItems =
                    comboData.Where(x => x.KAMOKU_CD_KBN == kamokuCode).Where(x => x.SHUKEI_CD_KBN != null).ToList();
            }

            // 空白行は作る
            if (queriedComboItems.Count == 0)
            {
                // An empty result gets one blank item, so every row's combo has at least one
                // entry, whether its subject is null or has no aggregation codes.
                queriedComboItems.Add(new UdtKamokuBetsuShukeiComboInf());
            }

            // A new collection is made on each call, so no two rows share a combo list.
            return new ObservableCollection<UdtKamokuBetsuShukeiComboInf>(queriedComboItems);
        }
    }
}
