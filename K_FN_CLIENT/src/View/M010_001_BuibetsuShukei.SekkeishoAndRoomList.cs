/*
 * Three button handlers for the per-part summary window share one pattern. Each handler saves the
 * current summary with writeBuibetsuShukei and stops if the result is negative. It then opens a
 * dialog or calls the DeleteShiageList service. On success it reloads the grid with
 * getDataSetGrid(true, true) and sets modifyFlg. The first two handlers also close and release any
 * open buibetsuShiageList window before continuing.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using PRINELIX.Utility;

using K_FN_CLIENT.Resource;
using DObject = SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
  /// <summary>
  ///M010_001_BuibetsuShukei.xaml の相互作用ロジック
  /// </summary>
  public partial class M010_001_BuibetsuShukei
  {
    /// <summary>
    /// 設計書抽出
    /// </summary>
    /// <param name="sender">イベントの発生元</param>
    /// <param name="e">イベント データ</param>
    private async void OnClickSekkeishoItem(object sender, RoutedEventArgs e)
    {
      // This async void handler can be clicked again while it is still awaiting, so a second click
      // returns here until the first click finishes.
      if (showingShiageRoomList)
      {
        return;
      }

      // The flag is set just before the try block, so the finally block clears it on every exit,
      // including the failure and cancel returns.
      showingShiageRoomList = true;
      try
      {
        //部位別集計内容書き込み処理
        int t = await this.writeBuibetsuShukei();
        // A negative result means the save failed, so no dialog is opened and the grid is not
        // reloaded.
        if (t < 0)
        { //失敗
          return;
        }

        if (this.buibetsuShiageList != null)
        {
          this.buibetsuShiageList.Close();
          this.buibetsuShiageList = null;
        }

        //カーソルの位置を取得
        var cellCursor = this.heyaListDataGrid.CurrentItem;
        // SwitchLandaniaMode false gives nai 1, and true gives nai 2.
        bool naigai_kbn = this.vmBuibetsuShukei.SwitchLandaniaMode == false;
        int nai = naigai_kbn ? 1 : 2;
        // The combo box's selected index picks the matching inside/outside and finish division
        // entry to pass to the room list dialog.
        UdtNaigaiShiageKbnInf udtNaigaiShiageKbnInf = this.vmBuibetsuShukei.NaigaiShiageKbnInf.ElementAtOrDefault(this.cbHeaderNaigaiList.SelectedIndex); // 選択中の内外仕上区分
        // A false result is treated as cancel, so the grid is not reloaded and modifyFlg is left
        // as it was.
        if (!await G010_001_ShiageRoomList.Execute(this, this.paramProcessMenu, nai, udtNaigaiShiageKbnInf.NAIGAI_KBN, udtNaigaiShiageKbnInf.SHIAGE_KBN))
        { //キャンセル
          return;
        }

        //データ再表示
        await this.getDataSetGrid(true, true);

        // This marks the screen as changed once the reload has run.
        this.modifyFlg = true;
      }
      finally
      {
        showingShiageRoomList = false;
      }
    }

    /// <summary>
    /// 詳細集計
    /// </summary>
    /// <param name="sender">イベントの発生元</param>
    /// <param name="e">イベント データ</param>
    private async void OnClickShiageRoomList(object sender, RoutedEventArgs e)
    {
      // Without a current row in the multi-row grid there is nothing to drill into.
      if (this.shiageListGrid.MultiRow.CurrentRow == null)
      {
        return;
      }

      VmBuibetsuShiageList viewItem = this.shiageListGrid.MultiRow.CurrentRow.DataBoundItem as VmBuibetsuShiageList;

      if (viewItem != null)
      {
        if (viewItem.MinusKbn == 2)
        { //明細に表示される施工単価が0の場合はエラーメッセージを出して終了する
          MessageBox.Show(Message.EM010_022, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
          return;
        }

        //部位別集計内容書き込み処理
        int t = await this.writeBuibetsuShukei();
        if (t < 0)
        { //失敗
          return;
        }

        if (this.buibetsuShiageList != null)
        {
          this.buibetsuShiageList.Close();
          this.buibetsuShiageList = null;
        }
        
        // The window stays disabled while the detail list dialog runs and is re-enabled whatever
        // that dialog returns.
        this.IsEnabled = false;

        //集計リストから項目名で紐付くリスト表示
        var param = new WsBuibestuShiageListParam()
        {
          DBConnection = DObject.DObjClientUserInfo.Instance.DBConnection,
          SystemUserName = DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
          BukenName = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
          BuiCdKbn = viewItem.ShuShiageInf.BUI_CD_KBN.Value,
          ShiageCd = viewItem.ShiageCode,
          TypeBetsuFlg = viewItem.ShuShiageInf.TYPE_BETSU_FLG.Value,
          NaigaiKbn = viewItem.ShuShiageInf.NAIGAI_KBN.Value,
          ShiageKbn = viewItem.ShuShiageInf.SHIAGE_KBN.Value,
          YokojikuNo = viewItem.ShuShiageInf.YOKOJIKU_NO.Value
        };

        // Only a result of true triggers a reload; false or null leaves the grid and modifyFlg
        // untouched.
        bool? result = await E010_001_ShiageList.Execute(FnCommonConstant.CALL_KBN.INPUT, this.paramProcessMenu, param);

        this.IsEnabled = true;
        if (result == true)
        { //OK
          //データ再表示
          if (!await this.getDataSetGrid(true, true))
          {
            return;
          }

          this.modifyFlg = true;
        }
      }
    }

    /// <summary>
    /// 表削除ボタンの処理
    /// </summary>
    /// <param name="sender">イベントの発生元</param>
    /// <param name="e">イベント データ</param>
    private async void OnClickDeleteTateYokoData(object sender, RoutedEventArgs e)
    {
      if (this.shiageListGrid.CurrentRow == null)
      {
        return;
      }

      var viewItem = this.shiageListGrid.CurrentRow.DataBoundItem as VmBuibetsuShiageList;

      if (viewItem != null)
      {
        // Any MinusKbn other than 0 or null blocks deletion before any question is asked.
        if (viewItem.MinusKbn != 0 && viewItem.MinusKbn != null)
        {
          MessageBox.Show(Message.EM010_025, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
          return;
        }

        // A total of zero or null uses question QM010_018, and any other total uses QM010_019.
        // Both are formatted with BUI_CD_KBN, BUI_NM and ShiageCode. Answering No stops before
        // anything is saved or deleted.
        if (viewItem.ShuShiageInf.GOKEI_SU == null ||
            viewItem.ShuShiageInf.GOKEI_SU == 0)
        {
          if (MessageBox.Show(string.Format(Message.QM010_018, viewItem.ShuShiageInf.BUI_CD_KBN, viewItem.ShuShiageInf.BUI_NM, viewItem.ShiageCode), 
                                                  this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
          {
            return;
          }
        }
        else
        { // 合計>0
          if (MessageBox.Show(string.Format(Message.QM010_019, viewItem.ShuShiageInf.BUI_CD_KBN, viewItem.ShuShiageInf.BUI_NM, viewItem.ShiageCode), 
                                                  this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
          {
            return;
          }
        }

        //部位別集計内容書き込み処理
        int t = await this.writeBuibetsuShukei();
        // The summary is saved only after the user has confirmed, and a failed save cancels the
        // delete.
        if (t < 0)
        { //失敗
          return;
        }

        //サービスからデータ取得
        var parm = new WsBuibetsuTateYokoData()
        {
          DBConnection = DObject.DObjClientUserInfo.Instance.DBConnection,
          BukenName = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
          TYPE_BETSU_FLG = viewItem.ShuShiageInf.TYPE_BETSU_FLG,
          NAIGAI_KBN = viewItem.ShuShiageInf.NAIGAI_KBN,
          SHIAGE_KBN = viewItem.ShuShiageInf.SHIAGE_KBN,
          YokojikuNoInf = new System.Collections.Generic.List<UdtNumericInf>() { 
                                new UdtNumericInf()
                                {
                                  // The request carries a single horizontal-axis number, taken
                                  // from the selected row.
                                  SUCHI = viewItem.ShuShiageInf.YOKOJIKU_NO
                                }
          }
        };

        var client = KHttpClient.Instance;
        var result = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/DeleteShiageList", parm);
        // A null response ends the handler without a message or reload.
        if (result == null)
        {
          return;
        }

        // The status string is converted to the delete-status enum. ERROR and FINAL each show a
        // message and skip the reload.
        string status = ServiceUtility.GetStatus(result);
        var service = status.ToEnum<ServiceStatusConstant.M010_DELETE_SHIAGE_LIST>();

        switch (service)
        {
          case ServiceStatusConstant.M010_DELETE_SHIAGE_LIST.ERROR:
            MessageBox.Show(Message.EM010_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            break;

          case ServiceStatusConstant.M010_DELETE_SHIAGE_LIST.FINAL:
            MessageBox.Show(Message.WM010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            break;

          // Any other status counts as success, so the grid is reloaded and, if that works,
          // modifyFlg is set.
          default:
            //データ再表示
            if (!await this.getDataSetGrid(true, true))
            {
              return;
            }

            this.modifyFlg = true;
            break;
        }
      }
    }
  }
}
