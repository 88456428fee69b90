/*
 * Runs the dialog's window-load, apply-button and grid-load handlers. After load, it waits for the
 * dispatcher to go idle and then focuses the grid. Apply recalculates if the view model reports
 * changes and stops if hasError is set. It then registers the formula list, imports manual values,
 * stores the outcome in exitValue and closes. Every handler catches its own exceptions and passes
 * them to ErrorDispatcher.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Net.Http;

using System.Threading.Tasks;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;


using System.Windows.Threading;

using Infragistics;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Helpers;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;


using ModifierKeys = System.Windows.Input.ModifierKeys;


namespace K_FN_CLIENT.View
{
    /// <summary>View 画面の処理を記述するクラス。
    /// </summary>
    public partial class M010_004_InputZogenShiki
    {


        #region コンストラクタ・デストラクタ


        /// <summary>ウィンドウ・ロード後に実行する処理。
        /// </summary>
        async void load_Complete(object sender, RoutedEventArgs e)
        {
            // The handler is async void, so an exception cannot reach a caller and must be caught
            // here instead of escaping to the dispatcher.
            try
            {
                // アイドル状態になるまで待機する。
                await Dispatcher.BeginInvoke(new Action(waitIdle), DispatcherPriority.SystemIdle, null);

                // 初期フォーカス移動処理（ロード後）
                ((System.Windows.Controls.Control)zogenShikiGrid).Focus();
            }
            catch (Exception ex)
            {
                // A failure in the idle wait or in the focus call is shown to the user and the
                // window stays open.
                ErrorDispatcher(ex);
            }
        }


        #endregion

        /// <summary>アイドル待ち用の空処理（Dispatcher に SystemIdle で積んで待機する）。
        /// </summary>
        void waitIdle()
        {
        }

        /// <summary>例外の内容をメッセージで表示する。
        /// </summary>
        void ErrorDispatcher(Exception ex)
        {
            // Passing this window as owner keeps the message box modal to this dialog, titled with
            // the screen's display name.
            MessageBox.Show(this, ex.Message, K_FN_CLIENT.Resource.Display.WIN_M010_004, MessageBoxButton.OK, MessageBoxImage.Error);
        }

        #region イベントハンドラ

        /// <summary>「適用」イベントハンドラ。
        /// </summary>
        async void proc_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // When nothing has changed, the update steps are skipped and the window closes
                // without touching exitValue.
                if (this.vmInputZogenShiki.IsChanged)
                {
                    // Null sender and args are passed because the recalculation is run directly
                    // rather than by a click. Its outcome is only read through hasError
                    // afterwards.
                    calculation_Click(null, null); //まず再計算

                    if (hasError) //エラーがあったかチェックする。
                    {
                        return;
                    }
                    // The result has three states. False shows an error and stays open. True goes
                    // on to the import. Null skips both checks, so exitValue becomes false and the
                    // window still closes.
                    bool? result = await ExecuteUpdateFormulaList(); //基礎データ登録実行

                    //基礎データ登録が失敗したらエラー
                    if (result == false)
                    {
                        MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, K_FN_CLIENT.Resource.Display.WIN_M010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    //登録が成功したら、図面基データに反映する
                    if (result == true)
                    {
                        // The import runs only after a successful registration. If it fails, the
                        // window stays open with the same message as a failed registration.
                        if (await ImportManualKosuAsync() == false) //統一的に更新を行う
                        {
                            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, K_FN_CLIENT.Resource.Display.WIN_M010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                    }


                    //更新結果を設定して、画面を閉じる。
                    exitValue = (result != null) ? true : false;
                }
                // Close is reached both after a successful update and when there were no changes.
                Close();
            }
            catch (Exception ex)
            {
                ErrorDispatcher(ex);
            }
        }


        #endregion




        #region グリッドeventハンドラ



        /// <summary>カスタムレイアウトを表示時に実行するイベント。
        /// </summary>
        async void zogenShikiGrid_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The logical focus is set before any cell activation so the view model reflects
                // that the grid holds focus.
                this.vmInputZogenShiki.LogicalFocus = M010_004_LOGICAL_FOCUS.Grid;

                // アクティブセルがなければ、先頭行の先頭セルをアクティブにする。
                if (this.zogenShikiGrid.ActiveCell == null)
                {
                    // Activating the first displayed cell gives the edit-mode check below a cell
                    // to inspect.
                    this.zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
                }

                //編集可能状態であれば、編集モードに移行
                if (this.vmInputZogenShiki.AllowEdit && this.zogenShikiGrid.ActiveCell.IsInEditMode == false)
                {
                    // Queued at SystemIdle, the lowest dispatcher priority, so edit mode starts
                    // only after pending higher-priority work. It is awaited so errors land in
                    // this catch.
                    await Dispatcher.BeginInvoke(new Action(() => this.zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode))
                        , DispatcherPriority.SystemIdle, null);
                }
            }
            catch (Exception ex)
            {
                ErrorDispatcher(ex);
            }
        }






      

        #region グリッドFunction




        #endregion


        #endregion
    }//クラス
}//ネームスペース
