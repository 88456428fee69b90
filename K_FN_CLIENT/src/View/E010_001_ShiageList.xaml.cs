/*
 * Declares the constants and per-window state of a partial WPF ribbon window that implements
 * IReceivableFromParent, with each field starting at its default value or a new DispatcherTimer.
 */
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using SOLRADOR.XamDataGridField;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 積算一覧画面
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 定数

        // 全建物選択時
        private const int ALL_RECORD_BUI_CODE = -1;

        // 新規レコードの並び順
        private const string LAST_SORT = "熙";

        #endregion

        #region 変数

        /// <summary>
        /// A DispatcherTimer raises Tick on the UI thread, so its handlers can update controls
        /// directly; it does nothing until Start is called.
        /// </summary>
        DispatcherTimer timer = new DispatcherTimer();              // 外部連携中表示用
        CellValuePresenter editCell = null;                               // 編集中のセル(ステータスバー表示用)
        private bool tempDialogResult = false;                      // 保存確認中にサイズ変更されても再検索しないステータス
        /// <summary>
        /// Although the name starts with "is", this holds a double and starts at 0.
        /// </summary>
        private double isSwitchLandaniaModeFalseScroll;
        /// <summary>
        /// This flag and notSaveFlg both start as false.
        /// </summary>
        private bool buiCodeChange = false;                         // 保存確認後の建物選択を制御するフラグ
        private bool notSaveFlg = false;                            // データが編集され保存されていない場合 true

        #endregion
    }
}
