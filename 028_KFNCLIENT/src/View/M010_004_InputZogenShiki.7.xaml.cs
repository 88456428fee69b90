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
using K_FN_CLIENT.AppData;
using K_FN_CLIENT.Helpers;
using K_FN_CLIENT.Presentation;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.ViewModel;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserControl;
using SOLREMEX.Util;
using SOLREMEX.DataObject;
using SOLREMEX.Constant.FnCommonConstant;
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
            try
            {
                // アイドル状態になるまで待機する。
                await Dispatcher.BeginInvoke(new Action(waitIdle), DispatcherPriority.SystemIdle, null);

                // 初期フォーカス移動処理（ロード後）
                ((System.Windows.Controls.Control)zogenShikiGrid).Focus();
            }
            catch (Exception ex)
            {
                ErrorDispatcher(ex);
            }
        }


        #endregion





        #region イベントハンドラ

        /// <summary>「適用」イベントハンドラ。
        /// </summary>
        async void proc_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                if (this.vmInputZogenShiki.IsChanged)
                {
                    calculation_Click(null, null); //まず再計算

                    if (hasError) //エラーがあったかチェックする。
                    {
                        return;
                    }
                    bool? result = await updateProcess(); //基礎データ登録実行

                    //基礎データ登録が失敗したらエラー
                    if (result == false)
                    {
                        MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, K_FN_CLIENT.Resource.Display.WIN_M010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }

                    //登録が成功したら、図面基データに反映する
                    if (result == true)
                    {
                        if (await updateTateYoko() == false) //統一的に更新を行う
                        {
                            MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_004, K_FN_CLIENT.Resource.Display.WIN_M010_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            return;
                        }
                    }


                    //更新結果を設定して、画面を閉じる。
                    exitValue = (result != null) ? true : false;
                }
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
                this.vmInputZogenShiki.LogicalFocus = M010_004_LOGICAL_FOCUS.Grid;

                // アクティブセルがなければ、先頭行の先頭セルをアクティブにする。
                if (this.zogenShikiGrid.ActiveCell == null)
                {
                    this.zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
                }

                //編集可能状態であれば、編集モードに移行
                if (this.vmInputZogenShiki.AllowEdit && this.zogenShikiGrid.ActiveCell.IsInEditMode == false)
                {
                    await Dispatcher.BeginInvoke(new Action(() => this.zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode))
                        , DispatcherPriority.SystemIdle, null);
                }
            }
            catch (Exception ex)
            {
                this.showErrorDialog(ex);
            }
        }





        /// <summary>キー入力時に実行するイベント。
        /// </summary>
        async void zogenShikiGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            // キー割り当てを判別する変数を定義する。
            MOVE_CELL_KEY_ASSIGN assign = MOVE_CELL_KEY_ASSIGN.NO_ASSIGN;

            // Enter キーを押下した場合はフォーカスを移動する。
            if (e.Key == Key.Return && this.zogenShikiGrid.ActiveCell != null)
            {
                bool? target = null;


                if (Keyboard.Modifiers == ModifierKeys.None) // Enter キー押下時
                {
                    target = true;
                }
                else if (Keyboard.Modifiers == ModifierKeys.Shift)    // Shift + Enter キー押下時
                {
                    target = false;
                }

                if (target != null)
                {
                    Cell cell = getNextCell(target.Value);
                    e.Handled = true;
                    await setNewActiveCell(cell);
                }
                return;
            }

            // キーアサインを取得する。
            assign = KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);

            // キーアサインの種類に応じて、セルの移動のロジックを適用するかを判定する。
            if (assign != MOVE_CELL_KEY_ASSIGN.NO_ASSIGN)
            {
                // 編集モードがキャンセルされた時は抜ける。
                if (!isMovableKeyAssign(assign, e.OriginalSource))
                {
                    return;
                }


                Cell cell = null;

                // Key.Return以外のキー押下時 フォーカス移動するセルを決定する。
                switch (assign)
                {
                    case MOVE_CELL_KEY_ASSIGN.UP_ARROW_KEY:   // 上矢印キー押下時
                        cell = getUpDownCell(false);
                        break;
                    case MOVE_CELL_KEY_ASSIGN.DOWN_ARROW_KEY:    // 下矢印キー押下時
                        cell = getUpDownCell(true);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.TAB_KEY:   // Tab  キー押下時
                        cell = getNextCell(false);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.SHIFT_TAB_KEY:     // Shift + Tab キー押下時
                        cell = getNextCell(true);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.LEFT_ARROW_KEY:    // 左矢印キー押下時
                        cell = getLeftCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.RIGHT_ARROW_KEY:   // 右矢印キー押下時
                        cell = getRightCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.HOME_KEY:  // Home キー押下時
                        cell = getFirstCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.END_KEY:   // End  キー押下時
                        cell = getLastCell();
                        break;
                }

                // ロジックを適用する場合はイベントキャンセルを設定する。
                e.Handled = true;

                // フォーカス対象セルが取得できなかった場合は抜ける。
                await setNewActiveCell(cell);
                return;
            }

            // コピー＆貼り付けキーの判定
            if (e.Key == Key.V && Keyboard.Modifiers == ModifierKeys.Control)
            {
                IList<IList<string>> datas = parseClipboard() as IList<IList<string>>;
                if (datas != null && datas.Count != 0 && datas.Count >= 1 && datas[0].Count >= 1)
                {
                    if (this.zogenShikiGrid.ActiveCell.IsInEditMode)
                    {
                        pasteToActiveCellEditor(this.zogenShikiGrid, datas[0][0], e);
                    }
                }
            }
        }

      

        #region グリッドFunction


        /// <summary>セルのフォーカスを移動する。
        /// </summary>
        async Task setNewActiveCell(Cell cell)
        {
            if (cell != null)
            {
                await Dispatcher.BeginInvoke(new Action(() =>
                {
                    // アクティブセルが設定されている場合はアクティブセルの編集を終了する。
                    if (this.zogenShikiGrid.ActiveCell != null)
                    {
                        if (this.zogenShikiGrid.ActiveCell.IsInEditMode == true && !this.zogenShikiGrid.ActiveCell.EndEditMode())
                        {
                            return; // 入力データに不備があったので編集モードを終了しなかったら抜ける。
                        }
                    }

                    // 作成したロジックを適用して新しいフォーカスセルを設定する。
                    this.zogenShikiGrid.ActiveCell = cell;

                    // 新しいフォーカスセルを可能な限り、グリッドの左上に来るようにスクロールする。
                    this.zogenShikiGrid.BringCellIntoView(cell);
                    this.zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                }), null);
            }
        }


        #endregion


        #endregion
    }//クラス
}//ネームスペース
