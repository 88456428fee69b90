/*
 * Holds one report row as a serializable container whose ten properties each wrap a private field.
 * Every setter compares the incoming value with the stored one and, only when they differ, stores
 * it and then calls the inherited OnPropertyChanged with the property's name, so setting the same
 * value again raises nothing. Because the properties carry DataMember, serializers read and write
 * through these same getters and setters, so filling a fresh object during deserialization also
 * goes through the change check.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 鉄筋架台計算書帳票データ用データ型
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTekinKadaiKeisanshoChohyoData : KUserDataTypeBase
	{
        /// <summary>
        /// Backing field for RENBAN. Null means no value, and the class sets no default, so a new
        /// object starts with null here.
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
                // Lifted comparison on int?: null against null counts as equal and is skipped,
                // while null against 3, or 3 against null, counts as a change and is stored.
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    // Called after the field is written, so a handler reading RENBAN already sees
                    // the new value. The literal must be kept equal to the property name if the
                    // property is renamed.
                    OnPropertyChanged("RENBAN");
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

        /// <summary>
        /// The string != operator compares contents ordinally, so assigning a new string with the
        /// same characters raises no change. An empty string and null are unequal, so moving
        /// between them does count as a change.
        /// </summary>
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
        /// Stored as a whole number with no range check, so zero or negative widths are kept
        /// exactly as given.
        /// </summary>
        private int? _HARI_HABA;
        /// <summary>
        /// 梁幅
        /// </summary> 
        [DataMember]
        public int? HARI_HABA
        {
            get { return _HARI_HABA; }
            set
            {
                if (value != _HARI_HABA)
                {
                    _HARI_HABA = value;
                    OnPropertyChanged("HARI_HABA");
                }
            }
        }

        private int? _HARI_SEI;
        /// <summary>
        /// 梁成
        /// </summary> 
        [DataMember]
        public int? HARI_SEI
        {
            get { return _HARI_SEI; }
            set
            {
                if (value != _HARI_SEI)
                {
                    _HARI_SEI = value;
                    OnPropertyChanged("HARI_SEI");
                }
            }
        }

        private int? _KOSU;
        /// <summary>
        /// 個数
        /// </summary> 
        [DataMember]
        public int? KOSU
        {
            get { return _KOSU; }
            set
            {
                if (value != _KOSU)
                {
                    _KOSU = value;
                    OnPropertyChanged("KOSU");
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

        /// <summary>
        /// DataMember without a Name uses the property name as the serialized name, so renaming
        /// BUZAI_CD changes the serialized contract.
        /// </summary>
        private int? _BUZAI_CD;
        /// <summary>
        /// 部材
        /// </summary> 
        [DataMember]
        public int? BUZAI_CD
        {
            get { return _BUZAI_CD; }
            set
            {
                if (value != _BUZAI_CD)
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }
	}
}
