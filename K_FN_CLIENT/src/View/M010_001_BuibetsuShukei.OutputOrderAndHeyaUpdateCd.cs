/*
 * Sends changed column settings to the server and reacts to the result. updateOutputOrder gathers
 * the columns flagged "U" and posts them with the connection and building name to the
 * UpdateOutputOrder service. Only on an OK status does it call getDataSetGrid, turn the
 * output-change switch off and set modifyFlg. setUpdateCdHeyaList routes room-list edits by
 * column: the kashoMeisai column takes the async updateHeyaKasho path, and every other column goes
 * to the three-argument overload. Both methods are async void, so callers cannot await them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Net.Http;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Editors;

using GrapeCity.Win.MultiRow;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using PRINELIX.Utility;
using PRINELIX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Dynamic;
using System.Drawing.Design;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for M010_BuibetsuShukei.xaml
    /// </summary>
    public partial class M010_001_BuibetsuShukei : IReceivableFromParent
    {
        /// <summary>
        /// 出力順更新
        /// </summary>
        private async void updateOutputOrder()
        {
            // Where/Select is deferred, so the "U" filter runs only when param.YokoList is
            // enumerated, not at this line.
            var shuShiageInfList = this.vmBuibetsuShukei.BuibetsuShiageListColumn.Where(A => A.ShuShiageInf.UPDATE_CD == "U").Select(A => A.ShuShiageInf);
            List<UdtBuiShukeiYokoInf> sortInfList = new List<UdtBuiShukeiYokoInf>();

            //パラメータの設定
            WsBuibetsuTateYokoData param = new WsBuibetsuTateYokoData();
            param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            param.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            param.YokoList = shuShiageInfList;
            // This flag goes to the service with the column list.
            param.UpdateUpdateOrderFlg = true;
            //更新処理呼出し
            HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/UpdateOutputOrder", param);
            string attachedStatus = response.GetStatus();

            //エラー処理（更新時のエラー判定）
            if ((M010_UPDATE_OUTPUT_ORDER)attachedStatus.ToEnum<M010_UPDATE_OUTPUT_ORDER>() != M010_UPDATE_OUTPUT_ORDER.M010_UPDATE_OUTPUT_ORDER_OK)
            {
                // Returning here skips getDataSetGrid, outputChangeSwitch and the modifyFlg
                // change, so a failed update leaves them untouched.
                MessageBox.Show(Message.EM010_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Runs only after an OK status; the switch and modifyFlg change follow once
            // getDataSetGrid completes.
            await getDataSetGrid(true, true);
            outputChangeSwitch(false, false);
            modifyFlg = true;
        }

        /// <summary>
        /// 部屋一覧の更新区分設定
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="vmBuibetsuHeyaList"></param>
        private async void setUpdateCdHeyaList(DataGridColumn cell, VmBuibetsuHeyaList vmBuibetsuHeyaList)
        {
            //箇所明細のとき
            if (cell == kashoMeisai)
            {
                // The row is marked "!" before updateHeyaKasho is awaited, so it is already
                // flagged when that call runs.
                vmBuibetsuHeyaList.HeyaInf.UPDATE_CD = "!";

                await updateHeyaKasho();
            }
            else
            {
                // Columns other than kashoMeisai go to the overload with false and skip the async
                // update.
                setUpdateCdHeyaList(cell, vmBuibetsuHeyaList, false);
            }
        }

    }
}
