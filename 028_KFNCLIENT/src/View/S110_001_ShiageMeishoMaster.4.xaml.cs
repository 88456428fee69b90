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
            Loaded += KXamRibbonWindow_Loaded;
            Activated += KXamRibbonWindow_Activated;
            Closed += KXamRibbonWindow_Closed;
            Closing += KXamRibbonWindow_Closing;

            shumoku.Click += button_Click;
            kamoku.Click += button_Click;
            bui.Click += button_Click;
            shukei.Click += button_Click;
            naigai.Click += button_Click;
            kubun.Click += button_Click;
            type.Click += button_Click;
            heya.Click += button_Click;
            basho.Click += button_Click;
            siage.Click += button_Click;
            kikaku.Click += button_Click;
            siagegroup.Click += button_Click;

            selectCombo.SelectionChanged += selectCombo_SelectionChanged;

            masterGrid.SelectedItemsChanged += SelectedItemsChanged_Click;
            masterGrid.EditModeEnded += MeishoGrid_EditModeEnded;
            masterGrid.RecordsDeleting += masterGrid_RecordsDeleting;
            masterGrid.CellChanged += masterGrid_CellChanged;
            masterGrid.DataSourceChanged += masterGrid_DataSourceChanged;
            masterGrid.ClipboardPasting += XamDataGrid_ClipboardPasting;
            masterGrid.ClipboardOperationError += XamDataGrid_ClipboardOperationError;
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
