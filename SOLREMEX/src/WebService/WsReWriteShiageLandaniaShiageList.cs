/*
 * Carries a request that rewrites finishing-room list data, extending WsQueryBukenBase: two row
 * sequences, one room record and a saimoku list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// No DataMember here sets a Name, so each element is serialized under its property name, and
    /// renaming a property changes the wire format.
    /// </summary>
    [DataContract]
    public class WsReWriteShiageLandaniaShiageList : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        /// 仕上部屋情報一覧取得
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        /// <summary>
        /// 仕上部屋情報企画一覧取得
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }
        #endregion

        #region[一次元引数]
        /// <summary>
        /// 仕上登録用室データ
        /// </summary>
        [DataMember]
        public VmShiageRoomInf RoomInf { get; set; }

        /// <summary>
        /// リビルド採目情報
        /// </summary>
        [DataMember]
        public List<UdtSaimokuInf> SaimokuInf { get; set; }
        #endregion

        #endregion
    }
}
