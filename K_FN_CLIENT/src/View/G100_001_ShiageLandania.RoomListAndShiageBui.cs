/*
 * Builds and maintains the room list and the finish detail rows held in the shared
 * vmShiageLandania view model. CreateDataEditRoomList wraps registered rooms in VmShiageRoomInf
 * rows, and the name-refresh methods re-resolve each room's codes from the model's lookup lists.
 * ChangeShiageListBui and ChangeShiageListBuiNew take a contiguous block of LandaniaListData rows
 * and rebuild it with ShiageCommon.CreateShiageLandaniaMeisai. They then swap the rebuilt rows
 * back into the list. GetAutoShiageListCd fetches the finish list for a row's part and finish code
 * and passes it to ChangeShiageListBui. InsertShiageLandaniaMeisai adds new detail rows and
 * reports their indices so the caller can colour them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using JALNOLIO.DataObject.UserDataType;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ShiageUtility;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 部屋一覧（登録された部屋一覧）
        /// </summary>
        /// <param name="udtShiageHeyaInf">登録された部屋</param>
        /// <param name="shouldAddBlank">最終行に空白行を作るか</param>
        /// <returns></returns>
        private BindingList<VmShiageRoomInf> CreateDataEditRoomList(IEnumerable<UdtShiageHeyaInf> udtShiageHeyaInf, bool shouldAddBlank)
        {
            var returnList = new BindingList<VmShiageRoomInf>();
            UdtShiageHeyaInf room = new UdtShiageHeyaInf();
            UdtShiageHeyaInf roomCopy = new UdtShiageHeyaInf();
            UdtShiageHeyaInf blankRoom = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();
            // Configured number of blank rows to append; a value of zero or less adds none,
            // because the loop below never runs.
            var landaniaRoom = Settings.Default.SHIAGEHIROI_BLANK_LINES; //部屋一覧に追加する空白行数

            //部屋一覧に登録された部屋情報を追加
            foreach (UdtShiageHeyaInf item in udtShiageHeyaInf)
            {
                room = item;
                // Room is the very instance passed in, so later edits through Room reach the
                // caller's object. RoomCopy holds the CommonUtility.DeepCopy result taken before
                // any change made here.
                roomCopy = CommonUtility.DeepCopy(item);

                VmShiageRoomInf writeInf = new VmShiageRoomInf
                {
                    Room = room,
                    RoomCopy = roomCopy
                };

                // For type-flagged rooms, TYPE_CD is replaced by the TYPE_CD of the matching
                // TypeList entry. When nothing matches, FirstOrDefault yields null and the code is
                // cleared. Because Room is the input object, the input item changes too.
                if (writeInf.Room.TYPE_BETSU_FLG == true)
                {
                    //建物タイプを設定
                    writeInf.Room.TYPE_CD = vmShiageLandania.TypeList.Where(x => x.TYPE_CD == writeInf.Room.TYPE_CD).Select(x => x.TYPE_CD).FirstOrDefault();
                }
                returnList.Add(writeInf);

            }

            //部屋一覧に空白行を追加
            if (shouldAddBlank == true)
            {
                for (int i = 0; i < landaniaRoom; i++)
                {
                    // Each blank row gets its own DeepCopy result rather than blankRoom itself.
                    // RoomCopy is null, which marks the row as having no loaded original.
                    VmShiageRoomInf writeInf = new VmShiageRoomInf
                    {
                        Room = CommonUtility.DeepCopy(blankRoom),
                        RoomCopy = null
                    };
                    returnList.Add(writeInf);
                }
            }
            return returnList;
        }
        /// <summary>
        /// 部屋一覧の名称再取得
        /// </summary>
        private void UpdateEditRoomListNm()
        {
            foreach (VmShiageRoomInf room in vmShiageLandania.LandaniaRoomList)
            {
                // Rows with neither a SHIAGE_KBN nor a non-blank TYPE_CD are skipped, so empty
                // rows are not passed to UpdateRoomInfNm.
                if (room.Room.SHIAGE_KBN != null || !String.IsNullOrWhiteSpace(room.Room.TYPE_CD))
                {
                    this.UpdateRoomInfNm(room.Room);
                }
            }
        }

        /// <summary>
        /// 各部屋の情報の名称再取得
        /// </summary>
        private void UpdateEditRoomNmDetail()
        {
            // Unlike UpdateEditRoomListNm, every RoomData row is refreshed with no emptiness
            // check.
            foreach (VmShiageRoomInf room in vmShiageLandania.RoomData)
            {
                this.UpdateRoomInfNm(room.Room);
            }
        }

        /// <summary>
        /// 名称再取得ロジック
        /// </summary>
        /// <param name="udtShiageHeyaInf">更新を行う部屋</param>
        private void UpdateRoomInfNm(UdtShiageHeyaInf udtShiageHeyaInf)
        {
            UdtShiageKbnSeteiInf shiageKbnInf = new UdtShiageKbnSeteiInf();
            UdtGaiyo3TypeInf typeInf = new UdtGaiyo3TypeInf();

            // The room's SHIAGE_KBN and TATEMONO_TYPE_NO must each match an entry in
            // OrgShiageKubunList and TypeList, because both lookup results are dereferenced
            // without a null check below.
            shiageKbnInf = vmShiageLandania.OrgShiageKubunList.Where(x => x.SHIAGE_KBN == udtShiageHeyaInf.SHIAGE_KBN).FirstOrDefault();
            typeInf = vmShiageLandania.TypeList.Where(x => x.TATEMONO_TYPE_NO == udtShiageHeyaInf.TATEMONO_TYPE_NO).FirstOrDefault();
            udtShiageHeyaInf.SHIAGE_KBN = shiageKbnInf.SHIAGE_KBN;
            // TYPE_CD is rewritten from the entry found by TATEMONO_TYPE_NO, so the type number
            // decides the code.
            udtShiageHeyaInf.TYPE_CD = typeInf.TYPE_CD;
        }

        private int? Getgaiyo3Type(string typeCd)
        {
            // Maps a TYPE_CD to the TATEMONO_TYPE_NO of the first matching TypeList entry, or to
            // FirstOrDefault's default when none matches.
            return vmShiageLandania.TypeList.Where(x => x.TYPE_CD == typeCd).Select(x => x.TATEMONO_TYPE_NO).FirstOrDefault();
        }

        #region 入力時間取得

        /// <summary>
        /// 内部施工場所入力時間取得処理
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetAutoRoomNoNaibu(string brimenixCd, string typeCd, int index)
        {
            // index must lie within LandaniaRoomList; the row's Room object is edited in place.
            UdtShiageHeyaInf room = this.vmShiageLandania.LandaniaRoomList[index].Room;

            //// データなし
            if (String.IsNullOrWhiteSpace(room.TYPE_CD) && room.SHIAGE_KBN == null)
            {
                return true;
            }

            // 部屋番号が入力済みの場合は採番しない
            if (room.HEYA_NO != null)
            {
                return true;
            }

            // 自動背番号(部屋)：階・タイプから新しい部屋番号を取得する
            int? newRoomNo = await this.callGetNewRoomNo(this.vmShiageLandania.NaigaiKbnSave, brimenixCd ?? room.BRIMENIX_CD_S, typeCd ?? room.TYPE_CD);
            if (newRoomNo != null)
            {
                room.HEYA_NO = newRoomNo;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 詳細の引く範囲に応じた仕上一覧の部位仕上表示を更改
        /// </summary>
        /// <param name="StartRowNo"></param>
        /// <param name="EndRowNo"></param>
        /// <param name="udtShiageListInf"></param>
        /// <param name="udtShiageListKikakuInf"></param>
        private void ChangeShiageListBui(int StartRowNo, int EndRowNo, IEnumerable<UdtShiageListInf> udtShiageListInf, IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf)
        {
            // The part and finish code come from the first row of the block. StartRowNo must not
            // exceed EndRowNo, and both must be valid indices, or the FirstOrDefault calls below
            // get null.
            UdtBuiShiage udtBuiShiage = new UdtBuiShiage()
            {
                BUI_CD_KBN = vmShiageLandania.LandaniaListData[StartRowNo].BuiCodeKbn,
                SHIAGE_CD = vmShiageLandania.LandaniaListData[StartRowNo].ShiageCode,
            };
            // meisaiInfo holds the rows' existing MeisaiInfo objects, so the order changes below
            // write into them before the rows are rebuilt.
            List<UdtShiageLandaniaInf> meisaiInfo = new List<UdtShiageLandaniaInf>();
            for (int i = StartRowNo; i <= EndRowNo; i++)
            {
                meisaiInfo.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
            }
            int max = -1;
            var FirstMeisai = meisaiInfo.FirstOrDefault();

            //新規入力の部位
            if (meisaiInfo.All(x => x.MEISAI_NARABI_JUN == null))
            {
                meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN = max;
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    if (!item.MEISAI_NARABI_JUN.HasValue)
                    {
                        item.MEISAI_NARABI_JUN = meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN;
                    }
                }
            }
            else
            {
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    if (!item.MEISAI_NARABI_JUN.HasValue)
                    {
                        item.MEISAI_NARABI_JUN = meisaiInfo.FirstOrDefault().MEISAI_NARABI_JUN;
                    }
                }
            }

            // If any LIST_NARABI_JUN is missing, every row in the block is renumbered from 1. For
            // example, three rows become 1, 2, 3; otherwise the existing values are kept.
            if (meisaiInfo.Any(x => x.LIST_NARABI_JUN == null))
            {
                int count = 1;
                foreach (UdtShiageLandaniaInf item in meisaiInfo)
                {
                    item.LIST_NARABI_JUN = count++;
                }
            }

            foreach (UdtShiageLandaniaInf item in meisaiInfo)
            {
                // Every row takes its codes from the first udtShiageListInf entry, so that
                // sequence must not be empty. GetAutoShiageListCd checks this before calling.
                item.SHIAGE_CD = udtShiageListInf.FirstOrDefault().SHIAGE_CD;
                item.SHIAGE_CD_MOJIJUN = udtShiageListInf.FirstOrDefault().SHIAGE_CD_MOJIJUN;
                item.BUI_CD_KBN = udtShiageListInf.FirstOrDefault().BUI_CD_KBN;
            }


            // 詳細より仕上一覧を更新
            var newListData = ShiageCommon.CreateShiageLandaniaMeisai(meisaiInfo, udtShiageListInf, udtShiageListKikakuInf, udtBuiShiage, false);

            //仕上一覧を更新
            bool hasMerge = false;
            // hasMerge is set to false just above, so the removal always runs.
            if (hasMerge == false)
            {
                // 統合でない場合はデータを削除する
                for (int i = StartRowNo; i <= EndRowNo; i++)
                {
                    // Removing at StartRowNo repeatedly deletes the whole block, because later
                    // rows shift up. For rows 5..7, three removals at index 5 clear it.
                    vmShiageLandania.LandaniaListData.Remove(vmShiageLandania.LandaniaListData[StartRowNo]);
                }
            }
            // Rebuilt rows go back in order from StartRowNo. Their count can differ from the
            // number removed, which shifts every later row.
            int dummyRow = StartRowNo;
            foreach (VmShiageLandaniaInf item in newListData)
            {
                vmShiageLandania.LandaniaListData.Insert(dummyRow++, item);
            }


            //順序の再更新
            int cnt = 0;
            int listJun = 1; //一覧順
            // Numbering covers the whole list except rows that IsBlankLandaniaMergeInf treats as
            // blank. cnt rises only on rows with a ShiageCode, so codes A, blank, B give
            // MEISAI_NARABI_JUN 1, 1, 2 and GYO_NO 1, 2, 3.
            foreach (VmShiageLandaniaInf item in vmShiageLandania.LandaniaListData.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, false, false)).AsEnumerable())
            {
                if (!String.IsNullOrWhiteSpace(item.ShiageCode))
                {
                    cnt++;
                }
                item.MeisaiInfo.MEISAI_NARABI_JUN = cnt;
                item.MeisaiInfo.GYO_NO = listJun;
                if (item.ShiageInfo != null)
                {
                    item.ShiageInfo.GYO_NO = listJun;
                }
                ++listJun;
            }
        }

        /// <summary>
        /// 詳細より仕上一覧を更新
        /// </summary>
        /// <param name="StartRowNo"></param>
        /// <param name="EndRowNo"></param>
        /// <param name="udtShiageListInf"></param>
        /// <param name="udtShiageListKikakuInf"></param>
        private void ChangeShiageListBuiNew(int StartRowNo, int EndRowNo, IEnumerable<UdtShiageListInf> udtShiageListInf, IEnumerable<UdtShiageListKikakuInf> udtShiageListKikakuInf)
        {
            UdtBuiShiage udtBuiShiage = new UdtBuiShiage()
            {
                BUI_CD_KBN = vmShiageLandania.LandaniaListData[StartRowNo].BuiCodeKbn,
                SHIAGE_CD = vmShiageLandania.LandaniaListData[StartRowNo].ShiageCode,
            };
            List<UdtShiageLandaniaInf> meisaiInfo = new List<UdtShiageLandaniaInf>();
            for (int i = StartRowNo; i <= EndRowNo; i++)
            {
                meisaiInfo.Add(vmShiageLandania.LandaniaListData[i].MeisaiInfo);
            }

            //列番を振り直し
            {
                // Unlike ChangeShiageListBui, LIST_NARABI_JUN is renumbered 1..n unconditionally,
                // and MEISAI_NARABI_JUN is left untouched.
                int nJun = 1;
                foreach (UdtShiageLandaniaInf inf in meisaiInfo)
                {
                    inf.LIST_NARABI_JUN = nJun++;
                }
            }

            // 詳細より仕上一覧を更新
            var newListData = ShiageCommon.CreateShiageLandaniaMeisai(meisaiInfo, udtShiageListInf, udtShiageListKikakuInf, udtBuiShiage, false);

            //仕上一覧を更新
            {
                List<int> modIdxList = new List<int>();

                int rowIdx = StartRowNo;
                // Rebuilt rows overwrite the old block slot by slot, so rows outside the block
                // move only through the inserts and removals below.
                foreach (VmShiageLandaniaInf newRecord in newListData)
                {
                    // 更新範囲内ならデータ変更
                    if (rowIdx <= EndRowNo)
                    {
                        // A row is queued for recolouring when GOSEI_FLG, the fuzokuKikakuCheck
                        // result or KAMOKU_CD_KBN differs between the old row and its replacement.
                        if (vmShiageLandania.LandaniaListData[rowIdx].GOSEI_FLG != newRecord.GOSEI_FLG
                            || landaniaMeisaiData.fuzokuKikakuCheck(vmShiageLandania.LandaniaListData[rowIdx]) != landaniaMeisaiData.fuzokuKikakuCheck(newRecord)
                            || (vmShiageLandania.LandaniaListData[rowIdx].KAMOKU_CD_KBN != newRecord.KAMOKU_CD_KBN)
                            )
                        {
                            //合成設定が切り替わった場合や、合成の内容が変更になる場合は色付もし直し
                            modIdxList.Add(rowIdx);
                        }

                        vmShiageLandania.LandaniaListData[rowIdx] = newRecord;
                    }
                    // 更新範囲外なら挿入
                    else
                    {
                        // Rows beyond the old block are inserted from EndRowNo + 1 onward, pushing
                        // the following rows down. They are always recoloured.
                        modIdxList.Add(rowIdx);
                        vmShiageLandania.LandaniaListData.Insert(rowIdx, newRecord);
                    }

                    rowIdx++;
                }

                // If fewer rows were rebuilt, the leftovers are removed from the end backward so
                // the remaining indices stay valid. For block 4..7 with two new rows, rowIdx is 6,
                // so rows 7 and then 6 are removed.
                if (rowIdx <= EndRowNo)
                {
                    for (int j = EndRowNo; j >= rowIdx; j--)
                    {
                        vmShiageLandania.LandaniaListData.RemoveAt(j);
                    }
                }

                if (modIdxList.Count > 0)
                {
                    // SetColor is called only when at least one row needs recolouring.
                    landaniaMeisaiData.SetColor(modIdxList);
                }
            }
        }


        /// <summary>
        /// 仕上一覧のデータ読込
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> ReadShiageList()
        {
            // 表示中の部屋の仕上拾い情報を再読込し、明細を表示し直す
            UdtShiageHeyaInf room = this.vmShiageLandania.RoomData?.FirstOrDefault()?.Room;
            // With no displayed room there is nothing to reload, which counts as success.
            if (room == null)
            {
                return true;
            }

            // The reload key comes from the first RoomData entry only.
            UdtShiageHeyaKeyInf keyInf = new UdtShiageHeyaKeyInf()
            {
                TYPE_BETSU_FLG = room.TYPE_BETSU_FLG,
                SHIAGE_HEYA_NO = room.SHIAGE_HEYA_NO,
            };
            // A false result from GetShiageLandaniaInf is passed on, and SetDataBind is then
            // skipped.
            if (!await this.GetShiageLandaniaInf(keyInf))
            {
                return false;
            }

            await this.SetDataBind(false);

            return true;
        }


        #region 仕上CDの自動取得
        /// <summary>
        /// 自動取得
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetAutoShiageListCd(int RowNo)
        {
            //入力された部位・仕上CDの仕上リストを取得する
            VmShiageLandaniaInf row = vmShiageLandania.LandaniaListData[RowNo];
            var shiageListInf = await this.GetShiageList(new List<UdtBuiShiage>()
            {
                new UdtBuiShiage() { BUI_CD_KBN = row.BuiCodeKbn, SHIAGE_CD = row.ShiageCode }
            });
            // A null result or an empty list returns false and leaves the rows unchanged. This
            // guarantees ChangeShiageListBui a non-empty finish list. The block ends at
            // GetEndBuiShiage(RowNo), and a null KikakuList is replaced by an empty list.
            if (shiageListInf == null || shiageListInf.ShiageList == null || !shiageListInf.ShiageList.Any())
            {
                return false;
            }

            //部位の明細を仕上リストの内容で更新する
            ChangeShiageListBui(RowNo, GetEndBuiShiage(RowNo), shiageListInf.ShiageList, shiageListInf.KikakuList ?? new List<UdtShiageListKikakuInf>());

            return true;
        }
        #endregion

        /// <summary>
        /// 仕上CD登録済みの入力部位
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool> GetShiageListRegistered(int RowNo)
        {
            //仕上CDが未入力の場合は未登録
            if (String.IsNullOrWhiteSpace(vmShiageLandania.LandaniaListData[RowNo].ShiageCode))
            {
                // A blank finish code returns false without fetching anything.
                return false;
            }

            //登録済みの仕上リストを取得し、詳細の入力欄を更新する
            return await this.GetAutoShiageListCd(RowNo);
        }

        /// <summary>
        /// 部位末尾の行を規定する
        /// </summary>
        /// <param name="RowNo"></param>
        /// <returns></returns>
        private int GetEndBuiShiage(int RowNo)
        {
            return ShiageLandaniaModeler.QueryShiageCdRowIndex(vmShiageLandania.LandaniaListData, RowNo, true);
        }

        /// <summary>
        /// 部位単位の部位選択表示切替
        /// </summary>
        /// <param name="RowNo">行番号</param>
        /// <param name="udtShiageLandaniaInf">明細情報</param>
        /// <param name="AutoBuiFlg">自動取得するか(読み込み時)</param>
        private async System.Threading.Tasks.Task<bool> InsertShiageLandaniaMeisai(int RowNo,
            IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf, bool AutoBuiFlg, List<int> rowIdxList)
        {
            // rowIdxList is an output list that is cleared first, so it stays empty whenever false
            // is returned.
            rowIdxList.Clear();

            //挿入する明細の部位・仕上CDから仕上リストを取得する
            List<UdtBuiShiage> buiShiageList = udtShiageLandaniaInf
                .GroupBy(x => new { x.BUI_CD_KBN, x.SHIAGE_CD })
                .Select(x => new UdtBuiShiage() { BUI_CD_KBN = x.Key.BUI_CD_KBN, SHIAGE_CD = x.Key.SHIAGE_CD })
                .ToList();
            var shiageListInf = await this.GetShiageList(buiShiageList);
            if (shiageListInf == null)
            {
                // A failed fetch returns before any row or order value is changed.
                return false;
            }

            //並び順が未設定の明細は、既存明細の後ろから入力順に並べる
            int narabiJun = (this.vmShiageLandania.LandaniaListData.Max(x => x.MeisaiInfo?.MEISAI_NARABI_JUN) ?? 0) + 1;
            foreach (UdtShiageLandaniaInf inf in udtShiageLandaniaInf)
            {
                if (!inf.MEISAI_NARABI_JUN.HasValue)
                {
                    inf.MEISAI_NARABI_JUN = narabiJun++;
                }
                if (!inf.LIST_NARABI_JUN.HasValue)
                {
                    // Missing LIST_NARABI_JUN values are all set to 1, not numbered in sequence.
                    inf.LIST_NARABI_JUN = 1;
                }
            }

            //明細情報から表示用の明細を作成し、指定行に挿入する
            var newListData = ShiageCommon.CreateShiageLandaniaMeisai(udtShiageLandaniaInf,
                shiageListInf.ShiageList ?? new List<UdtShiageListInf>(),
                shiageListInf.KikakuList ?? new List<UdtShiageListKikakuInf>(),
                null, false);
            // New rows are inserted one after another from RowNo, pushing existing rows down. Each
            // index is recorded for colouring.
            int insertRow = RowNo;
            foreach (VmShiageLandaniaInf item in newListData)
            {
                this.vmShiageLandania.LandaniaListData.Insert(insertRow, item);

                //色付する行の一覧を作る
                rowIdxList.Add(insertRow++);
            }

            return true;
        }
    }
}
