/*
 * Carries the settings for creating finishing rooms from teikei patterns, extending
 * WsQueryBukenBase: three int kubun codes, two BIM renkei option flags, the teikei rows and a
 * viewer-open flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// NaigaiTypeKbn is a non-nullable int here, unlike in WsShiageHeyaTeikeiList, so an omitted
    /// value arrives as 0 rather than null, and any omitted bool reads as false.
    /// shiageLandaniaOpenFlg is lower camel case and is serialized under exactly that name.
    /// </summary>
    [DataContract]
    public class WsShiageHeyaCreateInf : WsQueryBukenBase
    {

        #region [プロパティ]

        #region [int]
        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember]
        public int NaigaiTypeKbn { get; set; }

        /// <summary>
        /// 同一部屋取込区分
        /// </summary>
        [DataMember]
        public int DoitsuHeyaTorikomiKbn { get; set; }

        /// <summary>
        /// 増減式設定区分
        /// </summary>
        [DataMember]
        public int ZogenshikiSetKbn { get; set; }
        #endregion

        #region [bool]
        /// <summary>
        /// BIM連携オプション（部屋計上）
        /// </summary>
        [DataMember]
        public bool BIMRenkeiOPTHeyaKeijo { get; set; }

        /// <summary>
        /// BIM連携オプション（増減式あり）
        /// </summary>
        [DataMember]
        public bool BIMRenkeiOPTZogenShiki { get; set; }
        #endregion

        #region[一次元引数]

        /// <summary>
        /// 仕上部屋定形情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaTeikeiInf> ShiageHeyaTeikei { get; set; }

        /// <summary>
        /// 仕上ビューアー起動フラグ
        /// </summary>
        [DataMember]
        public bool shiageLandaniaOpenFlg { get; set; }
        #endregion

        #endregion
    }
}
