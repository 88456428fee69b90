using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.WebService;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z130_001_ShiageKikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow, IReloadKamoku
    {
        #region プロパティ
        /// <summary>表示元のウィンドウ</summary>
        private Window hyojimotoWindow { get; set; }

        /// <summary>呼出し元 物件メニュー</summary>
        private B010_001_BukenMenu b010 { get; set; }

        /// <summary>呼出し元 処理メニュー</summary>
        private C010_001_ProcessMenu c010 { get; set; }

        private FnCommonConstant.MASTER_SHUBETSU masterShubetu { get; set; }

        /// <summary>追加更新フラグ</summary>
        private bool addUpdateFlg { get; set; }    //「追加：false」 「更新：true」

        /// <summary>科目名称情報</summary>
        private IEnumerable<UdtMstKamokuNmInf> kamokuNmInf { get; set; }

        /// <summary>仕上名称情報</summary>
        private ObservableCollection<UdtMstShiageNmInf> shiageNmInf { get; set; }

        /// <summary>企画名称情報</summary>
        private ObservableCollection<UdtMstKikakuNmInf> kikakuNmInf { get; set; }

        /// <summary>仕上名称情報（仕上名称グループ）</summary>
        private IEnumerable<UdtMstShiageMeishoGrpInf> shiageNmGrpInf { get; set; }

        /// <summary>仕上名称・仕上企画名称関連付情報</summary>
        private IEnumerable<UdtMstShiageGrpShiageKanrenzukeInf> shiageGrpShiageKanrenInf { get; set; }

        /// <summary>仕上企画名称関連付情報</summary>
        private IEnumerable<UdtMstShiageKikakuKanrenzukeInf> shiageKikakuKanrenInf { get; set; }

        /// <summary>科目略称区分（表示・選択）</summary>
        private int? kamokuCdKbn { get; set; }

        /// <summary>仕上略称区分</summary>
        private int? shiageNmCdKbn { get; set; }

        /// <summary>仕上名称グループ略称区分</summary>
        private int? shiageNmGrpCdKbn { get; set; }
        #endregion

        #region フィールド

        /// <summary>共通インスタンス</summary>
        private WsMeishoMasterComInf meishoMasterCom { get; set; }

        private CALLER_MEMBER_NUM callerMemberNum { get; set; }
        #endregion

        /// <summary>
        /// 「下に移動」ボタン押下時の処理を定義するイベントハンドラ
        /// </summary>
        private void KikakuMoveLastRecord_Execute(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            int cnt = 0;
            int rec = 0;

            //仕上企画名称有データ分だけ行移動させる
            foreach (UdtMstKikakuNmInf row in this.kikakuNmList)
            {
                if (row.KIKAKU_CD_KBN != null || !string.IsNullOrEmpty(row.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(row.KIKAKU_NM_GEDAN))
                {
                    rec = cnt;
                }
                cnt++;
            }

            gridKikaku.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
            for (int n = 0; n < rec; n++)
            {
                gridKikaku.ExecuteCommand(DataPresenterCommands.RecordNext);
            }
        }

        /// <summary>
        /// 入力欄の重複チェックを行う
        /// </summary>
        private bool inputValueCheck()
        {
            #region 仕上名称情報の重複チェック
            foreach (var entity in shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null).GroupBy(x => x.SHIAGE_NM_CD_KBN))
            {
                if (entity.Count() > 1)//KEYの件数が１件以上の場合は重複チェック
                {
                    int rowNo = 0;
                    for (int i = 0; i < shiageNmInf.Count; i++)
                    {
                        if (shiageNmInf[i].SHIAGE_NM_CD_KBN == entity.Key)
                        {
                            if (rowNo == 0)
                            {
                                rowNo = i + 1;
                            }
                            else
                            {
                                this.outputErrorMessageCodeOverlap(rowNo, i + 1);
                                return false;
                            }
                        }
                    }
                }
            }

            //仕上略称区分未入力は存在しない
            for (int i = 0; i < shiageNmInf.Count; i++)
            {
                if (shiageNmInf[i].SHIAGE_NM_CD_KBN == null)
                {
                    if (!string.IsNullOrEmpty(shiageNmInf[i].SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(shiageNmInf[i].SHIAGE_NM_GEDAN))
                    {
                        this.outputErrorMessageCodeNotEntry(i + 1);
                        return false;
                    }
                }
            }
            #endregion

            #region 企画入力欄の重複チェック
            foreach (var entity in kikakuNmInf.Where(x => x.KIKAKU_CD_KBN != null).GroupBy(x => x.KIKAKU_CD_KBN))
            {
                if (entity.Count() > 1)//KEYの件数が１件以上の場合は重複チェック
                {
                    int rowNo = 0;
                    for (int i = 0; i < kikakuNmInf.Count; i++)
                    {
                        if (kikakuNmInf[i].KIKAKU_CD_KBN == entity.Key)
                        {
                            if (rowNo == 0)
                            {
                                rowNo = i + 1;
                            }
                            else
                            {
                                this.outputErrorMessageCodeOverlap(rowNo, i + 1);
                                return false;
                            }
                        }
                    }
                }
            }

            //企画略称区分未入力は存在しない
            for (int i = 0; i < kikakuNmInf.Count; i++)
            {
                if (kikakuNmInf[i].KIKAKU_CD_KBN == null)
                {
                    if (!string.IsNullOrEmpty(kikakuNmInf[i].KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(kikakuNmInf[i].KIKAKU_NM_GEDAN))
                    {
                        this.outputErrorMessageCodeNotEntry(i + 1);
                        return false;
                    }
                }
            }
            #endregion

            return true;
        }

        /// <summary>
        /// マスタ入力グリッドの選択行が変更された時のイベント
        /// </summary>
        private void gridShiage_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
            DataPresenterBase.SelectedItemHolder selectedProperty = this.gridShiage.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstShiageNmInf;

            //科目名称画面が選択されていない場合だけ科目略称区分を切り替える
            if (this.kamokuList.SelectedValue == null)
            {
                this.kamokuCdKbn = ((UdtMstShiageNmInf)data).KAMOKU_CD_KBN;
                this.meishoMasterCom.KamokuCodeKbn = this.kamokuCdKbn;
            }

            this.shiageNmCdKbn = ((UdtMstShiageNmInf)data).SHIAGE_NM_CD_KBN;
            this.meishoMasterCom.ShiageMeishoCodeKbn = this.shiageNmCdKbn;

            this.setKikakuNmGridData();
        }


        /// <summary>
        /// 仕上名称グリッドデータを設定する
        /// </summary>
        private async void setShiageNmGridData()
        {
            this.setKikakuNmGridData();
        }

        /// <summary>
        /// 企画名称グリッドデータを設定する
        /// </summary>
        private async void setKikakuNmGridData()
        {
            return;
        }

        /// <summary>
        /// 仕上データ通知情報を設定する
        /// </summary>
        private void selectShiageDataNotification()
        {
            DataPresenterBase.SelectedItemHolder selectedProperty = this.gridShiage.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstShiageNmInf;
            if (((UdtMstShiageNmInf)data).KAMOKU_CD_KBN == null)
            {
                return;
            }

            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                this.c010.SelectDataNotification(this.masterShubetu, data, FnCommonConstant.YOBIDASHI_MODE.MANUAL);
            }
            else
            {
                this.b010.SelectDataNotification(this.masterShubetu, data, FnCommonConstant.YOBIDASHI_MODE.MANUAL);
            }
        }

        /// <summary>
        /// 企画名称データ通知情報を設定する
        /// </summary>
        private void selectKikakuDataNotification()
        {
            DataPresenterBase.SelectedItemHolder selectedProperty = this.gridKikaku.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstKikakuNmInf;
            if (((UdtMstKikakuNmInf)data).KAMOKU_CD_KBN == null)
            {
                return;
            }

            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                this.c010.SelectDataNotification(this.masterShubetu, data, FnCommonConstant.YOBIDASHI_MODE.MANUAL);
            }
            else
            {
                this.b010.SelectDataNotification(this.masterShubetu, data, FnCommonConstant.YOBIDASHI_MODE.MANUAL);
            }
        }

        private async Task<bool> getMasterInf()
        {
            var error = false;

            var result1 = await this.getShiageNmInf();
            var result2 = await this.getKikakuNmInf();
            var result3 = await this.getShiageGrpShiageKanrenzukeInf();
            var result4 = await this.getShiageKikakuKanrenzukeInf();

            //データ取得ができていない場合はエラー
            if (!CommonProcess.CheckKekkaNasi(result1, result2, result3, result4))
            {
                error = true;
            }
            return error;
        }

        /// <summary>
        /// 名称グループ連携取得
        /// </summary>
        private async Task<bool> getShiageGrpShiageKanrenzukeInf()
        {
            var error = false;
            return error;
        }

        /// <summary>
        /// 仕上企画名称略称連携取得
        /// </summary>
        private async Task<bool> getShiageKikakuKanrenzukeInf()
        {
            var error = false;
            return error;
        }

        /// <summary>
        /// 仕上・企画情報をマスタへ登録・更新をする
        /// </summary>
        private async Task<bool> updateMeishoMaster()
        {
            var tran = new FnTransactionUtil(false);
            var error = false;

            //ロック確認
            var resultCallLock1 = await this.haitaLock();
            var resultCallLock2 = await this.combineExclusionLock();
            if (!resultCallLock1 || !resultCallLock2)
            {
                return false;
            }

            /*処理区分：仕上名称---------------------------------------------------------------*/
            foreach (var entity in this.shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null))
            {
                //履歴管理DTOを作成
                var checkDto = new UdtHistoryManagementDto();

                CommonProcess.HensyuRirekiSakuseiJohoSet(entity, checkDto, false);

                if (entity.INSERTED_DATETIME != entity.UPDATED_DATETIME)
                {
                    var meishoMasterCom = new WsMeishoMasterComInf();
                    meishoMasterCom.ShoriKbn = UdtMstShiageNmInf.ProcessCode;
                    meishoMasterCom.KamokuCodeKbn = this.kamokuCdKbn;
                    meishoMasterCom.ShiageMeishoCodeKbn = entity.SHIAGE_NM_CD_KBN;
                    meishoMasterCom.ShiageMeishoJodanDisp = entity.SHIAGE_NM_JODAN == null ? null : entity.SHIAGE_NM_JODAN;
                    meishoMasterCom.ShiageMeishoGedanDisp = entity.SHIAGE_NM_GEDAN == null ? null : entity.SHIAGE_NM_GEDAN;

                    if (this.addUpdateFlg)
                    {
                        entity.CRUD = CommConst.CRUD_KBN_UPDATE;
                        checkDto.HenshuRirekiDtUpdFlg = true;
                    }
                    else
                    {
                        entity.CRUD = CommConst.CRUD_KBN_INSERT;
                        checkDto.HenshuRirekiDtAddFlg = true;
                    }

                    //VJワークテーブルへ登録する
                    var toroku = await tran.Regist(true, masterShubetu, meishoMasterCom, entity
                                                , checkDto, false);

                    if (!toroku)
                    {
                        error = true;
                        break;
                    }
                }
            }

            /*処理区分：名称（企画名称）-------------------------------------------------------*/
            foreach (var entity in this.kikakuNmInf.Where(x => x.KIKAKU_CD_KBN != null))
            {
                //履歴管理DTOを作成
                var checkDto = new UdtHistoryManagementDto();

                CommonProcess.HensyuRirekiSakuseiJohoSet(entity, checkDto, false);

                if (entity.INSERTED_DATETIME != entity.UPDATED_DATETIME)
                {
                    var meishoMasterCom = new WsMeishoMasterComInf();
                    meishoMasterCom.ShoriKbn = UdtMstKikakuNmInf.ProcessCode;
                    meishoMasterCom.KamokuCodeKbn = this.kamokuCdKbn;
                    meishoMasterCom.ShiageMeishoCodeKbn = entity.KIKAKU_CD_KBN;
                    meishoMasterCom.ShiageMeishoJodanDisp = entity.KIKAKU_NM_JODAN == null ? null : entity.KIKAKU_NM_JODAN;
                    meishoMasterCom.ShiageMeishoGedanDisp = entity.KIKAKU_NM_GEDAN == null ? null : entity.KIKAKU_NM_GEDAN;

                    if (this.addUpdateFlg)
                    {
                        entity.CRUD = CommConst.CRUD_KBN_UPDATE;
                        checkDto.HenshuRirekiDtUpdFlg = true;
                    }
                    else
                    {
                        entity.CRUD = CommConst.CRUD_KBN_INSERT;
                        checkDto.HenshuRirekiDtAddFlg = true;
                    }

                    //VJワークテーブルへ登録する
                    var toroku = await tran.Regist(true, masterShubetu, meishoMasterCom, entity
                                                , checkDto, false);

                    if (!toroku)
                    {
                        error = true;
                        break;
                    }
                }
            }

            /*処理区分：仕上名称グループ・仕上名称関連付（仕上名称グループ）-------------------*/
            if (!this.shiageNmGrpCdKbn.HasValue)
            {
                this.shiageNmGrpCdKbn = (from n in this.shiageNmGrpInf
                                         where n.SHIAGE_MEISHO_COD_KBN == this.shiageNmCdKbn
                                         select n.SHIAGE_MEISHO_GRP_COD_KBN).FirstOrDefault();
                if (!this.shiageNmGrpCdKbn.HasValue)
                {
                    var romakanaKeyKbn = (from n in this.shiageNmInf
                                          where n.SHIAGE_NM_CD_KBN == this.shiageNmCdKbn
                                          select n.ROMAKANA_KEY_KBN).FirstOrDefault();

                    //未指定略称区分と仕上略称区分が「あ行」のいずれかに該当する場合
                    if ((shiageNmCdKbn == 0 || shiageNmCdKbn == 10 || shiageNmCdKbn == 11 || shiageNmCdKbn == 12 || shiageNmCdKbn == 13 || shiageNmCdKbn == 14)
                        && romakanaKeyKbn != null)
                    {
                        this.shiageNmGrpCdKbn = romakanaKeyKbn;
                    }
                    else
                    {
                        this.shiageNmGrpCdKbn = 99;
                    }
                }
            }

            UdtMstShiageMeishoGrpInf grpData = null;
            grpData = (from n in this.shiageNmGrpInf
                       where n.SHIAGE_MEISHO_GRP_COD_KBN == this.shiageNmGrpCdKbn
                       select n).FirstOrDefault();

            if (grpData != null && grpData.INSERTED_DATETIME != grpData.UPDATED_DATETIME)
            {
                var checkDto = new UdtHistoryManagementDto();

                CommonProcess.HensyuRirekiSakuseiJohoSet(grpData, checkDto, false);

                if (this.addUpdateFlg)
                {
                    checkDto.HenshuRirekiDtUpdFlg = true;
                }
                else
                {
                    checkDto.HenshuRirekiDtAddFlg = true;
                }

                //VJワークテーブルへ登録する
                var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, grpData
                                            , checkDto);

                if (!toroku)
                {
                    error = true;
                    return error;
                }
            }

            /*処理区分：仕上名称グループ・仕上名称関連付（仕上名称--企画名称）-------------------*/
            //履歴管理DTOを作成
            var checkDto1 = new UdtHistoryManagementDto();
            CommonProcess.HensyuRirekiSakuseiJohoSet(this.kamokuNmInf.FirstOrDefault(), checkDto1, false);
            checkDto1.HenshuRirekiDtAddFlg = true;

            if (this.kamokuCdKbn == CommKamokuCdKbn.SHIAGE && this.shiageNmCdKbn != 0)
            {
                this.meishoMasterCom.RomaKanaDel = false;
            }
            else if (this.kamokuCdKbn == CommKamokuCdKbn.KIKAKU && this.shiageNmCdKbn != 0)
            {
                this.meishoMasterCom.RomaKanaDel = true;
            }

            //VJワークテーブルへ登録する
            var toroku1 = await tran.Regist(this.meishoMasterCom, 1, checkDto1);

            if (!toroku1)
            {
                error = true;
                return error;
            }

            /*処理区分：仕上名称グループ・仕上名称関連付-------------------------------------*/
            var resultData = new List<UdtMstShiageGrpShiageKanrenzukeInf>();

            //新規モードで既存の関連付情報が1件も存在しない場合、初期値登録を行う
            if (shiageGrpShiageKanrenInf.Count() == 0)
            {
                foreach (var entity in this.shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null))
                {
                    UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                               where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                               select n).FirstOrDefault();

                    UdtMstShiageGrpShiageKanrenzukeInf saveData = new UdtMstShiageGrpShiageKanrenzukeInf();
                    saveData.SHIAGE_MEISHO_GRP_COD_KBN = entity.ROMAKANA_KEY_KBN;
                    saveData.KIKAKU_COD_KBN = entity.SHIAGE_NM_CD_KBN;
                    saveData.KIKAKU_NM_JODAN = nmVal == null ? null : nmVal.KIKAKU_NM_JODAN;
                    saveData.KIKAKU_NM_GEDAN = nmVal == null ? null : nmVal.KIKAKU_NM_GEDAN;
                    saveData.CRUD = CommConst.CRUD_KBN_INSERT;
                    resultData.Add(saveData);

                    //履歴管理DTOを作成
                    var checkDto2 = new UdtHistoryManagementDto();

                    CommonProcess.HensyuRirekiSakuseiJohoSet(saveData, checkDto2, false);

                    checkDto2.HenshuRirekiDtAddFlg = true;

                    UdtMstShiageMeishoGrpInf saveGrpData = new UdtMstShiageMeishoGrpInf();
                    saveGrpData.SHIAGE_MEISHO_GRP_COD_KBN = entity.ROMAKANA_KEY_KBN;
                    saveGrpData.CRUD = CommConst.CRUD_KBN_INSERT;

                    //履歴管理DTOを作成
                    var checkDto3 = new UdtHistoryManagementDto();

                    CommonProcess.HensyuRirekiSakuseiJohoSet(saveGrpData, checkDto3, false);

                    checkDto3.HenshuRirekiDtAddFlg = true;

                    //VJワークテーブルへ登録する
                    var toroku = await tran.Regist(false, this.masterShubetu, null, saveGrpData
                                                , checkDto3);

                    if (!toroku)
                    {
                        error = true;
                        return error;
                    }

                    //ロック解除
                    await this.haitaUnLock();
                    return error;
                }
            }

            foreach (var entity in this.shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null))
            {
                UdtMstShiageMeishoGrpInf nmGrpData = (from n in this.shiageNmGrpInf
                                                      where n.SHIAGE_MEISHO_GRP_COD_KBN == entity.ROMAKANA_KEY_KBN
                                                      select n).FirstOrDefault();

                if (nmGrpData != null && nmGrpData.INSERTED_DATETIME != nmGrpData.UPDATED_DATETIME)
                {
                    var checkDto2 = new UdtHistoryManagementDto();

                    CommonProcess.HensyuRirekiSakuseiJohoSet(nmGrpData, checkDto2, false);

                    if (this.addUpdateFlg)
                    {
                        checkDto2.HenshuRirekiDtUpdFlg = true;
                    }
                    else
                    {
                        checkDto2.HenshuRirekiDtAddFlg = true;
                    }

                    //VJワークテーブルへ登録する
                    var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, nmGrpData
                                                , checkDto2);

                    if (!toroku)
                    {
                        error = true;
                        break;
                    }
                }

                UdtMstShiageGrpShiageKanrenzukeInf sGrpData = (from m in this.shiageGrpShiageKanrenInf
                                                               where m.SHIAGE_MEISHO_GRP_COD_KBN == entity.ROMAKANA_KEY_KBN &&
                                                                     m.KIKAKU_COD_KBN == entity.SHIAGE_NM_CD_KBN
                                                               select m).FirstOrDefault();

                if (sGrpData == null)
                {
                    UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                               where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                               select n).FirstOrDefault();

                    UdtMstShiageGrpShiageKanrenzukeInf saveData = new UdtMstShiageGrpShiageKanrenzukeInf();
                    saveData.SHIAGE_MEISHO_GRP_COD_KBN = entity.ROMAKANA_KEY_KBN;
                    saveData.KIKAKU_COD_KBN = entity.SHIAGE_NM_CD_KBN;
                    saveData.KIKAKU_NM_JODAN = nmVal == null ? null : nmVal.KIKAKU_NM_JODAN;
                    saveData.KIKAKU_NM_GEDAN = nmVal == null ? null : nmVal.KIKAKU_NM_GEDAN;
                    saveData.CRUD = CommConst.CRUD_KBN_INSERT;

                    //履歴管理DTOを作成
                    var checkDto3 = new UdtHistoryManagementDto();

                    CommonProcess.HensyuRirekiSakuseiJohoSet(saveData, checkDto3, false);

                    checkDto3.HenshuRirekiDtAddFlg = true;

                    //VJワークテーブルへ登録する
                    var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, saveData
                                                , checkDto3);

                    if (!toroku)
                    {
                        error = true;
                        break;
                    }
                }
                else
                {
                    UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                               where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                               select n).FirstOrDefault();

                    if (nmVal != null &&
                        sGrpData.INSERTED_DATETIME != sGrpData.UPDATED_DATETIME &&
                       (sGrpData.KIKAKU_NM_JODAN != nmVal.KIKAKU_NM_JODAN || sGrpData.KIKAKU_NM_GEDAN != nmVal.KIKAKU_NM_GEDAN))
                    {
                        sGrpData.KIKAKU_NM_JODAN = nmVal.KIKAKU_NM_JODAN;
                        sGrpData.KIKAKU_NM_GEDAN = nmVal.KIKAKU_NM_GEDAN;

                        if (this.addUpdateFlg)
                        {
                            sGrpData.CRUD = CommConst.CRUD_KBN_UPDATE;
                        }
                        else
                        {
                            sGrpData.CRUD = CommConst.CRUD_KBN_INSERT;
                        }

                        //履歴管理DTOを作成
                        var checkDto3 = new UdtHistoryManagementDto();

                        CommonProcess.HensyuRirekiSakuseiJohoSet(sGrpData, checkDto3, false);

                        if (this.addUpdateFlg)
                        {
                            checkDto3.HenshuRirekiDtUpdFlg = true;
                        }
                        else
                        {
                            checkDto3.HenshuRirekiDtAddFlg = true;
                        }

                        //VJワークテーブルへ登録する
                        var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, sGrpData
                                                    , checkDto3);

                        if (!toroku)
                        {
                            error = true;
                            break;
                        }
                    }
                }
            }
            /*処理区分：仕上名称・企画名称関連付-------------------------------------*/
            if (shiageKikakuKanrenInf.Count() == 0)
            {
                foreach (var entity in this.shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null))
                {
                    UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                               where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                               select n).FirstOrDefault();

                    UdtMstShiageKikakuKanrenzukeInf saveData = new UdtMstShiageKikakuKanrenzukeInf();
                    saveData.SHIAGE_NM_CD_KBN = entity.SHIAGE_NM_CD_KBN;
                    saveData.KIKAKU_NM_CD_KBN = entity.SHIAGE_NM_CD_KBN;
                    saveData.STATE_SENTAKU_KBN = nmVal == null ? null : nmVal.STATE_SENTAKU_KBN;

                    //履歴管理DTOを作成
                    var checkDto3 = new UdtHistoryManagementDto();

                    CommonProcess.HensyuRirekiSakuseiJohoSet(saveData, checkDto3, false);

                    checkDto3.HenshuRirekiDtAddFlg = true;

                    var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, saveData
                                                , checkDto3);

                    if (!toroku)
                    {
                        error = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (var entity in this.shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null))
                {
                    UdtMstShiageKikakuKanrenzukeInf sKikakuData = (from m in this.shiageKikakuKanrenInf
                                                                   where m.SHIAGE_NM_CD_KBN == entity.SHIAGE_NM_CD_KBN &&
                                                                         m.KIKAKU_NM_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                                                   select m).FirstOrDefault();

                    if (sKikakuData == null)
                    {
                        UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                                   where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                                   select n).FirstOrDefault();

                        UdtMstShiageKikakuKanrenzukeInf saveData = new UdtMstShiageKikakuKanrenzukeInf();
                        saveData.SHIAGE_NM_CD_KBN = entity.SHIAGE_NM_CD_KBN;
                        saveData.KIKAKU_NM_CD_KBN = entity.SHIAGE_NM_CD_KBN;
                        saveData.STATE_SENTAKU_KBN = nmVal == null ? null : nmVal.STATE_SENTAKU_KBN;

                        //履歴管理DTOを作成
                        var checkDto3 = new UdtHistoryManagementDto();

                        CommonProcess.HensyuRirekiSakuseiJohoSet(saveData, checkDto3, false);

                        checkDto3.HenshuRirekiDtAddFlg = true;

                        var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, saveData
                                                    , checkDto3);

                        if (!toroku)
                        {
                            error = true;
                            break;
                        }
                    }
                    else
                    {
                        UdtMstKikakuNmInf nmVal = (from n in this.kikakuNmInf
                                                   where n.KIKAKU_CD_KBN == entity.SHIAGE_NM_CD_KBN
                                                   select n).FirstOrDefault();

                       if (nmVal != null &&
                            sKikakuData.INSERTED_DATETIME != sKikakuData.UPDATED_DATETIME &&
                            sKikakuData.STATE_SENTAKU_KBN != nmVal.STATE_SENTAKU_KBN)
                        {
                            sKikakuData.STATE_SENTAKU_KBN = nmVal.STATE_SENTAKU_KBN;

                            //履歴管理DTOを作成
                            var checkDto3 = new UdtHistoryManagementDto();

                            CommonProcess.HensyuRirekiSakuseiJohoSet(sKikakuData, checkDto3, false);

                            checkDto3.HenshuRirekiDtUpdFlg = true;

                            var toroku = await tran.Regist(false, masterShubetu, this.meishoMasterCom, sKikakuData
                                                        , checkDto3);

                            if (!toroku)
                            {
                                error = true;
                                break;
                            }
                        }
                    }
                }
            }

            // DBの登録・更新を行います
            var commit = await tran.Commit();

            //ロック解除
            await this.haitaUnLock();

            return error;
        }

        /// <summary>
        /// 排他情報登録を行う
        /// </summary>
        private async Task<bool> haitaLock()
        {
            var error = false;
            return error;
        }

        /// <summary>
        /// 排他情報登録を解除を行う
        /// </summary>
        private async Task<bool> haitaUnLock()
        {
            var error = false;
            return error;
        }

        #region エラーメッセージ出力
        /// <summary>
        /// エラーメッセージ出力（重複チェック）
        /// </summary>
        private void outputErrorMessageCodeOverlap(int row1, int row2)
        {
            MessageBox.Show(string.Format(Message.EZ999_018, row1, row2)
                            , this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            this.isInputCheckFlg = true;
        }
        /// <summary>
        /// 保存時：エラーメッセージ出力（行未入力）
        /// </summary>
        private void outputErrorMessageCodeNotEntry(int row1)
        {
            MessageBox.Show(string.Format(Message.EZ999_019, row1)
                            , this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            this.isInputCheckFlg = true;
        }
        #endregion

        #region グリッド操作機能無効化

        /// <summary>
        /// gridのクリップボードエラー時処理
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        void grid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }

        #endregion
    }
}
