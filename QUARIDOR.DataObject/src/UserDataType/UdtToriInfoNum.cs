/*
 * Holds a line key, a display order and an input kind as one serializable row. Each setter stores
 * and reports a new value only when it differs from the stored one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 通り情報数
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtToriInfoNum : KUserDataTypeBase
	{
        private int? _TORI_KEY;
        /// <summary>
        /// 通りKEY
        /// </summary> 
        [DataMember]
        public int? TORI_KEY
        {
            get { return _TORI_KEY; }
            set
            {
                if (value != _TORI_KEY)
                {
                    _TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// Display order as int?. Lifted comparisons such as &lt; return false whenever one side is
        /// null, so code sorting by HYOJI_JUN must decide where null rows go.
        /// </summary>
        private int? _HYOJI_JUN;
        /// <summary>
        /// 表示順
        /// </summary> 
        [DataMember]
        public int? HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        private string _INPUT_KBN;
        /// <summary>
        /// 入力区分
        /// </summary> 
        [DataMember]
        public string INPUT_KBN
        {
            get { return _INPUT_KBN; }
            set
            {
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }
	}
}
