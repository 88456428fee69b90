/*
 * Wires the window's lifecycle events, the twelve function buttons, the selection combo and the
 * two data grids to their handlers in one place. All twelve buttons share one click handler. The
 * master and reference grids share the clipboard paste and error handlers but have their own
 * delete, cell-change and key handlers. Only the master grid also reacts to the end of editing and
 * to data-source changes.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.DataObject.UserDataType;
using SOLRADOR;
using IG_CLIENT_CUSTOM;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// シアゲマスター編集処理
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : KXamRibbonWindow, IReceivableFromParent
    {
        #region 画面イベント設定

        /// <summary>
        /// 画面部品のイベントを設定する
        /// </summary>
        private void ConnectLayoutEvents()
        {
            // Each += adds another subscription, so this method should run once per window or
            // every handler would fire repeatedly.
            Loaded += Window_Loaded;
            Activated += KXamRibbonWindow_Activated;
            Closed += KXamRibbonWindow_Closed;

            shumoku.Click += FunctionButton_Click;
            kamoku.Click += FunctionButton_Click;
            bui.Click += FunctionButton_Click;
            shukei.Click += FunctionButton_Click;
            naigai.Click += FunctionButton_Click;
            kubun.Click += FunctionButton_Click;
            type.Click += FunctionButton_Click;
            heya.Click += FunctionButton_Click;
            basho.Click += FunctionButton_Click;
            siage.Click += FunctionButton_Click;
            kikaku.Click += FunctionButton_Click;
            siagegroup.Click += FunctionButton_Click;

            selectCombo.SelectionChanged += selectCombo_SelectionChanged;

            masterGrid.EditModeEnded += MeishoGrid_EditModeEnded;
            masterGrid.RecordsDeleting += masterGrid_RecordsDeleting;
            masterGrid.CellChanged += masterGrid_CellChanged;
            masterGrid.DataSourceChanged += masterGrid_DataSourceChanged;
            masterGrid.ClipboardPasting += XamDataGrid_ClipboardPasting;
            masterGrid.ClipboardOperationError += XamDataGrid_ClipboardOperationError;
            // PreviewKeyDown tunnels before the grid's own key handling, letting the handler see
            // or stop keys first.
            masterGrid.PreviewKeyDown += masterGrid_PreviewKeyDown;

            referGrid.RecordsDeleting += referGrid_RecordsDeleting;
            referGrid.CellChanged += referGrid_CellChanged;
            referGrid.ClipboardPasting += XamDataGrid_ClipboardPasting;
            referGrid.ClipboardOperationError += XamDataGrid_ClipboardOperationError;
            referGrid.PreviewKeyDown += referGrid_PreviewKeyDown;
        }

        #endregion
    }
}
