using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.DObject;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス</summary>
    [DataContract()]
    public class WsBuiNm : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>部位名プロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtBuiNm> BuiNm { get; set; }

        #endregion ****** プロパティ ******


    }
}
