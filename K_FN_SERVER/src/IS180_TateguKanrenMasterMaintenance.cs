using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_SERVER
{
    /// <summary>
    /// 建具関連情報メンテナンス画面のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS180_TateguKanrenMasterMaintenance
    {
        /// <summary>
        /// 建具関連マスターを取得
        /// </summary>
        /// <param name="mstTateguKanrenKeyInf">建具関連登録キー条件クラス</param>
        /// <returns>建具関連マスター</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstTateguKanrenInf> GetTateguKanrenInf(WsMstTateguKanrenKeyInf mstTateguKanrenKeyInf);

        /// <summary>
        /// 建具関連マスターを登録する
        /// </summary>
        /// <param name="mstTateguKanrenInf">建具関連登録クラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteTateguKanrenInf(WsMstTateguKanrenInf mstTateguKanrenInf);

        /// <summary>
        /// 仕上名称　リストを取得する
        /// </summary>
        /// <param name="meishoMasterComInf">名称マスター共通情報クラス</param>
        /// <returns>仕上名称リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstShiageNmInf> GetShiageNmList(WsMeishoMasterComInf meishoMasterComInf);

        /// <summary>
        /// 仕上企画名称　リストを取得する
        /// </summary>
        /// <param name="meishoMasterComInf">名称マスター共通情報クラス</param>
        /// <returns>仕上企画名称リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstKikakuNmInf> GetKikakuNmList(WsMeishoMasterComInf meishoMasterComInf);

       
    }
}
