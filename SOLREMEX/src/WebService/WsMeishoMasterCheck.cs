using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 名称マスタＤＢ情報チェックWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsMeishoMasterCheck : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 名称マスタＤＢファイル名
        /// </summary>
        [DataMember()]
        public string MeishoMasterDBName { get; set; }

        /// <summary>
        /// 集計リストファイルＤＢファイル名
        /// </summary>
        [DataMember()]
        public string ShiageListFileDBName { get; set; }
    
        #endregion
    }
}
