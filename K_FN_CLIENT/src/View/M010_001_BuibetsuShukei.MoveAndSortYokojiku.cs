/*
 * Reorders the rows of the finishing-item grid through the M010_BuibetsuShukei service.
 * MoveYokojikuNo moves the current row one step down ("R") or up, and SortBuiShiageCode reorders
 * the whole list by code. Both follow the same order of steps. First they save pending edits with
 * writeBuibetsuShukei and stop if it returns a negative value. Next they find the interior/finish
 * classification chosen in cbHeaderNaigaiList and post a WsBuibetsuTateYokoData request. Finally
 * they check the returned status and reload the grid with getDataSetGrid.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region Method

        /// <summary>
        /// 行を移動
        /// </summary>
        /// <param name="moveKbn">移動区分</param>
        private async Task MoveYokojikuNo(string moveKbn)
        {
            // Without a current row there is nothing to move, so the method returns before any
            // save or server call.
            if (this.shiageListGrid.CurrentRow == null) return;

            var rowIndex = this.shiageListGrid.CurrentRow.Index;

            // "R" targets the next row and any other value targets the previous one; for example,
            // current row 3 with "R" gives 4, and with "L" it gives 2.
            var moveRowIndex = moveKbn == "R" ? rowIndex + 1 : rowIndex - 1;
            // This is the edge row in the move direction: with 10 rows it is 9 for "R" and 0
            // otherwise. When the current row is that edge row, the whole move is skipped, so
            // moveRowIndex never points outside the grid.
            var lastRowIndex = moveKbn == "R"
                ? this.shiageListGrid.MultiRow.Rows.Count() - 1
                : 0;

            // 移動する行が明細行の場合(合計行以外の場合)、横軸順序No入替処理を実施する
            if (rowIndex != lastRowIndex)
            {
                var intCancel = -1;

                var moveRow = this.shiageListGrid.MultiRow.Rows[moveRowIndex];
                var movedBsvList = moveRow.DataBoundItem as VmBuibetsuShiageList;
                var currentBsvList = this.shiageListGrid.CurrentRow.DataBoundItem as VmBuibetsuShiageList;

                // Rows whose BUI_CD_KBN differ cannot trade places, so the user is warned and
                // nothing is saved or sent.
                if (currentBsvList.ShuShiageInf.BUI_CD_KBN != movedBsvList.ShuShiageInf.BUI_CD_KBN)
                {
                    MessageBox.Show(Message.EM010_013, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 部位積算画面での変更内容を一旦反映する
                if ((intCancel = await this.writeBuibetsuShukei()) < 0)
                    return;

                // Takes the NAIGAI_SHIAGE_CD of the combo's selected index in the view model list,
                // then picks the first matching entry from naigaiShiageKbnInf to supply NAIGAI_KBN
                // and SHIAGE_KBN.
                var naigaiShiageKbnInf = this.naigaiShiageKbnInf
                    .Where(pREDI => pREDI.NAIGAI_SHIAGE_CD == this.vmBuibetsuShukei.NaigaiShiageKbnInf.ElementAt(this.cbHeaderNaigaiList.SelectedIndex).NAIGAI_SHIAGE_CD)
                    .FirstOrDefault();

                // Only the current row's YOKOJIKU_NO and the direction are sent; the neighbouring
                // row is not named in the request.
                var wsBuibetsuTateYokoData = new WsBuibetsuTateYokoData()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    TYPE_BETSU_FLG = this.vmBuibetsuShukei.SwitchLandaniaMode,
                    NAIGAI_KBN = naigaiShiageKbnInf.NAIGAI_KBN,
                    SHIAGE_KBN = naigaiShiageKbnInf.SHIAGE_KBN,
                    YokojikuNoInf = new List<UdtNumericInf>()
                    {
                        new UdtNumericInf() { SUCHI = currentBsvList.ShuShiageInf.YOKOJIKU_NO }
                    },
                    IDO_HOKO_KBN = moveKbn
                };

                var client = KHttpClient.Instance;
                var responseMessage = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/ReplaceYokojikuNo", wsBuibetsuTateYokoData);
                var status = ServiceUtility.GetStatus(responseMessage);

                // Any status other than SUCCESS shows a warning and skips the reload, although the
                // edits saved earlier stay written.
                if (status.ToEnum<ServiceStatusConstant.M010_REPLACEYOKOJIKU_NO>() != ServiceStatusConstant.M010_REPLACEYOKOJIKU_NO.SUCCESS)
                {
                    MessageBox.Show(Message.EM010_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 画面再表示
                await getDataSetGrid(false, true);

                // フォーカス設定し直し
                this.shiageListGrid.MultiRow.CurrentCell = this.shiageListGrid.MultiRow.Rows[moveRowIndex].Cells[this.shiageListGrid.Template.ShiageCdCell.CellIndex];
                // Once the grid is reloaded, focus moves to the ShiageCd cell at moveRowIndex so
                // the selection follows the moved row, and modifyFlg records that data changed.
                this.modifyFlg = true;
            }
        }

        /// <summary>
        /// 部位・仕上コード順に並べ替え
        /// </summary>
        private async void SortBuiShiageCode()
        {
            // Answering No cancels before anything is saved.
            if (MessageBox.Show(Message.IM010_024, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.No) return;

            var intCancel = -1;

            if ((intCancel = await this.writeBuibetsuShukei()) < 0)
                return;

            var naigaiShiageKbnInf = this.naigaiShiageKbnInf
                .Where(pREDI => pREDI.NAIGAI_SHIAGE_CD == this.vmBuibetsuShukei.NaigaiShiageKbnInf.ElementAt(this.cbHeaderNaigaiList.SelectedIndex).NAIGAI_SHIAGE_CD)
                .FirstOrDefault();

            // Unlike the move request, this one carries no YokojikuNoInf and no IDO_HOKO_KBN, so
            // the sort covers the whole selected classification.
            var wsBuibetsuTateYokoData = new WsBuibetsuTateYokoData()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                TYPE_BETSU_FLG = this.vmBuibetsuShukei.SwitchLandaniaMode,
                NAIGAI_KBN = naigaiShiageKbnInf.NAIGAI_KBN,
                SHIAGE_KBN = naigaiShiageKbnInf.SHIAGE_KBN
            };

            var client = KHttpClient.Instance;
            var responseMessage = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/SortBuiShiageCode", wsBuibetsuTateYokoData);
            var status = ServiceUtility.GetStatus(responseMessage);

            // A failed sort uses the same warning message as a failed move and leaves the grid
            // unreloaded.
            if (status.ToEnum<ServiceStatusConstant.M010_SORT_BUI_SHIAGE_CODE>() != ServiceStatusConstant.M010_SORT_BUI_SHIAGE_CODE.SUCCESS)
            {
                MessageBox.Show(Message.EM010_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 画面再表示
            await getDataSetGrid(true, true);
        }
        #endregion Method
    }
}
