/*
 * Part of the master-maintenance window for finishing names (shiage) and planning names (kikaku).
 * It checks both editable grids for duplicate or missing codes, moves the planning grid to its
 * last filled row, and sends the active row of either grid to whichever menu window opened it.
 * Selecting a finishing row copies its codes into the shared meishoMasterCom instance and then
 * reloads the planning grid. getMasterInf awaits four fetches in turn and reports failure if any
 * of them fails. Validation errors are shown in a message box and set isInputCheckFlg.
 */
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

        /// <summary>
        /// Master kind that is passed, together with the selected row, to the calling menu's
        /// SelectDataNotification.
        /// </summary>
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

        /// <summary>
        /// Decides which caller receives row notifications: SHORI_MENU routes to c010, and any
        /// other value routes to b010.
        /// </summary>
        private CALLER_MEMBER_NUM callerMemberNum { get; set; }
        #endregion

        /// <summary>
        /// 「下に移動」ボタン押下時の処理を定義するイベントハンドラ
        /// </summary>
        private void KikakuMoveLastRecord_Execute(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // cnt counts the rows visited. rec ends as the zero-based index of the last row that
            // holds a code or either name, or 0 if no row does.
            int cnt = 0;
            int rec = 0;

            //仕上企画名称有データ分だけ行移動させる
            foreach (UdtMstKikakuNmInf row in this.kikakuNmList)
            {
                // A row counts as filled if it has a code or a non-empty upper or lower name.
                // Blank rows after it do not move rec. For example, if rows 0 and 2 are filled and
                // rows 3 and 4 are blank, rec is 2.
                if (row.KIKAKU_CD_KBN != null || !string.IsNullOrEmpty(row.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(row.KIKAKU_NM_GEDAN))
                {
                    rec = cnt;
                }
                cnt++;
            }

            // Starts at the first displayed record and steps forward rec times, so the active
            // record lands on index rec. With rec = 2, RecordNext runs twice.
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
            // Only non-null codes are grouped, so several rows with no code are not reported as
            // duplicates. Rows with no code are handled by the loop further down.
            foreach (var entity in shiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null).GroupBy(x => x.SHIAGE_NM_CD_KBN))
            {
                if (entity.Count() > 1)//KEYの件数が１件以上の場合は重複チェック
                {
                    int rowNo = 0;
                    // The list is scanned again in order to find the 1-based row numbers of the
                    // first two rows sharing the key. For example, a code at indices 1 and 4
                    // reports rows 2 and 5. The method stops at the first duplicated group it
                    // meets.
                    for (int i = 0; i < shiageNmInf.Count; i++)
                    {
                        if (shiageNmInf[i].SHIAGE_NM_CD_KBN == entity.Key)
                        {
                            // A rowNo of 0 means no match has been found yet. Row numbers are
                            // 1-based, so 0 can never be a real row.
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
                // A row with no code but with an upper or lower name is an error, while a fully
                // empty row passes. This check runs only after the finishing list has no duplicate
                // codes.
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
            // The same two checks are applied to the planning list. They run only after the
            // finishing list has passed both checks, so each call shows at most one message.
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

            // Reached only when neither list has a duplicated code or a named row without a code.
            return true;
        }

        /// <summary>
        /// マスタ入力グリッドの選択行が変更された時のイベント
        /// </summary>
        private void gridShiage_SelectedItemsChanging(object sender, SelectedItemsChangingEventArgs e)
        {
            // Takes the active data item from the grid's data presenter. The casts below treat it
            // as a UdtMstShiageNmInf.
            var selectedProperty = this.gridShiage.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstShiageNmInf;

            //科目名称画面が選択されていない場合だけ科目略称区分を切り替える
            if (this.kamokuList.SelectedValue == null)
            {
                // The row's subject code replaces kamokuCdKbn only when nothing is selected in
                // kamokuList. Otherwise the subject chosen there is kept.
                this.kamokuCdKbn = ((UdtMstShiageNmInf)data).KAMOKU_CD_KBN;
                this.meishoMasterCom.KamokuCodeKbn = this.kamokuCdKbn;
            }

            // The finishing code is stored in both the field and the shared instance before
            // setKikakuNmGridData runs.
            this.shiageNmCdKbn = ((UdtMstShiageNmInf)data).SHIAGE_NM_CD_KBN;
            this.meishoMasterCom.ShiageMeishoCodeKbn = this.shiageNmCdKbn;

            this.setKikakuNmGridData();
        }


        /// <summary>
        /// 仕上名称グリッドデータを設定する
        /// </summary>
        private async void setShiageNmGridData()
        {
            // Finishing data is reloaded first, then planning data.
            this.ReloadShiageData();
            this.setKikakuNmGridData();
        }

        /// <summary>
        /// 企画名称グリッドデータを設定する
        /// </summary>
        private async void setKikakuNmGridData()
        {
            this.ReLoadKikikakuData();
            return;
        }

        /// <summary>
        /// 仕上データ通知情報を設定する
        /// </summary>
        private void selectShiageDataNotification()
        {
            var selectedProperty = this.gridShiage.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstShiageNmInf;
            // Nothing is sent when there is no active row, or when the row's KAMOKU_CD_KBN is
            // null.
            if (data == null || ((UdtMstShiageNmInf)data).KAMOKU_CD_KBN == null)
            {
                return;
            }

            // The row goes to the processing menu when that menu is the caller, and to the
            // property menu otherwise, always in MANUAL mode.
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
            var selectedProperty = this.gridKikaku.SelectedItems;
            Object data = null;
            data = selectedProperty.DataPresenter.ActiveDataItem as UdtMstKikakuNmInf;
            // Same guard as for the finishing grid, applied to the planning grid's active row.
            if (data == null || ((UdtMstKikakuNmInf)data).KAMOKU_CD_KBN == null)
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
            // error stays false only when all four fetches return true. This method therefore
            // returns true on failure, the opposite of what its four fetches return.
            var error = false;

            // The four requests are awaited one after another, so each starts after the previous
            // one finishes. All four run even if an earlier one returns false.
            var result1 = await this.getShiageNmInf();
            var result2 = await this.getKikakuNmInf();
            var result3 = await this.getShiageGrpShiageKanrenzukeInf();
            var result4 = await this.getShiageKikakuKanrenzukeInf();

            //データ取得ができていない場合はエラー
            if (!(result1 && result2 && result3 && result4))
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
            // Returns the result of the request unchanged.
            return await this.RequestGetShiageGrpShiageKanrenzukeInfList();
        }

        /// <summary>
        /// 仕上企画名称略称連携取得
        /// </summary>
        private async Task<bool> getShiageKikakuKanrenzukeInf()
        {
            return await this.RequestGetShiageKikakuKanrenzukeInfList();
        }

        /// <summary>
        /// 仕上・企画情報をマスタへ登録・更新をする
        /// </summary>
        private async Task<bool> updateMeishoMaster()
        {
            // Returns the result of WriteShiageMeishoList unchanged.
            return await this.WriteShiageMeishoList();
        }

        /// <summary>
        /// 排他情報登録を行う
        /// </summary>
        private async Task<bool> haitaLock()
        {
            return false;
        }

        /// <summary>
        /// 排他情報登録を解除を行う
        /// </summary>
        private async Task<bool> haitaUnLock()
        {
            return false;
        }

        #region エラーメッセージ出力
        /// <summary>
        /// エラーメッセージ出力（重複チェック）
        /// </summary>
        private void outputErrorMessageCodeOverlap(int row1, int row2)
        {
            // EZ999_018 is filled with the row numbers of the first and second rows that share a
            // code.
            MessageBox.Show(string.Format(Message.EZ999_018, row1, row2)
                            , this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

            // Records that an input-check message has been shown.
            this.isInputCheckFlg = true;
        }
        /// <summary>
        /// 保存時：エラーメッセージ出力（行未入力）
        /// </summary>
        private void outputErrorMessageCodeNotEntry(int row1)
        {
            // EZ999_019 is filled with the 1-based number of the row that has a name but no code.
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
            // Only turns off the grid's built-in error message for the failed clipboard operation.
            e.DisplayErrorMessage = false;
        }

        #endregion
    }
}
