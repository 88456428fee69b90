using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;
using QUARIDOR.DataObject;
using QUARIDOR.DataObject.UserDataType;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス 対象物件リスト</summary>
    [DataContract()]
    public class WsBukenHenshuKey : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>建物管理データプロパティ</summary>
        [DataMember()]
        public IEnumerable<UdtBukenKanri> TargetBukenList { get; set; }

        #endregion ****** プロパティ ******

    }
}
