using ViewEnum = SOLREMEX.ViewEnum;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using IG_CLIENT_CUSTOM;
using System.Threading.Tasks;
using static SOLREMEX.Constant.FnCommonConstant;
using System.Linq.Expressions;
using SOLREMEX;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Markup;
using GrapeCity.Win.MultiRow;
using System.Windows.Media.Animation;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 上張ひろい メンテナンスの相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        protected async Task<bool> onWindowClosing()
        {
            if (isProcessing)
            {
                return false;
            }

            try
            {
                isProcessing = true;

                if (vmShiageLandania.FuncModeValue != ViewEnum.G100_FUNC_MODE.LIST)
                {

                    if (!CheckModelessDisp(ViewEnum.G100_CLOSE_TIMING.CLOSING))
                    {
                        return false;
                    }
                    if (!SyncModelessDisp(ViewEnum.G100_CLOSE_TIMING.CLOSING))
                    {
                        return false;
                    }
                    int? roomChk = vmShiageLandania.RoomData == null ? -1 : vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO;

                    try
                    {
                        LogUtility.InitializeLogInfo(this.GetType().Name, "onWindowClosing");

                        if (!await SaveInputData(false, false, true))
                        {
                            return false;
                        }
                    }
                    finally
                    {
                        LogUtility.LogInfo = null;
                    }

                    if (!await UpdateBukenUpdateDate())
                    {
                        return false;
                    }

                    //  ソートフィルタ情報の退避
                    if (ascFilter == true)
                    {
                        Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Ascending;
                        Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoAsc;
                    }
                    if (descFilter == true)
                    {
                        Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.Descending;
                        Properties.Settings.Default.SHIAGEHIROI_FILTER_NO = filterNoDesc;
                    }
                    if (ascFilter == false && descFilter == false)
                    {
                        Properties.Settings.Default.SHIAGEHIROI_SORT = System.Windows.Forms.SortOrder.None;
                    }

                    if (await L010_010_WriteErrorInf.WriteErrorInf(
                        errorInf,
                        this.processMenu.VmMenu.IsGamenCheckAri,
                        this.processMenu,
                        SHOW_ERROR_LIST_LANDANIA_TYPE.Kind_4
                        ) == true)
                    {
                        if (roomChk == null || this.processMenu.VmMenu.IsGamenCheckAri == true)
                        {
                            UdtShiageHeyaInf readShiageLandaniaRoomBase = this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault();
                            UdtShiageHeyaTreeInf selectedTreeInfTree = this.vmShiageLandania.SelectedTreeInf.Tree;
                            UdtShiageHeyaKeyInf ShiageHeyaKeyInf = this.vmShiageLandania.ShiageHeyaKeyInf;

                            bool isFindBaseRoomFromLatestTree =
                                ShiageHeyaKeyInf.SHIAGE_HEYA_NO == null &&
                                ShiageHeyaKeyInf.TYPE_BETSU_FLG == null;

                            bool isDifferentFromBaseRoom =
                                selectedTreeInfTree.SHIAGE_HEYA_NO != readShiageLandaniaRoomBase.SHIAGE_HEYA_NO ||
                                (string.IsNullOrWhiteSpace(selectedTreeInfTree.BRIMENIX_CD_S) ? (string)null : selectedTreeInfTree.BRIMENIX_CD_S) != (string.IsNullOrWhiteSpace(readShiageLandaniaRoomBase.BRIMENIX_CD_S) ? (string)null : readShiageLandaniaRoomBase.BRIMENIX_CD_S) ||
                                (string.IsNullOrWhiteSpace(selectedTreeInfTree.BRIMENIX_CD_E) ? (string)null : selectedTreeInfTree.BRIMENIX_CD_E) != (string.IsNullOrWhiteSpace(readShiageLandaniaRoomBase.BRIMENIX_CD_E) ? (string)null : readShiageLandaniaRoomBase.BRIMENIX_CD_E) ||
                                selectedTreeInfTree.SHIAGE_KBN != readShiageLandaniaRoomBase.SHIAGE_KBN ||
                                selectedTreeInfTree.TYPE_CD != readShiageLandaniaRoomBase.TYPE_CD ||
                                selectedTreeInfTree.HEYA_NM != readShiageLandaniaRoomBase.HEYA_NM ||
                                selectedTreeInfTree.HEYA_NO != readShiageLandaniaRoomBase.HEYA_NO;

                            if (isFindBaseRoomFromLatestTree || isDifferentFromBaseRoom)
                            {

                                if (!await ReadHeyaListData(
                                ViewEnum.G100_TREE_SYUTOKU_KBN.DATABASE,
                                vmShiageLandania.NaigaiKbnSave,
                                ViewEnum.G100_SHIBORIKOMI_KBN.ALL))
                                {
                                    return false;
                                }

                                UdtShiageHeyaKeyInf NewShiageHeyaKeyInf = new UdtShiageHeyaKeyInf();

                                VmTree<UdtShiageHeyaTreeInf> lastSelectNo = this.searchNode(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.ReadShiageLandaniaRoom.RoomBase.FirstOrDefault().SHIAGE_HEYA_NO, null);

                                if (lastSelectNo != null)
                                {
                                    lastSelectNo.IsSelected = true;
                                    NewShiageHeyaKeyInf.TYPE_BETSU_FLG = lastSelectNo.Tree.TYPE_BETSU_FLG;
                                    NewShiageHeyaKeyInf.SHIAGE_HEYA_NO = lastSelectNo.Tree.SHIAGE_HEYA_NO;

                                    this.vmShiageLandania.SelectedTreeInf.IsSelected = false;

                                    alreadyReadHeyaListFlg = true;
                                    isTreeItemSecectionProcessing = true;
                                    vmShiageLandania.isTreeItemChanging = true;

                                    await this.onTreeItemSelectedChanged(lastSelectNo, this.vmShiageLandania.SelectedTreeInf);

                                    isTreeItemSecectionProcessing = false;
                                    vmShiageLandania.isTreeItemChanging = false;
                                }
                                else
                                {
                                    // 元々選択した部屋が見つからなかった場合、最初の部屋を再選択する
                                    this.vmShiageLandania.TreeInfo[0].IsSelected = true;
                                    NewShiageHeyaKeyInf.TYPE_BETSU_FLG = this.vmShiageLandania.TreeInfo[0].Tree.TYPE_BETSU_FLG;
                                    NewShiageHeyaKeyInf.SHIAGE_HEYA_NO = this.vmShiageLandania.TreeInfo[0].Tree.SHIAGE_HEYA_NO;

                                    this.vmShiageLandania.SelectedTreeInf.IsSelected = false;

                                    alreadyReadHeyaListFlg = true;
                                    isTreeItemSecectionProcessing = true;
                                    vmShiageLandania.isTreeItemChanging = true;

                                    await this.onTreeItemSelectedChanged(this.vmShiageLandania.TreeInfo[0], this.vmShiageLandania.SelectedTreeInf);

                                    isTreeItemSecectionProcessing = false;
                                    vmShiageLandania.isTreeItemChanging = false;
                                }

                                this.vmShiageLandania.ShiageHeyaKeyInf = NewShiageHeyaKeyInf;
                            }

                            await GetShiageLandaniaInf(vmShiageLandania.SelectedTreeInf);

                            // アクティブデータの更新
                            this.heyaSizeInf.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                            this.heyaListGrid.ActiveDataItem = this.vmShiageLandania.RoomData.FirstOrDefault().Room;

                            // DataPresenter再作成
                            heyaListData.SetDataSource();

                            landaniaMeisaiData.SetDataSource();


                            // エラー情報がある場合は追加する
                            if (errorInf.Any(x => x.ERROR_KEY_1 == null))
                            {
                                addHeyaTsuikaErrorInfToErrorInf();
                            }
                        }

                        return false;
                    }

                    // エラー情報クリア
                    errorInf.Clear();

                    if (vmShiageLandania.ShiageHeyaKeyInf != null
                        && vmShiageLandania.ShiageHeyaKeyInf.TYPE_BETSU_FLG != null
                        && vmShiageLandania.ShiageHeyaKeyInf.SHIAGE_HEYA_NO != null)
                    {
                        //  情報取得
                        if (!await GetShiageLandaniaInf(vmShiageLandania.ShiageHeyaKeyInf))
                        {
                            return false;
                        }
                    }

                    //　ソートフィルタ情報の退避
                    this.synchronizedToColumnConfig(this.displayModeSetting, false);
                    SaveSettingData();

                    // LOCKつかみ解除
                    bool? res = await ReleaseLookFunc(EXCUSION_KBN.EXCLU_SEI_G100_LIST, null);

                    if (res == false)
                    {
                        return false;
                    }

                    // プレビュー画面閉じる
                    CloseModelessDisp(ViewEnum.G100_CLOSE_TIMING.CLOSING);

                    // フォームを閉じる前にタイマーオブジェクトを開放しておく
                    if (timer != null)
                    {

                        timer.Tick -= new EventHandler(this.checkFile);

                    }
                    timer = null;

                    // GCを開放する
                    GC.Collect();
                }
                else if (vmShiageLandania.FuncModeValue == ViewEnum.G100_FUNC_MODE.LIST && !vmShiageLandania.ListReferFlg)
                {
                    // プレビュー画面閉じる
                    CloseModelessDisp(ViewEnum.G100_CLOSE_TIMING.CLOSING);

                    G100_001_ShiageLandania owner = this.Owner as G100_001_ShiageLandania;
                    if (owner.shiageLandaniaRef != null)
                    {
                        owner.shiageLandaniaRef.ShiageLandaniaRefClosedNotification();
                    }

                    await Task.Delay(1);
                }
                else if (vmShiageLandania.FuncModeValue == ViewEnum.G100_FUNC_MODE.LIST && vmShiageLandania.ListReferFlg)
                {
                    // LOCKつかみ解除
                    bool? res = await ReleaseLookFunc(EXCUSION_KBN.EXCLU_SEI_G100_LIST, null);

                    if (res == false)
                    {
                        return false;
                    }

                    // プレビュー画面閉じる
                    CloseModelessDisp(ViewEnum.G100_CLOSE_TIMING.CLOSING);

                    // フォームを閉じる前にタイマーオブジェクトを開放しておく
                    if (timer != null)
                    {

                        timer.Tick -= new EventHandler(this.checkFile);

                    }
                    timer = null;

                    // GCを開放する
                    GC.Collect();
                }

                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }

        private async Task<bool?> callHaiaControl(
            EXCUSION_KBN excusionKbn, 
            int? naigaiKbn)
        {
            funcLockFlg = false;
            listRoomReadOnlyFlg = true;

            bool? lockRes = await callHaiaControl(this.processMenu, LOCK_KBN.LOCK, excusionKbn, naigaiKbn);

            if (lockRes == true)
            {
                funcLockFlg = true;
                listRoomReadOnlyFlg = false;
            }

            return lockRes;
        }
        
        public async Task<bool?> ReleaseLookFunc(
            EXCUSION_KBN excusionKbn, 
            int? naigaiKbn)
        {
            bool? ret = true;

            if (funcLockFlg)
            {
                ret = await callHaiaControl(this, LOCK_KBN.UNLOCK, excusionKbn, naigaiKbn);
            }

            return ret;
        }
    }
}
