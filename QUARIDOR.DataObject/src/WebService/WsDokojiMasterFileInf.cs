using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Data.Common;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 堤戸高マスタ
    /// </summary>
    [DataContract]
    public class WsDokojiMasterFileInf : RcWsBase
    {
        #region 外部公開プロパティ

        #region プロパティ
        /// <summary>
        /// 事業別規準・単位管理リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtJigyoKijun> JigyoKijunFileInf { get; set; }
        /// <summary>
        /// 単位管理マスタ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTaniNm> TaniNmFileInf { get; set; }
        /// <summary>
        /// 堤戸高追加明細
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtDokojiTsuikaMeisai> DokojiTsuikaMeisaiFileInf { get; set; }
        #endregion
        #endregion
    }
}
