/*
 * Holds a material code, a diameter and a call name as one serializable row. Each setter writes
 * its field and calls the inherited OnPropertyChanged with the property name only when the new
 * value differs from the stored one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 鉄筋呼び名
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTekinYobina : KUserDataTypeBase
	{
        private string _ZAI_CD;
        /// <summary>
        /// 材コード
        /// </summary> 
        [DataMember]
        public string ZAI_CD
        {
            get { return _ZAI_CD; }
            set
            {
                if (value != _ZAI_CD)
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }

        /// <summary>
        /// A row with no diameter keeps null rather than zero. Assigning zero to a fresh object
        /// therefore differs from null and is reported as a change.
        /// </summary>
        private int? _KEI;
        /// <summary>
        /// 径
        /// </summary> 
        [DataMember]
        public int? KEI
        {
            get { return _KEI; }
            set
            {
                if (value != _KEI)
                {
                    _KEI = value;
                    OnPropertyChanged("KEI");
                }
            }
        }

        private string _CALLNAME;
        /// <summary>
        /// 呼び名
        /// </summary> 
        [DataMember]
        public string CALLNAME
        {
            get { return _CALLNAME; }
            set
            {
                if (value != _CALLNAME)
                {
                    _CALLNAME = value;
                    OnPropertyChanged("CALLNAME");
                }
            }
        }
	}
}
