using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部位別集計表（横）印刷情報：比較元（Moto）・比較先（Saki）の数量と各集計単位の合計（内部 Nai・外部 Gai 別）
    /// </summary>
    public partial class UdtBuiShukeiYokoPrintInf
    {
        /// <summary>内外区分（NAIGAI_KBN）</summary>
        public int? NaigaiKbn
        {
            get { return this.NAIGAI_KBN; }
            set { this.NAIGAI_KBN = value; }
        }

        /// <summary>BrimenixSumMoto</summary>
        [DataMember]
        public decimal? BrimenixSumMoto { get; set; }

        /// <summary>BrimenixSumMotoGai</summary>
        [DataMember]
        public decimal? BrimenixSumMotoGai { get; set; }

        /// <summary>BrimenixSumMotoNai</summary>
        [DataMember]
        public decimal? BrimenixSumMotoNai { get; set; }

        /// <summary>BrimenixSumSaki</summary>
        [DataMember]
        public decimal? BrimenixSumSaki { get; set; }

        /// <summary>BrimenixSumSakiGai</summary>
        [DataMember]
        public decimal? BrimenixSumSakiGai { get; set; }

        /// <summary>BrimenixSumSakiNai</summary>
        [DataMember]
        public decimal? BrimenixSumSakiNai { get; set; }

        /// <summary>BuiGroupSumMoto</summary>
        [DataMember]
        public decimal? BuiGroupSumMoto { get; set; }

        /// <summary>BuiGroupSumMotoGai</summary>
        [DataMember]
        public decimal? BuiGroupSumMotoGai { get; set; }

        /// <summary>BuiGroupSumMotoNai</summary>
        [DataMember]
        public decimal? BuiGroupSumMotoNai { get; set; }

        /// <summary>BuiGroupSumSaki</summary>
        [DataMember]
        public decimal? BuiGroupSumSaki { get; set; }

        /// <summary>BuiGroupSumSakiGai</summary>
        [DataMember]
        public decimal? BuiGroupSumSakiGai { get; set; }

        /// <summary>BuiGroupSumSakiNai</summary>
        [DataMember]
        public decimal? BuiGroupSumSakiNai { get; set; }

        /// <summary>DaishoMotoShukeiSumMoto</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumMoto { get; set; }

        /// <summary>DaishoMotoShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumMotoGai { get; set; }

        /// <summary>DaishoMotoShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumMotoNai { get; set; }

        /// <summary>DaishoMotoShukeiSumSaki</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumSaki { get; set; }

        /// <summary>DaishoMotoShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumSakiGai { get; set; }

        /// <summary>DaishoMotoShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? DaishoMotoShukeiSumSakiNai { get; set; }

        /// <summary>DaishoSakiShukeiSumMoto</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumMoto { get; set; }

        /// <summary>DaishoSakiShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumMotoGai { get; set; }

        /// <summary>DaishoSakiShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumMotoNai { get; set; }

        /// <summary>DaishoSakiShukeiSumSaki</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumSaki { get; set; }

        /// <summary>DaishoSakiShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumSakiGai { get; set; }

        /// <summary>DaishoSakiShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? DaishoSakiShukeiSumSakiNai { get; set; }

        /// <summary>HeyaSumMoto</summary>
        [DataMember]
        public decimal? HeyaSumMoto { get; set; }

        /// <summary>HeyaSumMotoGai</summary>
        [DataMember]
        public decimal? HeyaSumMotoGai { get; set; }

        /// <summary>HeyaSumMotoNai</summary>
        [DataMember]
        public decimal? HeyaSumMotoNai { get; set; }

        /// <summary>HeyaSumSaki</summary>
        [DataMember]
        public decimal? HeyaSumSaki { get; set; }

        /// <summary>HeyaSumSakiGai</summary>
        [DataMember]
        public decimal? HeyaSumSakiGai { get; set; }

        /// <summary>HeyaSumSakiNai</summary>
        [DataMember]
        public decimal? HeyaSumSakiNai { get; set; }

        /// <summary>JuShukeiSumMoto</summary>
        [DataMember]
        public decimal? JuShukeiSumMoto { get; set; }

        /// <summary>JuShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? JuShukeiSumMotoGai { get; set; }

        /// <summary>JuShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? JuShukeiSumMotoNai { get; set; }

        /// <summary>JuShukeiSumSaki</summary>
        [DataMember]
        public decimal? JuShukeiSumSaki { get; set; }

        /// <summary>JuShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? JuShukeiSumSakiGai { get; set; }

        /// <summary>JuShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? JuShukeiSumSakiNai { get; set; }

        /// <summary>KaishoMotoShukeiSumMoto</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumMoto { get; set; }

        /// <summary>KaishoMotoShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumMotoGai { get; set; }

        /// <summary>KaishoMotoShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumMotoNai { get; set; }

        /// <summary>KaishoMotoShukeiSumSaki</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumSaki { get; set; }

        /// <summary>KaishoMotoShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumSakiGai { get; set; }

        /// <summary>KaishoMotoShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? KaishoMotoShukeiSumSakiNai { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiMoto</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiMoto { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiMotoGai</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiMotoGai { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiMotoNai</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiMotoNai { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiSaki</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiSaki { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiSakiGai</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiSakiGai { get; set; }

        /// <summary>KaishoSakiShukeiSumSakiSakiNai</summary>
        [DataMember]
        public decimal? KaishoSakiShukeiSumSakiSakiNai { get; set; }

        /// <summary>KeiShukeiSumMoto</summary>
        [DataMember]
        public decimal? KeiShukeiSumMoto { get; set; }

        /// <summary>KeiShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? KeiShukeiSumMotoGai { get; set; }

        /// <summary>KeiShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? KeiShukeiSumMotoNai { get; set; }

        /// <summary>KeiShukeiSumSaki</summary>
        [DataMember]
        public decimal? KeiShukeiSumSaki { get; set; }

        /// <summary>KeiShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? KeiShukeiSumSakiGai { get; set; }

        /// <summary>KeiShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? KeiShukeiSumSakiNai { get; set; }

        /// <summary>StShukeiSumMoto</summary>
        [DataMember]
        public decimal? StShukeiSumMoto { get; set; }

        /// <summary>StShukeiSumMotoGai</summary>
        [DataMember]
        public decimal? StShukeiSumMotoGai { get; set; }

        /// <summary>StShukeiSumMotoNai</summary>
        [DataMember]
        public decimal? StShukeiSumMotoNai { get; set; }

        /// <summary>StShukeiSumSaki</summary>
        [DataMember]
        public decimal? StShukeiSumSaki { get; set; }

        /// <summary>StShukeiSumSakiGai</summary>
        [DataMember]
        public decimal? StShukeiSumSakiGai { get; set; }

        /// <summary>StShukeiSumSakiNai</summary>
        [DataMember]
        public decimal? StShukeiSumSakiNai { get; set; }

        /// <summary>SumMoto</summary>
        [DataMember]
        public decimal? SumMoto { get; set; }

        /// <summary>SumMotoGai</summary>
        [DataMember]
        public decimal? SumMotoGai { get; set; }

        /// <summary>SumMotoNai</summary>
        [DataMember]
        public decimal? SumMotoNai { get; set; }

        /// <summary>SumSaki</summary>
        [DataMember]
        public decimal? SumSaki { get; set; }

        /// <summary>SumSakiGai</summary>
        [DataMember]
        public decimal? SumSakiGai { get; set; }

        /// <summary>SumSakiNai</summary>
        [DataMember]
        public decimal? SumSakiNai { get; set; }

        /// <summary>SuryoMoto</summary>
        [DataMember]
        public decimal? SuryoMoto { get; set; }

        /// <summary>SuryoMotoGai</summary>
        [DataMember]
        public decimal? SuryoMotoGai { get; set; }

        /// <summary>SuryoMotoNai</summary>
        [DataMember]
        public decimal? SuryoMotoNai { get; set; }

        /// <summary>SuryoSaki</summary>
        [DataMember]
        public decimal? SuryoSaki { get; set; }

        /// <summary>SuryoSakiGai</summary>
        [DataMember]
        public decimal? SuryoSakiGai { get; set; }

        /// <summary>SuryoSakiNai</summary>
        [DataMember]
        public decimal? SuryoSakiNai { get; set; }

    }
}
