using ZENRARIA.DataObject.Base;

using QUARIDOR.DataObject;
using QUARIDOR.DataObject.UserDataType;

using System.Runtime.Serialization;


namespace QUARIDOR.DataObject.WebService
{
    /// <summary>WebServiceクラス 物件基準更新情報</summary>
    [DataContract()]
    public class WsBukenKijunUpdInf : RcWsBase
    {
        #region ****** プロパティ ******

        /// <summary>建物概要データプロパティ</summary>
        [DataMember()]
        public UdtBukenGaiyo BukenGaiyo { get; set; }

        /// <summary>オプションコードプロパティ</summary>
        [DataMember()]
        public int OptionCode { get; set; }

        #endregion ****** プロパティ ******


    }
}
