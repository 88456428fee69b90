/*
 * Fetches the FN property collection from the web service for this window. The single async method
 * calls the ReadAllDataFN endpoint of the user's configured service provider and reads the status
 * string the server returns. Only when that status parses to STATUS_OK is the response body
 * deserialized into a WsFNCollection; any other status yields null.
 */
using System.Net.Http;
using GrapeCity.Windows.SpreadGrid;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.Constant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.WebService.RC;
using QUARIDOR.Constant;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using Microsoft.Win32;
using static SOLREMEX.Constant.ServiceStatusConstant;
namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region async method

        /// <summary>
        /// FN物件から物件取込
        /// </summary>
        /// <returns></returns>
        private async Task<WsFNCollection> _execReadFNbukkenlist()
        {
            // Sent through the shared FnHttpClient instance, with this window passed in and no
            // request body.
            HttpResponseMessage response = await FnHttpClient.Instance.SendAbsoluteRequestAsync<object>
                ((System.Windows.Window)this, TELMETIA.DataObject.DObject.DObjClientUserInfo.Instance.WebServiceProvider, "A020_TaishouBukkenShitei.svc/ReadAllDataFN", null);

            // サーバから返却されたステータスコードを参照し、
            // 処理の実行結果を確認する。
            string statusMessage = ServiceUtility.GetStatus(response);
            // Enum.Parse throws if the status text matches no STATUS_OK_NG name, so such a
            // response raises an exception instead of returning null.
            if (STATUS_OK_NG.STATUS_OK == (STATUS_OK_NG)Enum.Parse(typeof(STATUS_OK_NG), statusMessage))
            {
                // サーバから返却されたオブジェクトを参照し、
                // 取得したデータを確認する。
                return ServiceUtility.GetResponseObject<WsFNCollection>(response);
            }
            // ステータスが正常では無かった場合
            else
            {
                // Callers must check for null before using the result.
                return null;
            }
        }


        #endregion
    }
}
