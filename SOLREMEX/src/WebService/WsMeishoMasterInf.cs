using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMeishoMasterInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// 名称マスタファイル名
        /// </summary>      
        [DataMember()]
        public string MeishoMasterName { get; set; }

        /// <summary>
        /// 処理区分
        /// </summary>
        [DataMember()]
        public int? ShoriKbn { get; set; }

        /// <summary>
        /// 科目コード区分
        /// </summary>
        [DataMember()]
        public int? KamokuCodeKbn { get; set; }

        #endregion
    }
}
