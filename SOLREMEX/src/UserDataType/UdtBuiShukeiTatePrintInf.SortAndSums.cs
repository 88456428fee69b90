using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部位別集計表（縦）印刷情報：並び順と比較元（Moto）・比較先（Saki）の数量・合計
    /// </summary>
    public partial class UdtBuiShukeiTatePrintInf
    {
        /// <summary>部位コード（BUI_CD_KBN）</summary>
        public int? BuiCd
        {
            get { return this.BUI_CD_KBN; }
            set { this.BUI_CD_KBN = value; }
        }

        /// <summary>納品先の並び順</summary>
        [DataMember]
        public int NohinsakiIndex { get; set; }

        /// <summary>部位記号の並び順</summary>
        [DataMember]
        public int BuiMarkSortIndex { get; set; }

        /// <summary>仕上コードの並び順</summary>
        [DataMember]
        public int ShiageCdSortIndex { get; set; }

        /// <summary>記号括弧の並び順</summary>
        [DataMember]
        public int KigoKakoSortIndex { get; set; }

        /// <summary>種別区分</summary>
        [DataMember]
        public int? SHU_KBN { get; set; }

        /// <summary>部位記号</summary>
        [DataMember]
        public string BUI_MARK { get; set; }

        /// <summary>SumMoto</summary>
        [DataMember]
        public decimal? SumMoto { get; set; }

        /// <summary>SumMotoNai</summary>
        [DataMember]
        public decimal? SumMotoNai { get; set; }

        /// <summary>SumSaki</summary>
        [DataMember]
        public decimal? SumSaki { get; set; }

        /// <summary>SumSakiNai</summary>
        [DataMember]
        public decimal? SumSakiNai { get; set; }

        /// <summary>SuryoMoto</summary>
        [DataMember]
        public decimal? SuryoMoto { get; set; }

        /// <summary>SuryoMotoNai</summary>
        [DataMember]
        public decimal? SuryoMotoNai { get; set; }

        /// <summary>SuryoSaki</summary>
        [DataMember]
        public decimal? SuryoSaki { get; set; }

        /// <summary>SuryoSakiNai</summary>
        [DataMember]
        public decimal? SuryoSakiNai { get; set; }

    }
}
