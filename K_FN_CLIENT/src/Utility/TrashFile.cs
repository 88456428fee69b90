/*
 * Wraps two trash-folder web service calls made through the shared HTTP client. GetTrashFileList
 * sends the current connection's instance name. It returns null when the reported status is the
 * list-failure value, and otherwise returns the trash info deserialized from the reply.
 * DeleteTrashFile sends a trash info object and reports success from the HTTP status alone.
 */
using System;
using SOLREMEX.DataObject.DObject;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using System.Threading.Tasks;
using PRINELIX.Utility;

namespace K_FN_CLIENT.Utility
{
    public class TrashFile
    {
        /// <summary>
        /// ゴミファイル検索
        /// </summary>
        public async static Task<WsTrashFileInf> GetTrashFileList()
        {
            KHttpClient kHttpClient = KHttpClient.Instance;

            var rs =
                await kHttpClient.SendAbsoluteRequestAsync<string>("Z010_TrashFile.svc/GetTrashFileList", DObjClientUserInfo.Instance.DBConnection.InstanceName);

            string status = ServiceUtility.GetStatus(rs);
            // Only the explicit failure status gives null; any other status value leads to
            // deserializing the body.
            if (status.ToEnum<ServiceStatusConstant.Z010_GET_TRASH_FILE_LIST>() == ServiceStatusConstant.Z010_GET_TRASH_FILE_LIST.GetTrashFileListDoFailure)
            {
                return null;
            }
            else
            {
                return ServiceUtility.GetResponseObject<WsTrashFileInf>(rs);
            }
        }

        /// <summary>
        /// ゴミファイル削除（選択した保存物件をゴミ箱から削除する）
        /// </summary>
        /// <param name="trash">ゴミ箱フォルダパスと削除する保存物件</param>
        /// <returns>true:削除成功</returns>
        public async static Task<bool> DeleteTrashFile(WsTrashFileInf trash)
        {
            var rs = await KHttpClient.Instance.SendAbsoluteRequestAsync("Z010_TrashFile.svc/DeleteTrashFile", trash);
            // A null response counts as failure, like a non-success status code.
            return rs != null && rs.IsSuccessStatusCode;
        }
    }
}
