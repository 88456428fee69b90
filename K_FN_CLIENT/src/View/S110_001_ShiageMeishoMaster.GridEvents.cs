using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IgDP = Infragistics.Windows.DataPresenter;
using IgRibbon = Infragistics.Windows.Ribbon;
using IgDockManager = Infragistics.Windows.DockManager;
using IgEditors = Infragistics.Windows.Editors;
using K_FN_CLIENT.Design;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using BRATEFEN;
using ZENRARIA.Constant;
using ZENRARIA.DataObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// VELVALIN 仕上げ名称マスタ参照フォーム
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region Events

        #region Grid

        #region 共通

        /// <summary>
        /// CommandBinding Clear コマンド、Executedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandClearExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            var querGrid = this.queryCurrentDataGrid();

            CellValueEditorUtility cell = null;

            // 行選択中
            if (querGrid.SelectedItems.Records.Count > 0)
            {
                // クリア 確認メッセージ
                if (MessageBox.Show(this, Message.QS110_001, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }

                // Index選択した行
                var index = querGrid.SelectedItems.Records.OfType<DataRecord>()
                    .Select(x => x.DataItemIndex).ToList();
                var screenCode = this.screenCode;

                switch (screenCode)
                {
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shumoku:
                        foreach (var i in index)
                        {
                            this.udtMstShumokuNmInf[i] = this.makeNewUdtMstShumokuNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kamoku:
                        foreach (var i in index)
                        {
                            this.udtMstKamokuNmInf[i] = this.makeNewUdtMstKamokuNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Bui:
                        foreach (var i in index)
                        {
                            this.udtMstBuiNmInf[i] = this.makeNewUdtMstBuiNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shukei:
                        foreach (var i in index)
                        {
                            this.udtMstShukeiNmInf[i] = this.makeNewUdtMstShukeiNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_NaigaiKbn:
                        foreach (var i in index)
                        {
                            this.udtMstNaigaiNmInf[i] = this.makeNewUdtMstNaigaiNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageKbn:
                        foreach (var i in index)
                        {
                            this.udtMstShiageKbnNmInf[i] = this.makeNewUdtMstShiageKbnNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_HeyaType:
                        foreach (var i in index)
                        {
                            this.udtMstHeyaTypeNmInf[i] = this.makeNewUdtMstHeyaTypeNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Heya:
                        foreach (var i in index)
                        {
                            this.udtMstHeyaNmInf[i] = this.makeNewUdtMstHeyaNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Basho:
                        foreach (var i in index)
                        {
                            this.udtMstBashoNmInf[i] = this.makeNewUdtMstBashoNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageGroup:
                        foreach (var i in index)
                        {
                            this.udtMstShiageMeishoGrpInf[i] = this.makeNewUdtMstShiageMeishoGrpInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage:
                        foreach (var i in index)
                        {
                            this.udtMstShiageNmInf[i] = this.makeNewUdtMstShiageNmInf();
                        }
                        break;
                    case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku:
                        foreach (var i in index)
                        {
                            this.udtMstKikakuNmInf[i] = this.makeNewUdtMstKikakuNmInf();
                        }
                        break;
                }
            }
            // セル編集中
            else if ((cell = this.queryCurrentDataGridHelper()).InEditing())
            {
                cell.Clear();
            }
                // セル未編集
            else if (this.getCurrentDataItem(querGrid) != null)
            {
                querGrid.ExecuteCommand
                    (IgDP.DataPresenterCommands.ClearCellContents);
            }
        }

        /// <summary>
        /// TopMenu_Delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TopMenu_CanDeleteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = canDelete();
        }

        /// <summary>
        /// LeftGrid_Delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LeftGrid_CanDeleteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.isOneGridViewMode() && canDelete();
        }

        /// <summary>
        /// RightGrid_Delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RightGrid_CanDeleteExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.isTwoGridViewMode() && canDelete();
        }

        /// <summary>
        /// Delete,ClearのCanExexuteEvent
        /// </summary>
        /// <returns></returns>
        private bool canDelete()
        {
            XamDataGrid grid = this.queryCurrentDataGrid();

            // 編集可能
            // 行選択中
            // 内外マスタでない
            return this.isGridEditable(grid) &&
                grid.SelectedItems.Records.Count > 0
                && this.isExceptNaigai();
        }

        /// <summary>
        /// CommandBinding Deleteコマンド Executed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommandDeleteExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            // 削除 確認メッセージ
            if (MessageBox.Show(this, Message.QS110_001,
                this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            this.deleteSelectedRows(this.queryCurrentDataGrid());

        }

        #endregion 

        #region その他

        /// <summary>
        /// ジャンプ（処理なし）
        /// </summary>
        /// <param name="proofErrorInf"></param>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
          
        }

        /// <summary>
        /// 名称データ更新（処理なし）
        /// </summary>
        public void UpdateMeishoData()
        {
           
        }

        /// <summary>
        /// 各名称マスタ参照から選択された名称を対象セルに反映
        /// </summary>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            XamDataGrid xmaReceiveControl = this.masterGrid;

            if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.Shiage)
            {
                xmaReceiveControl = this.referGrid;
            }

            // 編集モードでない場合、処理なし
            if (!this.isGridEditable(xmaReceiveControl))
            {
                return;
            }

            // 管理マスタ以外の名称マスターから返却された場合は名称取込対象外
            if (this.getReferMasterKBN() != masterShubetsu)
            {
                return;
            }

            object currentRowData = this.getCurrentDataItem(xmaReceiveControl);
            if (currentRowData == null)
            {
                return;
            }

            if (xmaReceiveControl.ActiveCell != null && xmaReceiveControl.ActiveCell.IsInEditMode)
            {
                xmaReceiveControl.ActiveCell.EndEditMode();
            }

            switch (masterShubetsu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.Shumoku:
                    var shumokuNm = selectData as UdtMstShumokuNmInf;
                    var currentShumokuRowData = currentRowData as UdtMstShumokuNmInf;
                    if (shumokuNm != null && currentShumokuRowData != null)
                    {
                        currentShumokuRowData.SHUMOKU_NM = shumokuNm.SHUMOKU_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Kamoku:
                    var kamokuNm = selectData as UdtMstKamokuNmInf;
                    var currentKamokuRowData = currentRowData as UdtMstKamokuNmInf;
                    if (kamokuNm != null && currentKamokuRowData != null)
                    {
                        currentKamokuRowData.KAMOKU_NM = kamokuNm.KAMOKU_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Bui:
                    var buiNm = selectData as UdtMstBuiNmInf;
                    var currentBuiNmRowData = currentRowData as UdtMstBuiNmInf;
                    if (buiNm != null && currentBuiNmRowData != null)
                    {
                        currentBuiNmRowData.BUI_NM = buiNm.BUI_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Shukei:
                    var shukeiNm = selectData as UdtMstShukeiNmInf;
                    var currentShukeiRowData = currentRowData as UdtMstShukeiNmInf;
                    if (shukeiNm != null && currentShukeiRowData != null)
                    {
                        currentShukeiRowData.SHUKEI_NM = shukeiNm.SHUKEI_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.NaigaiKbn:
                    var naigaiNm = selectData as UdtMstNaigaiNmInf;
                    var currentNaigaiRowData = currentRowData as UdtMstNaigaiNmInf;
                    if (naigaiNm != null && currentNaigaiRowData != null)
                    {
                        currentNaigaiRowData.NAIGAI_NM = naigaiNm.NAIGAI_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.ShiageKbn:
                    var shiageKbnNm = selectData as UdtMstShiageKbnNmInf;
                    var currentShiageKbnRowData = currentRowData as UdtMstShiageKbnNmInf;
                    if (shiageKbnNm != null && currentShiageKbnRowData != null)
                    {
                        currentShiageKbnRowData.SHIAGE_KBN_NM = shiageKbnNm.SHIAGE_KBN_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.HeyaType:
                    var heyaTypeNm = selectData as UdtMstHeyaTypeNmInf;
                    var currentHeyaTypeRowData = currentRowData as UdtMstHeyaTypeNmInf;
                    if (heyaTypeNm != null && currentHeyaTypeRowData != null)
                    {
                        currentHeyaTypeRowData.HEYA_TYPE_NM = heyaTypeNm.HEYA_TYPE_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Heya:
                    var heyaNm = selectData as UdtMstHeyaNmInf;
                    var currentHeyaRowData = currentRowData as UdtMstHeyaNmInf;
                    if (heyaNm != null && currentHeyaRowData != null)
                    {
                        currentHeyaRowData.HEYA_NM = heyaNm.HEYA_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Basho:
                    var bashoNm = selectData as UdtMstBashoNmInf;
                    var currentBashoRowData = currentRowData as UdtMstBashoNmInf;
                    if (bashoNm != null && currentBashoRowData != null)
                    {
                        currentBashoRowData.BASHO_NM = bashoNm.BASHO_NM;
                    }
                    break;

                case FnCommonConstant.MASTER_SHUBETSU.Shiage:
                    if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
                    {
                        var shiageNm = selectData as UdtMstShiageNmInf;
                        var currentShiageRowData = currentRowData as UdtMstShiageNmInf;
                        if (shiageNm != null && currentShiageRowData != null)
                        {
                            currentShiageRowData.SHIAGE_NM_JODAN = shiageNm.SHIAGE_NM_JODAN;
                            currentShiageRowData.SHIAGE_NM_GEDAN = shiageNm.SHIAGE_NM_GEDAN;
                        }
                    }
                    //設計基準選択の対応で追加
                    if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
                    {
                        var kikakuNm = selectData as UdtMstKikakuNmInf;
                        var currentKikakuRowData = currentRowData as UdtMstKikakuNmInf;
                        if (kikakuNm != null && currentKikakuRowData != null)
                        {
                            currentKikakuRowData.KIKAKU_NM_JODAN = kikakuNm.KIKAKU_NM_JODAN;
                            currentKikakuRowData.KIKAKU_NM_GEDAN = kikakuNm.KIKAKU_NM_GEDAN;
                        }
                    }
                    break;
            }

            // フォーカス
            xmaReceiveControl.Focus();
        }

        /// <summary>
        /// IG値編集終了時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>        
        private void MeishoGrid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShumokuMeishoMasterTab ||
                this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_BuiMeishoMasterTab)
            {
                //コードに0が入った場合はnullをセット処理          
                if(e.Cell.Field == this.code)
                {
                    if (((int?)e.Cell.Value) == 0)
                    {
                        e.Cell.Value = null;
                    }
                }               
            } 
        }

        /// <summary>
        /// 表示中マスタのロックを解除し、仕上げ・規格の場合は名称を再取得する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> getfixDynamicData()
        {
            // 共通オプション情報（固有マスタパス）取得
            if (!await this.getComOptionInf()) return false;

            int sCode = screenCode;

            switch (sCode)
            {
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shumoku:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kamoku:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Bui:
                    return true;

                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shukei:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_NaigaiKbn:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageKbn:
                    await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Kobetsu, null);
                    return true;

                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_HeyaType:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Heya:
                    await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Jigyoshotaiseigyo, null);
                    return true;

                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Basho:
                    await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Basho, null);
                    return true;

                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_ShiageGroup:
                    await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Shiage, null);
                    return true;

                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Kikaku:
                case ConstantsScreenCode.S110_001_ShiageMeishoMaster_Shiage:

                    if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
                    {
                        await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Shiage, null);
                    }

                    if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
                    {
                        await this.exclusionControl(FnCommonConstant.LOCK_KBN.Unlock, FnCommonConstant.MEISHO_MASTER_KBN.Kikaku, null);
                    }

                    var xama = this.queryCurrentDataGrid();

                    var data = this.getCurrentDataItem(xama);
                    if (data == null)
                    {
                        return true;
                    }

                    try
                    {
                        if ((int?)xama.ActiveCell.Value == 0)
                        {
                            xama.ActiveCell.Value = null;
                        }

                    }
                    catch (Exception e) { return true; }

                    if ((int?)xama.ActiveCell.Value == 0)
                    {
                        xama.ActiveCell.Value = null;
                    }

                    this.kamokuCode = xama.ActiveCell.Value == null
                        ? (int?)null
                        : (int?)xama.ActiveCell.Value;

                    if (kamokuCode == 0)
                    {
                        return true;
                    }

                    // 仕上げ名・規格名を取得
                    await this.getShiageNmKikakuNm(this.kamokuCode);

                    return true;

            }
            return true;
        }
        #endregion

        #endregion Grid

        #region 補助メソッド


        /// <summary>
        /// 参照マスタ区分取得
        /// </summary>
        /// <returns></returns>
        private FnCommonConstant.MASTER_SHUBETSU getReferMasterKBN()
        {
            var masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.ShiageMeishoGrp;

            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShumokuMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Shumoku;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_KamokuMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Kamoku;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_BuiMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Bui;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShukeiMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Shukei;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_NaigaiKbnMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.NaigaiKbn;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKbnMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.ShiageKbn;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_HeyaTypeMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.HeyaType;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_HeyaMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Heya;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_BashoMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Basho;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Shiage;
            }
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
            {
                masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.Shiage;
            }

            return masterShubetsu;
        }

        /// <summary>
        /// 科目コードに紐付けて仕上げ名、規格名を名称取得
        /// </summary>
        /// <param name="kamokuCode"></param>
        private async Task<bool> getShiageNmKikakuNm(int? kamokuCode)
        {
            return await this.GetShiageNmInf(kamokuCode);
        }

        /// <summary>
        /// 表示中のグリッドを保存
        /// </summary>
        /// <returns></returns>
        private async Task<bool> saveEditXmaDataGrid()
        {
            switch (this.haitaCode)
            {
                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShumokuMeishoMasterTab:
                    if (!await WriteShumokuMeisho(this.masterGrid.DataSource as WsMstShumokuNmInf))
                    {
                    return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_KamokuMeishoMasterTab:
                    if (!await WriteKamokuMeisho(this.masterGrid.DataSource as WsMstKamokuNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_BuiMeishoMasterTab:
                    if (!await WriteBuiMeisho(this.masterGrid.DataSource as WsMstBuiNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShukeiMeishoMasterTab:
                    if (!await WriteShukeiMeisho(this.masterGrid.DataSource as WsMstShukeiNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_NaigaiKbnMeishoMasterTab:
                    if (!await WriteNaigaiMeisho(this.masterGrid.DataSource as WsMstNaigaiNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKbnMeishoMasterTab:
                    if (!await WriteShiageKbnMeisho(this.masterGrid.DataSource as WsMstShiageKbnNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_HeyaTypeMeishoMasterTab:
                    if (!await WriteHeyaTypeMeisho(this.masterGrid.DataSource as WsMstHeyaTypeNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_HeyaMeishoMasterTab:
                    if (!await WriteHeyaMeisho(this.masterGrid.DataSource as WsMstHeyaNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_BashoMeishoMasterTab:
                    if (!await WriteBashoMeisho(this.masterGrid.DataSource as WsMstBashoNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageGroupMeishoMasterTab:
                    if (!await WriteShiageMeishoGrp(this.masterGrid.DataSource as WsMstShiageMeishoGrpInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab:
                    if (!await WriteShiageMeisho(this.referGrid.DataSource as WsMstShiageNmInf))
                    {
                        return false;
                    }
                    break;

                case ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab:
                    if (!await WriteKikakuMeisho(this.referGrid.DataSource as WsMstKikakuNmInf))
                    {
                        return false;
                    }
                    break;
            }

            return true;
        }
        
        /// <summary>
        /// 種目マスタ参照保存
        /// </summary>
        /// <param name="wsShumokuNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteShumokuMeisho(WsMstShumokuNmInf wsShumokuNmInf)
        {
            return await this.UpdateShumokuMeishoinfo(wsShumokuNmInf);
        }

        /// <summary>
        /// 科目マスタ参照保存
        /// </summary>
        /// <param name="wsKamokuNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteKamokuMeisho(WsMstKamokuNmInf wsKamokuNmInf)
        {
            return await this.UpdateKamokuMeishoinfo(wsKamokuNmInf);
        }

        /// <summary>
        /// 部位マスタ参照保存
        /// </summary>
        /// <param name="wsBuiNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteBuiMeisho(WsMstBuiNmInf wsBuiNmInf)
        {
            return await this.UpdateBuiMeishoinfo(wsBuiNmInf);
        }

        /// <summary>
        /// 集計マスタ参照保存
        /// </summary>
        /// <param name="wsShukeiNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteShukeiMeisho(WsMstShukeiNmInf wsShukeiNmInf)
        {
            return await this.UpdateShukeiMeishoinfo(wsShukeiNmInf);
        }

        /// <summary>
        /// 内外マスタ参照保存
        /// </summary>
        /// <param name="wsNaigaiNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteNaigaiMeisho(WsMstNaigaiNmInf wsNaigaiNmInf)
        {
            return await this.UpdateNaigaiMeishoinfo(wsNaigaiNmInf);
        }

        /// <summary>
        /// 仕上区分参照保存
        /// </summary>
        /// <param name="wsShiageKbnNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteShiageKbnMeisho(WsMstShiageKbnNmInf wsShiageKbnNmInf)
        {
            return await this.UpdateShiageKbnMeishoinfo(wsShiageKbnNmInf);
        }

        /// <summary>
        /// 部屋タイプマスタ参照保存
        /// </summary>
        /// <param name="wsHeyaTypeNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteHeyaTypeMeisho(WsMstHeyaTypeNmInf wsHeyaTypeNmInf)
        {
            return await this.UpdateHeyaTypeMeishoinfo(wsHeyaTypeNmInf);
        }

        /// <summary>
        /// 部屋マスタ参照保存
        /// </summary>
        /// <param name="wsHeyaNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteHeyaMeisho(WsMstHeyaNmInf wsHeyaNmInf)
        {
            return await this.UpdateHeyaMeishoinfo(wsHeyaNmInf);
        }

        /// <summary>
        /// 場所マスタ参照保存
        /// </summary>
        /// <param name="wsBashoNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteBashoMeisho(WsMstBashoNmInf wsBashoNmInf)
        {
            return await this.UpdateBashoMeishoinfo(wsBashoNmInf);
        }

        /// <summary>
        /// 仕上げ名称グループマスタ参照保存
        /// </summary>
        /// <param name="wsShiageMeishoGrpInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteShiageMeishoGrp(WsMstShiageMeishoGrpInf wsShiageMeishoGrpInf)
        {
            return await this.ShiageMeishoGrpSave(wsShiageMeishoGrpInf);
        }
        /// <summary>
        /// 仕上げ名称マスタ参照保存
        /// </summary>
        /// <param name="wsShiageNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteShiageMeisho(WsMstShiageNmInf wsShiageNmInf)
        {
            return await this.ShiageNmSave(wsShiageNmInf);
        }

        /// <summary>
        /// 規格名称マスタ参照保存
        /// </summary>
        /// <param name="wsKikaNmInf"></param>
        /// <returns></returns>
        private async Task<bool> WriteKikakuMeisho(WsMstKikakuNmInf wsKikaNmInf)
        {
            return await this.KikaNmSave(wsKikaNmInf);
        }

        /// <summary>
        /// 参照グリッドを保存
        /// </summary>
        /// <returns></returns>
        private async Task<bool> saveSelectXmaDataGrid()
        {
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
            {
                if (!await WriteShiageMeisho(this.referGrid.DataSource as WsMstShiageNmInf))
                {
                    return false;
                }
            }

            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
            {
                if (!await WriteKikakuMeisho(this.referGrid.DataSource as WsMstKikakuNmInf))
                {
                    return false;
                }
            }

            return true;
        }       
      
        #endregion

        #endregion
    }
}
