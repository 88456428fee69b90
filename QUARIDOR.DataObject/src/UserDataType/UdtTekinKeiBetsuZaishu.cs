/*
 * Carries one row for a per-diameter material list: a flag, a strength code, a diameter and a
 * material code. Each value is serialized through its property and changed only through a setter
 * that stores and reports a value when it differs from the current one.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	/// 鉄筋径別材種一覧画面用データ型
	/// UDTのDataMemberに問い合わせ結果（SELECT内のFieldと対応）をSETする事で、コンテナとして利用する
	/// </summary>
	[DataContract]
	public class UdtTekinKeiBetsuZaishu : KUserDataTypeBase
	{
        /// <summary>
        /// Three-state flag: null, false and true all compare unequal to one another, so moving
        /// from null to false counts as a change and is reported.
        /// </summary>
        private bool? _KOKUSAI_FLG;
        /// <summary>
        /// 国際フラグ
        /// </summary> 
        [DataMember]
        public bool? KOKUSAI_FLG
        {
            get { return _KOKUSAI_FLG; }
            set
            {
                if (value != _KOKUSAI_FLG)
                {
                    _KOKUSAI_FLG = value;
                    OnPropertyChanged("KOKUSAI_FLG");
                }
            }
        }

        private string _CON_KYODO_CD;
        /// <summary>
        /// コンクリート強度Cd
        /// </summary> 
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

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

        /// <summary>
        /// The comparison is by string contents and is case-sensitive, so a code that differs from
        /// the stored one only in letter case counts as a change.
        /// </summary>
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
	}
}
