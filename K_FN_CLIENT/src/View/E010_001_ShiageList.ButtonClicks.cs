/*
 * Click handlers for this window's toolbar buttons. Master lookups go to whichever parent menu is
 * present. Two buttons open further instances of this window, and their references are kept in
 * fields. Adding a part rebuilds the view model's part list from the header combo list. The
 * transfer-mode switch saves, reloads and rebuilds the grid, in that order, before turning editing
 * off.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary> E010_001_ShiageList.xaml の相互作用ロジック </summary>
    public partial class E010_001_ShiageList : IReceivableFromParent
    {
        /// <summary>
        /// 選択箇所に対応する名称マスタを呼び出す。
        /// </summary>
        private async void MasterReference_Click(object sender, RoutedEventArgs e)
        {
            // A null type means nothing on screen maps to a master, so the click ends quietly.
            SOLREMEX.ViewEnum.E010_MASTER_SHUBETSU? masterType = this.referenceMasterType();
            FnCommonConstant.MASTER_SHUBETSU? meishoShubetsu = null;
            if (!masterType.HasValue)
            {
                return;
            }

            // Not every master type converts to a name-master kind; a null result also ends the
            // click.
            meishoShubetsu = this.convertToMeishoMasterShubetsu(masterType.Value);
            if (!meishoShubetsu.HasValue)
            {
                return;
            }

            FnCommonConstant.YOBIDASHI_MODE mode = FnCommonConstant.YOBIDASHI_MODE.NORMAL;
            int? kickOption = this.queryMasterReferenceKickOption(meishoShubetsu.Value, true);

            // A B010_001_BukenMenu parent takes the request, and paramProcessMenu is then ignored.
            // This call is not awaited, unlike the process-menu path below.
            if (this.paramParent is B010_001_BukenMenu)
            {
                ((B010_001_BukenMenu)this.paramParent).MeishoMasterRequest(meishoShubetsu.Value, mode, kickOption);
                return;
            }

            // With neither kind of parent there is no receiver, so nothing happens.
            if (this.paramProcessMenu == null)
            {
                return;
            }

            await this.paramProcessMenu.MeishoMasterRequest(meishoShubetsu.Value, mode, kickOption);
        }

        /// <summary>
        /// 仕上表画面を別に開く。
        /// </summary>
        private async void ShiageListFile_Click(object sender, RoutedEventArgs e)
        {
            // The new window gets this window as its parent, and its reference replaces any
            // earlier value of winShiageListFile.
            E010_001_ShiageList winShiage = await E010_001_ShiageList.Execute(FnCommonConstant.CALL_KBN.NEW, null, null, this, this.paramProcessMenu, null, null);
            this.winShiageListFile = winShiage;
        }

        /// <summary>
        /// 他物件参照モードで仕上表画面を開く。
        /// </summary>
        private async void OtherBukenReference_Click(object sender, RoutedEventArgs e)
        {
            // 手続きメニュー呼び出し時は、集計表表示をさせないため
            if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALLPROC)
            {
                // The window stays hidden while the selection dialog is open and is shown again
                // only on the cancel path below.
                this.Visibility = Visibility.Hidden;
            }

            IEnumerable<WsQueryBukenBase> selectedBukens =
                           await G100_007_OtherBukenSansho.Execute(this, this.QueryBukenBase, G100_007_OtherBukenSansho.MODE.NORMAL);
            // Only the first selected entry is used. A null or empty result counts as a cancel.
            WsQueryBukenBase SenbetsuBukenBase = selectedBukens?.FirstOrDefault();
            if (SenbetsuBukenBase == null)
            {
                if (this.paramCallKbn == FnCommonConstant.CALL_KBN.CALLPROC)
                {
                    this.Visibility = Visibility.Visible;
                }
                return;
            }

            // 開いていた他物件参照モードの仕上表画面を閉じる
            if (this.winShiageListOtherBuken != null)
            {
                // Closing the earlier window keeps winShiageListOtherBuken pointing at the single
                // open other-property view.
                this.winShiageListOtherBuken.Close();
            }

            // The chosen property and the current GakushuInf are passed to the new window.
            E010_001_ShiageList winShiageO = await E010_001_ShiageList.Execute(FnCommonConstant.CALL_KBN.OTHERBUKEN, null, null,
                                                                    this, this.paramProcessMenu, SenbetsuBukenBase, this.vmShiageList.GakushuInf);
            this.winShiageListOtherBuken = winShiageO;
        }

        /// <summary>
        /// 部位を追加する。
        /// </summary>
        private async void AppendBui_Click(object sender, RoutedEventArgs e)
        {
            // Only the connection, user name and property name are copied from QueryBukenBase into
            // the lookup query.
            WsQueryBukenBase queryBuiNm = new WsQueryBukenBase();
            queryBuiNm.DBConnection = this.QueryBukenBase.DBConnection;
            queryBuiNm.SystemUserName = this.QueryBukenBase.SystemUserName;
            queryBuiNm.BukenName = this.QueryBukenBase.BukenName;

            // The part-name master is fetched again on every click, overwriting BuiNmInf.
            this.vmShiageList.BuiNmInf = await DataLoader.GetBuiNmInf(queryBuiNm, FnCommonConstant.MASTER_KETSUGO_KBN.BUKEN);

            // A null result means the dialog was closed without choosing a part.
            UdtMstBuiNmInf appendBui = E010_002_AppendBui.Execute(this, this.vmShiageList.BuiNmInf, this.vmShiageList.ShiageListBuiRet);
            if (appendBui == null)
            {
                return;
            }

            VmCodeNamePair<string, string> headerBui = new VmCodeNamePair<string, string>();
            headerBui.Code = Convert.ToString(appendBui.BUI_CD_KBN);
            headerBui.Name = appendBui.BUI_NM;
            this.vmShiageList.HeaderBuiList.Add(headerBui);
            // The new entry is the last one in the list, so it becomes the selected item.
            this.cmbBui.SelectedIndex = this.vmShiageList.HeaderBuiList.Count() - 1;

            // The whole list is rebuilt from HeaderBuiList, so it ends up in the same order as the
            // combo box.
            ObservableCollection<UdtShiageListBuiRet> buiRetList = new ObservableCollection<UdtShiageListBuiRet>();
            foreach (VmCodeNamePair<string, string> pair in this.vmShiageList.HeaderBuiList)
            {
                UdtShiageListBuiRet buiRet = new UdtShiageListBuiRet();
                int buiCdKbn;
                // A numeric code such as "12" becomes 12. A non-numeric code such as "A" becomes a
                // null BUI_CD_KBN.
                if (int.TryParse(pair.Code, out buiCdKbn))
                {
                    buiRet.BUI_CD_KBN = buiCdKbn;
                }
                else
                {
                    buiRet.BUI_CD_KBN = null;
                }
                buiRet.BUI_NM = pair.Name;
                buiRetList.Add(buiRet);
            }

            this.vmShiageList.ShiageListBuiRet = buiRetList;
            this.appendInputModeFlg = true;
        }

        /// <summary>
        /// 仕上表を保存・再読込して振替モードに切り替える。
        /// </summary>
        private async void FurikaeMode_Click(object sender, RoutedEventArgs e)
        {
            // Controls stay disabled until the finally block, whichever path the save and reload
            // take.
            this.switchEnabled(false);
            try
            {
                // If the save fails, the window stays in its current mode.
                bool written = await this.writeShiageListData(null);
                if (!written)
                {
                    return;
                }

                // 仕上げ表を読み込み
                Nullable<bool> result = await this.fillAsync();
                // Only an explicit false stops here. A null result compares unequal to false, so
                // the switch continues.
                if (result == false)
                {
                    return;
                }

                // グリッド作成
                this.ReloadShiageList(null);

                #region 振替モード
                // コンボボックスの表示制御
                shiageTransferGroup.Visibility = Visibility.Visible;

                // 振替表で編集不可能
                editDisp.Content = Resource.Display.TXT_SHIAGE_CODE_FURIKAE;
                furikaeMeisai.Visibility = Visibility.Visible;

                // The undo and redo buffers are cleared, so no undo step can reach back across the
                // mode switch.
                this.vmShiageList.AllowEdit = false;
                this.vmShiageList.FurikaeMode = true;
                this.resetRedoUndoBuffer();
                #endregion
            }
            finally
            {
                this.switchEnabled(true);
                // This makes WPF re-query command CanExecute now that the controls are enabled
                // again.
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}
