using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataTypeSS;
using System.Runtime.Serialization;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス（共通パラメータデータベース）</summary>
    [DataContract()]
    public class WsDokojiNmMasterFileInfSS : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>規格名プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtDokojiKikakuNm> DokojiKikakuNmFileInf { get; set; }

        /// <summary>材料名プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtDokojiZairyoNm> DokojiZairyoNmFileInf { get; set; }

        #endregion ****** プロパティ ******

    }
}
