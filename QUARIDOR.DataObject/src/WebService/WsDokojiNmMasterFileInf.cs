using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Data.Common;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 堤戸高名称マスター
    /// </summary>
    [DataContract]
    public class WsDokojiNmMasterFileInf : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 堤戸高規格名称マスタ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiKikakuNm> DokojiKikakuNmFileInf { get; set; }
        /// <summary>
        /// 堤戸高材料名称マスタ
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtDokojiZairyoNm> DokojiZairyoNmFileInf { get; set; }
        #endregion
        #endregion
    }
}
