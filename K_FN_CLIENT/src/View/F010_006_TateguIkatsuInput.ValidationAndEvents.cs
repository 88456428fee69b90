using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using RALVELOR;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN;
using ZENRARIA.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using Cell = GrapeCity.Win.MultiRow.Cell;
using Keys = System.Windows.Forms.Keys;

namespace K_FN_CLIENT.View {
    /// <summary>
	/// F010_006_TateguIkatsuInput.xaml の相互作用ロジック
	/// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent {
        #region private メソッド 一覧

        #region 入力漏れチェック


		/// <summary>
		/// 各行の入力漏れチェック
		/// </summary>
		private bool validateMawariData() {
            Func<VmTateguMawariMergeInf, int> query;
            Func<string, bool> error;
            IEnumerable<VmTateguMawariMergeInf> alived;
            int error_index;
            int target_index;
            UdtTateguMawariInf info;

            query = delegate(VmTateguMawariMergeInf target) {
                int rs = 0;
                foreach (VmTateguMawariMergeInf item in this.vmTateguIkatsuInput.MawariData) {
                    if (item == target) return rs;
                    rs++;
                }
                return -1;
            };
            error = delegate(string target) {
                MessageBox.Show(this, target, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            };

            alived = TateguLandaniaModeler.FilterAlivedMawariMerge(this.vmTateguIkatsuInput.MawariData);
            if (alived.Any() == false) {
                error(Message.IF010_023);
                return false;
            }
            if (TateguLandaniaModeler.IsDecomposableMawariMerge(alived) == false) {
                error(Message.IF010_017);
                return false;
            }

            foreach (var merge_item in alived) {
                if (TateguLandaniaModeler.IsBlankMawariMergeInf(merge_item, true)) continue;
                error_index = 0;
                info = merge_item.MawariInfo;
                if (info.BUNRUI_KBN == null || info.BUNRUI_KBN.Value == 0) error_index |= 1 << 0;
                if (String.IsNullOrWhiteSpace(info.TANI_CD)) error_index |= 1 << 1;

                if (error_index != 0) {
                    target_index = query(merge_item);
                    if (-1 < target_index && target_index < this.tateguMawariGrid.SelectedRowCount) {
                        this.tateguMawariGrid.getheyaListDataSidesCell(target_index, true);
                    }

                    switch (error_index) {
                        default: error(String.Format(Message.IF010_018, target_index + 1)); break;
                        case 1 << 0: error(String.Format(Message.IF010_019, target_index + 1)); break;
                        case 1 << 1: error(String.Format(Message.IF010_020, target_index + 1)); break;
                    }
                    return false;
                }
            }
            return true;
        }
        #endregion ============

        #region キャンセル

        private void doCancel_Click(object sender, RoutedEventArgs e) {
            this.Close();
        }
        #endregion ============

        #region 型号参照

        private void sugatazuLoadedNotification() {
            if (this.isSugatazuShowing) {
                this.isSugatazuShowing = false;
            }
        }

        private void onSugatazuMasterClosingEventReceived() {
            this.sugatazuMaster = null;
        }

        /// <summary>
        /// 型号情報の取扱要求が発生した時にこの関数が実行されます。<br/>
        /// 関数の返り値に、取り扱いたい型号情報の型を返すようにしてください。<br/>
        /// </summary>
        private FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE onSugatazuMasterRequestTypeResponse(Boolean hasMawariData) {

            FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE result = FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.NONE;
            if (this.vmTateguIkatsuInput.AllowEdit == false) return result;

            int removeQueryResult = TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.vmTateguIkatsuInput.MawariData);
            if (hasMawariData == true && removeQueryResult != -1) {
                // 回り登録欄に何か記述がある場合。

                MessageBoxResult choice = MessageBox.Show(this, Message.QF010_002, this.Title, MessageBoxButton.OKCancel, MessageBoxImage.Question);
                if(choice == MessageBoxResult.OK) result |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.MAWARI;
            } else result |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.MAWARI;

            return result;
        }

