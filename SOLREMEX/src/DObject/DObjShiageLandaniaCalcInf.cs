using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：支上・広保留計算制御画面データオブジェクトクラス
    /// 説　明：支上・広保留計算制御画面データオブジェクトクラス
    /// 
    /// </summary>
    public class DObjShiageLandaniaCalcInf : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 部屋リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> RoomBase { get; set; }

        /// <summary>
        /// ナンバリング
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHeyaKeijoInf> Figure { get; set; }

        /// <summary>
        /// 柱形状
        /// </summary>
        [DataMember]
        public IEnumerable<UdtHashiraGataInf> PillarShape { get; set; }

        /// <summary>
        /// メモリ計算式
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMemoryBukenInf> MemoryFormula { get; set; }

        /// <summary>
        /// 背伸符号
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotInf> Shot { get; set; }

        /// <summary>
        /// 背伸座標
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShotZahyoInf> ShotCoordinates { get; set; }

        /// <summary>
        /// 広保留リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageLandaniaInf> LandaniaList { get; set; }

        /// <summary>
        /// 支上リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageList { get; set; }

        /// <summary>
        /// 支上規格リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> KikakuList { get; set; }

        /// <summary>
        /// 立ち型本体リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> TateguList { get; set; }

        /// <summary>
        /// 編集可能フラグ
        /// </summary>
        [DataMember]
        public bool? Editable { get; set; }
        #endregion
    }
}
