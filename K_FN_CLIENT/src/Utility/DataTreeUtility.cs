using System.Collections.Generic;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// データツリー操作クラス
    /// </summary>
    public static class DataTreeUtility
    {
        /// <summary>データツリー作成サービスの既定の画面ID接頭辞</summary>
        private const string DEFAULT_SERVICE_PREFIX = "Z010_";

        /// <summary>
        /// 物件フォルダよりDataTree作成（Z010_DataTreeUtility.svc/CreateDataTree）
        /// </summary>
        /// <param name="initSelectBukenPath">最終選択物件フォルダ</param>
        /// <param name="instanceName">インスタンス名（省略時はログイン中の接続先）</param>
        /// <param name="servicePrefix">呼び出すサービスの画面ID接頭辞（Compassサーバー参照時は "F90_"、省略時は "Z010_"）</param>
        /// <returns>子供を含むデータツリー（サービスエラー時はnull）</returns>
        public static async Task<IList<VmTree<VmTreeData>>> CreateDataTree(string initSelectBukenPath, string instanceName = null, string servicePrefix = null)
        {
            if (string.IsNullOrEmpty(instanceName))
            {
                instanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
            }

            var param = new WsBukenDataTreeInf
            {
                LastTimeBukenFolder = initSelectBukenPath,
                InstanceName = instanceName
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                (servicePrefix ?? DEFAULT_SERVICE_PREFIX) + "DataTreeUtility.svc/CreateDataTree", param);
            var status = ServiceUtility.GetStatus(response);

            //ステータス不正の場合、エラーで返却
            if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_CREATE_DATA_TREE>(status) == ServiceStatusConstant.Z010_CREATE_DATA_TREE.STATUS_ER)
            {
                return null;
            }
            return ServiceUtility.GetResponseObject<List<VmTree<VmTreeData>>>(response);
        }
    }
}
