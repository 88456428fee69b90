using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 内訳明細（内訳内訳ﾃｰﾌﾞﾙと同じ項目を持つ）
    /// </summary>
    [DataContract]
    public class UdtUchiwakeDetail : UdtUchiwakeDetail_DALRIVO
    {
        #region メンバ変数
        private String _UCHIWAKE_NM;
        private Nullable<Decimal> _UCHIWAKE_KG;
        private Nullable<Decimal> _UCHIWAKE_TN;
        #endregion

        #region メンバプロパティ
        /// <summary>
        /// 内訳名称プロパティ
        /// </summary>
        [DataMember]
        public String UCHIWAKE_NM
        {
            get { return this._UCHIWAKE_NM; }
            set
            {
                if (this._UCHIWAKE_NM != value)
                {
                    this._UCHIWAKE_NM = value;
                    OnPropertyChanged("UCHIWAKE_NM");
                }
            }
        }

        /// <summary>
        /// 内訳金額プロパティ
        /// </summary>
        [DataMember]
        public Nullable<Decimal> UCHIWAKE_KG
        {
            get { return this._UCHIWAKE_KG; }
            set
            {
                if (this._UCHIWAKE_KG != value)
                {
                    this._UCHIWAKE_KG = value;
                    OnPropertyChanged("UCHIWAKE_KG");
                }
            }
        }

        /// <summary>
        /// 内訳単価プロパティ
        /// </summary>
        [DataMember]
        public Nullable<Decimal> UCHIWAKE_TN
        {
            get { return this._UCHIWAKE_TN; }
            set
            {
                if (this._UCHIWAKE_TN != value)
                {
                    this._UCHIWAKE_TN = value;
                    OnPropertyChanged("UCHIWAKE_TN");
                }
            }
        }
        #endregion
    }
}
