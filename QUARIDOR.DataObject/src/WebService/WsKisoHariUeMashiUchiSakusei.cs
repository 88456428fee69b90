/*
 * Gathers lookup sequences, an UdtTsusoku object, an UdtHariUeMashiuchiSakuseiKijunchi object,
 * index and row sequences, a nullable flag and an InputInf string into one data-contract message.
 * Most collections are declared as IEnumerable. ZatsuToriInf and ZatsuLandania are List, so a
 * receiver can add to or change those two in place.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.WebService
{
    [DataContract]
    public class WsKisoHariUeMashiUchiSakusei : RcWsBase
    {

        [DataMember]
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        [DataMember]
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKei { get; set; }

        /// <summary>
        /// 通則情報
        /// </summary>
        [DataMember]
        public UdtTsusoku Tsusoku { get; set; }

        /// <summary>
        /// 階基準テーブル
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }

        [DataMember]
        public IEnumerable<UdtHariMashiuchiKijun> HariMashiuchiKijun { get; set; }

        [DataMember]
        public UdtHariUeMashiuchiSakuseiKijunchi HariUeMashiuchiSakuseiKijunchi { get; set; }

        /// <summary>
        /// リストのインデックスリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHariListIndex> UdtHariListIndex { get; set; }

        [DataMember]
        public IEnumerable<UdtHariToriInfo> HariToriInfo { get; set; }

        [DataMember]
        public IEnumerable<UdtHariLandania> HariLandania { get; set; }

        /// <summary>
        /// This is a List, unlike the IEnumerable members around it, so it has an indexer and Add
        /// without needing a copy first.
        /// </summary>
        [DataMember]
        public List<UdtZatsuToriInfo> ZatsuToriInf { get; set; }

        [DataMember]
        public List<UdtZatsuLandania> ZatsuLandania { get; set; }

        /// <summary>
        /// The flag is nullable, so it can carry three states: true, false, or null for not set.
        /// </summary>
        [DataMember]
        public bool? KokusaiTekinFlg { get; set; }

        [DataMember]
        public string InputInf { get; set; }

    }
}
