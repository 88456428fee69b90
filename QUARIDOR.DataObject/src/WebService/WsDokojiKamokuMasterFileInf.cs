using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using System.Data.Common;
using QUARIDOR.Constant;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// 堤戸高(堤側)科目管理マスター
    /// </summary>
    [DataContract]
    public class WsDokojiKamokuMasterFileInf : RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 堤戸高(堤側)科目管理リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtDokojiKamoku> DokojiKamokuFileInf { get; set; }
        #endregion
        #endregion
    }
}
