using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ドッキング情報WebServiceクラス
    /// </summary>
    [DataContract]
    public class WsDockingOrder : WsQueryBukenBase
    {
        #region プロパティ

        /// <summary>
        /// アウトライン
        /// </summary>
        [DataMember]
        public bool? OutLine { get; set; }

        /// <summary>
        /// 仕上区分設定
        /// </summary>
        [DataMember]
        public bool? ShiageKubunSetting { get; set; }

        /// <summary>
        /// 集計パターン設定
        /// </summary>
        [DataMember]
        public bool? ShukeiPatternSetting { get; set; }

        /// <summary>
        /// タイプ設定
        /// </summary>
        [DataMember]
        public bool? TypeSetting { get; set; }

        /// <summary>
        /// 建具拾い
        /// </summary>
        [DataMember]
        public bool? TateguLandania { get; set; }

        /// <summary>
        /// 仕上表
        /// </summary>
        [DataMember]
        public bool? ShiageHyo { get; set; }

        /// <summary>
        /// 仕上拾い
        /// </summary>
        [DataMember]
        public bool? ShiageLandania { get; set; }

        /// <summary>
        /// 木材拾い
        /// </summary>
        [DataMember]
        public bool? MokuzaiLandania { get; set; }

        /// <summary>
        /// 仕上リスト
        /// </summary>
        [DataMember]
        public bool? ShiageList { get; set; }

        /// <summary>
        /// 付属名称
        /// </summary>
        [DataMember]
        public bool? AppendMeisho { get; set; }

        /// <summary>
        /// 付属名称（強制上書き）
        /// </summary>
        [DataMember]
        public bool? AppendMeishoOverWrite { get; set; }

        /// <summary>
        /// 細目
        /// </summary>
        [DataMember]
        public bool? Saimoku { get; set; }

        /// <summary>
        /// 共通オプション設定
        /// </summary>
        [DataMember]
        public bool? CommonOptionSetting { get; set; }

        /// <summary>
        /// 計算条件設定
        /// </summary>
        [DataMember]
        public bool? CalculationCondition { get; set; }

        /// <summary>
        /// コンパス出力設定
        /// </summary>
        [DataMember]
        public bool? CompassOutputSetting { get; set; }

        #endregion プロパティ
    }
}
