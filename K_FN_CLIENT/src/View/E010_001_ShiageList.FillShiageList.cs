/*
 * Loads the finishing-list rows, their standard-part rows and, when a property name is set, their
 * detail rows from the server, then stores them on the view model. The path depends on
 * intBuiCdKbn: -1 first asks the service for a row count and lets the user cancel large loads,
 * then reads from the property database, while any other value reads from the finishing data. Each
 * failed call shows a warning and returns false. A completed load resets the undo and redo
 * buffers, sets the append-input flag and replaces the view model lists before returning true.
 */
using K_FN_CLIENT.View;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.ViewModel;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : IReceivableFromParent
    {
        /// <summary>
        /// Returns true when the lists were replaced, even with empty ones, and false when the load
        /// failed or the user cancelled; on a false return before the standard-part step, the view
        /// model keeps its earlier lists.
        /// </summary>
        private async Task<bool?> fillAsync()
        {
            // サーバーから取得したデータを格納するローカルの変数
            IEnumerable<UdtShiageListInf> localShiageList = new List<UdtShiageListInf>();
            // Stays empty unless the finishing rows turn out to be non-empty, so the empty branch
            // can assign it directly.
            IEnumerable<UdtShiageListKikakuInf> localShiageListKikaku = new List<UdtShiageListKikakuInf>();
            String status;

            // Used only for the detail request; char.Parse throws unless shiageCodeNarabi renders
            // as exactly one character. For example, intBuiCdKbn -1 gives SHORI_KBN 1, and any
            // other value gives 2.
            WsQueryShiageList wsQueryShiageList = new WsQueryShiageList()
            {
                DBConnection = this.QueryBukenBase.DBConnection,
                BukenName = this.QueryBukenBase.BukenName,
                SHORI_KBN = (this.vmShiageList.intBuiCdKbn == -1 ? 1 : 2),
                SHIAGE_CD_SORT = char.Parse(this.shiageCodeNarabi.ToString())
            };

            // Only the -1 case runs the count check and the user's sort order; the other branch
            // always passes the fixed sort '1'.
            if (this.vmShiageList.intBuiCdKbn == -1)
            {
                // 件数取得のタスクを発行する
                WsQueryShiageList wsQueryCount = new WsQueryShiageList()
                {
                    DBConnection = this.QueryBukenBase.DBConnection,
                    BukenName = this.QueryBukenBase.BukenName,
                    SHORI_KBN = (this.paramCallKbn == FnCommonConstant.CALL_KBN.MENU ||
                                 this.paramCallKbn == FnCommonConstant.CALL_KBN.IMPORT ? 1 : 2)
                };

                // The count query picks its own SHORI_KBN from the call source: menu or import
                // calls send 1, and every other source sends 2.
                var countTaskResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                    WebServiceCallUtility.GetBaseURL(wsQueryCount.DBConnection.InstanceName, null),
                    "E010_ShiageList.svc/GetShiageListCount",
                    wsQueryCount);

                status = countTaskResponse.GetStatus();
                // A missing property database stops the load before the count is read.
                if (status.ToEnum<ServiceStatusConstant.Z010_CREATE_BUKEN_DB>(
                    ) == ServiceStatusConstant.Z010_CREATE_BUKEN_DB.NO_BUKEN_DB)
                {
                    MessageBox.Show(Message.EZ999_008, this.msgTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                int listCount = countTaskResponse.GetResponseObject<int>();

                // The limit is strict: a count of 10000 loads without asking, while 10001 shows
                // the Yes/No prompt.
                if (listCount > 10000)
                {
                    MessageBoxResult ret = MessageBox.Show(Message.QE010_005, this.msgTitle,
                                                        MessageBoxButton.YesNo, MessageBoxImage.Warning);

                    if (ret == MessageBoxResult.No)
                    {
                        return false;
                    }
                }

                // 施工データ取得のタスクを発行する
                var shiageListTask = DataLoader.GetShiageListInf(
                    this.QueryBukenBase,
                    FnCommonConstant.SHIAGE_LIST_SHORI_KBN.BUKEN_DB,
                    this.vmShiageList.intBuiCdKbn,
                    char.Parse(this.shiageCodeNarabi.ToString()));

                localShiageList = await shiageListTask;
            }
            else
            {
                // 施工データ取得のタスクを発行する
                var shiageListTask = DataLoader.GetShiageListInf(
                    this.QueryBukenBase,
                    FnCommonConstant.SHIAGE_LIST_SHORI_KBN.SHIAGE_DATA,
                    this.vmShiageList.intBuiCdKbn,
                    '1');

                localShiageList = await shiageListTask;
            }

            // Null marks a failed read, unlike an empty sequence, which is a valid result handled
            // below.
            if (localShiageList == null)
            {
                MessageBox.Show(Message.EZ999_008, this.msgTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // リドゥ、アンドゥバッファをリセットする
            resetRedoUndoBuffer();


            // 施工データが１件もない場合
            if (!localShiageList.Any())
            {
                // 追入力モードに戻し、
                // 施工データ、規格部材データをブランクに設定する
                this.appendInputModeFlg = (
                    this.vmShiageList.intBuiCdKbn != -1);
                // With no rows, append-input mode turns on only for the finishing-data path, and
                // both lists become empty.
                this.vmShiageList.ShiageListInf = localShiageList;
                this.vmShiageList.ShiageListKikakuInf = localShiageListKikaku;

                // ファイル取込の場合のみ
                if (!string.IsNullOrEmpty(this.QueryBukenBase.BukenName))
                {
                    // 細目情報をブランクに設定する
                    this.vmShiageList.SaimokuInf = new List<UdtShiageListSaimokuInf>();
                }

                return true;
            }

            // 施工データが１件でもある場合

            // 追入力モードの場合は、追入力モードを解除
            if (this.appendInputModeFlg)
            {
                // Any row at all means the list is no longer in append-input mode.
                this.appendInputModeFlg = false;
            }

            // 規格部材のタスクを発行する
            var shiageListKikakuTask = DataLoader.GetShiageListKikakuInf(
                    this.QueryBukenBase,
                    (this.vmShiageList.intBuiCdKbn == -1 ?
                        FnCommonConstant.SHIAGE_LIST_SHORI_KBN.BUKEN_DB :
                        FnCommonConstant.SHIAGE_LIST_SHORI_KBN.SHIAGE_DATA),
                    this.vmShiageList.intBuiCdKbn);

            localShiageListKikaku = await shiageListKikakuTask;

            // This failure clears both view model lists, unlike the earlier failures, which leave
            // them untouched.
            if (localShiageListKikaku == null)
            {
                MessageBox.Show(Message.EZ999_008, this.msgTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);

                this.vmShiageList.ShiageListInf = Enumerable.Empty<UdtShiageListInf>();
                this.vmShiageList.ShiageListKikakuInf = Enumerable.Empty<UdtShiageListKikakuInf>();
                return false;
            }

            // The inner join keeps only standard-part rows whose SHIAGE_LIST_NO matches a loaded
            // finishing row; a number shared by two finishing rows would repeat the matching part
            // rows. The query is deferred until ToList below.
            localShiageListKikaku = from A in localShiageListKikaku
                                    join B in localShiageList
                                    on A.SHIAGE_LIST_NO equals B.SHIAGE_LIST_NO
                                    select A;

            // 細目付き施工詳細を表示/ファイルからの読込の場合＝施工データに対して細目情報を表示する
            if (!string.IsNullOrEmpty(this.QueryBukenBase.BukenName))
            {
                // 細目情報取得を呼び出す
                wsQueryShiageList.BUI_CD_KBN = this.vmShiageList.intBuiCdKbn;
                // The detail query reuses the request built at the start, now with the part-code
                // kind added.
                var respSaimoku = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                    WebServiceCallUtility.GetBaseURL(wsQueryShiageList.DBConnection.InstanceName, null),
                    "E010_ShiageList.svc/ReadSaimokuList",
                    wsQueryShiageList);
                status = respSaimoku.GetStatus();
                // Only the E004 status is treated as a failure here; other statuses go on to read
                // the response object.
                if (status.ToEnum<ServiceStatusConstant.E010_READ_SAIMOKU_LIST>(
                    ) == ServiceStatusConstant.E010_READ_SAIMOKU_LIST.E010_READ_SAIMOKU_LIST_E004)
                {
                    MessageBox.Show(Message.EZ999_008, this.msgTitle,
                                    MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
                var picSaimokuList = respSaimoku.GetResponseObject<IEnumerable<UdtShiageListSaimokuInf>>();

                this.vmShiageList.SaimokuInf = picSaimokuList;
            }

            // 行番号が0の場合はnullに設定する
            var nullShiageList = from x in localShiageList where x.GYO_NO == 0 select x;
            // Rows are changed in place, so the sequence assigned below carries the null line
            // numbers; a row with GYO_NO 0 ends up with no line number.
            foreach (var shiageList in nullShiageList)
            {
                shiageList.GYO_NO = null;
            }

            this.vmShiageList.ShiageListInf = localShiageList;
            // ToList runs the join once here, so the view model holds a fixed list and not the
            // deferred query.
            this.vmShiageList.ShiageListKikakuInf = localShiageListKikaku.ToList();

            return true;
        }
    }
}
