using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.UserDataType;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス 物件排他データ</summary>
    [DataContract()]
    public class WsBukenHaita : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>物件排他データプロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtBukenHaita> BukenHaita { get; set; }

        #endregion ****** プロパティ ******

    }
}
