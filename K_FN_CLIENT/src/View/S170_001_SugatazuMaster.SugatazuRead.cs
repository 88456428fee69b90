/*
 * Loads four master data sets for this window by sending the same query object, bukenBase, to four
 * service operations one after another. Each response's status string is converted to the service
 * status enum, and only the read-OK value lets the result be deserialized into its window field.
 * Any other status shows an error dialog and returns false at once, so later requests are never
 * sent. In that case the fields filled before the failure keep their new data, and the later
 * fields keep whatever they held before. The enums set out edit-key assignments and processing
 * modes; EDIT shares the value 0 with MAINTENANCE, and DO_NOTHING is -1.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;



using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region Enum
        /// <summary>データ編集キー割当て定数列挙</summary>
        private enum DATA_EDIT_KEY_ASSIGN
        {
            /// <summary>割当て無し</summary>
            NONE = 0,
            /// <summary>コピー</summary>
            COPY = 1,
            /// <summary>切り取り</summary>
            CUT = 2,
            /// <summary>クリア</summary>
            CLEAR = 3,
            /// <summary>貼り付け</summary>
            PASTE = 4,
        }
        /// <summary>処理モード定数列挙</summary>
        private enum SHORI_MODE
        {
            /// <summary>標準メンテ</summary>
            MAINTENANCE = 0,
            /// <summary>引込仕様（架空線等）</summary>
            LANDANIA_CONTACT = 1,
            /// <summary>引込仕様（架空線等以外）</summary>
            LANDANIA_NOT_CONTACT = 2,
            /// <summary>建具関連</summary>
            TATEGU_KANREN = 3,
            /// <summary>編集（標準メンテ）</summary>
            EDIT = MAINTENANCE,
            /// <summary>処理なし</summary>
            DO_NOTHING = -1,
        }
        #endregion

        #region Methods
        #region 非同期処理
        /// <summary>
        /// 形図マスタ情報取得
        /// </summary>
        /// <returns>true/false</returns>
        private async Task<bool> SugatazuMasterRead()
        {
            // One shared client instance is used for all four requests.
            var client = KHttpClient.Instance;
            // The empty start value is never read, because each step overwrites it before
            // comparing it.
            string status = "";

            #region 形図本体情報取得
            // The call is awaited, so the response is complete before its status is read.
            HttpResponseMessage sugatazuHontaiInfresponse =
                await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("S170_SugatazuMasterMaintenance.svc/GetSugatazuHontaiInf", bukenBase);

            // The status comes from the response, and ToEnum turns it into the service status
            // enum. Only SUGATAZU_MASTER_READ_OK passes; any other value counts as a failure.
            status = ServiceUtility.GetStatus(sugatazuHontaiInfresponse);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE>(status) !=
                ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE.SUGATAZU_MASTER_READ_OK)
            {
                // The error dialog uses the window title as its caption. Returning false here
                // skips all three remaining requests.
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // The result is deserialized only after the status check passes, so a failed read
            // never overwrites this field.
            sugatazuHontaiInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstSugatazuHontaiInf>>(sugatazuHontaiInfresponse);

            #endregion

            #region 形図本体企画情報取得
            // This request runs only if the first one succeeded. It sends the same bukenBase query
            // object.
            HttpResponseMessage sugatazuHontaiKikakuInfresponse =
                await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("S170_SugatazuMasterMaintenance.svc/GetSugatazuHontaiKikakuInf", bukenBase);

            status = ServiceUtility.GetStatus(sugatazuHontaiKikakuInfresponse);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE>(status) !=
                ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE.SUGATAZU_MASTER_READ_OK)
            {
                // Same handling as the first step: if this read fails, the two fields after it are
                // left unchanged.
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            sugatazuHontaiKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstSugatazuHontaiKikakuInf>>(sugatazuHontaiKikakuInfresponse);
            #endregion

            #region 形図回り情報取得
            // The third request, sent only after the first two reads succeeded.
            HttpResponseMessage sugatazuMawariInfresponse =
                await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("S170_SugatazuMasterMaintenance.svc/GetSugatazuMawariInf", bukenBase);

            status = ServiceUtility.GetStatus(sugatazuMawariInfresponse);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE>(status) !=
                ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE.SUGATAZU_MASTER_READ_OK)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // This field is replaced only when the status is OK; otherwise it keeps its earlier
            // value.
            sugatazuMawariInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstSugatazuMawariInf>>(sugatazuMawariInfresponse);
            #endregion

            #region 形図回り企画情報取得
            // The last request. If it fails, the three fields already loaded keep their new data.
            HttpResponseMessage sugatazuMawariKikakuInfresponse =
                await client.SendAbsoluteRequestAsync<WsQueryBukenBase>("S170_SugatazuMasterMaintenance.svc/GetSugatazuMawariKikakuInf", bukenBase);

            status = ServiceUtility.GetStatus(sugatazuMawariKikakuInfresponse);
            if (EnumExtensions.ToEnum<ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE>(status) !=
                ServiceStatusConstant.S170_SUGATAZU_MASTER_MAINTENANCE.SUGATAZU_MASTER_READ_OK)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            sugatazuMawariKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtMstSugatazuMawariKikakuInf>>(sugatazuMawariKikakuInfresponse);
            #endregion

            // True is returned only when all four statuses were read-OK and all four fields were
            // assigned.
            return true;
        }
        #endregion
        #endregion
    }
}
