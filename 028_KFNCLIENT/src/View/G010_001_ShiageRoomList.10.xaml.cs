using System;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View {
  /// <summary>
  /// 建屋室名一覧です。
  /// </summary>
  public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent {

    #region 列挙型

    private enum SCREEEN_SHUBETSU {
      /// <summary>明称マスターに従う</summary>
      FOLLOW_MEISHO_MASTER,
      /// <summary>明称マスター編集</summary>
      MEISHO_MASTER,
      /// <summary>明称追加</summary>
      MEISHO_TSUIKA
    }

    private enum CLIPBOARD_QUERY_TYPE {
      /// <summary>部屋リスト</summary>
      HEYA_LIST,
      /// <summary>拾いリスト</summary>
      LANDANIA_LIST,
      /// <summary>Rawテキスト(TSV)</summary>
      RAWTEXT_TSV
    }

    private enum DATA_EDIT_KEY_ASSIGN {

      /// <summary>選択なし</summary>
      NONE,
      /// <summary>コピー</summary>
      COPY,
      /// <summary>切り取り</summary>
      CUT,
      /// <summary>クリア</summary>
      CLEAR,
      /// <summary>貼り付け</summary>
      PASTE,

      /// <summary>元に戻す</summary>
      UNDO,
      /// <summary>やり直し</summary>
      REDO
    }

    #endregion

    #region キー操作

    /// <summary>
    /// 室名一覧でキーが押されたときの処理です。
    /// </summary>
    private async void heyaListData_PreviewKeyDown(object sender, KeyEventArgs e) {

      // データ編集キーの判定
      DATA_EDIT_KEY_ASSIGN editKeyAssign = this.getAssignDataEditKey(e.Key, Keyboard.Modifiers);
      switch (editKeyAssign) {
        case DATA_EDIT_KEY_ASSIGN.COPY:
          await this.copyCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.CUT:
          this.cutCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.CLEAR:
          this.clearCommand(e);
          return;
        case DATA_EDIT_KEY_ASSIGN.PASTE:
          this.pasteCommand(e);
          return;
      }

      // Enterキーによるセル移動
      if (e.Key == Key.Return && this.heyaListData.ActiveCell != null) {
        bool? isForward = null;
        if (Keyboard.Modifiers == ModifierKeys.None) {
          isForward = true;
        }
        if (Keyboard.Modifiers == ModifierKeys.Shift) {
          isForward = false;
        }
        if (isForward.HasValue) {
          Cell nextCell = this.getheyaListDataNextCell(isForward.Value);
          e.Handled = true;
          this.setNewHeyaListActiveCell(nextCell);
        }
        return;
      }

      // セル移動キーの判定
      FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveKeyAssign = this.getAssignMoveCellKey(e.Key, Keyboard.Modifiers);
      if (moveKeyAssign != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NONE && this.isMovableKeyAssign(this.heyaListData, moveKeyAssign, e.OriginalSource)) {
        Cell moveCell = null;
        switch (moveKeyAssign) {
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UP:
            moveCell = this.getActiveUpDownCell(this.heyaListData, false);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DOWN:
            moveCell = this.getActiveUpDownCell(this.heyaListData, true);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT:
            moveCell = this.getheyaListDataNextCell(false);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT:
            moveCell = this.getheyaListDataNextCell(true);
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_UP:
            moveCell = this.getheyaListDataLastCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_DOWN:
            moveCell = this.getheyaListDataLastCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_LEFT:
            moveCell = this.getheyaListDataLastCell();
            break;
          case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.CTRL_RIGHT:
            moveCell = this.getheyaListDataLastCell();
            break;
        }
        e.Handled = true;
        this.setNewHeyaListActiveCell(moveCell);
      }
    }

    /// <summary>
    /// 室名一覧のアクティブセルを設定します。
    /// </summary>
    private async void activateHeyaListData() {

      // アクティブセルがなければ先頭セルをアクティブにする
      if (this.heyaListData.ActiveCell == null) {
        this.heyaListData.ActiveCell = this.getheyaListDataFirstCell();
      }

      await this.Dispatcher.BeginInvoke(new Action(this.onHeyaListActiveCellSet));
    }

    #endregion
  }
}
