/*
 * Asks the server for its SQL Server version through a web-service call that carries the current
 * user's database connection, and returns the version text or null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using Infragistics.Windows.Ribbon;

using Infragistics.Windows.DataPresenter.Events;
using System.Threading.Tasks;
using System.Net.Http;
using static SOLREMEX.Constant.ServiceStatusConstant;

#pragma warning disable CS0618 // 型またはメンバーが旧型式です

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        /// <summary>
        /// SQLServerのバージョン取得
        /// </summary>
        private async Task<string> checkSqlServerVersion()
        {
            WsQueryKihon wsKihon = new WsQueryKihon();
            // The request holds only the logged-in user's connection, taken from the shared client
            // user info instance.
            wsKihon.DBConnection = DObjClientUserInfo.Instance.DBConnection;

            // The call is awaited, and the same response is read twice: first for its status, then
            // for its body.
            HttpResponseMessage resjikou = await KHttpClient.Instance.SendAbsoluteRequestAsync("B010_BukenMenu.svc/GetSqlServerVersion", wsKihon);
            var status = ServiceUtility.GetStatus(resjikou);
            // Any status other than OK shows an exclamation box owned by this window and returns
            // null.
            if (status.ToEnum<B010_GET_SQLSERVER_VERSION>() != B010_GET_SQLSERVER_VERSION.OK)
            {
                System.Windows.MessageBox.Show(this, Message.EZ999_008, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            var result = ServiceUtility.GetResponseObject<QUARIDOR.DataObject.UserDataType.UdtStringInf>(resjikou);
            // Even with an OK status, a missing response object leaves the version null; otherwise
            // it comes from MOJI.
            string ver = null;
            if (result != null)
                ver = result.MOJI;

            // Callers get null both on failure and on an empty body, so they cannot tell the two
            // apart.
            return ver;
        }
    }
}
