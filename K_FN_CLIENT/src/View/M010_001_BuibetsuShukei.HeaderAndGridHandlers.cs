using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml のイベントハンドラ（画面要素から呼ばれる処理）
    /// </summary>
    public partial class M010_001_BuibetsuShukei
    {
        #region ヘッダ

        /// <summary>
        /// ヘッダボタンのキー押下時の処理（編集キーを受け付ける）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">キーイベント</param>
        private void Button_KeyDown(object sender, KeyEventArgs e)
        {
            //編集ボタンを押したなら
            if (onEditOperationKeyDown(e)) return;
        }

        /// <summary>
        /// 建具仕上コード一括選択ボタン押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void BtHeaderBuiShiageCode_Click(object sender, RoutedEventArgs e)
        {
            if (vmBuibetsuShukei.BuiShiageCodeCommand.CanExecute(null))
            {
                vmBuibetsuShukei.BuiShiageCodeCommand.Execute(null);
            }
        }

        /// <summary>
        /// 建具種類コンボボックス変更時の処理（選択した建具の列へスクロールする）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">選択変更イベント</param>
        private void CbHeaderBuiList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (changeFromBuiCombChanged || cbHeaderBuiList.SelectedIndex < 0 || cbHeaderBuiList.SelectedIndex >= vmBuibetsuShukei.BuiCueInf.Count)
            {
                return;
            }

            changeFromBuiCombChanged = true;
            // コンボボックスのデータソースは BuiCueInf の並び順で作成している
            int? buiCd = vmBuibetsuShukei.BuiCueInf.Keys.ElementAt(cbHeaderBuiList.SelectedIndex);
            int buiNo = vmBuibetsuShukei.BuibetsuShiageListColumn.Where(A => A.ShuShiageInf.BUI_CD_KBN == buiCd)
                .Select(A => A.ShuShiageInf.YOKOJIKU_NO ?? 1).FirstOrDefault(); //建具列

            //リストをスクロール
            buiNo--;
            heyaListGridScrollViewer.ScrollToHorizontalOffset(buiNo * vmBuibetsuShukei.ColumnWidth);
            heyaListDataGrid.UpdateLayout();
            changeFromBuiCombChanged = false;
        }

        /// <summary>
        /// 表示対象コンボボックス変更時の処理（画面レイアウトを再計算する）
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">選択変更イベント</param>
        private void CbHeaderDisplayType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            onWindowSizeOrStateChanged();
        }

        #endregion ヘッダ

        #region 仕上リストグリッド

        /// <summary>
        /// 仕上リストグリッドのキー押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">キーイベント</param>
        private void winFormsHostShiageList_KeyDown(object sender, KeyEventArgs e)
        {
            //編集ボタンを押したなら
            if (onEditOperationKeyDown(e)) return;
        }

        /// <summary>
        /// 仕上リストグリッドがクリックされたことを検知
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">マウスボタンイベント</param>
        private void WinFormsHostShiageList_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_CELLFOCUS;
        }

        #endregion 仕上リストグリッド

        #region 部屋リストグリッド

        /// <summary>
        /// 部屋リストグリッドのカレントセル変更時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベントデータ</param>
        private void HeyaListDataGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_LISTFOCUS;
        }

        /// <summary>
        /// 部屋リストグリッドがクリックされたことを検知
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">マウスボタンイベント</param>
        private void HeyaListDataGrid_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            vmBuibetsuShukei.LogicalFocus = M010_LOGICAL_FOCUS.M010_LISTFOCUS;
        }

        #endregion 部屋リストグリッド

        #region 部屋リストのコンテキストメニュー

        /// <summary>
        /// 室選択押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void MenuHeyaSelectSuryo_Click(object sender, RoutedEventArgs e)
        {
            this.SelectSuryoCommand_Execute(null);
        }

        /// <summary>
        /// 室非選択押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void MenuHeyaDeSelectSuryo_Click(object sender, RoutedEventArgs e)
        {
            this.DeSelectSuryoCommand_Execute(null);
        }

        /// <summary>
        /// 室移動押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void MenuHeyaMoveSuryo_Click(object sender, RoutedEventArgs e)
        {
            this.MoveSuryoCommand_Execute(null);
        }

        /// <summary>
        /// 数量編集押下時の処理
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">ルーティングイベント</param>
        private void MenuHeyaEditSuryo_Click(object sender, RoutedEventArgs e)
        {
            this.EditSuryoCommand_Execute(null);
        }

        #endregion 部屋リストのコンテキストメニュー
        #region グリッドから呼ばれる処理

        /// <summary>
        /// 集計一覧・部屋一覧グリッドの現在行のデータに対して処理を行う
        /// </summary>
        /// <typeparam name="TDataObject">行のデータ型</typeparam>
        /// <param name="grid">対象グリッド</param>
        /// <param name="setAction">現在行のデータに行う処理</param>
        private void setActiveRecordDataItem<TDataObject>(GrapeCity.Win.MultiRow.GcMultiRow grid, Action<TDataObject> setAction) where TDataObject : class
        {
            // 編集中のデータを現行レコードに反映する。
            if (grid.EndEdit() == false)
            {
                return;
            }

            // 現行データに対して処理を実行
            if (grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is TDataObject item)
            {
                setAction(item);
            }
        }

        /// <summary>
        /// 部屋一覧の数量セルのダブルクリック（数量編集を開く）
        /// </summary>
        /// <param name="heya">ダブルクリックされた部屋の行</param>
        internal void heyaListGrid_MouseDoubleClick(VmBuibetsuHeyaList heya)
        {
            if (heya == null)
            {
                return;
            }

            if (vmBuibetsuShukei.EditSuryoCommand.CanExecute(null))
            {
                vmBuibetsuShukei.EditSuryoCommand.Execute(null);
            }
        }

        /// <summary>
        /// 集計一覧で選択された仕上（建具コード・仕上コード）を保持する
        /// </summary>
        /// <param name="selectedItem">選択された仕上の行</param>
        internal void ShiageListGrid_SelectedItemsChanged(VmBuibetsuShiageList selectedItem)
        {
            if (selectedItem == null || selectedItem.ShuShiageInf == null)
            {
                return;
            }

            paramKamokuBetsuShukeiInf.SHIAGE_LIST_SELECTED_BUI_CD = selectedItem.ShuShiageInf.BUI_CD_KBN?.ToString();
            paramKamokuBetsuShukeiInf.SHIAGE_LIST_SELECTED_SHIAGE_CD = selectedItem.ShuShiageInf.SHIAGE_CD;
        }

        #endregion グリッドから呼ばれる処理
    }
}
