using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.UserDataType;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス 同時起動判定情報プロパティ</summary>
    [DataContract()]
    public class WsBukenHanteiInf : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>ログイン管理データプロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtSystemLoginData> SystemLoginData { get; set; }

        /// <summary>建物概要データプロパティ</summary>
        [DataMember()]
        public UdtBukenGaiyo JiBukenGaiyo { get; set; }

        /// <summary>建物概要データプロパティ</summary>
        [DataMember()]
        public UdtBukenGaiyo TaBukenGaiyo { get; set; }

        #endregion ****** プロパティ ******

    }
}
