/*
 * Handles the finishing-list grid's editing and mouse events. When a cell enters edit mode, its
 * value is stored in editStartValues under the field name. When an edit is accepted, unit and
 * category codes are normalised, names are filled from the master lists in vmShiageList, a
 * category may be taken from learned names, and the start and end values become an undo pair
 * through cellRedoUndoBufferCreate. Mouse down and up track the presenter being edited in editCell
 * and start editing on a plain single click. A double click gathers the rows of one code block and
 * hands them to the screen chosen by paramParent and paramCallKbn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.ComponentModel;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {

        #region 編集開始・終了イベント

        /// <summary>
        ///　編集モード開始イベント
        /// </summary>
        private void shiageListGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            //編集開始値を保存
            editStartValues[e.Cell.Field.Name] = e.Cell.Value;

            // The row's view model is needed because the lower name that pairs with an upper-name
            // field is held in ShiageInf or KikakuInf, not in the edited cell.
            VmShiageListInf data = e.Cell.Record.DataItem as VmShiageListInf;
            if (data != null)
            {
                //施主・企画先名上欄と下欄を更新する際に、元値もバックアップしておく
                if (e.Cell.Field == shiageMeshoNmJoMeisai)
                {
                    // Editing the upper finishing name also records the lower name's start value
                    // under the lower field's name, even though the lower field is not the cell
                    // being edited.
                    Field field = this.shiageMeshoNmGeMeisai;
                    editStartValues[field.Name] = data.ShiageInf.SHIAGE_NM_GEDAN;
                }
                if (e.Cell.Field == kikakuMeshoNmJoMeisai)
                {
                    Field field = this.kikakuMeshoNmGeMeisai;
                    editStartValues[field.Name] = data.KikakuInf.KIKAKU_NM_GEDAN;
                }
            }

            //データが空のマスク付きエディタは、編集開始時に選択範囲を解除する
            Infragistics.Windows.Editors.XamMaskedEditor editor = e.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            // Only masked editors whose text is empty are affected, so an editor that opens with
            // content keeps its default selection.
            if(string.IsNullOrEmpty(e.Editor.Text) && editor != null)
            {
                editor.SelectionLength = 0;
            }
        }

        /// <summary>
        ///　編集モード終了イベント
        /// </summary>
        private void shiageListGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            //変更が確定されていない場合は処理しない
            if (!e.ChangesAccepted)
            {
                // A cancelled edit leaves the cell value, the row data and the undo buffer
                // untouched.
                return;
            }

            #region 単位コード・名チェンジイベント

            //単位コード・名が変更された場合
            if (e.Cell.Field == this.taniCdMeisai || e.Cell.Field == this.taniNmMeisai)
            {
                //設定した値（４ケタの文字列）は３ケタにして反映する
                string valueOld = (string)e.Cell.Value;
                // The cell is reassigned only when formatTaniCode returns a different string, so
                // an already formatted code is not written back.
                string valueNew = this.formatTaniCode(valueOld);
                if (valueOld != valueNew)
                {
                    e.Cell.Value = valueNew;
                }
            }

            #endregion

            #region 分類・集計コード・名チェンジイベント

            //分類・集計コード・名の少なくともどれかが変更された場合
            if (e.Cell.Field == this.buiCdMeisai || e.Cell.Field == this.buiNmMeisai
             || e.Cell.Field == this.shukeiBuiCdMeisai || e.Cell.Field == this.shukeiBuiNmMeisai)
            {
                //値が介在すれば介在したものを無ければ有る値を取得
                int? buiCode;
                // The value may arrive as a boxed int or as text. An int such as 5 is kept, the
                // text "12" parses to 12, and text that does not parse, such as "abc", becomes
                // null.
                if (e.Cell.Value as int? != null)
                {
                    buiCode = (int?)e.Cell.Value;
                }
                else if (int.TryParse((string)e.Cell.Value, out int ret))
                {
                    buiCode = ret;
                }
                else
                {
                    buiCode = null;
                }

                //分類・集計コード・名を少なくとも片方が「０」ゼロの場合はブランク（Null）にする
                if (buiCode == 0)
                {
                    // Zero counts as no code, so entering "0" ends up as null, the same as an
                    // unparsable entry.
                    buiCode = null;
                }

                // The normalised value is always written back, so these four fields hold an int?
                // after any accepted edit, even when the text did not change.
                e.Cell.Value = buiCode;
            }

            #endregion

            // data is null when the record is not bound to a VmShiageListInf, and every step below
            // that touches row data checks for that.
            VmShiageListInf data = e.Cell.Record.DataItem as VmShiageListInf;

            //当該列の元値を取得
            object oldValue = editStartValues[e.Cell.Field.Name];

            //値に変更がないかチェック
            bool valueModified = !object.Equals(oldValue, e.Cell.Value);

            //値の変更がある場合
            if(valueModified && data != null)
            {
                //チェック・区分コード・施名コードの場合
                if (e.Cell.Field == shiageCdMeisai)
                {
                    //共通オプション情報を取得
                    UdtMstComOptionInf comOptionInf = commonOptionInfo;

                    //資料有無表示フラグ＝Trueの場合
                    if (comOptionInf.COM_SHIRYO_UMU_SHIJI == true)
                    {
                        //資料有無フラグ＝Trueを更新
                        data.ShiageInf.SHIRYO_UMU_FLG = true;
                    }

                    //コードが削除された場合は、資料有無フラグ＝Falseを更新
                    if (data.ShiageCode == "")
                    {
                        // This runs after the option check, so clearing the code always leaves the
                        // flag false, even when the option set it true just before.
                        data.ShiageInf.SHIRYO_UMU_FLG = false;
                    }

                    //分類コードは自動割当の対象外のため反映しない
                    if (vmShiageList.intBuiCdKbn != -1 || vmShiageList.intBuiCdKbn == null)
                    {
                        // The condition holds for every value of intBuiCdKbn except -1, including
                        // null, so a null is also copied into BuiCodeKbn.
                        data.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                    }

                }



                //場所コードの場合
                if (e.Cell.Field == bashoCdMeisai)
                {
                    // A cleared location code gives null and leaves BASHO_NM unchanged. A code
                    // with no match in BashoNmInf blanks the name.
                    System.Nullable<int> bashoCode = (System.Nullable<int>)e.Cell.Value;
                    if (bashoCode.HasValue)
                    {
                        // For example, code 3 copies the name of the first BashoNmInf entry whose
                        // BASHO_NM_CD_KBN is 3; later entries with the same code are ignored.
                        UdtMstBashoNmInf bashoName = this.vmShiageList.BashoNmInf.Where(x => x.BASHO_NM_CD_KBN == bashoCode).FirstOrDefault();
                        data.ShiageInf.BASHO_NM = (bashoName == null ? string.Empty : bashoName.BASHO_NM);
                    }
                }

                //施主コード科目コード・施主コード明細コードの場合
                if (e.Cell.Field == shiageMeshoCdKmMeisai ||
                    e.Cell.Field == shiageMeshoCdMeMeisai)
                {
                    // The name is keyed by two codes. The edited cell supplies its own new value,
                    // and the other part comes from the row's stored ShiageInf value, so changing
                    // either part re-reads the pair.
                    System.Nullable<int> kamokuCode = (e.Cell.Field == shiageMeshoCdKmMeisai ? (System.Nullable<int>)e.Cell.Value : data.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU);
                    System.Nullable<int> shiageCode = (e.Cell.Field == shiageMeshoCdMeMeisai ? (System.Nullable<int>)e.Cell.Value : data.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE);
                    // Both parts must be present. While one is still empty, the names keep their
                    // previous text.
                    if (kamokuCode.HasValue && shiageCode.HasValue)
                    {
                        UdtMstShiageNmInf shiageName = this.vmShiageList.ShiageNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.SHIAGE_NM_CD_KBN == shiageCode).FirstOrDefault();
                        // A pair not found in ShiageNameList clears both the upper and the lower
                        // name instead of keeping the earlier text.
                        data.ShiageInf.SHIAGE_NM_JODAN = (shiageName == null ? string.Empty : shiageName.SHIAGE_NM_JODAN);
                        data.ShiageInf.SHIAGE_NM_GEDAN = (shiageName == null ? string.Empty : shiageName.SHIAGE_NM_GEDAN);
                    }
                }

                //企画名科目コード・企画名明細コードの場合
                if (e.Cell.Field == kikakuMeshoCdKmMeisai ||
                    e.Cell.Field == kikakuMeshoCdMeMeisai)
                {
                    // This is the same two-part lookup as the finishing name, done against
                    // KikakuNameList and the row's KikakuInf codes; a missing pair blanks both
                    // planning names.
                    System.Nullable<int> kamokuCode = (e.Cell.Field == kikakuMeshoCdKmMeisai ? (System.Nullable<int>)e.Cell.Value : data.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU);
                    System.Nullable<int> kikakuCode = (e.Cell.Field == kikakuMeshoCdMeMeisai ? (System.Nullable<int>)e.Cell.Value : data.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU);
                    if (kamokuCode.HasValue && kikakuCode.HasValue)
                    {
                        UdtMstKikakuNmInf kikakuName = this.vmShiageList.KikakuNameList.Where(x => x.KAMOKU_CD_KBN == kamokuCode && x.KIKAKU_CD_KBN == kikakuCode).FirstOrDefault();
                        data.KikakuInf.KIKAKU_NM_JODAN = (kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_JODAN);
                        data.KikakuInf.KIKAKU_NM_GEDAN = (kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_GEDAN);
                    }
                }

                //施主名上欄・下欄の場合
                if (e.Cell.Field == shiageMeshoNmJoMeisai ||
                    e.Cell.Field == shiageMeshoNmGeMeisai)
                {
                    #region 学習登録チェックイベント

                    //親画面オブジェクトがインスタンス化されており、
                    //学習登録区分が存在し、かつチェックONの場合
                    bool gakushuFlg = false;
                    if (paramProcessMenu != null)
                    {
                        // The learning option is read from the process-menu parent's checkbox;
                        // with no such parent the option stays off.
                        gakushuFlg = (paramProcessMenu.gakushuToroku.IsChecked == true ? true : false);
                    }

                    if (gakushuFlg == true)
                    {
                        // A category is filled only when the row has none or holds 999, so any
                        // other category already on the row is never overwritten.
                        if (data.ShiageInf.KAMOKU_CD_KBN == null || data.ShiageInf.KAMOKU_CD_KBN == 999)
                        {
                            // The learned list is matched on both the upper and the lower name
                            // exactly, and FirstOrDefault over int? gives null when nothing
                            // matches. For example, upper "A" with an empty lower name matches
                            // only an entry whose lower name is also empty.
                            System.Nullable<int> resultKbnKamoku = vmShiageList.GakushuInf.Where(A => A.SHIAGE_NM_JODAN == data.ShiageInf.SHIAGE_NM_JODAN && A.SHIAGE_NM_GEDAN == data.ShiageInf.SHIAGE_NM_GEDAN).Select(A => A.KAMOKU_CD_KBN).FirstOrDefault();

                            // When nothing matches, KAMOKU_CD_KBN keeps its previous value.
                            if (resultKbnKamoku != null)
                            {
                                data.ShiageInf.KAMOKU_CD_KBN = resultKbnKamoku;
                            }
                        }
                    }

                    #endregion
                }
            }

            #region 施主名・企画名下欄のバックアップ・リストア

            //施主名上欄の場合
            if (data != null)
            {
                if (e.Cell.Field == shiageMeshoNmJoMeisai)
                {
                    Field field = this.shiageMeshoNmGeMeisai;
                    string value = (editStartValues[field.Name] as string);
                    if (value != data.ShiageInf.SHIAGE_NM_GEDAN)
                    {
                        valueModified = true;
                    }
                }
                if (e.Cell.Field == kikakuMeshoNmJoMeisai)
                {
                    Field field = this.kikakuMeshoNmGeMeisai;
                    string value = (editStartValues[field.Name] as string);
                    if (value != data.KikakuInf.KIKAKU_NM_GEDAN)
                    {
                        valueModified = true;
                    }
                }
            }

            #endregion

            #region Redo/Undoバッファ登録

            DObjShiageListRedoUndoItem before, after;
            // cellRedoUndoBufferCreate returns false when the active cell's value did not really
            // change, so an edit that ends on its start value adds nothing to the buffer.
            if (this.cellRedoUndoBufferCreate(E010_OPERATION.CELL_UPDATE, e.Cell.Record.Index, editStartValues, e.Cell.Record.Cells, out before, out after))
            {
                //Redo／Undoバッファに変更前の値をバックアップする
                redoUndoBuffer.UndoPushReserve(before);
                // The before item is passed first and the after item second, and together they
                // describe one cell update.
                redoUndoBuffer.UndoPushCollect(after);
            }

            #endregion

        }

        /// <summary>
        /// Builds an undo pair for the grid's active cell. The before item holds the start value
        /// from oldValue, and the after item holds the current value found in cells. Both carry the
        /// operation, the record index and the field index so the buffer can find the cell again.
        /// The method returns true only when the after item received a value.
        /// </summary>
        private bool cellRedoUndoBufferCreate(E010_OPERATION operetion, int recordIndex, Dictionary<string, object> oldValue, Infragistics.Windows.DataPresenter.CellCollection cells, out DObjShiageListRedoUndoItem before, out DObjShiageListRedoUndoItem after)
        {
            #region Redo/Undoバッファ登録

            before = new DObjShiageListRedoUndoItem()
            {
                Operation = operetion,
                RecordIndex = recordIndex,
                FieldIndex = shiageListGrid.ActiveCell.Field.Index,
                CellValue = new Dictionary<string, object>()
            };
            after = new DObjShiageListRedoUndoItem()
            {
                Operation = operetion,
                RecordIndex = recordIndex,
                FieldIndex = shiageListGrid.ActiveCell.Field.Index,
                CellValue = new Dictionary<string, object>()
            };

            // oldValue must already hold the active field's name, which EditModeStarted sets; if
            // the key is absent, the dictionary indexer throws.
            before.CellValue.Add(shiageListGrid.ActiveCell.Field.Name, oldValue[shiageListGrid.ActiveCell.Field.Name]);

            Cell afterCell = cells.Where(x => x.Field.Name == shiageListGrid.ActiveCell.Field.Name).FirstOrDefault();

            // object.Equals compares values, so a start of 3 and an end of 3 count as unchanged:
            // the after item stays empty and the method returns false. A null start with an end of
            // 3 differs and is recorded.
            if (afterCell != null && !object.Equals(oldValue[shiageListGrid.ActiveCell.Field.Name], afterCell.Value))
            {
                after.CellValue.Add(shiageListGrid.ActiveCell.Field.Name, afterCell.Value);
            }

            return after.CellValue.Any();

            #endregion
        }

        #endregion

        #region グリッドイベント

        /// <summary>
        ///　チェンジイベント
        /// </summary>
        private void shiageListGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            //データアイテムを更新
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        ///　マウス左ダウンイベント
        /// </summary>
        private void shiageListGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            #region データグリッド操作（Ctrl・Shiftキー併用）時実装箇所

            //Ctrlキー押下したとき
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // With Ctrl held, a cell still in edit mode is marked selected so it joins the
                // multi-selection, and tracking is dropped. Returning here also skips the grid's
                // own mouse-down handler.
                if (editCell != null && editCell.IsInEditMode == true)
                {
                    editCell.IsSelected = true;
                }
                editCell = null;
                return;
            }

            //Shiftキー押下したとき
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                // Shift is handled the same way as Ctrl.
                if (editCell != null && editCell.IsInEditMode == true)
                {
                    editCell.IsSelected = true;
                }
                editCell = null;
                return;
            }

            #endregion

            // Only a click without Ctrl or Shift reaches the grid's handler, and only then is the
            // clicked presenter recorded in editCell.
            shiageListGrid.CellMouseLeftButtonDownHandler(sender, e);

            #region エンターキーのみによる編集時実装箇所

            editCell = (sender) as CellValuePresenter;

            #endregion
        }

        /// <summary>
        /// マウス左ボタンアップイベント
        /// </summary>
        private void shiageListGrid_CellMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            #region データグリッド操作（Ctrl・Shiftキー併用）時実装箇所

            //Ctrlキー押下したとき
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // Mouse-up repeats the Ctrl and Shift handling of mouse-down, so a modifier
                // pressed between down and up still clears editCell.
                if (editCell != null && editCell.IsInEditMode == true)
                {
                    editCell.IsSelected = true;
                }
                editCell = null;
                return;
            }

            //Shiftキー押下したとき
            if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
            {
                if (editCell != null && editCell.IsInEditMode == true)
                {
                    editCell.IsSelected = true;
                }
                editCell = null;
                return;
            }

            #endregion

            #region クリック編集の実装箇所

            //クリック編集可能フラグが「True」
            if (shiageListGrid.CellClickEditable == false)
            {
                // Nothing more happens when click editing is turned off on the grid.
                return;
            }

            //かつ、コピー複数行選択の実装箇所の
            //クリックしたセルが一つ
            if (shiageListGrid.SelectedItems.Cells.Count == 1)
            {
                //選択状態の行を確認
                //複数行選択（非選択状態）
                if (shiageListGrid.Records.Any(x => x.IsSelected == true) == false)
                {
                    //セルアクティブ変更イベント中のセルアクティブ変更禁止中の場合はメソッド終了
                    if (shiageListGrid.PauseHandingActiveRecordChanged == true)
                    {
                        return;
                    }

                    //編集開始
                    shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    // Editing starts only when exactly one item is selected, no record is selected
                    // and active-record handling is not paused. The active cell's presenter is
                    // then tracked in editCell, which the Ctrl and Shift branches use to keep an
                    // editing cell selected.
                    if (shiageListGrid.ActiveCell != null)
                    {
                        this.editCell = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(shiageListGrid.ActiveCell);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        ///　マウスダブルクリック
        /// </summary>
        private void shiageListGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            #region 分岐処理

            //呼出区分が参照呼出かつ参照モードの場合
            if (this.paramCallKbn == FnCommonConstant.CALL_KBN.COMMON_REF
            && this.referMode.IsChecked == true)
            {
                //画面通常処理へ遷移
            }
            //上記以外でファイル呼出・一覧参照呼出でない場合は処理しない
            else if (this.paramCallKbn != FnCommonConstant.CALL_KBN.SHIAGE_COPY
                  && this.paramCallKbn != FnCommonConstant.CALL_KBN.SHIAGE_LIST_REF)
            {
                // Only three cases go on: a common reference call with reference mode checked, a
                // file copy call, and a list reference call. A common reference call with
                // reference mode off returns here.
                return;
            }
            #endregion

            //施主コードの先頭行を取得
            int line = this.getShiageCodeFirstLine();

            // A negative line from getShiageCodeFirstLine stops the hand-over, as does a mouse
            // target that still holds the capture.
            if (line < 0 || e.MouseDevice.Target.IsMouseCaptured == true)
            {
                return;
            }

            IList<VmShiageListInf> rows = new List<VmShiageListInf>();

            //コードが存在するかつブランクの場合
            bool foundNameAfterCode = false;
            // The loop collects one block: always the first row, then following rows until a row
            // with its own code or a blank row. For example, rows 4 (code A), 5 and 6 (no code)
            // and 7 (code B) give rows 4 to 6; if row 6 were blank, only rows 4 and 5 would be
            // taken.
            for (; line < shiageListGrid.Records.Count(); line++)
            {
                DataRecord gridRow = shiageListGrid.Records[line] as DataRecord;
                VmShiageListInf data = gridRow.DataItem as VmShiageListInf;

                //不要行チェック
                if (IsBlankShiageListGridInf(data, FnShiageListConstant.CHK_BLANK.SHIAGE_CODE_NM_BUI_RD_SHUKEI_RD_RUI_RD))
                {
                    //以降は不要な行のため即時ブレイク
                    break;
                }

                //先頭行の場合
                if (foundNameAfterCode == false)
                {
                    //先頭行は施主コードの有無に関わらず取得対象にする
                    foundNameAfterCode = true;
                }
                else
                {
                    //次の施主コードが現れたら終了
                    if (string.IsNullOrEmpty(data.ShiageCode) == false)
                    {
                        break;
                    }
                }

                //行データをコピーし格納する
                VmShiageListInf copy = CommonUtility.DeepCopy(data);
                // The list passed on holds the results of CommonUtility.DeepCopy, not the grid's
                // data items themselves.
                rows.Add(copy);
            }

            // The receiver is chosen from paramParent and paramCallKbn. A direct
            // G100_001_ShiageLandania parent with a list reference call matches neither branch and
            // receives nothing.
            if (this.paramParent is G100_001_ShiageLandania)
            {
                //参照呼出時
                if (this.paramCallKbn == FnCommonConstant.CALL_KBN.COMMON_REF)
                {
                    G100_001_ShiageLandania form = this.paramParent as G100_001_ShiageLandania;
                    form.ShiageListRefDataExtradition(rows);
                    return;
                }
                //ファイル呼出時
                if (this.paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_COPY)
                {
                    G100_001_ShiageLandania form = this.paramParent as G100_001_ShiageLandania;
                    form.ShiageListFileDataExtradition(rows);
                    return;
                }
            }
            //施主一覧画面からの呼出時
            else if (this.paramParent is E010_001_ShiageList)
            {
                // When this screen was opened from another list screen, that screen's parent
                // decides the receiver. With a G100_001_ShiageLandania grandparent, a list reference
                // goes straight to the grandparent, a copy goes to the calling list screen, and
                // other call kinds send nothing.
                var shiageList = this.paramParent as E010_001_ShiageList;
                //広域画面から呼ばれていた場合
                if (shiageList.paramParent is G100_001_ShiageLandania)
                {
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_LIST_REF)
                    {
                        G100_001_ShiageLandania form = shiageList.paramParent as G100_001_ShiageLandania;
                        form.ShiageListRefDataExtradition(rows);
                        return;
                    }
                    if (this.paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_COPY)
                    {
                        shiageList.ShiageListFileDataExtradition(rows);
                        return;
                    }
                }
                //施主コード一覧画面から呼ばれていた場合
                else
                {
                    // With any other grandparent, the rows always go to the calling list screen's
                    // file hand-over, whatever paramCallKbn is.
                    shiageList.ShiageListFileDataExtradition(rows);
                    return;
                }
            }
        }

        #endregion
    }
}
