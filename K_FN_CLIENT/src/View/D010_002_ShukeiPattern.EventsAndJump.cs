/*
 * Code-behind for a pattern-settings window with a grid of rows, each holding five codes,
 * SHUKEI_CD_KBN_1 to SHUKEI_CD_KBN_5. The window wires the view model's commands to handlers in
 * this partial class and sets every visible label, while the selected pattern decides which grid
 * columns and column titles apply. Master selections from a child window land in one code of the
 * current row, and proof-check errors move the caret to the matching cell. Choosing a new pattern
 * replaces the rows with 26 blank ones, and closing the window offers to save or discard unsaved
 * rows. vmShukeiPatternSettei and gridEnabled are shared by all these paths; initializeDataContext
 * must run before any command is used, and the SelectionChanged handler is attached in Loaded and
 * detached in Closed.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計パターン登録ウィンドウ
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        #region Method

        #region Initialize

        /// <summary>
        /// データコンテキストを初期化
        /// </summary>
        private void initializeDataContext()
        {
            // The cast requires DataContext to already be a VmShukeiPatternSettei. Any other type
            // throws InvalidCastException here, and a null DataContext leaves the field null so
            // the next line throws. Every later method reads this field, so this must run before
            // the window handles any command or event.
            vmShukeiPatternSettei = (SOLREMEX.DataObject.ViewModel.VmShukeiPatternSettei)this.DataContext;
            // Each RelayCommand pairs a CanExecute handler with an Execute handler defined
            // elsewhere in this partial class, so a command the XAML binds to is only as available
            // as its CanExecute handler allows.
            vmShukeiPatternSettei.WindowToCloseCommand = new Command.RelayCommand
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };
            vmShukeiPatternSettei.KickCommandMasterReference = new Command.RelayCommand
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };
            vmShukeiPatternSettei.EditCommandCut = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };
            vmShukeiPatternSettei.EditCommandCopy = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };
            vmShukeiPatternSettei.EditCommandPaste = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };
            vmShukeiPatternSettei.EditCommandInsertBlankRow = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditCommandInsertBlankRow_Execute
            };
            vmShukeiPatternSettei.EditCommandInsertCopiedRows = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditCommandInsertCopiedRows_Execute
            };
            vmShukeiPatternSettei.EditCommandClear = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };
            vmShukeiPatternSettei.EditCommandDeleteRows = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute,
                ExecuteHandler = EditCommandDeleteRows_Execute
            };
            vmShukeiPatternSettei.EditCommandAppendRows = new Command.RelayCommand
            {
                CanExecuteHandler = EditCommandAppendRows_CanExecute,
                ExecuteHandler = EditCommandAppendRows_Execute
            };
            // MakeKamokuDataCommand is wired the same way as the edit commands; the makeKamoku
            // button labelled in setWindowText carries the related caption.
            vmShukeiPatternSettei.MakeKamokuDataCommand = new Command.RelayCommand
            {
                CanExecuteHandler = MakeKamokuDataCommand_CanExecute,
                ExecuteHandler = MakeKamokuDataCommand_Execute
            };
        }

        /// <summary>
        /// コンポーネントを設定
        /// </summary>
        private void settingComponent()
        {
            // The defaults are applied first so the clipboard, paste and key-hook settings below
            // override them rather than being overwritten by them.
            kamokubetsuGrid.SettingDefaultProperties();

            // Allowing all clipboard operations at the field-layout level is what lets the grid's
            // own cut, copy and paste act once the paste hook is cleared.
            kamokubetsuGrid.FieldLayoutSettings.AllowClipboardOperations =
                Infragistics.Windows.DataPresenter.AllowClipboardOperations.All;
            kamokubetsuGrid.HookPasteActionKey = null; // お尻問題対応のためcollectしないデフォルトペーストを有効化

            // グリッド入力用のフックを登録
            kamokubetsuGrid.HookNextFocusActionKey = onMoveNextControlKeyPressed;
            // The three hooks route next-control, next-cell and cell-move keys to this window's
            // handlers instead of the grid's default navigation.
            kamokubetsuGrid.HookCellNextActionKey = onMoveNextCellKeyPressed;
            kamokubetsuGrid.HookCellMoveActionKey = onMoveCellKeyPressed;
        }

        /// <summary>
        /// タイトルコード・タイトル名を設定
        /// </summary>
        public override void setWindowText()
        {
            // ウィンドウタイトル
            Title = Resource.Display.WIN_D010_002;

            // ボタン
            close.Content = Resource.Display.BTN_CLOSE;
            // The button captions and grid menu headers are read from Resource.Display on every
            // call, so calling this again refreshes them all from the resources.
            addRow.Content = Resource.Display.BTN_APPEND_LINE;
            makeKamoku.Content = Resource.Display.BTN_CREATE_KAMOKU_DATA;

            // 集計パターン
            shukeiPatternTitle.Content = Resource.Display.TXT_SHUKEI_TYPE;

            // 階別集計
            kaibestuGroup.Header = Resource.Display.TXT_KAIBETSU_SHUKEI_TITLE;
            kaibestuCheck.Content = Resource.Display.TXT_KAIBETSU_HEADER;
            kaibetsuShukei.Content = Resource.Display.TXT_SHUKEI_KAIBETSU;

            // 科目別集計
            kamokubetsuShukei.Content = Resource.Display.TXT_SHUKEI_KAMOKUBETSU_KAIBETSU;
            // Column 1 always keeps the SHUMOKU code and name titles. The titles of columns 2 to 5
            // depend on the pattern, so they are set only when a pattern is currently selected.
            kamokubetsuGridField_ShukeiCode1.Label = Resource.Display.TXT_SHUMOKU_CODE;
            kamokubetsuGridField_ShukeiMeisho1.Label = Resource.Display.TXT_SHUMOKU_MEISHO;
            var type = getCurrentShukeiType();
            if (type.HasValue)
            {
                settingDataGridFieldsTitle(type.Value);
            }

            // These labels do not depend on the pattern and are set whether or not a pattern is
            // selected.
            kamokubetsuGridField_NaigaiShukei.Label = Resource.Display.TXT_NAIGAI_SHUKEI;
            kamokubetsuGridField_ShiageShukei.Label = Resource.Display.TXT_SHIAGE_KUBUN_SHUKEI;
            kamokubetsuGridField_GyoNo.Label = Resource.Display.TXT_SEQ;
            kamokubetsuGridMenuMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER_A_DOTS;
            kamokubetsuGridMenuCut.Header = Resource.Display.MENU_CUT_X;
            kamokubetsuGridMenuCopy.Header = Resource.Display.MENU_COPY_C;
            kamokubetsuGridMenuPaste.Header = Resource.Display.MENU_PASTE_V;
            kamokubetsuGridMenuInsertBlankRow.Header = Resource.Display.MENU_INS_SPACE_LINE_H;
            kamokubetsuGridMenuInsertCopiedRows.Header = Resource.Display.MENU_INS_COPY_LINE_I;
            kamokubetsuGridMenuClear.Header = Resource.Display.MENU_CLEAR_K;
            kamokubetsuGridMenuDeleteRows.Header = Resource.Display.MENU_DEL_LINE_D;

            // ファンクション
            func01.Content = Resource.Display.F01_MASTER;

            // 担当者情報
            loginInfo.Content = string.Format(Resource.Display.TXT_FMT_LOGIN, SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            // 参照モード
            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// ウィンドウを読み込んだ時
        /// </summary>
        /// <param name="sender">コントロールを発生させたオブジェクト</param>
        /// <param name="e">イベント発生に伴い発生するイベントデータ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Head fields and grid columns are arranged for the pattern chosen at load. With no
            // selection, both keep their XAML layout until the first SelectionChanged.
            var type = getCurrentShukeiType();
            if (type.HasValue)
            {
                // Head fields are set before the grid columns, the same order
                // shukeiPattern_SelectionChanged uses for a later switch.
                settingHeadPartFields(type.Value);
                settingDataGridFields(type.Value);
            }

            // 選択イベントを登録
            shukeiPattern.SelectionChanged += shukeiPattern_SelectionChanged;

            // フォーカス初期化
            kamokubetsuGrid.Focus();
        }

        /// <summary>
        /// ウィンドウがアクティブになった時
        /// </summary>
        /// <param name="sender">コントロールを発生させたオブジェクト</param>
        /// <param name="e">イベント発生に伴い発生するイベントデータ</param>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // The current Title is passed as this window's name, so setWindowText must have run
            // before the window first becomes active.
            processMenu.ActivateNotification(this.Title, this);
        }


        /// <summary>
        /// ウィンドウを閉じた時
        /// </summary>
        /// <param name="sender">コントロールを発生させたオブジェクト</param>
        /// <param name="e">イベント発生に伴い発生するイベントデータ</param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // The Closed notification uses the same Title and IReceivable pair as the Activated
            // notification.
            processMenu.ClosedNotification(this.Title, this);

            // 選択イベントを解除
            shukeiPattern.SelectionChanged -= shukeiPattern_SelectionChanged;
        }

        #endregion

        #region override

        /// <summary>
        /// 処理が発生時の状態になるように戻す
        /// </summary>
        /// <returns></returns>
        private async Task onExecuteFail()
        {
            // 処理に失敗した時は画面を操作できる状態に戻し、編集中のセルを確定する
            windowContent.IsEnabled = true;
            kamokubetsuGrid.CollectEditingCell();
            await Task.Delay(1);
        }

        /// <summary>
        /// 画面を閉じる前
        /// </summary>
        /// <returns></returns>
        private async Task<bool> onWindowClosing()
        {
            // 編集中のセルを確定し、登録するかを確認する（はい：登録して閉じる、いいえ：登録せずに閉じる）
            kamokubetsuGrid.CollectEditingCell();
            switch (MessageBox.Show(this, Resource.Message.QD010_011, Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
            {
                case MessageBoxResult.Yes:
                    return await saveViewData();
                case MessageBoxResult.No:
                    return true;
                default:
                    return false;
            }
        }

        #endregion

        #endregion

        #region IReceivableFromParent

        /// <summary>
        /// 子画面から受け取ったデータを設定
        /// </summary>
        /// <param name="masterShubetsu">マスタ種別</param>
        /// <param name="selectData">データ</param>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // Both values are filled through ref by settableMasterReferenceDataItem. The -1
            // starting value matches no case of the later switch, so if it is never set, no code
            // is written.
            MASTER_SHUBETSU? itemMasterShubetsu = null;
            int shukeiNum = -1;
            var currentItem = settableMasterReferenceDataItem(ref itemMasterShubetsu, ref shukeiNum);

            // The row is left unchanged when no settable item was found or its column has no
            // master kind. A YOSO column accepts only master kinds listed in adoptOnNaigaiShiage,
            // and every other column accepts only the exact master kind it reports.
            if (currentItem == null
                || !itemMasterShubetsu.HasValue
                || (itemMasterShubetsu.Value == MASTER_SHUBETSU.YOSO
                    && !adoptOnNaigaiShiage.Any(x => x == masterShubetsu))
                || (itemMasterShubetsu.Value != MASTER_SHUBETSU.YOSO
                    && itemMasterShubetsu.Value != masterShubetsu)
                )
            {
                return;
            }

            // The code is taken from the field that matches the master kind. Data of the wrong
            // type returns without writing anything. A master kind with no case here leaves cdKbn
            // null, and that null is written into the target code below.
            int? cdKbn = null;
            switch (masterShubetsu)
            {
                case MASTER_SHUBETSU.SHUMOKU:
                    var shumoku = selectData as UdtMstShumokuNmInf;
                    if (shumoku == null)
                    {
                        return;
                    }
                    cdKbn = shumoku.SHUMOKU_CD_KBN;
                    break;
                case MASTER_SHUBETSU.KAMOKU:
                    var kamoku = selectData as UdtMstKamokuNmInf;
                    if (kamoku == null)
                    {
                        return;
                    }
                    cdKbn = kamoku.KAMOKU_CD_KBN;
                    break;
                case MASTER_SHUBETSU.SHUKEI:
                    var shukei = selectData as UdtMstShukeiNmInf;
                    if (shukei == null)
                    {
                        return;
                    }
                    cdKbn = shukei.SHUKEI_CD_KBN;
                    break;
                case MASTER_SHUBETSU.NAIGAI:
                    var naigai = selectData as UdtMstNaigaiNmInf;
                    if (naigai == null)
                    {
                        return;
                    }
                    cdKbn = naigai.NAIGAI_KBN;
                    break;
                case MASTER_SHUBETSU.SHIAGE:
                    var shiage = selectData as UdtMstShiageKbnNmInf;
                    if (shiage == null)
                    {
                        return;
                    }
                    cdKbn = shiage.SHIAGE_KBN;
                    break;
            }

            // When the active cell is being edited, its edit is ended with changes discarded, so
            // the text still in the editor is dropped rather than committed after the new code is
            // written. Editing is restarted afterwards.
            bool isEditMode = kamokubetsuGrid.ActiveCell != null && kamokubetsuGrid.ActiveCell.IsInEditMode;
            if (isEditMode)
            {
                kamokubetsuGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            // shukeiNum selects which of the five codes receives the value. For example, shukeiNum
            // 3 sets SHUKEI_CD_KBN_3, and any value outside 1 to 5, such as the initial -1, writes
            // nothing.
            switch (shukeiNum)
            {
                case 1:
                    currentItem.SHUKEI_CD_KBN_1 = cdKbn;
                    break;
                case 2:
                    currentItem.SHUKEI_CD_KBN_2 = cdKbn;
                    break;
                case 3:
                    currentItem.SHUKEI_CD_KBN_3 = cdKbn;
                    break;
                case 4:
                    currentItem.SHUKEI_CD_KBN_4 = cdKbn;
                    break;
                case 5:
                    currentItem.SHUKEI_CD_KBN_5 = cdKbn;
                    break;

                default:
                    // 処理なし
                    break;
            }

            // Edit mode is restarted only when it was active before, so the caret returns to the
            // same cell, which now shows the new code.
            if (isEditMode)
            {
                kamokubetsuGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.StartEditMode);
            }
        }

        #endregion

        #region IProofCheck

        /// <summary>
        /// 指摘項目に誘導
        /// </summary>
        /// <param name="proofErrorInf">指摘情報</param>
        public void Jump(SOLREMEX.DataObject.UserDataType.UdtProofErrorInf proofErrorInf)
        {
            // A null error, or one whose DATA_ID differs from the literal, is ignored, so this
            // window handles errors for only that one DATA_ID value.
            if (proofErrorInf == null
                || proofErrorInf.DATA_ID != "A3")
            {
                return;
            }

            // エラーコードから項目グループを取得
            SHUKEI_FIELD_KIND? fieldKind = null;
            // Error codes are grouped by the kind of code they concern. The SHIAGE group has four
            // codes and the others have three. An error code in none of the groups leaves
            // fieldKind null, which ends in the warning message below.
            switch (proofErrorInf.ERROR_CD)
            {
                case PROOF_ERROR_CD_SHUMOKU_CODE_1:
                case PROOF_ERROR_CD_SHUMOKU_CODE_2:
                case PROOF_ERROR_CD_SHUMOKU_CODE_3:
                    fieldKind = SHUKEI_FIELD_KIND.SHUMOKU;
                    break;

                case PROOF_ERROR_CD_KAMOKU_CODE_1:
                case PROOF_ERROR_CD_KAMOKU_CODE_2:
                case PROOF_ERROR_CD_KAMOKU_CODE_3:
                    fieldKind = SHUKEI_FIELD_KIND.KAMOKU;
                    break;

                case PROOF_ERROR_CD_SHUKEI_CODE_1:
                case PROOF_ERROR_CD_SHUKEI_CODE_2:
                case PROOF_ERROR_CD_SHUKEI_CODE_3:
                    fieldKind = SHUKEI_FIELD_KIND.SHUKEI;
                    break;

                case PROOF_ERROR_CD_NAIGAI_CODE_1:
                case PROOF_ERROR_CD_NAIGAI_CODE_2:
                case PROOF_ERROR_CD_NAIGAI_CODE_3:
                    fieldKind = SHUKEI_FIELD_KIND.NAIGAI;
                    break;

                case PROOF_ERROR_CD_SHIAGE_CODE_1:
                case PROOF_ERROR_CD_SHIAGE_CODE_2:
                case PROOF_ERROR_CD_SHIAGE_CODE_3:
                case PROOF_ERROR_CD_SHIAGE_CODE_4:
                    fieldKind = SHUKEI_FIELD_KIND.SHIAGE;
                    break;

                case PROOF_ERROR_CD_NAIGAISHIAGE_CODE_1:
                case PROOF_ERROR_CD_NAIGAISHIAGE_CODE_2:
                case PROOF_ERROR_CD_NAIGAISHIAGE_CODE_3:
                    fieldKind = SHUKEI_FIELD_KIND.NAISHI;
                    break;
            }

            var shukeiType = getCurrentShukeiType();

            Infragistics.Windows.DataPresenter.Field field = null;
            if (fieldKind.HasValue && shukeiType.HasValue)
            {
                // The same kind sits in a different column under each pattern. For example, under
                // SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI a KAMOKU error maps to column 4, but under
                // SHUMOKU_KAMOKU_SHUKEI it maps to column 2. A kind the pattern does not use
                // leaves field null.
                switch (shukeiType.Value)
                {
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            case SHUKEI_FIELD_KIND.NAISHI:
                                field = kamokubetsuGridField_ShukeiCode4;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            case SHUKEI_FIELD_KIND.NAIGAI:
                                field = kamokubetsuGridField_ShukeiCode4;
                                break;
                            case SHUKEI_FIELD_KIND.SHIAGE:
                                field = kamokubetsuGridField_ShukeiCode5;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.NAISHI:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode4;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.NAIGAI:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.SHIAGE:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode4;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode5;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                        switch (fieldKind.Value)
                        {
                            case SHUKEI_FIELD_KIND.SHIAGE:
                                field = kamokubetsuGridField_ShukeiCode2;
                                break;
                            case SHUKEI_FIELD_KIND.NAIGAI:
                                field = kamokubetsuGridField_ShukeiCode3;
                                break;
                            case SHUKEI_FIELD_KIND.KAMOKU:
                                field = kamokubetsuGridField_ShukeiCode4;
                                break;
                            case SHUKEI_FIELD_KIND.SHUKEI:
                                field = kamokubetsuGridField_ShukeiCode5;
                                break;
                            default:
                                // 処理なし
                                break;
                        }
                        break;

                    default:
                        // 処理なし
                        break;
                }

                // SHUMOKU is always column 1 under every pattern, so it is set after the pattern
                // switch, which never handles it.
                if (fieldKind.Value == SHUKEI_FIELD_KIND.SHUMOKU)
                {
                    field = kamokubetsuGridField_ShukeiCode1;
                }
            }

            Infragistics.Windows.DataPresenter.DataRecord record = null;
            // The grid row is found by GYO_NO, and when several rows share a GYO_NO the first one
            // is used. A missing row leaves record null and leads to the warning.
            UdtGaiyo3KamokuInf shukeiInf = this.vmShukeiPatternSettei.Gaiyo3KamokuInf.Where(x => x.GYO_NO == proofErrorInf.GYO_NO).FirstOrDefault();
            if (shukeiInf != null)
            {
                record = this.kamokubetsuGrid.GetRecordFromDataItem(shukeiInf, false);
            }

            Infragistics.Windows.DataPresenter.Cell cell = null;
            if (record != null && field != null)
            {
                cell = record.Cells[field];
            }

            // A single warning covers every failure: an unhandled error code, a kind the pattern
            // does not use, or a missing row.
            if (cell == null)
            {
                MessageBox.Show(this, Resource.Message.WZ999_012, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // キャレット表示時のName null参照エラー対応のため指摘情報は呼び出し元で編集完了
            this.kamokubetsuGrid.CollectEditingCell();

            // The cell is made active and put in edit mode only after CollectEditingCell has
            // finished the previous edit.
            this.kamokubetsuGrid.ActiveCell = cell;
            this.kamokubetsuGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.StartEditMode);
        }

        #endregion

        #region override

        /// <summary>
        /// マスタ名再取得処理を行う
        /// </summary>
        public void UpdateMeishoData()
        {
            // Re-reading the master names is left entirely to updateMasterData.
            updateMasterData();
        }

        #endregion

        #region Event

        #region SelectionChanged

        /// <summary>
        /// 集計パターン変更時
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベントのデータ</param>
        private void shukeiPattern_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 初期化以外
            if (e.RemovedItems.Count > 0)
            {
                // 変更がある場合の確認
                if (vmShukeiPatternSettei.Gaiyo3KamokuInf.Any(x => x.SHUKEI_CD_KBN_1.HasValue
                                                       || x.SHUKEI_CD_KBN_2.HasValue
                                                       || x.SHUKEI_CD_KBN_3.HasValue
                                                       || x.SHUKEI_CD_KBN_4.HasValue
                                                       || x.SHUKEI_CD_KBN_5.HasValue)
                    )
                {
                    // Any answer other than Yes hands the removed item to SelectedCancelItem and
                    // returns before the rows or columns are touched.
                    var ret = MessageBox.Show(this, Resource.Message.QD010_012, Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (ret != MessageBoxResult.Yes)
                    {
                        shukeiPattern.SelectedCancelItem(e.RemovedItems[0]);
                        return;
                    }
                }

                // グリッドデータの保存
                prepareGridDataReplace();

                // The rows are replaced with 26 new blank rows from makeBlankGaiyo3KamokuInf, so
                // no codes from the previous pattern carry over.
                vmShukeiPatternSettei.Gaiyo3KamokuInf = new ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtGaiyo3KamokuInf>(Enumerable.Range(0, 26).Select(x => makeBlankGaiyo3KamokuInf()));
            }

            // Unlike Loaded, a pattern switch also retitles the grid columns, because their labels
            // depend on the pattern.
            var type = getCurrentShukeiType();
            if (type.HasValue)
            {
                settingHeadPartFields(type.Value);
                settingDataGridFields(type.Value);
                settingDataGridFieldsTitle(type.Value);
            }

            // Focus goes back to the grid after a switch, the same as after Loaded.
            kamokubetsuGrid.Focus();
        }

        #endregion

        #endregion
    }
}
