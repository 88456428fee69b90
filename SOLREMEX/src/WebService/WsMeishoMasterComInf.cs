using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 名称マスタＤＢ情報チェックWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsMeishoMasterComInf : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// DB接続文字列情報
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 主体システムユーザー名
        /// </summary>
        [DataMember()]
        public string SystemUserName { get; set; }

        /// <summary>
        /// 物件フォルダ名
        /// </summary>
        [DataMember()]
        public string BukenName { get; set; }

        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember()]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// 名称マスタＤＢ名称
        /// </summary>
        [DataMember()]
        public string MeishoMasterName { get; set; }


        /// <summary>
        /// ⑩桁目科目名称コード区分
        /// </summary>
        [DataMember()]
        public int? KamokuCodeKbn { get; set; }

        /// <summary>
        /// ②③⑨桁目集計グループコード区分
        /// </summary>
        [DataMember()]
        public int? ShiageMeishoGrpCodeKbn { get; set; }

        /// <summary>
        /// ②③⑨桁目集計名称コード区分
        /// </summary>
        [DataMember()]
        public int? ShiageMeishoCodeKbn { get; set; }

        #endregion
    }
}
