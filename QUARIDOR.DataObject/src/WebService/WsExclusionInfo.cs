/*
 * Carries lock state between client and server. It holds an exclusion type and function ID, the
 * project and user concerned, the UdtSystemHaita entries, and a check-only switch.
 */
using QUARIDOR.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsExclusionInfo : RcWsBase
    {
        #region 公開プロパティ

        /// <summary>
        /// A plain int, so it is sent as zero when unset.
        /// </summary>
        [DataMember]
        public int ExclusionType { get; set; }

        [DataMember]
        public int FunctionID { get; set; }

        [DataMember]
        public UdtBukenKanri BukenKanri { get; set; }

        [DataMember]
        public UdtUserInf UserInf { get; set; }

        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtSystemHaita> Haita { get; set; }
        /// <summary>
        /// 物件一覧表示用情報取得フラグ
        /// </summary>
        [DataMember]
        public bool ChkOnlyFlg { get; set; }
        #endregion
    }
}
