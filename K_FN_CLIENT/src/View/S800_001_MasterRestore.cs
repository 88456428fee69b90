/*
 * Restores the naming master after a yes/no prompt. The prompt comes before any server call, so
 * declining costs no round trip. After confirmation, the method loads the common option info using
 * the shared user's connection and name. It copies those values and two database names into a
 * WsMeishoMasterCheck request, then calls the restore endpoint. It returns false if the option
 * info cannot be loaded or the server does not report success, and returns true when the user
 * declines or the restore succeeds.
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
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S800_001_マスタ復元
    /// </summary>
    public class S800_001_MasterRestore
    {
        public static async Task<bool> Execute()
        {
            var result = MessageBox.Show(Message.QS800_001, "", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result != MessageBoxResult.Yes)
            {
                // Cancelling is treated as a normal outcome, so true is returned.
                return true;
            }
            S800_001_MasterRestore instance = new S800_001_MasterRestore();

            // ユーザー情報の準備
            DObjClientUserInfo userinfo = DObjClientUserInfo.Instance;

            WsQueryBukenBase queryBukenBase = new WsQueryBukenBase();
            queryBukenBase.DBConnection = userinfo.DBConnection;
            queryBukenBase.SystemUserName = userinfo.SystemUserInfo.USER_NM;
            queryBukenBase.BukenName = null;

            // A null option record stops the process before any restore request is built or sent.
            UdtMstComOptionInf optionInf = await DataLoader.GetComOptionInf(queryBukenBase);
            if (optionInf == null)
            {
                MessageBox.Show(Message.EZ999_008, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // The request reuses the connection and user name already placed on the query, and
            // adds both database names from the option record, so the server is told which
            // naming-master and finish-list databases to use.
            WsMeishoMasterCheck pram = new WsMeishoMasterCheck();
            pram.DBConnection = queryBukenBase.DBConnection;
            pram.SystemUserName = queryBukenBase.SystemUserName;
            pram.MeishoMasterDBName = optionInf.COM_MEISHO_MST_DB;
            pram.ShiageListFileDBName = optionInf.COM_SHIAGE_LIST_DB;

            KHttpClient httpClient = KHttpClient.Instance;
            var response = await httpClient.SendAbsoluteRequestAsync("S800_MasterRestore.svc/WriteMeishoMasterRestore", pram);
            // Only a true response counts as success; a false response shows the error message and
            // returns false.
            if (response.GetResponseObject<bool>())
            {
                MessageBox.Show(Message.IS800_002, "", MessageBoxButton.OK, MessageBoxImage.Information);
                return true;
            }
            else
            {
                MessageBox.Show(Message.ES800_003, "", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }
    }
}
