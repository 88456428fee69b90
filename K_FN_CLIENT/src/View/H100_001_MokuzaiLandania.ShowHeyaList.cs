/*
 * Handles leaving room editing, showing the room list and changing the tree selection for
 * H100_001_MokuzaiLandania. endHeyaEdit and showHeyaList both disable the window, save pending
 * data through updateLandaniaData, and reload data. They then pick the ShiageKubunList and
 * FloorList sources for NaigaiKubunSave, hand them to heyaListGrid and re-enable the window in
 * finally. HeyaTree_Checked uses the isTreeItemSecectionProcessing and treeItemSecectionCanceling
 * flags to drop re-entrant events. When the change is refused, it reselects SelectedTreeInf after
 * the next layout pass.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Constant;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
  /// <summary>
  /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
  /// </summary>
  public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
  {
    /// <summary>
    /// 部屋編集を終了し、拾いデータを更新します。
    /// </summary>
    private async void endHeyaEdit()
    {
      // The try/finally makes sure switchEnabled(true) runs on every exit, including the early
      // returns after a failed save or a failed getCommonData.
      try
      {
        this.switchEnabled(false);

        // 拾いデータ更新
        var captionResult = await this.updateLandaniaData(this.EditMokuzaiHeyaNo, false);

        // Any result other than CHECK_ERROR or NG counts as saved, so the tree and combo lists are
        // only rebuilt from data that was written.
        if (captionResult == UPDATE_RESULT.CHECK_ERROR ||
            captionResult == UPDATE_RESULT.NG)
        {
          return;
        }

        // 共通情報を取得
        if (!await this.getCommonData())
        {
          return;
        }

        // 部屋ツリーを取得
        this.setHeyaTree(false);

        // 仕上区分リスト、階リストの切替
        switch (this.vmMokuzaiLandania.NaigaiKubunSave)
        {
          case H100_NAIGAI_KBN.GAIBU:    // 外部
            // A shukei option of exactly 2 selects MatomeShiageKubunList; any other value, such as
            // 0 or 1, selects OriginalShiageKubunList. ToList builds a new list, so the view model
            // never holds the source list itself.
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            break;

          case H100_NAIGAI_KBN.NAIBU:    // 内部
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            // Only NAIBU also switches FloorList: a false flag gives NashiFloorList and true gives
            // OriginalFloorList. GAIBU and ZATUBAN leave FloorList as it was, and any other
            // NaigaiKubunSave changes neither list.
            this.vmMokuzaiLandania.FloorList = (this.comOption.COM_BRIMENIX_SHIJI_FLG == false
              ? this.vmMokuzaiLandania.NashiFloorList
              : this.vmMokuzaiLandania.OriginalFloorList).ToList();
            break;

          case H100_NAIGAI_KBN.ZATUBAN:  // 雑板
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            break;
        }

        // The grid's combo boxes are refreshed only after both lists are replaced, so they show
        // the sources chosen above.
        this.heyaListGrid.SetComboBoxData(this.vmMokuzaiLandania);
      }
      finally
      {
        this.switchEnabled(true);
        // This makes WPF re-query CanExecute on the ribbon commands now that the enabled state and
        // view model have changed.
        CommandManager.InvalidateRequerySuggested();
      }
    }

    /// <summary>
    /// 部屋一覧を表示します。
    /// </summary>
    private async void showHeyaList()
    {
      // The flag is read before AllowEditHeya is forced to false below, so the end of the method
      // can still tell whether to return to edit mode.
      bool allowEditHeya = this.vmMokuzaiLandania.AllowEditHeya;

      try
      {
        this.switchEnabled(false);

        if (this.vmMokuzaiLandania.SelectedTreeInf != null)
        {
          bool isKeyon = false;

          // The error check runs only while editing is allowed. A failed check calls
          // onShowHeyaListCanceled and leaves the view unchanged.
          if (this.vmMokuzaiLandania.AllowEditHeya)
          {
            // 部屋一覧のエラーチェック
            if (!await this.errorCheckHeyaList(this.vmMokuzaiLandania.NaigaiKubunSave, null))
            {
              this.onShowHeyaListCanceled();
              return;
            }

            // isKeyon records that editing was active and the check passed; only then is the
            // exclusive lock taken after the save.
            isKeyon = true;
          }

          var captionResult = await this.updateLandaniaData(this.EditMokuzaiHeyaNo, false);

          if (captionResult == UPDATE_RESULT.CHECK_ERROR ||
              captionResult == UPDATE_RESULT.NG)
          {
            this.onShowHeyaListCanceled();
            return;
          }

          // 排他制御を行い、部屋編集不可にする
          if (isKeyon)
          {
            // The lock kind is keyed on the previous NaigaiKubunSave, because that value is only
            // overwritten after this block.
            await H100_001_MokuzaiLandania.callHaiaControl(
                  this,
                  SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.USE_FOR_OTHER_SYSTEM,
                  SOLREMEX.Constant.FnCommonConstant.EXCUSION_KBN.H100_001_MokuzaiLandania,
                  (int)this.vmMokuzaiLandania.NaigaiKubunSave);

            this.vmMokuzaiLandania.AllowEditHeya = false;
          }
        }

        // From here on, NaigaiKubunSave holds the newly chosen NaigaiKubun. The tree load, the
        // column setup and the list switch below all use it.
        this.vmMokuzaiLandania.NaigaiKubunSave = this.vmMokuzaiLandania.NaigaiKubun;

        // 部屋ツリーを取得
        if (!await this.getTree(true))
        {
          // isFirst picks between the two warning messages. Returning here still runs the finally,
          // which re-enables the window.
          string message = this.isFirst ? Message.EZ999_001 : Message.EZ999_008;

          MessageBox.Show(this, message, Display.WIN_H100_001, MessageBoxButton.OK, MessageBoxImage.Warning);
          return;
        }

        this.switchEnabled(true);

        if (this.vmMokuzaiLandania.HeyaList.Any())
        {
          // Awaiting the DispatcherOperation waits until onHeyaListDisplayed has run on the UI
          // thread before maxNarabijun is computed.
          await this.Dispatcher.BeginInvoke(new Action(this.onHeyaListDisplayed));

          // SPREAD再描画前に、NarabijunをMAXに持たせてペーストやボタン押下に備える
          this.maxNarabijun = this.vmMokuzaiLandania.HeyaList.Max(item => item.NARABI_JUN).HasValue
            ? this.vmMokuzaiLandania.HeyaList.Max(item => item.NARABI_JUN).Value + 1
            : 1;
        }
        else
        {
          // With NARABI_JUN values 3, null and 7, Max ignores the null and gives 7, so
          // maxNarabijun becomes 8. If every value is null, or the list is empty, it is 1.
          this.maxNarabijun = 1;
        }

        // The list is shown read-only; edit mode is re-entered only through the check at the end.
        this.vmMokuzaiLandania.AllowEditHeya = false;

        // Column config is synced from displayModeSetting before it is applied, so the grid uses
        // the current display mode.
        this.synchronizedToColumnConfig(this.displayModeSetting);
        this.applyColumnConfig();

        // 仕上区分リスト、階リストの切替
        switch (this.vmMokuzaiLandania.NaigaiKubunSave)
        {
          case H100_NAIGAI_KBN.GAIBU:    // 外部
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            break;

          case H100_NAIGAI_KBN.NAIBU:    // 内部
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            this.vmMokuzaiLandania.FloorList = (this.comOption.COM_BRIMENIX_SHIJI_FLG == false
              ? this.vmMokuzaiLandania.NashiFloorList
              : this.vmMokuzaiLandania.OriginalFloorList).ToList();
            break;

          case H100_NAIGAI_KBN.ZATUBAN:  // 雑板
            this.vmMokuzaiLandania.ShiageKubunList = (this.comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN == 2
              ? this.vmMokuzaiLandania.MatomeShiageKubunList
              : this.vmMokuzaiLandania.OriginalShiageKubunList).ToList();
            break;
        }

        this.heyaListGrid.SetComboBoxData(this.vmMokuzaiLandania);

        // The list grid replaces landaniaPanel. Undo and redo are hidden while the list is shown.
        this.winFormHost_HeyaListGrid.Visibility = System.Windows.Visibility.Visible;
        this.landaniaPanel.Visibility = System.Windows.Visibility.Collapsed;
        this.ribbonUndo.Visibility = System.Windows.Visibility.Collapsed;
        this.ribbonRedo.Visibility = System.Windows.Visibility.Collapsed;

        // 部屋編集可能だった場合は、編集モードに戻す
        if (allowEditHeya && this.KickCommandEditMode_CanExecute(null))
        {
          // Edit mode is restored only if it was on when the method started and the command can
          // still run.
          this.KickCommandEditMode_Execute(true);
        }
      }
      finally
      {
        this.switchEnabled(true);
        CommandManager.InvalidateRequerySuggested();
      }
    }

    /// <summary>
    /// 木材飛ツリーのアイテム選択（解除）時のイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void HeyaTree_Checked(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
      // The handler acts only on VmTree<UdtMokuzaiHeyaTreeInf> items; any other NewValue,
      // including null, is ignored.
      if (!(e.NewValue is ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> newSelection))
      {
        return;
      }

      if (newSelection == this.vmMokuzaiLandania.SelectedTreeInf)
      {
        return;
      }
      // 木材飛ツリー項目変更が既に実行中の場合、何もしない
      if (isTreeItemSecectionProcessing)
      {
        return;
      }

      // 木材飛ツリーの選択取消し中は、何もしない
      if (treeItemSecectionCanceling)
      {
        return;
      }

      // Set before the await so that tree events raised while onSelectedBaseTreeItemForCouriseten
      // runs return at the check above.
      isTreeItemSecectionProcessing = true;

      selectionTreeItem = newSelection;

      // 木材飛ツリー項目が変更された時の処理
      if (!await this.onSelectedBaseTreeItemForCouriseten(newSelection))
      {
        // A false result rejects the change. The canceling flag stays set until the reselection
        // below has been applied.
        this.treeItemSecectionCanceling = true;

        // The delegate is declared before it is assigned so the lambda can refer to itself and
        // unsubscribe on its first run. This makes it a one-shot handler.
        var layoutUpdatedEvent = (EventHandler)null;

        layoutUpdatedEvent = (_sender, _e) =>
        {
          this.heyaTree.LayoutUpdated -= layoutUpdatedEvent;

          // The old item is reselected after the tree has finished its layout pass. While
          // treeItemSecectionCanceling is still true, any selection event this raises returns
          // early.
          this.vmMokuzaiLandania.SelectedTreeInf.IsSelected = true;
          this.treeItemSecectionCanceling = false;

          void getFocus()
          {
            this.switchEnabled(true);

            // Items with DATA_KAISO equal to 3 put focus on winFormsHostHeyaGrid; any other level
            // focuses the list grid.
            bool unitEditable = this.vmMokuzaiLandania.SelectedTreeInf.Tree.DATA_KAISO == 3;

            if (unitEditable)
            {
              this.winFormsHostHeyaGrid.Focus();
            }
            else
            {
              this.winFormHost_HeyaListGrid.Focus();
            }
          }

          // SystemIdle priority delays the re-enable and focus until the dispatcher has finished
          // its other queued work.
          this.Dispatcher.BeginInvoke(new Action(getFocus), DispatcherPriority.SystemIdle);
        };

        this.heyaTree.LayoutUpdated += layoutUpdatedEvent;
        // 木材飛ツリーの項目変更を取りやめる場合

        // ここで帰ってしまうと、もう一度クリックしても何もならないので、
        // 抜ける前に元の値を木材飛ツリーに設定しておく
        // 無条件で行うと、コレクションが更新されるため、
        // フォーカス制御がうまくいかないので、条件を行っている
      }

      // Both flags are cleared on the accept path and the reject path alike; the reject path only
      // adds the deferred reselection.
      selectionTreeItem = null;

      isTreeItemSecectionProcessing = false;
      // 部屋一覧に表示中は、アンドゥ・リドゥを非表示
      if (this.winFormHost_HeyaListGrid.Visibility == System.Windows.Visibility.Collapsed &&
          this.landaniaPanel.Visibility == System.Windows.Visibility.Visible)
      {
        // Undo and redo are shown only while landaniaPanel is visible and the list grid is
        // collapsed.
        this.ribbonUndo.Visibility = System.Windows.Visibility.Visible;
        this.ribbonRedo.Visibility = System.Windows.Visibility.Visible;
      }
      else if (this.winFormHost_HeyaListGrid.Visibility == System.Windows.Visibility.Visible &&
               this.landaniaPanel.Visibility == System.Windows.Visibility.Collapsed)
      {
        // The opposite combination hides them. Any other visibility mix leaves the ribbon buttons
        // as they were.
        this.ribbonUndo.Visibility = System.Windows.Visibility.Collapsed;
        this.ribbonRedo.Visibility = System.Windows.Visibility.Collapsed;
      }
    }
  }
}
