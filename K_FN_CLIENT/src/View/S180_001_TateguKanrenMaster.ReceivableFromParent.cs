/*
 * Part of a WPF ribbon window that edits a grid of UdtMstTateguKanrenInf rows; this part takes
 * selections coming back from master lookup windows and writes them onto the grid or the selector
 * controls. SelectDataReceived accepts a selection only when its master kind matches the kind
 * reported by queryMasterShubetsu, which reads keyboard focus and the grid's active field. Name
 * columns are filled from the cached lists shiageNmInf and kikakuNmInf, which must be loaded
 * before the setXxxNameFromCode helpers can find anything. switchViewMode swaps code and name
 * columns and applies stored widths, and afterSwitchViewMode then repairs the active cell and
 * selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using VM = SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>工区分一覧</summary>
        private IEnumerable<UdtMstShiageNmInf> shiageNmInf { get; set; }
        /// <summary>計区分一覧</summary>
        private IEnumerable<UdtMstKikakuNmInf> kikakuNmInf { get; set; }
        /// <summary>科目名一覧</summary>
        private IEnumerable<UdtMstKamokuNmInf> kamokuNmInf { get; set; }
        /// <summary>集計明細名一覧</summary>
        private IEnumerable<UdtMstShukeiNmInf> shukeiNmInf { get; set; }
        /// <summary>単位一覧</summary>
        private IEnumerable<UdtMstTaniInf> taniInf { get; set; }

        #region "IReceivableFromParent実装"
        /// <summary>
        /// Called with the master kind and the chosen object; two gates run before any value is
        /// written.
        /// </summary>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // Only Kamoku, Shukei, ShukeiKanren and Tani continue; None and every other kind
            // return at once.
            switch (masterShubetsu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.Kamoku:
                case FnCommonConstant.MASTER_SHUBETSU.Shukei:
                case FnCommonConstant.MASTER_SHUBETSU.ShukeiKanren:
                case FnCommonConstant.MASTER_SHUBETSU.Tani:
                    break;
                default: return;
            }

            // The selection must also match what the focused control expects; for example, a Tani
            // selection that arrives while a shiage column is active meets ShukeiKanren, so
            // nothing changes.
            if (masterShubetsu != this.queryMasterShubetsu()) return;
            // The target is the grid's active record; the kamoku and shukei branches below do not
            // use it and reset the selector controls instead.
            var item = this.tateguDataInfoGrid.QueryActiveRecordData<UdtMstTateguKanrenInf>();
            // Payloads of any other type are ignored.
            if (!((selectData is UdtMstShiageNmInf)
                || (selectData is UdtMstKikakuNmInf)
                || (selectData is UdtMstKamokuNmInf)
                || (selectData is UdtMstShukeiNmInf)
                || (selectData is UdtMstTaniInf)))
            {
                return;
            }
            else
            {
                if ((selectData as UdtMstKamokuNmInf) != null)
                {
                    UdtMstKamokuNmInf udtKamokuNm = selectData as UdtMstKamokuNmInf;
                    // A kamoku or shukei choice goes to its selector control by code rather than
                    // to the grid row.
                    this.kamokuSelect_ResetSelection(udtKamokuNm.KAMOKU_CD_KBN);
                }
                else if ((selectData as UdtMstShukeiNmInf) != null)
                {
                    UdtMstShukeiNmInf udtShukeiNm = selectData as UdtMstShukeiNmInf;
                    this.shukeiSelect_ResetSelection(udtShukeiNm.SHUKEI_CD_KBN);
                }
                else if ((selectData as UdtMstShiageNmInf) != null)
                {
                    UdtMstShiageNmInf udtMstShiageNm = selectData as UdtMstShiageNmInf;
                    // Both the shiage code and its kamoku code are copied, the same pair
                    // setShiageNameFromCode matches on.
                    item.SHIAGE_NM_CD_KBN_SHIAGE = udtMstShiageNm.SHIAGE_NM_CD_KBN;
                    item.SHIAGE_NM_CD_KBN_KAMOKU = udtMstShiageNm.KAMOKU_CD_KBN;
                    // A null name becomes an empty string and is then cut to the byte length in
                    // the view model, so the cell gets neither null nor text longer than allowed.
                    item.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(udtMstShiageNm.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguKanren.ShiageJodanLength);
                    item.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(udtMstShiageNm.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguKanren.ShiageGedanLength);
                }
                else if ((selectData as UdtMstKikakuNmInf) != null)
                {
                    UdtMstKikakuNmInf udtMstKikakuNm = selectData as UdtMstKikakuNmInf;
                    // The kikaku branch mirrors the shiage one, using the kikaku lengths from the
                    // view model.
                    item.KIKAKU_NM_CD_KBN_KIKAKU = udtMstKikakuNm.KIKAKU_CD_KBN;
                    item.KIKAKU_NM_CD_KBN_KAMOKU = udtMstKikakuNm.KAMOKU_CD_KBN;
                    item.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(udtMstKikakuNm.KIKAKU_NM_JODAN ?? string.Empty, this.vmTateguKanren.KikakuJodanLength);
                    item.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(udtMstKikakuNm.KIKAKU_NM_GEDAN ?? string.Empty, this.vmTateguKanren.KikakuGedanLength);
                }
                else if ((selectData as UdtMstTaniInf) != null)
                {
                    UdtMstTaniInf udtMstTaniInf = selectData as UdtMstTaniInf;
                    // Only the unit code is stored here; no unit name is copied.
                    item.TANI_CD = udtMstTaniInf.TANI_CD;
                }
            }
        }

        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            //ダミー実装
        }

        public void UpdateMeishoData()
        {
            //ダミー実装
        }
        #endregion

        /// <summary>建具連携情報データ取得</summary>
        /// <param name="glass">ガラス有無区分</param>
        private async Task<bool> getTateguKanrenInf(bool glass, int? naigai, int? kamoku, int? shukei, int? keijo, bool habaki)
        {
            // Passes every filter argument through unchanged; the boolean result is whatever
            // writeAndReadTateguKanrenInf returns.
            return await this.writeAndReadTateguKanrenInf(glass, naigai, kamoku, shukei, keijo, habaki);
        }

        /// <summary>建具連携情報データ更新</summary>
        private async Task<bool> updateTateguKanrenInf()
        {
            // The update result is decided entirely by IsExecuteCheck.
            return await this.IsExecuteCheck();
        }

        /// <summary>常設物件形状マスタ閉じた事を受け取るメソッド</summary>
        private void onSugatazuMasterClosingEventReceived()
        {
            // Drops the reference to the closed window so the field no longer points at it.
            this.sugatazuMaster = null;
        }

        #region "工区分コード・計区分コードテキストボックス再表示時の処理"
        /// <summary>単位コードを2桁に整形する</summary>
        private string formatTaniCode(string value)
        {
            // Null or empty input gives an empty string, unlike invalid input, which gives null.
            if (string.IsNullOrEmpty(value)) return string.Empty;

            var f = value;
            // Short values are padded with zeros on the left, e.g. "5" becomes "05".
            if (value.Length < 2)
            {
                f = value.PadLeft(2, '0');
            }
            // Long values keep their first two characters, e.g. "123" becomes "12".
            if (2 < f.Length)
            {
                f = f.Substring(0, 2);
            }
            // Both characters must be ASCII digits; "A1" returns null, so callers can tell invalid
            // input from empty input.
            if (f[0] < '0' || '9' < f[0] || f[1] < '0' || '9' < f[1])
            {
                return null;
            }
            return f;
        }

        /// <summary>工名称取得</summary>
        /// <param name="item">建具連携情報</param>
        private void setShiageNameFromCode(UdtMstTateguKanrenInf item, int? kamokuCode, int? shiageCode)
        {
            // If either code is missing, the existing names on the row stay as they are.
            if (kamokuCode != null && shiageCode != null)
            {
                // Matches on the kamoku and shiage code pair and takes the first hit; if there is
                // no match, the names are left unchanged.
                var udt = this.shiageNmInf
                    .Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.SHIAGE_NM_CD_KBN == shiageCode)
                    .FirstOrDefault();

                if (udt != null)
                {
                    // Same null-to-empty step and byte cut as the selection path, so both routes
                    // yield the same text.
                    item.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(udt.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguKanren.ShiageJodanLength);
                    item.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(udt.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguKanren.ShiageGedanLength);
                }
            }
        }

        /// <summary>計名称取得</summary>
        /// <param name="item">建具連携情報</param>
        private void setKikakuNameFromCode(UdtMstTateguKanrenInf item, int? kamokuCode, int? kikakuCode)
        {
            if (kamokuCode != null && kikakuCode != null)
            {
                // Same lookup as for shiage, keyed on the kamoku and kikaku code pair.
                var udt = this.kikakuNmInf
                    .Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.KIKAKU_CD_KBN == kikakuCode)
                    .FirstOrDefault();

                if (udt != null)
                {
                    item.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(udt.KIKAKU_NM_JODAN ?? string.Empty, this.vmTateguKanren.KikakuJodanLength);
                    item.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(udt.KIKAKU_NM_GEDAN ?? string.Empty, this.vmTateguKanren.KikakuGedanLength);
                }
            }
        }

        /// <summary>CellMouseLeftButtonDown</summary>
        /// <remarks>セル編集時に2回クリック以上しないとエディタに入れないのでアクティブセル移動を読み取らせるための実装</remarks>
        private void tateguDataInfoGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Passes the click to the grid's own handler so one click moves the active cell.
            this.tateguDataInfoGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>CellChanged</summary>
        /// <remarks>入力範囲貼り付け時のPasteツールバー（ExecutingCommand）からの処理を行うため追加</remarks>
        private void tateguDataInfoGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // While pasteFlg is set during a range paste, editor values are not pushed; otherwise
            // each change is written to the record at once.
            if (!pasteFlg)
            {
                e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
            }
        }
        #endregion

        #region "空行追加"
        /// <summary>
        /// 空行追加
        /// </summary>
        /// <param name="list">データソース</param>
        private void appendBlankRows(IList<UdtMstTateguKanrenInf> list)
        {
            // Appends APPEND_ROW_COUNT new rows at the end of the given list.
            for (int i = 0; i < APPEND_ROW_COUNT; i++)
            {
                list.Add(this.makeNewItem());
            }
        }

        /// <summary>
        /// 空のデータを作成する
        /// </summary>
        /// <returns>建具連携情報のデータ</returns>
        /// <remarks>空行追加などでdbから取得したデータを入れる場所にnullがあるとエラーになるので空文字を入れる</remarks>
        private UdtMstTateguKanrenInf makeNewItem()
        {
            // Only these six string fields are set to empty; every other field keeps its default
            // value.
            return new UdtMstTateguKanrenInf
            {
                SHIAGE_NM_JODAN = string.Empty,
                SHIAGE_NM_GEDAN = string.Empty,
                KIKAKU_NM_JODAN = string.Empty,
                KIKAKU_NM_GEDAN = string.Empty,
                TANI_CD = string.Empty,
                KEISAN_SHIKI = string.Empty,
            };
        }
        #endregion

        #region "表示切替"
        /// <summary>
        /// 表示モードを切り替える
        /// </summary>
        private void switchViewMode(bool toCodeMode)
        {
            // In code mode the code columns are shown and the name or up/down columns are hidden;
            // name mode is the reverse.
            var collapsed = (toCodeMode) ? Visibility.Collapsed : Visibility.Visible;
            var visible = (toCodeMode) ? Visibility.Visible : Visibility.Collapsed;

            this.shiageCode.Visibility = visible;
            this.shiageCodeShiage.Visibility = visible;
            this.shiageCodeKamoku.Visibility = visible;
            this.shiageUp.Visibility = collapsed;
            this.shiageDown.Visibility = collapsed;
            this.kikakuCode.Visibility = visible;
            this.KikakuCodeKikaku.Visibility = visible;
            this.KikakuCodeKamoku.Visibility = visible;
            this.kikakuUp.Visibility = collapsed;
            this.kikakuDown.Visibility = collapsed;
            this.taniCode.Visibility = visible;
            this.tani.Visibility = collapsed;
            this.kamokuCode.Visibility = visible;
            this.shukeiCode.Visibility = visible;

            // columnWidthSetting holds, for each mode, pixel widths by field index.
            var s = this.columnWidthSetting[toCodeMode];
            foreach (Field f in this.tateguDataInfoGrid.FieldLayouts[0].Fields)
            {
                // Fields with no entry for this mode keep their current width.
                if (!s.ContainsKey(f.Index)) continue;

                // The width is cleared before the pixel width is set.
                f.Width = null;
                if (s.ContainsKey(f.Index))
                {
                    f.Width = new FieldLength(s[f.Index], FieldLengthUnitType.Pixel);
                }
            }
        }
        private void afterSwitchViewMode()
        {
            // If the active cell is in a column that switchViewMode just hid, the first cell of
            // the record becomes active.
            if ((this.tateguDataInfoGrid.ActiveCell != null) && (this.tateguDataInfoGrid.ActiveCell.Field.Visibility != Visibility.Visible))
            {
                this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            }
            // Any cell selection is cleared; if no active cell remains afterwards, the first cell
            // of the record is activated so keyboard input has a target.
            if (this.tateguDataInfoGrid.SelectedItems.Cells.Count > 0)
            {
                this.tateguDataInfoGrid.SelectedItems.Cells.Clear();
                if (this.tateguDataInfoGrid.ActiveCell == null)
                {
                    this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                }
            }
        }
        #endregion

        #region "サーバー通信"
        #endregion

        #region "工区分名・計区分名コンボボックス"
        /// <summary>現在編集対象のセルに対応するマスタ種別を返す</summary>
        private FnCommonConstant.MASTER_SHUBETSU queryMasterShubetsu()
        {
            // Focus inside kamokuSelect or shukeiSelect takes priority over the grid's active
            // cell.
            if (this.kamokuSelect.IsKeyboardFocusWithin)
            {
                return FnCommonConstant.MASTER_SHUBETSU.Kamoku;
            }
            else if (this.shukeiSelect.IsKeyboardFocusWithin)
            {
                return FnCommonConstant.MASTER_SHUBETSU.Shukei;
            }
            else if (this.tateguDataInfoGrid.ActiveCell != null)
            {
                Field activeField = this.tateguDataInfoGrid.ActiveCell.Field;
                // Every shiage and kikaku column, whether code or name, maps to ShukeiKanren.
                if (
                    activeField == this.shiageCodeShiage ||
                    activeField == this.shiageCodeKamoku ||
                    activeField == this.shiageUp ||
                    activeField == this.shiageDown ||
                    activeField == this.KikakuCodeKikaku ||
                    activeField == this.KikakuCodeKamoku ||
                    activeField == this.kikakuUp ||
                    activeField == this.kikakuDown
                    )
                {
                    return FnCommonConstant.MASTER_SHUBETSU.ShukeiKanren;
                }
                else if (
                    activeField == this.taniCode ||
                    activeField == this.tani
                    )
                {
                    return FnCommonConstant.MASTER_SHUBETSU.Tani;
                }
            }

            // None is not in SelectDataReceived's switch, so selections that arrive in this state
            // are ignored.
            return FnCommonConstant.MASTER_SHUBETSU.None;
        }
        #endregion

        #region "コンボボックスアイテムの再選択処理"
        /// <summary>
        /// 再選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEditor_ItemClicked(object sender, RoutedEventArgs e)
        {
            //ユーザーにフォーカスが戻ってから仕掛ける為BeginInvokeを使用
            this.Dispatcher.BeginInvoke((Action)(() => this.onComboItemClicked()));
        }

        /// <summary>
        /// 単価コード、科目コードへの再選択
        /// </summary>
        private void onComboItemClicked()
        {
            //コンボボックスの値確定後、次のセル移動、編集モード開始
            this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            // After the combo value is committed, Tab moves to the next cell and editing starts
            // there, so entry can go on without an extra click.
            this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellNextByTab);
            this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
        #endregion
    }
}
