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
    public class WsDokojiKamokuMasterFileInfSS : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>共通パラメータファイル情報プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtDokojiKamoku> DokojiKamokuFileInf { get; set; }

        #endregion ****** プロパティ ******

    }
}