        private void onSugatazuMasterDataReceived(DObjSugatazuMasterInf info) {
            if (this.vmTateguIkatsuInput.AllowEdit == false) return;
            if (this.tateguMawariGrid.MultiRow.EndEdit() == false) {
                return;
            }

            int startIndex = TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.vmTateguIkatsuInput.MawariData) + 1;

            var converted = TateguLandaniaModeler.ConvertToMawariMerge(info.SugatazuMawariInf, info.SugatazuMawariKikakuInf, false, null, null);
            if (converted.Any()) {
                this.adjustTateguMawariJoGedanLength(converted);
                TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguIkatsuInput.MawariData, startIndex, converted);
                this.tateguMawariGrid.SetDataSource();
            }

            this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
        }

        private void adjustTateguMawariJoGedanLength(IList<VmTateguMawariMergeInf> mawariList) {
            foreach (VmTateguMawariMergeInf info in mawariList) {
                info.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(info.MawariInfo.SHIAGE_NM_JODAN, this.vmTateguIkatsuInput.ShiageJodanLength);
                info.MawariInfo.SHIAGE_NM_GEDAN = this.vmTateguIkatsuInput.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(info.MawariInfo.SHIAGE_NM_GEDAN, this.vmTateguIkatsuInput.ShiageGedanLength) : String.Empty;
                info.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(info.KikakuInfo.KIKAKU_NM_JODAN, this.vmTateguIkatsuInput.KikakuJodanLength);
                info.KikakuInfo.KIKAKU_NM_GEDAN = this.vmTateguIkatsuInput.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(info.KikakuInfo.KIKAKU_NM_GEDAN, this.vmTateguIkatsuInput.KikakuGedanLength) : String.Empty;
            }
        }
        #endregion ============
        #region プルダウン値変更

        private void kamoku_LostFocus(object sender, RoutedEventArgs e) {
            int kamokuCd;
            if (int.TryParse(this.kamoku.Text, out kamokuCd)) {
                var nameInf = this.vmTateguIkatsuInput.KamokuNameList.Where(a => a.KAMOKU_CD_KBN == kamokuCd).FirstOrDefault();
                if (nameInf == null) {
                    this.kamoku.Text = String.Empty;
                    this.kamoku.SelectedIndex = 0;
                }
            } else {
                this.kamoku.Text = String.Empty;
                this.kamoku.SelectedIndex = 0;
            }
        }
        private void shukei_LostFocus(object sender, RoutedEventArgs e) {
            int shukeiCd;
            if (int.TryParse(this.shukei.Text, out shukeiCd)) {
                var nameInf = this.vmTateguIkatsuInput.ShukeiNameList.Where(a => a.SHUKEI_CD_KBN == shukeiCd).FirstOrDefault();
                if (nameInf == null) {
                    this.shukei.Text = String.Empty;
                    this.shukei.SelectedIndex = 0;
                }
            } else {
                this.shukei.Text = String.Empty;
                this.shukei.SelectedIndex = 0;
            }
        }

        #endregion ============

        #region 検索ボタン

        /// <summary>
		/// 本体検索
		/// </summary>
		private void doSearch_Click(object sender, RoutedEventArgs e) {
            var kamokuCd = (kamoku.SelectedItem as UdtMstKamokuNmInf).KAMOKU_CD_KBN;
            var shukeiCd = (shukei.SelectedItem as UdtMstShukeiNmInf).SHUKEI_CD_KBN;
            var brimenixCd = (floor.SelectedItem as VmCodeNamePair<String, String>).Code;
            var typeCd = (type.SelectedItem as UdtGaiyo3TypeInf).TYPE_CD;
            var naigaiCd = (naigai.SelectedItem as UdtMstHanyoNmInf).HANYO_MEISHO_KBN;
            var tatKigo = this.kigo.Text;

            this.vmTateguIkatsuInput.HontaiData.Clear();

            IEnumerable<VmTateguBatchViewHontaiInf> tempResult;
            if (kamokuCd != null) {
                tempResult = this.requestHontaiResult.Where(a => a.HontaiInfo.KAMOKU_CD_KBN == kamokuCd);
            } else tempResult = this.requestHontaiResult;

            if (shukeiCd != null) tempResult = tempResult.Where(a => a.HontaiInfo.SHUKEI_CD_KBN == shukeiCd);
            if (!String.IsNullOrEmpty(brimenixCd)) tempResult = tempResult.Where(a => a.HontaiInfo.BRIMENIX_CD_S == brimenixCd);
            if (!String.IsNullOrEmpty(typeCd)) tempResult = tempResult.Where(a => a.HontaiInfo.TYPE_CD == typeCd);
            if (naigaiCd != null) tempResult = tempResult.Where(a => a.HontaiInfo.NAIGAI_KBN == naigaiCd);
            if (!String.IsNullOrWhiteSpace(tatKigo)) tempResult = tempResult.Where(a => a.HontaiInfo.TATEGU_KIGO_CD.StartsWith(tatKigo));

            this.vmTateguIkatsuInput.HontaiData = tempResult.ToList();
            foreach (var tempItem in this.requestHontaiResult) {
                tempItem.IsSelected = false;
            }
            this.kigoSelectGrid.SetData(this.vmTateguIkatsuInput);
            this.kigoSelectGrid.SetFusenColorInit();
        }

        #endregion ============

        #region 選択変更ボタン

        /// <summary>
		/// 全選択／全解除
		/// </summary>
		private void doSelChange_Click(object sender, RoutedEventArgs e) {

            Button button = sender as KButton;
            Boolean sel_flag = button == this.doAllSelect ? true : false;

            foreach (var tempItem in this.vmTateguIkatsuInput.HontaiData) {
                tempItem.IsSelected = sel_flag;
            }
            this.kigoSelectGrid.SetData(this.vmTateguIkatsuInput);
            this.kigoSelectGrid.SetFusenColorInit();
        }
        #endregion ============
        #region S &W 自動

        /// <summary>
		/// S &W 自動
		/// </summary>
		private async void doGlassAuto_Click(object sender, RoutedEventArgs e) {
            // 選択した本体に建具関連マスタのガラス回りを挿入する（この版の処理）
            this.insertTateguKanrenMawari();
            await Task.CompletedTask;
        }
        #endregion ============

        #region グリッド

        private void kigoSelectGrid_CellChanged(object sender, CellChangedEventArgs e) {
			e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
		}

        private void tateguMawariGrid_CellChanged(object sender, CellChangedEventArgs e) {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void tateguMawariGrid_EditModeEnded(object sender, EditModeEndedEventArgs e) {
            if (e.ChangesAccepted && e.Cell.IsDataChanged) {
                var field = e.Cell.Field;
            }
        }

        private void tateguMawariGrid_PreviewKeyDown(object sender, KeyEventArgs e) {
            DATA_EDIT_KEY_ASSIGN assign_data_edit_key = KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers);
            ICommand executable_command = null;

            switch (assign_data_edit_key) {
                case DATA_EDIT_KEY_ASSIGN.保存: /* なにもしない */ break;
                case DATA_EDIT_KEY_ASSIGN.コピー: executable_command = vmTateguIkatsuInput.EditCommandCopy; break;
                case DATA_EDIT_KEY_ASSIGN.デフォルト: /* 処理なし */ break;
                case DATA_EDIT_KEY_ASSIGN.印刷: /* なにもしない */ break;
                case DATA_EDIT_KEY_ASSIGN.切り取り: executable_command = vmTateguIkatsuInput.EditCommandCut; break;
                case DATA_EDIT_KEY_ASSIGN.行削除: executable_command = vmTateguIkatsuInput.EditCommandClear; break;
                case DATA_EDIT_KEY_ASSIGN.貼り付け: executable_command = vmTateguIkatsuInput.EditCommandPaste; break;
                case DATA_EDIT_KEY_ASSIGN.行追加: executable_command = vmTateguIkatsuInput.EditCommandAppendRows;break;
                case DATA_EDIT_KEY_ASSIGN.列幅リセット: executable_command = vmTateguIkatsuInput.ResetGridFieldWidthCommand; break;
            };

            if (executable_command != null) {
                if (executable_command.CanExecute(null)) executable_command.Execute(null);
                e.Handled = true;
            } else {
                MOVE_CELL_KEY_ASSIGN assign_move_cell_key = KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);
            }
        }

        private void kigoSelectGrid_GotFocus(object sender, RoutedEventArgs e) {
            this.Dispatcher.BeginInvoke(new Action(() => { }));
        }

        #endregion ============

        #region コマンド
        private void ToGoNextControlCommand_Execute(object parameter) {
			if((F010_MOVE_DIRECTION)parameter == F010_MOVE_DIRECTION.TO_EDIT_MENU) {
				this.menuEdit.Focus();
				return;
			}else {
				this.kigoSelectGrid.Focus();
				return;
			}
        }

		private void EditCommandCut_Execute(Object parameter) {
			this.editCommandCut();
		}

        private bool editCommandCut() {
            if (this.tateguMawariGrid.SelectedRowCount > 0) {
                #region グリッド行選択でのコマンド実行
                IList<VmTateguMawariMergeInf> selections = this.readMawariRowCopyData();
                if (selections == null || selections.Count == 0) return false;
                // クリップボードに保存できない場合は行を削除しない
                if (CopyAndPasteUtility.SaveClipboard(this.GetType(), selections) != true) return false;
                this.deleteTateguMawariRecord();

                this.tateguMawariGrid.SetDataSource();
                #endregion ============
            } else {
                #region グリッドセル選択でのコマンド実行

                if (this.tateguMawariGrid.MultiRow.IsCurrentCellInEditMode && this.tateguMawariGrid.SelectedCells.Count() == 1) {
                    this.tateguMawariGridCellValueEditorHelper.Cut();
                    return true;
                }

                IList<Cell> cells = this.queryMawariCellSelection();
                if (cells == null || cells.Count == 0) return false;

                var clipboard = this.makeStringFromCellSelection(cells);
                this.clearMawariCellSelection(cells);

                if (String.IsNullOrEmpty(clipboard)) return false;
                CopyAndPasteUtility.SaveClipboard(clipboard);
                this.tateguMawariGrid.MultiRow.Refresh();
                #endregion ============
            }
            return true;
        }

		private void EditCommandCopy_Execute(Object parameter) {
			this.editCommandCopy();
		}

		private bool editCommandCopy() {
            if (this.tateguMawariGrid.SelectedRowCount > 0) {
                #region グリッド行選択でのコマンド実行
                IList<VmTateguMawariMergeInf> selections = this.readMawariRowCopyData();
                if (selections == null || selections.Count == 0) return false;
                CopyAndPasteUtility.SaveClipboard(this.GetType(), selections);
                #endregion ============
            } else {
                #region グリッドセル選択でのコマンド実行

                if (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGrid.SelectedCellCount == 1) {
                    this.tateguMawariGridCellValueEditorHelper.Copy();
                    return true;
                }

                IList<Cell> cells = this.queryMawariCellSelection();
                if (cells == null || cells.Count == 0) return false;

                var clipboard = this.makeStringFromCellSelection(cells);
                if (String.IsNullOrEmpty(clipboard)) return false;
                CopyAndPasteUtility.SaveClipboard(clipboard);
                #endregion ============
            }
            return true;
        }

        private bool EditCommandPaste_CanExecute(Object parameter) {
            return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(VmTateguMawariMergeInf))
                | CopyAndPasteUtility.HasClipboardTextData();
        }

		private void EditCommandPaste_Execute(Object parameter) {
			this.editCommandPaste();
		}
        #endregion ============

        #endregion ============
    }
}
