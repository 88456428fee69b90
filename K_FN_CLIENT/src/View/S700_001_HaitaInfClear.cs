/*
 * Clears the HaitaInf data for the naming-master database. It builds a query from the shared
 * client user info and loads the common option info to get that database's name. The user is asked
 * to confirm, then the service endpoint is called and the outcome is shown in a message box. It
 * returns false only when the option info cannot be loaded or the server reports failure, and
 * returns true otherwise.
 */
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S700_001_排他情報クリア
    /// </summary>
    public class S700_001_HaitaInfClear
    {
        /// <summary>
        ///排他情報クリア
        /// </summary>
        public static async Task<bool> Execute()
        {
            S700_001_HaitaInfClear instance = new S700_001_HaitaInfClear();

            // ユーザー情報の準備
            DObjClientUserInfo userinfo = DObjClientUserInfo.Instance;

            WsQueryBukenBase queryBukenBase = new WsQueryBukenBase();
            queryBukenBase.DBConnection = userinfo.DBConnection;
            queryBukenBase.SystemUserName = userinfo.SystemUserInfo.USER_NM;
            queryBukenBase.BukenName = null;




            var meishodb = string.Empty;
            // The option load runs before any prompt, because the confirmation message needs the
            // database name; a null result ends the method with an error.
            UdtMstComOptionInf optionInf = await DataLoader.GetComOptionInf(queryBukenBase);
            if (optionInf == null)
            {
                MessageBox.Show(Message.EZ999_008, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            meishodb = optionInf.COM_MEISHO_MST_DB;



            // The COM_MEISHO_MST_DB value is inserted into the message's format placeholder, so
            // the user sees which database will be cleared.
            var result = MessageBox.Show(string.Format(Message.QS700_001, meishodb), "", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result != MessageBoxResult.Yes)
            {
                // Declining is not an error, so the caller gets true just as it does on success.
                return true;
            }

            // サーバデータ削除

            KHttpClient httpClient = KHttpClient.Instance;
            // The request carries only the connection and user name; the database name shown to
            // the user is not sent.
            var response = await httpClient.SendAbsoluteRequestAsync("S700_HaitaInfClear.svc/WriteMeishoHaitaClear", queryBukenBase);
            // Any result other than true, including false, takes the error branch.
            if (response.GetResponseObject<bool>())
            {
                MessageBox.Show(string.Format(Message.IS700_002, meishodb), "", MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            else
            {
                MessageBox.Show(Message.ES700_003, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }
    }
}
