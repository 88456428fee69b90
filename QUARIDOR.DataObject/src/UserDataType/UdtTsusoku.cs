/*
 * Holds one set of general input values, a key, four check coefficients and four unit-cost
 * coefficients, as a serializable container. Each property guards its setter with a != test
 * against the stored field, so only real changes are written and then passed by name to the
 * inherited OnPropertyChanged. The class only stores the coefficients; it applies and validates
 * none of them.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 通則入力
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTsusoku : KUserDataTypeBase
	{
        /// <summary>
        /// KEY is int? with no uniqueness rule here, and null is a valid stored value.
        /// </summary>
        private int? _KEY;
        /// <summary>
        /// KEY
        /// </summary> 
        [DataMember]
        public int? KEY
        {
            get { return _KEY; }
            set
            {
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// Coefficients 1 and 3 are int? while 2 and 4 are decimal?. Assigning 1.5 to coefficient 1
        /// does not compile without an explicit cast, and that cast drops the fraction, storing 1.
        /// </summary>
        private int? _TEKIN_TGT_CONF_KEISU_1;
        /// <summary>
        /// 鉄筋対象確認_係数1
        /// </summary> 
        [DataMember]
        public int? TEKIN_TGT_CONF_KEISU_1
        {
            get { return _TEKIN_TGT_CONF_KEISU_1; }
            set
            {
                if (value != _TEKIN_TGT_CONF_KEISU_1)
                {
                    _TEKIN_TGT_CONF_KEISU_1 = value;
                    OnPropertyChanged("TEKIN_TGT_CONF_KEISU_1");
                }
            }
        }

        private decimal? _TEKIN_TGT_CONF_KEISU_2;
        /// <summary>
        /// 鉄筋対象確認_係数2
        /// </summary> 
        [DataMember]
        public decimal? TEKIN_TGT_CONF_KEISU_2
        {
            get { return _TEKIN_TGT_CONF_KEISU_2; }
            set
            {
                // As with the other decimal properties, 0.5 and 0.50 compare equal, so reassigning
                // with a different scale raises nothing and keeps the first scale.
                if (value != _TEKIN_TGT_CONF_KEISU_2)
                {
                    _TEKIN_TGT_CONF_KEISU_2 = value;
                    OnPropertyChanged("TEKIN_TGT_CONF_KEISU_2");
                }
            }
        }

        private int? _TEKIN_TGT_CONF_KEISU_3;
        /// <summary>
        /// 鉄筋対象確認_係数3
        /// </summary> 
        [DataMember]
        public int? TEKIN_TGT_CONF_KEISU_3
        {
            get { return _TEKIN_TGT_CONF_KEISU_3; }
            set
            {
                if (value != _TEKIN_TGT_CONF_KEISU_3)
                {
                    _TEKIN_TGT_CONF_KEISU_3 = value;
                    OnPropertyChanged("TEKIN_TGT_CONF_KEISU_3");
                }
            }
        }

        private decimal? _TEKIN_TGT_CONF_KEISU_4;
        /// <summary>
        /// 鉄筋対象確認_係数4
        /// </summary> 
        [DataMember]
        public decimal? TEKIN_TGT_CONF_KEISU_4
        {
            get { return _TEKIN_TGT_CONF_KEISU_4; }
            set
            {
                if (value != _TEKIN_TGT_CONF_KEISU_4)
                {
                    _TEKIN_TGT_CONF_KEISU_4 = value;
                    OnPropertyChanged("TEKIN_TGT_CONF_KEISU_4");
                }
            }
        }

        /// <summary>
        /// Stored as given. Null stays null and is not treated as 1 or 0 here, so readers must
        /// choose their own default.
        /// </summary>
        private decimal? _GEN_CON_KEISU;
        /// <summary>
        /// 原単価_コンクリｰト（係数）
        /// </summary> 
        [DataMember]
        public decimal? GEN_CON_KEISU
        {
            get { return _GEN_CON_KEISU; }
            set
            {
                if (value != _GEN_CON_KEISU)
                {
                    _GEN_CON_KEISU = value;
                    OnPropertyChanged("GEN_CON_KEISU");
                }
            }
        }

        /// <summary>
        /// The opening and joint formwork coefficients are separate fields with no link, so
        /// changing one never reports the other.
        /// </summary>
        private decimal? _GEN_WAKU_KAIKO_BU_KEISU;
        /// <summary>
        /// 原単価_枠面工_型枠（開口部の場合／係数）
        /// </summary> 
        [DataMember]
        public decimal? GEN_WAKU_KAIKO_BU_KEISU
        {
            get { return _GEN_WAKU_KAIKO_BU_KEISU; }
            set
            {
                if (value != _GEN_WAKU_KAIKO_BU_KEISU)
                {
                    _GEN_WAKU_KAIKO_BU_KEISU = value;
                    OnPropertyChanged("GEN_WAKU_KAIKO_BU_KEISU");
                }
            }
        }

        private decimal? _GEN_WAKU_JOIN_BU_KEISU;
        /// <summary>
        /// 原単価_枠面工_型枠（継ぎ目部の場合／係数）
        /// </summary> 
        [DataMember]
        public decimal? GEN_WAKU_JOIN_BU_KEISU
        {
            get { return _GEN_WAKU_JOIN_BU_KEISU; }
            set
            {
                if (value != _GEN_WAKU_JOIN_BU_KEISU)
                {
                    _GEN_WAKU_JOIN_BU_KEISU = value;
                    OnPropertyChanged("GEN_WAKU_JOIN_BU_KEISU");
                }
            }
        }

        /// <summary>
        /// Adding a coefficient means adding a field and a DataMember property with the same
        /// compare, store and notify steps, and a literal that matches the property name.
        /// </summary>
        private decimal? _GEN_TEKIN_KEISU;
        /// <summary>
        /// 原単価_鉄筋（係数）
        /// </summary> 
        [DataMember]
        public decimal? GEN_TEKIN_KEISU
        {
            get { return _GEN_TEKIN_KEISU; }
            set
            {
                if (value != _GEN_TEKIN_KEISU)
                {
                    _GEN_TEKIN_KEISU = value;
                    OnPropertyChanged("GEN_TEKIN_KEISU");
                }
            }
        }
	}
}
