/*
 * Holds one row of counts for a report on columns and beams: a part code, a mark, a floor
 * sequence, a count, a kind code and a kind sequence. Each property reads its private field and
 * writes it only when the value changes, then calls the inherited OnPropertyChanged with its own
 * name. Because each property carries DataMember, serializers go through these same accessors.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 鉄骨柱・梁台数帳票データ用データ型
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTekotsuHashiraHariDaisuChohyoData : KUserDataTypeBase
	{
        /// <summary>
        /// Declared first here, but DataContractSerializer writes members without an Order in
        /// alphabetical order. The position in the source therefore does not set the serialized
        /// order.
        /// </summary>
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

        /// <summary>
        /// No check stops negative values. Null, meaning no count, is distinct from 0, so assigning
        /// 0 to a fresh object counts as a change.
        /// </summary>
        private int? _DAISU;
        /// <summary>
        /// 台数
        /// </summary> 
        [DataMember]
        public int? DAISU
        {
            get { return _DAISU; }
            set
            {
                if (value != _DAISU)
                {
                    _DAISU = value;
                    OnPropertyChanged("DAISU");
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
        /// Kept apart from KUTAI_KBN_CD and not derived from the kind code by the setter, so
        /// whoever fills the row must set both.
        /// </summary>
        private int? _KUTAI_COUNT;
        /// <summary>
        /// 躯体区分連番
        /// </summary> 
        [DataMember]
        public int? KUTAI_COUNT
        {
            get { return _KUTAI_COUNT; }
            set
            {
                if (value != _KUTAI_COUNT)
                {
                    _KUTAI_COUNT = value;
                    OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
	}
}
