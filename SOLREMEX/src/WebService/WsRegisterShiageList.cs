/*
 * Carries a finishing-list registration request, extending WsQueryBukenBase: list, kikaku and
 * saimoku row sequences, the room record they belong to, and a learning flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// IsLearning is a plain bool, so a payload that omits it deserializes as false. The three
    /// sequences are enumerated when the object is serialized, so a deferred query assigned to them
    /// runs at that point.
    /// </summary>
    [DataContract]
    public class WsRegisterShiageList : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [二位元引数]
        /// <summary>
        /// 仕上部屋面積情報一覧取得
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

        /// <summary>
        /// 仕上部屋面積企画情報一覧取得
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

        /// <summary>
        /// 仕上部屋面積採目情報一覧取得
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListSaimokuInf> ShiageListSaimokuInf { get; set; }

        /// <summary>
        /// 仕上学習フラグ
        /// </summary>
        [DataMember]
        public bool IsLearning { get; set; }
        #endregion

        #region[一次元引数]
        /// <summary>
        /// 仕上登録用室データ
        /// </summary>
        [DataMember]
        public VmShiageRoomInf RoomInf { get; set; }
        #endregion

        #endregion
    }
}
