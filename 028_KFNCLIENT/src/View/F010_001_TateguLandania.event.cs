using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class F010_001_TateguLandania
    {
        #region 内部メソッド

        /// <summary>
        /// 与えられた行オブジェクトをキーに対応する例外処理済みの複数行の全てのセルを返却する
        /// </summary>
        /// <param name="dataRecord">データ行</param>
        /// <param name="exceptFieldNames">例外処理を行う全てのセル</param>
        /// <returns>指定された行の全てのセル</returns>
        private IEnumerable<Cell> queryAlivedCells(Row dataRecord, IEnumerable<Cell> exceptFieldNames)
        {
            // 例外処理用セル情報がある場合
            if (exceptFieldNames != null)
            {
                // 指定された行の全てのセル
                var cells = ((Section)dataRecord).Cells.Cast<Cell>();
                // 指定された行のセルのうち、折りたたまれておらず例外処理用セルに名前が含まれるセルを返却する
                return cells.Where(c => (!c.IsCollapsed && exceptFieldNames.Where(x => x.Name == c.Name).Any())).OrderBy(c => c.CellIndex);
            }
            // 例外処理用セル情報が無い場合
            else
            {
                // 指定された行の全てのセルのうち折りたたまれていないセルを返却する
                return ((Section)dataRecord).Cells.Cast<Cell>().Where(c => !c.IsCollapsed).OrderBy(c => c.CellIndex);
            }
        }

        /// <summary>
        /// 与えられた一覧のアクティブ選択範囲を解除する。
        /// </summary>
        /// <param name="grid">与えられた一覧</param>
        private void clearActiveSeclect(GcMultiRow grid)
        {
            grid.ClearSelection();
        }

        /// <summary>
        /// 与えられた一覧の選択されたデータ行を、行インデックスをキーにデータオブジェクト化して返却する
        /// </summary>
        /// <typeparam name="TDataObject">データオブジェクトの型</typeparam>
        /// <param name="grid">与えられた一覧</param>
        /// <returns>与えられた一覧の選択されたデータ行</returns>
        private Dictionary<int, TDataObject> querySelectRowDataFromGrid<TDataObject>(GcMultiRow grid)
            where TDataObject : class
        {
            var ret = new Dictionary<int, TDataObject>();

            foreach (Row row in grid.SelectedRows)
            {
                if (row != null)
                {
                    TDataObject rowObj = row.DataBoundItem as TDataObject;
                    if (rowObj != null)
                    {
                        ret.Add(row.Index, rowObj);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 与えられた一覧の除外対象を除くデータ行を、行インデックスをキーにデータオブジェクト化して返却する
        /// </summary>
        /// <typeparam name="TDataObject">データオブジェクトの型</typeparam>
        /// <param name="grid">与えられた一覧</param>
        /// <returns>与えられた一覧の除外対象を除くデータ行</returns>
        private Dictionary<int, TDataObject> queryRemainRowDataFromGrid<TDataObject>(GcMultiRow grid, IEnumerable<int> refuseIndexes, int startAdmítIndex = -1)
          where TDataObject : class
        {
            var ret = new Dictionary<int, TDataObject>();
            foreach (Row row in this.tateguHontaiGrid.MultiRow.Rows)
            {
                if (!(refuseIndexes.Contains(row.Index) || (row.Index <= startAdmítIndex)))
                {
                    if (row != null)
                    {
                        TDataObject rowObj = row.DataBoundItem as TDataObject;
                        if (rowObj != null)
                        {
                            ret.Add(row.Index, rowObj);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// ビューモデルとセルバッファに対するアンドゥリドゥ実施可否を返却する
        /// </summary>
        /// <param name="doRedo">アンドゥ/リドゥの真偽値</param>
        /// <returns>ビューモデルとセルバッファに対するアンドゥリドゥの実施可否</returns>
        private bool canRedoUndo(bool doRedo)
        {
            // 諸元処理中の場合
            if (this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus))
            {
                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID)
                {
                    // 立具本体一覧に設定されているアンドゥ/リドゥバッファ
                    var buffer = this.hontaiRedoUndoBuffer;
                    // 立具本体一覧に設定されているアンドゥ/リドゥバッファの真偽値が真 or セル値編集中でアンドゥ/リドゥ可能の場合
                    return (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop()) || (this.tateguHontaiGridCellValueEditorHelper.InEditing() && this.tateguHontaiGridCellValueEditorHelper.CanRedoUndo(doRedo));
                }
                else
                {
                    // 立具巻一覧に設定されているアンドゥ/リドゥバッファ
                    var buffer = this.mawariRedoUndoBuffer;
                    // 立具巻一覧に設定されているアンドゥ/リドゥバッファの真偽値が真 or セル値編集中でアンドゥ/リドゥ可能の場合
                    return (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop()) || (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGridCellValueEditorHelper.CanRedoUndo(doRedo));
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 立具本体一覧と(略図以外の)立具本体枠関連オブジェクト群の活性状態を切替する
        /// </summary>
        /// <param name="isEnabled">切替活性状態</param>
        private void switchEnabled(bool isEnabled)
        {
            // 前回と同じ方向の場合
            if (this.tateguHontaiGrid.Enabled == isEnabled)
            {
                // 処理終了
                return;
            }
            //立具本体一覧に引数を適用
            this.tateguHontaiGrid.Enabled = isEnabled;

            //立具パターングループに引数を適用
            this.tateguPatternGroup.IsEnabled = isEnabled;
            //幅木欠如グループに引数を適用
            this.habakiKetsujoGroup.IsEnabled = isEnabled;
            //立具巻一覧に引数を適用
            this.tateguMawariGrid.SetReadOnly(isEnabled);
            //立具巻一覧挿入内訳・立具巻連動挿入内訳の適用
            this.insertMawariDataCommands.IsEnabled = isEnabled;
            //長さ形状グループに引数を適用
            this.nagasaKeijoGroup.IsEnabled = isEnabled;
            //ガラスシールグループに引数を適用
            this.glassSealingGroup.IsEnabled = isEnabled;
        }

        /// <summary>
        /// 立具本体一覧・立具巻一覧のセルの初期状態を指定する
        /// </summary>
        private void initDataGridCellState()
        {
            if (this.initHontaiRowIndex > -1)
            {
                var rowIndex = this.initHontaiRowIndex;
                this.initHontaiRowIndex = -1;
                //立具巻一覧に選択行がある場合
                if (this.tateguMawariGrid.SelectedRowCount > 0)
                {
                    //立具巻一覧の先頭行のインデックス
                    var rowIndexes = new int?(((Section)this.tateguMawariGrid.MultiRow.Rows[0]).Index);
                    if (rowIndexes != null)
                        //立具巻一覧の現在のセルを行内先頭可視列のセルに設定
                        this.tateguMawariGrid.MultiRow.CurrentCell = this.getMostLeftTateguMawariCell(rowIndexes);
                }
                if (this.tateguHontaiGrid.MultiRow.RowCount > rowIndex)
                {
                    //立具本体一覧の対象行のインデックス
                    var rowIndexes = new int?(((Section)this.tateguHontaiGrid.MultiRow.Rows[rowIndex]).Index);
                    if (rowIndexes != null)
                    {
                        //立具本体一覧の現在のセルを行内先頭可視列のセルに設定
                        this.tateguHontaiGrid.MultiRow.CurrentCell = this.getMostLeftTateguHontaiCell(rowIndexes);
                        this.Dispatcher.BeginInvoke(
                (Action)(() =>
                {
                    //立具本体一覧の編集を開始
                    this.tateguHontaiGrid.MultiRow.BeginEdit(true);
                }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                    }
                }
            }
        }

        /// <summary>
        /// ビューモデルとセルバッファをデータに沿う形で反映する
        /// </summary>
        /// <param name="data">反映するデータ</param>
        /// <param name="rowChanged">行変更の有無</param>
        /// <param name="oldRowIndex">変更前の行インデックス</param>
        /// <param name="newColIndex">変更後の列インデックス</param>
        /// <param name="newRowIndex">変更後の行インデックス</param>
        private async void replaceEditData(DObjTateguLandaniaEditData data, bool rowChanged, int oldRowIndex, int newColIndex, int newRowIndex)
        {
            // 論理フォーカス
            var focus = vmTateguLandania.LogicalFocus;
            //反映したデータをビューモデルに反映
            await replaceMergeVmDatas(data);
            // セルバッファよる直前の再編集の可能性をクリア
            vmTateguLandania.ResetEditBufferOnRedoSnatch();

            // 諸元処理中の場合
            if (this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus))
            {
                // 立具巻一覧の編集中を取消
                this.tateguMawariGrid.MultiRow.CancelEdit();
                // 立具本体一覧の編集中ならば
                if (tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode)
                    // 立具本体一覧の編集中を取消
                    this.tateguHontaiGrid.MultiRow.CancelEdit();

                // フォーカスの再設定を行う
                // 論理フォーカスに該当する一覧
                var grid = focus == F010_LOGICAL_FOCUS.HONTAI_GRID ? this.tateguHontaiGrid.MultiRow : this.tateguMawariGrid.MultiRow;
                // フォーカス設定フラグ初期化
                this.logicalFocusChanged = false;
                // 再反映した論理フォーカスが反映前の論理フォーカスと異なる場合
                if (this.vmTateguLandania.LogicalFocus != focus)
                {
                    //フォーカスの切替
                    this.focusToXamDataGrid(grid);
                }

                //立具本体一覧にフォーカスが無い場合
                if (focus == F010_LOGICAL_FOCUS.HONTAI_GRID
                && !this.tateguHontaiGrid.Focused)
                    //立具本体一覧のホストにキーボードフォーカスを設定
                    Keyboard.Focus(this.windowsFormHostTateguHontai);

                //編集中でない場合
                if (!grid.IsCurrentCellInEditMode
                && grid.SelectedRows.Count <= 1 //行選択が複数ならば再編集不要
                )
                    //セルの編集を開始
                    grid.BeginEdit(true);
                //コマンドの実行可否を再評価
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// データ反映に伴うビューモデルからのフォーカス設定
        /// </summary>
        /// <param name="focus">論理フォーカス</param>
        private void setFocusAfterReplaceEditData(F010_LOGICAL_FOCUS focus)
        {
            // 論理フォーカスに該当する一覧
            var grid = focus == F010_LOGICAL_FOCUS.HONTAI_GRID ? this.tateguHontaiGrid.MultiRow : this.tateguMawariGrid.MultiRow;
            // フォーカス設定フラグ初期化
            this.logicalFocusChanged = false;
            // 現在の論理フォーカスが指定された論理フォーカスと異なる場合
            if (this.vmTateguLandania.LogicalFocus != focus)
            {
                //フォーカスの切替
                this.focusToXamDataGrid(grid);
            }

            //立具本体一覧にフォーカスが無い場合
            if (focus == F010_LOGICAL_FOCUS.HONTAI_GRID
            && !this.tateguHontaiGrid.Focused)
                //立具本体一覧のホストにキーボードフォーカスを設定
                Keyboard.Focus(this.windowsFormHostTateguHontai);

            //編集中でない場合
            if (!grid.IsCurrentCellInEditMode
            && grid.SelectedRows.Count <= 1 //行選択が複数ならば再編集不要
            )
                //セルの編集を開始
                grid.BeginEdit(true);
            //コマンドの実行可否を再評価
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 立具本体の行変更に伴う編集一覧のアクティブを設定する
        /// </summary>
        /// <param name="newKey">変更後の立具本体キー</param>
        /// <param name="newRowIndex">変更後の行インデックス</param>
        /// <param name="newColIndex">変更後の列インデックス</param>
        private void tateguHontaiGridRenewActive(UdtTateguHontaiKeyInf newKey, int newRowIndex, int newColIndex)
        {
            Action<Func<VmTateguHontaiMergeInf, bool>> selectRowMatchCondition = (conditon) =>
            {
                foreach (Row row in this.tateguHontaiGrid.MultiRow.Rows)
                {
                    int rowIndex = this.tateguHontaiGrid.MultiRow.Rows[row.Index].Index;
                    var rowObj = this.tateguHontaiGrid.MultiRow.Rows[rowIndex].DataBoundItem as VmTateguHontaiMergeInf;
                    if (conditon(rowObj))
                    {
                        //指定行の対象セル
                        var cell = newColIndex == -1 ? this.getMostLeftTateguHontaiCell(new int?(rowIndex))
                            : this.tateguHontaiGrid.MultiRow.Rows[rowIndex].Cells[newColIndex];

                        //行内に可視セルがない場合
                        if (cell == null)
                            break;

                        //立具本体一覧の現在行が対象セルの行と異なる場合
                        if (this.tateguHontaiGrid.CurrentRow != null
                        && ((Section)this.tateguHontaiGrid.CurrentRow).Index != cell.RowIndex)
                            //立具本体一覧の行の選択をクリア
                            this.tateguHontaiGrid.MultiRow.ClearSelection();
                        //現在のセルが無いか対象セルと一致している場合は処理終了
                        if (this.tateguHontaiGrid.CurrentCell == null
                        || this.tateguHontaiGrid.CurrentCell == cell)
                            break;

                        //編集中ならば
                        if (this.tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode)
                            //立具本体一覧の編集を終了
                            this.tateguHontaiGrid.MultiRow.EndEdit();

                        this.tateguHontaiGrid.MultiRow.ClearSelection();
                        break;
                    }
                }
            };
            Func<UdtTateguHontaiInf, bool> isBlankInf = (UdtTateguHontaiInf inf) =>
            {
                return inf.UPDATE_CD == "Z";
            };
            Func<UdtTateguHontaiInf, UdtTateguHontaiKeyInf, bool> isMatchKey = (UdtTateguHontaiInf inf, UdtTateguHontaiKeyInf key) =>
            {
                return (inf.TYPE_BETSU_FLG == key.TYPE_BETSU_FLG) //登録区分
                    && (inf.TATEGU_HONTAI_NO == key.TATEGU_HONTAI_NO); //本体番号
            };

            //立具本体一覧の変更予定行
            var newRow = tateguHontaiGrid.MultiRow.Rows[newRowIndex];
            var newRowObj = newRow.DataBoundItem as VmTateguHontaiMergeInf;

            //変更先キーが無く、変更予定行が空白行ではない場合
            if (newKey == null && !isBlankInf(newRowObj.HontaiInfo))
                selectRowMatchCondition((d) => isBlankInf(d.HontaiInfo));
            //変更先キーがあり、変更予定行が対象キーではない場合
            if (newKey != null && !isMatchKey(newRowObj.HontaiInfo, newKey))
                selectRowMatchCondition((d) => isMatchKey(d.HontaiInfo, newKey));
        }

        /// <summary>
        /// フローティング中の編集オブジェクトを非活性にしてメッセージボックスを表示
        /// </summary>
        /// <param name="messageBoxText">メッセージ</param>
        /// <param name="button">ボタン</param>
        /// <param name="icon">アイコン</param>
        /// <returns>メッセージボックスの結果</returns>
        private MessageBoxResult showMessageBox(string messageBoxText, MessageBoxButton button, MessageBoxImage icon)
        {
            try
            {
                // 本体枠オブジェクト群の活性状態を偽に設定
                this.switchEnabledOnFloating(false);
                // 確認メッセージの表示
                return MessageBox.Show(this, messageBoxText, this.Title, button, icon);
            }
            finally
            {
                // 本体枠オブジェクト群の活性状態を真に設定
                this.switchEnabledOnFloating(true);
            }
        }

        /// <summary>
        /// フローティング -> 編集エリアの場合は編集オブジェクトの活性状態を切り替える
        /// </summary>
        /// <param name="isEnabled">活性切替</param>
        private void switchEnabledOnFloating(bool isEnabled)
        {
            //立具巻一覧ペインがフローティングの場合
            if (tateguMawariPane.PaneLocation == PaneLocation.Floating)
                //立具巻一覧に引数を適用
                tateguMawariGrid.SetReadOnly(isEnabled);
            //本体形状設定ペインがフローティングの場合
            if (hontaiKeijouPane.PaneLocation == PaneLocation.Floating)
            {
                //立具パターングループに引数を適用
                tateguPatternGroup.IsEnabled = isEnabled;
                //幅木欠如グループに引数を適用
                habakiKetsujoGroup.IsEnabled = isEnabled;
                //立具巻一覧挿入内訳・立具巻連動挿入内訳の適用
                insertMawariDataCommands.IsEnabled = isEnabled;
                //長さ形状グループに引数を適用
                nagasaKeijoGroup.IsEnabled = isEnabled;
                //ガラスシールグループに引数を適用
                glassSealingGroup.IsEnabled = isEnabled;
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// 立具本体一覧のアクティブ変更に伴い、変更前の行の立具本体及び立具巻のチェックを実施し、
        /// チェック結果とエラーのあるセルを返却する
        /// </summary>
        /// <param name="oldRecord">アクティブ変更前の行インデックス</param>
        /// <param name="newRecord">アクティブ変更後の行インデックス</param>
        /// <returns>立具本体チェック結果、立具巻チェック結果、エラーのあるセル</returns>
        public Tuple<int, int, Cell> onTateguHontaiGridActiveRecordChanged1(int? oldRecord, int? newRecord)
        {
            VALIDATE_HONTAI_RESULT hontaiValid = VALIDATE_HONTAI_RESULT.NO_ERROR;
            // 立具本体の編集が可能な場合
            if (vmTateguLandania.AllowEditHontai)
            {
                Cell lastCell = null;
                var valid = this.validationHontaiData(oldRecord, ref lastCell, false);
                if (valid != VALIDATE_HONTAI_RESULT.NO_ERROR)
                {
                    hontaiValid = valid;
                    return new Tuple<int, int, Cell>((int)hontaiValid, (int)VALIDATE_MAWARI_RESULT.NO_ERROR, lastCell);
                }
            }

            VALIDATE_MAWARI_RESULT mawariValid = VALIDATE_MAWARI_RESULT.NO_ERROR;
            if (vmTateguLandania.AllowEditMawari)
            {
                Cell lastCell = null;
                var valid = this.validationMawariData(oldRecord, ref lastCell);
                if (valid != VALIDATE_MAWARI_RESULT.NO_ERROR)
                {
                    mawariValid = valid;
                    return new Tuple<int, int, Cell>((int)hontaiValid, (int)mawariValid, lastCell);
                }
            }

            return new Tuple<int, int, Cell>((int)hontaiValid, (int)mawariValid, null);
        }

        /// <summary>
        /// 立具本体一覧のアクティブ変更に伴う立具本体リソースの保存処理を実施する
        /// </summary>
        /// <param name="oldRecord">アクティブ変更前の行インデックス</param>
        /// <param name="newRecord">アクティブ変更後の行インデックス</param>
        /// <returns>保存処理の結果</returns>
        public async Task<bool> onTateguHontaiGridActiveRecordChanged2(int? oldRecord, int? newRecord)
        {
            // 立具本体一覧の現在の行をデータオブジェクト化
            var rowData = tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;

            // 現在の立具本体リソースの保存処理
            return await this.localSaveTateguHontaiForProperties(rowData, tateguMawariGridCacheState);
        }

        /// <summary>
        /// 保存処理等の実行中の真偽値
        /// </summary>
        private bool isProcessing { get; set; }
        /// <summary>
        /// ウィンドウ終了時に立具本体リソースを保存する
        /// </summary>
        private async Task<bool> onWindowClosing()
        {
            if (isProcessing)
                return false;
            isProcessing = true;
            Action<UdtTateguHontaiInf> replaceAfterLocalSave = (inf) =>
            {
                // 進捗区分が設定されていないか終了以下である場合
                if ((inf.PRG_KBN == null || (int)inf.PRG_KBN <= (int)DObjConst.PRG_KBN_OWARI))
                    //進捗区分に終了を設定
                    inf.PRG_KBN = DObjConst.PRG_KBN_OWARI;

                // 更新区分が2以外である場合
                if (inf.UPDATE_CD != "2")
                    //更新区分に9を設定
                    inf.UPDATE_CD = "9";

                //プロパティにtrueを設定
                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = true;
                //最終更新社員コードを設定
                inf.SAISHU_KOUSHINSHA_CD = CommonUtil.WinFormUserCD;

                //最終更新日時を設定
                inf.SAISHU_KOUSHIN_DT = CommonUtil.GetJavaMiliDateTimeString(DateTime.Now);

                //プロパティにfalseを設定
                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = false;

                // 更新区分プロパティが3である場合
                if (inf.UPDATE_CD == "3")
                {
                    //形状CADプロパティにnullを設定
                    inf.KEIJO_CAD = null;
                    // 進捗区分プロパティが削除である場合
                    if (inf.PRG_KBN == (int)PRG_KBN_MAINTENANCE.DELETED)
                        //進捗区分プロパティにnullを設定
                        inf.PRG_KBN = null;
                }
            };

            var dao = new TateguHontaiDao();
            this.dSet = await dao.GetTateguHontaiDataAsync(this.dSet, this.tateguHontaiGridCacheState);
            var data = dSet.Data;
            foreach (var inf in data.TateguHontaiInfList)
            {
                replaceAfterLocalSave(inf);
            }
            await dao.EntryTateguHontaiDataAsync(dSet);

            isProcessing = false;
            return true;
        }

        /// <summary>
        /// 立具本体リソースのタグ色を変更する
        /// </summary>
        /// <param name="value">タグ色値</param>
        public async Task<bool> onTagColorChanged(int? value)
        {
            if (isProcessing)
                return false;
            isProcessing = true;
            try
            {
                MusaApiArgs musaApiIn = new MusaApiArgs
                {
                    HostProgID = SOLREMEX.Dao.Consts.CommonConst.ProgIDTateguLandania,   //呼出元機能ID
                    ProcessName = "studyNotAsyncUserNIjouEntryChangedInf",      //処理名
                    HeavyConnectable = true                                     //高負荷通信実施フラグON
                }.Invoke(CommonUtil.InvokeApi);
                TateguHontaiDao dao = new TateguHontaiDao();
                var eData = await dao.GetTateguHontaiDataAsync(this.dSet, this.tateguHontaiGridCacheState);
                //データを取得し、タグ色項目を更新して登録する
                var dat = eData.Data;
                foreach (var d in dat.TateguHontaiInfList)
                    d.TAG_IRO_GROUP = value;
                dao.EntryTateguHontaiData(dat);
                musaApiIn.DisConnect(CommonUtil.InvokeApi);

                this.tateguHontaiGrid.SetAndKickCacheState(value);

                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = true;

                MapListSearchTehaideeu2(dSet);

                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = false;

                //変更されたタグ色を立具巻タグ色管理一覧に設定する
                this.tateguMawariTagColor = value.HasValue ? new SortedSet<int> { value.Value } : new SortedSet<int>();

                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = true;

                this.tateguMawariGrid.SetAndKickCacheState(this.vmTateguLandania.SelectedHontaiTagColorState.View.Cast<VmTateguMawariMergeInf>().Where((mge) => tateguMawariTagColor.Any((color) => mge.MawariInfo.TAG_IRO == color)));

                this.vmTateguLandania.UpdateTateguHontaiIgnoreParam = false;

                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// 論理フォーカスに応じて立具本体または立具巻の一時保存データをコピーして取り込む
        /// </summary>
        private async Task<bool> kickSaimokuCopy(F010_LOGICAL_FOCUS logicalFocus)
        {
            if (isProcessing)
                return false;
            isProcessing = true;

            try
            {
                if (logicalFocus != F010_LOGICAL_FOCUS.HONTAI_GRID && logicalFocus != F010_LOGICAL_FOCUS.MAWARI_GRID)
                    return false;

                // コピー元の有無
                var dataChk = true;

                // 本体と巻でマージした立具本体リストデータを保持する
                List<VmTateguHontaiMergeInf> hontaiTemp = null;
                // 本体と巻でマージした立具巻リストデータを保持する
                List<VmTateguMawariMergeInf> mawariTemp = null;
                // 新立具本体リストクラス
                NewDataHontai newData = null;
                //処理 呼出単位機能ID
                var callFunctionId = logicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID ? FN_FUNCTION_DEFINE.HontaiRebirthHontai : FN_FUNCTION_DEFINE.HontaiRebirthMawari;
                // 処理 立具本体再生処理
                var musaApiIn = callFunctionId.InvokeMusaApi();
                //立具本体一覧編集中なら
                if (logicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID)
                {

                    // マージ立具本体リスト一時保存に設定されているマージ立具本体リストをリスト化した値を取得
                    hontaiTemp = this.vmTateguLandania.HontaiTempDim.ToList();
                    if (hontaiTemp?.Count() == 0)
                    {
                        //コピー元が無い場合本体コピーは行わない
                        dataChk = false;
                    }
                    else
                    {
                        //処理 立具巻再生処理
                        FN_FUNCTION_DEFINE.MawariRebirthMawari.InvokeMusaApi(xxx =>
                        {
                            //立具本体リストクラスを生成
                            newData = new NewDataHontai(this.tateguHontaiGrid, this.vmTateguLandania, this.dSet);
                            //立具本体/立具巻の再生対象リストを取得
                            Tuple<List<UdtTateguHontaiInf>, List<UdtTateguMawariInf>> mergeData = newData.mergeData();
                            //立具本体再生対象リストを取得
                            var hontai = mergeData.Item1;
                            //立具巻再生対象リストを取得
                            var mawari = mergeData.Item2;
                            //カンマ区切りの文字列リストを作成
                            var sendDtilist = new List<List<string>>();
                            //立具本体再生対象リストの行数分繰り返す
                            foreach (var d in hontai)
                            {
                                //行の文字列リストを宣言
                                List<string> yocoList = null;
                                //立具巻再生対象リストの行数分繰り返す
                                foreach (var m in mawari)
                                {
                                    //立具本体と立具巻の新規タイムスタンプが等しい場合
                                    if (d.NEW_SAISHU_KOUSHIN_DT == m.NEW_SAISHU_KOUSHIN_DT)
                                    {
                                        var val =
                                            m.CHODAI_CD + "," + m.CHODAI_ENO + "," //立具巻情報
                                          + d.TATEGU_FUKURO_KBN + "," + d.TATEGU_HONTAI_NO + "," + d.TATEGU_KEIJO_KBN; //立具本体情報
                                        if (yocoList == null)
                                            yocoList = new List<string>
                                            {
                                            val
                                            };
                                        else
                                            yocoList.Add(val);
                                    }
                                }
                                //行の文字列リストを追加
                                sendDtilist.Add(yocoList ?? new List<string>());
                            }
                            //文字列リストをソートして返却
                            return sendDtilist.OrderBy(x => x.Count);
                        });

                        //処理 立具巻再生処理
                        FN_FUNCTION_DEFINE.MawariRebirthMawari.InvokeMusaApi(dataChk, null,
                            (xxx, eData) =>
                            {
                                var checkApiIn = new MusaApiArgs
                                {
                                    HostProgID = SOLREMEX.Dao.Consts.CommonConst.ProgIDTateguLandania,   //呼出元機能ID
                                    ProcessName = "dataChk",      //処理名
                                    HeavyConnectable = true                                     //高負荷通信実施フラグON
                                }.Invoke(CommonUtil.InvokeApi);
                                //取得した立具巻再生対象リスト
                                var myaData = new NewDataHontaiMawari(newData.HontaiDb, newData.MawariDb, eData);
                                //立具本体再生対象リストを取得
                                var hontai = myaData.mergeData().Item1;
                                //立具巻再生対象リストを取得
                                var mawari = myaData.mergeData().Item2;
                                //立具巻と対応する立具本体の有無を返却
                                return hontai.Count(h => mawari.Any(m => m.NEW_SAISHU_KOUSHIN_DT == h.NEW_SAISHU_KOUSHIN_DT)) > 0;

                            }, (xxx) =>
                            {
                                //立具本体/立具巻の再生対象リストを取得
                                Tuple<List<UdtTateguHontaiInf>, List<UdtTateguMawariInf>> mergeData = newData.mergeData();
                                //立具本体再生対象リストを取得
                                var hontai = mergeData.Item1;
                                //立具巻再生対象リストを取得
                                var mawari = mergeData.Item2;
                                //更新フラグを返却
                                return new UpdateFlags(hontai, mawari);
                            }
                           );
                    }
                }
                else
                {
                    // マージ立具巻リスト一時保存に設定されているマージ立具巻リストをリスト化した値を取得
                    mawariTemp = this.vmTateguLandania.MawariTempDim.ToList();
                    if (mawariTemp.Count() == 0)
                    {
                        //コピー元が無い場合巻コピーは行わない
                        dataChk = false;
                    }
                    else
                    {
                        //処理 立具巻再生処理
                        FN_FUNCTION_DEFINE.MawariRebirthMawari.InvokeMusaApi(xxx =>
                        {
                            //立具本体リストクラスを生成
                            newData = new NewDataHontai(this.tateguHontaiGrid, this.vmTateguLandania, this.dSet);
                            //立具本体/立具巻の再生対象リストを取得
                            Tuple<List<UdtTateguHontaiInf>, List<UdtTateguMawariInf>> mergeData = newData.mergeData();
                            //立具本体再生対象リストを取得
                            var hontai = mergeData.Item1;
                            //立具巻再生対象リストを取得
                            var mawari = mergeData.Item2;
                            //カンマ区切りの文字列リストを作成
                            var sendDtilist = new List<List<string>>();
                            //立具本体再生対象リストの行数分繰り返す
                            foreach (var d in hontai)
                            {
                                //行の文字列リストを宣言
                                List<string> yocoList = null;
                                //先頭の立具巻と新規タイムスタンプが一致している立具本体
                                foreach (var h in hontai.Where(h => h.NEW_SAISHU_KOUSHIN_DT == mergeData.Item2[0].NEW_SAISHU_KOUSHIN_DT))
                                {
                                    var val =
                                        mergeData.Item2[0].CHODAI_CD + "," + mergeData.Item2[0].CHODAI_ENO + "," //立具巻情報
                                        + h.TATEGU_FUKURO_KBN + "," + h.TATEGU_HONTAI_NO + "," + h.TATEGU_KEIJO_KBN; //立具本体情報
                                    if (yocoList == null)
                                        yocoList = new List<string> { val };
                                    else
                                        yocoList.Add(val);
                                }
                                //行の文字列リストを追加
                                sendDtilist.Add(yocoList ?? new List<string>());
                            }
                            //文字列リストをソートして返却
                            return sendDtilist.OrderBy(x => x.Count);
                        });
                    }
                }
                // コピー元が無い場合
                if (dataChk == false)
                {
                    //メッセージを作成
                    var message =
                        createSaimokuErrMessage("コピー元存在しません",
                            logicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID
                            ? "FN_W_TATEGUHONTAI_COPY"
                            : "FN_W_TATEGUMAWARI_COPY",
                            logicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID);
                    //メッセージを表示
                    KnMessageBox.Show(message, "エラー",
                        System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Information);
                    return false;
                }

                // 再生対象リストをビューモデルに反映するクラス
                var reflector = new NewDataReflector(this.vmTateguLandania, this.tateguHontaiGrid.MultiRow);
                // {立具本体リスト指し変え/立具本体リスト/立具巻リスト}
                var list = reflector.replaceAll(this.dSet, newData);

                // 立具本体リストの行数が0より大きい場合
                if (list.Item2.Count() > 0)
                {
                    // 返却された立具本体リストから立具本体一覧の空値開始行IDを取得
                    var tateguHontaiBlankStart = list.Item2.Min(x => x.BLANK_ROW_ID);
                    // 立具本体一覧と立具本体リストへ挿入
                    this.vmTateguLandania.bindFromBaseDriveInsertSonkeiTateguHongtai(list.Item1.Item2, list.Item2);
                    // 立具本体リストへ挿入
                    this.vmTateguLandania.hontaiSaisei(tateguHontaiBlankStart);
                }
                //本体コピー
                // 立具本体一時保存を再生
                if (hontaiTemp != null)
                    this.vmTateguLandania.bindFromHontaiTempInsertSonkeiTateguHongtai(hontaiTemp);
                //立具巻コピー
                if (logicalFocus == F010_LOGICAL_FOCUS.MAWARI_GRID)
                    // 立具巻一時保存を再生
                    this.vmTateguLandania.bindFromMawariTempInsertSonkeiTateguHongtai(mawariTemp);

                musaApiIn.DisConnect(CommonUtil.InvokeApi);
                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// 論理フォーカスに応じて立具本体または立具巻のクリア処理を実施する
        /// </summary>
        private async void kickSaimokuClear(F010_LOGICAL_FOCUS logicalFocus)
        {
            //立具本体一覧の編集中
            if (logicalFocus == F010_LOGICAL_FOCUS.HONTAI_GRID)
                this.vmTateguLandania.kickHontaiClearAction();
            // 立具巻一覧の編集中
            else
                this.vmTateguLandania.kickMawariClearAction();
        }
        #endregion

        /// <summary>
        /// 立具本体形状コード変更に伴う処理を実施する
        /// </summary>
        /// <param name="data">変更対象</param>
        /// <param name="oldCode">古い形状コード</param>
        /// <param name="newCode">新しい形状コード</param>
        /// <param name="index">本体一覧の行インデックス</param>
        /// <returns>形状の種類によって高さ、増減幅、増減高さの値を変更したか</returns>

        public bool setShuchoFromTateguKeijoChanged(VmTateguHontaiMergeInf data, int? oldCode, int? newCode, int? index = null)
        {
            //変更前と変更後のカテゴリが等しいならば
            var oldCategory = TateguLandaniaModeler.TateguKeijoCategorize(oldCode);
            var newCategory = TateguLandaniaModeler.TateguKeijoCategorize(newCode);
            if (oldCategory == newCategory)
                return false; //以降の処理無視して終了する

            bool sizesChanged = false;

            switch (oldCategory)
            {
                //変更前が矩形コードのとき
                case F010_TATEGUKEIJO_CATEGORY.SQUARE:
                    switch (newCategory)
                    {
                        //変更後がイビツコードのとき
                        case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                            //立具本体形状コードをイビツに変更する処理
                            this.tateguHontaiGrid.keijoIsUneven(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;

                        //変更後が円形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                            // 立具本体情報の高さプロパティにnullを設定
                            data.HontaiInfo.TAKASA = null;
                            sizesChanged = true;

                            //立具本体形状コードを円形に変更する処理
                            this.tateguHontaiGrid.keijoIsCircle(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
                //変更前がイビツコードのとき
                case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                    switch (newCategory)
                    {
                        //変更後が矩形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.SQUARE:
                            // 立具本体情報の増減幅プロパティ及び増減高さプロパティにnullを設定
                            data.HontaiInfo.ZOGEN_HABA = null;
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            sizesChanged = true;

                            //立具本体形状コードを矩形に変更する処理
                            this.tateguHontaiGrid.keijoIsSqaure(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;

                        //変更後が円形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                            // 立具本体情報の高さプロパティにnullを設定
                            data.HontaiInfo.TAKASA = null;
                            //立具本体情報の増減幅プロパティ及び増減高さプロパティにnullを設定
                            data.HontaiInfo.ZOGEN_HABA = null;
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            sizesChanged = true;

                            //立具本体形状コードを円形に変更する処理
                            this.tateguHontaiGrid.keijoIsCircle(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
                //変更前が円形コードのとき
                case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                    switch (newCategory)
                    {
                        //変更後が矩形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.SQUARE:

                            //立具本体形状コードを矩形に変更する処理
                            this.tateguHontaiGrid.keijoIsSqaure(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;

                        //変更後がイビツコードのとき
                        case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                            //立具本体形状コードをイビツに変更する処理
                            this.tateguHontaiGrid.keijoIsUneven(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
            }

            return sizesChanged;
        }

        /// <summary>
        /// 立具本体の幅及び高さの値から規格名称上段を設定する
        /// </summary>
        /// <param name="data">取得データ群</param>
        public void setKikakuJodanFromSunpo(VmTateguHontaiMergeInf data)
        {
            // 計算オプションのW及びHの表示の有無が偽の場合
            if (!this.calcOptionViewKikakuMeishoWH) return;
            //計算オプションを条件に" W"及び" H"を作成する
            var w = " ";
            var h = " ";
            if (this.calcOptionWithPrefixWH)
            {
                w += 'W';
                h += 'H';
            }
            if (this.calcOptionTrimingBlank)
            {
                w = w.Trim();
                h = h.Trim();
            }
            //立具本体の幅及び高さの値を指定フォーマットで繋げ、1件目の規格名称上段へ設定
            var value = $"{w}{data.HontaiInfo.HABA:0}{calcOptionCrossMark}{h}{data.HontaiInfo.TAKASA:0}";
            data.KikakuList[0].KIKAKU_NM_JODAN = value;
        }

        /// <summary>
        /// 編集行の計算式を'*'で前後に分け、対象の立具巻リストの計算式に含まれる'W'を前部、'H'を後部に置き換える
        /// </summary>
        /// <param name="current">変更後の立具巻リストが適用された対象</param>
        /// <param name="targets">更新対象の立具巻リストを適用された対象</param>
        private void replaceWidthHeightInFormula(VmTateguMawariMergeInf current, IEnumerable<VmTateguMawariMergeInf> targets)
        {
            //編集行の立具巻リストの計算式を取得する
            var val = current.MawariInfo.KEISAN_SHIKI;
            //空白なら終了
            if (string.IsNullOrEmpty(val)) return;

            //'*'の位置を取得する
            var key = val.IndexOf('*');
            //'*'が見つからなかったら終了
            if (key < 0) return;

            //'*'より前の文字列を取得する
            var addtionedDefaultMix = key > 0 ? val.Substring(0, key) : string.Empty;
            //'*'より後の文字列を取得する
            var assignedTapeTypeFlag = key < val.Length - 1 ? val.Substring(key + 1) : string.Empty;

            //計算式の最大長
            var maxLength = this.tateguMawariGrid.template.mawariKeisanShikiColumnName.Length;

            //立具巻リストの行数分繰り返す
            foreach (var d in targets)
            {
                //立具巻リストの計算式を取得する
                val = d.MawariInfo.KEISAN_SHIKI;
                //空白なら次の行へ
                if (string.IsNullOrEmpty(val))
                    continue;

                //'W'及び'H'を置き換えた文字列を作成
                var builder = new StringBuilder();
                foreach (var s in val.ToCharArray())
                {
                    if (s == 'W')
                        builder.Append(addtionedDefaultMix);
                    else if (s == 'H')
                        builder.Append(assignedTapeTypeFlag);
                    else
                        builder.Append(s);
                }
                val = builder.ToString();

                //最大長を超える場合
                if (ZENRARIA.Utility.CommonUtility.CheckStrLenB(val, maxLength) < 0)
                    //最大長で切り詰める
                    val = ZENRARIA.Utility.CommonUtility.SplitString(val, maxLength).DefaultIfEmpty(string.Empty).First();

                //立具巻リストの計算式を設定
                d.MawariInfo.KEISAN_SHIKI = val;
            }
        }


        /// <summary>
        /// 選択された立具本体行を削除する
        /// </summary>
        private async Task<bool> deleteTateguHontaiRecord()
        {
            // 選択行の立具本体をデータオブジェクト化して配列化
            var delHontaiList = this.vmTateguLandania.SelectHontaiIndexes.Select(x => this.tateguHontaiGrid.MultiRow.Rows[x].DataBoundItem).Cast<VmTateguHontaiMergeInf>().ToList();

            return await this.deleteTateguHontaiRecord(delHontaiList);
        }

        /// <summary>
        /// 指定された立具本体及び関連する立具巻を削除する
        /// </summary>
        private async Task<bool> deleteTateguHontaiRecord(IList<VmTateguHontaiMergeInf> delHontiList)
        {
            if (isProcessing)
                return false;
            isProcessing = true;
            try
            {
                // 対象立具本体の個数分繰り返す
                foreach (var data in delHontiList)
                    // 対象立具本体の個別削除処理
                    this.bindFromBaseDriveDeleteSonkeiTateguHongtai(data);

                await this.deletetMawariDatas(delHontiList);

                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// 立具本体リストをローカル保存後に新規に挿入する処理
        /// </summary>
        private async Task<bool> insertTateguHontaiBlankRows()
        {
            if (isProcessing)
                return false;
            isProcessing = true;
            try
            {
                //立具本体リストの空値開始行IDをビューモデルから取得
                var blankStartRowId = this.vmTateguLandania.TateguHontaiDim.BlankRowStartWithAdd;
                //立具本体一覧の現在行
                var targetRow = tateguHontaiGrid.MultiRow.CurrentRow as Row;
                //現在行を保存
                await this.localSaveTateguHontaiForProperties(targetRow.DataBoundItem as VmTateguHontaiMergeInf, tateguMawariGridCacheState);
                // 処理 立具本体空値挿入
                var musaApiIn = FN_FUNCTION_DEFINE.HontaiBlankInsert.InvokeMusaApi(blankStartRowId,
                    (responceStartRowId, eData) =>
                    {
                        //キーが空値の立具本体リストを取得
                        var tateguHontaiL = eData.Data.TateguHontaiInfList.Where(x => x.TATEGU_FUKURO_KBN == null && x.TATEGU_HONTAI_NO == null && x.TATEGU_KEIJO_KBN == null);
                        //空値の件数が追加件数と一致するか
                        var val = tateguHontaiL.Count() == (VmTateguHontaiMergeInf.ADD_RECORD_COUNT * 2 + 2);
                        return val || tateguHontaiL.Any(x => x.NEW_SAISHU_KOUSHIN_DT == null);
                    },
            (responceStartRowId, eData) =>
            {
                var list = new MusaApiArgs
                {
                    HostProgID = SOLREMEX.Dao.Consts.CommonConst.ProgIDTateguLandania,   //呼出元機能ID
                    ProcessName = "insertedAfterDboutCach",      //処理名
                    HeavyConnectable = true                                     //高負荷通信実施フラグON
                }.Invoke(CommonUtil.InvokeApi);
                // 立具本体リストのローカル保存を行う
                return this.localSaveFilter(vmTateguLandania.TateguHontaiDim, blankStartRowId, true, eData, xxx =>
                {
                    list.DisConnect(CommonUtil.InvokeApi);
                }, invokeParam: false);
            },
            (responceStartRowId, eData) =>
            {
                //空値開始行より後の立具本体リスト
                var data = eData.Data.TateguHontaiInfList.Where(x => x.BLANK_ROW_ID > responceStartRowId);
                var delAll = data.Where(x => x.PRG_KBN == 9).ToArray();
                foreach (var item in delAll)
                    eData.Data.TateguHontaiInfList.Remove(item);
                //立具本体のキーと新規タイムスタンプを連結した文字列リストを返却
                return data.Select(z => (z.PRG_KBN == 9) ? string.Empty : z.TATEGU_FUKURO_KBN + z.TATEGU_HONTAI_NO + z.TATEGU_KEIJO_KBN + z.NEW_SAISHU_KOUSHIN_DT).ToList();
            });

                isProcessing = false;

                //処理 立具巻再生処理
                FN_FUNCTION_DEFINE.MawariRebirthMawari.InvokeMusaApi(xxx =>
                {
                    return Enumerable.Empty<string[]>();
                });
                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }

        /// <summary>
        /// 立具本体リストをローカル保存し、コピーした立具本体の行を挿入する処理
        /// </summary>
        private async Task<bool> insertHontaiCopiedRows()
        {
            if (isProcessing)
                return false;
            isProcessing = true;
            try
            {
                // 編集中の立具本体リソースを一時保存用に反映
                var data = await this.precedeEditedTateguHontaiForTemporary(this.dSet);

                // 処理 立具本体挿入
                var musaApiIn = FN_FUNCTION_DEFINE.HontaiInsert.InvokeMusaApi(
            (args, eData) =>
            {
                return eData.Data.TateguHontaiInfList.Any(x => x.NEW_SAISHU_KOUSHIN_DT != null);
            },
            (args, eData) =>
            {
                var musaApiIn1 = new MusaApiArgs
                {
                    HostProgID = SOLREMEX.Dao.Consts.CommonConst.ProgIDTateguLandania,              //呼出元機能ID
                    ProcessName = "targetLocalSave",                          //処理名
                    HeavyConnectable = true                         //高負荷通信実施フラグON
                }.Invoke(CommonUtil.InvokeApi);
                // 立具本体ディムの残存及び変更となっている立具本体リソースのローカル保存を行う
                var val = this.targetLocalSave(eData.Data,
                x =>
                {
                    return x.LocalDim.TateguHontaiDim.RelatedMainData;
                },
                (eData.Data == null ? new Dictionary<SModeFlags, Func<AbstractTateguHontaiModel, bool>>()
                {
                            { SModeFlags.DELETED, x => true }
                } : new Dictionary<SModeFlags, Func<AbstractTateguHontaiModel, bool>>()
                {
                            { SModeFlags.UNCHANGED, x => false }
                }).ToArray(), false);
                // ローカル保存された立具本体リスト
                var result = val.Skip(1).Where(x => x != null).DefaultIfEmpty(null).FirstOrDefault();
                if (result == null)
                    throw new Exception("年齢半角引数不備.");

                var didok = eData.Data.TateguHontaiInfList.Where(x => x.BLANK_ROW_ID <= data.TateguHontaiDim.BlankRowStartWithAdd).ToList();
                result.AddRange(didok);
                musaApiIn1.DisConnect(CommonUtil.InvokeApi);//処理終了

                return result;
            },
             (xxx, dSet) =>
                {
                    var val = this.insertedAfter(TateguHontaiModel.StudyGroupChanged(xxx.MainDataList.Cast<DObjTateguHontaiEditData.DObjTateguHontaiInf>().Select(z => new VmTateguHontaiInf(z)).ToList(), null));
                    return val;
                }
        );

                this.vmTateguLandania.HontaiMergeDim.View.Refresh();
                //空値開始行が一覧の行数より小さい場合
                if (data.TateguHontaiDim.BlankRowStartWithAdd < this.vmTateguLandania.HontaiMergeDim.View.Count())
                    //空値開始行を選択する
                    this.tateguHontaiGrid.MultiRow.Rows[data.TateguHontaiDim.BlankRowStartWithAdd].Selected = true;
                isProcessing = false;
                return true;
            }
            finally
            {
                isProcessing = false;
            }
        }
    }
}
