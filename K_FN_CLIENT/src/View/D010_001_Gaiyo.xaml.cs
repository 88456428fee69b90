/*
 * Code-behind for a window with three tabs: a summary/comment section, a finish-category grid with
 * its standard-value grid, and a type grid. settingComponent gives the four grids shared defaults
 * and routes their key hooks to common handlers, passing each grid in so one handler serves all
 * four. setWindowText fills every caption from the Resource.Display strings, including row headers
 * of the standard-value rows chosen by RowID. On closing, the user can save through
 * UpdateDataAsync; the lock taken at open is then released through Exclusion. SelectDataReceived
 * writes a code picked from a master-reference window into the current record of whichever grid's
 * tab is selected.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.DataPresenter;
using SOLRADOR.XamDataGridField;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System.Windows.Controls;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyoの相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {

        #region メソッド

        /// <summary>
        /// 建築名称,コメント管理,コントロール設定値を設定します
        /// </summary>
        private void settingComponent()
        {
            //  初期表示時にタブコントロールの建築名称を選択状態にする
            tabControl.SelectedItem = tabItemGaiyoSetei;

            // デフォルト設定
            this.gaiyoCommentGrid.SettingDefaultProperties();
            // The comment, finish-category and type grids allow every clipboard operation; the
            // uncoded grid does not get this setting.
            this.gaiyoCommentGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.All;

            this.shiageKubunGrid.SettingDefaultProperties();
            this.shiageKubunGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.All;

            this.shiageKubunUnCodedGrid.SettingDefaultProperties();
            // Clicking a cell in the standard-value grid selects the whole record.
            this.shiageKubunUnCodedGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
            this.shiageKubunUnCodedGrid.FieldSettings.DataValueChangedNotificationsActive = true;
            // Together with the notifications above, an edit is pushed into the bound item on each
            // cell value change rather than when the cell or record is left, so the bound values
            // stay current while the user is still editing.
            this.shiageKubunUnCodedGrid.FieldSettings.DataItemUpdateTrigger = DataItemUpdateTrigger.OnCellValueChange;
            // The standard-value grid shows no record selector column.
            this.shiageKubunUnCodedGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;

            this.typeGrid.SettingDefaultProperties();
            this.typeGrid.FieldLayoutSettings.AllowClipboardOperations = AllowClipboardOperations.All;
            
            // 貼り付けキー押下時の動作設定
            this.gaiyoCommentGrid.HookPasteActionKey = null;
            // Every grid gets the same null paste hook, so no grid keeps a custom paste action.
            this.shiageKubunGrid.HookPasteActionKey = null;
            this.shiageKubunUnCodedGrid.HookPasteActionKey = null;
            this.typeGrid.HookPasteActionKey = null;
            
            // 次項目設定
            this.gaiyoCommentGrid.HookNextFocusActionKey = (e) => this.onMoveNextControlKeyPressed(this.gaiyoCommentGrid, e);
            // Each lambda passes its own grid, so the shared handler knows which grid raised the
            // key without inspecting the sender.
            this.shiageKubunGrid.HookNextFocusActionKey = (e) => this.onMoveNextControlKeyPressed(this.shiageKubunGrid, e);
            this.shiageKubunUnCodedGrid.HookNextFocusActionKey = (e) => this.onMoveNextControlKeyPressed(this.shiageKubunUnCodedGrid, e);
            this.typeGrid.HookNextFocusActionKey = (e) => this.onMoveNextControlKeyPressed(this.typeGrid, e);

            // Cell-advance keys follow the same pattern: one shared handler with the source grid
            // as its argument.
            this.gaiyoCommentGrid.HookCellNextActionKey = (e) => this.onMoveNextCellKeyPressed(this.gaiyoCommentGrid, e);
            this.shiageKubunGrid.HookCellNextActionKey = (e) => this.onMoveNextCellKeyPressed(this.shiageKubunGrid, e);
            this.shiageKubunUnCodedGrid.HookCellNextActionKey = (e) => this.onMoveNextCellKeyPressed(this.shiageKubunUnCodedGrid, e);
            this.typeGrid.HookCellNextActionKey = (e) => this.onMoveNextCellKeyPressed(this.typeGrid, e);

            this.gaiyoCommentGrid.HookCellMoveActionKey = (e) => this.onMoveCellKeyPressed(this.gaiyoCommentGrid, e);
            this.shiageKubunGrid.HookCellMoveActionKey = (e) => this.onMoveCellKeyPressed(this.shiageKubunGrid, e);
            this.shiageKubunUnCodedGrid.HookCellMoveActionKey = (e) => this.onMoveCellKeyPressed(this.shiageKubunUnCodedGrid, e);
            this.typeGrid.HookCellMoveActionKey = (e) => this.onMoveCellKeyPressed(this.typeGrid, e);

            // The comment and standard-value grids use the generic last-cell search; the
            // finish-category and type grids use dedicated methods assigned directly as delegates.
            this.gaiyoCommentGrid.FindLastAlivedCellFunc = () => this.gridLastAlivedCell(this.gaiyoCommentGrid);
            this.shiageKubunGrid.FindLastAlivedCellFunc = this.shiageKubunGridLastAlivedCell;
            this.shiageKubunUnCodedGrid.FindLastAlivedCellFunc = () => this.gridLastAlivedCell(this.shiageKubunUnCodedGrid);
            this.typeGrid.FindLastAlivedCellFunc = this.typeGridLastAlivedCell;
        }

        /// <summary>
        /// 表示文字列を再設定します
        /// </summary>
        public override void setWindowText()
        {
            // 画面のTitle
            this.Title = Resource.Display.WIN_D010_001;

            // ボタン
            this.close.Content = Resource.Display.BTN_CLOSE;
            // The close and append-row buttons take their captions from the same resource class as
            // every other caption.
            this.addRow.Content = Resource.Display.BTN_APPEND_LINE;

            // ファンクションボタン
            this.func01.Content = this.tabControl.SelectedItem == this.tabItemGaiyoSetei ? string.Empty : Resource.Display.F01_MASTER;

            // ログイン情報
            this.loginInfo.Content = string.Format(Resource.Display.TXT_FMT_LOGIN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            // TabHeaderタイトル文言
            this.tabItemGaiyoSetei.Header = Resource.Display.TXT_GAIYO;
            this.tabItemShiageKubunSetei.Header = Resource.Display.TXT_SHIAGE_KUBUN_SETEI;
            this.tabItemTypeSetei.Header = Resource.Display.TXT_TYPE_SETEI;

            // 建築名称タイトル文言
            this.kojiBangoTitle.Content = Resource.Display.TXT_01_KOJI_NO;
            this.yearTitle.Content = Resource.Display.TXT_YEAR;
            this.monthTitle.Content = Resource.Display.TXT_MONTH;
            this.dayTitle.Content = Resource.Display.TXT_DAY;
            this.buildingTitle.Content = Resource.Display.TXT_MUNE;
            this.kojiMeishoTitle.Content = Resource.Display.TXT_02_KOJI_MEISHO;
            this.yotoTitle.Content = Resource.Display.TXT_03_YOTO;
            this.kozoTitle.Content = Resource.Display.TXT_04_KOZO;
            this.brimenixKoseiTitle.Content = Resource.Display.TXT_05_BRIMENIX_KOSE;
            // Basement and penthouse captions label the floor-count inputs of the building summary
            // section.
            this.basementTitle.Content = Resource.Display.TXT_B;
            this.penthouseTitle.Content = Resource.Display.TXT_P;
            this.kaibetsuShijiTitle.Content = Resource.Display.TXT_KAIBETSU_SHIJI;
            this.kenchikuMensekiTitle.Content = Resource.Display.TXT_06_KENCHIKU_MENSEKI;
            // Each area and volume field has a separate unit label; the three area fields share
            // the square-metre string.
            this.kenchikuMensekiTani.Content = Resource.Display.TXT_SQUARE_METER;
            this.gaihekiMensekiTitle.Content = Resource.Display.TXT_07_GAIHEKI_MENSEKI;
            this.gaihekiMensekiTani.Content = Resource.Display.TXT_SQUARE_METER;
            this.nobeYukaMensekiTitle.Content = Resource.Display.TXT_08_NOBEYUKA_MENSEKI;
            this.nobeYukaMensekiTani.Content = Resource.Display.TXT_SQUARE_METER;
            this.nobeYosekiTitle.Content = Resource.Display.TXT_09_NOBE_YOSEKI;
            this.nobeYosekiTani.Content = Resource.Display.TXT_CUBIC_METER;
            this.kosuTitle.Content = Resource.Display.TXT_10_KOSU;
            this.kosuTani.Content = Resource.Display.TXT_KO;

            // 概要設定文言
            this.gaiyoCommentGridField_Title.Label = Resource.Display.TXT_TITLE;
            this.gaiyoCommentGridField_Comment.Label = Resource.Display.TXT_COMMENT;

            // 仕上区分設定文言
            this.shiageKubunGridField_ShiageKubun.Label = Resource.Display.TXT_CODE;
            this.shiageKubunGridField_ShiageKubunMeisho.Label = Resource.Display.TXT_KUBUN_MEISHO;
            this.shiageKubunGridField_KenchikuMenseki.Label = Resource.Display.TXT_KENCHIKU_MENSEKI;
            this.shiageKubunGridField_GaihekiMenseki.Label = Resource.Display.TXT_GAIHEKI_MENSEKI;
            this.shiageKubunGridField_NobeYukaMenseki.Label = Resource.Display.TXT_NOBEYUKA_MENSEKI;
            this.shiageKubunGridField_NobeYoseki.Label = Resource.Display.TXT_NOBE_YOSEKI;
            this.shiageKubunGridField_Kosu.Label = Resource.Display.TXT_GAIYO_KOSU;
            this.shiageKubunGridField_GyoNo.Label = Resource.Display.TXT_SEQ;

            // 仕上基準値設定文言
            this.shiageKubunUnCodedGridField_Midashi.Label = null;
            // The heading column gets a null label, so its header is blank; the row text comes
            // from Gyomidashi set below.
            this.shiageKubunUnCodedGridField_Matome.Label = Resource.Display.TXT_HITO_MATOME;
            this.shiageKubunUnCodedGridField_Betsu.Label = Resource.Display.TXT_KUBUNBETSU_SHUKEI;
            this.shiageKubunUnCodedGridField_Default.Label = Resource.Display.TXT_STANDARD_VALUE;
            // 行見出しを「内部」「外部」「雑」表示に設定する
            foreach (var mst in this.vmGaiyo.ShiageKubunKijunInf)
            {
                // Rows whose RowID matches none of the three constants keep whatever Gyomidashi
                // they already had. Because this runs whenever captions are reset, the row headers
                // follow the current resource strings.
                switch (mst.RowID)
                {
                    case KIJUNCHI_GRID_ROWID_NAIBU:
                        mst.Gyomidashi = Resource.Display.TXT_NAIBU;
                        break;

                    case KIJUNCHI_GRID_ROWID_GAIBU:
                        mst.Gyomidashi = Resource.Display.TXT_GAIBU;
                        break;

                    case KIJUNCHI_GRID_ROWID_ZATSU:
                        mst.Gyomidashi = Resource.Display.TXT_ZATSU;
                        break;
                }
            }

            // Type設定文言
            this.typeGridField_TypeCode.Label = Resource.Display.TXT_TYPE_CODE;
            this.typeGridField_TypeMeishoCode.Label = Resource.Display.TXT_TYPE_MEISHO_CODE;
            this.typeGridField_TypeMeisho.Label = Resource.Display.TXT_TYPE_MEISHO;
            this.typeGridField_Kosu.Label = Resource.Display.TXT_KOSU;
            this.typeGridField_GyoNo.Label = Resource.Display.TXT_SEQ;
            
            #region 右クリックメニュー

            //各グリッドの右クリックメニュー項目を設定
            this.shiageKubunGridMenuMasterReference.Header = this.typeGridMenuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A_DOTS;
            // Each chained assignment gives the finish-category grid and type grid menus the same
            // caption in one statement.
            this.shiageKubunGridMenuCut.Header = this.typeGridMenuCut.Header = Resource.Display.MENU_CUT_X;
            this.shiageKubunGridMenuCopy.Header = this.typeGridMenuCopy.Header = Resource.Display.MENU_COPY_C;
            this.shiageKubunGridMenuPaste.Header = this.typeGridMenuPaste.Header = Resource.Display.MENU_PASTE_V;
            this.shiageKubunGridMenuInsertBlankRow.Header = this.typeGridMenuInsertBlankRow.Header = Resource.Display.MENU_INS_SPACE_LINE_H;
            this.shiageKubunGridMenuInsertCopiedRows.Header = this.typeGridMenuInsertCopiedRows.Header = Resource.Display.MENU_INS_COPY_LINE_I;
            this.shiageKubunGridMenuClear.Header = this.typeGridMenuClear.Header = Resource.Display.MENU_CLEAR_K;
            this.shiageKubunGridMenuDeleteRows.Header = this.typeGridMenuDeleteRows.Header = Resource.Display.MENU_DEL_LINE_D;

            // 建築名称・コメント管理画面用にも設定
            this.TitleCommentSectionMenuCut.Header = this.typeGridMenuCut.Header = Resource.Display.MENU_CUT_X;
            this.TitleCommentSectionMenuCopy.Header = this.typeGridMenuCopy.Header = Resource.Display.MENU_COPY_C;
            this.TitleCommentSectionMenuPaste.Header = this.typeGridMenuPaste.Header = Resource.Display.MENU_PASTE_V;
            this.TitleCommentSectionMenuClear.Header = this.typeGridMenuClear.Header = Resource.Display.MENU_CLEAR_K;
            
            #endregion

            // 他システムにより参照で開いた場合に表示を変える
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);

        }

        /// <summary>
        /// 読込時イベント処理
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Gridにフォーカスを当てる。最初のセルが編集モードになるように。
            this.tabControl.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    // Queued at SystemIdle so it runs after pending higher-priority dispatcher
                    // work such as layout and rendering, when the selected tab's content exists
                    // and its first cell can take focus and enter edit mode.
                    this.tabControl.FocusToSelectedContentTop();
                }),
                System.Windows.Threading.DispatcherPriority.SystemIdle
            );
        }

        /// <summary>
        /// ウィンドウアクティブ時イベント処理
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // The process menu receives the title and the window itself on activation.
            this.processMenu.ActivateNotification(this.Title, this);
        }


        /// <summary>
        /// ウィンドウクローズ後イベント処理
        /// </summary>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // The matching notification after close, sent with the same title and window reference
            // as on activation.
            this.processMenu.ClosedNotification(this.Title, this);
        }

        /// <summary>
        /// 処理失敗時処理
        /// </summary>
        private async Task onExecuteFail()
        {
            // Shown modally over this window with a warning icon; callers decide whether to
            // continue afterwards.
            MessageBox.Show(this, Message.EI010, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            return;
        }

        /// <summary >
        /// クローズ処理
        /// </summary >
        /// <returns >クローズ可能かどうか</returns >
        private async Task<bool> onWindowClosing()
        {
            // 登録確認（はい：概要設定・仕上区分設定・タイプ設定を登録して閉じる、いいえ：登録せずに閉じる）
            switch (MessageBox.Show(this, Message.QY023, this.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
            {
                // Yes saves before closing; if the save reports failure the user is warned and
                // false keeps the window open.
                case MessageBoxResult.Yes:
                    if (await this.UpdateDataAsync() == false)
                    {
                        await this.onExecuteFail();
                        return false;
                    }
                    break;
                // No closes without saving; execution falls through to the lock release.
                case MessageBoxResult.No:
                    break;

                // Cancel, or a dismissed dialog, returns false and the window stays open with no
                // lock released.
                default:
                    return false;
            }

            // 開くときに取った物件の排他を解除する（解除できなかったら通知する）
            var status = await Exclusion(FnCommonConstant.LOCK_KBN.IKKATSU_TORIKOMI);
            // A null result, a null status or a status of 3 is treated as a failed release. The
            // user is only warned, and the method still returns true, so the window closes either
            // way.
            if (status == null || status.Status == null || status.Status == 3)
            {
                MessageBox.Show(this, Message.IZ999_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return true;
        }

        #endregion

        #region ユーザーイベント


        /// <summary>マスター参照選択データ受信処理</summary>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            #region 仕上区分設定

            // Master data is accepted only while the finish-category tab is selected, and only for
            // the matching master kind and data type; anything else is ignored.
            if (this.tabControl.SelectedItem == this.tabItemShiageKubunSetei)
            {
                if (masterShubetsu != FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KUBUN || selectData is UdtMstShiageKbnNmInf == false)
                {
                    return;
                }
                // settableMasterReferenceDataItem supplies the record that will receive the code;
                // if it is not a finish-category record, such as a null or a different row type,
                // nothing is written.
                if (this.settableMasterReferenceDataItem(this.shiageKubunGrid) is UdtShiageKbnSeteiInf == false)
                {
                    return;
                }

                // 編集中の場合に編集モードを終了させる
                if (this.shiageKubunGrid.ActiveCell != null && this.shiageKubunGrid.ActiveCell.IsInEditMode && this.shiageKubunGrid.ActiveCell.Field == this.shiageKubunGridField_ShiageKubun)
                {
                    // If the code cell is being edited, its pending text is discarded first, so it
                    // cannot later be committed over the value set from the master below.
                    this.shiageKubunGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }

                var udt = (UdtMstShiageKbnNmInf)selectData;
                // The target record is looked up a second time here and cast, since the earlier
                // call only tested its type.
                var record = (UdtShiageKbnSeteiInf)this.settableMasterReferenceDataItem(this.shiageKubunGrid);
                // Only the code is copied; the record keeps its other fields.
                record.SHIAGE_KBN = udt.SHIAGE_KBN;

                // The standard-value grid is refreshed only when it has an active record.
                // initializeKijunchi sets the per-category totals, the one-person grouping and the
                // standard value for the chosen category.
                if (this.shiageKubunUnCodedGrid.ActiveRecord != null)
                {
                    // 仕上区分選択時に、対象仕上区分の仕上区分別集計・1人まとめ・基準値を設定する
                    this.initializeKijunchi();
                }
            }

            #endregion

            #region タイプ設定

            // The type tab follows the same pattern with the room-type master. It is checked
            // separately after the finish-category block, so only the block for the currently
            // selected tab acts.
            if (this.tabControl.SelectedItem == this.tabItemTypeSetei)
            {

                if (masterShubetsu != FnCommonConstant.MASTER_SHUBETSU.HEYA_TYPE || selectData is UdtMstHeyaTypeNmInf == false)
                {
                    return;
                }
                if (this.settableMasterReferenceDataItem(this.typeGrid) is UdtGaiyo3TypeInf == false)
                {
                    return;
                }

                // 編集中の場合に編集モードを終了させる
                if (this.typeGrid.ActiveCell != null && this.typeGrid.ActiveCell.IsInEditMode && this.typeGrid.ActiveCell.Field == this.typeGridField_TypeMeishoCode)
                {
                    // Pending edit text in the type-name code cell is discarded for the same
                    // reason as in the finish-category grid.
                    this.typeGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }

                var udt = (UdtMstHeyaTypeNmInf)selectData;
                var record = (UdtGaiyo3TypeInf)this.settableMasterReferenceDataItem(this.typeGrid);
                // Only the room-type code is written into the type record; there is no dependent
                // grid to refresh in this branch.
                record.HEYA_TYPE_CD_KBN = udt.HEYA_TYPE_CD_KBN;


            }
            #endregion

        }

        #endregion

    }
}
