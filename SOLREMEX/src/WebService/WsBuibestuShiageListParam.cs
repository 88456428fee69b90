/*
 * A request object that adds to WsQueryBukenBase a pair of current codes, a matching pair of
 * earlier (Moto) codes, several integer category values, three detail lists and an update flag.
 * Holding the earlier codes beside the current ones lets a single request carry both the old and
 * new key, together with KoshinFlg.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// BuiCdKbn and MotoBuiCdKbn are nullable and can arrive as null. NaigaiKbn, ShiageKbn and
    /// YokojikuNo arrive as 0, and the two flags as false, when unset. For those members, 0 cannot
    /// be told apart from a value that was not supplied.
    /// </summary>
    [DataContract()]
    public class WsBuibestuShiageListParam : WsQueryBukenBase
    {
        /// <summary>
        /// 6.部位コード取得値
        /// </summary>
        [DataMember()]
        public Nullable<int> BuiCdKbn { get; set; }

        /// <summary>
        /// 7.工事コード取得値
        /// </summary>
        [DataMember()]
        public string ShiageCd { get; set; }

        /// <summary>
        /// 8.型別フラグ
        /// </summary>
        [DataMember()]
        public bool TypeBetsuFlg { get; set; }

        /// <summary>
        /// 9.内外取得値
        /// </summary>
        [DataMember()]
        public int NaigaiKbn { get; set; }

        /// <summary>
        /// 10.仕上区分取得値
        /// </summary>
        [DataMember()]
        public int ShiageKbn { get; set; }

        /// <summary>
        /// 11.横軸値取得
        /// </summary>
        [DataMember()]
        public int YokojikuNo { get; set; }

        /// <summary>
        /// 12.仕上リスト型UDT
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

        /// <summary>
        /// 13.仕上リスト企画型UDT
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }

        /// <summary>
        /// 14.仕上リスト細目型UDT
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtShiageListSaimokuInf> ShiageListSaimokuInf { get; set; }

        /// <summary>
        /// 15.部位コード取得値(旧)
        /// </summary>
        [DataMember()]
        public Nullable<int> MotoBuiCdKbn { get; set; }

        /// <summary>
        /// 16.工事コード取得値(旧)
        /// </summary>
        [DataMember()]
        public string MotoShiageCd { get; set; }

        /// <summary>
        /// 17.旧情報更新フラグ
        /// </summary>
        [DataMember()]
        public bool KoshinFlg { get; set; }
    }
}
