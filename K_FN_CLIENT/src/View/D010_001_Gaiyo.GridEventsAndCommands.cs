#region

using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using System;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using SOLRADOR;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_001_Gaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region <<< Grid >>>

        private Cell typeGridLastAlivedCell()
        {
            var lastData = (from x in this.vmGaiyo.Gaiyo3TypeInf where x.TYPE_CD != null || x.HEYA_TYPE_CD_KBN != null || x.TYPE_KOSU != null select x)
                .DefaultIfEmpty(this.vmGaiyo.Gaiyo3TypeInf.FirstOrDefault())
                .Last();

            if (lastData == null)
            {
                return null;
            }

            var dataRecord = this.typeGrid.GetRecordFromDataItem(lastData, false) as DataRecord;
            return (dataRecord != null) ? dataRecord.Cells.Last() : null;
        }

        private Cell gridLastAlivedCell(XamDataGrid grid)
        {
            DataRecord dataRecord = grid.Records.Last() as DataRecord;
            return (dataRecord != null) ? dataRecord.Cells.Last() : null;
        }

        #endregion

        #region <<< Event >>>

        #region <<< Enter-Leave Event >>>

        private void gaiyoCommentGridFocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.onGridFocused(this.gaiyoCommentGrid);
        }

        private void gaiyoCommentGridFocusContainer_LostLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.gaiyoCommentGrid.ActiveRecord = null;
        }

        private void shiageKubunGridFocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.onGridFocused(this.shiageKubunGrid);
        }

        private void shiageKubunGridFocusContainer_LostLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.initializeKijunchi();
        }

        private void shiageKubunUnCodedGridFocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.onGridFocused(this.shiageKubunUnCodedGrid);
        }

        private void shiageKubunUnCodedGridFocusContainer_LostLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.shiageKubunUnCodedGrid.ActiveRecord = null;
        }

        private void typeGridFocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            this.onGridFocused(this.typeGrid);
        }

        #endregion

        #region <<< MouseDown、PreviewKeyDown Event >>>

        private void gaiyoCommentGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.gaiyoCommentGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void gaiyoCommentGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            this.onXamDataGridPreviewKeyDown(D010_DATAGRID_KIND.GaiyoCommentGrid, e);
        }

        private void shiageKubunGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.shiageKubunGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void shiageKubunGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            this.onXamDataGridPreviewKeyDown(D010_DATAGRID_KIND.ShiageKubunGrid, e);
        }

        private void typeGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.typeGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        private void typeGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            this.onXamDataGridPreviewKeyDown(D010_DATAGRID_KIND.TypeGrid, e);
        }

        #endregion

        #region <<< Grid Event >>>

        private void gaiyoCommentGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void gaiyoCommentGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            e.Cancel = true;

            if (gaiyoCommentGrid.ActiveCell != null && gaiyoCommentGrid.ActiveCell.IsInEditMode)
            {
                gaiyoCommentGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    Cell cell = e.GetTargetCell(r, f);
                    var pasteValue = e.Values[r, f].Value as string;

                    if (cell != null && pasteValue != null)
                    {
                        //文字列型
                        cell.Value = CopyAndPasteUtility.CutByteStrings(pasteValue, cell.Field.ValueConstraint.MaxLength);
                    }
                }
            }
        }

        private void gaiyoCommentGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }

        private void shiageKubunGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void shiageKubunGrid_ClipboardCopying(object sender, ClipboardCopyingEventArgs e)
        {
            e.Cancel = true;

            var builder = new StringBuilder();
            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    if (f > 0)
                    {
                        builder.Append("\t");
                    }

                    CellValueHolder holder = e.Values[r, f];
                    if (holder.Value == null)
                    {
                        continue;
                    }

                    if (holder.IsDisplayText)
                    {
                        builder.Append(holder.Value.ToString());
                    }
                    else
                    {
                        if (holder.Value is decimal)
                        {
                            builder.Append(((decimal)holder.Value).ToString("0.00"));
                        }
                        if (holder.Value is int)
                        {
                            builder.Append(((int)holder.Value).ToString("0"));
                        }
                        if (holder.Value is string)
                        {
                            builder.Append((string)holder.Value);
                        }
                    }
                }
                builder.Append("\r\n");
            }

            CopyAndPasteUtility.SaveClipboard(builder.ToString());
        }

        private void shiageKubunGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            e.Cancel = true;

            if (shiageKubunGrid.ActiveCell != null && shiageKubunGrid.ActiveCell.IsInEditMode)
            {
                shiageKubunGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    Cell cell = e.GetTargetCell(r, f);
                    var pasteValue = e.Values[r, f].Value as string;

                    if (cell == null || pasteValue == null)
                    {
                        continue;
                    }

                    int digits = 0;
                    int decimals = 0;
                    bool allowNegative = true;

                    if (cell.Field == this.shiageKubunGridField_ShiageKubun)
                    {
                        digits = 3;
                        decimals = 0;
                    }
                    if (cell.Field == this.shiageKubunGridField_KenchikuMenseki || cell.Field == this.shiageKubunGridField_GaihekiMenseki)
                    {
                        digits = 5;
                        decimals = 2;
                    }
                    if (cell.Field == this.shiageKubunGridField_NobeYukaMenseki)
                    {
                        digits = 6;
                        decimals = 2;
                    }
                    if (cell.Field == this.shiageKubunGridField_NobeYoseki)
                    {
                        digits = 7;
                        decimals = 2;
                    }
                    if (cell.Field == this.shiageKubunGridField_Kosu)
                    {
                        digits = 5;
                        decimals = 0;
                        allowNegative = false;
                    }

                    if (digits <= 0)
                    {
                        continue;
                    }

                    if (decimals > 0)
                    {
                        decimal? decimalValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(pasteValue, ref decimalValue, digits, decimals, allowNegative))
                        {
                            cell.Value = decimalValue;
                        }
                    }
                    else
                    {
                        int? intValue = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(pasteValue, ref intValue, digits, allowNegative))
                        {
                            cell.Value = intValue;
                        }
                    }
                }
            }
        }

        private void shiageKubunGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }

        private void shiageKubunUnCodedGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            if (e.Cell.Field == this.shiageKubunUnCodedGridField_Default)
            {
                var kijunchi = e.Cell.Record.DataItem as VmKijunchi;
                if (kijunchi != null && !kijunchi.ShukeiKbnBetsu)
                {
                    e.Cancel = true;
                }
            }
        }

        private void shiageKubunUnCodedGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            if (e.Cell.Field == this.shiageKubunUnCodedGridField_Betsu || e.Cell.Field == this.shiageKubunUnCodedGridField_Matome)
            {
                Field field = e.Cell.Field;
                bool value = false;

                if (e.Editor.Value != null)
                {
                    if (e.Editor.Value is bool)
                    {
                        value = (bool)e.Editor.Value;
                    }
                    if (e.Editor.Value is bool?)
                    {
                        value = ((bool?)e.Editor.Value).GetValueOrDefault(false);
                    }
                    bool parsed;
                    if (e.Editor.Value is string && bool.TryParse((string)e.Editor.Value, out parsed))
                    {
                        value = parsed;
                    }
                }

                bool isBetsu = field == this.shiageKubunUnCodedGridField_Betsu;
                Field otherField = isBetsu ? this.shiageKubunUnCodedGridField_Matome : this.shiageKubunUnCodedGridField_Betsu;
                bool otherValue = !value;

                e.Cell.Record.SetCellValue(field, value, true);
                e.Cell.Record.SetCellValue(otherField, otherValue, true);

                var kijunchi = e.Cell.Record.DataItem as VmKijunchi;
                if (kijunchi != null)
                {
                    if (isBetsu)
                    {
                        this.refreshKijunchi(kijunchi, value, otherValue);
                    }
                    else
                    {
                        this.refreshKijunchi(kijunchi, otherValue, value);
                    }
                }
                return;
            }

            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void typeGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void typeGrid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            if (!e.ChangesAccepted)
            {
                return;
            }

            if (e.Cell.Field == this.typeGridField_Kosu)
            {
                var value = e.Cell.Value;
                int parsed;
                if ((value is string && int.TryParse((string)value, out parsed) && parsed == 0)
                    || (value is int? && ((int?)value).GetValueOrDefault(0) == 0)
                    || (value is int && (int)value == 0))
                {
                    e.Cell.Value = null;
                }
            }
        }

        private void typeGrid_ClipboardCopying(object sender, ClipboardCopyingEventArgs e)
        {
            e.Cancel = true;

            var builder = new StringBuilder();
            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    if (f > 0)
                    {
                        builder.Append("\t");
                    }

                    CellValueHolder holder = e.Values[r, f];
                    if (holder.Value == null)
                    {
                        continue;
                    }

                    if (holder.IsDisplayText)
                    {
                        builder.Append(holder.Value.ToString());
                    }
                    else
                    {
                        if (holder.Value is int)
                        {
                            builder.Append(((int)holder.Value).ToString("0"));
                        }
                        if (holder.Value is string)
                        {
                            builder.Append((string)holder.Value);
                        }
                    }
                }
                builder.Append("\r\n");
            }

            CopyAndPasteUtility.SaveClipboard(builder.ToString());
        }

        private void typeGrid_ClipboardPasting(object sender, ClipboardPastingEventArgs e)
        {
            e.Cancel = true;

            if (typeGrid.ActiveCell != null && typeGrid.ActiveCell.IsInEditMode)
            {
                typeGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            for (int r = 0; r < e.RecordCount; r++)
            {
                for (int f = 0; f < e.FieldCount; f++)
                {
                    Cell cell = e.GetTargetCell(r, f);
                    var pasteValue = e.Values[r, f].Value as string;

                    if (cell == null || pasteValue == null)
                    {
                        continue;
                    }

                    int digits = 0;
                    if (cell.Field == this.typeGridField_TypeCode)
                    {
                        digits = 2;
                    }
                    if (cell.Field == this.typeGridField_TypeMeishoCode)
                    {
                        digits = 3;
                    }
                    if (cell.Field == this.typeGridField_Kosu)
                    {
                        digits = 3;
                    }

                    if (digits <= 0)
                    {
                        continue;
                    }

                    int? intValue = null;
                    if (CopyAndPasteUtility.ParseIntegerValue(pasteValue, ref intValue, digits, true))
                    {
                        if (cell.Field == this.typeGridField_Kosu && intValue.HasValue && intValue.Value == 0)
                        {
                            intValue = null;
                        }
                        cell.Value = intValue;
                    }
                }
            }
        }

        private void typeGrid_ClipboardOperationError(object sender, ClipboardOperationErrorEventArgs e)
        {
            e.DisplayErrorMessage = false;
        }

        #endregion

        #endregion

        #region <<< Command >>>

        #region <<< Command(Close) >>>

        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void WindowToCloseCommand_Execute(object parameter)
        {
            this.Close();
        }

        #endregion

        #region <<< Command(MasterReference) >>>

        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return false;
            }

            var dataItem = this.settableMasterReferenceDataItem(grid);
            return dataItem != null;
        }

        private async void KickCommandMasterReference_Execute(object parameter)
        {
            // 選択中のタブ（仕上区分設定・型式設定）のマスタを参照する
            this.MeishoMasterRequestFromChild(null, default(SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE), null);
        }
        #endregion

        #region <<< Command(Edit) >>>

        private bool EditCommandClear_CanExecute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return false;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return false;
            }

            return valueEditor.InEditing() == false || valueEditor.CanEdit();
        }

        private void EditCommandClear_Execute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return;
            }

            if (valueEditor.InEditing())
            {
                valueEditor.Clear();
            }
            else
            {
                grid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }

        private bool EditCommandCut_CanExecute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return false;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return false;
            }

            return valueEditor.InEditing() == false || valueEditor.CanCutOrCopy();
        }

        private void EditCommandCut_Execute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return;
            }

            if (valueEditor.InEditing())
            {
                valueEditor.Cut();
            }
            else
            {
                if (selectedRecordToClipboard(grid) is bool saved)
                {
                    // クリップボードに保存できない場合は行を削除しない
                    if (saved) this.deleteRows(grid, false);
                }
                else
                {
                    grid.ExecuteCommand(DataPresenterCommands.Copy);
                    grid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
                }
            }
        }

        private bool EditCommandCopy_CanExecute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return false;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return false;
            }

            return valueEditor.InEditing() == false || valueEditor.CanCutOrCopy();
        }

        private void EditCommandCopy_Execute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return;
            }

            if (valueEditor.InEditing())
            {
                valueEditor.Copy();
            }
            else
            {
                if (selectedRecordToClipboard(grid) != null)
                {
                    return;
                }
                grid.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }

        private bool EditCommandPaste_CanExecute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return false;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return false;
            }

            //行クリップボードを新規行に貼り付け
            if (hasClipboardRowData(grid))
            {
                return true;
            }

            if (CopyAndPasteUtility.HasClipboardTextData())
            {
                return true;
            }

            return false;
        }

        private void EditCommandPaste_Execute(object parameter)
        {
            var kind = this.queryXamDataGridKind(parameter);
            var valueEditor = queryCellValueEditorHelper(kind);
            if (valueEditor == null)
            {
                return;
            }

            var grid = this.queryXamDataGrid(kind);
            if (grid == null)
            {
                return;
            }

            //行クリップボードを新規行に貼り付け
            if (hasClipboardRowData(grid))
            {
                clipbaordToRecord(grid, false);
                return;
            }

            string clipboardData = CopyAndPasteUtility.LoadClipboard();

            if (string.IsNullOrEmpty(clipboardData))
            {
                return;
            }

            if (valueEditor.CanPaste(clipboardData) && valueEditor.CanPaste(clipboardData))
            {
                int kanmaIndex = clipboardData.IndexOf(".");
                if (kanmaIndex > -1)
                {
                    grid.ExecuteCommand(DataPresenterCommands.Paste);
                }
                else
                {
                    valueEditor.Paste(clipboardData);
                }
            }
            else
            {
                //アクティブなセルに貼り付け
                grid.ExecuteCommand(DataPresenterCommands.Paste);
            }
        }

        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return false;
            }

            return this.isRowEditable(grid);
        }

        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return;
            }

            if (grid == this.shiageKubunGrid)
            {
                this.insertBlankRow<UdtShiageKbnSeteiInf>(((KFnXamDataGrid)grid), (int index) => this.vmGaiyo.ShiageKbnSeteiInf.Insert(index, new UdtShiageKbnSeteiInf()));
            }
            if (grid == this.typeGrid)
            {
                this.insertBlankRow<UdtGaiyo3TypeInf>(((KFnXamDataGrid)grid), (int index) => this.vmGaiyo.Gaiyo3TypeInf.Insert(index, new UdtGaiyo3TypeInf()));
            }
        }

        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return false;
            }

            return this.isRowEditable(grid) && this.hasClipboardRowData(grid);
        }

        private void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return;
            }

            this.clipbaordToRecord(grid, true);
        }

        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return false;
            }

            return this.isRowEditable(grid);
        }

        private void EditCommandDeleteRows_Execute(object parameter)
        {
            var grid = this.queryXamDataGrid(this.queryXamDataGridKind(parameter));
            if (grid == null)
            {
                return;
            }

            this.deleteRows(grid, true);
        }

        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            return this.tabControl.SelectedItem == this.tabItemTypeSetei;
        }

        private void EditCommandAppendRows_Execute(object parameter)
        {
            for (int i = 0; i < 50; i++)
            {
                this.vmGaiyo.Gaiyo3TypeInf.Add(new UdtGaiyo3TypeInf());
            }
        }
        #endregion

        #endregion

        #region <<< その他 >>>

        /// <summary>
        /// 物件基本情報DBアクセスクラスのオブジェクト作成
        /// </summary>
        private void makeQueryBukenBase()
        {
            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
            this.wsQueryBukenBase = new WsQueryBukenBase
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM
            };
        }

        #endregion
    }
}
