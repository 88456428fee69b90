/*
 * Saves the edits of the wood take-off screen in one async method, then re-checks the saved data.
 * Which panel is visible picks the path. With landaniaPanel hidden, the alive rows of the room
 * tree list are packed for the service. With it shown, the single room in HeyaData and its grid
 * are validated first, then packed. The service is called only when the packing step reports a
 * change, and the returned tree, unless the window is closing, replaces HeyaTree and is re-bound
 * on the dispatcher; isChanged and the undo buffer are reset before any call, and isFactor, set on
 * a room delete, steers the later checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using static SOLREMEX.CheckCalc.MokuzaiLandania;
using static SOLREMEX.Constant.ServiceStatusConstant;
using static SOLREMEX.Modeler.MokuzaiLandaniaModeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材拾い出し入力画面
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region メソッド

        /// <summary>
        /// 　木材拾い出しのアップデート処理
        /// </summary>
        /// <param name="MOKUZAI_HEYA_NO">新規作成した部屋</param>
        /// <param name="stayTreeNode">更新処理で強制ツリー更新しない場合は True、強制更新する場合は False</param>
        /// <returns>更新処理の結果</returns>
        private async Task<UPDATE_RESULT> updateLandaniaData(int? MOKUZAI_HEYA_NO, bool stayTreeNode = false)
        {
            #region 木材拾い出しのアップデート処理
            //  入力エラー時にフォーカスをセットするセル
            Cell focusCell = null;

            // A visible take-off panel that does not allow editing leaves nothing to save, so the
            // method returns before isChanged or the undo buffer are touched.
            if (this.landaniaPanel.Visibility == Visibility.Visible && this.vmMokuzaiLandania.AllowEditLandania.Equals(false))
            {
                return UPDATE_RESULT.NONE;
            }

            /***** ここから更新処理 大まかな流れは以下*****
                1.サービスに送るためのデータ作成（部屋・拾い出しどちらのパネルがアクティブ、かつ何が更新されているかで中身が違う）
                2.更新がある場合はサービス呼び出し、部屋ツリーの更新
                3.木材使用のチェック処理とエラー報告書表示
             *******************************/

            #region 1.更新ボタンを押下した時の画面によってサービス呼び出し時の引数とチェック処理を変更
            WsMokuzaiLandaniaInf reqData = new WsMokuzaiLandaniaInf()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                NaigaiKbn = (int)this.convertToNaigaiKubun(vmMokuzaiLandania.NaigaiKubunSave)
            };

            //  何が更新されているかのフラグ
            bool needUpdate = false;
            //  更新処理後の再表示方法を決めるフラグ
            UPDATE_RESULT? reDisplayTiming = null;

            //  木材部屋ツリー編集中の場合
            if (this.landaniaPanel.Visibility != Visibility.Visible)
            {
                //  有効行のみを対象
                IEnumerable<UdtMokuzaiHeyaInf> checkData = FilterAlivedHeyaList(vmMokuzaiLandania.HeyaList, vmMokuzaiLandania.NaigaiKubunSave);

                //  サービスに送るデータ作成
                needUpdate = this.createHeyaUpdateData(reqData, checkData);
                //  ツリービューを再取得
                reqData.NeedTree = true;
            }
            //  拾い出し入力編集中の場合
            else
            {
                //  チェック処理
                UdtMokuzaiHeyaInf heyaData = vmMokuzaiLandania.HeyaData.First();
                // Only the first entry of HeyaData is checked and saved, and First throws if
                // HeyaData is empty. A failed room check returns before any state is reset, so the
                // edits and the undo history stay as they were.
                if (!this.errorCheckHeyaData(heyaData))
                {
                    return UPDATE_RESULT.CHECK_ERROR;
                }

                //  部屋削除する場合
                if (heyaData.UPDATE_CD == "D")
                {
                    // A room marked "D" that already has a number is sent to the service for
                    // deletion. A room with no number is only removed from the tree locally, and
                    // only when a node is held in saveSelectTree.
                    if (heyaData.MOKUZAI_HEYA_NO != null)
                    {
                        //  削除のサービス呼び出し
                        reqData.HeyaInf = this.vmMokuzaiLandania.HeyaData;
                        // The number of the room being deleted is passed apart from HeyaInf, and
                        // NeedTree asks the service to return the room tree that the response
                        // handling below binds to the left pane.
                        reqData.MOTO_MOKUZAI_HEYA_NO = heyaData.MOKUZAI_HEYA_NO;
                        reqData.NeedTree = true;
                        needUpdate = true;
                        // Kept until the end: with isFactor set to DELETE_HEYA just below, step 3
                        // skips its checks, so a successful service call makes the method return
                        // DELETE.
                        reDisplayTiming = UPDATE_RESULT.DELETE;
                    }
                    else if (this.saveSelectTree != null)
                    {
                        // stayTreeNode is handed on; per the parameter's own description, true
                        // keeps the tree from being forcibly refreshed.
                        this.deleteTreeElement(stayTreeNode);
                    }
                    // Set on both delete paths, whether or not a service call follows; the
                    // no-update branch and step 3 test it to skip re-reading and checking the
                    // removed room.
                    this.isFactor = TREE_UPDATE_FACTOR.DELETE_HEYA;
                }
                //  部屋削除しない場合（登録する場合と拾い出し入力を行って保存する場合）
                else
                {
                    //  表示されている拾い出しに対して色々チェック
                    focusCell = this.errorCheckLandaniaData();
                    // errorCheckLandaniaData returns the first grid cell with an input error, or
                    // null when all rows pass; that cell is made active so the user lands on it.
                    if (focusCell != null)
                    {
                        //  明細行のエラーのセルにカーソルを移動
                        meisaiGrid.setNewMeisaiActiveCell(focusCell);
                        return UPDATE_RESULT.CHECK_ERROR;
                    }

                    //  何を更新しているかの判定処理と、サービスに送るデータ作成
                    needUpdate = this.createLandaniaUpdateData(reqData);

                    //  更新時に木材部屋ツリーを再取得する必要があるかを判定
                    if (needUpdate)
                    {
                        // Searches from the root node TreeInfo[0] for the node that holds this
                        // room's number, so TreeInfo must contain at least one node.
                        ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> treeNode = this.searchNode(vmMokuzaiLandania.TreeInfo[0], heyaData.MOKUZAI_HEYA_NO, null);

                        //  ツリーに部屋が存在しない場合は再取得を行うようにする
                        if (treeNode == null)
                        {
                            // A room missing from the tree, such as one not yet shown there,
                            // forces a tree reload. Otherwise a reload is asked only when
                            // SHIAGE_KBN, either BRIMENIX code or HEYA_NO differs; whitespace-only
                            // codes on the tree side count as null, so a room code of null against
                            // a tree code of "  " is no change.
                            reqData.NeedTree = true;
                        }
                        else
                        {
                            //  ツリーに表示している仕上区分、階、部屋番号のいずれかが変更されている場合
                            if (heyaData.SHIAGE_KBN != treeNode.Tree.SHIAGE_KBN ||
                                heyaData.BRIMENIX_CD_S != (string.IsNullOrWhiteSpace(treeNode.Tree.BRIMENIX_CD_S) ? null : treeNode.Tree.BRIMENIX_CD_S) ||
                                heyaData.BRIMENIX_CD_E != (string.IsNullOrWhiteSpace(treeNode.Tree.BRIMENIX_CD_E) ? null : treeNode.Tree.BRIMENIX_CD_E) ||
                                heyaData.HEYA_NO != treeNode.Tree.HEYA_NO)
                            {
                                //  ツリーの再取得が必要なため、変更があった場合はフラグON
                                reqData.NeedTree = true;
                            }
                        }
                    }
                }
            }

            //  リフレッシュする場合に再フォーカスの判定に利用するため保持
            this.isChanged = false;
            //  アンドゥのバッファクリア
            this.mokuzaiRedoUndoBuffer.Clear();
            #endregion

            #region 2.更新がある場合はサービス呼び出し
            // Collects check results from every check call below; each path that reaches the error
            // report fills it from empty.
            var mokuzaiCheckData = new List<UdtProofErrorInf>();
            // needUpdate comes from createHeyaUpdateData or createLandaniaUpdateData, or is set
            // for a saved room's deletion; when it is false no request is sent and only checks
            // run.
            if (needUpdate)
            {
                // The whole request, including connection, user and building name from
                // DObjClientUserInfo, is posted, and the response is awaited before any check.
                HttpResponseMessage updateResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/UpdateMokuzaiLandaniaInf", reqData);

                //  処理結果確認
                var responseMessage = ServiceUtility.GetStatus(updateResponse);
                // Any status other than NORMAL_END shows a message and returns NG; isChanged and
                // the undo buffer have already been cleared at this point.
                if (responseMessage.ToEnum<H100_UPDATE_LANDANIA>() != H100_UPDATE_LANDANIA.NORMAL_END)
                {
                    MessageBox.Show(this, Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return UPDATE_RESULT.NG;
                }

                //  画面を閉じる場合は左ペインの更新を行わない
                if (!this.canClosing)
                {
                    // The response body is read as the room tree list; a null body leaves the
                    // current tree and MOKUZAI_HEYA_NO unchanged.
                    var responseHeyaTreeData = updateResponse.GetResponseObject<IEnumerable<UdtMokuzaiHeyaTreeInf>>();
                    if (responseHeyaTreeData != null)
                    {
                        //  部屋番号が未指定の場合は取得したツリーの先頭の親番号を利用する
                        if (MOKUZAI_HEYA_NO == null)
                        {
                            // When no room number was passed in, the OYA_NO of the first tree item
                            // is used, and that number is what step 3 re-reads the take-off data
                            // for.
                            var item = responseHeyaTreeData.FirstOrDefault();
                            if (item != null)
                            {
                                MOKUZAI_HEYA_NO = item.OYA_NO;
                            }
                        }

                        //  木材拾い出しの左ペインの情報を更新させる必要があるので
                        this.vmMokuzaiLandania.HeyaTree = responseHeyaTreeData;

                        //  ツリーの更新をかける
                        await this.Dispatcher.BeginInvoke(new Action(() =>
                        {
                            // ツリービューのアイテムソース更新処理（選択中のノードを保持する）
                            this.setHeyaTree(false);
                        }));
                    }
                }
            }
            //  更新が発生していない場合はチェック処理のみ行う
            else
            {
                //  部屋登録中の場合
                if (this.landaniaPanel.Visibility != Visibility.Visible)
                {
                    // With nothing to send from the room tree panel, the whole HeyaList is still
                    // checked and the error report shown.
                    mokuzaiCheckData.AddRange(CheckMokuzaiHeya(
                        this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                        (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                        this.comOption.COM_BRIMENIX_SHIJI_FLG.Value,
                        this.checkCalcFloorList,
                        this.vmMokuzaiLandania.HeyaList,
                        null));

                    //  エラー報告書の表示
                    if (await L010_010_WriteErrorInf.WriteErrorInf(mokuzaiCheckData, this.processMenu.VmMenu.IsGamenCheckAri,
                        this.processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MokuzaiLandania))
                    {
                        // A true result from WriteErrorInf ends the method with CHECK_ERROR.
                        return UPDATE_RESULT.CHECK_ERROR;
                    }
                }
                //  拾い出し入力中で部屋を削除していない場合
                else if (this.isFactor != TREE_UPDATE_FACTOR.DELETE_HEYA)
                {
                    //  拾い出しデータの再取得
                    this.wsLandaniaQuery.GET_MOKUZAI_HEYA_NO = MOKUZAI_HEYA_NO;
                    // The room's take-off data is re-read before the checks run. Only false counts
                    // as failure; a null result goes on to the checks.
                    bool? landaniaResult = await this.getLandaniaData(MOKUZAI_HEYA_NO, true, false);
                    if (landaniaResult == false)
                    {
                        //  メッセージ表示
                        MessageBox.Show(this, Message.EZ999_008, Display.WIN_H100_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return UPDATE_RESULT.NG;
                    }

                    // HeyaInf stays null unless a step above filled it, and the room check runs
                    // only then.
                    if (reqData.HeyaInf != null)
                    {
                        mokuzaiCheckData.AddRange(CheckMokuzaiHeya(
                            this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                            (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                            this.comOption.COM_BRIMENIX_SHIJI_FLG.Value,
                            this.checkCalcFloorList,
                            this.vmMokuzaiLandania.HeyaData,
                            null));
                    }
                    //  明細のチェック
                    mokuzaiCheckData.AddRange(SOLREMEX.CheckCalc.MokuzaiLandania.CheckMokuzaiMeisai((int)this.vmMokuzaiLandania.NaigaiKubunSave, this.vmMokuzaiLandania.LandaniaList, this.vmMokuzaiLandania.HeyaData, vmMokuzaiLandania.TaniList));

                    //  塗装のチェック
                    mokuzaiCheckData.AddRange(MokuzaiTosoCheck(
                            this.convertToNaigaiKubun(this.vmMokuzaiLandania.NaigaiKubunSave),
                            this.vmMokuzaiLandania.LandaniaList,
                            this.vmMokuzaiLandania.HeyaData,
                            this.vmMokuzaiLandania.TaniList));

                    //  エラー報告書の表示
                    if (await L010_010_WriteErrorInf.WriteErrorInf(mokuzaiCheckData, this.processMenu.VmMenu.IsGamenCheckAri,
                        this.processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MokuzaiLandania))
                    {
                        return UPDATE_RESULT.CHECK_ERROR;
                    }
                }

                // Without a service call the method ends here with NONE once the checks pass,
                // never with DELETE, since a delete always sets needUpdate.
                return UPDATE_RESULT.NONE;
            }

            mokuzaiCheckData.Clear();
            #endregion

            #region 3.木材使用のチェック処理
            //  部屋登録中のみ
            if (this.landaniaPanel.Visibility != Visibility.Visible)
            {
                // After a save from the room tree panel, the whole room list is checked again.
                mokuzaiCheckData.AddRange(CheckMokuzaiHeya(
                    this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                    (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                    this.comOption.COM_BRIMENIX_SHIJI_FLG.Value,
                    this.checkCalcFloorList,
                    this.vmMokuzaiLandania.HeyaList,
                    null));

                //  エラー報告書の表示
                if (await L010_010_WriteErrorInf.WriteErrorInf(mokuzaiCheckData, this.processMenu.VmMenu.IsGamenCheckAri,
                    this.processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MokuzaiLandania))
                {
                    return UPDATE_RESULT.CHECK_ERROR;
                }
            }
            //  拾い出し登録中で部屋を削除していない場合
            else if (this.isFactor != TREE_UPDATE_FACTOR.DELETE_HEYA)
            {
                //  拾い出しデータの再取得
                this.wsLandaniaQuery.GET_MOKUZAI_HEYA_NO = MOKUZAI_HEYA_NO;
                // MOKUZAI_HEYA_NO may now be the number taken from the response tree.
                bool? landaniaResult = await this.getLandaniaData(MOKUZAI_HEYA_NO, true, false);
                if (landaniaResult == false)
                {
                    //  メッセージ表示
                    MessageBox.Show(this, Message.EZ999_008, Display.WIN_H100_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // NG here comes after the service has already returned NORMAL_END.
                    return UPDATE_RESULT.NG;
                }

                //  部屋を登録・更新した場合のみ部屋のチェック
                if (reqData.HeyaInf != null)
                {
                    // Only the first room's UPDATE_CD decides: "I" or "U" runs the room check, and
                    // any other code skips it.
                    var updateCd = reqData.HeyaInf.First().UPDATE_CD;
                    if (updateCd == "I" || updateCd == "U")
                    {
                        mokuzaiCheckData.AddRange(CheckMokuzaiHeya(
                            this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
                            (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                            this.comOption.COM_BRIMENIX_SHIJI_FLG.Value,
                            this.checkCalcFloorList,
                            this.vmMokuzaiLandania.HeyaData,
                            null));
                    }
                }
                //  本体を更新した場合のみ明細のチェック
                if (reqData.HontaiList != null && reqData.HontaiList.Any())
                {
                    // The detail and paint checks each run only when the request carried rows of
                    // that kind; a null or empty list counts as nothing sent.
                    mokuzaiCheckData.AddRange(SOLREMEX.CheckCalc.MokuzaiLandania.CheckMokuzaiMeisai((int)this.vmMokuzaiLandania.NaigaiKubunSave, this.vmMokuzaiLandania.LandaniaList, this.vmMokuzaiLandania.HeyaData, vmMokuzaiLandania.TaniList));
                }

                //  塗装を更新した場合のみ塗装のチェック
                if (reqData.TosoList != null && reqData.TosoList.Any())
                {
                    mokuzaiCheckData.AddRange(MokuzaiTosoCheck(
                            this.convertToNaigaiKubun(this.vmMokuzaiLandania.NaigaiKubunSave),
                            this.vmMokuzaiLandania.LandaniaList,
                            this.vmMokuzaiLandania.HeyaData,
                            this.vmMokuzaiLandania.TaniList));
                }

                //  エラー報告書の表示
                if (await L010_010_WriteErrorInf.WriteErrorInf(mokuzaiCheckData, this.processMenu.VmMenu.IsGamenCheckAri, 
                    this.processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MokuzaiLandania))
                {
                    return UPDATE_RESULT.CHECK_ERROR;
                }
            }
            #endregion

            // A saved room deletion returns DELETE; every other successful save returns NONE,
            // because reDisplayTiming is set on no other path.
            return reDisplayTiming ?? UPDATE_RESULT.NONE;
            #endregion
        }

        #endregion
    }
}
