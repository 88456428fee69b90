/*
 * Builds the detail rows of the finish list grid in two ways: by adding rows for parts linked to a
 * part, and by packing a range of grid rows into list records for saving. For linked parts,
 * GetAutoBuiSetting works on the grid's LandaniaListData or on a caller's list. For each row that
 * carries a part code, it copies that linked part's block from earlier rows, or makes a
 * placeholder row. It then renumbers the rows. AutoMinusBuiSetting records a paired decrease part
 * and its finish code on one row. GetShiageListPart splits a row range into list and spec records,
 * and updSaimokuData compares old and new list records by branch number.
 */
using IG_CLIENT_CUSTOM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster, System.Windows.Markup.IComponentConnector
    {
        #region 自動部位連係

        /// <summary>
        /// 自動部位連係
        /// </summary>
        /// <param name="RowNo">行番号</param>
        private void GetAutoBuiSetting(int RowNo, IList<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf> vmShiageLandaniaInf)
        {
            // 部位に紐づく連係した部位を取得
            List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf> BaseList = new List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf>();

            SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf shiageLandaniaInf = new SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf();
            int? indexRow = null;
            // GetEndBuiShiage is taken to give the last row of the part block that starts at
            // RowNo; new rows go straight after it.
            int EndBuiRow = GetEndBuiShiage(RowNo);
            EndBuiRow = EndBuiRow < RowNo ? RowNo : EndBuiRow; // 明細すべて部位重複の場合用（自動部位連係は予備行は挿入しない）
            // ExeCount is the offset from EndBuiRow for the next row to insert; it starts at 1 so
            // the first new row lands just after the block's end row.
            int ExeCount = 1;

            int iStart = 0;
            int iEnd = 1;
            bool blnMergeRows = false;

            SOLREMEX.Modeler.ShiageLandaniaModeler.CreateBlankShiageLandaniaInf();

            SOLREMEX.DataObject.UserDataType.UdtShiageListInf udtBlankShiageListshiageLandaniaInf = SOLREMEX.Modeler.ShiageLandaniaModeler.CreateBlankShiageListInf();
            SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf udtBlanKikakuInf = SOLREMEX.Modeler.ShiageLandaniaModeler.CreateBlankShiageListKikakuInf();

            // With no list given, only row RowNo of the grid is handled. With a list, every row of
            // that list is handled and EndBuiRow starts from 0 to track insert positions.
            if (vmShiageLandaniaInf == null)
            {
                BaseList = vmShiageLandania.LandaniaListData.ToList();
                iEnd = RowNo + 1;
                iStart = RowNo;
            }
            else
            {
                // BaseList is a separate List built by ToList, so rows inserted into
                // vmShiageLandaniaInf below do not shift the rows this loop reads.
                BaseList = vmShiageLandaniaInf.ToList();
                iEnd = vmShiageLandaniaInf.Count();
                blnMergeRows = true;
                iStart = 0;
                EndBuiRow = 0;
            }

            // EndBuiRow grows by one for each row read and by the number of rows inserted. This
            // keeps insert positions in the live list in step with the rows being read.
            for (int i = iStart; i < iEnd; i++)
            {
                shiageLandaniaInf = BaseList[i];
                // Rows with no part code continue the block above them and add nothing, but they
                // still move EndBuiRow forward.
                if (shiageLandaniaInf.BuiCodeKbn == null)
                {
                    EndBuiRow++;
                    continue;
                }

                // 部位に紐づく連係情報を取得
                var renkeiInfo = autoBuiRenkeiList.Where(x => x.Key == shiageLandaniaInf.BuiCodeKbn).Select(x => x.Value).FirstOrDefault();

                // Parts with no entry in autoBuiRenkeiList have no linked parts, so no rows are
                // added.
                if (renkeiInfo == null)
                {
                    EndBuiRow++;
                    continue;
                }
                List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf> insertList = new List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf>();
                foreach (int? renkei in renkeiInfo)
                {
                    indexRow = null;
                    // Only rows above RowNo are searched, and placeholder rows with the finish
                    // code ZZZZZZZZZZ are ignored, so a real block found earlier wins over a
                    // placeholder.
                    for (int j = 0; j < RowNo; j++)
                    {
                        // 連係部位が行に含まれているか
                        if (renkei.Value == vmShiageLandania.LandaniaListData[j].BuiCodeKbn && vmShiageLandania.LandaniaListData[j].BuiCodeKbn != null
                        && vmShiageLandania.LandaniaListData[j].ShiageCode != "ZZZZZZZZZZ")
                        {
                            indexRow = j;
                            break;
                        }
                    }

                    // 連係部位が存在しない場合
                    if (indexRow == null)
                    {
                        // When the linked part does not yet appear above, one placeholder row is
                        // queued. It has the linked part code, the finish code ZZZZZZZZZZ and
                        // blank finish list and spec data, each deep-copied so rows share no
                        // objects.
                        var insData = new SOLREMEX.DataObject.UserDataType.UdtShiageLandaniaInf
                        {
                            BUI_CD_KBN = renkei.Value,
                            SHIAGE_CD = "ZZZZZZZZZZ",
                        };

                        var setShiageLandaniaData = new SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf()
                        {
                            BuiCodeKbn = renkei.Value,
                            ShiageCode = "ZZZZZZZZZZ",
                            MeisaiInfo = CommonUtility.DeepCopy(insData),
                            ShiageInfo = CommonUtility.DeepCopy(udtBlankShiageListshiageLandaniaInf),
                            KikakuInfo = CommonUtility.DeepCopy(udtBlanKikakuInf),
                        };
                        insertList.Add(setShiageLandaniaData);
                        continue;
                    }

                    // 連係先の部位の終了行を取得
                    var endIndex = GetEndBuiShiage(indexRow.Value);

                    // 連係先の部位の明細/仕上リストを追加
                    for (int k = indexRow.Value; k <= endIndex; k++)
                    {
                        // Each row of the linked part's block, from its first row through the end
                        // row given by GetEndBuiShiage, is deep-copied. The copy can then be
                        // marked without changing the source row.
                        var setValueList = new SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf()
                        {
                            BuiCodeKbn = vmShiageLandania.LandaniaListData[k].BuiCodeKbn,
                            ShiageCode = vmShiageLandania.LandaniaListData[k].ShiageCode,
                            MeisaiInfo = CommonUtility.DeepCopy<SOLREMEX.DataObject.UserDataType.UdtShiageLandaniaInf>(vmShiageLandania.LandaniaListData[k].MeisaiInfo),
                            ShiageInfo = CommonUtility.DeepCopy<SOLREMEX.DataObject.UserDataType.UdtShiageListInf>(vmShiageLandania.LandaniaListData[k].ShiageInfo),
                            KikakuInfo = CommonUtility.DeepCopy<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf>(vmShiageLandania.LandaniaListData[k].KikakuInfo)
                        };

                        // 連係部位は更新区分を追加
                        setValueList.MeisaiInfo.UPDATE_CD = "Z";
                        // 明細No.はnull
                        setValueList.MeisaiInfo.SHIAGE_MEISAI_NO = null;
                        // 室番号は連係部位の1番目
                        setValueList.MeisaiInfo.SHIAGE_HEYA_NO = vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO;

                        insertList.Add(setValueList);
                    }
                }

                // insertList holds the rows for all linked parts of this row, in the order of
                // renkeiInfo, and is placed as one run.
                var insertCount = insertList.Count();

                if (insertCount > 0)
                {
                    if (!blnMergeRows)
                    {
                        // An end row past the list's count means there is no row to insert before,
                        // so the rows are appended.
                        if (EndBuiRow > vmShiageLandania.LandaniaListData.Count())
                        {
                            foreach (SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf view in insertList)
                            {
                                vmShiageLandania.LandaniaListData.Add(view);
                            }
                        }
                        else
                        {
                            // The rows go in starting one after EndBuiRow. For example, with
                            // EndBuiRow 4 and two queued rows, they land at 5 and 6.
                            ExeCount = 1;
                            int insertCount2 = EndBuiRow + ExeCount;

                            foreach (SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf view in insertList)
                            {
                                vmShiageLandania.LandaniaListData.Insert(insertCount2++, view);
                            }
                        }
                    }
                    else
                    {
                        if (EndBuiRow > vmShiageLandaniaInf.Count())
                        {
                            foreach (SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf view in insertList)
                            {
                                vmShiageLandaniaInf.Add(view);
                            }
                        }
                        else
                        {
                            ExeCount = 1;
                            int insertMergeCount = 0;

                            // Rows after the current one that have no part code belong to its
                            // block. insertMergeCount counts them until the next row with a part
                            // code, so new rows go after them.
                            for (int k = i + 1; k < iEnd; k++)
                            {
                                var nextBuiRow = BaseList[k];
                                var nextBuiCd = nextBuiRow.BuiCodeKbn;

                                if (nextBuiCd != null)
                                {
                                    break;
                                }
                                else
                                {
                                    insertMergeCount = insertMergeCount + 1;
                                }
                            }

                            for (int j = 0; j < insertList.Count; j++)
                            {
                                // Example: EndBuiRow 0, one trailing row with no part code, and a
                                // list of three rows. The first new row goes in at 0+1+1 = 2,
                                // between the trailing row and the next part's row. Once the
                                // position reaches the count, rows are appended.
                                if (EndBuiRow + ExeCount + insertMergeCount < vmShiageLandaniaInf.Count())
                                {
                                    vmShiageLandaniaInf.Insert(EndBuiRow + ExeCount + insertMergeCount, insertList[j]);
                                }
                                else
                                {
                                    vmShiageLandaniaInf.Add(insertList[j]);
                                }
                                ExeCount = ExeCount + 1;
                            }
                            // The trailing rows skipped over are added to EndBuiRow here, and the
                            // inserted rows are added after this block.
                            EndBuiRow = EndBuiRow + insertMergeCount;
                        }
                    }
                    // The inserted rows are added to EndBuiRow so that later positions point past
                    // them.
                    EndBuiRow = EndBuiRow + insertCount;
                }
            }

            #region 着色用

            // Renumbering always runs over the grid's LandaniaListData, even when a separate list
            // was given, and skips rows that IsBlankLandaniaMergeInf reports as blank.
            int seqNum = 1;
            int? indNum = 0;
            int singleRowCnt = 1;
            // Example with rows for part 10, a row with no part code, then part 20. GYO_NO becomes
            // 1, 2, 3. MEISAI_NARABI_JUN becomes 1, 1, 2. LIST_NARABI_JUN becomes 1, 2, 1.
            foreach (SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf setRow in vmShiageLandania.LandaniaListData.Where(x => SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false) != true))
            {
                setRow.MeisaiInfo.GYO_NO = seqNum;
                if (setRow.ShiageInfo != null)
                {
                    setRow.ShiageInfo.GYO_NO = seqNum;
                }
                seqNum++;

                // A row with a part code opens a new group. indNum starts at 0, so rows before the
                // first part code get group 0.
                if (setRow.BuiCodeKbn != null)
                {
                    indNum++;
                    singleRowCnt = 1;
                }
                setRow.MeisaiInfo.MEISAI_NARABI_JUN = indNum;
                setRow.MeisaiInfo.LIST_NARABI_JUN = singleRowCnt++;
            }
            #endregion
        }

        /// <summary>
        /// 自動部位増⇒減 設定情報設定
        /// </summary>
        /// <param name="RowNo"></param>
        private void AutoMinusBuiSetting(int RowNo)
        {
            SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf shiageLandania = new SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf();
            int? minusBuiCd = null;
            string minusShiageCd = null;

            // The row is changed in place. Only the decrease part code and its finish code on
            // MeisaiInfo are written.
            shiageLandania = vmShiageLandania.LandaniaListData[RowNo];

            if (shiageLandania.BuiCodeKbn != null)
            {
                // autoBuiMainasuList gives the paired decrease part for this part. A part with no
                // pair leaves the row as it was.
                minusBuiCd = autoBuiMainasuList.Where(x => x.Key == shiageLandania.BuiCodeKbn).Select(x => x.Value).FirstOrDefault();
                if (minusBuiCd == null)
                {
                    return;
                }

                // The first row in the whole grid with the paired part code supplies the finish
                // code. Later rows with the same code are not read.
                for (int i = 0; i < vmShiageLandania.LandaniaListData.Count; i++)
                {
                    if (minusBuiCd == vmShiageLandania.LandaniaListData[i].BuiCodeKbn)
                    {
                        minusShiageCd = vmShiageLandania.LandaniaListData[i].ShiageCode;
                        break;
                    }
                }

                // When the paired part is not in the grid, or its row has no finish code, an empty
                // string is used in its place.
                if (minusShiageCd == null)
                {
                    minusShiageCd = string.Empty;
                }



                // The finish code is stored after ItemEditorUtility.TrimAndZeroSuppress.
                shiageLandania.MeisaiInfo.MINUS_BUI_CD_KBN = minusBuiCd;
                shiageLandania.MeisaiInfo.MINUS_SHIAGE_CD = ItemEditorUtility.TrimAndZeroSuppress(minusShiageCd);
            }
        }
        #endregion

        #region 仕上リスト

        /// <summary>
        /// 仕上リスト作成処理
        /// </summary>
        /// <param name="RowNo">
        /// 行
        /// </param>
        /// <returns>
        /// 仕上リスト
        /// </returns>
        private async Task<bool> AddShiageList(int RowNo)
        {
            // 入力された部位・仕上CDの登録済み仕上リストを明細に反映する
            await this.GetShiageListRegistered(RowNo);

            // The registered finish list is applied to the row first. Linked part rows are added
            // afterwards, so they are placed after a block that already holds that data. The
            // method returns true on every path that completes.
            GetAutoBuiSetting(RowNo, null);

            return true;
        }

        /// <summary>
       /// 下地・仕上リスト作成処理
       /// （部位に対する下地仕上リストに対応）
       /// </summary>
       /// <param name="StartRowNo">
       /// 開始行
       /// </param>
       /// <param name="EndRowNo">
       /// 終了行
       /// </param>
       /// <param name="udtbuiShiage">
       /// 部位仕上
       /// </param>
       /// <param name="udtShiageListInf">
       /// 仕上リスト
       /// </param>
       /// <param name="udtShiageListKikakuInf">
       /// 仕上リスト企画
       /// </param>
       /// <param name="udtShiageListInfSaimoku">
       /// 仕上リスト削除要
       /// </param>
        private void GetShiageListPart(int StartRowNo, int EndRowNo, SOLREMEX.DataObject.UserDataType.UdtBuiShiage udtbuiShiage,
            out List<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> udtShiageListInf,
            out List<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf> udtShiageListKikakuInf,
            out List<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> udtShiageListInfSaimoku)

        {
            // newEdaKeyDictionary maps an index in shiageHiroiinf to the list number given to that
            // row. The spec loop uses it to tell which list record each spec row belongs to.
            List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf> shiageHiroiinf = new List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf>();
            Dictionary<int, int> newEdaKeyDictionary = new Dictionary<int, int>();
            SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf shiageLandania = new SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf();
            SOLREMEX.DataObject.UserDataType.UdtShiageListInf shiageListInf = new SOLREMEX.DataObject.UserDataType.UdtShiageListInf();
            SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf shiageListKikakuInf = new SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf();

            int updateKarishiageListNo = 1;
            int NarabiJun = 1;

            // 指定範囲の下地・仕上項目のみを抜き出す
            for (int i = StartRowNo; i <= EndRowNo; i++)
            {
                // The range's first row is always kept, because it heads the list. Later rows are
                // kept only if their finish list or spec data is not blank. StartRowNo must not
                // exceed EndRowNo, or shiageHiroiinf[0] below has nothing to read.
                if (i == StartRowNo)
                {
                    shiageHiroiinf.Add(vmShiageLandania.LandaniaListData[i]);
                    continue;
                }
                if (SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankShiageList(vmShiageLandania.LandaniaListData[i].ShiageInfo, null, true, false, false, false) == false
                    || SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(vmShiageLandania.LandaniaListData[i].KikakuInfo) == false)
                {
                    shiageHiroiinf.Add(vmShiageLandania.LandaniaListData[i]);
                }
            }

            udtShiageListInf = new List<SOLREMEX.DataObject.UserDataType.UdtShiageListInf>();
            udtShiageListInfSaimoku = new List<SOLREMEX.DataObject.UserDataType.UdtShiageListInf>();

            // The first row's finish data becomes list record number 1.
            shiageListInf = CommonUtility.DeepCopy(shiageHiroiinf[0].ShiageInfo);
            // Records marked Z get data id B1, the landania type 1 and, when no subject type is
            // set, SHIAGE_KUBUN_MAX.
            if (shiageListInf.UPDATE_CD == "Z")
            {
                shiageListInf.DATA_ID = "B1";
                shiageListInf.SAIMOKU_LANDANIA_KBN = 1;
                shiageListInf.SHIAGE_CD_MOJIJUN = shiageHiroiinf[0].ShiageCode;
                if (shiageListInf.KAMOKU_CD_KBN == null)
                {
                    shiageListInf.KAMOKU_CD_KBN = SHIAGE_KUBUN_MAX;
                }
            }
            // Every record is written as I. The part and finish codes of udtbuiShiage replace the
            // row's own codes, and the finish code text is right-padded with spaces to 10
            // characters.
            shiageListInf.UPDATE_CD = "I";
            shiageListInf.KARI_SHIAGE_LIST_NO = updateKarishiageListNo;
            shiageListInf.BUI_CD_KBN = udtbuiShiage.BUI_CD_KBN;
            shiageListInf.SHIAGE_CD = udtbuiShiage.SHIAGE_CD;
            shiageListInf.SHIAGE_CD_MOJIJUN = udtbuiShiage.SHIAGE_CD.PadRight(10);
            // The copy for udtShiageListInfSaimoku is taken before EDA_NO is set, so those records
            // keep the branch number the row held before.
            udtShiageListInfSaimoku.Add(CommonUtility.DeepCopy(shiageListInf));

            // In the returned list, EDA_NO equals the list number, counting 1, 2, 3 and so on in
            // row order.
            shiageListInf.EDA_NO = updateKarishiageListNo;
            udtShiageListInf.Add(shiageListInf);

            newEdaKeyDictionary.Add(0, updateKarishiageListNo);
            updateKarishiageListNo++;
            // From the second kept row on, only rows with finish data become list records. Rows
            // kept only for spec data get no number of their own.
            for (int i = 1; i < shiageHiroiinf.Count; i++)
            {
                shiageLandania = CommonUtility.DeepCopy(shiageHiroiinf[i]);
                if (SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankShiageList(shiageLandania.ShiageInfo, null, true, false, false, false) == false)
                {
                    if (shiageLandania.ShiageInfo.UPDATE_CD == "Z")
                    {
                        shiageLandania.ShiageInfo.DATA_ID = "B1";
                        shiageLandania.ShiageInfo.SAIMOKU_LANDANIA_KBN = 1;
                        shiageLandania.ShiageInfo.SHIAGE_CD_MOJIJUN = shiageListInf.SHIAGE_CD;
                        if (shiageLandania.ShiageInfo.KAMOKU_CD_KBN == null)
                        {
                            shiageLandania.ShiageInfo.KAMOKU_CD_KBN = SHIAGE_KUBUN_MAX;
                        }
                    }
                    shiageLandania.ShiageInfo.UPDATE_CD = "I";
                    shiageLandania.ShiageInfo.KARI_SHIAGE_LIST_NO = updateKarishiageListNo;
                    shiageLandania.ShiageInfo.BUI_CD_KBN = udtbuiShiage.BUI_CD_KBN;
                    shiageLandania.ShiageInfo.SHIAGE_CD = udtbuiShiage.SHIAGE_CD;
                    shiageLandania.ShiageInfo.SHIAGE_CD_MOJIJUN = udtbuiShiage.SHIAGE_CD.PadRight(10);
                    udtShiageListInfSaimoku.Add(CommonUtility.DeepCopy(shiageLandania.ShiageInfo));

                    shiageLandania.ShiageInfo.EDA_NO = updateKarishiageListNo;
                    udtShiageListInf.Add(shiageLandania.ShiageInfo);

                    newEdaKeyDictionary.Add(i, updateKarishiageListNo);
                    updateKarishiageListNo++;
                }
            }

            // 下地部位・仕上項目に紐づく企画情報のみを抜き出す
            udtShiageListKikakuInf = new List<SOLREMEX.DataObject.UserDataType.UdtShiageListKikakuInf>();

            // Each spec record takes the list number of the nearest row above it that has one. Row
            // 0 always has one. Example: finish rows at indexes 0 and 2, and spec data on rows 1,
            // 2 and 3. That gives (list 1, order 1), (list 2, order 1) and (list 2, order 2).
            for (int i = 0; i < shiageHiroiinf.Count; i++)
            {
                if (newEdaKeyDictionary.ContainsKey(i))
                {
                    updateKarishiageListNo = newEdaKeyDictionary[i];
                    NarabiJun = 1;
                }

                // Spec records always get EDA_NO 0. Their order is kept in NARABI_JUN, which
                // restarts at 1 for each list record.
                shiageListKikakuInf = CommonUtility.DeepCopy(shiageHiroiinf[i].KikakuInfo);

                if (SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankLandaniaKikakuInf(shiageListKikakuInf) == false)
                {
                    shiageListKikakuInf.UPDATE_CD = "I";
                    shiageListKikakuInf.KARI_SHIAGE_LIST_NO = updateKarishiageListNo;
                    shiageListKikakuInf.EDA_NO = 0;
                    shiageListKikakuInf.NARABI_JUN = NarabiJun;
                    udtShiageListKikakuInf.Add(shiageListKikakuInf);
                    NarabiJun++;
                }
            }
        }

        /// <summary>
        /// 下地・仕上項目 削除用情報作成
        /// </summary>
        /// <param name="deleShiageListInf">削除用情報リスト</param>
        /// <param name="insShiageListInf">追加用情報リスト</param>
        private List<SOLREMEX.DataObject.UserDataType.UdtSaimokuInf> updSaimokuData(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> deleShiageListInf
            , IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageListInf> insShiageListInf)
        {
            // edaKey is the 1-based position of each new record, and records are matched to old
            // ones by EDA_NO.
            List<SOLREMEX.DataObject.UserDataType.UdtSaimokuInf> saimokuData = new List<SOLREMEX.DataObject.UserDataType.UdtSaimokuInf>();
            int edaKey = 1;

            foreach (SOLREMEX.DataObject.UserDataType.UdtShiageListInf item in insShiageListInf)
            {
                // New records with no old record of the same EDA_NO produce no entry.
                SOLREMEX.DataObject.UserDataType.UdtShiageListInf delListInfo = deleShiageListInf.Where(x => x.EDA_NO == item.EDA_NO).FirstOrDefault();
                if (delListInfo != null)
                {
                    // 削除情報に同じ枝番が存在する場合
                    // 科目区分が変更された場合
                    if (item.KAMOKU_CD_KBN != delListInfo.KAMOKU_CD_KBN)
                    {
                        // A changed subject type gives a D entry. Its EDA_NO is the new position
                        // and SAIMOKU_KEY_1 is the record's EDA_NO. A nullable part code with no
                        // value becomes an empty string through ToString.
                        saimokuData.Add(new SOLREMEX.DataObject.UserDataType.UdtSaimokuInf
                        {
                            UPDATE_CD = "D",
                            SAIMOKU_BUI_CD = item.BUI_CD_KBN.ToString(),
                            SHIAGE_CD = item.SHIAGE_CD,
                            EDA_NO = edaKey,
                            SAIMOKU_KEY_1 = item.EDA_NO,
                        });
                    }
                    else
                    {
                        // 枝番が連番と一致しない場合
                        if (item.EDA_NO != edaKey)
                        {
                            // With the same subject type, a U entry is made only when the branch
                            // number differs from the position. Example: new records with EDA_NO 1
                            // and 3 give no entry for 1, and for 3 a U entry with EDA_NO 2 and
                            // SAIMOKU_KEY_1 3.
                            saimokuData.Add(new SOLREMEX.DataObject.UserDataType.UdtSaimokuInf
                            {
                                UPDATE_CD = "U",
                                SAIMOKU_BUI_CD = item.BUI_CD_KBN.ToString(),
                                SHIAGE_CD = item.SHIAGE_CD,
                                EDA_NO = edaKey,
                                SAIMOKU_KEY_1 = item.EDA_NO,
                            });
                        }
                    }
                }
                // The position advances for every new record, matched or not.
                edaKey++;
            }

            // Old records whose EDA_NO is in no new record give D entries that keep their own
            // EDA_NO. In the example above, an old record with EDA_NO 2 is deleted this way.
            foreach (SOLREMEX.DataObject.UserDataType.UdtShiageListInf item in deleShiageListInf)
            {
                //追加情報には存在しない
                SOLREMEX.DataObject.UserDataType.UdtShiageListInf insListInfo = insShiageListInf.Where(x => x.EDA_NO == item.EDA_NO).FirstOrDefault();
                if (insListInfo == null)
                {
                    saimokuData.Add(new SOLREMEX.DataObject.UserDataType.UdtSaimokuInf
                    {
                        UPDATE_CD = "D",
                        SAIMOKU_BUI_CD = item.BUI_CD_KBN.ToString(),
                        SHIAGE_CD = item.SHIAGE_CD,
                        EDA_NO = item.EDA_NO,
                        SAIMOKU_KEY_1 = item.EDA_NO,
                    });
                }
            }
            return saimokuData;
        }
        #endregion

    }
}
