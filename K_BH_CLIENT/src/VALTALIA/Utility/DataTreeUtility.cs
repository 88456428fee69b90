/*
 * Requests a tree of folder data from a remote service and returns it as a list of tree nodes,
 * with null meaning the service reported an error. The request carries the last selected folder
 * path, an instance name and the system name from the shared user info. It is sent through the
 * shared client, the status is read from the response, and the body is read as the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using SOLREMEX.Constant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
namespace VALTALIA.Utility
{
    /// <summary>
    /// データツリー操作クラス
    /// </summary>
    public class DataTreeUtility
    {

        /// <summary>
        /// 物件フォルダよりDataTree作成
        /// </summary>
        /// <param name="initSelectBukenPath">最終選択物件フォルダ</param>
        /// <param name="instanceName">インスタンス名(HTTP通信か否かで)</param>
        /// <returns>List<VmTree<VmTreeData>> 子供を含むデータツリー</returns>
        public static async System.Threading.Tasks.Task<IList<VmTree<VmTreeData>>> CreateDataTree(string initSelectBukenPath, string instanceName = null)
        {
            #region 前段の読込

            var hostName = BhHttpClient.Instance.BaseAddress.ToString();

            // A null or empty instance name falls back to the one held in the shared user info.
            if(string.IsNullOrEmpty(instanceName))
            {
                instanceName = DObjClientUserInfo.Instance.InstanceName;
            }

            var webService = new WsBukenDataTreeInf();
            webService.LastTimeBukenFolder = initSelectBukenPath;
            webService.InstanceName = instanceName;
            webService.SystemName = DObjClientUserInfo.Instance.SysName;

            //BhHttpClientでサービスと通信
            var client = BhHttpClient.Instance;
            HttpResponseMessage response = null;
            response = await client.SendRequestAsync(null, "Z010_DataTreeUtility.svc/CreateDataTree", webService);
            var status = ServiceUtility.GetStatus(response);

            //ステータス不正の場合、エラーで返却
            if((ServiceStatusConstant.Z010_CREATE_DATA_TREE)Enum.Parse(typeof(ServiceStatusConstant.Z010_CREATE_DATA_TREE), status)
                == ServiceStatusConstant.Z010_CREATE_DATA_TREE.STATUS_ER)
            {
                return null;
            }
            #endregion
            #region サービスコール以降の処理
            // Any status other than STATUS_ER ends here, and the response body is read as the node
            // list.
            return ServiceUtility.GetResponseObject<List<VmTree<VmTreeData>>>(response);
            #endregion
        }
    }
}
