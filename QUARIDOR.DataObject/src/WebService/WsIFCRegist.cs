using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// IFC取込画面で使用するデータのWebサービス用データオブジェクト
    /// </summary>
    [DataContract]
    public class WsIFCRegist : RcWsBase
    {
        /// <summary> 新規物件管理情報 </summary>
        [DataMember]
        public UdtBukenKanri NewBukenKanri { get; set; }

        /// <summary> 物件概要 </summary>
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo { get; set; }

        /// <summary> 階 </summary>
        [DataMember]
        public IList<UdtBrimenixKijun> BrimenixKijun { get; set; }

        /// <summary> 独立基礎リスト </summary>
        [DataMember]
        public IList<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        /// <summary> 連続基礎リスト </summary>
        [DataMember]
        public IList<UdtRenzokuKisoList> RenzokuKisoList { get; set; }

        /// <summary> 柱リスト </summary>
        [DataMember]
        public IList<UdtHashiraList> HashiraList { get; set; }

        /// <summary> 梁リスト </summary>
        [DataMember]
        public IList<UdtHariList> HariList { get; set; }

        /// <summary> 床リスト </summary>
        [DataMember]
        public IList<UdtYukaList> YukaList { get; set; }

        /// <summary> 壁リスト </summary>
        [DataMember]
        public IList<UdtKabeList> KabeList { get; set; }

        /// <summary> 地下壁リスト </summary>
        [DataMember]
        public IList<UdtChikakabeList> ChikakabeList { get; set; }

        /// <summary> 階段リスト </summary>
        [DataMember]
        public IList<UdtKaidanList> KaidanList { get; set; }

        /// <summary> パラペットリスト </summary>
        [DataMember]
        public IList<UdtParapetList> ParapetList { get; set; }

        /// <summary> 建具リスト </summary>
        [DataMember]
        public IList<UdtTateguList> TateguList { get; set; }

        /// <summary> 杭ひろい </summary>
        [DataMember]
        public IList<UdtKuiLandania> KuiLandania { get; set; }

        /// <summary> 杭リスト </summary>
        [DataMember]
        public IList<UdtKuiList> KuiList { get; set; }

        /// <summary> スリーブリスト </summary>
        [DataMember]
        public IList<UdtSleeveList> SleeveList { get; set; }

        /// <summary> S材質テーブル </summary>
        [DataMember]
        public IList<UdtSZaishitsu> SZaishitsuList { get; set; }
    }
}
