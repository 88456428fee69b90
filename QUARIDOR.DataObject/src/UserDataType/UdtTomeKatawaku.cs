/*
 * Holds one formwork row: identifying codes, a floor sequence, a mark and line name, four decimal
 * measures, a count of places, a slab thickness and an ID. Each of the thirteen properties wraps
 * one private field, and each setter stores the value and calls the inherited OnPropertyChanged
 * with the property name only when the value differs. The class computes nothing, so measures that
 * look related, such as a perimeter beside X and Y sizes, are kept exactly as set.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 止型枠
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTomeKatawaku : KUserDataTypeBase
	{
        /// <summary>
        /// RENBAN and ID are separate fields, and neither is ever set from the other.
        /// </summary>
        private int? _RENBAN;
        /// <summary>
        /// 連番
        /// </summary> 
        [DataMember]
        public int? RENBAN
        {
            get { return _RENBAN; }
            set
            {
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 躯体区分
        /// </summary> 
        [DataMember]
        public int? KUTAI_KBN_CD
        {
            get { return _KUTAI_KBN_CD; }
            set
            {
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        private int? _BUI_CD;
        /// <summary>
        /// 部位
        /// </summary> 
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        private int? _BRIMENIX_SEQ;
        /// <summary>
        /// 階SEQ
        /// </summary> 
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            get { return _BRIMENIX_SEQ; }
            set
            {
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        private string _KIGO;
        /// <summary>
        /// 記号
        /// </summary> 
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        private string _TORI_NM;
        /// <summary>
        /// 通り名
        /// </summary> 
        [DataMember]
        public string TORI_NM
        {
            get { return _TORI_NM; }
            set
            {
                if (value != _TORI_NM)
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// A decimal? field. Decimal equality ignores scale, so 1.0 and 1.00 compare equal.
        /// </summary>
        private decimal? _X_SUNPO;
        /// <summary>
        /// X寸法
        /// </summary> 
        [DataMember]
        public decimal? X_SUNPO
        {
            get { return _X_SUNPO; }
            set
            {
                // Because 1.0m != 1.00m is false, assigning 1.00 over a stored 1.0 is skipped. No
                // change is raised, and the field keeps 1.0 with its original scale, which can
                // show in formatted output.
                if (value != _X_SUNPO)
                {
                    _X_SUNPO = value;
                    OnPropertyChanged("X_SUNPO");
                }
            }
        }

        private decimal? _Y_SUNPO;
        /// <summary>
        /// Y寸法
        /// </summary> 
        [DataMember]
        public decimal? Y_SUNPO
        {
            get { return _Y_SUNPO; }
            set
            {
                if (value != _Y_SUNPO)
                {
                    _Y_SUNPO = value;
                    OnPropertyChanged("Y_SUNPO");
                }
            }
        }

        /// <summary>
        /// Not computed from X_SUNPO and Y_SUNPO. For X 300 and Y 200, a perimeter of 1000 has to
        /// be set by the caller, and changing the sizes later leaves it unchanged.
        /// </summary>
        private decimal? _SHUCHO;
        /// <summary>
        /// 周長
        /// </summary> 
        [DataMember]
        public decimal? SHUCHO
        {
            get { return _SHUCHO; }
            set
            {
                if (value != _SHUCHO)
                {
                    _SHUCHO = value;
                    OnPropertyChanged("SHUCHO");
                }
            }
        }

        private decimal? _KOGUCHI_LEN;
        /// <summary>
        /// 小口長さ
        /// </summary> 
        [DataMember]
        public decimal? KOGUCHI_LEN
        {
            get { return _KOGUCHI_LEN; }
            set
            {
                if (value != _KOGUCHI_LEN)
                {
                    _KOGUCHI_LEN = value;
                    OnPropertyChanged("KOGUCHI_LEN");
                }
            }
        }

        /// <summary>
        /// A count of places as int?. Nothing here multiplies it into the measures or checks that
        /// it is positive.
        /// </summary>
        private int? _KASHO;
        /// <summary>
        /// 箇所
        /// </summary> 
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (value != _KASHO)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// Slab thickness is a whole number, unlike the decimal measures above, so fractional
        /// values cannot be held here.
        /// </summary>
        private int? _YUKAATSU;
        /// <summary>
        /// 床厚
        /// </summary> 
        [DataMember]
        public int? YUKAATSU
        {
            get { return _YUKAATSU; }
            set
            {
                if (value != _YUKAATSU)
                {
                    _YUKAATSU = value;
                    OnPropertyChanged("YUKAATSU");
                }
            }
        }

        /// <summary>
        /// A plain nullable int with no uniqueness check; two rows can hold the same ID.
        /// </summary>
        private int? _ID;
        /// <summary>
        /// ID
        /// </summary> 
        [DataMember]
        public int? ID
        {
            get { return _ID; }
            set
            {
                if (value != _ID)
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }
	}
}
