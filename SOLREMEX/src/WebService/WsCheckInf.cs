/*
 * A request object that adds two category values, two name lists of the same element type and a
 * check flag to WsQueryBukenBase.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// MstHanyoNmDataInf and MstHanyoNmNaigaiInf both hold UdtMstHanyoNmInf items but are separate
    /// members, so each must be filled on its own. CheckTaniFlg has three states: true, false, or
    /// null when unset.
    /// </summary>
    [DataContract()]
    public class WsCheckInf : WsQueryBukenBase
    {
        /// <summary>
        /// 6.見積種類区分値
        /// </summary>
        [DataMember()]
        public Nullable<int> COM_KMK_SHU_TYPE_KBN { get; set; }

        /// <summary>
        /// 7.改訂判定用見積種類区分値
        /// </summary>
        [DataMember()]
        public Nullable<int> COM_BRIMENIX_KMK_SHU_TYPE_KBN { get; set; }

        /// <summary>
        /// 8.汎用名称データ情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstHanyoNmInf> MstHanyoNmDataInf { get; set; }

        /// <summary>
        /// 9.汎用名称データ情報内外情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstHanyoNmInf> MstHanyoNmNaigaiInf { get; set; }

        /// <summary>
        /// 10.単位チェックのみかどうか
        /// </summary>
        [DataMember()]
        public Nullable<bool> CheckTaniFlg { get; set; }
    }
}
